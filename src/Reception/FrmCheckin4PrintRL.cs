using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using grproLib;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 打印入住登记单：各房的登记（房号、客人、房类、房价、抵离时间）与押金（金额、大写、付款方式、卡号），
    /// 用报表目录下的“入住登记单.grf”模板预览并打印
    /// </summary>
    public partial class FrmCheckin4PrintRL : Form
    {
        private GridppReport mReport = new GridppReportClass();

        public FrmCheckin4PrintRL()
        {
            InitializeComponent();
            // Empty strings, not nulls, so the report parameters always receive text.
            IListV_RegistrationGuests = new List<CheckInDataSet.V_RegistrationGuestsRow>();
            Money = "";
            UpperMoney = "";
            ChargePaymentName = "";
            CardNo = "";
        }

        /// <summary>
        /// 要打印的登记行（每房一行或每客一行）
        /// </summary>
        public IList<CheckInDataSet.V_RegistrationGuestsRow> IListV_RegistrationGuests { get; set; }

        /// <summary>
        /// 押金金额
        /// </summary>
        public string Money { get; set; }

        /// <summary>
        /// 押金金额大写
        /// </summary>
        public string UpperMoney { get; set; }

        /// <summary>
        /// 押金付款方式
        /// </summary>
        public string ChargePaymentName { get; set; }

        /// <summary>
        /// 押金的卡号（信用卡预授权等）
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 是否在登记单上显示押金
        /// </summary>
        public bool IsDisplayDeposit { get; set; }

        /// <summary>
        /// 主账号
        /// </summary>
        public Guid MasterFolioId { get; set; }

        private void FrmCheckin4PrintRL_Load(object sender, EventArgs e)
        {
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HsHotelEnvironment.ReportsPath, "入住登记单.grf");
            // If the template is missing, only a message is shown and loading carries on.
            if (!mReport.LoadFromFile(template))
            {
                HshotelMessage.DeleteFaltMessage("找不到入住登记单模板：" + template);
            }
            // The template binds to the XML of the "Checkin" DataSet, so table and column names
            // must stay as they are.
            mReport.LoadDataFromXML(BuildData().GetXml());
            mReport.ParameterByName("MasterFolioId").AsString = MasterFolioId.ToString();
            // When the deposit is hidden, each parameter is blanked explicitly rather than left at
            // the template's value.
            mReport.ParameterByName("Money").AsString = IsDisplayDeposit ? Money : "";
            mReport.ParameterByName("UpperMoney").AsString = IsDisplayDeposit ? UpperMoney : "";
            mReport.ParameterByName("ChargePaymentName").AsString = IsDisplayDeposit ? ChargePaymentName : "";
            mReport.ParameterByName("CardNo").AsString = IsDisplayDeposit ? CardNo : "";
            mReport.ParameterByName("Operator").AsString = HsHotelEnvironment.CurrentOperator == null ? "" : HsHotelEnvironment.CurrentOperator.EmployeeName;
            axGRPrintViewer.Report = mReport;
            axGRPrintViewer.Start();
        }

        /// <summary>
        /// 报表数据：登记行表
        /// </summary>
        private DataSet BuildData()
        {
            CheckInDataSet.V_RegistrationGuestsDataTable table = new CheckInDataSet.V_RegistrationGuestsDataTable();
            foreach (CheckInDataSet.V_RegistrationGuestsRow row in IListV_RegistrationGuests)
            {
                // 散客入住新建的登记行不在表中（ImportRow 不收这样的行），按列取值
                DataRow added = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    // The value is taken by column name, so each source row must carry every
                    // column of the view table, or the indexer throws.
                    added[column] = row[column.ColumnName];
                }
                table.Rows.Add(added);
            }
            // Photo is dropped only after the rows are copied, so it is left out of the XML handed
            // to the report.
            table.Columns.Remove("Photo");
            DataSet data = new DataSet("Checkin");
            data.Tables.Add(table);
            return data;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            axGRPrintViewer.Print(true);
        }
    }
}
