/*
 * Shows a report of folios from GuestFolio.GetDNCOFolios, filtered by a room-number prefix.
 * ShowViewer sets the report parameters and loads all rooms. The search button reloads using the
 * typed room number. Both paths refill the shared mPrintBindSource before handing it to the base
 * class with the same data-set name.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Common;
using Obneza.Hotel;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmDNCOFoliosReport : FrmReportBase
    {

        BindingSource mPrintBindSource = new BindingSource();
        private string mRVName = @"HotelBusinessReports\DNCOFolios.rdlc";
        private GuestFolio mGuestFolio = new GuestFolio();

        public FrmDNCOFoliosReport()
        {
            InitializeComponent();
            this.isRvPrint = true;
        }
        private void FrmDNCOFoliosReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The text is trimmed and '%' is appended, so "12" becomes "12%". An empty box yields
            // "%", the same value ShowViewer passes.
            this.RefreshDataSource(this.txtRoomNo.Text.Trim() + "%");
            base.PrintViewQuery(mRVName, this.Text, mPrintBindSource, "Obneza_HsHotelDAL_HotelDAL_V_GuestFoliosDataTable");
        }



        public void ShowViewer()
        {
            // Parameters are added before the data is loaded and the viewer is shown.
            this.RefreshParam();
            this.RefreshDataSource("%");
            base.PrintViews(mRVName, this.Text, mPrintBindSource, "Obneza_HsHotelDAL_HotelDAL_V_GuestFoliosDataTable");
        }
        private void RefreshParam()
        {

            base.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            // Param0 to Param2 are sent empty; only the operator name carries a value.
            base.AddRepParameter("Param0", string.Empty);
            base.AddRepParameter("Param1", string.Empty);
            base.AddRepParameter("Param2", string.Empty);


        }
        private void RefreshDataSource(string mRoomNo)
        {
            mPrintBindSource.DataSource = mGuestFolio.GetDNCOFolios(mRoomNo, "%");
        }
    }
}
