using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 加收房费：退房（结账、挂账）时按加收规则（半天、全天）对所列房间入房费，金额可改；取消则不退房
    /// </summary>
    public partial class FrmDailyRate : Form
    {
        #region 变量与属性

        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        private EnumAdditionalRate m_EnumAdditionalRate = EnumAdditionalRate.None;
        private IList<string> m_RoomNoList = new List<string>();
        private bool m_IsSuspendAccount;
        private bool m_GroupChargeIncludeRoomRate;
        private bool m_IsGroupOpen;
        private bool m_IsGroupRoomNoOpen;

        /// <summary>
        /// 退房的账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow { get { return m_VGuestFoliosRow; } set { m_VGuestFoliosRow = value; } }

        /// <summary>
        /// 加收规则：半天或全天房费
        /// </summary>
        public EnumAdditionalRate EnumAdditionalRate { get { return m_EnumAdditionalRate; } set { m_EnumAdditionalRate = value; } }

        /// <summary>
        /// 要加收房费的房间
        /// </summary>
        public IList<string> RoomNoList { get { return m_RoomNoList; } set { m_RoomNoList = value; } }

        /// <summary>
        /// 退房挂账时加收
        /// </summary>
        public bool IsSuspendAccount { get { return m_IsSuspendAccount; } set { m_IsSuspendAccount = value; } }

        /// <summary>
        /// 团体付房费（房费入团体账户）
        /// </summary>
        public bool GroupChargeIncludeRoomRate { get { return m_GroupChargeIncludeRoomRate; } set { m_GroupChargeIncludeRoomRate = value; } }

        /// <summary>
        /// 团体退房
        /// </summary>
        public bool IsGroupOpen { get { return m_IsGroupOpen; } set { m_IsGroupOpen = value; } }

        /// <summary>
        /// 由一间房退整个团体的房间
        /// </summary>
        public bool IsGroupRoomNoOpen { get { return m_IsGroupRoomNoOpen; } set { m_IsGroupRoomNoOpen = value; } }

        /// <summary>
        /// 房间与加收金额
        /// </summary>
        protected DataTable mRatesDT = new DataTable();

        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmDailyRate()
        {
            InitializeComponent();
        }

        #region 事件处理

        private void FrmDailyRate_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            // Any rule other than HalfDay is titled as a full day charge.
            string rule = m_EnumAdditionalRate == EnumAdditionalRate.HalfDay ? "加收半天房费" : "加收全天房费";
            this.Text = (m_IsSuspendAccount ? "退房挂账：" : "退房：") + rule;
            this.lblTip.Text = rule + (m_GroupChargeIncludeRoomRate ? "（团体付房费，入团体账户）" : "") + "，金额可修改，取消则不退房";
            LoadRates();
            // Bind only after LoadRates, which replaces mRatesDT with a new table. Binding earlier
            // would show the empty table made at construction.
            this.dgvRatesBindingSource.DataSource = mRatesDT;
            foreach (DataGridViewColumn column in this.dgvRates.Columns)
            {
                // Only the amount column is editable. The two id columns stay hidden but PostRates
                // needs them.
                column.ReadOnly = column.DataPropertyName != "加收金额";
                column.Visible = column.DataPropertyName != "folioid" && column.DataPropertyName != "registrationguestid";
            }
            this.dgvRates.ReadOnly = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commit the cell still being edited so the check and the posting see the typed
            // amount.
            this.dgvRates.EndEdit();
            foreach (DataRow row in mRatesDT.Rows)
            {
                // Every row is checked before anything is posted. An empty or negative amount
                // stops the whole batch, while zero is accepted as a waived charge.
                if (row["加收金额"] == DBNull.Value || (decimal)row["加收金额"] < 0)
                {
                    HshotelMessage.CheckInformationMessage("房间" + row["房号"] + "的加收金额不正确");
                    return;
                }
            }
            try
            {
                PostRates();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open without an OK result, so the caller does not
                // check out.
                HshotelMessage.CheckInformationMessage("加收房费失败！" + ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region 处理逻辑

        /// <summary>
        /// 是否列出该在住房间（团体退房时由派生窗体按所选宾客筛选）
        /// </summary>
        protected virtual bool IsListed(Guid folioId)
        {
            return true;
        }

        /// <summary>
        /// 所列房间的在住登记：房价与按规则算出的加收金额
        /// </summary>
        private void LoadRates()
        {
            mRatesDT = new DataTable();
            mRatesDT.Columns.Add("folioid", typeof(Guid));
            mRatesDT.Columns.Add("registrationguestid", typeof(Guid));
            mRatesDT.Columns.Add("房号", typeof(string));
            mRatesDT.Columns.Add("房价", typeof(decimal));
            mRatesDT.Columns.Add("加收金额", typeof(decimal));
            // Rows follow the order of RoomNoList, so a room number listed twice gets two rows and
            // two charges.
            foreach (string roomNo in m_RoomNoList)
            {
                // Only guests with status 2 in the room are read, host first, with a null host
                // flag last. Only the first row is used, so one charge is posted per room, not per
                // guest.
                DataTable stay = DbHelper.Fill(new DataTable(),
                    "select rf.folioid, rg.id as registrationguestid, coalesce(rf.roomrate, 0) as roomrate from registrationforms rf " +
                    "join registrationguests rg on rg.registrationformid = rf.id " +
                    "where rf.roomno = @p0 and rg.status = 2 order by rg.ishost desc nulls last", roomNo);
                // A room with no such guest gets no row and no charge. So does a room whose first
                // guest's folio is not listed.
                if (stay.Rows.Count == 0 || !IsListed((Guid)stay.Rows[0]["folioid"]))
                {
                    continue;
                }
                decimal roomRate = Convert.ToDecimal(stay.Rows[0]["roomrate"]);
                // HalfDay halves the rate using Math.Round's default banker's rounding: 301 gives
                // 150.50, and 100.25 gives 50.12. FullDay takes the rate as is, and any other rule
                // gives 0.
                decimal amount = m_EnumAdditionalRate == EnumAdditionalRate.HalfDay ? Math.Round(roomRate / 2, 2)
                    : m_EnumAdditionalRate == EnumAdditionalRate.FullDay ? roomRate : 0;
                mRatesDT.Rows.Add(stay.Rows[0]["folioid"], stay.Rows[0]["registrationguestid"], roomNo, roomRate, amount);
            }
        }

        /// <summary>
        /// 入房费（全天房费项目）；团体付房费时由 GuestFolio 入团体账户
        /// </summary>
        private void PostRates()
        {
            GuestFolio guestFolio = new GuestFolio();
            string description = m_EnumAdditionalRate == EnumAdditionalRate.HalfDay ? "加收半天房费" : "加收全天房费";
            foreach (DataRow row in mRatesDT.Rows)
            {
                // 免收（0）也入一笔，退房时该房间算已加收过
                decimal amount = (decimal)row["加收金额"];
                // Half and full day both post under the day room rate item; only the description
                // tells them apart.
                guestFolio.EnterCharge((string)row["房号"], (Guid)row["registrationguestid"], (Guid)row["folioid"], null,
                    GuestFolio.DayRoomRateChargeId, amount, description, null, null);
            }
        }

        #endregion
    }

    /// <summary>
    /// 团体退房加收房费：只对本次退房所选宾客的房间加收
    /// </summary>
    public class FrmDailyRate_Group : FrmDailyRate
    {
        private IDictionary<Guid, string> m_SelGuestsList = new Dictionary<Guid, string>();

        /// <summary>
        /// 本次退房所选的宾客（账户Id → 名称）
        /// </summary>
        public IDictionary<Guid, string> SelGuestsList { get { return m_SelGuestsList; } set { m_SelGuestsList = value; } }

        protected override bool IsListed(Guid folioId)
        {
            // Keys are folio ids. A null selection lists no room at all.
            return m_SelGuestsList != null && m_SelGuestsList.ContainsKey(folioId);
        }
    }
}
