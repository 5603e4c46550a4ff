/*
 * Lists reversed folios for a date range and a room-number prefix, and supplies detail rows when
 * the viewer drills into one folio. ShowViewer covers today's whole day for all rooms. The search
 * button uses the date pickers and first unwinds any open drill-through report with GetBack.
 * rvPrint_Drillthrough reads the chosen folio's FolioId and attaches a separate detail data source
 * to the child report.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Common;
using Obneza.Hotel;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 错账重结报表
    /// </summary>
    public partial class FrmReversedFoliosReport : FrmReportBase
    {
        private DateTime begintime = System.DateTime.Today;
        /// <summary>
        /// Today plus one day minus one second is 23:59:59 today, so the range covers the whole
        /// day. Both fields are computed once, when the form is constructed.
        /// </summary>
        private DateTime endtime = System.DateTime.Today.AddDays(1).AddSeconds(-1);
        BindingSource mPrintBindSource = new BindingSource();

        private SellersScore4Reports mSellersScore4Reports = new SellersScore4Reports();
        private string mRVName = @"HotelBusinessReports\ReversedFolios.rdlc";

        public FrmReversedFoliosReport()
        {
            InitializeComponent();
            this.isRvPrint = true;

        }

        private void FrmReversedFoliosReport_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Must run before the data source is refreshed, so the new data is shown in the
            // top-level report rather than a detail report.
            GetBack();
            // The same end-of-day rule applies to the picker: choosing a day gives that day at
            // 23:59:59. Taking Date drops any time of day from either picker.
            RefreshDataSource(dtpBegintime.Value.Date, dtpEndtime.Value.Date.AddDays(1).AddSeconds(-1), txtRoomNo.Text.Trim() + "%");
            base.PrintViewQuery(mRVName, this.Text, mPrintBindSource, "DS4HotelBusinessDataSet_V_AllReversedFolios");
        }



        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        public void ShowViewer()
        {
            this.RefreshParam();
            this.RefreshDataSource(begintime, endtime, "%");
            base.PrintViews(mRVName, this.Text, mPrintBindSource, "DS4HotelBusinessDataSet_V_AllReversedFolios");
        }
        private void RefreshParam()
        {

            base.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            base.AddRepParameter("param0", string.Empty);
            base.AddRepParameter("param1", string.Empty);
            base.AddRepParameter("param2", string.Empty);
        }
        private void RefreshDataSource(DateTime beginDT, DateTime endDT, string mRoomNo)
        {
            mPrintBindSource.DataSource = mSellersScore4Reports.GetV_AllReversedFolios(beginDT, endDT, mRoomNo);
        }
        /// <summary>
        /// The method recurses, stepping back one level per call until the current report is no
        /// longer a drill-through. This unwinds nested drill-throughs of any depth.
        /// </summary>
        private void GetBack()
        {
            if (rvPrint.LocalReport.IsDrillthroughReport == true)
            {
                rvPrint.PerformBack();
                GetBack();

            }

        }

        private void rvPrint_Drillthrough(object sender, DrillthroughEventArgs e)
        {
            LocalReport localReport = (LocalReport)e.Report;


            // Only the first value of FolioId is used. new Guid throws FormatException if that
            // value is not in a GUID format.
            string FolioId = localReport.GetParameters()["FolioId"].Values[0].Trim();

            // This folio's details get their own binding source, so the main list keeps its data
            // after leaving the drill-through report.
            BindingSource detailBindSource = new BindingSource();
            detailBindSource.DataSource = mSellersScore4Reports.GetV_AllReversefolilDetails(new Guid(FolioId));
            // The name must match the data set declared in the detail report definition for the
            // rows to bind.
            localReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DS4HotelBusinessDataSet_V_AllReversedFolioDetails", detailBindSource));

        }
    }
}
