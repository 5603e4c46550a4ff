/*
 * Reuses the base card dialog to show card details only, hiding the amount, comment and OK
 * controls.
 */
namespace Obneza.CRM
{
    /// <summary>
    /// 读卡：输入卡号，查看会员卡的持卡人、类别、余额、积分与状态
    /// </summary>
    public partial class FrmClubCardMessage : FrmClubCardBase
    {
        public FrmClubCardMessage()
        {
            InitializeComponent();
        }
    }
}
