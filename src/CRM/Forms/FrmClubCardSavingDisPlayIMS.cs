/*
 * Shows per-business-day totals of the stored-value log and the balance sum of active stored-value
 * cards. Load calls LoadQuota, which fills both the grid and the label and also returns the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.HsHotelDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 店面充值额度：按营业日期汇总本店的储值（售卡、续存）、调整、退卡金额，并显示有效储值卡的余额合计
    /// </summary>
    public partial class FrmClubCardSavingDisPlayIMS : Form
    {
        public FrmClubCardSavingDisPlayIMS()
        {
            InitializeComponent();
        }

        private void FrmClubCardSavingDisPlayIMS_Load(object sender, EventArgs e)
        {
            LoadQuota();
        }

        /// <summary>
        /// 按营业日期汇总储值流水（冲账计入调整），返回汇总表；lblBalance 显示有效储值卡余额合计
        /// </summary>
        internal DataTable LoadQuota()
        {
            // Casting businessdate to date merges all times of one day. Each action falls into
            // exactly one of the first three sums, so total equals their sum. For example, 发卡 500,
            // 续存 200 and 调整金额 -50 give 700, -50, 0 and 650. Days that hold only other actions
            // still appear, with every sum zero.
            DataTable dt = DbHelper.Fill(new DataTable(),
                "select businessdate::date as businessdate, " +
                "sum(case when action in ('发卡', '续存') then amount else 0 end) as saving, " +
                "sum(case when action in ('调整金额', '冲账') then amount else 0 end) as adjust, " +
                "sum(case when action = '退卡' then amount else 0 end) as returnamount, " +
                "sum(case when action in ('发卡', '续存', '调整金额', '冲账', '退卡') then amount else 0 end) as total " +
                "from clubcardsavinglogs group by businessdate::date order by businessdate::date desc");
            dgvList.DataSource = dt;
            object balance = DbHelper.Scalar("select sum(balance) from clubcards where issaving and status = @p0", ClubCardLedger.StatusActive);
            // A null result shows as 0.00.
            lblBalance.Text = "有效储值卡余额合计：" + (balance == null ? 0 : Convert.ToDecimal(balance)).ToString("0.00");
            return dt;
        }
    }
}
