/*
 * Shows the group-booking report: a caller passes a report file name and a binding source to
 * ShowViewer, which titles the window, adds the operator name and three empty parameters, builds
 * the report path and hands everything to a base-class print method. Load maximizes the form and
 * lets Escape close it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Generic;
using Obneza.Hotel.Properties;
using Obneza.Common;
using Obneza.Hotel;

namespace Obneza.Hotel
{
    public partial class FrmGroupListReport : FrmReportBase
    {
        /// <summary>
        /// Picks PrintViews or PrintViewQuery in ShowViewer; it starts true and nothing in this
        /// class changes it.
        /// </summary>
        bool m_showViewer = true;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGroupListReport()
        {
            InitializeComponent();

            isRvPrint = true;    //boolean type
        }


        private void FrmGroupListReport_Load(object sender, EventArgs e)
        {
            // Pressing Escape now acts like clicking btnExit, which closes the form.
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;//窗体最大化显示
        }

        public void ShowViewer(string reportString, BindingSource bindingSource)
        {
            this.Text = "团体预订";
            string reportName = string.Empty;
            // reportString is appended to this relative folder, e.g. "Groups" gives
            // "HotelBusinessReports\Groups".
            string reportFilePath = "HotelBusinessReports\\";

            this.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);

            this.AddRepParameter("param0", string.Empty);
            this.AddRepParameter("param1", string.Empty);
            this.AddRepParameter("param2", string.Empty);

            reportFilePath += reportString;
            // The report name reuses the window title set above.
            reportName = this.Text;
            // Both branches get the same path, name, data and data source name.
            if (m_showViewer)
                this.PrintViews(reportFilePath, reportName, bindingSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGroupsDataTable");
            else
                this.PrintViewQuery(reportFilePath, reportName, bindingSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGroupsDataTable");
        }


        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
