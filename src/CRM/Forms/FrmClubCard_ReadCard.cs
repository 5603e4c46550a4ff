/*
 * Lets callers read a card and check it. Execute accepts the card only when it is found, active
 * and, if IsReadScoreClubcard is set, a score card; only then does it set isOKReturn.
 */
using System.Data;

namespace Obneza.CRM
{
    /// <summary>
    /// 读会员卡（入住、预订、付款等处调用）：确定时须是有效的卡，要求积分卡时须是积分卡；
    /// 成功时 isOKReturn 为真，DataRow 为读到的卡（V_ClubCardsRow）
    /// </summary>
    public partial class FrmClubCard_ReadCard : FrmClubCardBase
    {
        /// <summary>
        /// 是否读到了卡并确定
        /// </summary>
        public bool isOKReturn;

        public FrmClubCard_ReadCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读卡的业务用途
        /// </summary>
        public EnumClubCardAction EnumClubCardAction { get; set; }

        /// <summary>
        /// 读卡方式
        /// </summary>
        public EnumReadClubCard IsReadCard { get; set; }

        /// <summary>
        /// 是否只接受积分卡
        /// </summary>
        public bool IsReadScoreClubcard { get; set; }

        /// <summary>
        /// 打开时带入的卡号
        /// </summary>
        public string ClubCardNo
        {
            get { return CardNo; }
            set { CardNo = value; }
        }

        /// <summary>
        /// 读到的卡
        /// </summary>
        public DataRow DataRow
        {
            // Returns mCard as it stands, and Execute does not clear it when the status or score
            // check fails, so check isOKReturn first.
            get { return mCard; }
        }

        internal override string Execute(decimal amount, string comment)
        {
            // Reset first so that a failed retry does not keep an earlier true.
            isOKReturn = false;
            if (!ReadCard(txtCardNo.Text))
                return "没有这张会员卡";
            // A null status counts as not active.
            if (mCard.IsStatusNull() || mCard.Status != ClubCardLedger.StatusActive)
                return "不是有效的会员卡";
            // A null IsScore counts as not a score card.
            if (IsReadScoreClubcard && (mCard.IsIsScoreNull() || !mCard.IsScore))
                return "请刷积分会员卡";
            isOKReturn = true;
            return null;
        }

        protected override string DoneMessage
        {
            get { return null; }
        }
    }
}
