/*
 * Shows a shift-handover report for one date and one work shift, or for all shifts, in an embedded
 * local report viewer. Loading the form fills the shift picker from the shift table plus a
 * synthetic "全部" row, preselects the current shift and immediately runs a search. Each search
 * resolves the picked text to a shift name and id, builds four report parameters and points the
 * viewer at RelieveBanCi.rdlc. It then loads the itemised and per-method summary payment tables
 * for that date and shift and refreshes the viewer.
 */
using System;
using System.Windows.Forms;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 按班次打印交班报表
    /// </summary>
    public partial class FrmRelieve4WorkShiftId : FrmReportBase
    {
        /// <summary>
        /// 班次数据
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable WorkShiftsDT = new Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable();
        /// <summary>
        /// 班次行
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsRow WorkShiftsRow;
        /// <summary>
        /// 涉及班次BLL
        /// </summary>
        private WorkShift mWorkShift = new WorkShift();
        /// <summary>
        /// 账单BLL
        /// </summary>
        private GuestFolio mGuestFolio = new GuestFolio();

        /// <summary>
        /// 营业流水
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable mV_CurrentChargePayments = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable();
        /// <summary>
        /// 营业小计
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_SumChargePaymentsByMethodDataTable mV_SumChargePayments = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_SumChargePaymentsByMethodDataTable();

        /// <summary>
        /// 班次交班报表
        /// </summary>
        private string ReportString = "RelieveBanCi";
        private string mReportServerURL;
        private string mReportPath;

        //存储交班报表的客户端（Local）路径
        private string cReportPath = @"/" + Common.HsHotelEnvironment.ReportsPath + @"/";

        private Microsoft.Reporting.WinForms.ReportParameter[] mParam = new Microsoft.Reporting.WinForms.ReportParameter[4];
        /// <summary>
        /// 打印班次交班报表窗体
        /// </summary>
        public FrmRelieve4WorkShiftId()
        {
            InitializeComponent();

        }

        private void FrmRelieve4WorkShiftId_Load(object sender, EventArgs e)
        {
            // The "全部" row gets Id -1, the same value btnSearch passes when all shifts are wanted,
            // and "%%" in the No and Spell columns the picker searches on. Inserting it at index 0
            // before binding puts it first in the list.
            WorkShiftsDT = mWorkShift.GetWorkShifts();
            WorkShiftsRow = WorkShiftsDT.NewWorkShiftsRow();
            WorkShiftsRow.Id = -1;
            WorkShiftsRow.IsFirstHours = false;
            WorkShiftsRow.No = "%%";
            WorkShiftsRow.Spell = "%%";
            WorkShiftsRow.WorkShiftName = "全部";
            WorkShiftsDT.Rows.InsertAt(WorkShiftsRow, 0);
            workShiftBindingSource.DataSource = WorkShiftsDT;

            CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
            // Preselects the current shift, so the simulated click below shows that shift's report
            // as soon as the form opens.
            txtbanci.ReturnstringId = HotelEnvironmentSetting.CurrentWorkShift.Id.ToString();
            btnSearch.PerformClick();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string banci = string.Empty;
            int workShiftId = -1;
            // Blank text is treated the same as choosing "全部", leaving workShiftId at -1.
            if ((txtbanci.textBox.Text.Trim() == "全部") || (txtbanci.textBox.Text.Trim().Length < 1))
            {
                banci = "全部";
            }
            else
            {

                // Anything other than blank or "全部" must match a row picked in the list; text that
                // matches no shift is refused.
                WorkShiftsRow = (Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsRow)txtbanci.SelectedRow;
                if (WorkShiftsRow == null)
                {
                    Obneza.Generic.HshotelMessage.CheckInformationMessage("请选择班次");
                    return;
                }
                banci = WorkShiftsRow.WorkShiftName;
                workShiftId = WorkShiftsRow.Id;
            }
            // The array is refilled on every search, and the two spare parameters get a single
            // space.
            mParam[0] = new Microsoft.Reporting.WinForms.ReportParameter("operator", Common.HsHotelEnvironment.CurrentOperator.EmployeeName);  //操作员
            mParam[1] = new Microsoft.Reporting.WinForms.ReportParameter("banci", banci);  //班次
            mParam[2] = new Microsoft.Reporting.WinForms.ReportParameter("Param0", " ");  //暂无
            mParam[3] = new Microsoft.Reporting.WinForms.ReportParameter("Param1", " ");  //暂无

            // Switches away from the Remote mode set in the designer, so the viewer reads the
            // .rdlc file and the data tables supplied below.
            rvPrint4Banci.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            string reportFileStr = "";
            // LocalReportPath is used only when a LocalReports folder exists under the application
            // directory. In that case it is inserted between that directory and
            // HotelBusinessReports\RelieveBanCi.rdlc.
            reportFileStr = Common.HsHotelEnvironment.LocalReportPath;
            //如果本地报表路径不存在，则选择用默认路径
            if (!System.IO.Directory.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "LocalReports"))
            {
                rvPrint4Banci.LocalReport.ReportPath = System.AppDomain.CurrentDomain.BaseDirectory + "HotelBusinessReports\\RelieveBanCi.rdlc";
            }
            else
            {
                //否则选择环境设置中的报表路径
                rvPrint4Banci.LocalReport.ReportPath = System.AppDomain.CurrentDomain.BaseDirectory + reportFileStr + "HotelBusinessReports\\RelieveBanCi.rdlc";
            }


            // The picker value is passed as it is, time of day included, together with the
            // resolved shift id or -1.
            mV_CurrentChargePayments = mGuestFolio.GetV_CurrentChargePaymentsByWorkShift(begintimeDTP.Value, workShiftId);

            mV_SumChargePayments = mGuestFolio.GetV_SumChargePaymentsByMethod(begintimeDTP.Value, workShiftId);

            // Cleared so that a repeated search replaces the data sources rather than adding to
            // them. The names must match the data set names the .rdlc expects.
            rvPrint4Banci.LocalReport.DataSources.Clear();
            rvPrint4Banci.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_CurrentChargePaymentDataTable", mV_CurrentChargePayments));
            rvPrint4Banci.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_SumChargePaymentsByMethodDataTable", mV_SumChargePayments));
            // Set after the report path so the parameters apply to the loaded definition. Prompts
            // are hidden because every value comes from this form.
            rvPrint4Banci.LocalReport.SetParameters(mParam);
            rvPrint4Banci.ShowParameterPrompts = false;
            rvPrint4Banci.ShowPromptAreaButton = false;
            rvPrint4Banci.RefreshReport();
        }


    }
}
