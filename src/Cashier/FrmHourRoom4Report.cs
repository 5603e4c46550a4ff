/*
 * Shows in-house hourly rooms in a maximized report window. The caller passes a report name and a
 * bound data source to ShowViewer, which fills the report parameters and hands a relative .rdlc
 * path, the title and a dataset name to the inherited PrintViews.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Common;

namespace Obneza.Hotel.Cashier
{
    public class FrmHourRoom4Report : Obneza.Hotel.FrmReportBase
    {
        private System.ComponentModel.IContainer components;
        string m_RoomNo="%";
        public FrmHourRoom4Report()
        {
            InitializeComponent();
            isRvPrint = true;//true表示该窗体采用ReportViewer控件打印，false表示采用vs2008的报表
        }

        private void FrmHourRoom4Report_Load(object sender, EventArgs e)
        {
            // Pressing Esc triggers the exit button.
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        public void ShowViewer(string reportString,System.Windows.Forms.BindingSource bindSource)
        { 
            this.rvPrint.Visible = true;
            this.Text = "在住钟点房";
            string tmpTitle = string.Empty;
            string strReportPath = "HotelBusinessReports\\";

            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("HshotelName", HsHotelEnvironment.HotelBaseInfo.HotelName);
            // param0 and param1 are given empty strings so the report still gets values for them.
            AddRepParameter("param1", string.Empty);
            AddRepParameter("param0", string.Empty);
            // For reportString "Guests" the path becomes HotelBusinessReports\Guests.rdlc.
            strReportPath += reportString + ".rdlc";

            tmpTitle = this.Text;
            // The last argument is the dataset name, which must match the one the .rdlc file
            // declares.
            PrintViews(strReportPath, tmpTitle, bindSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGuestsDataTable");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.sgpTime.Size = new System.Drawing.Size(0, 80);
            this.sgpTime.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Size = new System.Drawing.Size(0, 40);
            this.btnSearch.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Size = new System.Drawing.Size(0, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Size = new System.Drawing.Size(0, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Size = new System.Drawing.Size(282, 273);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 131);
            this.userPanelSetColor2.Size = new System.Drawing.Size(0, 142);
            // 
            // panelRight
            // 
            this.panelRight.Location = new System.Drawing.Point(292, 0);
            this.panelRight.Size = new System.Drawing.Size(0, 273);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Size = new System.Drawing.Size(0, 125);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(282, 0);
            this.panelLable.Size = new System.Drawing.Size(10, 273);
            // panelLock
            // 
            this.panellock.Size = new System.Drawing.Size(0, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // FrmHourRoom4Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "FrmHourRoom4Report";
            this.ShowIcon = false;
            this.Text = "FrmHourRoom4Report";
            this.Load += new System.EventHandler(this.FrmHourRoom4Report_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
