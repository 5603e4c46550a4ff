using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态图(列表式)的字段与门锁接口声明:各分部文件读写的成员
    /// </summary>
    public partial class FrmRoomsStatus : Form
    {
        #region 门锁接口(PRoomLock.dll)

        //参数取消注册
        [DllImport("PRoomLock.dll")]
        public static extern void closeConnect(string lockname);

        //初始化连接门锁
        [DllImport("PRoomLock.dll")]
        public static extern bool ConnectNewDB(string lockname, System.Windows.Forms.Form FrmDll, string connevtstr, string port);

        //取状态
        [DllImport("PRoomLock.dll")]
        public static extern int getNewcontent([MarshalAs(UnmanagedType.LPStr)] StringBuilder str);

        /// <summary>
        /// 读房卡
        /// </summary>
        [DllImport("PRoomLock.dll")]
        public static extern TparmApp ReadRoomCardcs(int Content_parm);

        //读房卡(新接口)
        [DllImport("PRoomLock.dll")]
        public static extern string ReadRoomCardcsEx(int Content_parm);

        #endregion

        #region 委托

        /// <summary>
        /// 双屏显示:选中房间改变时通知房类屏
        /// </summary>
        public DoubleScreenChangedHandler DoubleScreenChange;

        /// <summary>
        /// 主窗体提供的房态菜单权限
        /// </summary>
        public FrmHotelBusinessMain.GetRoomStatusPermit GetRoomStatusPermit;

        #endregion

        #region 字段

        //当前房间
        private CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
        //查找到的房间
        private CommonInfo4HotelDataSet.V_RoomInventoryDataTable resRooms;
        //查找到的房间项
        private ListViewItem foundItem;
        //当前楼座
        private CommonInfo4HotelDataSet.BuildingsRow m_BuildingsRow;
        //楼座的楼层
        private IList<byte> m_BulidIngOnFloor;
        //房态菜单权限
        private IDictionary<string, bool> dicRoomStatusPerimt;

        //当前宾客账户
        private AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;
        //当前入住单
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;

        //预订
        private ReserveDataSet.ReservationFormsRow ReservationFormsRow;
        private ReserveDataSet.Hotel_ReservationFormsRow ReserveRow;
        private ReserveDataSet.Hotel_RegistrationGroupsRow RegisGroupRow;
        private ReserveDataSet.V_BlockedRoomsRow VBlockedroomsRow;
        private ReserveDataSet.BlockedRoomsRow m_BlockedRoomsRow;
        private ReserveDataSet.V_BlockedRoomsRow mdrowVBlockedRooms;
        private ReserveDataSet.ReservationFormsRow mdrowReservationForms;
        private ReserveDataSet.ReservationFormsDataTable mdtblReservationForms;
        private ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;
        //双屏显示提示信息
        private ReserveDataSet.ReservationFormsRow dRowReservationFormsTemp4Tip;
        private CRMBLLDataSet.V_ClubCardsRow mCCRow4Tip;

        //会员卡
        private CRMBLLDataSet.V_ClubCardsRow mCCRow;
        //短信
        private SendSMSDataSet.SendMessageRow drowSendMessage;
        private bool isRunSms;
        private string mRoomTypeMES;
        private string mRoomTypeSMS;

        //查房
        private RoundRoomsDataSet.Hotel_RegistrationFormsRow m_Hotel_RegistrationFormsRow;
        private RoundRoomsDataSet.Hotel_RoundsRow m_Hotel_RoundsRow;
        private RoundRoomsDataSet.Hotel_RoundsLogsRow m_Hotel_RoundsLogsRow;
        //维修单
        private HouseKeepingDataSet.RepairFormsRow m_RepairFOrmsRow;

        //是否打印押金单
        private bool m_printDeposit;
        //结账后是否打开押金
        private bool mopenDeposit;
        //是否查找钟点房
        private bool isfindhour;
        //是否使用新门锁接口
        private bool isNewLockAPI;

        //当前活动窗体
        private System.Windows.Forms.Form form;
        //软键盘
        private FrmKeyBoardOpen4Hotel frmKeyBoardOpen4Hotel;
        //双屏房类显示
        private FrmRoomTypeScreen frmRoomTypeScreen;

        #endregion
    }
}
