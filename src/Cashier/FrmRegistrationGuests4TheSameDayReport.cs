/*
 * Fills the building and room-type pickers on load. On each search it turns the picker and
 * room-number text into filter strings kept in fields, where "%" means no filter. ShowViewer then
 * passes the chosen date and these filters to GetRegistrationGuests4TheSameDay, binds the returned
 * table to bindingSource and hands an .rdlc report path, title and data source name to the base
 * class's print methods. ShowViewer only reads the fields, so btnSearch_Click must set them before
 * calling it.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;
using System.Data.Common;
using Microsoft.Reporting.WinForms;


/// <summary>
/// 当日抵店当日离店客人
/// </summary>
namespace Obneza.Hotel.Cashier
{
    

    public partial class FrmRegistrationGuests4TheSameDayReport : FrmReportBase
    {

        public FrmRegistrationGuests4TheSameDayReport()
        {
            InitializeComponent();
            isRvPrint = true;
        }

        private DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable m_registrationGuests4TheSameDay4ReportDT = new DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable();
        private SellersScore4Reports m_SellersScore4ReportsTA = new SellersScore4Reports();
       
        private DateTime begintime = DateTime.Today;
        /// <summary>
        /// Filter values default to "%" until a search replaces them.
        /// </summary>
        private string mBuildingNo = "%";      
        private string mRoomTypeNo = "%";   
        private string mRoomNo = "%";

        private DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable m_ufnGetQueryRoomTypeDT = new DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable();
        private DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable m_ufnGetQueryBuildIngDT = new DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable();

        private Building m_Building = new Building();
        private RoomType m_RoomType = new RoomType();

        /// <summary>
        /// 是否查看报表标志
        /// </summary>
        private bool m_showViewer = true;

        private void FrmRegistrationGuests4TheSameDayReport_Load(object sender, EventArgs e)
        {
            // The binding sources are repointed at these live tables so the list text boxes search
            // real building and room-type rows.
            m_ufnGetQueryRoomTypeDT = m_RoomType.GetufnGetQueryRoomType();
            m_ufnGetQueryBuildIngDT = m_Building.ufnGetQueryBuilding();

            BuildIngBindingSource.DataSource = m_ufnGetQueryBuildIngDT;
            RoomTypeBindingSource.DataSource = m_ufnGetQueryRoomTypeDT;

            this.CancelButton = this.btnExit;

            this.WindowState = FormWindowState.Maximized;

            // Starts both pickers at "全部", which btnSearch_Click maps to the "%" filter.
            this.txtlistBuildingName.textBox.Text = "全部";
            this.txtlistRoomType.textBox.Text = "全部";
        }

        /// <summary>
        /// 生成报表
        /// </summary>
        /// <param name="reportString">报表模版</param>
        public void ShowViewer(string reportString)
        {
            // Uses the date and filters last stored by btnSearch_Click; the final argument is
            // always the fixed "%".
            m_registrationGuests4TheSameDay4ReportDT = m_SellersScore4ReportsTA.GetRegistrationGuests4TheSameDay(begintime, mRoomTypeNo, mBuildingNo, mRoomNo, "%");           

            bindingSource.DataSource = m_registrationGuests4TheSameDay4ReportDT;

            this.Text = "当日抵店当日离店客人";
            string mPrintTitle = string.Empty;
            const string sLocalPath = "HotelBusinessReports\\";

            // Clearing before adding keeps parameters from an earlier search from carrying over
            // into this report.
            repParameters.Clear(); 

            base.AddRepParameter("operator", Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeName);
            base.AddRepParameter("param0", string.Empty);
            base.AddRepParameter("param1",string.Empty);
            base.AddRepParameter("TalvozoName", Obneza.Common.HsHotelEnvironment.HotelBaseInfo.HotelName);

            string sReportFileName;
            //报表文件名称
            sReportFileName = sLocalPath + reportString + ".rdlc";

            //报表标题
            mPrintTitle = this.Text;

            // btnSearch_Click sets this flag to false before calling ShowViewer, so searches
            // always take the PrintViewQuery branch.
            if (m_showViewer)
            {
                this.PrintViews(sReportFileName, mPrintTitle, bindingSource, "DS4HotelBusinessDataSet_RegistrationGuests4TheSameDay4Report");
            }
            else
            {
                this.PrintViewQuery(sReportFileName, mPrintTitle, bindingSource, "DS4HotelBusinessDataSet_RegistrationGuests4TheSameDay4Report");
            }
        }
        #region 事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            m_showViewer = false;

            // Keeps only the date part, dropping any time of day.
            this.begintime = this.dtpBegintime.Value.Date;
                       
            // Both an empty box and "全部" mean no room-type filter.
            if (this.txtlistRoomType.textBox.Text == "" || this.txtlistRoomType.textBox.Text == "全部")
            {
                this.mRoomTypeNo = "%";
            }
            else
            {
                // Uses the displayed text as a prefix, so "A" becomes "A%".
                this.mRoomTypeNo = this.txtlistRoomType.textBox.Text + "%";
            }

            if (this.txtlistBuildingName.textBox.Text == "" || this.txtlistBuildingName.textBox.Text == "全部")
            {
                this.mBuildingNo = "%";
            }
            else
            {
                this.mBuildingNo = this.txtlistBuildingName.textBox.Text + "%";
            }

            // Reads Text on txtRoomNo directly, while the two pickers read their inner textBox.
            if(this.txtRoomNo.Text == "")
            {
                this.mRoomNo = "%";
            }
            else
            {
                // The room number is passed exactly as typed, with no "%" appended.
                this.mRoomNo = this.txtRoomNo.Text;
            }

            this.ShowViewer("RegistrationGuests4TheSameDay");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
