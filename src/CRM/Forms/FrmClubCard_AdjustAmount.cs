/*
 * Adds a signed amount to a card's balance: Execute passes the card number, amount and comment to
 * the ledger's AdjustAmount and returns its result unchanged.
 */
namespace Obneza.CRM
{
    /// <summary>
    /// 调整金额：有效的卡的余额加上（负数为减去）调整金额，余额不能因此为负
    /// </summary>
    public partial class FrmClubCard_AdjustAmount : FrmClubCardBase
    {
        public FrmClubCard_AdjustAmount()
        {
            InitializeComponent();
            Generic.NumeralTextBox.Numeralization(txtAmount, false, false, 2);
        }

        internal override string Execute(decimal amount, string comment)
        {
            return mLedger.AdjustAmount(txtCardNo.Text, amount, comment);
        }
    }
}
