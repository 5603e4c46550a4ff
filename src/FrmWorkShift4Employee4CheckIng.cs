/*
 * Shows a shift-handover reconciliation with three local reports for one employee's shift record:
 * income, refunds and checkout amounts. Load builds the shared report parameters from
 * DrowHotelRelieve and fetches three tables, either by the record's Id or by employee, shift and
 * business date. It binds each table to its BindingSource and passes it to ReportViewerProperty.
 * ReportViewerProperty picks the .rdlc path, attaches the table and applies the same parameters to
 * each viewer. DrowHotelRelieve must be assigned before the form loads, because Load reads it
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmWorkShift4Employee4CheckIng : Form
    {

        #region 全局变量
        //自动增加报表的dataset
        public Microsoft.Reporting.WinForms.ReportDataSource rSource;
        /// <summary>
        /// These three fields are overwritten on every ReportViewerProperty call, so they only hold
        /// the values from the most recent viewer set up.
        /// </summary>
        private string ReportPath;
        private string DataSetTable;
        private object bsource;
        private NightAuditDataSet.Hotel_RelieveRow mDrowHotelRelieve;

        /// <summary>
        /// Holds the shift record that Load uses for the report parameters and for choosing how the
        /// three tables are fetched.
        /// </summary>
        public NightAuditDataSet.Hotel_RelieveRow DrowHotelRelieve
        {
            get { return mDrowHotelRelieve; }
            set { mDrowHotelRelieve = value; }
        }
        private NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable dtHotelRelieve4EmployeeCurrentWorkInCome = new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable();
        WorkShift4Employee mWorkShift4Employee = new WorkShift4Employee();//本班收款表
        private NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable dtHotelRelieve4EmployeeCurrentWorkReturn = new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable();
        NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable dtHotelRelieve4EmployeeCurrentWorkCheckOut = new NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable();

        /// <summary>
        /// Filled once in Load and applied unchanged to all three viewers by setRepParameters.
        /// </summary>
        public Dictionary<string, string> repParameters = new Dictionary<string, string>();
        #endregion

        public FrmWorkShift4Employee4CheckIng()
        {
            InitializeComponent();
        }


        #region 事件句柄

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmWorkShift4Employee4CheckIng_Load(object sender, EventArgs e)
        {
            // Lets the Esc key trigger btnExit, which matches the "取消(Esc)" caption.
            this.CancelButton = this.btnExit;
            // Times use a fixed text format, so a begin time of 8:05 in the morning becomes "…
            // 08:05:00" with zero-padded fields. Because Add is used, these keys must not already
            // be in repParameters when Load runs.
            repParameters.Add("beginTime",mDrowHotelRelieve.beginTime.ToString("yyyy-MM-dd HH:mm:ss"));
            // When the record has no end time, the server's current time stands in as the end of
            // the reporting window.
            if (mDrowHotelRelieve.IsendTimeNull())
            {
                repParameters.Add("endTime", HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                repParameters.Add("endTime", mDrowHotelRelieve.endTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            repParameters.Add("EmployeeName", mDrowHotelRelieve.EmployeeName);

            // With Status 2, all three tables come from one method, keyed by the record Id plus a
            // kind string. Otherwise three separate methods are queried with employee, shift and
            // business date.
            if (mDrowHotelRelieve.Status == 2)
            {
                dtHotelRelieve4EmployeeCurrentWorkInCome = mWorkShift4Employee.GetRelieve4EmployeeDuiZhang(mDrowHotelRelieve.Id, "InCome");
                dtHotelRelieve4EmployeeCurrentWorkReturn = mWorkShift4Employee.GetRelieve4EmployeeDuiZhang(mDrowHotelRelieve.Id, "ReturnMoney");
                dtHotelRelieve4EmployeeCurrentWorkCheckOut = mWorkShift4Employee.GetRelieve4EmployeeDuiZhang(mDrowHotelRelieve.Id, "CheckOut");
            }
            else
            {
                dtHotelRelieve4EmployeeCurrentWorkInCome = mWorkShift4Employee.GetHotelRelieve4EmployeeCurrentWorkInCome(mDrowHotelRelieve.EmployeeId, mDrowHotelRelieve.WorkShiftId, DrowHotelRelieve.BusinessDate);//本班收款
                dtHotelRelieve4EmployeeCurrentWorkReturn = mWorkShift4Employee.GetHotelRelieve4EmployeeCurrentWorkReturn(mDrowHotelRelieve.EmployeeId, mDrowHotelRelieve.WorkShiftId, DrowHotelRelieve.BusinessDate);//本班退款
                dtHotelRelieve4EmployeeCurrentWorkCheckOut = mWorkShift4Employee.GetHotelRelieve4EmployeeCurrentWorkCheckOut(mDrowHotelRelieve.EmployeeId, mDrowHotelRelieve.WorkShiftId, DrowHotelRelieve.BusinessDate);//本班结账
            }
            #region 本班收款
            // All three reports use the same data set name, so each .rdlc must declare a data set
            // with exactly that name.
            InComeBindingSource.DataSource = this.dtHotelRelieve4EmployeeCurrentWorkInCome;
            ReportViewerProperty("RelieveDetails4EmployeeInCome.rdlc", "本班营业收入", this.InComeBindingSource, "Obneza_HsHotelDAL_HotelDAL_Hotel_Relieve4EmployeeCurrentWorkInComeDataTable", rvPrintCurrentInCome);
            #endregion

            #region 本班退款
            ReturnBindingSource.DataSource = this.dtHotelRelieve4EmployeeCurrentWorkReturn;
            ReportViewerProperty("RelieveDetails4EmployeeReturnMoney.rdlc", "本班退款", this.ReturnBindingSource, "Obneza_HsHotelDAL_HotelDAL_Hotel_Relieve4EmployeeCurrentWorkInComeDataTable", rvPrintReturnMoney);
            #endregion

            #region 本班结账
            CheckOutBindingSource.DataSource = this.dtHotelRelieve4EmployeeCurrentWorkCheckOut;
            ReportViewerProperty("RelieveDetails4EmployeeCheckOut.rdlc", "本班结账", this.CheckOutBindingSource, "Obneza_HsHotelDAL_HotelDAL_Hotel_Relieve4EmployeeCurrentWorkInComeDataTable", rvPrintCheckout);
            #endregion
        }

        //取消按钮
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The form closes without returning any result.
            this.Close();
        }
        
        #endregion

        #region 打印
        /// <summary>
        /// 打印报表设置
        /// </summary>
        /// <param name="sourceValue"></param>
        private void ReportViewerProperty(string reportPath, string viewName, object sourceValue, string datasettable, Microsoft.Reporting.WinForms.ReportViewer rvPrint)
        {
            // If a LocalReports folder exists under the application base directory, reports are
            // read from inside it. For example, RelieveDetails4EmployeeInCome.rdlc resolves to the
            // base directory plus
            // LocalReports\HotelBusinessReports\RelieveDetails4EmployeeInCome.rdlc, and otherwise
            // to HotelBusinessReports\RelieveDetails4EmployeeInCome.rdlc.
            ReportPath = @"\LocalReports\";
            if (!System.IO.Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + ReportPath))
            {
                ReportPath = @"HotelBusinessReports\" + reportPath;
            }
            else
            {
                ReportPath = @"LocalReports\HotelBusinessReports\" + reportPath;
            }
            DataSetTable = datasettable;
            this.bsource = sourceValue;

            // Clearing first keeps a repeated call from leaving an older data source attached
            // alongside the new one.
            rvPrint.LocalReport.DataSources.Clear();
            // A BindingSource is unwrapped to its underlying DataTable, and the cast requires that
            // DataSource to be a DataTable. Any other value is passed to the report as it is.
            if (sourceValue is BindingSource)
            {
                DataTable dt;
                BindingSource bSource = (BindingSource)sourceValue;
                dt = (DataTable)bSource.DataSource;
                this.rSource = new Microsoft.Reporting.WinForms.ReportDataSource(this.DataSetTable, dt);
            }
            else
            {
                this.rSource = new Microsoft.Reporting.WinForms.ReportDataSource(this.DataSetTable, this.bsource);
            }

            rvPrint.LocalReport.DataSources.Add(this.rSource);
            rvPrint.Clear();
            rvPrint.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            // The report path is set before setRepParameters runs, because SetParameters works
            // against the loaded report definition.
            rvPrint.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + ReportPath;
            rvPrint.ShowParameterPrompts = true;
            rvPrint.ShowPromptAreaButton = true;
            setRepParameters(rvPrint);
            rvPrint.RefreshReport();
        }
        /// <summary>
        /// 报表参数
        /// </summary>
        /// <param name="rvPrint"></param>
        private void setRepParameters(Microsoft.Reporting.WinForms.ReportViewer rvPrint)
        {
            // Each key/value entry becomes one string ReportParameter, so every key must match a
            // parameter name declared in the .rdlc.
            Dictionary<string, string> repParam = repParameters;
            List<Microsoft.Reporting.WinForms.ReportParameter> param = new List<Microsoft.Reporting.WinForms.ReportParameter>();

            foreach (KeyValuePair<string, string> de in repParam)
            {
                param.Add(new Microsoft.Reporting.WinForms.ReportParameter(de.Key, de.Value));
            }
            rvPrint.LocalReport.SetParameters(param);
        }
        #endregion

    }
}
