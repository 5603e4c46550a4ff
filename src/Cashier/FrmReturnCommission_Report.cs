/*
 * Opens report data in a maximized form. A caller passes a report name and a binding source to
 * ShowViewer. ShowViewer adds the current operator's name and three empty parameters, builds an
 * .rdlc path under HotelBusinessReports, and passes them to PrintViews with a fixed data set name.
 */
using System;
using System.Windows.Forms;
using Obneza.Hotel;
using Obneza.Common;
using Obneza.Generic;
using System.Data.SqlClient;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 当日佣金打印页面
    /// </summary>
    public partial class FrmReturnCommission_Report : FrmReportBase
    {
        public FrmReturnCommission_Report()
        {
            InitializeComponent();
            this.isRvPrint = true;
        }

        private void FrmReturnCommission_Report_Load(object sender, EventArgs e)
        {
            // Pressing Escape clicks btnExit.
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        public void ShowViewer(string reportString, BindingSource bindSource)
        {
            this.rvPrint.Visible = true;
            this.Text = "当日佣金打印";
            String reportTitle = string.Empty;
            String reportPath = "HotelBusinessReports\\";
            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("param0", string.Empty);
            AddRepParameter("param1", string.Empty);
            AddRepParameter("param2", string.Empty);
            // For example, reportString "Daily" gives the relative path
            // HotelBusinessReports\Daily.rdlc.
            reportPath += reportString + ".rdlc";
            reportTitle = this.Text;
            PrintViews(reportPath, reportTitle, bindSource, "CommissionDataSet_V_ReturnCommission");
        }
    }
}
