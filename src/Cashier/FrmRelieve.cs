/*
 * Shows the handover report for the current business date and shift, and carries out the shift
 * handover. On load, a local report is fed two tables from GuestFolio and four parameters taken
 * from the current operator and shift. On confirm, the outgoing shift and operator are captured
 * first. A login dialog then repeats until it returns a shift number found in the shift table,
 * which becomes the global current shift. After an optional note, WorkShift.Relieve receives the
 * old and new ids, and the old shift and operator are put back if the handover is cancelled or
 * throws.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Empowerment;
namespace Obneza.Hotel.Cashier
{
    public partial class FrmRelieve : Form
    {
        public FrmRelieve()
        {
            InitializeComponent();
        }


        /// <summary>
        /// All four slots are filled in FrmRelieve_Load and passed to the report in one
        /// SetParameters call, so each one must be set before that call.
        /// </summary>
        Microsoft.Reporting.WinForms.ReportParameter[] mParam = new Microsoft.Reporting.WinForms.ReportParameter[4];

        /// <summary>
        /// Used only for the Relieve call; btnOk_Click reads the shift list through its own
        /// WorkShift instance.
        /// </summary>
        WorkShift m_WorkShift = new WorkShift();

        GuestFolio mGuestFolio = new GuestFolio();

        private void FrmRelieve_Load(object sender, EventArgs e)
        {
            CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;
            mParam[0] = new Microsoft.Reporting.WinForms.ReportParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            mParam[1] = new Microsoft.Reporting.WinForms.ReportParameter("banci", HotelEnvironmentSetting.CurrentWorkShift.WorkShiftName);
            // The two spare parameters get a single space rather than empty text.
            mParam[2] = new Microsoft.Reporting.WinForms.ReportParameter("Param0", " ");
            mParam[3] = new Microsoft.Reporting.WinForms.ReportParameter("Param1", " ");
            // Overrides the designer's Remote mode, so that the LocalReport settings below take
            // effect.
            rvPrint.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            var mfilepath = HsHotelEnvironment.LocalReportPath;
            // When a LocalReports folder exists under the base directory,
            // HsHotelEnvironment.LocalReportPath is inserted between the base directory and
            // HotelBusinessReports\Relieve.rdlc. Otherwise the report is taken directly from under
            // the base directory.
            if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "LocalReports"))
            {
                rvPrint.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "HotelBusinessReports\\Relieve.rdlc";
            }
            else
            {
                rvPrint.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + mfilepath + "HotelBusinessReports\\Relieve.rdlc";
            }
            // If the file is missing, the load stops before any data is queried, and the viewer
            // stays empty.
            if (!System.IO.File.Exists(rvPrint.LocalReport.ReportPath))
            {
                MessageBox.Show(rvPrint.LocalReport.ReportPath + "的文件不存在！");
                return;
            }
            Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CurrentChargePaymentDataTable dt1 = mGuestFolio.GetV_CurrentChargePaymentsByWorkShift(HotelEnvironmentSetting.HotelBusinessDate, HotelEnvironmentSetting.CurrentWorkShift.Id);
            Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_SumChargePaymentsByMethodDataTable dt2 = mGuestFolio.GetV_SumChargePaymentsByMethod(HotelEnvironmentSetting.HotelBusinessDate, HotelEnvironmentSetting.CurrentWorkShift.Id);
            // Each ReportDataSource name must match a dataset name defined in Relieve.rdlc, or the
            // report cannot bind its data.
            rvPrint.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_CurrentChargePaymentDataTable", dt1));
            rvPrint.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_SumChargePaymentsByMethodDataTable", dt2));
            rvPrint.LocalReport.SetParameters(mParam);
            // Every parameter value is supplied in code, so the prompt area is hidden.
            rvPrint.ShowParameterPrompts = false;
            rvPrint.ShowPromptAreaButton = false;
            rvPrint.RefreshReport();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Declining here leaves the shift, operator and data untouched.
            if (!HshotelMessage.ShowOkCancel("交班后当前班次数据将转移，并需要接班人登录，确认交班吗？"))
            {
                return;
            }
            // These values are captured before the login dialog can change the globals. They are
            // used to restore state, and they supply the outgoing side of Relieve.
            string mOldworkshiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
            var mOldWorkShift = HotelEnvironmentSetting.CurrentWorkShift;
            var mOldOperatorRow = HsHotelEnvironment.CurrentOperator;
            string mOldOperator = HsHotelEnvironment.CurrentOperator.EmployeeNo;
            string mNewWorkShiftNo = "";
            string mNewOperator = "";
            Empower empower = new Empower();
            Guid mOperatorId = HsHotelEnvironment.CurrentOperator.Id;

            int mWorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;

            // The incoming ids default to the outgoing ones and are overwritten only once a
            // matching shift row is found.
            Guid mNewOperatorId = mOperatorId;
            int mNewWorkShiftId = mWorkShiftId;
            WorkShift mwf = new WorkShift();

            // The shift rows are loaded once, and each login's shift number is checked against
            // their No values.
            HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable dt = mwf.GetWorkShifts();
            bool bln = true;
            bool bln1 = false;
            FrmLogin m_FrmLogin = new FrmLogin();
            m_FrmLogin.Modulelabeltext = "前台接待";
            m_FrmLogin.WorkShiftVisible = true;

            // Each pass shows the login dialog. Cancelling it restores the outgoing operator and
            // returns without a handover. An OK whose shift number matches no row shows a message
            // and loops again.
            while (bln)
            {
                if (m_FrmLogin.ShowDialog() == DialogResult.OK)
                {
                    // The permission set is cleared after every accepted login.
                    HsHotelEnvironment.Permit = null;
                    mNewWorkShiftNo = m_FrmLogin.WorkShift;

                    foreach (HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsRow row in dt)
                    {
                        if (row.No == mNewWorkShiftNo)
                        {
                            // The global current shift changes here, before the note dialog and
                            // Relieve; cancelling the note or a failed Relieve restores the
                            // outgoing shift and operator.
                            HotelEnvironmentSetting.CurrentWorkShift = row;

                            // The operator row read here, after the login dialog, is taken as the
                            // incoming operator.
                            mNewOperatorId = HsHotelEnvironment.CurrentOperator.Id;
                            mNewWorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;
                            mNewOperator = HsHotelEnvironment.CurrentOperator.EmployeeNo;
                            mNewWorkShiftNo = HotelEnvironmentSetting.CurrentWorkShift.No;
                            bln = false;
                            bln1 = true;
                            break;
                        }
                    }
                    // For example, entering shift "9" when the table holds only "1" and "2" leaves
                    // bln1 false, so the dialog is shown again.
                    if (!bln1)
                    {
                        bln = true;
                        HshotelMessage.CheckInformationMessage("班次" + mNewWorkShiftNo+ "不存在，重新录入");
                    }
                }
                else
                {
                    HsHotelEnvironment.CurrentOperator = mOldOperatorRow;
                    HshotelMessage.CheckInformationMessage("登录取消，可在以后再次交接班！");
                    return;
                }
            }
            try
            {
                FrmComment fm = new FrmComment();
                fm.FrmTitle = "交接班";
                fm.InputDescription = "交接班记录";
                fm.IsMustFill = false;
                // The note may be left empty (IsMustFill is false). Cancelling this dialog puts
                // both globals back to the outgoing values.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // Relieve receives the outgoing ids captured before login, the incoming ids
                    // and the note. The form closes only after this call returns.
                    m_WorkShift.Relieve(mWorkShiftId, mOperatorId, mNewWorkShiftId, mNewOperatorId, fm.Remark);
                    HshotelMessage.CheckInformationMessage("交班成功。当前班次已切换为：" + mNewWorkShiftNo + "；当前操作员已切换为：" + mNewOperator );
                    opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.AccountGuide.ToString(), "交班成功。交班班次：" + mOldworkshiftNo + "。交班操作员：" + mOldOperator +"。接班班次：" +mNewWorkShiftNo + "。接班操作员：" +mNewOperator);
                    this.Close();
                }
                else
                {
                    HotelEnvironmentSetting.CurrentWorkShift = mOldWorkShift;
                    HsHotelEnvironment.CurrentOperator = mOldOperatorRow;
                    HshotelMessage.CheckInformationMessage("交接班取消，可在以后再次交接班！");
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any exception from the note dialog or from Relieve restores both globals and
                // logs the failure with the old and new shift numbers.
                HotelEnvironmentSetting.CurrentWorkShift = mOldWorkShift;
                HsHotelEnvironment.CurrentOperator = mOldOperatorRow;
                HshotelMessage.DeleteFaltMessage("交班失败" + ex.Message);
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.AccountGuide.ToString(), "交班失败。交班班次：" + mOldworkshiftNo + "。接班班次：" + mNewWorkShiftNo);
            }
        }

        /// <summary>
        /// CancelButton is set to btnExit on load, so Esc also ends up here.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
