/*
 * Shows a maximized report viewer with posted room charges and reserved meetings together.
 * ShowViewer adds report parameters for the current operator and work shift, clears the viewer,
 * binds the two data tables under the dataset names the report expects, and then passes the fixed
 * PostRoomAndCharge.rdlc path and the form caption to the inherited PrintView2DSNewForm.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;

using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
#endregion

namespace Obneza.Hotel.Cashier
{
    public partial class FrmPostRoomChargeReport : FrmBasicViewer
    {
        public FrmPostRoomChargeReport()
        {
            InitializeComponent();
        }

        private void FrmPostRoomChargeReport_Load(object sender, EventArgs e)
        {
            // As CancelButton, btnExit also fires on Esc, so Esc closes the form as its label
            // says.
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void ShowViewer(string reportString,HsHotelDAL.HotelDAL.NightAuditDataSet.V_PostRoomAndChargeDataTable dtVPostRoomCharge, HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingDataTable dtVReserveMeeting)
        {
            string strTitle = string.Empty;
            string reportpath = "HotelBusinessReports\\";

            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("Param0", string.Empty);
            AddRepParameter("Param1", string.Empty);
            AddRepParameter("banci", HotelEnvironmentSetting.CurrentWorkShift.WorkShiftName);
            reportpath += reportString + ".rdlc";
            strTitle = this.Text;

            string localReportFileName = "PostRoomAndCharge.rdlc";
            rvPrint.Reset();
            // Clearing first means a repeat call on the same form binds only these two tables.
            rvPrint.LocalReport.DataSources.Clear();
            // Each first argument must match a dataset name inside the rdlc file, or the report
            // cannot find its data.
            rvPrint.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_PostRoomAndChargeDataTable", dtVPostRoomCharge));//添加数据集
            rvPrint.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("MeetingDataSet_V_ReserveMeeting", dtVReserveMeeting));//添加数据集
            // The report file name is fixed here, and the window caption becomes the report title.
            PrintView2DSNewForm("HotelBusinessReports\\" + localReportFileName, strTitle);
        }


    }
}
