/*
 * Shows the charge and payment rows for one balance ticket in a read-only grid. The caller sets
 * BalanceTickeId before showing the form, and the Load handler fetches the rows through GuestFolio
 * and binds them to the grid's binding source.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmCheckOutFolioDetails : Obneza.Hotel.FrmReportBase
    {
        /// <summary>
        /// 当前账务表
        /// </summary>
        private AccountDataSet.V_CurrentChargePaymentDataTable m_VCurrentChargePaymentDT = new AccountDataSet.V_CurrentChargePaymentDataTable();


        GuestFolio m_GuestFolio = new GuestFolio();

        public FrmCheckOutFolioDetails()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Defaults to a newly generated id, so the lookup uses that id unless a caller assigns one
        /// first.
        /// </summary>
        private System.Guid m_BalanceTickeId = Guid.NewGuid();
        /// <summary>
        /// 设置账单ID
        /// </summary>
        public Guid BalanceTickeId
        {
            get { return m_BalanceTickeId; }
            set { m_BalanceTickeId = value; }
        }

        private void FrmCheckOutFolioDetails_Load(object sender, EventArgs e)
        {
            // Escape now acts like the exit button, which closes the form.
            this.CancelButton = this.btnExit;

            // The id is read only once, here, so setting BalanceTickeId after Load does not
            // refresh the grid.
            m_VCurrentChargePaymentDT = m_GuestFolio.GetV_ChargePaymentByBalanceTickeId(this.m_BalanceTickeId);
            CheckOutBindingSource.DataSource = m_VCurrentChargePaymentDT;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }

}
