/*
 * Shows a sales or consumption detail report in a maximized window, with Esc bound to Exit.
 * ShowViewer adds the operator's name and three empty parameters, and picks the title from
 * reportString. It then passes the binding source to PrintViews as the commodities-sales data
 * source. For example, "CommoditiesSales" loads HotelBusinessReports\CommoditiesSales.rdlc.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// Mini吧使用报表
    /// </summary>
    public partial class FrmMiNiReport : FrmReportBase
    {
        public FrmMiNiReport()
        {
            InitializeComponent();
            isRvPrint = true;
        }

        private void FrmMiNiReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;
        }
        
        public void ShowViewer(string reportString, System.Windows.Forms.BindingSource mBindSource)
        {
            string strReportName = string.Empty;
            string strReportPath = "HotelBusinessReports\\";

            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("Param0", string.Empty);
            AddRepParameter("Param1", string.Empty);
            AddRepParameter("Param2", string.Empty);

            if (reportString == "CommoditiesSales")
            {
                this.Text = "商品销售明细";
            }
            else
            { this.Text = "商品消费明细"; }

            strReportPath = strReportPath + reportString + ".rdlc";
            strReportName = this.Text;
            PrintViews(strReportPath, strReportName, mBindSource, "Obneza_HsHotelDAL_HotelDAL_V_CommoditiesSalesDataTable");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
         
            this.Close();
        }

       
    }
}
