using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 制房卡：用门锁制卡器（PRoomLock.dll）给房间写一张门卡，有效期到客人的预离时间，并记房卡记录（Hotel_RoomCards）。
    /// MRoomStatus 0 为在住房间（按在住登记），1 为预订房间（按预订排房）
    /// </summary>
    public partial class FrmRoomLockCard : Form
    {
        [DllImport("PRoomLock.dll")]
        private static extern void RegeditDB(string lockname);
        [DllImport("PRoomLock.dll")]
        private static extern bool ConnectNewDB(string lockname, IntPtr FrmDll, string connevtstr, string port);
        [DllImport("PRoomLock.dll")]
        private static extern int getNewcontent([MarshalAs(UnmanagedType.LPStr)] StringBuilder str);
        [DllImport("PRoomLock.dll")]
        private static extern int WriteRoomCardcsEx(string Content_parm, int DllPort, int DllBuildNo, int DllFloorNo, int DllRoomNo, DateTime DllStime, DateTime DllEtime);
        [DllImport("PRoomLock.dll")]
        private static extern void closeConnect(string lockname);

        private Guid? mFolioId;
        private bool mConnected;

        public FrmRoomLockCard()
        {
            InitializeComponent();
            RoomNo = "";
            RoomLockType = "";
            RoomLockPort = "";
        }

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomNo { get; set; }

        /// <summary>
        /// 门锁型号（关闭时为操作员所选）
        /// </summary>
        public string RoomLockType { get; set; }

        /// <summary>
        /// 制卡器端口（关闭时为操作员所填）
        /// </summary>
        public string RoomLockPort { get; set; }

        /// <summary>
        /// 房间状态：0 在住，1 预订
        /// </summary>
        public int MRoomStatus { get; set; }

        /// <summary>
        /// 续住天数：大于零时门卡有效期至少到今天起这么多天之后
        /// </summary>
        public int KeepLiveDays { get; set; }

        private void FrmRoomLockCard_Load(object sender, EventArgs e)
        {
            txtPort.Text = RoomLockPort;
            DateTime end;
            string guest;
            if (!FindStay(out end, out guest))
            {
                lbRoom.Text = "房间：" + RoomNo;
                HshotelMessage.CheckInformationMessage(MRoomStatus == 1 ? "房间" + RoomNo + "没有预订，不能制卡！" : "房间" + RoomNo + "没有在住客人，不能制卡！");
                btnWrite.Enabled = false;
                return;
            }
            if (KeepLiveDays > 0 && end < DateTime.Today.AddDays(KeepLiveDays).Add(end.TimeOfDay))
            {
                end = DateTime.Today.AddDays(KeepLiveDays).Add(end.TimeOfDay);
            }
            lbRoom.Text = "房间：" + RoomNo + "    客人：" + guest;
            dtpEnd.Value = end;
            try
            {
                StringBuilder locks = new StringBuilder(8000);
                getNewcontent(locks);
                foreach (string name in locks.ToString().Split(';'))
                {
                    if (name != "")
                    {
                        cmbRoomLockType.Items.Add(name);
                    }
                }
                if (RoomLockType != "" && cmbRoomLockType.Items.Contains(RoomLockType))
                {
                    cmbRoomLockType.Text = RoomLockType;
                }
                else if (cmbRoomLockType.Items.Count > 0)
                {
                    cmbRoomLockType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("读取门锁型号失败：" + ex.Message);
                btnWrite.Enabled = false;
            }
        }

        /// <summary>
        /// 找房间的账户、预离时间与客人：在住取在住主客的登记，预订取今天起的预订排房
        /// </summary>
        private bool FindStay(out DateTime end, out string guest)
        {
            end = DateTime.MinValue;
            guest = "";
            if (MRoomStatus == 1)
            {
                ReserveDataSet.BlockedRoomsDataTable blocked = DbHelper.Fill(new ReserveDataSet.BlockedRoomsDataTable(),
                    "select * from BlockedRooms where RoomNo = @p0 and DepartureDate >= @p1 order by ArrivalDate", RoomNo, DateTime.Today);
                if (blocked.Count == 0)
                {
                    return false;
                }
                object folio = DbHelper.Scalar("select FolioId from ReservationForms where No = @p0", blocked[0].IsReserveNoNull() ? "" : blocked[0].ReserveNo);
                mFolioId = folio == null ? (Guid?)null : (Guid)folio;
                end = blocked[0].DepartureDate;
                guest = blocked[0].IsGuestNameNull() ? "" : blocked[0].GuestName;
                return true;
            }
            CheckInDataSet.V_RegistrationGuestsDataTable stay = DbHelper.Fill(new CheckInDataSet.V_RegistrationGuestsDataTable(),
                "select * from V_RegistrationGuests where RoomNo = @p0 and Status = 2 order by IsHost desc", RoomNo);
            if (stay.Count == 0)
            {
                return false;
            }
            mFolioId = stay[0].FolioId;
            end = stay[0].DepartureDate;
            guest = stay[0].IsGuestNameNull() ? "" : stay[0].GuestName;
            return true;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            if (cmbRoomLockType.Text == "")
            {
                HshotelMessage.CheckInformationMessage("请选择门锁型号！");
                return;
            }
            RoomLockType = cmbRoomLockType.Text;
            RoomLockPort = txtPort.Text.Trim();
            try
            {
                if (!mConnected)
                {
                    ConnectionStringSettings setting = XmlConfigurationFileRW.HsHotelDALConnectionString;
                    RegeditDB(RoomLockType);
                    mConnected = ConnectNewDB(RoomLockType, Handle, setting == null ? "" : setting.ConnectionString, RoomLockPort);
                    if (!mConnected)
                    {
                        HshotelMessage.DeleteFaltMessage("连接制卡器失败！");
                        return;
                    }
                }
                CommonInfo4HotelDataSet.V_RoomsDataTable rooms = DbHelper.Fill(new CommonInfo4HotelDataSet.V_RoomsDataTable(),
                    "select * from V_Rooms where RoomNo = @p0", RoomNo);
                int port, buildNo, roomNo;
                int.TryParse(RoomLockPort.ToUpper().Replace("COM", ""), out port);
                int.TryParse(rooms.Count > 0 && !rooms[0].IsBuildingNoNull() ? rooms[0].BuildingNo : "", out buildNo);
                int.TryParse(RoomNo, out roomNo);
                int floorNo = rooms.Count > 0 && !rooms[0].IsOnFloorNull() ? rooms[0].OnFloor : 0;
                DateTime start = HsHotelEnvironment.GetServerDatetime();
                if (WriteRoomCardcsEx(RoomLockType, port, buildNo, floorNo, roomNo, start, dtpEnd.Value) != 0)
                {
                    HshotelMessage.DeleteFaltMessage("写卡失败，请检查制卡器和房卡！");
                    return;
                }
                SaveRoomCard(RoomNo, mFolioId, dtpEnd.Value, start);
                lbMessage.Text = "房间" + RoomNo + "制卡成功，有效期至 " + dtpEnd.Value.ToString("yyyy-MM-dd HH:mm");
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("制卡失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 记一条房卡记录（未注销：注销原因记 -1，房卡管理只把 0、1 显示为退房、换房）
        /// </summary>
        public static void SaveRoomCard(string roomNo, Guid? folioId, DateTime departureTime, DateTime openTime)
        {
            CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable cards = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
            CommonInfo4HotelDataSet.Hotel_RoomCardsRow card = cards.NewHotel_RoomCardsRow();
            card.Id = Guid.NewGuid();
            card.RoomNo = roomNo;
            if (folioId.HasValue)
            {
                card.FolioId = folioId.Value;
            }
            card.Status = 0;
            card.Reason = -1;
            card.DepartureTime = departureTime;
            card.OpenCardTime = openTime;
            card.OpenCardEmployeeName = HsHotelEnvironment.CurrentOperator == null ? "" : HsHotelEnvironment.CurrentOperator.EmployeeName;
            cards.AddHotel_RoomCardsRow(card);
            new RoomCard().Update(cards);
        }

        private void FrmRoomLockCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cmbRoomLockType.Text != "")
            {
                RoomLockType = cmbRoomLockType.Text;
            }
            RoomLockPort = txtPort.Text.Trim();
            if (mConnected)
            {
                try
                {
                    closeConnect(RoomLockType);
                }
                catch (Exception)
                {
                    // 关闭连接失败不妨碍关窗
                }
                mConnected = false;
            }
        }
    }
}
