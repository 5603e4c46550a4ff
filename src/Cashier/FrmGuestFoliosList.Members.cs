using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 宾客账务列表的字段:各分部文件读写的成员
    /// </summary>
    public partial class FrmGuestFoliosList : Form
    {
        //当前宾客账户
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        //刷新后要重新选中的账户
        private AccountDataSet.V_GuestFoliosRow drowVGuestFolios4Display;
        //房态图传入的房间(DrowVRoomInventory)
        private CommonInfo4HotelDataSet.V_RoomInventoryRow mDrowVRoomInventory;
        //账户对应的预订单
        private ReserveDataSet.V_ReservationFormsRow drowReservationForms;
        //当前团体
        private GroupDataSet.V_RegistrationGroupsDataTable m_registrationGroupDT;
        private GroupDataSet.V_RegistrationGroupsRow m_Vregistrationgroupsrow;
        //查房
        private RoundRoomsDataSet.Hotel_RegistrationFormsRow m_Hotel_RegistrationFormsRow;
        private RoundRoomsDataSet.Hotel_RoundsRow m_Hotel_RoundsRow;
        //列表中选中的行号
        private int m_SelectRowIndex;
        //结账时是否打开押金
        private bool isCheckOutOpenDeposit;
        //结账窗体返回的是否打开押金
        private bool mopendeposit;
    }
}
