using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 当前团体列表的字段:各分部文件读写的成员
    /// </summary>
    public partial class FrmGroupList : Form
    {
        //当前团体
        private GroupDataSet.V_RegistrationGroupsRow m_RegistrationGroupsRow;
        //当前团体账户
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        //选中的团体成员(selectRow 取得)
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        //团体成员所在房间
        private CommonInfo4HotelDataSet.RoomsRow m_roomsRow;
        //按楼座划分的预订中心类型
        private ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;
        //结账时是否同时打开押金
        private bool BCheckOut4Deposit;
        //押金是否已退
        private bool isDepositReturn;
    }
}
