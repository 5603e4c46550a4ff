/*
 * Follows the same flow as the amount adjustment but calls AdjustScore, and the amount box is set
 * up with 0 instead of 2 as the last Numeralization argument.
 */
namespace Obneza.CRM
{
    /// <summary>
    /// 调整积分：有效的积分卡的积分加上（负数为减去）调整值，积分不能因此为负
    /// </summary>
    public partial class FrmClubCard_AdjustScore : FrmClubCardBase
    {
        public FrmClubCard_AdjustScore()
        {
            InitializeComponent();
            Generic.NumeralTextBox.Numeralization(txtAmount, false, false, 0);
        }

        internal override string Execute(decimal amount, string comment)
        {
            return mLedger.AdjustScore(txtCardNo.Text, amount, comment);
        }
    }
}
