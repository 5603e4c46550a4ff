namespace Obneza.Hotel.Cashier
{
    partial class FrmDepositList4Report
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtRoomNo = new Obneza.Generic.UserlabeltextboxEx();
            this.txtNo = new Obneza.Generic.UserlabeltextboxEx();
            this.txtWorkShift = new Obneza.Generic.UserlabeltextboxEx();
            this.txtOperator = new Obneza.Generic.UserTextBoxListBoxEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtlistWorkShift = new Obneza.Generic.UserTextBoxListBoxEx();
            this.WorkShiftBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.rbDebit = new Obneza.Generic.SRadioButtonEx();
            this.rbCredit = new Obneza.Generic.SRadioButtonEx();
            this.rbAll = new Obneza.Generic.SRadioButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkShiftBindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Size = new System.Drawing.Size(0, 81);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.rvPrint);
            this.userPanelSetColor3.Size = new System.Drawing.Size(863, 637);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(873, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 637);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor1.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor1.Controls.Add(this.txtWorkShift);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 489);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtWorkShift, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sGroupBoxEx2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sGroupBoxEx1, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(863, 0);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.rvPrint.Size = new System.Drawing.Size(863, 637);
            this.rvPrint.TabIndex = 5;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.AccessibleDescription = "";
            this.txtRoomNo.BackColor = System.Drawing.Color.Transparent;
            this.txtRoomNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Labeltext = "房号";
            this.txtRoomNo.LableRightvisible = false;
            this.txtRoomNo.Location = new System.Drawing.Point(15, 58);
            this.txtRoomNo.Maxlen = 4;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(127, 22);
            this.txtRoomNo.TabIndex = 2;
            this.txtRoomNo.Textbox = "";
            this.txtRoomNo.Textboxenable = true;
            this.txtRoomNo.Textboxmultiline = false;
            this.txtRoomNo.Textboxpassword = false;
            // 
            // txtNo
            // 
            this.txtNo.AccessibleDescription = "";
            this.txtNo.BackColor = System.Drawing.Color.Transparent;
            this.txtNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Labeltext = "单据号";
            this.txtNo.LableRightvisible = false;
            this.txtNo.Location = new System.Drawing.Point(4, 86);
            this.txtNo.Maxlen = 16;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(139, 22);
            this.txtNo.TabIndex = 3;
            this.txtNo.Textbox = "";
            this.txtNo.Textboxenable = true;
            this.txtNo.Textboxmultiline = false;
            this.txtNo.Textboxpassword = false;
            // 
            // txtWorkShift
            // 
            this.txtWorkShift.AccessibleDescription = "";
            this.txtWorkShift.BackColor = System.Drawing.SystemColors.Control;
            this.txtWorkShift.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtWorkShift.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWorkShift.Labeltext = "班次";
            this.txtWorkShift.LableRightvisible = false;
            this.txtWorkShift.Location = new System.Drawing.Point(14, 308);
            this.txtWorkShift.Maxlen = 16;
            this.txtWorkShift.Name = "txtWorkShift";
            this.txtWorkShift.Size = new System.Drawing.Size(127, 22);
            this.txtWorkShift.TabIndex = 4;
            this.txtWorkShift.Textbox = "";
            this.txtWorkShift.Textboxenable = true;
            this.txtWorkShift.Textboxmultiline = false;
            this.txtWorkShift.Textboxpassword = false;
            this.txtWorkShift.Visible = false;
            // 
            // txtOperator
            // 
            this.txtOperator.BindingSourceFilterString = "";
            this.txtOperator.Datatablesearchbyall = null;
            this.txtOperator.Datavalidata = false;
            this.txtOperator.DisplayText = null;
            this.txtOperator.DisplayTextAllTime = false;
            this.txtOperator.Importdatasource = this.EmployeeBindingSource;
            this.txtOperator.Itemcount = 5;
            this.txtOperator.Location = new System.Drawing.Point(45, 31);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Ontouchscreen = false;
            this.txtOperator.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtOperator.ReturnCol = "EmployeeNo";
            this.txtOperator.ReturnstringId = null;
            this.txtOperator.Searchbyall = false;
            this.txtOperator.Searchname = "EmployeeName";
            this.txtOperator.Searchno = "EmployeeNo";
            this.txtOperator.Searchspell = "Spell";
            this.txtOperator.ShowList = false;
            this.txtOperator.Size = new System.Drawing.Size(97, 21);
            this.txtOperator.TabIndex = 5;
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(3, 32);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 6;
            this.sLabelEx3.Text = "操作员";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtlistWorkShift);
            this.panel1.Controls.Add(this.txtOperator);
            this.panel1.Controls.Add(this.txtRoomNo);
            this.panel1.Controls.Add(this.txtNo);
            this.panel1.Controls.Add(this.sLabelEx4);
            this.panel1.Controls.Add(this.sLabelEx3);
            this.panel1.Location = new System.Drawing.Point(4, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 117);
            this.panel1.TabIndex = 7;
            // 
            // txtlistWorkShift
            // 
            this.txtlistWorkShift.BindingSourceFilterString = "";
            this.txtlistWorkShift.Datatablesearchbyall = null;
            this.txtlistWorkShift.Datavalidata = false;
            this.txtlistWorkShift.DisplayText = null;
            this.txtlistWorkShift.DisplayTextAllTime = false;
            this.txtlistWorkShift.Importdatasource = this.WorkShiftBindingSource;
            this.txtlistWorkShift.Itemcount = 4;
            this.txtlistWorkShift.Location = new System.Drawing.Point(45, 4);
            this.txtlistWorkShift.Name = "txtlistWorkShift";
            this.txtlistWorkShift.Ontouchscreen = false;
            this.txtlistWorkShift.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistWorkShift.ReturnCol = "Id";
            this.txtlistWorkShift.ReturnstringId = null;
            this.txtlistWorkShift.Searchbyall = false;
            this.txtlistWorkShift.Searchname = "WorkShiftName";
            this.txtlistWorkShift.Searchno = "No";
            this.txtlistWorkShift.Searchspell = "spell";
            this.txtlistWorkShift.ShowList = false;
            this.txtlistWorkShift.Size = new System.Drawing.Size(97, 21);
            this.txtlistWorkShift.TabIndex = 7;
            // 
            // WorkShiftBindingSource
            // 
            this.WorkShiftBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(11, 6);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 8;
            this.sLabelEx4.Text = "班次";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.rbDebit);
            this.sGroupBoxEx2.Controls.Add(this.rbCredit);
            this.sGroupBoxEx2.Controls.Add(this.rbAll);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(3, 87);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(0, 48);
            this.sGroupBoxEx2.TabIndex = 13;
            this.sGroupBoxEx2.TabStop = false;
            // 
            // rbDebit
            // 
            this.rbDebit.AutoSize = true;
            this.rbDebit.BackColor = System.Drawing.Color.Transparent;
            this.rbDebit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDebit.Location = new System.Drawing.Point(104, 20);
            this.rbDebit.Name = "rbDebit";
            this.rbDebit.Size = new System.Drawing.Size(46, 16);
            this.rbDebit.TabIndex = 2;
            this.rbDebit.Text = "消费";
            this.rbDebit.UseVisualStyleBackColor = true;
            // 
            // rbCredit
            // 
            this.rbCredit.AutoSize = true;
            this.rbCredit.BackColor = System.Drawing.Color.Transparent;
            this.rbCredit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCredit.Location = new System.Drawing.Point(56, 20);
            this.rbCredit.Name = "rbCredit";
            this.rbCredit.Size = new System.Drawing.Size(46, 16);
            this.rbCredit.TabIndex = 1;
            this.rbCredit.Text = "押金";
            this.rbCredit.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.BackColor = System.Drawing.Color.Transparent;
            this.rbAll.Checked = true;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Location = new System.Drawing.Point(4, 20);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(46, 16);
            this.rbAll.TabIndex = 0;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.panel1);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(3, 135);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(0, 149);
            this.sGroupBoxEx1.TabIndex = 14;
            this.sGroupBoxEx1.TabStop = false;
            // 
            // FrmDepositList4Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmDepositList4Report";
            this.Text = "收银明细";
            this.Load += new System.EventHandler(this.FrmDepositList4Report_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkShiftBindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }





        private Obneza.Generic.UserlabeltextboxEx txtRoomNo;
        private Obneza.Generic.UserlabeltextboxEx txtNo;
        private Obneza.Generic.UserTextBoxListBoxEx txtOperator;
        private Obneza.Generic.UserlabeltextboxEx txtWorkShift;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.SRadioButtonEx rbDebit;
        private Obneza.Generic.SRadioButtonEx rbCredit;
        private Obneza.Generic.SRadioButtonEx rbAll;
        private System.Windows.Forms.BindingSource WorkShiftBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistWorkShift;
        private Obneza.Generic.SLabelEx sLabelEx4;




    }
}
