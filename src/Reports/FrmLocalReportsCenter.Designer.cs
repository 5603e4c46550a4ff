namespace Obneza.Common
{
    partial class FrmLocalReportsCenter
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelLabelLeft = new System.Windows.Forms.Panel();
            this.lblReports = new Obneza.Generic.SLabelEx();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.lbReports = new System.Windows.Forms.ListBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblBegin = new Obneza.Generic.SLabelEx();
            this.dtpBegin = new Obneza.Generic.SDateTimerPickerUserEx();
            this.lblEnd = new Obneza.Generic.SLabelEx();
            this.dtpEnd = new Obneza.Generic.SDateTimerPickerUserEx();
            this.btnSearch = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.rvPrint = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panelLabelLeft.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLabelLeft
            // 
            this.panelLabelLeft.Controls.Add(this.lblReports);
            this.panelLabelLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLabelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLabelLeft.Name = "panelLabelLeft";
            this.panelLabelLeft.Size = new System.Drawing.Size(180, 26);
            this.panelLabelLeft.TabIndex = 0;
            // 
            // lblReports
            // 
            this.lblReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReports.Name = "lblReports";
            this.lblReports.Text = "报表列表";
            this.lblReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.lbReports);
            this.panelLeft.Controls.Add(this.panelLabelLeft);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(180, 637);
            this.panelLeft.TabIndex = 0;
            // 
            // lbReports
            // 
            this.lbReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbReports.Name = "lbReports";
            this.lbReports.TabIndex = 1;
            this.lbReports.SelectedIndexChanged += new System.EventHandler(this.lbReports_SelectedIndexChanged);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnExit);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.dtpEnd);
            this.panelTop.Controls.Add(this.lblEnd);
            this.panelTop.Controls.Add(this.dtpBegin);
            this.panelTop.Controls.Add(this.lblBegin);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(700, 34);
            this.panelTop.TabIndex = 1;
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(8, 11);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Text = "开始日期";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(66, 7);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.TabIndex = 2;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(186, 11);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "结束日期";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(244, 7);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(370, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(452, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "关闭";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // rvPrint
            // 
            this.rvPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvPrint.Name = "rvPrint";
            this.rvPrint.TabIndex = 6;
            this.rvPrint.Visible = false;
            // 
            // FrmLocalReportsCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 637);
            this.Controls.Add(this.rvPrint);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelLeft);
            this.Name = "FrmLocalReportsCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表中心";
            this.Load += new System.EventHandler(this.FrmLocalReportsCenter_Load);
            this.panelLabelLeft.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel panelLabelLeft;
        public System.Windows.Forms.Panel panelLeft;
        public Microsoft.Reporting.WinForms.ReportViewer rvPrint;
        private Obneza.Generic.SLabelEx lblReports;
        private System.Windows.Forms.ListBox lbReports;
        private System.Windows.Forms.Panel panelTop;
        private Obneza.Generic.SLabelEx lblBegin;
        private Obneza.Generic.SDateTimerPickerUserEx dtpBegin;
        private Obneza.Generic.SLabelEx lblEnd;
        private Obneza.Generic.SDateTimerPickerUserEx dtpEnd;
        private Obneza.Generic.SButtonEx btnSearch;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
