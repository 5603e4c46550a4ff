namespace Obneza.Hotel.Cashier
{
    partial class FrmRelieve4WorkShiftId
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rvPrint4Banci = new Microsoft.Reporting.WinForms.ReportViewer();
            this.txtbanci = new Obneza.Generic.UserTextBoxListBoxEx();
            this.workShiftBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.begintimeDTP = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workShiftBindingSource)).BeginInit();
            this.userPanelSetColor5.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Visible = false;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.dtpEndtime.Visible = false;
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.rvPrint4Banci);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor5, 0);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint4Banci
            // 
            this.rvPrint4Banci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrint4Banci.Location = new System.Drawing.Point(0, 0);
            this.rvPrint4Banci.Name = "rvPrint4Banci";
            this.rvPrint4Banci.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.rvPrint4Banci.Size = new System.Drawing.Size(701, 637);
            this.rvPrint4Banci.TabIndex = 4;
            // 
            // txtbanci
            // 
            this.txtbanci.BindingSourceFilterString = "";
            this.txtbanci.Datatablesearchbyall = null;
            this.txtbanci.Datavalidata = false;
            this.txtbanci.DisplayText = null;
            this.txtbanci.DisplayTextAllTime = false;
            this.txtbanci.Importdatasource = this.workShiftBindingSource;
            this.txtbanci.Itemcount = 4;
            this.txtbanci.Location = new System.Drawing.Point(32, 11);
            this.txtbanci.Name = "txtbanci";
            this.txtbanci.Ontouchscreen = false;
            this.txtbanci.ReturnCol = "Id";
            this.txtbanci.ReturnstringId = null;
            this.txtbanci.Searchbyall = false;
            this.txtbanci.Searchname = "WorkShiftName";
            this.txtbanci.Searchno = "No";
            this.txtbanci.Searchspell = "Spell";
            this.txtbanci.ShowList = false;
            this.txtbanci.Size = new System.Drawing.Size(109, 21);
            this.txtbanci.TabIndex = 2;
            // 
            // workShiftBindingSource
            // 
            this.workShiftBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(3, 11);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 3;
            this.sLabelEx3.Text = "班次";
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.txtbanci);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor5.Controls.Add(this.begintimeDTP);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(3, 86);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(153, 205);
            this.userPanelSetColor5.TabIndex = 4;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(3, 38);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 6;
            this.sLabelEx4.Text = "日期";
            // 
            // begintimeDTP
            // 
            this.begintimeDTP.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.begintimeDTP.Location = new System.Drawing.Point(32, 38);
            this.begintimeDTP.Name = "begintimeDTP";
            this.begintimeDTP.Size = new System.Drawing.Size(110, 21);
            this.begintimeDTP.TabIndex = 5;
            // 
            // FrmRelieve4WorkShiftId
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmRelieve4WorkShiftId";
            this.ShowIcon = false;
            this.Text = "班次查询交班报表";
            this.Load += new System.EventHandler(this.FrmRelieve4WorkShiftId_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.workShiftBindingSource)).EndInit();
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer rvPrint4Banci;
        private Obneza.Generic.UserTextBoxListBoxEx txtbanci;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.BindingSource workShiftBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private Obneza.Generic.SDateTimerPickerUserEx begintimeDTP;
        private Obneza.Generic.SLabelEx sLabelEx4;
    }
}
