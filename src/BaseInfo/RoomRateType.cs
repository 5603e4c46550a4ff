/*
 * Reads room rate types and their rates from the database through DbHelper, and finds the rate
 * type assigned to a company, customer or club card type. RoomRateType's queries return typed
 * tables. Its GetRoomRate looks up the configured rate and falls back to the room type's rack
 * rate; the date overload just forwards to it. The RoomRateTypeApply subclasses differ only in the
 * ApplyType key they pass to one shared lookup in hotel_roomratetypeapply. GetRoomRateType leaves
 * the assignment's validity window in the public beginTime and endTime fields, so callers read
 * those fields after the call on the same instance.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房价类：房价类列表与各房型的房价
    /// </summary>
    public class RoomRateType
    {
        /// <summary>
        /// 所有房价类
        /// </summary>
        public CommonInfo4HotelDataSet.RoomRateTypesDataTable GetRoomRates()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomRateTypesDataTable(), "select * from roomratetypes order by no");
        }

        /// <summary>
        /// 按 Id 取房价类
        /// </summary>
        public CommonInfo4HotelDataSet.RoomRateTypesDataTable GetRoomRateTypes(Guid id)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomRateTypesDataTable(), "select * from roomratetypes where id = @p0", id);
        }

        /// <summary>
        /// 客户专用的房价类：给了协议单位、常客或会员卡类别的房价类（散客的房价类列表中不列，
        /// 只对所给的客户可选）
        /// </summary>
        public CommonInfo4HotelDataSet.RoomRateTypesDataTable GetRoomRateTypes4Customer()
        {
            // The EXISTS subquery lists a type once even when several companies, customers or card
            // types share it; a join would repeat the type once per assignment.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomRateTypesDataTable(),
                "select * from roomratetypes t where exists (select 1 from hotel_roomratetypeapply a where a.roomratetypeid = t.id) order by no");
        }

        /// <summary>
        /// 房价类下各房间的房价
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomRateDataTable GetRates(Guid roomRateTypeId)
        {
            // Returns one row per room from the v_roomrate view, ordered by room number.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomRateDataTable(), "select * from v_roomrate where roomratetypeid = @p0 order by roomno", roomRateTypeId);
        }

        /// <summary>
        /// 房价类下某房型的房价设置
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomRateDataTable GetRoomRateSetting(Guid roomRateTypeId, Guid roomTypeId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomRateDataTable(),
                "select * from v_roomrate where roomratetypeid = @p0 and roomtypeid = @p1 order by roomno", roomRateTypeId, roomTypeId);
        }

        /// <summary>
        /// 房价类下某房型的房价；该房价类没有此房型的房价时取房型的门市价
        /// </summary>
        public decimal GetRoomRate(Guid roomRateTypeId, Guid roomTypeId)
        {
            // A missing roomrates row for the pair comes back as null and triggers the fallback.
            // For example, if type A has no entry for room type B and B's rackrate is 388, the
            // method returns 388.
            object rate = DbHelper.Scalar("select rate from roomrates where roomratetypeid = @p0 and roomtypeid = @p1", roomRateTypeId, roomTypeId);
            if (rate == null)
            {
                rate = DbHelper.Scalar("select rackrate from roomtypes where id = @p0", roomTypeId);
            }
            // If the room type is also missing, the result is 0. Callers cannot tell this apart
            // from a configured zero rate.
            return rate == null ? 0m : Convert.ToDecimal(rate);
        }

        /// <summary>
        /// 某日的房价（房价不分日期存放，与 GetRoomRate(房价类, 房型) 相同）
        /// </summary>
        public decimal GetRoomRate(Guid roomRateTypeId, Guid roomTypeId, DateTime date)
        {
            // The date is ignored, so every day gets the same rate for the pair.
            return GetRoomRate(roomRateTypeId, roomTypeId);
        }
    }

    /// <summary>
    /// 适用对象的房价类（协议单位、常客、会员卡类别各自专用的房价类及其有效期）
    /// </summary>
    public abstract class RoomRateTypeApply
    {
        /// <summary>
        /// 专用房价类的生效时间（无专用房价类时为 DateTime.MaxValue，期间判断不成立）
        /// </summary>
        public DateTime beginTime = DateTime.MaxValue;

        /// <summary>
        /// 专用房价类的失效时间
        /// </summary>
        public DateTime endTime = DateTime.MinValue;

        /// <summary>
        /// 适用对象类别（hotel_roomratetypeapply.ApplyType）
        /// </summary>
        protected abstract string ApplyType { get; }

        /// <summary>
        /// 取对象专用的房价类（没有时为 null），并记下其有效期
        /// </summary>
        public CommonInfo4HotelDataSet.RoomRateTypesRow GetRoomRateType(Guid applyId)
        {
            // Resetting first means that after a null return the window is the never-valid pair
            // again, not the window left over from an earlier call.
            beginTime = DateTime.MaxValue;
            endTime = DateTime.MinValue;
            System.Data.DataTable apply = DbHelper.Fill(new System.Data.DataTable(),
                "select roomratetypeid, begintime, endtime from hotel_roomratetypeapply where applytype = @p0 and applyid = @p1", ApplyType, applyId);
            // Only the first matching assignment row is used. There is no ORDER BY, so if several
            // rows match, the database order decides which one wins.
            if (apply.Rows.Count == 0)
            {
                return null;
            }
            CommonInfo4HotelDataSet.RoomRateTypesDataTable table = DbHelper.Fill(new CommonInfo4HotelDataSet.RoomRateTypesDataTable(),
                "select * from roomratetypes where id = @p0", apply.Rows[0]["roomratetypeid"]);
            // An assignment that points at a rate type no longer in roomratetypes gives null, and
            // beginTime and endTime stay at the reset values.
            if (table.Count == 0)
            {
                return null;
            }
            // Null begintime becomes MinValue and null endtime becomes MaxValue, so an open end
            // counts as unbounded. An assignment with both columns null is valid at every time.
            beginTime = apply.Rows[0]["begintime"] == DBNull.Value ? DateTime.MinValue : (DateTime)apply.Rows[0]["begintime"];
            endTime = apply.Rows[0]["endtime"] == DBNull.Value ? DateTime.MaxValue : (DateTime)apply.Rows[0]["endtime"];
            return table[0];
        }
    }

    /// <summary>
    /// 协议单位的房价类
    /// </summary>
    public class RoomRateTypeApply2Company : RoomRateTypeApply
    {
        /// <summary>
        /// 当前协议单位
        /// </summary>
        public CustomersRelationsDataSet.CompaniesRow CompaniesRow;

        /// <summary>
        /// 适用对象类别
        /// </summary>
        protected override string ApplyType { get { return "Company"; } }
    }

    /// <summary>
    /// 常客的房价类
    /// </summary>
    public class RoomRateTypeApply2Customer : RoomRateTypeApply
    {
        /// <summary>
        /// 当前常客
        /// </summary>
        public CustomersRelationsDataSet.CustomersRow CustomerRow;

        /// <summary>
        /// 适用对象类别
        /// </summary>
        protected override string ApplyType { get { return "Customer"; } }
    }

    /// <summary>
    /// 会员卡类别的房价类
    /// </summary>
    public class RoomRateTypeApply2ClubCardType : RoomRateTypeApply
    {
        /// <summary>
        /// 适用对象类别
        /// </summary>
        protected override string ApplyType { get { return "ClubCardType"; } }
    }
}
