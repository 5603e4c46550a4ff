/*
 * Edits rooms on the shared list-editing form. The room type and building columns are lookups
 * filled from their own tables when DefineColumns runs. Every new row gets a starting status
 * through InitNewRow, and the base form does the loading and saving.
 */
using System.Data;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 房间设置：房间（房号、房类、楼座、楼层、电话）的增加、修改、删除
    /// </summary>
    public class FrmRoom : FrmBaseDataList
    {
        public FrmRoom()
        {
            Text = "房间";
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.RoomsDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from rooms order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "房号", true);
            AddColumn("RoomName", "房间名称");
            // Stores the room type Id and shows RoomTypeName. The building lookup below works the
            // same way with BuildingName.
            AddLookupColumn("RoomTypeId", "房类", DbHelper.Fill(new CommonInfo4HotelDataSet.RoomTypesDataTable(), "select * from roomtypes order by no"), "Id", "RoomTypeName", true);
            AddLookupColumn("BuildingId", "楼座", DbHelper.Fill(new CommonInfo4HotelDataSet.BuildingsDataTable(), "select * from buildings order by no"), "Id", "BuildingName", true);
            AddColumn("OnFloor", "楼层", true);
            AddColumn("BedStyle", "床型");
            AddColumn("OutsidePhone", "外线电话");
            AddColumn("interPhone", "分机");
            AddColumn("Description", "说明");
            SetUniqueColumn("No");
        }

        /// <summary>
        /// 新房间为空净房
        /// </summary>
        protected override void InitNewRow(DataRow row)
        {
            // The base initialisation runs first, so the VC status set next overrides anything the
            // base may have put in Status.
            base.InitNewRow(row);
            ((CommonInfo4HotelDataSet.RoomsRow)row).Status = (int)EnumRoomStatus.VC;
        }
    }
}
