/*
 * Shows the current-guest report on the inherited report form. A caller passes ShowViewer a report
 * file name and a bound data source. ShowViewer adds the operator name and three empty parameters,
 * then gives the path, title and data to a base-class print method. The form opens maximized, and
 * Esc acts as the exit button.
 */
using System;
using System.Windows.Forms;

namespace Obneza.Hotel
{
    public partial class FrmGuestReport : FrmReportBase
    {
        /// <summary>
        /// Picks PrintViews over PrintViewQuery in ShowViewer; nothing shown here reassigns it.
        /// </summary>
        private bool m_showViewer = true;

        public FrmGuestReport()
        {
            InitializeComponent();

            this.isRvPrint = true;
        }

        private void FrmGuestReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 打印当前宾客清单
        /// </summary>
        /// <param name="reportString"></param>
        /// <param name="bindingSource"></param>
        public void ShowViewer(string reportString, BindingSource bindingSource)
        {
            this.Text = "当前宾客";
            //报表标题
            string strTitle = string.Empty;
            //报表路径
            string strPath = @"HotelBusinessReports\";

            // The parameters are added before either print call, so the report receives them.
            this.AddRepParameter("operator", Common.HsHotelEnvironment.CurrentOperator.EmployeeName);
            this.AddRepParameter("param0", string.Empty);
            this.AddRepParameter("param1", string.Empty);
            this.AddRepParameter("param2", string.Empty);

            // For example, reportString "Guests.rdlc" yields the relative path
            // HotelBusinessReports\Guests.rdlc.
            strPath += reportString;
            // The title repeats the window text set above.
            strTitle = this.Text;

            if (m_showViewer)
            {
                this.PrintViews(strPath, strTitle, bindingSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGuestsDataTable");
            }
            else
            {
                this.PrintViewQuery(strPath, strTitle, bindingSource, "Obneza_HsHotelDAL_HotelDAL_V_RegistrationGuestsDataTable");
            }
        }
    }
}
