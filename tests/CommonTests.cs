/*
 * Exercises shared helpers against the live test database and temporary files. It covers hotel
 * base info read from environmentsettings, INI and XML config lookups through
 * XmlConfigurationFileRW, pinyin initials from Spell, and the per-shift payment and hand-over
 * queries of WorkShift4Employee. Each database test writes its own rows under a marker (the no
 * value 'CMN' or known paramcode keys) and deletes them in finally, so the assertions depend only
 * on rows the test wrote. The Payment helper writes the chargepayments rows that the
 * WorkShift4Employee queries then filter by cashier, shift, business date and void flag.
 */
using System;
using System.IO;
using System.Linq;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 公共部分：酒店基本信息、INI 与配置文件的读取、拼音简码、人员交班的本班收款/退款/结账与交班对账
    /// </summary>
    public class CommonTests
    {
        /// <summary>
        /// Cashier and employee id written into the payment, ticket and relieve rows the queries
        /// should match; rows written with another id serve as noise that must be left out.
        /// </summary>
        private static readonly Guid AdminId = new Guid("00000000-0000-0000-0000-000000000001");

        [Fact]
        public void HotelBaseInfoReadsTheStoredHotelNoAndName()
        {
            // The upsert lets the test run whether or not the template data already holds these
            // two keys, and the finally block deletes both either way.
            DbHelper.Execute("insert into environmentsettings (paramcode, paramvalue) values ('HotelNo', 'H0731'), ('HotelName', '湘江宾馆') " +
                             "on conflict (paramcode) do update set paramvalue = excluded.paramvalue");
            try
            {
                HotelBaseInfo info = HsHotelEnvironment.HotelBaseInfo;
                Assert.Equal("H0731", info.HotelNo);
                Assert.Equal("湘江宾馆", info.HotelName);
            }
            finally
            {
                DbHelper.Execute("delete from environmentsettings where paramcode in ('HotelNo', 'HotelName')");
            }
        }

        [Fact]
        public void SettingCopiedIntoTheIniIsReadBackByKey_MissingKeyIsEmpty()
        {
            string dir = Path.Combine(Path.GetTempPath(), "common-ini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // cfgFileName is static shared state, so it is saved here and restored in finally;
            // otherwise later tests would read the temp path.
            string saved = XmlConfigurationFileRW.cfgFileName;
            try
            {
                // With the config path in the temp dir, the INI the asserts read sits beside it
                // under the same base name with an .ini extension.
                XmlConfigurationFileRW.cfgFileName = Path.Combine(dir, "HotelBusiness.exe.config");
                XmlConfigurationFileRW.CreateXmlNode("Obneza.Hotel.Properties.Settings", "PrintType", "58");
                // Writing PrintType twice checks overwrite: the INI must return the second value,
                // 76, not 58.
                XmlConfigurationFileRW.CreateXmlNode("Obneza.Hotel.Properties.Settings", "PrintType", "76");
                // This node goes under another section name; the lookup below expects no
                // RoomStatus value in the INI and gets an empty string.
                XmlConfigurationFileRW.CreateXmlNode("IDReadCardType", "RoomStatus", "System2");

                string ini = Path.Combine(dir, "HotelBusiness.exe.ini");
                Assert.Equal("76", XmlConfigurationFileRW.IniReadValue("PrintType", ini));
                // With no path given, IniReadValue is expected to fall back to the INI next to
                // cfgFileName and give the same 76.
                Assert.Equal("76", XmlConfigurationFileRW.IniReadValue("PrintType"));
                Assert.Equal("", XmlConfigurationFileRW.IniReadValue("RoomStatus", ini));
                // A missing INI file yields an empty string rather than an exception.
                Assert.Equal("", XmlConfigurationFileRW.IniReadValue("PrintType", Path.Combine(dir, "none.ini")));
            }
            finally
            {
                XmlConfigurationFileRW.cfgFileName = saved;
                // The recursive delete removes the generated config and INI files together with
                // the directory.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void GetAppSettingsReadsTheKeyOfTheGivenConfigFile_MissingFileIsNull()
        {
            string file = Path.Combine(Path.GetTempPath(), "common-" + Guid.NewGuid().ToString("N") + ".config");
            // A minimal config with one appSettings key, enough to tell apart a present key, an
            // absent key and an absent file.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration><appSettings><add key=\"UseSMS\" value=\"True\" /></appSettings></configuration>");
            try
            {
                Assert.Equal("True", XmlConfigurationFileRW.GetAppSettings(file, "UseSMS"));
                // An absent key and an absent file both give null here, whereas IniReadValue gives
                // an empty string.
                Assert.Null(XmlConfigurationFileRW.GetAppSettings(file, "USBSMSCOM"));
                Assert.Null(XmlConfigurationFileRW.GetAppSettings(file + ".none", "UseSMS"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GetSpellGivesTheUpperCaseInitialsOfChineseAndKeepsLettersAndDigits()
        {
            Assert.Equal("JDGL", Spell.GetSpell("酒店管理"));
            Assert.Equal("ZSF", Spell.GetSpell("张三丰"));
            // In mixed input, Latin letters and digits pass through upper-cased, the space is
            // dropped and each Chinese character gives one initial, so 'A座 101房' becomes A, Z,
            // 101, F.
            Assert.Equal("AZ101F", Spell.GetSpell("A座 101房"));
            // Null input gives an empty string, not an exception.
            Assert.Equal("", Spell.GetSpell(null));
        }

        /// <summary>
        /// 记一笔付款（收银员、班次、营业日、金额、是否作废）
        /// </summary>
        private static void Payment(DateTime businessDate, int workShiftId, Guid cashierId, decimal credit, bool isVoid)
        {
            // Each row is a credit (isdebit false, debit 0) carrying the fixed no 'CMN' that the
            // finally blocks delete by. Account type, item and occurdate stay constant, so only
            // date, shift, cashier, amount and void flag vary between rows.
            DbHelper.Execute("insert into chargepayments (id, no, balanceaccounttypeno, itemid, isdebit, debit, credit, occurdate, businessdate, cashierid, workshiftid, isvoid) " +
                             "values (@p0, 'CMN', '01', 11, false, 0, @p1, localtimestamp, @p2, @p3, @p4, @p5)",
                             Guid.NewGuid(), credit, businessDate, cashierId, workShiftId, isVoid);
        }

        [Fact]
        public void ShiftIncomeAndReturnHoldOnlyTheEmployeesPaymentsOfThatShift()
        {
            DateTime day = new DateTime(2031, 5, 17);
            try
            {
                // Of the seven rows, only the 100 and the 50.5 are positive, non-void, on shift 2,
                // by this cashier, on this day. The -30 is the refund, and the other four each
                // differ in void flag, shift, cashier or date.
                Payment(day, 2, AdminId, 100m, false);
                Payment(day, 2, AdminId, 50.5m, false);
                Payment(day, 2, AdminId, -30m, false);
                Payment(day, 2, AdminId, 999m, true);
                Payment(day, 1, AdminId, 70m, false);
                Payment(day, 2, Guid.NewGuid(), 80m, false);
                Payment(day.AddDays(1), 2, AdminId, 90m, false);

                WorkShift4Employee workShift = new WorkShift4Employee();
                // Income trace: two rows, 100 + 50.5 = 150.5, and every row carries the item name
                // 现金.
                NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable income = workShift.GetHotelRelieve4EmployeeCurrentWorkInCome(AdminId, 2, day);
                Assert.Equal(2, income.Count);
                Assert.Equal(150.5m, income.Sum(r => r.Amount));
                Assert.All(income, r => Assert.Equal("现金", r.ItemName));

                NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeDataTable returns = workShift.GetHotelRelieve4EmployeeCurrentWorkReturn(AdminId, 2, day);
                // The -30 credit comes back as a single refund row with the positive amount 30.
                Assert.Equal(30m, Assert.Single(returns).Amount);
            }
            finally
            {
                DbHelper.Execute("delete from chargepayments where no = 'CMN'");
            }
        }

        [Fact]
        public void HandOverReconciliationReadsTheShiftOfTheRelieveRecord()
        {
            DateTime day = new DateTime(2031, 5, 18);
            Guid relieveId = Guid.NewGuid(), ticketId = Guid.NewGuid();
            try
            {
                // Shift 3 holds the 200 payment, the non-void 120 ticket and a void 500 ticket;
                // the 40 payment on shift 1 is noise.
                Payment(day, 3, AdminId, 200m, false);
                Payment(day, 1, AdminId, 40m, false);
                DbHelper.Execute("insert into balancetickets (id, no, occurdate, businessdate, cashierid, workshiftid, payamount, isvoid) values (@p0, 'CMN', localtimestamp, @p1, @p2, 3, 120, false)",
                                 ticketId, day, AdminId);
                DbHelper.Execute("insert into balancetickets (id, no, occurdate, businessdate, cashierid, workshiftid, payamount, isvoid) values (@p0, 'CMN', localtimestamp, @p1, @p2, 3, 500, true)",
                                 Guid.NewGuid(), day, AdminId);
                // The relieve row ties the employee, shift 3 and the day together.
                // GetRelieve4EmployeeDuiZhang receives only its id and must take the shift and
                // date from it.
                DbHelper.Execute("insert into hotel_relieve (id, employeeid, workshiftid, businessdate, status, begintime, endtime) values (@p0, @p1, 3, @p2, 2, @p2, @p2)",
                                 relieveId, AdminId, day);

                WorkShift4Employee workShift = new WorkShift4Employee();
                // The mode string picks the kind of rows. InCome gives the 200 payment,
                // ReturnMoney gives nothing because no negative credit exists, and CheckOut gives
                // the non-void ticket with its id and payamount 120.
                Assert.Equal(200m, Assert.Single(workShift.GetRelieve4EmployeeDuiZhang(relieveId, "InCome")).Amount);
                Assert.Empty(workShift.GetRelieve4EmployeeDuiZhang(relieveId, "ReturnMoney"));
                NightAuditDataSet.Hotel_Relieve4EmployeeCurrentWorkInComeRow checkOut = Assert.Single(workShift.GetRelieve4EmployeeDuiZhang(relieveId, "CheckOut"));
                Assert.Equal(ticketId, checkOut.Id);
                Assert.Equal(120m, checkOut.Amount);
                // An unknown relieve id gives an empty table rather than an error.
                Assert.Empty(workShift.GetRelieve4EmployeeDuiZhang(Guid.NewGuid(), "InCome"));
            }
            finally
            {
                // The relieve row is deleted first, then the tickets and payments found by their
                // 'CMN' marker.
                DbHelper.Execute("delete from hotel_relieve where id = @p0", relieveId);
                DbHelper.Execute("delete from balancetickets where no = 'CMN'");
                DbHelper.Execute("delete from chargepayments where no = 'CMN'");
            }
        }
    }
}
