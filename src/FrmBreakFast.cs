/*
 * Records breakfast visits for the current business day and shows how many in-house guests have
 * eaten. FrmBreakFast_Load loads the list of guests whose registration includes breakfast and
 * fills the lock-model list from PRoomLock.dll. It then makes sure a breakfast main row exists for
 * the day and calls SetDisPlay. btnReadCard_Click gets a room number, either from a key card
 * through the DLL or typed into txtRoomNo, and checks it against that list and against the number
 * of people already served. It then appends a detail row, saves the main and detail tables
 * together and refreshes the totals. All handlers share dtBreakFast, whose first row must exist
 * before a card is read or a report is printed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Obneza.Common;
using Obneza.Generic;
using System.Text;
using Obneza.HsHotelDAL;
using System.Configuration;

namespace Obneza.Hotel
{
    /// <summary>
    /// 早餐管理
    /// </summary>
    public partial class FrmBreakFast : Form
    {
        /// <summary>
        /// 当前营业日
        /// </summary>
        private DateTime mCurrentDate = HsHotelEnvironment.GetServerDatetime().Date;

        /// <summary>
        /// 就餐表详细
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable dtBreakFastDetails = new Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable();

        /// <summary>
        /// 就餐主表
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDataTable dtBreakFast = new Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDataTable();

        /// <summary>
        /// 按房号个数
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable dtBreakFastDetailsByRoomNo = new Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable();

        /// <summary>
        /// BreakFast类
        /// </summary>
        BreakFast mBreakFast = new BreakFast();

        /// <summary>
        /// 房间信息表
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();

        /// <summary>
        /// 选择的bingSour的OC条件
        /// </summary>
        private string bingSourceOCFilter = "Status=2 or Status=16";

        /// <summary>
        /// 早餐主表行
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastRow drowBreakFast;

        /// <summary>
        /// 房间详细信息
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsRow drowBreakFastDetails;

        /// <summary>
        /// 房间信息行
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;

        /// <summary>
        /// 房间信息类
        /// </summary>
        Room m_Room = new Room();

        /// <summary>
        /// 门锁名字
        /// </summary>
        List<string> LName = new List<string>();

        /// <summary>
        /// 读取配置文件
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// 房间块
        /// </summary>
        Room mRoom = new Room();

        /// <summary>
        /// Holds the DAL connection string, which the load handler fills in card mode and
        /// ConnectNewDB receives on each card read.
        /// </summary>
        private string str = "";

        /// <summary>
        /// 是否是发送早餐的客户
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationForm4IsFreeBreakFastDataTable dtRegistrationForm4IsFreeBreakFast = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationForm4IsFreeBreakFastDataTable();

        /// <summary>
        /// 拼房提示
        /// </summary>
        private string str4IsSpellRoom = "";

        /// <summary>
        /// 是否找到含早餐的房间
        /// </summary>
        private bool isfindRoom;

        /// <summary>
        /// 是否使用新门锁接口
        /// </summary>
        private bool isNewLockAPI;

        /// <summary>
        /// 门锁DLL方法
        /// </summary>
        /// <param name="lockname"></param>
        [DllImport("PRoomLock.dll")]
        public static extern void RegeditDB(string lockname);

        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <param name="lockname"></param>
        /// <param name="FrmDll"></param>
        /// <param name="connevtstr"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll")]
        public static extern bool ConnectNewDB(string lockname, IntPtr FrmDll, string connevtstr, string port);

        /// <summary>
        /// 初始化门锁，返回门锁型号名称，以“;”分割成数组，如“8A;ABBA;Lock2005"
        /// </summary>
        /// <param name="str">返回字符</param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll")]
        public static extern int getNewcontent([MarshalAs(UnmanagedType.LPStr)]StringBuilder str);

        /// <summary>
        /// 权限设置
        /// </summary>
        /// <param name="Content_parm"></param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll", CharSet = CharSet.Ansi, EntryPoint = "getpower")]
        public extern static int getpower(string Content_parm);

        /// <summary>
        /// 写卡
        /// </summary>
        /// <param name="Content_parm">门锁型号，序列号的型号名称</param>
        /// <param name="tparmApp">参数结构体</param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll", CharSet = CharSet.Ansi, EntryPoint = "WriteRoomCardcs")]
        public extern static int WriteRoomCardcs(string Content_parm, TparmApp tparmApp);

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="Content_parm">门锁型号串口</param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll", CharSet = CharSet.Ansi, EntryPoint = "ReadRoomCardcs")]
        public extern static TparmApp ReadRoomCardcs(int Content_parm);

        /// <summary>
        /// 注销
        /// </summary>
        /// <param name="Content_parm"></param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll", CharSet = CharSet.Ansi, EntryPoint = "logOut")]
        public extern static int logOut(string Content_parm);

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="lockname"></param>
        [DllImport("PRoomLock.dll", CharSet = CharSet.Ansi, EntryPoint = "closeConnect")]
        public extern static void closeConnect(string lockname);

        /// <summary>
        /// 读卡新接口
        /// </summary>
        /// <param name="Content_parm">门锁型号</param>
        /// <returns></returns>
        [DllImport("PRoomLock.dll", CharSet = CharSet.Ansi, EntryPoint = "ReadRoomCardcsEx")]
        public extern static string ReadRoomCardcsEx(int Content_parm);

        /// <summary>
        /// Filled by each card read. With the new lock API only its RoomNo field is set, so the
        /// other fields keep whatever an earlier read left in them.
        /// </summary>
        private TparmApp ReadTparmApp = new TparmApp();
        private TparmApp WriteTparmApp = new TparmApp();

        /// <summary>
        /// Passed to and returned from PRoomLock.dll by value as 17 consecutive 32-bit integers, so
        /// the field order and count must match the native layout; reordering or adding fields
        /// would shift every value the DLL reads or writes.
        /// </summary>
        public struct TparmApp
        {
            //串口号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 Port;
            //楼号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BuildNo;
            //楼层号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 FloorNo;
            //房间号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 RoomNo;
            //房卡号
            [MarshalAs(UnmanagedType.I4)]
            public Int32 CardNo;
            //开始时间年
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginY;
            //月
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginM;
            //日
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginD;
            //小时
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginH;
            //分钟
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginMi;
            //秒钟
            [MarshalAs(UnmanagedType.I4)]
            public Int32 BeginS;
            //结束时间年
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndY;
            //月
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndM;
            //日
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndD;
            //小时
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndH;
            //分钟
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndMi;
            //秒钟
            [MarshalAs(UnmanagedType.I4)]
            public Int32 EndS;

        }
        /// <summary>
        /// Builds the form's controls, then applies the colour scheme; the scheme needs the
        /// controls created first.
        /// </summary>
        public FrmBreakFast()
        {
            InitializeComponent();
            //设置颜色方案
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Prepares the form for card or manual entry, makes sure today's breakfast main row exists
        /// and shows the current totals.
        /// </summary>
        private void FrmBreakFast_Load(object sender, EventArgs e)
        {
            // Loaded here for the first display and loaded again on every read, so check-ins made
            // while the form is open are still found.
            dtRegistrationForm4IsFreeBreakFast = this.mBreakFast.GetRegistrationform4IsFreeBreakFast();
            this.WindowState = FormWindowState.Maximized;
            // The designer limits txtEat to one character, so the count per visit is a single
            // digit.
            NumeralTextBox.Numeralization(this.txtEat);
            this.KeyPreview = true;
            this.CancelButton = btnExit;

            // An empty saved port selects Com1. Otherwise the saved number is turned back into an
            // item text, e.g. "3" becomes "Com3", the inverse of what btnExit_Click stores.
            if (mSetting.RoomLockPort == "")
            {
                cmbRoomLockPort.SelectedIndex = 0;
            }
            else
            {
                cmbRoomLockPort.Text = "Com" + mSetting.RoomLockPort;
            }

            string lockTypes = "";
            StringBuilder strTemp = new StringBuilder(8000);
            //获取型号
            if (HotelEnvironmentSetting.IsBreakFastByCard())
            {
                try
                {
                    // The DLL writes a semicolon-separated list of lock models into the
                    // 8000-character buffer; each piece becomes one combo item.
                    getNewcontent(strTemp);
                    lockTypes = strTemp.ToString();
                    cmbRoomLockType.Items.AddRange(lockTypes.Split(';'));
                    if (cmbRoomLockType.Text == "")
                    {
                        cmbRoomLockType.Items.RemoveAt(0);
                    }

                    // A saved model name is restored by text; without one the first remaining item
                    // is selected.
                    if (mSetting.RoomLockType != "")
                    {
                        cmbRoomLockType.Text = mSetting.RoomLockType;
                    }
                    else
                    {
                        cmbRoomLockType.SelectedIndex = 0;
                    }
                }
                catch (Exception)
                {
                    HshotelMessage.CheckInformationMessage("读取门锁型号失败");
                    // Leaving here skips the rest of the load: the main-row check, SetDisPlay and
                    // the isNewLockAPI setting.
                    return;
                }
            }


            // Card mode takes the room number from the card, so the box is read-only and the
            // button reads a card. Otherwise the clerk types the room and the button confirms it.
            if (HotelEnvironmentSetting.IsBreakFastByCard())
            {
                ConnectionStringSettings connPUB96 = XmlConfigurationFileRW.HsHotelDALConnectionString;
                if (connPUB96 != null)
                {
                    str = connPUB96.ConnectionString;
                }
                btnReadCard.Text = "读卡";
                txtRoomNo.Enabled = false;
            }
            else
            {
                btnReadCard.Text = "确定";
                txtRoomNo.Enabled = true;
            }
            //根据营业日查询
            dtBreakFast = mBreakFast.GetBreakFastByDate(mCurrentDate);
            // The first open on a business day creates and saves the main row that every detail
            // row of that day points to. If saving fails the read button is disabled, because
            // btnReadCard_Click needs dtBreakFast[0].
            if (dtBreakFast.Rows.Count < 1)
            {   //若不存在该营业日的早餐主表则生成
                drowBreakFast = dtBreakFast.NewHotel_BreakFastRow();
                drowBreakFast.AllPeopleNumber = mCurrentAllPeople;
                drowBreakFast.Buessdate = mCurrentDate;
                drowBreakFast.id = Guid.NewGuid();
                drowBreakFast.PeopleNumber4Eat = 0;
                dtBreakFast.AddHotel_BreakFastRow(drowBreakFast);
                try
                {
                    mBreakFast.UpdateBreakFast(dtBreakFast);
                }
                catch (Exception)
                {
                    HshotelMessage.CheckInformationMessage("生成早餐主信息失败");
                    btnReadCard.Enabled = false;
                }
            }

            // Both branches reset the count to 1; the setting only decides whether the clerk may
            // change it.
            if (HotelEnvironmentSetting.IsEatPeopleCount())
            {
                txtEat.Enabled = true;
                txtEat.Text = "1";
            }
            else
            {
               txtEat.Enabled = false;
               txtEat.Text = "1";
            }

            // SetDisPlay reloads dtBreakFast from the server, so the row saved above is replaced
            // by the stored copy.
            SetDisPlay();
            m_vRoomDT = mRoom.GetRoomInventory();
            // Chooses between the old struct-based and the new string-based card-read entry points
            // in btnReadCard_Click.
            isNewLockAPI = Convert.ToBoolean(HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("isNewLockAPI"));
        }

        /// <summary>
        /// 当前可就餐人数
        /// </summary>
        private int mCurrentAllPeople;

        /// <summary>
        /// 当前房间在住人数
        /// </summary>
        private int mCurrentPeople4RoomNo;

        /// <summary>
        /// 当前房间就餐总人数
        /// </summary>
        private int mCurrentPeopleEatCount;

        /// <summary>
        /// 当房间就餐人数
        /// </summary>
        private int mCurrentEatPeople4RoomNo;

        /// <summary>
        /// 房间
        /// </summary>
        private string mRoomNo = "";


        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // Clears the state of the previous read so that the shared-room message and the
            // in-house count start fresh.
            str4IsSpellRoom = "";
            dtRegistrationForm4IsFreeBreakFast = this.mBreakFast.GetRegistrationform4IsFreeBreakFast();
            mCurrentPeople4RoomNo = 0;
            isfindRoom = false;
            // Rejects an empty box or 0 before any device or database work.
            if (txtEat.Text.Trim().Length < 1 || Convert.ToInt32(txtEat.Text) == 0)
            {
                HshotelMessage.CheckInformationMessage("就餐人数必须大于0");
                return;
            }

            if (HotelEnvironmentSetting.IsBreakFastByCard())
            {

                if (cmbRoomLockType.Text == "")
                {
                    HshotelMessage.CheckInformationMessage(" 选择型号");
                    return;

                }

                try
                {
                    // The port comes from the saved setting, which btnExit_Click updates, not from
                    // the current combo selection.
                    ConnectNewDB(cmbRoomLockType.Text, Handle, str, mSetting.RoomLockPort);
                }
                catch
                {
                    HshotelMessage.DeleteFaltMessage("数据库连接失败");
                    return;

                }


                try
                {
                    if (!isNewLockAPI)
                    {
                        // The DLL takes the model's position in the combo counted from 1, so the
                        // first item is passed as 1.
                        ReadTparmApp = ReadRoomCardcs(cmbRoomLockType.SelectedIndex + 1);
                        // Each of these strings is built only to be parsed; card data with an
                        // impossible date, e.g. month 13, makes Convert.ToDateTime throw and is
                        // reported as a read failure.
                        string beginTime = ReadTparmApp.BeginY + "-" + ReadTparmApp.BeginM + "-" + ReadTparmApp.BeginD + " " + ReadTparmApp.BeginH + ":" + ReadTparmApp.BeginMi;
                        string endTime = ReadTparmApp.EndY + "-" + ReadTparmApp.EndM + "-" + ReadTparmApp.EndD + " " + ReadTparmApp.EndH + ":" + ReadTparmApp.EndMi;
                        Convert.ToDateTime(beginTime);
                        Convert.ToDateTime(endTime);
                        //检查日期时间格式是否正确
                    }
                    else
                    {
                        string ss = string.Empty;
                        // The new API returns caret-separated fields and the room number is the
                        // fourth. For example "a^b^c^1203" gives room 1203. A reply with fewer
                        // than four fields or a non-numeric fourth field throws and is reported as
                        // a read failure.
                        ss = ReadRoomCardcsEx(cmbRoomLockType.SelectedIndex+1);
                        string[] ssVal = ss.Split('^');
                        ReadTparmApp.RoomNo =  Convert.ToInt32(ssVal[3].ToString());

                    }

                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("读卡失败,"+ex.Message);
                    return;
                }
                // In card mode the room read from the card is shown here, and the checks below use
                // this box either way.
                txtRoomNo.Text = ReadTparmApp.RoomNo.ToString();
            }

            mRoomNo = txtRoomNo.Text;

            //是否是发送早餐的房间客户，或者选择了什么早餐的客户，应给其提示
            if (dtRegistrationForm4IsFreeBreakFast.Rows.Count > 0)
            {
                // Sums the guest counts of every registration for this room. The loop stops at the
                // first matching row that is not marked as a shared room, so only rows marked
                // shared let it continue and collect guest names for the confirmation message.
                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationForm4IsFreeBreakFastRow r in dtRegistrationForm4IsFreeBreakFast.Rows)
                {
                    if (r.RoomNo == mRoomNo)
                    {
                        mCurrentPeople4RoomNo += r.guestcount;
                        isfindRoom = true;

                        if (r.IsIsSpellRoomNull() || r.IsSpellRoom == false)
                        {
                            break;
                        }
                        str4IsSpellRoom = str4IsSpellRoom + "客人姓名：" + r.GuestName + "\r\n";

                    }


                }

                if (str4IsSpellRoom != "")
                {
                    str4IsSpellRoom = "房间" + txtRoomNo.Text + "是拼房状态。\r\n含有早餐的客人如下：\r\n" + str4IsSpellRoom + " 请确认后就餐！";
                }
            }

            // A room with no registration in the breakfast list is refused and the box is cleared
            // for the next guest.
            if (isfindRoom == false)
            {
                HshotelMessage.CheckInformationMessage("房间" + txtRoomNo.Text + "不含早餐!");
                txtRoomNo.Text = "";
                return;
            }

            // For a shared room the clerk must confirm the listed guests; declining ends the read
            // without saving.
            if (str4IsSpellRoom != "")
            {
                if (!HshotelMessage.DeleteQueryMessage(str4IsSpellRoom))
                {
                    return;
                }
            }

            //根据房间号判断还能就餐人数
            //1.从服务器提取早餐表中是否存在当前房间当天就餐记录
            dtBreakFastDetailsByRoomNo = mBreakFast.GetBreakFastDetailByBreakFastIdAndRoomNo4RoomCount(dtBreakFast[0].id, mRoomNo);

            //2.求出当前房已就餐人数

            mCurrentEatPeople4RoomNo = 0;
            // PeopleNumber is stored as text, so each detail row is converted before being added
            // to the total already served.
            if (dtBreakFastDetailsByRoomNo.Rows.Count > 0)
            {
                foreach (Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsRow drowDetailsNum in dtBreakFastDetailsByRoomNo.Rows)
                {
                    mCurrentEatPeople4RoomNo += System.Convert.ToInt32(drowDetailsNum.PeopleNumber);
                }
            }
            else
            {
                mCurrentEatPeople4RoomNo = 0;
            }

            //3.判断当前房间在住人数和已就餐人数的关系
            if (mCurrentPeople4RoomNo == 0)
            {
                // Also reached when matching registrations carry a guest count of 0. The lock
                // connection opened above is closed before returning.
                HshotelMessage.CheckInformationMessage("房间" + mRoomNo + "没有人在住！");
                txtEat.Text = "0";
                txtRoomPeople.Text = "0";
                if (HotelEnvironmentSetting.IsBreakFastByCard())
                {
                    try
                    {
                        closeConnect(cmbRoomLockType.Text);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("关闭串口失败," + ex.Message);
                    }
                }
                return;
            }
            //添加将在住人数编辑框进行显示操作
            txtRoomPeople.Text = mCurrentPeople4RoomNo.ToString();

            // Already served plus the new count may not exceed the in-house count. For example,
            // with 3 in house and 2 served, entering 2 gives 4 > 3 and is refused, while entering
            // 1 gives 3 and is accepted.
            if (mCurrentEatPeople4RoomNo + System.Convert.ToInt32(txtEat.Text) > mCurrentPeople4RoomNo)
            {
                HshotelMessage.CheckInformationMessage("房间" + mRoomNo + "可就餐人数为:" + mCurrentPeople4RoomNo.ToString() + "已全部就餐，不能再次就餐！");
                if (HotelEnvironmentSetting.IsBreakFastByCard())
                {
                    try
                    {
                        closeConnect(cmbRoomLockType.Text);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.DeleteFaltMessage("关闭串口失败," + ex.Message);
                    }
                }
                return;
            }

            // Today's main row was loaded by SetDisPlay, which the load handler and every
            // successful read call.
            drowBreakFast = dtBreakFast[0];
            mCurrentAllPeople = mRoom.GetAllPeopleCount();
            // The stored total only grows during the day. For example, a stored 40 with 35 in
            // house now keeps 40, while 45 in house would raise it to 45.
            if (drowBreakFast.AllPeopleNumber > mCurrentAllPeople)
            {
                mCurrentAllPeople = drowBreakFast.AllPeopleNumber;
            }
            else
            {
                drowBreakFast.AllPeopleNumber = mCurrentAllPeople;
            }

            // The main row's running total and the new detail row are saved together by
            // UpdateBreak below.
            drowBreakFast.PeopleNumber4Eat += Convert.ToInt32(txtEat.Text);

            drowBreakFastDetails = dtBreakFastDetails.NewHotel_BreakFastDetailsRow();
            drowBreakFastDetails.BreakFastId = drowBreakFast.id;
            drowBreakFastDetails.id = Guid.NewGuid();
            drowBreakFastDetails.Occurdate = HsHotelEnvironment.GetServerDatetime();
            drowBreakFastDetails.PeopleNumber = txtEat.Text;
            drowBreakFastDetails.RoomNo = mRoomNo;
            // Copies stay details from the first inventory row for this room. m_vRoomDT is read
            // once at load, so rooms checked in later leave these columns unset.
            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow drRoom in m_vRoomDT)
            {
                if (drRoom.RoomNo == drowBreakFastDetails.RoomNo)
                {
                    drowBreakFastDetails.ArrivalDate = drRoom.ArrivalDate;
                    drowBreakFastDetails.DepartDate = drRoom.DepartureDate;
                    drowBreakFastDetails.RoomTypeName = drRoom.RoomTypeName;
                    break;
                }
            }
            // dtBreakFastDetails is the table SetDisPlay loaded for today, so the new row is added
            // alongside the rows already shown.
            dtBreakFastDetails.AddHotel_BreakFastDetailsRow(drowBreakFastDetails);
            try
            {
                mBreakFast.UpdateBreak(dtBreakFast, dtBreakFastDetails);
            }
            catch
            {
                // A failed save is only reported; SetDisPlay then reloads from the server, so the
                // grid and totals show what was actually stored.
                HshotelMessage.CheckInformationMessage("就餐记录保存失败");
            }
            SetDisPlay();
            // Closing the lock connection here, and on the two refusal paths above, pairs each
            // ConnectNewDB call with a closeConnect.
            if (HotelEnvironmentSetting.IsBreakFastByCard())
            {
                try
                {
                    closeConnect(cmbRoomLockType.Text);
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("关闭串口失败," + ex.Message);
                }
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints nothing when the grid is empty. Otherwise the report gets the day's detail
            // table plus the business date, total guests and the rate shown in lbPer.
            if (dgvBreakDetail.Rows.Count > 0)
            {
                drowBreakFast = dtBreakFast[0];
                FrmBasicViewer frmReport = new FrmBasicViewer();
                frmReport.TransParam = true;
                frmReport.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
                frmReport.AddRepParameter("param0", drowBreakFast.Buessdate.ToString("yyyy-MM-dd"));
                frmReport.AddRepParameter("param1", "");
                frmReport.AddRepParameter("param2", "");
                frmReport.AddRepParameter("AllPeople", drowBreakFast.AllPeopleNumber.ToString());
                frmReport.AddRepParameter("per", lbPer.Text);
                // "%" is passed as the BreakFastId parameter.
                frmReport.AddRepParameter("BreakFastId", "%");
                frmReport.PrintViews("HotelBusinessReports\\BreakFastDetails.rdlc", "早餐日报表打印", dtBreakFastDetails, "HouseKeepingDataSet_Hotel_BreakFastDetails");
            }
        }

        /// <summary>
        /// 退出前记录门锁设置
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Stores the port as the item's position counted from 1, e.g. "Com3" at index 2 is
            // saved as "3", which is the form the load handler and ConnectNewDB expect.
            mSetting["RoomLockPort"] = (cmbRoomLockPort.SelectedIndex + 1).ToString();
            mSetting["RoomLockType"] = cmbRoomLockType.Text;

            // Close is reached through this button and through Escape, because the load handler
            // makes it the CancelButton.
            Close();
        }

        /// <summary>
        /// 比率
        /// </summary>
        decimal per;

        /// <summary>
        /// 用户用于显示
        /// </summary>
        private void SetDisPlay()
        {
            // Reloads today's main and detail rows and recomputes the totals. The business date is
            // read again, so a refresh after midnight looks up the new day.
            mCurrentDate = HsHotelEnvironment.GetServerDatetime().Date;
            mCurrentAllPeople = mRoom.GetAllPeopleCount();
            dtBreakFast = mBreakFast.GetBreakFastByDate(mCurrentDate);
            if (dtBreakFast.Rows.Count > 0)
            {
                // When no main row exists the previous detail table stays bound and the read
                // button is disabled.
                dtBreakFastDetails = mBreakFast.GetBreakFastDetailsByBreakFastId(dtBreakFast[0].id);
            }
            else
            {
                HshotelMessage.CheckInformationMessage("获取早餐主表信息失败，请重新打开");
                btnReadCard.Enabled = false;
            }

            BreakFastBindingSource.DataSource = dtBreakFastDetails;

            
            lbAllPeople.Text = mCurrentAllPeople.ToString() + "人";
            mCurrentPeopleEatCount = 0;
            // Sums the text PeopleNumber of every detail row of the day to get the served total.
            foreach(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsRow dr in dtBreakFastDetails){
                mCurrentPeopleEatCount += Convert.ToInt32(dr.PeopleNumber);
            }
            lbEatCount.Text = mCurrentPeopleEatCount + "人";
            // With no guests in house, the number of detail rows is shown in place of a ratio,
            // which avoids dividing by zero.
            if (mCurrentAllPeople == 0)
            {
                lbPer.Text = dtBreakFastDetails.Rows.Count.ToString()+"%";
            }
            else
            {
                // Served divided by in-house, shown as a percentage with two decimals. For
                // example, 12 served of 40 gives 0.3 and "30.00%".
                per = Convert.ToDecimal(mCurrentPeopleEatCount) / Convert.ToDecimal(mCurrentAllPeople);
                lbPer.Text = (per * 100).ToString("0.00") + "%";
            }
        }



    }
}
