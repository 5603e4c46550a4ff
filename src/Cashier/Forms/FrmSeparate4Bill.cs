/*
 * Splits one charge or payment entry into two entries of the same item inside one database
 * transaction. The form shows the entry's item and amount and checks the typed amount. It then
 * inserts a copy of the row carrying that amount and lowers the original by the same amount, so
 * the sum is unchanged. DrowChargePayment must be set before the form is shown, because Load and
 * the OK handler read it directly.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 分账：把一笔账目拆成两笔同项目的账目，原账目减去拆出的金额，拆出的金额另记一笔，合计不变
    /// </summary>
    public partial class FrmSeparate4Bill : Form
    {
        private AccountDataSet.V_ChargePaymentsRow m_DrowChargePayment;

        /// <summary>
        /// 要拆分的账目
        /// </summary>
        public AccountDataSet.V_ChargePaymentsRow DrowChargePayment { get { return m_DrowChargePayment; } set { m_DrowChargePayment = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmSeparate4Bill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 原账目金额（消费取借方，付款取贷方）
        /// </summary>
        private decimal OriginalAmount
        {
            // IsDebit picks the side; the same choice decides which column the OK handler updates.
            get { return m_DrowChargePayment.IsDebit ? m_DrowChargePayment.Debit : m_DrowChargePayment.Credit; }
        }

        private void FrmSeparate4Bill_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            NumeralTextBox.Numeralization(this.txtAmount, true, false, 2);
            this.lblItem.Text = m_DrowChargePayment.ItemName;
            this.lblAmount.Text = OriginalAmount.ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount;
            // Both parts must stay positive. With an original of 100.00, an amount of 30 is
            // accepted, while 0, 100 or unparsable text keep the form open with focus on the
            // amount.
            if (!decimal.TryParse(this.txtAmount.Text.Trim(), out amount) || amount <= 0 || amount >= OriginalAmount)
            {
                HshotelMessage.CheckInformationMessage("拆出金额应大于0且小于原金额" + OriginalAmount.ToString("0.00"));
                this.txtAmount.Focus();
                return;
            }
            // This is one of two fixed column names, chosen from IsDebit and joined into the
            // update text.
            string column = m_DrowChargePayment.IsDebit ? "debit" : "credit";
            // 拆出的一笔复制原账目（同账户、项目、房号、时间），只换金额
            using (Npgsql.NpgsqlConnection conn = DbHelper.Open())
            using (Npgsql.NpgsqlTransaction tran = conn.BeginTransaction())
            {
                // The insert-select copies the listed columns from the original and gives the copy
                // a fresh Guid. It puts the amount on the IsDebit side, zero on the other side,
                // and the original id as text in reference.
                Npgsql.NpgsqlCommand insert = new Npgsql.NpgsqlCommand(
                    "insert into chargepayments (id, no, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, isdebit, " +
                    "debit, credit, occurdate, businessdate, cashierid, workshiftid, description, cardno, comment, reference, " +
                    "isadjustmentbalance, isautopost, isstrikeabalance, istransfer, isvoid, status) " +
                    "select @p0, no, folioid, masterfolioid, registrationguestid, roomno, balanceaccounttypeno, itemid, isdebit, " +
                    "case when isdebit then @p1 else 0 end, case when isdebit then 0 else @p1 end, occurdate, businessdate, cashierid, workshiftid, " +
                    "description, cardno, comment, id::varchar, isadjustmentbalance, isautopost, isstrikeabalance, istransfer, isvoid, status " +
                    "from chargepayments where id = @p2", conn, tran);
                insert.Parameters.AddWithValue("p0", Guid.NewGuid());
                insert.Parameters.AddWithValue("p1", amount);
                insert.Parameters.AddWithValue("p2", m_DrowChargePayment.ChargePaymentId);
                insert.ExecuteNonQuery();
                // For an amount of 30 on a 100.00 debit entry, this leaves the original at 70.00
                // next to the inserted 30.00.
                Npgsql.NpgsqlCommand update = new Npgsql.NpgsqlCommand(
                    "update chargepayments set " + column + " = " + column + " - @p0 where id = @p1", conn, tran);
                update.Parameters.AddWithValue("p0", amount);
                update.Parameters.AddWithValue("p1", m_DrowChargePayment.ChargePaymentId);
                update.ExecuteNonQuery();
                // Commit is reached only after both statements succeed. An exception leaves the
                // using blocks without committing, so neither change is kept.
                tran.Commit();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
