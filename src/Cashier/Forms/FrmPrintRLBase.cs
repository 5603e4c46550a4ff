using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using grproLib;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 单据打印窗体的基类：派生窗体取出单据的数据，交给报表（模板、数据、参数），预览并打印。
    /// 打印后返回 OK，取消返回 Cancel，取数失败返回 Abort。
    /// </summary>
    public partial class FrmPrintRLBase : Form
    {
        /// <summary>
        /// 报表
        /// </summary>
        protected GridppReport mReport = new GridppReport();

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmPrintRLBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 派生窗体装载单据：模板、数据、参数
        /// </summary>
        protected virtual bool LoadReport()
        {
            return false;
        }

        /// <summary>
        /// 报表模板（报表目录下的 .grf）与数据（以 SQL 查出）
        /// </summary>
        protected void SetReport(string templateName, string sql, params object[] args)
        {
            mReport = new GridppReport();
            mReport.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HsHotelEnvironment.ReportsPath, templateName));
            DataTable table = DbHelper.Fill(new DataTable("Table"), sql, args);
            DataSet data = new DataSet("NewDataSet");
            data.Tables.Add(table);
            mReport.LoadDataFromXML(data.GetXml());
        }

        /// <summary>
        /// 报表参数
        /// </summary>
        protected void SetParameter(string name, object value)
        {
            mReport.ParameterByName(name).AsString = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        private void FrmPrintRLBase_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            bool loaded;
            try
            {
                loaded = LoadReport();
            }
            catch (Exception ex)
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("获取单据数据失败！" + ex.Message);
                loaded = false;
            }
            if (!loaded)
            {
                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }
            this.axGRPrintViewer1.Report = mReport;
            this.axGRPrintViewer1.Start();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.axGRPrintViewer1.Print(false);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
