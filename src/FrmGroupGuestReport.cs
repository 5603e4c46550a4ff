/*
 * Opens a maximized report window that lists the members of a guest group. ShowViewer sets the
 * window title, passes the operator's name plus three empty parameters, and builds the report path
 * from a fixed folder and the caller's report name. The data comes in through the caller's
 * BindingSource under one fixed data-source name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 住客团队
    /// </summary>
    public class FrmGroupGuestReport : FrmReportBase
    {
        public FrmGroupGuestReport()
        {
            InitializeComponent();
            // The constructor sets this inherited flag to true after the designer layout has been
            // built.
            this.isRvPrint = true;
        }

        /// <summary>
        /// 显示报表
        /// </summary>
        /// <param name="reportString"></param>
        /// <param name="bindingSource"></param>
        public void ShowViewer(string reportString, BindingSource bindingSource)
        {
            Text = "团体成员";
            string titleString = string.Empty;
            string strPath = "HotelBusinessReports\\";
            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("param0", string.Empty);
            AddRepParameter("param1", string.Empty);
            AddRepParameter("param2", string.Empty);
            // For example, a reportString of "Group.rdlc" gives "HotelBusinessReports\Group.rdlc".
            strPath = strPath + reportString;
            titleString = Text;

            // m_showViewer starts true and nothing in this class assigns it, so PrintViews is the
            // branch that runs here.
            if (m_showViewer)
                PrintViews(strPath, titleString, bindingSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGuestsDataTable");
            else
                PrintViewQuery(strPath, titleString, bindingSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGuestsDataTable");
        }

        private bool m_showViewer = true;


        #region 窗体初始化

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
            this.sgpTime.Visible = false;
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Visible = false;
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            this.userPanelSetColor3.Size = new System.Drawing.Size(282, 273);
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 131);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            this.panelRight.Location = new System.Drawing.Point(292, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 273);
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 125);
            this.panelLable.Location = new System.Drawing.Point(282, 0);
            this.panelLable.Size = new System.Drawing.Size(10, 273);
            this.panellock.Size = new System.Drawing.Size(0, 0);
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "FrmGroupGuestReport";
            this.ShowIcon = false;
            this.Text = "FrmGroupGuestReport";
            this.Load += new System.EventHandler(this.FrmGroupGuestReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private void FrmGroupGuestReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            // Esc closes the window through btnExit, and the report fills the screen.
            this.WindowState = FormWindowState.Maximized;
        }
    }
}
