/*
 * Lists one card's stored-value and score log and lets the operator strike a row. Query trims the
 * number, shows the card's name, balance and score in the label, and binds its log rows newest
 * first. The strike button confirms the selected row, hands its id to the ledger and queries
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员储值台账与冲账：按卡号列出储值与积分的流水；选中一笔未冲的续存或调整金额可以冲账
    /// </summary>
    public partial class FrmClubCard_CheckAccountIMS : Form
    {
        private ClubCardLedger mLedger = new ClubCardLedger();
        private ClubCard mClubCard = new ClubCard();

        public FrmClubCard_CheckAccountIMS()
        {
            InitializeComponent();
        }

        private void FrmClubCard_CheckAccountIMS_Load(object sender, EventArgs e)
        {
            ActiveControl = txtCardNo;
        }

        /// <summary>
        /// 列出一张卡的流水（新的在前）
        /// </summary>
        internal DataTable Query(string cardNo)
        {
            // Only the local copy is trimmed; the text box keeps what was typed.
            cardNo = cardNo.Trim();
            Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow card = mClubCard.GetAClubCard(cardNo);
            // A null name, balance or score shows as empty, 0.00 or 0.
            lblCardInfo.Text = card == null ? "没有这张会员卡"
                : (card.IsCustomerNameNull() ? "" : card.CustomerName) + "  余额：" + (card.IsBalanceNull() ? 0 : card.Balance).ToString("0.00")
                  + "  积分：" + (card.IsScoreNull() ? 0 : card.Score).ToString("0");
            // The id column is not displayed but is what the strike button reads; isstrike becomes
            // 是 or blank for the StrikeName column.
            DataTable logs = DbHelper.Fill(new DataTable(),
                "select id, occurdate, action, amount, score, balance, case when isstrike then '是' else '' end as strikename, operatorname, comment " +
                "from clubcardsavinglogs where clubcardno = @p0 order by occurdate desc", cardNo);
            dgvList.DataSource = logs;
            return logs;
        }

        /// <summary>
        /// 冲掉一笔流水：成功返回 null，否则返回原因
        /// </summary>
        internal string Strike(Guid logId)
        {
            return mLedger.Strike(logId);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query(txtCardNo.Text);
        }

        private void btnStrike_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to strike.
            if (dgvList.CurrentRow == null)
                return;
            DataRowView row = (DataRowView)dgvList.CurrentRow.DataBoundItem;
            if (!HshotelMessage.DeleteQueryMessage("确定冲掉这笔" + row["action"] + "吗？"))
                return;
            string error = Strike((Guid)row["id"]);
            if (error != null)
                HshotelMessage.DeleteFaltMessage(error);
            else
                HshotelMessage.CheckInformationMessage("冲账成功！");
            // Re-reads even after a failure, using the box's current text, so an edit made since
            // the last query switches the grid to that card.
            Query(txtCardNo.Text);
        }
    }
}
