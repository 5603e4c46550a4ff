/*
 * Refunds and closes a card through the ledger's Clear, then reports the refund amount in the done
 * message.
 */
namespace Obneza.CRM
{
    /// <summary>
    /// 会员退卡：有效的卡改为已退，退还余额，余额与积分清零
    /// </summary>
    public partial class FrmClubCard_Clear : FrmClubCardBase
    {
        /// <summary>
        /// Set by Clear's out parameter in Execute and read by DoneMessage afterwards.
        /// </summary>
        private decimal mRefund;

        public FrmClubCard_Clear()
        {
            InitializeComponent();
        }

        internal override string Execute(decimal amount, string comment)
        {
            return mLedger.Clear(txtCardNo.Text, out mRefund);
        }

        protected override string DoneMessage
        {
            get { return "退卡成功，应退余额 " + mRefund.ToString("0.00") + " 元"; }
        }
    }
}
