/*
 * Shows a report of guest arrivals for one business day, filtered by room number, building and
 * room type. btnSearch_Click reads the date and filters into fields, using '%' for any filter left
 * blank or set to 全部, and then calls ShowViewer. ShowViewer loads the daily carry-over log and
 * turns the date into a begin and end time through GetBuesinessDateBeginTimeOrEndTime. It then
 * queries arrivals in that window, binds the rows and report parameters, and hands them to the
 * base form's viewer methods. The Load handler fills the building and room-type lookup tables that
 * the two pickers search.
 */
namespace Obneza.Hotel
{
    using System;
    using System.Windows.Forms;
    using Obneza.Common;
    using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;
    using Obneza.Generic;

    public partial class FrmReportTodayArrivate : FrmReportBase
    {
        /// <summary>
        /// Only day.Date is read; each search replaces it with the picker's date.
        /// </summary>
        private DateTime day = HsHotelEnvironment.GetServerDatetime();
        private SellersScore4Reports m_SellersScore4ReportsTA = new SellersScore4Reports();
        private BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// btnSearch_Click sets this to false before it calls ShowViewer, so searches take the
        /// PrintViewQuery branch.
        /// </summary>
        private bool m_showViewer = true;
        private string mRoomNo = "%";
        private DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable mUfnGetQueryRoomTypeDT = new DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable();
        private DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable mUfnGetQueryBuildIngDT = new DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable();
        private DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable dtVAllRegistrationGuests = new DS4HotelBusinessDataSet.V_ALLRegistrationGuestsDataTable();
        private Building m_Building = new Building();
        private RoomType m_RoomType = new RoomType();
        private string mBuildingNo = "%";
        private string mRoomTypeNo = "%";
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        private SellersScore4Reports businessReports = new SellersScore4Reports();
        private DS4HotelBusinessDataSet.V_LogDailyCarryOverDataTable dtVLogDailyCarryOver = new DS4HotelBusinessDataSet.V_LogDailyCarryOverDataTable();

        public FrmReportTodayArrivate()
        {
            this.InitializeComponent();
            this.isRvPrint = true;
        }

        public void ShowViewer(string reportString)
        {
            // This has to run before the two lookups below, because they read dtVLogDailyCarryOver
            // to map the date to times.
            this.dtVLogDailyCarryOver = this.businessReports.GetV_LogDailyCarryOver();
            DateTime businessBegin = this.GetBuesinessDateBeginTimeOrEndTime(Convert.ToDateTime(this.day.Date), true);
            DateTime businessEnd = this.GetBuesinessDateBeginTimeOrEndTime(Convert.ToDateTime(this.day.Date), false);

            // The filter fields go in as the last search set them, with '%' for an unused filter;
            // the last argument is fixed at '%'.
            this.dtVAllRegistrationGuests = this.businessReports.GetTodayArrivate(businessBegin, businessEnd,
                this.mRoomTypeNo,
                this.mBuildingNo,
                this.mRoomNo, "%");

            this.bindingSource.DataSource = this.dtVAllRegistrationGuests;
            this.rvPrint.Visible = true;
            this.Text = "今日已抵";
            string strTitle = string.Empty;
            string repPath = "HotelBusinessReports\\";

            // The parameters are rebuilt from empty on every call, so those from an earlier search
            // are not carried over.
            this.repParameters.Clear();
            this.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            this.AddRepParameter("param0", "");
            this.AddRepParameter("param1", "");
            this.AddRepParameter("HshotelName", HsHotelEnvironment.HotelBaseInfo.HotelName);
            // For example, reportString 'TodayArrivate' gives
            // HotelBusinessReports\TodayArrivate.rdlc.
            repPath = repPath + reportString + ".rdlc";
            strTitle = this.Text;
            if (this.m_showViewer)
            {
                // Both branches pass the same data source name; only the base method called
                // differs, and only this branch refreshes rvPrint.
                this.PrintViews(repPath, strTitle, this.bindingSource, "Obneza_HsHotelDAL_HotelDAL_HotelLocalReports_V_ALLRegistrationGuestsDataTable");
                this.rvPrint.RefreshReport();
            }
            else
            {
                this.PrintViewQuery(repPath, strTitle, this.bindingSource, "Obneza_HsHotelDAL_HotelDAL_HotelLocalReports_V_ALLRegistrationGuestsDataTable");
            }
        }

        #region 事件---

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.day = this.dtpBegintime.Value.Date;//获取日期
            this.m_showViewer = false;
            // A blank or all-space room number means any room.
            if (this.txtRoomNo.Text.Trim().Length == 0)
            {
                mRoomNo = "%";
            }
            else
            {
                mRoomNo =this.txtRoomNo.Text.Trim();
            }
            // The picker's ReturnstringId is used only when a specific building is shown; the
            // picker is set up to return the No column.
            if (((this.txtlistBuildingName.textBox.Text == "") || (this.txtlistBuildingName.textBox.Text == "全部")))
            {
                this.mBuildingNo = "%";
            }
            else
            {
                this.mBuildingNo = this.txtlistBuildingName.ReturnstringId.ToString();
            }
            if ((this.txtlistRoomType.textBox.Text == "") || (this.txtlistRoomType.textBox.Text == "全部"))
            {
                this.mRoomTypeNo = "%";
            }
            else
            {
                // Unlike the building filter, this uses the displayed text with '%' appended, so a
                // shown name 'Suite' gives 'Suite%'.
                this.mRoomTypeNo = this.txtlistRoomType.textBox.Text + "%";
            } 
            this.ShowViewer("TodayArrivate");            
        }

        #endregion

        #region 初始化---
        private void FrmReportTodayArrivate_Load(object sender, EventArgs e)
        {
            //初始化数据到绑定对象
            mUfnGetQueryRoomTypeDT =  m_RoomType.GetufnGetQueryRoomType();
            mUfnGetQueryBuildIngDT = m_Building.ufnGetQueryBuilding();
            BuildIngBindingSource.DataSource = mUfnGetQueryBuildIngDT;
            RoomTypeBindingSource.DataSource = mUfnGetQueryRoomTypeDT;
            this.txtlistBuildingName.ShowList = false;
            this.txtlistRoomType.ShowList = false;
            // Setting both pickers to 全部 makes a search without edits send '%' for both building
            // and room type.
            this.txtlistRoomType.textBox.Text = "全部";
            this.txtlistBuildingName.textBox.Text = "全部";
          
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;
        }

        #endregion

        #region 获取营业相关时间---
        /// <summary>
        /// 获取营业日开始或结束时间
        /// </summary> 
        /// <returns></returns>
        private DateTime GetBuesinessDateBeginTimeOrEndTime(DateTime BuessinessDate, bool isBeginOrEndTime)
        {
            DateTime beginOrEndTime = HsHotelEnvironment.GetServerDatetime();
            bool isFindBussnessDate = false;
            if (isBeginOrEndTime)
            {
                if (this.dtVLogDailyCarryOver.Rows.Count == 0)
                {
                    // With no carry-over rows, the window opens at this fixed date, and the
                    // end-time call returns the current server time.
                    beginOrEndTime = Convert.ToDateTime("1977-10-19 00:00:00");
                }
                else
                {
                    // The first row whose fiscal date equals the requested date supplies the
                    // BeginTime.
                    foreach (DS4HotelBusinessDataSet.V_LogDailyCarryOverRow row in this.dtVLogDailyCarryOver)
                    {
                        if (row.CarryOverFiscalDate == BuessinessDate)
                        {
                            beginOrEndTime = row.BeginTime;
                            isFindBussnessDate = true;
                            break;
                        }
                    }
                    if (!isFindBussnessDate)
                    {
                        // If no row matches, a date before the last row's fiscal date starts at
                        // the first row's BeginTime, and any other date starts at the last row's
                        // EndTime. For example, with rows for days 1 to 5 in that order, asking
                        // for day 6 begins at day 5's EndTime, and the end lookup, which also
                        // finds no row, returns the server time.
                        if (BuessinessDate < this.dtVLogDailyCarryOver[this.dtVLogDailyCarryOver.Rows.Count - 1].CarryOverFiscalDate)
                        {
                            beginOrEndTime = this.dtVLogDailyCarryOver[0].BeginTime;
                        }
                        else
                        {
                            beginOrEndTime = this.dtVLogDailyCarryOver[this.dtVLogDailyCarryOver.Rows.Count - 1].EndTime;
                        }
                    }
                }
            }
            else
            {
                if (this.dtVLogDailyCarryOver.Rows.Count == 0)
                {
                    beginOrEndTime = HsHotelEnvironment.GetServerDatetime();
                }
                else
                {
                    foreach (DS4HotelBusinessDataSet.V_LogDailyCarryOverRow row in this.dtVLogDailyCarryOver)
                    {
                        if (row.CarryOverFiscalDate == BuessinessDate)
                        {
                            beginOrEndTime = row.EndTime;
                            isFindBussnessDate = true;
                            break;
                        }
                    }
                    // A date with no carry-over row ends at the current server time.
                    if (!isFindBussnessDate)
                    {
                        beginOrEndTime = HsHotelEnvironment.GetServerDatetime();
                    }
                }
            }
            return beginOrEndTime;
        }
        #endregion
    }
}
