/*
 * Dialog for a single blacklist record. In update mode, Load copies drowBlackName into the text
 * boxes; otherwise the form starts empty. SaveBlackName checks the input and then either updates
 * the stored record by its id and copies the new values into the row object, or inserts a new row
 * and switches to update mode. Callers set openflg and drowBlackName before showing the form. The
 * save button closes with OK only after a successful save and keeps the dialog open on error.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 黑名单记录：openflg 为 Update 时显示并可修改 drowBlackName，否则新增一条
    /// </summary>
    public partial class FrmBlackName_iu : Form
    {
        /// <summary>
        /// 打开方式：Update 修改 drowBlackName；其他为新增
        /// </summary>
        public EnumOpenFormFlag openflg;
        /// <summary>
        /// 要显示、修改的黑名单记录（新增保存后为新记录）
        /// </summary>
        public CommonInfo4HotelDataSet.Hotel_BlackNameListRow drowBlackName;

        public FrmBlackName_iu()
        {
            InitializeComponent();
        }

        private void FrmBlackName_iu_Load(object sender, EventArgs e)
        {
            if (openflg == EnumOpenFormFlag.Update && drowBlackName != null)
            {
                // Null columns show as empty boxes.
                txtGuestName.Text = drowBlackName.IsGuestNameNull() ? "" : drowBlackName.GuestName;
                txtIDNo.Text = drowBlackName.IsIDNoNull() ? "" : drowBlackName.IDNo;
                txtReason.Text = drowBlackName.IsReasonNull() ? "" : drowBlackName.Reason;
            }
        }

        /// <summary>
        /// 保存：姓名、证件号不能为空；修改时改原记录，否则新增；有错时返回错误信息
        /// </summary>
        internal string SaveBlackName(string guestName, string idNo, string reason)
        {
            // Whitespace-only name or number is rejected; the reason may be empty and is stored
            // untrimmed.
            if (guestName.Trim() == "" || idNo.Trim() == "") return "客人姓名和证件号码不能为空";
            if (openflg == EnumOpenFormFlag.Update && drowBlackName != null)
            {
                // Arguments bind in order to @p0 through @p3, so the id comes first.
                DbHelper.Execute("update hotel_blacknamelist set guestname = @p1, idno = @p2, reason = @p3 where id = @p0",
                    drowBlackName.Id, guestName.Trim(), idNo.Trim(), reason);
                // Updates the caller's row object so it shows the new values without a reload.
                drowBlackName.GuestName = guestName.Trim();
                drowBlackName.IDNo = idNo.Trim();
                drowBlackName.Reason = reason;
            }
            else
            {
                CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable table = new CommonInfo4HotelDataSet.Hotel_BlackNameListDataTable();
                // The new row gets a fresh Guid id and lives in its own table, which is written at
                // once.
                drowBlackName = table.AddHotel_BlackNameListRow(Guid.NewGuid(), guestName.Trim(), idNo.Trim(), reason);
                DbHelper.Update(table, "hotel_blacknamelist");
                // A further save on the same dialog then updates the inserted record instead of
                // inserting a second one.
                openflg = EnumOpenFormFlag.Update;
            }
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string error = SaveBlackName(txtGuestName.Text, txtIDNo.Text, txtReason.Text);
            if (error != null)
            {
                HshotelMessage.CheckInformationMessage(error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
