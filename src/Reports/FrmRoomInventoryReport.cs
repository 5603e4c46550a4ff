/*
 * Builds the room status report: it reads one row per room from v_roominventory, ordered by room
 * number. It then hands that table, the operator name and the form title to the viewer that
 * FrmBasicViewer provides.
 */
using System.Data;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态报表（房间盘点单）：各房间的当前状况
    /// </summary>
    public class FrmRoomInventoryReport : FrmBasicViewer
    {
        public FrmRoomInventoryReport()
        {
            this.ShowIcon = false;
            this.Text = "房态报表";
        }

        /// <summary>
        /// 各房间的当前状况（房号顺序）
        /// </summary>
        public DataTable GetRoomInventory()
        {
            // The DataTable name matches the V_RoomInventory part of the data source name used in
            // ShowViewer.
            return DbHelper.Fill(new DataTable("V_RoomInventory"),
                "select roomno, roomtypename, buildingname, onfloor, roomstatus, guestname, groupname, arrivaldate, departuredate, roomrate, rackrate" +
                " from v_roominventory order by roomno");
        }

        /// <summary>
        /// 显示报表 reportName（HotelBusinessReports\reportName.rdlc）
        /// </summary>
        public void ShowViewer(string reportName)
        {
            // The parameters are added before PrintViews; the operator is passed as an empty
            // string when nobody is logged on.
            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator == null ? string.Empty : HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("ReportName", this.Text);
            // The data source name must match the dataset name inside the .rdlc file; the report
            // path is relative to the working directory.
            PrintViews(@"HotelBusinessReports\" + reportName + ".rdlc", this.Text, GetRoomInventory(), "CommonInfo4HotelDataSet_V_RoomInventory");
        }
    }
}
