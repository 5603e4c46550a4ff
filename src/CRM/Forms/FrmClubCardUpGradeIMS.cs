/*
 * Moves a card to another card type through the shared FrmClubCardBase flow. Load labels the
 * amount box as points or money depending on IsUseScore4UpGrade, and fills the type list. Execute
 * then sends the card number, the chosen type, the mode and the amount to the ledger's UpGrade.
 */
using System;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员升级：有效的卡换成另一卡类别；IsUseScore4UpGrade 为真时按积分升级（扣积分），否则按购买升级（记所付金额）
    /// </summary>
    public partial class FrmClubCardUpGradeIMS : FrmClubCardBase
    {
        private ClubCardType mClubCardType = new ClubCardType();

        public FrmClubCardUpGradeIMS()
        {
            InitializeComponent();
        }

        private int mOperaterModule = (int)Obneza.Common.EnumCMModuleCode.Front;

        /// <summary>
        /// 打开本窗体的模块（EnumCMModuleCode）；储值流水记其名称，前台即客房管理，与其他会员卡窗体相同
        /// </summary>
        public new int OperaterModule
        {
            get { return mOperaterModule; }
            set
            {
                mOperaterModule = value;
                // Hides the base string property: Front is written as 客房管理 and any other code as
                // its number in text, while the getter returns the raw int.
                base.OperaterModule = value == (int)Obneza.Common.EnumCMModuleCode.Front ? "客房管理" : value.ToString();
            }
        }

        /// <summary>
        /// 真：按积分升级；假：按购买升级
        /// </summary>
        public bool IsUseScore4UpGrade { get; set; }

        private void FrmClubCardUpGradeIMS_Load(object sender, EventArgs e)
        {
            // The flag is read only here, so IsUseScore4UpGrade must be set before the form is
            // shown.
            lblAmount.Text = IsUseScore4UpGrade ? "所用积分" : "升级金额";
            Text = IsUseScore4UpGrade ? "会员升级（积分）" : "会员升级（购买）";
            cboClubCardType.DisplayMember = "ClubCardTypeName";
            cboClubCardType.ValueMember = "Id";
            cboClubCardType.DataSource = mClubCardType.GetClubCardTypes();
        }

        /// <summary>
        /// 选定升级后的类别
        /// </summary>
        internal void SelectClubCardType(Guid clubCardTypeId)
        {
            // The combo's items are bound only in Load, so call this after the form has loaded.
            cboClubCardType.SelectedValue = clubCardTypeId;
        }

        internal override string Execute(decimal amount, string comment)
        {
            // With no selection, Guid.Empty is passed to UpGrade.
            Guid typeId = cboClubCardType.SelectedValue is Guid ? (Guid)cboClubCardType.SelectedValue : Guid.Empty;
            return mLedger.UpGrade(txtCardNo.Text, typeId, IsUseScore4UpGrade, amount);
        }

        protected override string DoneMessage
        {
            get { return "升级成功！"; }
        }
    }
}
