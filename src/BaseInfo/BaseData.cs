/*
 * Wraps the hotel's base-data tables (buildings, charges and charge types, discount reasons, tips,
 * room-to-department assignments and more) in stateless classes. Most methods run one SQL
 * statement through DbHelper and return a new typed DataTable, so every call reads the database
 * afresh and nothing is kept between calls. Reads sort by each table's number column, and nullable
 * flag columns are folded with coalesce so that a null flag takes a fixed default. Writes go
 * through DbHelper.Update for edited tables, or through DbHelper.Execute for the department room
 * assignment. IsDayBreakByRoomNo reads no table; it compares times against the server clock.
 */
using System;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel
{
    /// <summary>
    /// 楼栋
    /// </summary>
    public class Building
    {
        /// <summary>
        /// 所有楼栋
        /// </summary>
        public CommonInfo4HotelDataSet.BuildingsDataTable GetBuildings()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.BuildingsDataTable(), "select * from buildings order by no");
        }

        /// <summary>
        /// 查询用的楼栋列表
        /// </summary>
        public DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable ufnGetQueryBuilding()
        {
            return DbHelper.Fill(new DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable(), "select * from ufngetquerybuilding()");
        }
    }

    /// <summary>
    /// 消费类别
    /// </summary>
    public class ChargeType
    {
        /// <summary>
        /// 所有消费类别
        /// </summary>
        public AccountDataSet.ChargeTypesDataTable GetAllChargeTypes()
        {
            return DbHelper.Fill(new AccountDataSet.ChargeTypesDataTable(), "select * from chargetypes order by no");
        }

        /// <summary>
        /// 消费项目所属的消费类别（无此项目时为 null）
        /// </summary>
        public AccountDataSet.ChargeTypesRow GetAChargeTypeByChargeId(int chargeId)
        {
            // The charge's chargetypeid is joined to chargetypes and chargeId is passed for @p0,
            // so the table holds only the type linked to that charge.
            AccountDataSet.ChargeTypesDataTable table = DbHelper.Fill(new AccountDataSet.ChargeTypesDataTable(),
                "select t.* from chargetypes t join charges c on c.chargetypeid = t.id where c.id = @p0", chargeId);
            // An unknown charge id leaves the table empty and yields null; if the join gave
            // several rows, only the first is returned.
            return table.Count > 0 ? table[0] : null;
        }
    }

    /// <summary>
    /// 消费项目
    /// </summary>
    public class Charge
    {
        /// <summary>
        /// 所有消费项目
        /// </summary>
        public AccountDataSet.ChargesDataTable GetAllCharges()
        {
            return DbHelper.Fill(new AccountDataSet.ChargesDataTable(), "select * from charges order by no");
        }

        /// <summary>
        /// 房务可入账的消费项目（非自动入账的项目，房费类由夜审自动入账）
        /// </summary>
        public AccountDataSet.ChargesDataTable GetCharges4HouseKeeping()
        {
            // A charge whose isautopost is null counts as not auto-posted and is listed; only rows
            // with isautopost true are left out.
            return DbHelper.Fill(new AccountDataSet.ChargesDataTable(), "select * from charges where not coalesce(isautopost, false) order by no");
        }

        /// <summary>
        /// 团体统一付费的消费项目
        /// </summary>
        public AccountDataSet.ChargesDataTable GetChargesPaidByGroup(Guid groupId)
        {
            // Only charges with a setting row for the group qualify. A null ispaidbygroup is taken
            // as true, so such a row still marks the charge as group-paid, while rows with the
            // flag false drop the charge.
            return DbHelper.Fill(new AccountDataSet.ChargesDataTable(),
                "select c.* from charges c join chargespaidbygroup g on g.chargeid = c.id where g.groupid = @p0 and coalesce(g.ispaidbygroup, true) order by c.no", groupId);
        }

        /// <summary>
        /// 团体设定的统一付费项目
        /// </summary>
        public AccountDataSet.ChargesPaidByGroupDataTable GetChargeItemByGroupId(Guid groupId)
        {
            // Unlike GetChargesPaidByGroup, this returns every setting row of the group whatever
            // its ispaidbygroup value, as chargespaidbygroup rows rather than charge rows.
            return DbHelper.Fill(new AccountDataSet.ChargesPaidByGroupDataTable(), "select * from chargespaidbygroup where groupid = @p0", groupId);
        }

        /// <summary>
        /// 从抵店时间到现在是否已过夜：启用过夜时段时，抵店后经过某天的过夜开始时刻即算过夜；
        /// 未启用时，抵店日早于今天即算过夜
        /// </summary>
        public bool IsDayBreakByRoomNo(bool isDayBreak, DateTime beginDate, DateTime endDate, DateTime arrivalDate)
        {
            // The server clock, not the local one, is the reference for now in both branches.
            DateTime now = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
            // Without an overnight window only the calendar dates count: an arrival at 23:59
            // yesterday checked at 00:01 today is already overnight.
            if (!isDayBreak)
            {
                return arrivalDate.Date < now.Date;
            }
            // The first overnight moment is the window's start time on the arrival date. With a
            // 20:00 start and an arrival at 15:00 on day D it is D 20:00, so a check at D 20:30
            // returns true.
            DateTime firstBreak = arrivalDate.Date + beginDate.TimeOfDay;
            // An arrival exactly at the start time is not later than it, so the moment stays on
            // the arrival day and counts at once. An arrival at 21:00 on D moves it to D+1 20:00,
            // and a check at D+1 19:00 returns false.
            if (firstBreak < arrivalDate)
            {
                // 在过夜时段内抵店（开始时刻之后、结束时刻之前）不算过夜：从下一个开始时刻算起
                firstBreak = firstBreak.AddDays(1);
            }
            // Reaching the moment exactly already counts as overnight.
            return firstBreak <= now;
        }
    }

    /// <summary>
    /// 房价折扣原因
    /// </summary>
    public class RoomRateDiscountReason
    {
        /// <summary>
        /// 所有房价折扣原因
        /// </summary>
        public CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable GetRoomRateDiscountReason()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable(), "select * from roomratediscountreasons order by no");
        }
    }

    /// <summary>
    /// 团体类别
    /// </summary>
    public class GroupCategory
    {
        /// <summary>
        /// 所有团体类别
        /// </summary>
        public GroupDataSet.GroupCategoriesDataTable GetGroupCategories()
        {
            return DbHelper.Fill(new GroupDataSet.GroupCategoriesDataTable(), "select * from groupcategories order by no");
        }
    }

    /// <summary>
    /// 佣金类别
    /// </summary>
    public class CommissionType
    {
        /// <summary>
        /// 所有佣金类别
        /// </summary>
        public CommissionDataSet.CommissionTypeDataTable GetCommissionTypes()
        {
            return DbHelper.Fill(new CommissionDataSet.CommissionTypeDataTable(), "select * from commissiontype order by commissiontypeno");
        }

        /// <summary>
        /// 查询用的佣金类别列表
        /// </summary>
        public CommissionDataSet.ufnGetQueryAllCommissionTypeDataTable GetAllCommissionTpe()
        {
            return DbHelper.Fill(new CommissionDataSet.ufnGetQueryAllCommissionTypeDataTable(), "select * from ufngetqueryallcommissiontype()");
        }
    }

    /// <summary>
    /// 黑名单
    /// </summary>
    public class BlackNameList
    {
        /// <summary>
        /// 按证件号查黑名单
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable GetBlackNameByIDNO(string idNo)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable(), "select * from hotel_blacknamelist where idno = @p0", idNo);
        }
    }

    /// <summary>
    /// 客源渠道（预订中心类别）
    /// </summary>
    public class ReserveCenterType
    {
        /// <summary>
        /// 所有客源渠道
        /// </summary>
        public ReserveDataSet.Hotel_ReserveCenterTypeDataTable GetReserveCenterType()
        {
            return DbHelper.Fill(new ReserveDataSet.Hotel_ReserveCenterTypeDataTable(), "select * from hotel_reservecentertype order by centertypeno");
        }
    }

    /// <summary>
    /// 操作员留言
    /// </summary>
    public class OperatorTips
    {
        /// <summary>
        /// 所有留言（新的在前）
        /// </summary>
        public CommonInfo4HotelDataSet.OperatorTipsDataTable GetOperatorTips()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.OperatorTipsDataTable(), "select * from operatortips order by tipsdatetime desc");
        }

        /// <summary>
        /// 最新的一条留言
        /// </summary>
        public CommonInfo4HotelDataSet.OperatorTipsDataTable GetRecentlyTips()
        {
            // limit 1 leaves at most one row; with no tips the table is empty, not null.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.OperatorTipsDataTable(), "select * from operatortips order by tipsdatetime desc limit 1");
        }

        /// <summary>
        /// 保存留言的增删改
        /// </summary>
        public void Update(CommonInfo4HotelDataSet.OperatorTipsDataTable table)
        {
            // Saves the table's pending changes against operatortips; Delete reuses this after
            // marking its rows.
            DbHelper.Update(table, "operatortips");
        }

        /// <summary>
        /// 删除表中的全部留言
        /// </summary>
        public void Delete(CommonInfo4HotelDataSet.OperatorTipsDataTable table)
        {
            // Every row is marked first and the whole table is then saved in one Update call.
            foreach (CommonInfo4HotelDataSet.OperatorTipsRow row in table)
            {
                // Rows already marked deleted are left as they are and are still part of the save.
                if (row.RowState != DataRowState.Deleted)
                {
                    row.Delete();
                }
            }
            Update(table);
        }
    }

    /// <summary>
    /// 部门的房间分配（部门负责的房间）
    /// </summary>
    public class HotelCommodityDepartments
    {
        /// <summary>
        /// 部门负责的房间
        /// </summary>
        public CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable GetRoomsByDepartment(Guid departmentId)
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable(),
                "select * from rooms2departments where departmentid = @p0 order by roomno", departmentId);
        }

        /// <summary>
        /// 各部门负责的房间
        /// </summary>
        public CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable GetV_Room2Departments()
        {
            // Covers every department's rooms, sorted by department number and then by room
            // number.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable(), "select * from v_room2departments order by no, roomno");
        }

        /// <summary>
        /// 保存部门的房间分配：表中各行所属部门原有的分配整体换成表中的房间
        /// </summary>
        public void SaveDepart2RoomsSetting(CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable rooms2Departments)
        {
            // All deletes run before any insert. Deleting inside the insert loop would wipe rooms
            // already inserted for a department that appears on several rows.
            foreach (CommonInfo4HotelDataSet.Rooms2DepartmentsRow row in rooms2Departments)
            {
                // A department listed on several rows is deleted once per row, and the later
                // deletes find nothing. Departments absent from the table keep their rows, and an
                // empty table changes nothing.
                DbHelper.Execute("delete from rooms2departments where departmentid = @p0", row.DepartmentId);
            }
            foreach (CommonInfo4HotelDataSet.Rooms2DepartmentsRow row in rooms2Departments)
            {
                // Each row is inserted as given, so the table must list every room each of its
                // departments is to keep.
                DbHelper.Execute("insert into rooms2departments (roomid, departmentid, roomno) values (@p0, @p1, @p2)", row.RoomId, row.DepartmentId, row.RoomNo);
            }
        }
    }

    /// <summary>
    /// 使用导航（各模块的导航是否已看过）
    /// </summary>
    public class Guide
    {
        /// <summary>
        /// 按模块取导航标志
        /// </summary>
        public HotelBaseInfoDataSet.GuideDataTable GetGuideByMedal(string medal)
        {
            // medal is passed for @p0 and matched exactly; an unknown module gives an empty table.
            return DbHelper.Fill(new HotelBaseInfoDataSet.GuideDataTable(), "select * from guide where medal = @p0", medal);
        }

        /// <summary>
        /// 保存导航标志
        /// </summary>
        public void UpdateGuide(HotelBaseInfoDataSet.GuideDataTable table)
        {
            // Saves the table's pending changes to the guide table through DbHelper.Update.
            DbHelper.Update(table, "guide");
        }
    }
}

namespace Obneza.Hotel.Reservation
{
    /// <summary>
    /// 预订类别
    /// </summary>
    public class ReserveType
    {
        /// <summary>
        /// 所有预订类别
        /// </summary>
        public ReserveDataSet.ReserveTypesDataTable GetReserveTypes()
        {
            return DbHelper.Fill(new ReserveDataSet.ReserveTypesDataTable(), "select * from reservetypes order by no");
        }
    }

    /// <summary>
    /// 预订渠道
    /// </summary>
    public class ReserveChannel
    {
        /// <summary>
        /// 所有预订渠道
        /// </summary>
        public ReserveDataSet.ReserveChannelsDataTable GetReserveChannels()
        {
            return DbHelper.Fill(new ReserveDataSet.ReserveChannelsDataTable(), "select * from reservechannels order by no");
        }
    }
}

namespace Obneza.Hotel.Meeting
{
    /// <summary>
    /// 会议室布置方式
    /// </summary>
    public class MeetingStyle
    {
        /// <summary>
        /// 在用的会议布置方式
        /// </summary>
        public MeetingDataSet.MeetingStyleDataTable GetMeetingStyle()
        {
            // A null stop flag counts as in use, so only styles with stop set to true are hidden.
            return DbHelper.Fill(new MeetingDataSet.MeetingStyleDataTable(), "select * from meetingstyle where not coalesce(stop, false) order by no");
        }
    }

    /// <summary>
    /// 会议时段
    /// </summary>
    public class MeetingHours
    {
        /// <summary>
        /// 所有会议时段
        /// </summary>
        public MeetingDataSet.MeetingHoursDataTable GetMettingHours()
        {
            return DbHelper.Fill(new MeetingDataSet.MeetingHoursDataTable(), "select * from meetinghours order by no");
        }
    }
}

namespace Obneza.HsHotelDAL.HotelDAL
{
    /// <summary>
    /// 旅行社（代理）
    /// </summary>
    public class Agency
    {
        /// <summary>
        /// 所有旅行社
        /// </summary>
        public CommonInfo4HotelDataSet.AgenciesDataTable GetAgencies()
        {
            return DbHelper.Fill(new CommonInfo4HotelDataSet.AgenciesDataTable(), "select * from agencies order by no");
        }
    }

    /// <summary>
    /// 宾客类别
    /// </summary>
    public class GuestCategory
    {
        /// <summary>
        /// 所有宾客类别
        /// </summary>
        public CommonInfo4HotelDataSet.GuestCategoriesDataTable GetGuestCategories()
        {
            // The table is created anew on each call, so edits to it stay with the caller until
            // saved.
            return DbHelper.Fill(new CommonInfo4HotelDataSet.GuestCategoriesDataTable(), "select * from guestcategories order by no");
        }
    }
}
