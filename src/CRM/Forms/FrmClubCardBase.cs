using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员卡菜单各窗体（续存、退卡、调整金额、调整积分、升级、读卡）的共同部分：
    /// 输入或带入卡号后读出卡的资料，输入金额（积分）与备注，确定时办理子窗体的业务。
    /// </summary>
    public partial class FrmClubCardBase : Form
    {
        /// <summary>
        /// 账务（记流水时带上营业日期、班次、模块）
        /// </summary>
        internal ClubCardLedger mLedger = new ClubCardLedger();
        /// <summary>
        /// 读出的卡，未读时为 null
        /// </summary>
        protected CRMBLLDataSet.V_ClubCardsRow mCard;
        private ClubCard mClubCard = new ClubCard();
        private string mCardNo = "";

        public FrmClubCardBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 菜单分组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 打开本窗体的模块（记入流水）
        /// </summary>
        public string OperaterModule
        {
            get { return mLedger.OperaterModule; }
            set { mLedger.OperaterModule = value; }
        }

        /// <summary>
        /// 会员卡业务类型（EnumCMBusinessType）
        /// </summary>
        public int ClubCardBusinessType { get; set; }

        /// <summary>
        /// 会员卡业务日期（班次日期，记入流水）
        /// </summary>
        public DateTime ClubCardBusinessDate
        {
            get { return mLedger.BusinessDate; }
            set { mLedger.BusinessDate = value; }
        }

        /// <summary>
        /// 班次号（记入流水）
        /// </summary>
        public string WorkShiftNo
        {
            get { return mLedger.WorkShiftNo; }
            set { mLedger.WorkShiftNo = value; }
        }

        /// <summary>
        /// 打开时带入的卡号；空串时由操作员输入
        /// </summary>
        public string CardNo
        {
            get { return mCardNo; }
            // Null is stored as an empty string, so the Load check treats a null CardNo as no
            // preset number.
            set { mCardNo = value ?? ""; }
        }

        private void FrmClubCardBase_Load(object sender, EventArgs e)
        {
            // Only a preset number causes a read on load; otherwise the info label stays blank
            // until the operator reads a card.
            if (mCardNo != "")
            {
                txtCardNo.Text = mCardNo;
                ReadCard(mCardNo);
            }
        }

        /// <summary>
        /// 按卡号读卡，并显示卡的资料；没有这张卡时返回 false
        /// </summary>
        internal bool ReadCard(string cardNo)
        {
            // The number is trimmed, so " 1001 " finds card 1001. mCard is overwritten even when
            // no card is found, so a failed read drops the card read before it.
            mCard = mClubCard.GetAClubCard((cardNo ?? "").Trim());
            if (mCard == null)
            {
                lblCardInfo.Text = "没有这张会员卡";
                return false;
            }
            // Null columns show as blank text or 0, e.g. a Balance of 12.5 shows as 12.50. A null
            // status, or any status other than StatusActive, shows as 无效.
            lblCardInfo.Text = "持卡人：" + (mCard.IsCustomerNameNull() ? "" : mCard.CustomerName)
                + "    类别：" + (mCard.IsClubCardTypeNameNull() ? "" : mCard.ClubCardTypeName)
                + "\r\n余额：" + (mCard.IsBalanceNull() ? 0 : mCard.Balance).ToString("0.00")
                + "    积分：" + (mCard.IsScoreNull() ? 0 : mCard.Score).ToString("0")
                + "\r\n状态：" + (!mCard.IsStatusNull() && mCard.Status == ClubCardLedger.StatusActive ? "有效" : "无效")
                + "    有效期：" + (mCard.IsValidDateNull() ? "" : mCard.ValidDate.ToString("yyyy-MM-dd"));
            // CardRead runs only after a successful read and after the label is filled, so
            // overrides can rely on mCard being non-null.
            CardRead();
            return true;
        }

        /// <summary>
        /// 读出卡之后（子窗体据卡显示自己的内容）
        /// </summary>
        protected virtual void CardRead()
        {
        }

        /// <summary>
        /// 对卡号 cardNo 办理本窗体的业务：成功返回 null，否则返回原因
        /// </summary>
        internal string Run(string cardNo, decimal amount, string comment)
        {
            // The number is written to the number box before Execute runs. ReadCard is not called
            // on this path, so mCard keeps whatever it held before.
            txtCardNo.Text = cardNo;
            return Execute(amount, comment);
        }

        /// <summary>
        /// 办理本窗体的业务（卡号取自卡号框）：成功返回 null，否则返回原因
        /// </summary>
        internal virtual string Execute(decimal amount, string comment)
        {
            // The base does nothing and reports success. Null means success, and any string is
            // shown to the operator as the reason for failure.
            return null;
        }

        /// <summary>
        /// 办理成功后的提示
        /// </summary>
        protected virtual string DoneMessage
        {
            get { return "办理成功！"; }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadCard(txtCardNo.Text);
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ReadCard(txtCardNo.Text);
                // Suppressing the key press keeps the Enter used for the read from being handled
                // again as text input.
                e.SuppressKeyPress = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount = 0;
            // The amount is parsed only when its box is visible, and a hidden box leaves it at 0.
            // Input such as "abc" fails, shows a notice and keeps the form open with focus on the
            // box.
            if (txtAmount.Visible && !decimal.TryParse(txtAmount.Text.Trim(), out amount))
            {
                HshotelMessage.CheckInformationMessage(lblAmount.Text + "应为数字");
                txtAmount.Focus();
                return;
            }
            string error = Execute(amount, txtComment.Text.Trim());
            if (error != null)
            {
                HshotelMessage.DeleteFaltMessage(error);
                return;
            }
            // A subclass can return null from DoneMessage to skip the success notice.
            if (DoneMessage != null)
                HshotelMessage.CheckInformationMessage(DoneMessage);
            // Setting DialogResult to OK lets the caller tell a completed business from a cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
