/*
 * Lets the user tick in-house member rooms of a group and post one identical charge to each. On
 * load the form fills the charge list from GetCharges and the grid from GetMembers, keeping the
 * member table in mMembers. On OK it validates the charge and amount, commits the grid edit and
 * hands mMembers to PostCharges, which inserts one chargepayments row per ticked room.
 * VRegistrationGroupRow must be set before the form loads, because Load reads its Id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体批量录入消费：为所选的在住成员房间各记一笔同样的非团付费消费
    /// </summary>
    public partial class frmBatchInput : Form
    {
        GroupDataSet.V_RegistrationGroupsRow mVRegistrationGroupRow;
        /// <summary>
        /// Grid data source; PostCharges reads back the ticked selected values and the hidden
        /// folioid and registrationguestid columns from it.
        /// </summary>
        DataTable mMembers;

        /// <summary>
        /// 要录入消费的团体
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsRow VRegistrationGroupRow
        {
            get { return mVRegistrationGroupRow; }
            set { mVRegistrationGroupRow = value; }
        }

        public frmBatchInput()
        {
            InitializeComponent();
        }

        private void frmBatchInput_Load(object sender, EventArgs e)
        {
            cbCharge.DisplayMember = "chargename";
            cbCharge.ValueMember = "id";
            cbCharge.DataSource = GetCharges(mVRegistrationGroupRow.Id);
            mMembers = GetMembers(mVRegistrationGroupRow.Id);
            dgvMembers.DataSource = mMembers;
            foreach (DataGridViewColumn c in dgvMembers.Columns)
            {
                // Only the selected checkbox is editable; the id columns are hidden but stay in
                // the table because PostCharges needs them.
                c.ReadOnly = c.Name != "selected";
                if (c.Name == "folioid" || c.Name == "registrationguestid") c.Visible = false;
            }
            if (dgvMembers.Columns.Contains("selected")) dgvMembers.Columns["selected"].HeaderText = "选择";
            if (dgvMembers.Columns.Contains("roomno")) dgvMembers.Columns["roomno"].HeaderText = "房号";
            if (dgvMembers.Columns.Contains("guestname")) dgvMembers.Columns["guestname"].HeaderText = "客人";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (cbCharge.SelectedValue == null)
            {
                HshotelMessage.CheckInformationMessage("请选择消费项目！");
                return;
            }
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0)
            {
                HshotelMessage.CheckInformationMessage("请输入正确的金额！");
                return;
            }
            // Commits a pending checkbox edit so that the last tick reaches mMembers before
            // PostCharges reads it.
            dgvMembers.EndEdit();
            int count = PostCharges(mMembers, Convert.ToInt32(cbCharge.SelectedValue), amount, txtComment.Text.Trim());
            // A count of 0 means no row was ticked, so nothing was inserted.
            if (count == 0)
            {
                HshotelMessage.CheckInformationMessage("请选择成员房间！");
                return;
            }
            HshotelMessage.CheckInformationMessage("批量录入消费成功，共" + count + "间！");
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 非团付费的消费项目（房费类除外）
        /// </summary>
        public static DataTable GetCharges(Guid groupId)
        {
            // Excludes charge ids 1, 2 and 3 and any charge the group pays for; a
            // chargespaidbygroup row whose ispaidbygroup is null still counts as paid by the
            // group.
            return DbHelper.Fill(new DataTable(),
                "select c.id, c.chargename from charges c where c.id not in (1, 2, 3)" +
                " and not exists (select 1 from chargespaidbygroup p where p.groupid = @p0 and p.chargeid = c.id and coalesce(p.ispaidbygroup, true)) order by c.no", groupId);
        }

        /// <summary>
        /// 团体在住的成员房间（每间房一行，selected列供勾选）
        /// </summary>
        public static DataTable GetMembers(Guid groupId)
        {
            // With distinct on (f.id) and this ordering, one row is kept per registration form,
            // and that row prefers the host guest; only guests with status 2 are listed, and
            // selected starts false.
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select distinct on (f.id) false as selected, f.roomno, gu.guestname, f.folioid, rg.id as registrationguestid" +
                " from registrationforms f join registrationguests rg on rg.registrationformid = f.id join guests gu on gu.id = rg.guestid" +
                " where f.registrationgroupid = @p0 and rg.status = 2 order by f.id, rg.ishost desc nulls last", groupId);
            return dt;
        }

        /// <summary>
        /// 为勾选的每个成员房间在其账户记一笔消费，返回记账的房间数
        /// </summary>
        public static int PostCharges(DataTable members, int chargeId, decimal amount, string comment)
        {
            int count = 0;
            DateTime now = HsHotelEnvironment.GetServerDatetime();
            foreach (DataRow r in members.Rows)
            {
                // Rows that are unticked or whose selected value is DBNull are skipped.
                if (r["selected"] == DBNull.Value || !Convert.ToBoolean(r["selected"])) continue;
                // The no value is "B", then the server time to the millisecond, then the running
                // count, so the ticked rooms in one call end in 0, 1, 2 and so on. The folioid
                // value fills both folioid and masterfolioid. The business date falls back to the
                // server date when it is unset (MinValue), and a missing operator or work shift is
                // stored as null.
                DbHelper.Execute("insert into chargepayments (id, no, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, isdebit, debit, credit," +
                    " occurdate, businessdate, cashierid, workshiftid, description, comment, isvoid, status) values" +
                    " (@p0, @p1, @p2, @p2, @p3, @p4, '02', @p5, true, @p6, 0, @p7, @p8, @p9, @p10, '团体批量录入', @p11, false, 1)",
                    Guid.NewGuid(), "B" + now.ToString("yyyyMMddHHmmssfff") + count, r["folioid"], r["registrationguestid"], r["roomno"], chargeId, amount, now,
                    HotelEnvironmentSetting.HotelBusinessDate == DateTime.MinValue ? now.Date : HotelEnvironmentSetting.HotelBusinessDate,
                    HsHotelEnvironment.CurrentOperator == null ? null : (object)HsHotelEnvironment.CurrentOperator.Id,
                    HotelEnvironmentSetting.CurrentWorkShift == null ? null : (object)HotelEnvironmentSetting.CurrentWorkShift.Id, comment);
                count++;
            }
            return count;
        }
    }
}
