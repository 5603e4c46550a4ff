/*
 * Displays the checked-out guest folio report in a maximized window built on FrmReportBase. A
 * caller passes ShowViewer a report file name and a BindingSource. The method then sets the title,
 * adds the operator name and three empty parameters, and hands everything to the inherited
 * PrintViews. RoomNo and No hold "%" until a caller sets them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using Obneza.Hotel;

using Obneza.Common;

namespace Obneza.Hotel.Cashier
{
    public class FrmGuestFoliosCheckOutListPrint : FrmReportBase
    {
        private System.ComponentModel.IContainer components;

        #region 自定义变量
        private string m_RoomNo = "%";
        private string m_No = "%";
        #endregion

        public FrmGuestFoliosCheckOutListPrint()
        {
            InitializeComponent();
            
            // Set right after InitializeComponent, so the inherited flag is in place before any
            // report is shown.
            isRvPrint = true;

            ColorPlan.SetFrmColor(this);
        }

        #region 自定义属性
        public string RoomNo {
            get { return m_RoomNo; }
            set { m_RoomNo = value; }
        }
        public string No {
            get { return m_No; }
            set { m_No = value; }
        }
        #endregion

        #region 自定义事件
        private void Frmaa_Load(object sender, EventArgs e) {
            CancelButton = btnExit;

            this.WindowState = FormWindowState.Maximized;

            // The panel and exit button are recolored only when the environment's color plan is
            // not "默认".
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                panelRight.BackColor = HsHotelEnvironment.Color1;
                btnExit.GlowColor = HsHotelEnvironment.Color3;
            }
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 显示View
        /// </summary>
        /// <param name="reportString">报表文件名</param>
        /// <param name="bindSource">报表数据源</param>
        public void ShowViewer(string reportString, BindingSource bindSource)
        {
            this.Text = "已结账务";

            string strFileName = string.Empty;
            string pathDirectory = "HotelBusinessReports\\";

            // All four parameters are added before PrintViews runs; Param0 to Param2 are always
            // empty strings here.
            base.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            base.AddRepParameter("Param0", string.Empty);
            base.AddRepParameter("Param1", string.Empty);
            base.AddRepParameter("Param2", string.Empty);

            // For example, reportString "CheckOut" gives the relative path
            // "HotelBusinessReports\CheckOut.rdlc".
            pathDirectory = pathDirectory + reportString + ".rdlc";
            strFileName = this.Text;
            // The window title is reused as the file name passed to PrintViews.
            base.PrintViews(pathDirectory, strFileName, bindSource, "Obneza_HsHotelDAL_HotelDAL_V_BalanceTicketsDataTable");
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the inherited time group, search button and print button, and shrinks rvPrint to
        /// zero size.
        /// </summary>
        private void InitializeComponent()
        {
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Visible = false;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // Frmaa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "Frmaa";
            this.Load += new System.EventHandler(this.Frmaa_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
