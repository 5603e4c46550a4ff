/*
 * Collects a deposit by posting a payment to a guest, group or reservation folio, or shows an
 * already-posted deposit read-only so its receipt can be reprinted. Load works out the target
 * folio from the reservation row, the group row or a room number, binds the active payment methods
 * and, in browse mode, locks the inputs. OK runs CheckData and then PostDeposit, and only after a
 * successful post fills Money, UpperMoney, ChargePaymentName and CardNo for the caller before
 * closing with DialogResult.OK. ReturnChargePaymentId carries the new entry's id out, and in
 * browse mode it carries in the id of the entry to reprint.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using PaymentMethodsDataTable = Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable;
using PaymentMethodsRow = Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow;

namespace Obneza.Hotel
{
    /// <summary>
    /// 押金：向宾客账、团体账或预订单的账户收押金（付款入账），或查看一笔已入账的押金
    /// </summary>
    public partial class FrmDeposit : Form
    {
        #region 变量

        private string m_Acano = "";
        private string m_RoomNo = "";
        private string m_GuestName = "";
        private string m_GroupName = "";
        private string m_ItemName = "";
        /// <summary>
        /// Guid.Empty means no folio has been resolved yet; CheckData refuses to post until Load or
        /// FindFolioByRoomNo sets a real id.
        /// </summary>
        private Guid m_FolioId = Guid.Empty;
        /// <summary>
        /// Load shows this with format "0.##", so 150.5 shows as "150.5", -80 as "-80" and 0 as
        /// "0".
        /// </summary>
        private decimal m_Amount;
        private Guid m_ReturnChargePaymentId = Guid.Empty;
        private bool m_Deposit4Group;
        private bool m_IsReservation;
        private bool m_IsOpenWithCheckOut;
        private bool m_IsReverseFolio;
        private bool m_IsPrintDeposit;
        private string m_Money = "";
        private string m_UpperMoney = "";
        private string m_ChargePaymentName = "";
        private string m_CardNo = "";
        private GroupDataSet.V_RegistrationGroupsRow m_VRegistrationGroupsRow;
        private ReserveDataSet.V_ReservationFormsRow m_DrowReservationForms;
        private AccountDataSet.V_ChargePaymentsRow m_MChargeRow;

        /// <summary>
        /// 打开方式：Browse / ForQueryEnterCharge 为查看已入账的押金（可补打押金单）
        /// </summary>
        public EnumOpenFormFlag openFlag = EnumOpenFormFlag.Add;

        /// <summary>
        /// 付款方式
        /// </summary>
        private PaymentMethodsDataTable m_PaymentMethodsDT = new PaymentMethodsDataTable();

        #endregion

        #region 属性

        /// <summary>
        /// 账号
        /// </summary>
        public string Acano { get { return m_Acano; } set { m_Acano = value; } }

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomNo { get { return m_RoomNo; } set { m_RoomNo = value; } }

        /// <summary>
        /// 宾客姓名
        /// </summary>
        public string GuestName { get { return m_GuestName; } set { m_GuestName = value; } }

        /// <summary>
        /// 团体名称
        /// </summary>
        public string GroupName { get { return m_GroupName; } set { m_GroupName = value; } }

        /// <summary>
        /// 查看时：付款方式名称
        /// </summary>
        public string ItemName { get { return m_ItemName; } set { m_ItemName = value; } }

        /// <summary>
        /// 收押金的账户
        /// </summary>
        public Guid FolioId { get { return m_FolioId; } set { m_FolioId = value; } }

        /// <summary>
        /// 预置金额（结账时退押金或补交为余额的相反数，可为负）
        /// </summary>
        public decimal Amount { get { return m_Amount; } set { m_Amount = value; } }

        /// <summary>
        /// 入账后为新押金的账目Id；查看时为所查看的账目Id
        /// </summary>
        public Guid ReturnChargePaymentId { get { return m_ReturnChargePaymentId; } set { m_ReturnChargePaymentId = value; } }

        /// <summary>
        /// 团体押金（账户取自团体信息）
        /// </summary>
        public bool Deposit4Group { get { return m_Deposit4Group; } set { m_Deposit4Group = value; } }

        /// <summary>
        /// 预订押金（账户取自预订单）
        /// </summary>
        public bool IsReservation { get { return m_IsReservation; } set { m_IsReservation = value; } }

        /// <summary>
        /// 结账时打开：金额可为负（退押金）
        /// </summary>
        public bool IsOpenWithCheckOut { get { return m_IsOpenWithCheckOut; } set { m_IsOpenWithCheckOut = value; } }

        /// <summary>
        /// 错账重结的账户：已结账的账户也可入账
        /// </summary>
        public bool IsReverseFolio { get { return m_IsReverseFolio; } set { m_IsReverseFolio = value; } }

        /// <summary>
        /// 押金由调用者随入住通知单打印（本窗体交回金额、大写金额、付款方式、卡号）
        /// </summary>
        public bool IsPrintDeposit { get { return m_IsPrintDeposit; } set { m_IsPrintDeposit = value; } }

        /// <summary>
        /// 入账金额
        /// </summary>
        public string Money { get { return m_Money; } set { m_Money = value; } }

        /// <summary>
        /// 入账金额（大写）
        /// </summary>
        public string UpperMoney { get { return m_UpperMoney; } set { m_UpperMoney = value; } }

        /// <summary>
        /// 付款方式名称
        /// </summary>
        public string ChargePaymentName { get { return m_ChargePaymentName; } set { m_ChargePaymentName = value; } }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get { return m_CardNo; } set { m_CardNo = value; } }

        /// <summary>
        /// 团体信息（团体押金）
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsRow VRegistrationGroupsRow { get { return m_VRegistrationGroupsRow; } set { m_VRegistrationGroupsRow = value; } }

        /// <summary>
        /// 预订单（预订押金）
        /// </summary>
        public ReserveDataSet.V_ReservationFormsRow DrowReservationForms { get { return m_DrowReservationForms; } set { m_DrowReservationForms = value; } }

        /// <summary>
        /// 查看时：所查看的账目
        /// </summary>
        public AccountDataSet.V_ChargePaymentsRow MChargeRow { get { return m_MChargeRow; } set { m_MChargeRow = value; } }

        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmDeposit()
        {
            InitializeComponent();
        }

        #region 事件处理

        private void FrmDeposit_Load(object sender, EventArgs e)
        {
            clsIme.SetIme(this);
            this.CancelButton = this.btnExit;
            // Load reads m_IsOpenWithCheckOut here once, so callers must set IsOpenWithCheckOut
            // before the form is shown; setting it later does not reconfigure the numeric box.
            NumeralTextBox.Numeralization(this.txtMoney, true, m_IsOpenWithCheckOut, 2);

            // coalesce treats a null isinactive as active, and the paymentmethodno order decides
            // which method is preselected further down.
            DbHelper.Fill(m_PaymentMethodsDT,
                "select * from paymentmethods where not coalesce(isinactive, false) order by paymentmethodno");
            this.PaymentBindingSource.DataSource = m_PaymentMethodsDT;

            // 预订押金、团体押金的账户分别取自预订单、团体
            if (m_IsReservation && m_DrowReservationForms != null)
            {
                // This is an else-if chain, so when both IsReservation and Deposit4Group are set
                // the reservation row wins; a null FolioId leaves Guid.Empty and the deposit is
                // later rejected.
                m_FolioId = m_DrowReservationForms.IsFolioIdNull() ? Guid.Empty : m_DrowReservationForms.FolioId;
                m_Acano = m_DrowReservationForms.IsNoNull() ? "" : m_DrowReservationForms.No;
                if (!m_DrowReservationForms.IsGuestNameNull()) m_GuestName = m_DrowReservationForms.GuestName;
                this.Text = "预订押金";
            }
            else if (m_Deposit4Group && m_VRegistrationGroupsRow != null)
            {
                m_FolioId = m_VRegistrationGroupsRow.IsFolioIdNull() ? Guid.Empty : m_VRegistrationGroupsRow.FolioId;
                if (!m_VRegistrationGroupsRow.IsGroupNameNull()) m_GroupName = m_VRegistrationGroupsRow.GroupName;
                this.Text = "团体押金";
            }

            // 只交来房号（房态图）时找该房的在住账户
            if (m_FolioId == Guid.Empty && m_RoomNo != "" && !IsBrowse)
            {
                this.txtRoomNo.Text = m_RoomNo;
                // The lookup only runs when no folio came from the caller or the rows above and
                // the form is not browsing.
                FindFolioByRoomNo();
            }
            // 从菜单打开（没有交来账户）时录入房号，找该房的在住账户
            this.txtRoomNo.Visible = m_FolioId == Guid.Empty && !IsBrowse;
            this.lblRoomNo.Visible = !this.txtRoomNo.Visible;
            this.lblAcano.Text = m_Acano;
            this.lblRoomNo.Text = m_RoomNo;
            // The group name replaces the guest name only for a group deposit with a non-empty
            // group name; otherwise the guest name is shown, which may be empty.
            this.lblGuestName.Text = m_Deposit4Group && m_GroupName != "" ? m_GroupName : m_GuestName;
            this.txtMoney.Text = m_Amount.ToString("0.##");

            if (IsBrowse)
            {
                // 查看已入账的押金：只读
                this.txtlistPayment.textBox.Text = m_ItemName;
                this.txtlistPayment.Enabled = false;
                this.txtMoney.ReadOnly = true;
                this.txtCardNo.ReadOnly = true;
                this.txtComment.ReadOnly = true;
                if (m_MChargeRow != null)
                {
                    if (!m_MChargeRow.IsCardNoNull()) this.txtCardNo.Text = m_MChargeRow.CardNo;
                    if (!m_MChargeRow.IsCommentNull()) this.txtComment.Text = m_MChargeRow.Comment;
                }
                this.btnOK.Visible = false;
                this.btnPrint.Visible = true;
            }
            else if (m_PaymentMethodsDT.Rows.Count > 0)
            {
                // The lowest-numbered active method is preselected; with no active methods nothing
                // is selected and CheckData stops the post.
                this.txtlistPayment.ReturnstringId = m_PaymentMethodsDT[0].Id.ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errorMessage;
            if (!CheckData(out errorMessage))
            {
                HshotelMessage.CheckInformationMessage(errorMessage);
                return;
            }
            // CheckData has already required SelectedRow to be non-null and the amount text to
            // parse as a decimal.
            PaymentMethodsRow paymentMethodsRow = (PaymentMethodsRow)this.txtlistPayment.SelectedRow;
            decimal money = Convert.ToDecimal(this.txtMoney.Text.Trim());

            try
            {
                // Any exception from posting shows its message and returns, so the return values
                // below are only filled after a successful post.
                m_ReturnChargePaymentId = PostDeposit(paymentMethodsRow.Id, money, this.txtCardNo.Text.Trim(), this.txtComment.Text.Trim());
            }
            catch (Exception ex)
            {
                // 不能入账（如会员卡不能付）时说明原因，留在本窗体
                HshotelMessage.CheckInformationMessage(ex.Message);
                return;
            }

            // Two fixed decimals for the caller's printout, e.g. 150.5 becomes "150.50".
            m_Money = money.ToString("0.00");
            m_UpperMoney = GetUpperMoney.ChMoney(Convert.ToDouble(money));
            m_ChargePaymentName = paymentMethodsRow.PaymentMethodName;
            m_CardNo = this.txtCardNo.Text.Trim();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 补打所查看的押金单（不入账）
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            AxgrproLib.AxGRPrintViewer viewer = new AxgrproLib.AxGRPrintViewer();
            // The receipt is fetched by m_ReturnChargePaymentId, so a caller opening in browse
            // mode must set ReturnChargePaymentId to the entry being viewed.
            viewer.Report = new HotelBusinessLocalRL().GetEnterChargeReceipt("押金单.grf", m_ReturnChargePaymentId);
            viewer.Print(false);
        }

        /// <summary>
        /// Runs when focus leaves the room box, so editing the room number re-resolves the folio
        /// before OK is pressed.
        /// </summary>
        private void txtRoomNo_Validated(object sender, EventArgs e)
        {
            FindFolioByRoomNo();
        }

        /// <summary>
        /// 按房号框中的房号找该房的在住账户
        /// </summary>
        private void FindFolioByRoomNo()
        {
            // Only rows with status 2 and foliotype 'GuestFolio' for the trimmed room number are
            // read; if several match, the first returned row is used.
            AccountDataSet.V_GuestFoliosDataTable folios = DbHelper.Fill(new AccountDataSet.V_GuestFoliosDataTable(),
                "select * from v_guestfolios where roomno = @p0 and status = 2 and foliotype = 'GuestFolio'", this.txtRoomNo.Text.Trim());
            m_FolioId = folios.Count == 0 ? Guid.Empty : folios[0].FolioId;
            // A miss clears the folio, room, account number and guest name together, so a stale
            // folio from an earlier room is never kept.
            m_RoomNo = folios.Count == 0 ? "" : this.txtRoomNo.Text.Trim();
            m_Acano = folios.Count == 0 || folios[0].IsACanoNull() ? "" : folios[0].ACano;
            m_GuestName = folios.Count == 0 || folios[0].IsGuestNameNull() ? "" : folios[0].GuestName;
            this.lblAcano.Text = m_Acano;
            this.lblGuestName.Text = m_GuestName;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            decimal money;
            // An unparsable or zero amount clears the uppercase label; a negative amount allowed
            // at checkout is still converted.
            this.lblUpperMoney.Text = decimal.TryParse(this.txtMoney.Text.Trim(), out money) && money != 0
                ? GetUpperMoney.ChMoney(Convert.ToDouble(money)) : "";
        }

        #endregion

        #region 检测与入账

        /// <summary>
        /// 查看方式打开
        /// </summary>
        private bool IsBrowse
        {
            // Both flags mean read-only viewing; every other flag, including the default Add,
            // allows posting.
            get { return openFlag == EnumOpenFormFlag.Browse || openFlag == EnumOpenFormFlag.ForQueryEnterCharge; }
        }

        /// <summary>
        /// Input checks run first, and the database is only queried once the folio, payment method
        /// and amount pass. Each failure returns its message and, where it applies, moves focus to
        /// the field at fault.
        /// </summary>
        private bool CheckData(out string errorMessage)
        {
            errorMessage = "";
            decimal money;
            if (m_FolioId == Guid.Empty)
            {
                errorMessage = "没有收押金的账户";
                return false;
            }
            if (this.txtlistPayment.SelectedRow == null)
            {
                errorMessage = "请选择付款方式";
                this.txtlistPayment.Focus();
                return false;
            }
            if (!decimal.TryParse(this.txtMoney.Text.Trim(), out money))
            {
                errorMessage = "金额不能为空";
                this.txtMoney.Focus();
                return false;
            }
            // 收押金须大于0；结账时打开可为负（退押金），但不能为0
            if (money == 0 || (money < 0 && !m_IsOpenWithCheckOut))
            {
                errorMessage = "金额应大于0";
                this.txtMoney.Focus();
                return false;
            }
            // Scalar returns null when the folio row is missing, while coalesce turns a null
            // status into 0 so an existing folio never reads as missing.
            object status = DbHelper.Scalar("select coalesce(status, 0) from v_guestfolios where folioid = @p0", m_FolioId);
            if (status == null)
            {
                errorMessage = "账户不存在";
                return false;
            }
            // 已结账的账户只在错账重结或结账时可再入账
            if (Convert.ToInt32(status) == 4 && !m_IsReverseFolio && !m_IsOpenWithCheckOut)
            {
                errorMessage = "账户已结账，不能交押金";
                return false;
            }
            return true;
        }

        /// <summary>
        /// 押金入账：账户的付款（贷方）一笔，返回新账目Id
        /// </summary>
        private Guid PostDeposit(int paymentMethodId, decimal money, string cardNo, string comment)
        {
            // Posts with Guid.Empty as the cashier when no operator is logged in.
            Guid cashierId = HsHotelEnvironment.CurrentOperator == null ? Guid.Empty : HsHotelEnvironment.CurrentOperator.Id;
            // 押金记在账户的宾客名下
            object registrationGuestId = DbHelper.Scalar("select registrationguestid from v_guestfolios where folioid = @p0", m_FolioId);
            // The entry text is "预订押金" for reservation deposits and "押金" otherwise. The final
            // argument is true when opened at checkout or for a reversed folio, the same cases
            // CheckData lets through for a folio in status 4.
            AccountDataSet.V_ChargePaymentsDataTable result = new Cashier.GuestFolio().EnterPayment(m_RoomNo,
                registrationGuestId is Guid ? (Guid)registrationGuestId : Guid.Empty, m_FolioId, paymentMethodId, money,
                m_IsReservation ? "预订押金" : "押金", cashierId, cardNo, null, 0, comment, m_IsOpenWithCheckOut || m_IsReverseFolio);
            // Returns the id of the first row EnterPayment returns; this becomes
            // ReturnChargePaymentId.
            return result[0].ChargePaymentId;
        }

        #endregion

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // 回车移到下一个输入框
            if (keyData == Keys.Return && !(this.ActiveControl is Button))
            {
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
