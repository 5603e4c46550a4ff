using System.Collections.Generic;

namespace Obneza.Common
{
    public partial class FrmLocalReportsCenter
    {
        /// <summary>
        /// 报表中心的报表：报表键 → 标题与查询（@p0 开始日期、@p1 结束日期；“当前”类报表不按日期）
        /// </summary>
        protected static readonly Dictionary<string, ReportDefinition> LocalReports = new Dictionary<string, ReportDefinition>
        {
            // 预订
            { "BlockedRooms4ArrivalToday", new ReportDefinition("今日预抵",
                "select * from v_blockedrooms4arrivaltoday order by roomno") },
            { "ReservationFormsQuery", new ReportDefinition("预订查询",
                "select * from v_reservationforms where arrivaldate::date between @p0::date and @p1::date order by arrivaldate, no") },
            { "ReservationCancelQuery", new ReportDefinition("预订取消查询",
                "select * from v_reservationforms where status = 8 and arrivaldate::date between @p0::date and @p1::date order by arrivaldate, no") },
            { "AllReserveRoomRate", new ReportDefinition("预订房类房价查询",
                "select v.roomtypename, t.roomratetypename, min(v.rate) as minrate, max(v.rate) as maxrate, count(*) as roomcount from v_roomrate v" +
                " join roomratetypes t on t.id = v.roomratetypeid group by v.roomtypename, t.roomratetypename order by v.roomtypename, t.roomratetypename") },
            // 所选日期范围内每天各房类的房数、可订数（同预订时的可订数）与预订房数（可订数所减的预订：不减预订时的可订数减可订数）
            { "DailyReport4RoomTypeBill", new ReportDefinition("房源数量分析",
                "select d.d::date as businessdate, rt.roomtypename, (select count(*) from rooms r where r.roomtypeid = rt.id and r.status <> 32)::integer as roomcount," +
                " f.availablecount, f.freecount - f.availablecount as blockcount" +
                " from roomtypes rt cross join generate_series(@p0::date, @p1::date, interval '1 day') d(d) cross join lateral (select (" +
                string.Format(Obneza.Hotel.Reservation.Reserve.FreeRoomsOfTypeOnDay, "d.d::date", "true") + ")::integer as availablecount, (" +
                string.Format(Obneza.Hotel.Reservation.Reserve.FreeRoomsOfTypeOnDay, "d.d::date", "false") + ")::integer as freecount) f" +
                " order by d.d, rt.roomtypename") },
            // 接待
            { "TodayArrivate", new ReportDefinition("今日已抵",
                "select * from v_registrationguests where arrivaldate::date between @p0::date and @p1::date order by roomno") },
            { "RegistrationGuests4DepartureToday", new ReportDefinition("今日预离",
                "select * from v_registrationguests4departuretoday order by roomno") },
            { "GuestFolios4CheckOut", new ReportDefinition("今日已离",
                "select * from v_history_registrationguests where departuredate::date between @p0::date and @p1::date order by roomno") },
            { "RegistrationGuests4TheSameDay", new ReportDefinition("今日已抵离",
                "select * from v_history_registrationguests where arrivaldate::date between @p0::date and @p1::date and departuredate::date between @p0::date and @p1::date order by roomno") },
            { "CurrentGuestsQuery", new ReportDefinition("当前住客",
                "select * from v_registrationguests where status = 2 order by roomno") },
            { "HourRoom", new ReportDefinition("钟点房",
                "select * from v_registrationguests where ishourroom and arrivaldate::date between @p0::date and @p1::date order by roomno") },
            { "ChangeRoomReport", new ReportDefinition("换房单",
                "select c.occurdate, c.oldroomno, c.newroomno, c.oldroomrate, c.newroomrate, c.reason, e.employeename from changerooms c left join employees e on e.id = c.operatorid where c.occurdate::date between @p0::date and @p1::date order by c.occurdate") },
            { "AdjustRoomRates", new ReportDefinition("房价折扣单",
                "select a.occurdate, rf.roomno, a.oldroomrate, a.roomrate, a.reason, e.employeename from adjustroomrates a join registrationforms rf on rf.id = a.registrationformid left join employees e on e.id = a.operatorid where a.occurdate::date between @p0::date and @p1::date order by a.occurdate") },
            { "Room4BreakFastReport", new ReportDefinition("房间早餐报表",
                "select * from registrationform4isfreebreakfast order by roomno") },
            { "CheckBaggageReport", new ReportDefinition("寄存单查询",
                "select * from v_checkbaggagebill where checkbaggagedate::date between @p0::date and @p1::date order by checkbaggagedate") },
            { "CenterType4Report", new ReportDefinition("当前在住客源渠道统计",
                "select coalesce(c.centertypename, '其他') as centertypename, count(*) as roomcount, sum(i.roomrate) as roomrate from v_roominventory i left join hotel_v_reservecentertype c on c.id = i.reservecentertypeid where exists (select 1 from registrationguests g where g.registrationformid = i.registrationformid and g.status = 2) group by coalesce(c.centertypename, '其他') order by 1") },
            // 收银
            { "DepositList", new ReportDefinition("账目明细查询",
                "select * from v_chargepayments where businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "FoliosDetailsReport", new ReportDefinition("账务详细信息报表",
                "select * from v_chargepayments where businessdate::date between @p0::date and @p1::date order by roomno, folioid, occurdate") },
            { "DepositCheckInReport", new ReportDefinition("在住押金统计",
                "select roomno, guestname, arrivaldate, departuredate, roomrate, debit, credit, balance, lockamount from v_guestfolios where status = 2 and ismasterfolio order by roomno") },
            { "CurrentDespositQuery", new ReportDefinition("在住押金明细",
                "select c.* from v_chargepayments c join v_guestfolios f on f.folioid = c.folioid where f.status = 2 and c.balanceaccounttypeno = '01' order by c.roomno, c.occurdate") },
            { "DNCOFolios", new ReportDefinition("退房挂账",
                "select f.*, s.suspendtime from v_guestfolios f join suspendfolios s on s.folioid = f.folioid where f.status = 8 order by s.suspendtime") },
            { "ReversedFolios", new ReportDefinition("错账重结",
                "select * from v_balancetickets where isvoid and businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "AllBalanceTicketByInvoiceQuery", new ReportDefinition("发票查询",
                "select * from v_balancetickets where isinvoiced and businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "CheckOutDetailsQuery", new ReportDefinition("结账收入交班明细",
                "select * from v_balancetickets where businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "MobilePaymentLogs", new ReportDefinition("移动支付账单查询",
                "select * from mobilepaymentlogs where operatedatetime::date between @p0::date and @p1::date order by operatedatetime") },
            { "AllDebitChargePayments4ClubCard", new ReportDefinition("会员消费明细查询",
                "select * from v_chargepayments where balanceaccounttypeno = '01' and itemname in ('会员储值', '会员积分', '会员卡券') and businessdate::date between @p0::date and @p1::date order by occurdate") },
            // 交接班
            { "Relieve", new ReportDefinition("班次交接报表",
                "select * from v_sumchargepaymentsbymethod where businessdate::date between @p0::date and @p1::date order by workshiftname, employeename, itemname") },
            { "Relieve4Credit", new ReportDefinition("收款明细查询",
                "select * from v_chargepayments where balanceaccounttypeno = '01' and businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "Relieve4Debit", new ReportDefinition("消费明细查询",
                "select * from v_chargepayments where balanceaccounttypeno = '02' and businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "Relieve4Chongtiao", new ReportDefinition("账务冲调报表",
                "select * from v_chargepayments where (isstrikeabalance or isadjustmentbalance) and businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "DailyReport4Charges", new ReportDefinition("日营业消费收入统计",
                "select itemname, sum(debit) as debit, sum(credit) as credit from v_chargepayments where not isvoid and businessdate::date between @p0::date and @p1::date group by itemname order by itemname") },
            // 外卖、佣金
            { "TakeOutSaleAllQuery", new ReportDefinition("外卖查询",
                "select * from v_takeoutsalewithchargepayment where businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "TakeOutSaleDetailsQuery", new ReportDefinition("外卖商品查询",
                "select s.* from v_commoditiessales s join takeoutsales t on t.folioid = s.folioid where s.businessdate::date between @p0::date and @p1::date order by s.occurdate") },
            { "TakeOutSaleAllStrikeQuery", new ReportDefinition("外卖冲账查询",
                "select * from v_takeoutsalewithchargepayment where isvoid and strikedate::date between @p0::date and @p1::date order by strikedate") },
            { "ReturnCommissionAllQuery", new ReportDefinition("佣金查询",
                "select * from v_returncommission where businessdate::date between @p0::date and @p1::date order by occurdate") },
            { "CommissionChargePaymentsQuery", new ReportDefinition("佣金明细查询",
                "select commissiontypename, paymentmethodname, operatorname, count(*) as billcount, sum(amount) as amount from v_returncommission where coalesce(status, 0) <> 8 and businessdate::date between @p0::date and @p1::date group by commissiontypename, paymentmethodname, operatorname order by 1, 2") },
            { "ReturnCommissionStrikeQuery", new ReportDefinition("佣金冲账查询",
                "select * from v_returncommission where strikedate::date between @p0::date and @p1::date order by strikedate") },
            // 房务
            { "CurrentRoomStatus", new ReportDefinition("当前房态报告",
                "select roomstatus, count(*) as roomcount from v_roominventory group by roomstatus order by roomstatus") },
            { "HouseKeepingQuery", new ReportDefinition("房间商品查询",
                "select * from v_commoditiessales where businessdate::date between @p0::date and @p1::date order by roomno, occurdate") },
            { "HouseKeeperProductivity", new ReportDefinition("清扫房间工作量统计",
                "select e.employeename as operator, count(*) as roomcount, string_agg(c.roomno, ',' order by c.occurtime) as roomnos from hotel_roomcleaners c left join employees e on e.id = c.employeeid where c.businessdate::date between @p0::date and @p1::date group by c.employeeid, e.employeename order by 1") },
            { "WakeUpBillReport", new ReportDefinition("叫醒查询",
                "select * from v_wakeupbill where wakeupdatetime::date between @p0::date and @p1::date order by wakeupdatetime") },
        };
    }
}
