/*
 * Exercises, through xUnit, the native and payment calls the program makes: kernel32 INI reads and
 * writes on a throwaway file, the door-lock card DLL's write, read, logout and permission calls,
 * and the PayHelper gateway requests. Each lock test first asks the DLL for its list of lock types
 * and takes the second entry. It then writes a card and reads it back through the struct reader,
 * the '^'-delimited string reader, or both. The payment tests build a scan bill with a new trade
 * number and then chain query, cancel, refund and refund-query calls on that trade. PayForTest is
 * the only step that turns the trade into a paid one.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using CommonPay;
using Xunit;

namespace Hotel.Tests
{
    /// <summary>
    /// 外部设备与服务的替身：INI 文件读写（kernel32）；门锁制卡器（PRoomLock.dll）写卡后读回、注销；手机支付网关只答未支付
    /// </summary>
    public class StubsTests
    {
        #region 读写 INI 文件（与 FrmInterfaceReg 的声明相同）

        /// <summary>
        /// WritePrivateProfileString returns non-zero on success. GetPrivateProfileString copies at
        /// most size characters into retVal and falls back to def when the file, section or key is
        /// missing.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        #endregion

        [Fact]
        public void IniValueWrittenIsReadBack_RewriteReplacesIt_OtherSectionsKept()
        {
            // FrmInterfaceReg 的路径写法：启动文件夹 + "\\HotelBusiness.exe.ini"
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The path is built by string concatenation with a backslash, as in the form. The
            // final check opens it again with Path.Combine, which gives the same file on Windows.
            string path = folder + "\\HotelBusiness.exe.ini";
            StringBuilder read = new StringBuilder(255);

            // The file does not exist yet, so the read returns the default, an empty string.
            GetPrivateProfileString("IDReadCardType", "Key", "", read, 255, path);
            Assert.Equal("", read.ToString());

            Assert.NotEqual(0, WritePrivateProfileString("IDReadCardType", "Key", "华视", path));
            Assert.NotEqual(0, WritePrivateProfileString("IDReadCardUseStatus", "Key", "1", path));
            // Writing the same section and key again replaces the value instead of adding a second
            // line.
            Assert.NotEqual(0, WritePrivateProfileString("IDReadCardType", "Key", "精伦", path));

            GetPrivateProfileString("IDReadCardType", "Key", "", read, 255, path);
            Assert.Equal("精伦", read.ToString());
            GetPrivateProfileString("IDReadCardUseStatus", "Key", "", read, 255, path);
            Assert.Equal("1", read.ToString());
            // Sections appear in the order they were first written, and the rewrite changes only
            // the first section's value, so the file holds exactly four lines.
            Assert.Equal(new[] { "[IDReadCardType]", "Key=精伦", "[IDReadCardUseStatus]", "Key=1" }, File.ReadAllLines(Path.Combine(folder, "HotelBusiness.exe.ini")));
            Directory.Delete(folder, true);
        }

        #region 门锁接口（与 FrmLogOffRoomCards、FrmRoomsStatus4Panel 的声明相同）

        /// <summary>
        /// The layout must match the DLL's structure. A C# struct is laid out sequentially by
        /// default and each field is marshalled as a 4-byte integer, so reordering or retyping any
        /// field shifts every field after it. Fields left unset are 0.
        /// </summary>
        public struct TparmApp
        {
            [MarshalAs(UnmanagedType.I4)] public Int32 Port;
            [MarshalAs(UnmanagedType.I4)] public Int32 BuildNo;
            [MarshalAs(UnmanagedType.I4)] public Int32 FloorNo;
            [MarshalAs(UnmanagedType.I4)] public Int32 RoomNo;
            [MarshalAs(UnmanagedType.I4)] public Int32 CardNo;
            [MarshalAs(UnmanagedType.I4)] public Int32 BeginY;
            [MarshalAs(UnmanagedType.I4)] public Int32 BeginM;
            [MarshalAs(UnmanagedType.I4)] public Int32 BeginD;
            [MarshalAs(UnmanagedType.I4)] public Int32 BeginH;
            [MarshalAs(UnmanagedType.I4)] public Int32 BeginMi;
            [MarshalAs(UnmanagedType.I4)] public Int32 BeginS;
            [MarshalAs(UnmanagedType.I4)] public Int32 EndY;
            [MarshalAs(UnmanagedType.I4)] public Int32 EndM;
            [MarshalAs(UnmanagedType.I4)] public Int32 EndD;
            [MarshalAs(UnmanagedType.I4)] public Int32 EndH;
            [MarshalAs(UnmanagedType.I4)] public Int32 EndMi;
            [MarshalAs(UnmanagedType.I4)] public Int32 EndS;
        }

        [DllImport("PRoomLock.dll")]
        public static extern Int32 getNewcontent([MarshalAs(UnmanagedType.LPStr)] StringBuilder str);
        [DllImport("PRoomLock.dll")]
        public static extern Int32 getpower(string Content_parm);
        [DllImport("PRoomLock.dll")]
        public static extern Int32 WriteRoomCardcs(string Content_parm, TparmApp tparmApp);
        [DllImport("PRoomLock.dll")]
        public static extern Int32 WriteRoomCardcsEx(string Content_parm, int DllPort, int DllBuildNo, int DllFloorNo, int DllRoomNo, DateTime DllStime, DateTime DllEtime);
        [DllImport("PRoomLock.dll")]
        public static extern TparmApp ReadRoomCardcs(Int32 Content_parm);
        [DllImport("PRoomLock.dll")]
        public static extern string ReadRoomCardcsEx(Int32 Content_parm);
        [DllImport("PRoomLock.dll")]
        public static extern Int32 logOut(string Content_parm);

        #endregion

        /// <summary>
        /// 门锁型号列表按窗体的做法（按“;”分开，去掉第一项）取第一个型号
        /// </summary>
        private static string LockType()
        {
            // The 8000-character capacity is the room the DLL gets to write the list into. For a
            // list a;b;c the split gives three parts and index 1, b, is returned. The assertion
            // fails the test when there is no second part.
            StringBuilder list = new StringBuilder(8000);
            getNewcontent(list);
            string[] types = list.ToString().Split(';');
            Assert.True(types.Length > 1);
            return types[1];
        }

        [Fact]
        public void LockCardWrittenIsReadBackByBothReaders()
        {
            // getpower returns a bit mask, so masking with 1 must give 1 and masking with 2 must
            // give 2; both bits must be set for this lock type.
            string lockType = LockType();
            // 读卡（位 1）与注销（位 2）按钮按 getpower 打开
            Assert.Equal(1, getpower(lockType) & 1);
            Assert.Equal(2, getpower(lockType) & 2);

            // Seconds are left at 0, so the begin time written is 14:05:00. Port 1 is the same
            // number that is later passed to both readers.
            TparmApp card = new TparmApp { Port = 1, BuildNo = 2, FloorNo = 8, RoomNo = 806, BeginY = 2026, BeginM = 12, BeginD = 13, BeginH = 14, BeginMi = 5, EndY = 2026, EndM = 12, EndD = 15, EndH = 12, EndMi = 0 };
            Assert.Equal(0, WriteRoomCardcs(lockType, card));

            TparmApp read = ReadRoomCardcs(1);
            Assert.Equal(806, read.RoomNo);
            Assert.Equal(8, read.FloorNo);
            Assert.Equal(2, read.BuildNo);
            // The parts are joined without zero padding, so minute 0 becomes ":0", which
            // Convert.ToDateTime still accepts.
            Assert.Equal(new DateTime(2026, 12, 15, 12, 0, 0), Convert.ToDateTime(read.EndY + "-" + read.EndM + "-" + read.EndD + " " + read.EndH + ":" + read.EndMi));

            // 新接口：字段 1-5 为楼座、楼层、房号、抵店时间、预离时间
            string[] fields = ReadRoomCardcsEx(1).Split('^');
            // Field 0 of the string is not checked. Fields 4 and 5 come back zero-padded as
            // yyyy-MM-dd HH:mm, unlike the unpadded struct parts.
            Assert.Equal(new[] { "2", "8", "806", "2026-12-13 14:05", "2026-12-15 12:00" }, new[] { fields[1], fields[2], fields[3], fields[4], fields[5] });
        }

        [Fact]
        public void LockCardWrittenWithDatesIsReadBackWithThoseDates()
        {
            // This writer takes whole DateTime values instead of the struct. The struct reader
            // must return the same begin and end times down to the second, even when the stay
            // spans a change of year.
            Assert.Equal(0, WriteRoomCardcsEx(LockType(), 1, 1, 9, 918, new DateTime(2026, 12, 31, 23, 30, 0), new DateTime(2027, 1, 2, 12, 0, 0)));

            TparmApp read = ReadRoomCardcs(1);
            Assert.Equal(918, read.RoomNo);
            Assert.Equal(new DateTime(2026, 12, 31, 23, 30, 0), new DateTime(read.BeginY, read.BeginM, read.BeginD, read.BeginH, read.BeginMi, read.BeginS));
            Assert.Equal(new DateTime(2027, 1, 2, 12, 0, 0), new DateTime(read.EndY, read.EndM, read.EndD, read.EndH, read.EndMi, read.EndS));
        }

        [Fact]
        public void LockCardLoggedOutReadsAsNoCard()
        {
            string lockType = LockType();
            // Only the room, floor and date parts are set, and every other field, Port included,
            // stays 0.
            TparmApp card = new TparmApp { RoomNo = 1203, FloorNo = 12, BeginY = 2026, BeginM = 12, BeginD = 13, EndY = 2026, EndM = 12, EndD = 14 };
            Assert.Equal(0, WriteRoomCardcs(lockType, card));

            Assert.Equal(0, logOut(lockType));
            // A second logout on the same card must return non-zero.
            Assert.NotEqual(0, logOut(lockType));

            // 窗体把读出的日期转成 DateTime：空卡在此失败，报“读卡失败”
            TparmApp read = ReadRoomCardcs(1);
            // An erased card reads with RoomNo 0 and zero date parts, which join to "0-0-0 0:0"
            // and fail to parse. The string reader returns fewer than four fields, so index 3
            // throws.
            Assert.Equal(0, read.RoomNo);
            Assert.ThrowsAny<FormatException>(() => Convert.ToDateTime(read.BeginY + "-" + read.BeginM + "-" + read.BeginD + " " + read.BeginH + ":" + read.BeginMi));
            Assert.ThrowsAny<IndexOutOfRangeException>(() => ReadRoomCardcsEx(1).Split('^')[3]);
        }

        private static RequestPayScanBean ScanBill(decimal price)
        {
            // Each call gets a fresh 32-hex-digit trade number, so no two tests share a trade, and
            // the amount is the only input that varies.
            return new RequestPayScanBean { id = "branch", outTradeNo = Guid.NewGuid().ToString("N"), price = price, authCode = "134567890123456789", productType = EnumPayProductType.Hotel.ToString() };
        }

        [Fact]
        public void PaymentGatewayAnswersUnpaid_CancelledBillStaysUnpaid()
        {
            PayUrlV2 urls = new PayUrlV2();
            RequestPayScanBean scan = ScanBill(300m);
            // A scan payment is answered with a non-zero code and the waiting-for-payment message,
            // so the trade stays unpaid.
            ResponsePayBodyBean answer = PayHelper.PayScanRequest(urls.getPayUrl(EnumPayFlag.pay, "http://gateway"), scan);
            Assert.NotEqual(0, answer.code);
            Assert.Equal("等待用户支付", answer.msg);

            RequestPayCommonBean bill = new RequestPayCommonBean { id = scan.id, outTradeNo = scan.outTradeNo };
            Assert.NotEqual(0, PayHelper.PayQueryRequest(urls.getPayUrl(EnumPayFlag.query, "http://gateway"), bill).code);
            // The pre-authorisation completion is sent to a fixed path instead of one from
            // PayUrlV2, and it must also fail for the unpaid trade.
            Assert.NotEqual(0, PayHelper.PayQueryRequest("http://gateway/pay/v2/preauth-finish", new RequestPayCommonBean { outTradeNo = scan.outTradeNo, refundAmount = 300m }).code);

            // Cancelling the unpaid trade succeeds, and the query then reports it closed. A later
            // refund of 100 on that closed, unpaid trade must fail.
            Assert.Equal(0, PayHelper.PayCancelRefundRequest(urls.getPayUrl(EnumPayFlag.cancel, "http://gateway"), bill).code);
            Assert.Equal("订单已关闭", PayHelper.PayQueryRequest(urls.getPayUrl(EnumPayFlag.query, "http://gateway"), bill).msg);
            bill.refundAmount = 100m;
            Assert.NotEqual(0, PayHelper.PayCancelRefundRequest(urls.getPayUrl(EnumPayFlag.Refund, "http://gateway"), bill).code);
        }

        [Fact]
        public void PaymentGatewayPaidOnlyByTest_RefundsUpToWhatWasReceived()
        {
            PayUrlV2 urls = new PayUrlV2();
            RequestPayScanBean scan = ScanBill(300m);
            Assert.NotEqual(0, PayHelper.PayScanRequest(urls.getPayUrl(EnumPayFlag.pay, "http://gateway"), scan).code);

            // After this call the query must return code 0 and the full 300 received.
            PayHelper.PayForTest(scan.outTradeNo);
            RequestPayCommonBean bill = new RequestPayCommonBean { id = scan.id, outTradeNo = scan.outTradeNo };
            ResponsePayBodyBean query = PayHelper.PayQueryRequest(urls.getPayUrl(EnumPayFlag.query, "http://gateway"), bill);
            Assert.Equal(0, query.code);
            Assert.Equal(300m, query.body.receiveAmount);

            string refundUrl = urls.getPayUrl(EnumPayFlag.Refund, "http://gateway");
            bill.refundAmount = 200m;
            // Refunds are capped by what was received. A refund of 200 out of 300 succeeds, but
            // repeating the 200 would bring the total to 400 and fails. A refund of 100 then
            // brings the total to exactly 300 and succeeds.
            Assert.Equal(0, PayHelper.PayCancelRefundRequest(refundUrl, bill).code);
            Assert.NotEqual(0, PayHelper.PayCancelRefundRequest(refundUrl, bill).code);
            bill.refundAmount = 100m;
            Assert.Equal(0, PayHelper.PayCancelRefundRequest(refundUrl, bill).code);

            ResponseRefundQueryBean refunds = PayHelper.RefundQueryRequest(urls.getPayUrl(EnumPayFlag.QUERY_REFUND, "http://gateway"), bill);
            Assert.Equal(0, refunds.code);
            // The refund query lists only the accepted refunds, in the order they were made, so
            // the rejected 200 does not appear.
            Assert.Equal(new[] { 200m, 100m }, refunds.body.ConvertAll(r => r.refundAmount));
        }
    }
}
