/*
 * A maximized report form that shows reservation report data. ShowViewer sets the title, passes
 * the operator's name and three empty parameters, and builds a path under HotelBusinessReports. It
 * then hands the path, title and binding source to a base printing method.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Reservation
{
    public partial class FrmReservationFormList4Reports : FrmReportBase
    {
        /// <summary>
        /// This flag starts true, which sends ShowViewer through PrintViews instead of
        /// PrintViewQuery.
        /// </summary>
        private bool m_showViewer = true;

        public FrmReservationFormList4Reports()
            : base()
        {
            InitializeComponent();
            this.isRvPrint = true;
            ColorPlan.SetFrmColor(this);
        }

        private void FrmReservationFormList4Reports_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// reportString is appended to the folder prefix, so "A.rdlc" becomes
        /// "HotelBusinessReports\\A.rdlc".
        /// </summary>
        public void ShowViewer(string reportString, BindingSource bindingSource)
        {
            this.Text = "散客预订";
            string title = string.Empty;
            string sReportPath = "HotelBusinessReports\\";
            //向打印报表中添加参数
            this.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            // param0 to param2 are added as empty strings.
            this.AddRepParameter("param0", string.Empty);
            this.AddRepParameter("param1", string.Empty);
            this.AddRepParameter("param2", string.Empty);
            sReportPath += reportString;
            title = this.Text;
            if (this.m_showViewer)
            {
                // Both branches pass the same data source name with the binding source and differ
                // only in which base method they call.
                base.PrintViews(sReportPath, title, bindingSource, "Obneza_TalvoZoDAL_HotelDAL_V_ReservationFormsDataTable");
            }
            else
            {
                base.PrintViewQuery(sReportPath, title, bindingSource, "Obneza_TalvoZoDAL_HotelDAL_V_ReservationFormsDataTable");
            }
        } 
        #region "按钮方法"

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
