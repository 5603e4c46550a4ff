using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 从菜单结账：输入在住房号，取该房的主账户交给结账窗体
    /// </summary>
    public class FrmInputRoomNo4CheckOut : FrmInputBase
    {
        private AccountDataSet.V_GuestFoliosRow mVGuestFoliosRow;

        public FrmInputRoomNo4CheckOut()
        {
            Text = "结账";
            lbFirst.Text = "房号：";
        }

        /// <summary>
        /// 确定后为所输房间的在住主账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            get { return mVGuestFoliosRow; }
        }

        protected override bool Accept()
        {
            mVGuestFoliosRow = new GuestFolio().GetMasterFolioByRoomNo(txtFirst.Text.Trim());
            if (mVGuestFoliosRow == null)
            {
                HshotelMessage.CheckInformationMessage("该房间没有在住宾客");
                txtFirst.Focus();
                return false;
            }
            return true;
        }
    }
}
