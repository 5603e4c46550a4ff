using System.Data;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 查客史：按姓名（或拼音）查历史客人，选中的客人作为本次新加的客人带回
    /// </summary>
    public class FrmLookupGuest : FrmPickRow
    {
        private Guest mGuest = new Guest();

        public FrmLookupGuest()
        {
            Text = "查找客史";
            MGuestName = "";
            Columns = new string[] { "GuestName", "姓名", "Sex", "性别", "IDTypeName", "证件类型", "IDNo", "证件号", "Mobile", "手机",
                "Telephone", "电话", "CompanyName", "单位", "Address", "地址" };
        }

        /// <summary>
        /// 要查的客人姓名（空为全部）
        /// </summary>
        public string MGuestName
        {
            get { return txtKeyword.Text; }
            set { txtKeyword.Text = value; }
        }

        /// <summary>
        /// 选中的客人
        /// </summary>
        public GuestDataSet.V_GuestsRow GuestsRow { get; private set; }

        /// <summary>
        /// 选中客人后为 NewAddGuest（按新加客人处理）
        /// </summary>
        public EnumOpenFormFlag openFlag { get; private set; }

        protected override DataTable Find(string keyword)
        {
            return mGuest.GetGuests(keyword);
        }

        protected override bool Picked(DataRow row)
        {
            GuestsRow = (GuestDataSet.V_GuestsRow)row;
            openFlag = EnumOpenFormFlag.NewAddGuest;
            return true;
        }
    }
}
