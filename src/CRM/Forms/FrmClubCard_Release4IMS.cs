namespace Obneza.CRM
{
    /// <summary>
    /// 发放会员卡（连锁、会员平台）：由 IsScore、IsSaving 决定发积分卡还是储值卡
    /// </summary>
    public partial class FrmClubCard_Release4IMS : FrmClubCard_Release
    {
        public FrmClubCard_Release4IMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 发的卡是否积分
        /// </summary>
        public bool IsScore
        {
            get { return mIsScore; }
            set { mIsScore = value; }
        }

        /// <summary>
        /// 发的卡是否储值（储值卡可存入金额）
        /// </summary>
        public bool IsSaving
        {
            get { return mIsSaving; }
            set { mIsSaving = value; }
        }

        /// <summary>
        /// 发卡方式（菜单传 1）
        /// </summary>
        public int Model { get; set; }

        /// <summary>
        /// 开卡渠道（菜单传 1：前台）
        /// </summary>
        public int OpenChannel { get; set; }
    }
}
