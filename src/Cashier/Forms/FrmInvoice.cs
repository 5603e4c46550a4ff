/*
 * Shows a dialog seeded from the properties and, on OK, writes the entered invoice details back to
 * them. When IsReUpdateInvoice is set, OK also updates the invoice columns of the settled bill
 * whose Id is BalanceTicketId.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 发票：结账时登记是否开发票、发票号、金额；结账后改写结账单上的发票信息
    /// </summary>
    public partial class FrmInvoice : Form
    {
        private bool m_Isinvoice;
        private string m_InvoiceNo = "";
        private decimal m_InvoiceAmount;
        private bool m_IsReUpdateInvoice;
        private Guid m_BalanceTicketId = Guid.Empty;

        /// <summary>
        /// 是否开发票
        /// </summary>
        public bool Isinvoice { get { return m_Isinvoice; } set { m_Isinvoice = value; } }

        /// <summary>
        /// 发票号
        /// </summary>
        public string InvoiceNo { get { return m_InvoiceNo; } set { m_InvoiceNo = value; } }

        /// <summary>
        /// 发票金额
        /// </summary>
        public decimal InvoiceAmount { get { return m_InvoiceAmount; } set { m_InvoiceAmount = value; } }

        /// <summary>
        /// 结账后改写结账单的发票信息
        /// </summary>
        public bool IsReUpdateInvoice { get { return m_IsReUpdateInvoice; } set { m_IsReUpdateInvoice = value; } }

        /// <summary>
        /// 结账单Id（改写发票信息时）
        /// </summary>
        public Guid BalanceTicketId { get { return m_BalanceTicketId; } set { m_BalanceTicketId = value; } }

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmInvoice()
        {
            InitializeComponent();
        }

        private void FrmInvoice_Load(object sender, EventArgs e)
        {
            // Esc runs btnExit_Click, which returns Cancel without changing the properties.
            this.CancelButton = this.btnExit;
            NumeralTextBox.Numeralization(this.txtAmount, true, false, 2);
            this.chkInvoice.Checked = m_Isinvoice;
            this.txtInvoiceNo.Text = m_InvoiceNo;
            this.txtAmount.Text = m_InvoiceAmount.ToString("0.00");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount;
            bool invoice = this.chkInvoice.Checked;
            // The amount must parse and be zero or more even when no invoice is requested.
            if (!decimal.TryParse(this.txtAmount.Text.Trim(), out amount) || amount < 0)
            {
                HshotelMessage.CheckInformationMessage("发票金额不正确");
                this.txtAmount.Focus();
                return;
            }
            // With the box ticked the amount must be above zero, though the invoice number may
            // still be empty.
            if (invoice && amount == 0)
            {
                HshotelMessage.CheckInformationMessage("开发票时发票金额应大于0");
                this.txtAmount.Focus();
                return;
            }
            m_Isinvoice = invoice;
            // When unticked, the number is cleared and the amount stored as 0 whatever was typed;
            // for example, 50.00 entered with the box clear saves 0.
            m_InvoiceNo = invoice ? this.txtInvoiceNo.Text.Trim() : "";
            m_InvoiceAmount = invoice ? amount : 0;
            if (m_IsReUpdateInvoice)
            {
                // The amount is sent as text with two decimals, and only the balancetickets row
                // whose id equals BalanceTicketId is updated.
                DbHelper.Execute("update balancetickets set isinvoiced = @p0, invoiceno = @p1, invoicevalue = @p2 where id = @p3",
                    m_Isinvoice, m_InvoiceNo, m_InvoiceAmount.ToString("0.00"), m_BalanceTicketId);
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
