/*
 * Lists club cards that match a search key in a read-only grid, and opens the release,
 * renew-saving, clear, company and customer dialogs from it. Query fills the grid and runs again
 * with the current search text after each card dialog closes, so the grid shows what that dialog
 * changed. The renew and clear dialogs get the card number of the grid's current row, or an empty
 * string when there is no current row. Each card dialog is given the hotel business date, the
 * current shift number or null, and a module name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员管理：按卡号、持卡人姓名或手机查会员卡，并从这里发卡、续存、退卡、新增客户与联系人
    /// </summary>
    public partial class FrmCRMMain : Form
    {
        public FrmCRMMain()
        {
            InitializeComponent();
        }

        private void FrmCRMMain_Load(object sender, EventArgs e)
        {
            Query("");
        }

        /// <summary>
        /// 查会员卡：卡号、姓名或手机含有关键字的（空关键字为全部）
        /// </summary>
        internal DataTable Query(string key)
        {
            // Wrapping the trimmed key in % makes each LIKE a contains-match, e.g. " 138 " becomes
            // "%138%"; the empty key used on load gives "%%", which matches any row with a
            // non-null card number, name or mobile.
            string like = "%" + key.Trim() + "%";
            // @p0 binds the one pattern to all three columns and @p1 binds
            // ClubCardLedger.StatusActive; a status equal to it shows as 有效, and any other status,
            // null included, shows as 无效.
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select clubcardno, customername, clubcardtypename, mobile, balance, score, validdate, " +
                "case when status = @p1 then '有效' else '无效' end as statusname from v_clubcards " +
                "where clubcardno like @p0 or customername like @p0 or mobile like @p0 order by clubcardno", like, ClubCardLedger.StatusActive);
            dgvList.DataSource = dt;
            return dt;
        }

        private string SelectedCardNo()
        {
            // With no current row, for example after a query with no results, the card number is
            // empty rather than an exception.
            if (dgvList.CurrentRow == null)
                return "";
            // The cast to DataRowView holds because Query binds a DataTable as the grid's
            // DataSource.
            return ((DataRowView)dgvList.CurrentRow.DataBoundItem)["clubcardno"].ToString();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query(txtSearch.Text);
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            FrmClubCard_Release frm = new FrmClubCard_Release();
            frm.ClubCardBusinessDate = Obneza.Hotel.HotelEnvironmentSetting.HotelBusinessDate;
            // WorkShiftNo is left null when no shift is current, so the missing shift is never
            // dereferenced.
            frm.WorkShiftNo = Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift == null ? null : Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.OperaterModule = "客房管理";
            frm.ShowDialog();
            // The search runs again with whatever is in the search box now, so the grid shows any
            // card the dialog released.
            Query(txtSearch.Text);
        }

        private void btnRenew_Click(object sender, EventArgs e)
        {
            FrmClubCard_RenewSaving frm = new FrmClubCard_RenewSaving();
            frm.CardNo = SelectedCardNo();
            frm.ClubCardBusinessDate = Obneza.Hotel.HotelEnvironmentSetting.HotelBusinessDate;
            frm.WorkShiftNo = Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift == null ? null : Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.OperaterModule = "客房管理";
            frm.ShowDialog();
            Query(txtSearch.Text);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            FrmClubCard_Clear frm = new FrmClubCard_Clear();
            frm.CardNo = SelectedCardNo();
            frm.ClubCardBusinessDate = Obneza.Hotel.HotelEnvironmentSetting.HotelBusinessDate;
            frm.WorkShiftNo = Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift == null ? null : Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift.No;
            frm.OperaterModule = "客房管理";
            frm.ShowDialog();
            Query(txtSearch.Text);
        }

        private void btnNewCompany_Click(object sender, EventArgs e)
        {
            FrmCompaniesIMS_iu frm = new FrmCompaniesIMS_iu();
            frm.OpenWithMode = "Hotel";
            frm.ShowDialog();
        }

        private void btnNewCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomersIMS_iu frm = new FrmCustomersIMS_iu();
            frm.OpenWithMode = "Hotel";
            frm.ShowDialog();
        }
    }
}
