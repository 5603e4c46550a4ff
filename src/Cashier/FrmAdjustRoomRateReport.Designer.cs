using Obneza.Generic;
namespace Obneza.Hotel.Cashier
{
    partial class FrmAdjustRoomRateReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.txtlistOperator = new Obneza.Generic.UserTextBoxListBoxEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistApproer = new Obneza.Generic.UserTextBoxListBoxEx();
            this.AppoverBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppoverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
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
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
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
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor4);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 489);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor4, 0);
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
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor4.Location = new System.Drawing.Point(3, 86);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(0, 403);
            this.userPanelSetColor4.TabIndex = 2;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.txtlistOperator);
            this.userPanelSetColor5.Controls.Add(this.txtlistApproer);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(0, 161);
            this.userPanelSetColor5.TabIndex = 0;
            // 
            // txtlistOperator
            // 
            this.txtlistOperator.BindingSourceFilterString = "";
            this.txtlistOperator.Datatablesearchbyall = null;
            this.txtlistOperator.Datavalidata = false;
            this.txtlistOperator.DisplayText = null;
            this.txtlistOperator.DisplayTextAllTime = false;
            this.txtlistOperator.Importdatasource = this.EmployeeBindingSource;
            this.txtlistOperator.Itemcount = 5;
            this.txtlistOperator.Location = new System.Drawing.Point(42, 3);
            this.txtlistOperator.Name = "txtlistOperator";
            this.txtlistOperator.Ontouchscreen = false;
            this.txtlistOperator.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistOperator.ReturnCol = "id";
            this.txtlistOperator.ReturnstringId = null;
            this.txtlistOperator.Searchbyall = false;
            this.txtlistOperator.Searchname = "EmployeeName";
            this.txtlistOperator.Searchno = "EmployeeNo";
            this.txtlistOperator.Searchspell = "Spell";
            this.txtlistOperator.ShowList = false;
            this.txtlistOperator.Size = new System.Drawing.Size(108, 21);
            this.txtlistOperator.TabIndex = 1;
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // txtlistApproer
            // 
            this.txtlistApproer.BindingSourceFilterString = "";
            this.txtlistApproer.Datatablesearchbyall = null;
            this.txtlistApproer.Datavalidata = false;
            this.txtlistApproer.DisplayText = null;
            this.txtlistApproer.DisplayTextAllTime = false;
            this.txtlistApproer.Importdatasource = this.AppoverBindingSource;
            this.txtlistApproer.Itemcount = 5;
            this.txtlistApproer.Location = new System.Drawing.Point(42, 31);
            this.txtlistApproer.Name = "txtlistApproer";
            this.txtlistApproer.Ontouchscreen = false;
            this.txtlistApproer.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistApproer.ReturnCol = "Id";
            this.txtlistApproer.ReturnstringId = null;
            this.txtlistApproer.Searchbyall = false;
            this.txtlistApproer.Searchname = "EmployeeName";
            this.txtlistApproer.Searchno = "EmployeeNo";
            this.txtlistApproer.Searchspell = "spell";
            this.txtlistApproer.ShowList = false;
            this.txtlistApproer.Size = new System.Drawing.Size(108, 21);
            this.txtlistApproer.TabIndex = 3;
            // 
            // AppoverBindingSource
            // 
            this.AppoverBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(3, 33);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 2;
            this.sLabelEx4.Text = "批准人";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(3, 7);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "操作员";
            // 
            // FrmAdjustRoomRateReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmAdjustRoomRateReport";
            this.Text = "房价折扣单";
            this.Load += new System.EventHandler(this.FrmAdjustRoomRateReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppoverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel userPanelSetColor4;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private UserTextBoxListBoxEx txtlistOperator;
        private SLabelEx sLabelEx3;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private UserTextBoxListBoxEx txtlistApproer;
        private SLabelEx sLabelEx4;
        private System.Windows.Forms.BindingSource AppoverBindingSource;
        private System.Windows.Forms.BindingSource bindingSource;

    }
}
