using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MemberOnLinePlatform;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 好会员冲账：列出好会员付款记录，向平台撤销所选的一笔；平台撤销后本地记录删去，不成时记下留待重传
    /// </summary>
    public partial class FrmMemberOnLine_BackOut : Form
    {
        private DataTable m_PaymentsDT = new DataTable();

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmMemberOnLine_BackOut()
        {
            InitializeComponent();
        }

        private void FrmMemberOnLine_BackOut_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            DateTime today = HsHotelEnvironment.GetServerDatetime().Date;
            this.dtpBegin.Value = today;
            this.dtpEnd.Value = today;
            RefreshData();
        }

        private void RefreshData()
        {
            m_PaymentsDT = DbHelper.Fill(new DataTable(),
                "select id, clubcardno as 会员卡号, paymoney as 付款金额, consumeamount as 消费金额, deltaamount as 差额, occurdate as 时间 " +
                "from hotel_whycardpayments where occurdate >= @p0 and occurdate < @p1 and coalesce(clubcardno, '') like @p2 order by occurdate desc",
                this.dtpBegin.Value.Date, this.dtpEnd.Value.Date.AddDays(1), "%" + this.txtCardNo.Text.Trim() + "%");
            this.dgvPaymentsBindingSource.DataSource = m_PaymentsDT;
            if (this.dgvPayments.Columns.Contains("id"))
            {
                this.dgvPayments.Columns["id"].Visible = false;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnBackOut_Click(object sender, EventArgs e)
        {
            if (!new MemberOnLine().IsMemberOnLineEnabled)
            {
                HshotelMessage.CheckInformationMessage("好会员未设置，不能冲账！");
                return;
            }
            if (this.dgvPayments.CurrentRow == null)
            {
                HshotelMessage.CheckInformationMessage("请选择一笔好会员付款");
                return;
            }
            DataRow row = ((DataRowView)this.dgvPayments.CurrentRow.DataBoundItem).Row;
            if (!HshotelMessage.DeleteQueryMessage("确定撤销会员卡“" + row["会员卡号"] + "”的这笔付款？"))
            {
                return;
            }
            string message;
            if (BackOut(row, out message))
            {
                HshotelMessage.CheckInformationMessage("冲账成功");
            }
            else
            {
                HshotelMessage.CheckInformationMessage("冲账失败：" + message);
            }
            RefreshData();
        }

        /// <summary>
        /// 向平台撤销一笔好会员付款
        /// </summary>
        private static bool BackOut(DataRow row, out string message)
        {
            MemberOnLineBillData bill = new MemberOnLineBillData();
            bill.MemberOnLineId = (Guid)row["id"];
            bill.ClubCardNo = row["会员卡号"] as string;
            bill.PayAmount = row["付款金额"] == DBNull.Value ? 0 : (decimal)row["付款金额"];
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["billId"] = bill.MemberOnLineId.ToString();
            data["cardNo"] = bill.ClubCardNo ?? "";
            data["amount"] = bill.PayAmount.ToString("0.00");
            PlatformAnswer answer = MemberOnLine.Send("backout", data);
            message = answer.Msg;
            if (answer.Status != 200)
            {
                MemberOnLine.LogBillError("backout", bill, null, answer.Msg);
                return false;
            }
            DbHelper.Execute("delete from hotel_whycardpayments where id = @p0", bill.MemberOnLineId);
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
