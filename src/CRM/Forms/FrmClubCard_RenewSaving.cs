/*
 * Top-up form for a stored-value card: Execute sends the typed card number and the amount to
 * mLedger.RenewSaving and returns that call's string unchanged.
 */
namespace Obneza.CRM
{
    /// <summary>
    /// 会员卡续存：有效的储值卡存入金额，余额增加
    /// </summary>
    public partial class FrmClubCard_RenewSaving : FrmClubCardBase
    {
        public FrmClubCard_RenewSaving()
        {
            InitializeComponent();
        }

        internal override string Execute(decimal amount, string comment)
        {
            return mLedger.RenewSaving(txtCardNo.Text, amount);
        }

        protected override string DoneMessage
        {
            get { return "续存成功！"; }
        }
    }
}
