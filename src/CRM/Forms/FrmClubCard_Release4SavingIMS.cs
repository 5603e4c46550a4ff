namespace Obneza.CRM
{
    /// <summary>
    /// 售储值卡：菜单以 IsSaving 为真、IsScore 为假打开，发卡时存入售卡金额
    /// </summary>
    public partial class FrmClubCard_Release4SavingIMS : FrmClubCard_Release4IMS
    {
        public FrmClubCard_Release4SavingIMS()
        {
            InitializeComponent();
        }
    }
}
