/*
 * Lists mobile payment log rows for a date range and bill-number filter, lets the cashier ask the
 * payment gateway for the status of an unconfirmed bill, and refunds a bill that is paid. Load
 * sets both date pickers to the server's date and calls the virtual OnLoadLogs, which by default
 * runs RefreshData. The grid is bound to mLogsDT. Both button handlers take the selected row
 * through CurrentLog and build gateway parameters with ParamOf. They then change that row, save
 * the whole table through UpdataMobilePayments and re-query, so the grid shows what was stored.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 支付状态检测（移动支付 V2）：按日期、单号查移动支付日志，向支付网关查询未确认账单的状态，
    /// 对已支付（状态 100）的账单原路退款
    /// </summary>
    public partial class FrmWXCardReturnMoneyV2 : Form
    {
        /// <summary>
        /// 移动支付
        /// </summary>
        protected MobilePayments mMobilePayments = new MobilePayments();

        /// <summary>
        /// 移动支付日志
        /// </summary>
        protected MobilePaymentDataSet.MobilePaymentLogsDataTable mLogsDT = new MobilePaymentDataSet.MobilePaymentLogsDataTable();

        /// <summary>
        /// 构造器
        /// </summary>
        public FrmWXCardReturnMoneyV2()
        {
            InitializeComponent();
        }

        private void FrmWXCardReturnMoneyV2_Load(object sender, EventArgs e)
        {
            // Pressing Escape on the form triggers the exit button, which closes it.
            this.CancelButton = this.btnExit;
            // The dates come from the server clock, the same clock the refund handler uses to
            // stamp OperateDatetime.
            DateTime today = HsHotelEnvironment.GetServerDatetime().Date;
            this.dtpBegin.Value = today;
            this.dtpEnd.Value = today;
            // The query goes through the virtual hook, so a derived form can run its checks before
            // the first query.
            OnLoadLogs();
        }

        /// <summary>
        /// 打开时的查询（派生窗体可在校验后再查）
        /// </summary>
        protected virtual void OnLoadLogs()
        {
            RefreshData();
        }

        /// <summary>
        /// 按操作日期与单号（可空，模糊）查询
        /// </summary>
        protected void RefreshData()
        {
            // The end date is exclusive, one day past the picked date: ending on the 5th queries
            // up to midnight starting the 6th, so the whole last day is included. A null billno is
            // coalesced to empty, so such rows still match when the box is blank ('%%'). Typed
            // text matches anywhere in the number. Each call puts a new table into mLogsDT.
            mLogsDT = DbHelper.Fill(new MobilePaymentDataSet.MobilePaymentLogsDataTable(),
                "select * from mobilepaymentlogs where operatedatetime >= @p0 and operatedatetime < @p1 and coalesce(billno, '') like @p2 order by operatedatetime desc",
                this.dtpBegin.Value.Date, this.dtpEnd.Value.Date.AddDays(1), "%" + this.txtBillNo.Text.Trim() + "%");
            this.dgvLogsBindingSource.DataSource = mLogsDT;
        }

        private MobilePaymentDataSet.MobilePaymentLogsRow CurrentLog()
        {
            // Returns null when nothing is selected or when the current grid row is not backed by
            // a DataRowView.
            if (this.dgvLogs.CurrentRow == null) return null;
            System.Data.DataRowView drv = this.dgvLogs.CurrentRow.DataBoundItem as System.Data.DataRowView;
            return drv == null ? null : (MobilePaymentDataSet.MobilePaymentLogsRow)drv.Row;
        }

        private static MovePayParamClass ParamOf(MobilePaymentDataSet.MobilePaymentLogsRow row)
        {
            // A null PayType becomes an empty string and a null PayAmount becomes 0, so these
            // columns never reach the gateway call as nulls.
            MovePayParamClass mppc = new MovePayParamClass();
            mppc.MobilePaymentId = row.BillNo;
            mppc.PayType = row.IsPayTypeNull() ? "" : row.PayType;
            mppc.PayAmount = row.IsPayAmountNull() ? 0 : row.PayAmount;
            return mppc;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnCheckStatus_Click(object sender, EventArgs e)
        {
            MobilePaymentDataSet.MobilePaymentLogsRow row = CurrentLog();
            if (row == null)
            {
                HshotelMessage.CheckInformationMessage("请选择一条支付记录");
                return;
            }
            // Rows already paid, or carrying -100 (the status the refund handler writes), are not
            // sent to the gateway again.
            if (!row.IsStatusNull() && (row.Status == MobilePayments.StatusPaid || row.Status == -100))
            {
                HshotelMessage.CheckInformationMessage("该账单已确认，不需检测");
                return;
            }
            MovePayParamClass mppc = ParamOf(row);
            // mppc is passed by ref so the call can fill PayText, ErrText and the received amounts
            // that are read below.
            int status = mMobilePayments.CheckAliPayStatus(ref mppc);
            // Maps the gateway result: paid stays StatusPaid, 0 becomes StatusUnpaid, and any
            // other result keeps the row's old status, or -1 if it had none. For example, a row
            // with status 0 and a result of -2 keeps 0.
            row.Status = status == MobilePayments.StatusPaid ? MobilePayments.StatusPaid : (status == 0 ? MobilePayments.StatusUnpaid : row.IsStatusNull() ? -1 : row.Status);
            row.PayText = mppc.PayText;
            if (status == MobilePayments.StatusPaid)
            {
                // The received and buyer amounts are copied only on a paid result.
                row.ReceiptAmount = mppc.ReceiptAmount;
                row.BuyerPayAmount = mppc.BuyerPayAmount;
            }
            // Saves the whole log table, not just this row, and the RefreshData that follows
            // reloads it from the database.
            mMobilePayments.UpdataMobilePayments(mLogsDT);
            HshotelMessage.CheckInformationMessage(status == MobilePayments.StatusPaid ? "已支付" : status == 0 ? "等待用户支付" : "查询失败：" + mppc.ErrText);
            RefreshData();
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            MobilePaymentDataSet.MobilePaymentLogsRow row = CurrentLog();
            if (row == null)
            {
                HshotelMessage.CheckInformationMessage("请选择一条支付记录");
                return;
            }
            // Only a row whose status is exactly StatusPaid can be refunded. A refunded row (-100)
            // and one with no status are refused, and their status is shown.
            if (row.IsStatusNull() || row.Status != MobilePayments.StatusPaid)
            {
                HshotelMessage.CheckInformationMessage("订单状态为：“" + (row.IsStatusNull() ? "" : row.Status.ToString()) + "”，不能退款");
                return;
            }
            // The confirmation shows the stored amount with two decimals, or 0.00 when it is null.
            if (!HshotelMessage.DeleteQueryMessage("确定退款 " + (row.IsPayAmountNull() ? 0 : row.PayAmount).ToString("0.00") + " 元？"))
            {
                return;
            }
            MovePayParamClass mppc = ParamOf(row);
            // The refund is requested for the amount that ParamOf took from the row.
            if (mMobilePayments.ReturnAliPayBill(mppc))
            {
                // -100 marks the row as refunded, which also blocks a later status check and a
                // second refund. OperateDatetime moves to the refund time, so after the refresh
                // the row can fall outside the queried date range.
                row.Status = -100;
                row.ReturnPayAmount = mppc.PayAmount;
                row.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
                mMobilePayments.UpdataMobilePayments(mLogsDT);
                HshotelMessage.CheckInformationMessage("退款成功");
            }
            else
            {
                HshotelMessage.CheckInformationMessage("退款失败：" + mppc.ErrText);
            }
            // The list is re-queried whether the refund succeeded or failed.
            RefreshData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
