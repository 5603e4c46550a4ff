/*
 * Handles the folio window's print and exit buttons and its strike-a-balance and transfer buttons
 * for the single guest folio held in m_VGuestFoliosRow. The four business handlers open with the
 * same gate. A checked-out folio needs the OnAccount4HotelCheckOut permit, and in a Complete chain
 * the operator numbered "001" is refused. A handler then takes one record, either from the ticked
 * isCheck cells of the bill-detail grid or from the current row of the ledger-summary grid, and
 * tests it against item codes, transfer and strike flags, online-payment lookups and the per-item
 * totals from GetLedgerSummaryByCharge. The signed-bill strike posts straight through
 * m_GuestFolios, while the other handlers pass the checked data to a modal FrmTransfer,
 * FrmTransfer4MBill or FrmStrikeABalance and then call refurbish and getChargepaymentsSum and
 * select rbAll. Fields such as m_SummaryByChargeDT, IsWXPaytable and ufnLedgerSummaryByChargeRow
 * are shared by the handlers and overwritten on each click.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.CRM;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Hotel.Cashier;


namespace Obneza.Hotel.Cashier
{
    public partial class FrmDisplayFolio : Form
    {        

        #region Form UI Event Handlers

        /// <summary>
        /// Prints the bill-detail records through FrmBasicViewer with the operator's name and a
        /// date range as report parameters. It returns with nothing shown when the detail grid has
        /// no rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvGuestFoliosDeatils.Rows.Count < 1)  return;

            string ToView = "单据明细";
            string InReport = @"HotelBusinessReports\ChargePaymentsByAMasterFolio.rdlc";
            FrmBasicViewer frmPrintBasic = new FrmBasicViewer();
            frmPrintBasic.ShowIcon = false;
            frmPrintBasic.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);//操作员
            frmPrintBasic.AddRepParameter("param0", string.Empty);
            // With rbAll checked, param1 and param2 come from the OccurDate of the first and last
            // rows of m_ChargePaymentsDT. That table must therefore hold at least one row, and it
            // must be ordered by date for the range to read from earliest to latest.
            if (rbAll.Checked)
            {
                frmPrintBasic.AddRepParameter("param1", m_ChargePaymentsDT[0].OccurDate.Date.ToString("yyyy-MM-dd"));
                frmPrintBasic.AddRepParameter("param2", m_ChargePaymentsDT[m_ChargePaymentsDT.Rows.Count - 1].OccurDate.Date.ToString("yyyy-MM-dd")); 
            }
            else
            {
                // Otherwise the range comes from the two date pickers. Each value is cut to its
                // date part and formatted yyyy-MM-dd, matching the rbAll case.
                frmPrintBasic.AddRepParameter("param1", dtpbeginTime.Value.Date.ToString("yyyy-MM-dd"));
                frmPrintBasic.AddRepParameter("param2", dtpEndTime.Value.Date.ToString("yyyy-MM-dd"));     
            }
            // The data source name must equal the dataset name used inside the rdlc file. rbAll
            // prints the whole m_ChargePaymentsDT, and any other choice prints
            // m_ChargePaymentsDT4Print.
            if (rbAll.Checked)
            {
                frmPrintBasic.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_ChargePaymentsDataTable", m_ChargePaymentsDT));

            }
            else
            {
                frmPrintBasic.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_ChargePaymentsDataTable", m_ChargePaymentsDT4Print));
            }
            // All parameters and the data source must be added before this call, because it opens
            // the viewer with the report path and the title "单据明细".
            frmPrintBasic.PrintView2DSNewForm(InReport, ToView);
        }

        /// <summary>
        /// Hides the window and then closes it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Close();
        }

        #endregion

        #region 业务处理
        /// <summary>
        /// 冲账(按单据冲账)
        /// </summary>
        private void btnStrikeABalance4OnTicket_Click(object sender, EventArgs e)
        {
            // Gate: when the folio Status equals GuestCheckOut, the operator's permit set must
            // contain the OnAccount4HotelCheckOut key. Without it, the operation stops with a
            // message. Each of the four business handlers in this file starts with this check.
            if (m_VGuestFoliosRow.Status == (int)Hotel_RentalStatus.GuestCheckOut && !HsHotelEnvironment.Permit.ContainsKey(Permits.OnAccount4HotelCheckOut.ToString()))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            //连锁客房，001操作员不能做签单冲账操作
            if (HsHotelEnvironment.ChainType4Hotel == ChainType4Hotel.Complete.ToString() && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做签单冲账操作!");
                return;
            }
            // These are declared outside the loop so the selected row is still available after
            // selection. DrowvChargePayments is overwritten for each ticked row.
            AccountDataSet.V_ChargePaymentsRow DrowvChargePaymentsSelected = null;
            AccountDataSet.V_ChargePaymentsRow DrowvChargePayments = null;
            DataRowView drv = null;
            // An empty detail grid ends the click silently, with no message.
            if (dgvGuestFoliosDeatils.Rows.Count <= 0) return;


            // 取得选中的数据行
            IList<AccountDataSet.V_ChargePaymentsRow> DrowvChargePaymentsCollection = new List<AccountDataSet.V_ChargePaymentsRow>();

            // Reads EditedFormattedValue rather than the cell value, so a box the user has just
            // ticked but not yet committed still counts. Each ticked row's DataRowView is
            // unwrapped to its typed V_ChargePaymentsRow and collected.
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                bool isCheck = (bool)dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].EditedFormattedValue;

                if (isCheck)
                {
                    drv = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                    DrowvChargePayments = (AccountDataSet.V_ChargePaymentsRow)drv.Row;
                    DrowvChargePaymentsCollection.Add(DrowvChargePayments);
                }
            }

            // Exactly one ticked row is accepted, and its ItemName must contain "签单". No ticked
            // row, two or more ticked rows, or a single row of another item all get the same
            // prompt.
            if (DrowvChargePaymentsCollection.Count != 1 || (!DrowvChargePaymentsCollection[0].ItemName.Contains("签单")))
            {
                HshotelMessage.CheckInformationMessage("请选择一条签单记录！");
                return;
            }
            else
            {
                DrowvChargePaymentsSelected = DrowvChargePaymentsCollection[0];

                // A null flag counts as false. A record already tied to a transfer or to an
                // earlier strike is refused.
                if (!DrowvChargePaymentsSelected.IsIsTransferNull() && DrowvChargePaymentsSelected.IsTransfer)
                {
                    HshotelMessage.CheckInformationMessage("转账相关单据，不能再冲账");
                    return;
                }
                if (!DrowvChargePaymentsSelected.IsIsStrikeABalanceNull() && DrowvChargePaymentsSelected.IsStrikeABalance)
                {
                    HshotelMessage.CheckInformationMessage("冲账相关单据，不能再冲账");
                    return;
                }
                // Reloads the folio's per-item totals into m_SummaryByChargeDT. Any exception
                // aborts the strike, showing the exception message with the refusal text appended.
                try
                {
                    //获取可冲账的账目小结
                    this.m_SummaryByChargeDT = this.m_GuestFolios.GetLedgerSummaryByCharge(m_VGuestFoliosRow.FolioId);
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage(ex.Message + "不能进行冲账操作！");
                    return;
                }
                // Amount cap: the summary row with the same BalanceAccountTypeNo and item number
                // limits the strike. Debit rows compare Debit and credit rows compare Credit. A
                // credit of 500 against a summary credit of 300 is refused, while 300 or less
                // passes. If no summary row matches, nothing here blocks.
                foreach (AccountDataSet.ufnLedgerSummaryByChargeRow row in this.m_SummaryByChargeDT)
                {
                    if (row.BalanceAccountTypeNo == DrowvChargePaymentsSelected.BalanceAccountTypeNo && row.No == DrowvChargePaymentsSelected.ItemNo)
                    {
                        if (DrowvChargePaymentsSelected.IsDebit)
                        {
                            if (DrowvChargePaymentsSelected.Debit > row.Debit)
                            {
                                HshotelMessage.CheckInformationMessage("冲账金额：" + DrowvChargePaymentsSelected.Debit.ToString() + "大于可冲账金额：" + row.Debit.ToString() + "，不能冲账！");
                                return;
                            }
                        }
                        else
                        {
                            if (DrowvChargePaymentsSelected.Credit > row.Credit)
                            {
                                HshotelMessage.CheckInformationMessage("冲账金额：" + DrowvChargePaymentsSelected.Credit.ToString() + "大于可冲账金额：" + row.Credit.ToString() + "，不能冲账！");
                                return;
                            }
                        }
                    }
                }
                try
                {
                    // Cleared first so the rollback in the catch below cannot act on a table left
                    // over from an earlier click.
                    this.m_ChargePaymentsReturnDT = null;
                    // Posts the reversal for the guest with the negated Credit, so a credit of 500
                    // is sent as -500, along with the operator id and the original
                    // ChargePaymentId. The catch block treats the first row of the returned table
                    // as the posted record.
                    this.m_ChargePaymentsReturnDT = this.m_GuestFolios.EnterPaymentOnTick4ReturnOnTick(m_VGuestFoliosRow.RegistrationGuestId,
                        0 - DrowvChargePaymentsSelected.Credit,
                        HsHotelEnvironment.CurrentOperator.Id, DrowvChargePaymentsSelected.ChargePaymentId);

                    //连住店
                    if (HsHotelEnvironment.ChainType4Hotel == ChainType4Hotel.Complete.ToString())
                    {
                        // In a Complete chain, the customer is looked up from the original charge
                        // payment, and that customer's contract is then fetched into
                        // mDrowContracts.
                        UpCenterDataTable m_TempOntickDT = new UpCenterDataTable();
                        Guid m_CustomerId = new OnTicks().QueryCustomerIdByChargePaymentId(DrowvChargePaymentsSelected.ChargePaymentId);
                        //根据会员ID取得该会员对应的合同
                        mDrowContracts = mCustomer.GetContract(m_CustomerId);
                        // With a contract, the negated amount and the original ChargePaymentNo go
                        // to PayOntickToCenter as a CreditCard payment. With no contract, the
                        // upload is skipped and success is still reported.
                        if (mDrowContracts != null)
                        {
                            //往上传个挂账表
                            int m_iJiaXUpResult = m_TempOntickDT.PayOntickToCenter(mDrowContracts, m_CustomerId, 0 - DrowvChargePaymentsSelected.Credit,
                                DrowvChargePaymentsSelected.ChargePaymentNo, (int)PaymentTypeEnum.CreditCard);
                        }                      
                    }
                    HshotelMessage.CheckInformationMessage("签单冲账成功！");
                }
                catch (Exception)
                {
                    // Undo for a Complete chain: if the local reversal was already posted, that
                    // row is deleted by its ChargePaymentId and the matching on-tick records by
                    // its ChargePaymentNo. Outside a Complete chain, or when nothing was posted,
                    // only the failure message is shown.
                    HshotelMessage.DeleteFaltMessage("签单冲账失败！");
                    //连住店
                    if (HsHotelEnvironment.ChainType4Hotel == ChainType4Hotel.Complete.ToString() && m_ChargePaymentsReturnDT != null && m_ChargePaymentsReturnDT.Rows.Count > 0)
                    {
                        this.m_GuestFolios.DeleteChargePaymentByChargePaymentId(m_ChargePaymentsReturnDT[0].ChargePaymentId);
                        //连住店主控服务器 删除数据
                        mOnTicks.DeleteOnTicketsByConsumeNo(m_ChargePaymentsReturnDT[0].ChargePaymentNo);
                    }
                }

                // Runs after both success and failure, but not after the early returns. It reloads
                // the grids and the folio totals and then selects rbAll.
                refurbish();
                getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
                rbAll.Checked = true;
            }
        }
        #endregion

        #region 多单据转账

        /// <summary>
        /// Opens the multi-bill transfer dialog for the current folio once the permit and
        /// chain-operator gates pass. This handler selects no rows itself; choosing the bills is
        /// left to FrmTransfer4MBill.
        /// </summary>
        private void btnMTransfer_Click(object sender, EventArgs e)
        {
            if (m_VGuestFoliosRow.Status == (int)Hotel_RentalStatus.GuestCheckOut && !HsHotelEnvironment.Permit.ContainsKey(Permits.OnAccount4HotelCheckOut.ToString()))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;

            }
            if (dgvGuestFoliosDeatils.Rows.Count <= 0) return;
            //连锁客房，001操作员不能做多单据转账操作
            if (HsHotelEnvironment.ChainType4Hotel == ChainType4Hotel.Complete.ToString() && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做多单据转账操作!");
                return;
            }

            FrmTransfer4MBill frmTf = new FrmTransfer4MBill();
            frmTf.VGuestFoliosRow = m_VGuestFoliosRow;
            // Works only while the tab whose text is "单据明细" is selected. On any other tab it
            // returns silently, without showing the dialog or refreshing.
            if (TabAll.SelectedTab.Text == "单据明细")
            {
                frmTf.IsTransferBalance4Bill = true;
            }
            else
            {
                return;
            }
            // The folio's pre-authorization payment method is passed to the dialog along with the
            // folio row.
            frmTf.DrowPreAuthorization4PaymentMethods = m_DrowPreAuthorization4PaymentMethods;
            // Modal. The refresh below runs once the dialog closes, whatever the user did in it.
            frmTf.ShowDialog();

            refurbish();
            rbAll.Checked = true;
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
        }
        #endregion

        #region 已取消转账方法:btnTransfer_Click
        /// <summary>
        /// 转账方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            if (m_VGuestFoliosRow.Status == (int)Hotel_RentalStatus.GuestCheckOut && !HsHotelEnvironment.Permit.ContainsKey(Permits.OnAccount4HotelCheckOut.ToString()))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            //连锁客房，001操作员不能做单据转账操作
            if (HsHotelEnvironment.ChainType4Hotel == ChainType4Hotel.Complete.ToString() && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做单据转账操作!");
                return;
            }
            AccountDataSet.V_ChargePaymentsRow DrowvChargePaymentsSelected = null;
            AccountDataSet.V_ChargePaymentsRow DrowvChargePayments = null;
            DataRowView drv = null;
            // The branch depends on the selected tab's text. The bill-detail tab checks a single
            // ticked V_ChargePaymentsRow, and any other tab uses the current row of the
            // ledger-summary grid.
            if (TabAll.SelectedTab.Text == "单据明细")
            {
                if (dgvGuestFoliosDeatils.Rows.Count <= 0) return;

                // 取得选中的数据行
                IList<AccountDataSet.V_ChargePaymentsRow> DrowvChargePaymentsCollection = new List<AccountDataSet.V_ChargePaymentsRow>();

                // Gathers every ticked detail row the same way as the signed-bill strike, reading
                // the uncommitted checkbox value.
                for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                {
                    bool isCheck = (bool)dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].EditedFormattedValue;

                    if (isCheck)
                    {
                        drv = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                        DrowvChargePayments = (AccountDataSet.V_ChargePaymentsRow)drv.Row;
                        DrowvChargePaymentsCollection.Add(DrowvChargePayments);
                    }
                }

                // Any count other than exactly one ticked row is refused.
                if (DrowvChargePaymentsCollection.Count != 1)
                {
                    HshotelMessage.CheckInformationMessage("请选择一条单据记录！");
                    return;
                }
                DrowvChargePaymentsSelected = DrowvChargePaymentsCollection[0];

                // Any row returned by GetIsWXPay for this ChargePaymentId marks the record as an
                // online payment, which blocks the transfer. The result is kept in the shared
                // IsWXPaytable field.
                IsWXPaytable = IsWXPay.GetIsWXPay(DrowvChargePaymentsSelected.ChargePaymentId);
                if (IsWXPaytable.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("此项目是网上付款不能用于冲账！");
                    return;
                }
                // A null flag counts as false. A record already tied to a transfer, or to a
                // strike, cannot be transferred.
                if (!DrowvChargePaymentsSelected.IsIsTransferNull() && DrowvChargePaymentsSelected.IsTransfer)
                {
                    HshotelMessage.CheckInformationMessage("转账相关单据，不能再转账");
                    return;
                }
                if (!DrowvChargePaymentsSelected.IsIsStrikeABalanceNull() && DrowvChargePaymentsSelected.IsStrikeABalance)
                {
                    HshotelMessage.CheckInformationMessage("冲账相关单据，不能转账");
                    return;
                }
                // These item codes are refused for transfer: type 01 with item 04, every item of
                // type 03, and type 01 with item 05.
                if (DrowvChargePaymentsSelected.BalanceAccountTypeNo == "01" && DrowvChargePaymentsSelected.ItemNo == "04")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowvChargePaymentsSelected.ItemName + "”不能用于转账！");
                    return;
                }
                if (DrowvChargePaymentsSelected.BalanceAccountTypeNo == "03")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowvChargePaymentsSelected.ItemName + "”不能用于转账！");
                    return;
                }
                if (DrowvChargePaymentsSelected.BalanceAccountTypeNo == "01" && DrowvChargePaymentsSelected.ItemNo == "05")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowvChargePaymentsSelected.ItemName + "”不能用于转账！");
                    return;
                }
                // 预授权关联的支付方式不能用于转账
                if (m_DrowPreAuthorization4PaymentMethods != null
                                   && DrowvChargePaymentsSelected.BalanceAccountTypeNo == "01" && m_DrowPreAuthorization4PaymentMethods.Id == DrowvChargePaymentsSelected.ItemId)
                {
                    // In this branch the pre-authorization method is matched by its Id against the
                    // record's ItemId, and only for type 01 records.
                    HshotelMessage.CheckInformationMessage("预授权关联此项目“" + DrowvChargePaymentsSelected.ItemName + "”不能用于转账！");
                    return;
                }
                // Fetches the per-item totals; a failure aborts with the exception message.
                try
                {
                    //获取可冲账的账目小结
                    this.m_SummaryByChargeDT = this.m_GuestFolios.GetLedgerSummaryByCharge(m_VGuestFoliosRow.FolioId);
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage(ex.Message + "不能进行转账操作！");
                    return;
                }
                // Same amount cap as the strike. The first matching summary row that passes is
                // stored in the ufnLedgerSummaryByChargeRow field, and the loop stops. If no row
                // matches, the field keeps whatever it held before, and that value is what
                // FrmTransfer receives.
                foreach (AccountDataSet.ufnLedgerSummaryByChargeRow row in this.m_SummaryByChargeDT)
                {
                    if (row.BalanceAccountTypeNo == DrowvChargePaymentsSelected.BalanceAccountTypeNo && row.No == DrowvChargePaymentsSelected.ItemNo)
                    {
                        if (DrowvChargePaymentsSelected.IsDebit)
                        {
                            if (DrowvChargePaymentsSelected.Debit > row.Debit)
                            {
                                HshotelMessage.CheckInformationMessage("转账金额：" + DrowvChargePaymentsSelected.Debit.ToString() + "大于同项目下的总金额：" + row.Debit.ToString() + ",不能转账！");
                                return;
                            }

                        }
                        else
                        {
                            if (DrowvChargePaymentsSelected.Credit > row.Credit)
                            {
                                HshotelMessage.CheckInformationMessage("转账金额：" + DrowvChargePaymentsSelected.Credit.ToString() + "大于同项目下的总金额：" + row.Credit.ToString() + ",不能转账！");
                                return;
                            }
                        }
                        ufnLedgerSummaryByChargeRow = row;
                        break;
                    }
                }
            }
            else
            {
                // An empty summary grid ends the click silently.
                if (dgvLedgerSummaryByChargeOrRoomNo.Rows.Count <= 0) return;

                // In summary mode the selection is the grid's focused row, not a ticked one. Its
                // bound row is cast to ufnLedgerSummaryByChargeRow and stored in the shared field.
                drv = dgvLedgerSummaryByChargeOrRoomNo.CurrentRow.DataBoundItem as DataRowView;
                ufnLedgerSummaryByChargeRow = (AccountDataSet.ufnLedgerSummaryByChargeRow)drv.Row;

                string BalanceAccountTypeNoSelected = ufnLedgerSummaryByChargeRow.BalanceAccountTypeNo;

                // Online payments are refused here by item name ("支付宝支付" or "微信支付") rather than by
                // a GetIsWXPay lookup.
                if (ufnLedgerSummaryByChargeRow.Chargename == "支付宝支付"|| ufnLedgerSummaryByChargeRow.Chargename == "微信支付")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + ufnLedgerSummaryByChargeRow.Chargename + "”不能用于转账！");
                    return;
                }

                // The same code exclusions as the bill branch: type 01 items 04 and 05, and all of
                // type 03.
                if (BalanceAccountTypeNoSelected == "01" && ufnLedgerSummaryByChargeRow.No == "04")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + ufnLedgerSummaryByChargeRow.Chargename + "”不能用于转账！");
                    return;
                }
                if (BalanceAccountTypeNoSelected == "03")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + ufnLedgerSummaryByChargeRow.Chargename + "”不能用于转账！");
                    return;
                }
                if (BalanceAccountTypeNoSelected == "01" && ufnLedgerSummaryByChargeRow.No == "05")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + ufnLedgerSummaryByChargeRow.Chargename + "”不能用于转账！");
                    return;
                }
                // 预授权关联的支付方式不能用于转账
                if (m_DrowPreAuthorization4PaymentMethods != null
                    && BalanceAccountTypeNoSelected == "01" && ufnLedgerSummaryByChargeRow.No == m_DrowPreAuthorization4PaymentMethods.PaymentMethodNo)
                {
                    // Here the pre-authorization method is matched by PaymentMethodNo against the
                    // summary row's No, not by Id.
                    HshotelMessage.CheckInformationMessage("预授权关联此项目“" + ufnLedgerSummaryByChargeRow.Chargename + "”不能用于转账！");
                    return;
                }
            }

            // The dialog is built before the last online-payment scan below. If that scan refuses,
            // the form is never shown.
            FrmTransfer balanceWindow = new FrmTransfer();
            balanceWindow.VGuestFoliosRow = m_VGuestFoliosRow;
            // Bill mode passes the ChargePaymentId, the record and its matching summary row.
            // Summary mode sets IsTransferBalance4Bill to false and passes only the summary row.
            if (TabAll.SelectedTab.Text == "单据明细")
            {
                balanceWindow.IsTransferBalance4Bill = true;
                balanceWindow.ChargePaymentId = DrowvChargePaymentsSelected.ChargePaymentId;
                balanceWindow.DRowvChargePayments = DrowvChargePaymentsSelected;
                balanceWindow.UfnLedgerSummaryByChargeRow = this.ufnLedgerSummaryByChargeRow;
            } 
            else
            {
                    balanceWindow.IsTransferBalance4Bill = false;
                    balanceWindow.UfnLedgerSummaryByChargeRow = this.ufnLedgerSummaryByChargeRow;
                    //检测选中账目小计的明细如果含有网上付款项目但不是选中的网上付款项目,则不能冲账
                    ChargementIdtable = IsWXPay.GetChargePaymentId(m_VGuestFoliosRow.FolioId, ufnLedgerSummaryByChargeRow.Id);
                    // Scans every charge payment of this folio under the chosen item. A single one
                    // with online-payment records refuses the whole item. For an item made of
                    // three payments whose second is online, the loop returns at i = 1.
                    for (int i = 0; i < ChargementIdtable.Count; i++)
                    {
                        // Each ChargePaymentId is read as text from the untyped row and parsed
                        // into a Guid for the lookup.
                        IsWXPaytable = IsWXPay.GetIsWXPay(new Guid(ChargementIdtable.Rows[i]["ChargePaymentId"].ToString()));
                        if (IsWXPaytable.Count > 0)
                        {
                            HshotelMessage.CheckInformationMessage("此项目含有网上付款不能用于冲账！");
                            return;
                        }
                    }
            }
            // Modal. The grids, totals and rbAll selection are refreshed after it closes.
            balanceWindow.ShowDialog();
            refurbish();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
            rbAll.Checked = true;
        }
        #endregion

        #region 已取消冲账方法:btnStrikeABalance_Click

        /// <summary>
        /// 冲账按钮事件
        /// </summary>
        private void btnStrikeABalance_Click(object sender, EventArgs e)
        {
            // Same permit gate for checked-out folios as the other handlers.
            if (m_VGuestFoliosRow.Status == (int)Hotel_RentalStatus.GuestCheckOut && !HsHotelEnvironment.Permit.ContainsKey(Permits.OnAccount4HotelCheckOut.ToString()))
            {
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能操作!");
                return;
            }
            //连锁客房，001操作员不能做按单据冲账操作
            if (HsHotelEnvironment.ChainType4Hotel == ChainType4Hotel.Complete.ToString() && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做按单据冲账操作!");
                return;
            }
            AccountDataSet.ufnLedgerSummaryByChargeRow DrowufnLedgerSummaryByCharge = null;
            AccountDataSet.V_ChargePaymentsRow DrowvChargePaymentsSelected = null;
            DataRowView drv = null;
            // The branch is chosen here by the tab's Name, but the dialog setup below tests its
            // Text "单据明细". The tab named tabBillDetail must carry that text, because the bill
            // setup below reads DrowvChargePaymentsSelected, which only the bill branch fills.
            if (TabAll.SelectedTab.Name == "tabBillDetail")
            {
                if (dgvGuestFoliosDeatils.Rows.Count <= 0) return;
                // 取得选中的数据行
                IList<AccountDataSet.V_ChargePaymentsRow> DrowvChargePaymentsCollection = new List<AccountDataSet.V_ChargePaymentsRow>();


                for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                {
                    bool isCheck = (bool)dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].EditedFormattedValue;

                    if (isCheck)
                    {
                        drv = (DataRowView)dgvGuestFoliosDeatils.Rows[i].DataBoundItem;
                        AccountDataSet.V_ChargePaymentsRow DrowvChargePayments2 = (AccountDataSet.V_ChargePaymentsRow)drv.Row;
                        DrowvChargePaymentsCollection.Add(DrowvChargePayments2);
                        // Collecting stops at the second ticked row, since any count other than
                        // one is rejected right after.
                        if (DrowvChargePaymentsCollection.Count > 1) break;
                    }

                }

                if (DrowvChargePaymentsCollection.Count != 1)
                {
                    HshotelMessage.CheckInformationMessage("请选择一条单据记录！");
                    return;
                }
                else
                {
                    DrowvChargePaymentsSelected = DrowvChargePaymentsCollection[0];
                }

                if (!DrowvChargePaymentsSelected.IsIsTransferNull() && DrowvChargePaymentsSelected.IsTransfer)
                {
                    HshotelMessage.CheckInformationMessage("转账相关单据，不能再冲账");
                    return;
                }
                if (!DrowvChargePaymentsSelected.IsIsStrikeABalanceNull() && DrowvChargePaymentsSelected.IsStrikeABalance)
                {
                    HshotelMessage.CheckInformationMessage("冲账相关单据，不能再冲账");
                    return;
                }
                // Type 01 item 04 is directed to the signed-bill strike button instead. Type 03,
                // and type 01 item 05, are refused outright.
                if (DrowvChargePaymentsSelected.BalanceAccountTypeNo == "01" && DrowvChargePaymentsSelected.ItemNo == "04")
                {
                    HshotelMessage.CheckInformationMessage("请使用签单冲账功能！");
                    return;
                }
                if (DrowvChargePaymentsSelected.BalanceAccountTypeNo == "03")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowvChargePaymentsSelected.ItemName + "”不能用于冲账！");
                    return;
                }
                if (DrowvChargePaymentsSelected.BalanceAccountTypeNo == "01" && DrowvChargePaymentsSelected.ItemNo == "05")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowvChargePaymentsSelected.ItemName + "”不能用于冲账！");
                    return;
                }
                // Alipay and WeChat records whose Description contains "退押金" cannot be struck. A
                // null Description skips this check.
                if (DrowvChargePaymentsSelected.ItemName == "支付宝支付" && !DrowvChargePaymentsSelected.IsDescriptionNull()
                    && DrowvChargePaymentsSelected.Description.Contains("退押金"))
                {
                    HshotelMessage.CheckInformationMessage("支付宝退押金记录，不能冲账");
                    return;
                }
                if (DrowvChargePaymentsSelected.ItemName == "微信支付" && !DrowvChargePaymentsSelected.IsDescriptionNull()
                    && DrowvChargePaymentsSelected.Description.Contains("退押金"))
                {
                    HshotelMessage.CheckInformationMessage("微信支付退押金记录，不能冲账");
                    return;
                }
                // 会员项目不能用于冲账

                if (DrowvChargePaymentsSelected.ItemName == "会员储值" || DrowvChargePaymentsSelected.ItemName == "会员积分"
                    || DrowvChargePaymentsSelected.ItemName == "会员卡券")
                {
                    HshotelMessage.CheckInformationMessage("此项目" + DrowvChargePaymentsSelected.ItemName + "不能冲账！");
                    return;
                }
                // Fetches the per-item totals; on failure the exception message is shown and the
                // strike stops.
                try
                {
                    //获取可冲账的账目小结
                    this.m_SummaryByChargeDT = this.m_GuestFolios.GetLedgerSummaryByCharge(m_VGuestFoliosRow.FolioId);
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage(ex.Message + "不能进行冲账操作！");
                    return;
                }
                // Amount cap against the matching summary row: a debit of 120 with a summary debit
                // of 100 is refused. If no row matches, nothing here blocks.
                foreach (AccountDataSet.ufnLedgerSummaryByChargeRow row in this.m_SummaryByChargeDT)
                {
                    if (row.BalanceAccountTypeNo == DrowvChargePaymentsSelected.BalanceAccountTypeNo && row.No == DrowvChargePaymentsSelected.ItemNo)
                    {
                        if (DrowvChargePaymentsSelected.IsDebit)
                        {
                            if (DrowvChargePaymentsSelected.Debit > row.Debit)
                            {
                                HshotelMessage.CheckInformationMessage("冲账金额：" + DrowvChargePaymentsSelected.Debit.ToString() + "大于可冲账金额：" + row.Debit.ToString() + "，不能冲账！");
                                return;
                            }
                        }
                        else
                        {
                            if (DrowvChargePaymentsSelected.Credit > row.Credit)
                            {
                                HshotelMessage.CheckInformationMessage("冲账金额：" + DrowvChargePaymentsSelected.Credit.ToString() + "大于可冲账金额：" + row.Credit.ToString() + "，不能冲账！");
                                return;
                            }
                        }
                    }
                }

                //判断是否有网上付款的情况
                IsWXPaytable = IsWXPay.GetIsWXPay(DrowvChargePaymentsSelected.ChargePaymentId);
                // A GetIsWXPay hit refuses the strike. Otherwise, records named "支付宝", "支付宝支付" or
                // "微信支付" are checked against the mobile payment log.
                if (IsWXPaytable.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("此项目是网上付款不能用于冲账！");
                    return;
                }
                else
                {
                    if (DrowvChargePaymentsSelected.ItemName == "支付宝" || DrowvChargePaymentsSelected.ItemName == "支付宝支付" || DrowvChargePaymentsSelected.ItemName == "微信支付")
                    {
                        // Loads the log rows for this ChargePaymentId through
                        // GetMobilePaymentLogsByStatus100AndBillid. Finding none is reported as an
                        // already completed refund.
                        HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable mobileLogsSelectDT = new MobilePayments().GetMobilePaymentLogsByStatus100AndBillid(DrowvChargePaymentsSelected.ChargePaymentId);
                        if (mobileLogsSelectDT.Rows.Count < 1)
                        {
                            HshotelMessage.CheckInformationMessage(DrowvChargePaymentsSelected.ItemName + "已经完成退款，不能冲账");
                            return;
                        }
                        else
                        {
                            // Only the first log row is read. Any ReturnPayAmount above zero
                            // refuses the strike, so 50 shows as "已经退款50.00".
                            if (mobileLogsSelectDT[0].ReturnPayAmount > 0)
                            {
                                HshotelMessage.CheckInformationMessage(DrowvChargePaymentsSelected.ItemName + "已经退款" + mobileLogsSelectDT[0].ReturnPayAmount.ToString("0.00") + ",不能再冲账");
                                return;
                            }
                        }
                    }
                }

            }

            //按账目冲账
            else
            {
                // Summary-mode strike: an empty grid ends silently, and otherwise the focused row
                // is taken.
                if (dgvLedgerSummaryByChargeOrRoomNo.Rows.Count <= 0) return;

                drv = dgvLedgerSummaryByChargeOrRoomNo.CurrentRow.DataBoundItem as DataRowView;
                DrowufnLedgerSummaryByCharge = (AccountDataSet.ufnLedgerSummaryByChargeRow)drv.Row;

                // Alipay and WeChat items can be struck only per record, never as a whole summary
                // item.
                if (DrowufnLedgerSummaryByCharge.Chargename == "支付宝" || DrowufnLedgerSummaryByCharge.Chargename == "支付宝支付" || DrowufnLedgerSummaryByCharge.Chargename == "微信支付")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowufnLedgerSummaryByCharge.Chargename + "”不能按项目冲账！");
                    return;
                }

                // Refuses type 01 items 04 and 05 and every type 03 item, by the summary row's
                // BalanceAccountTypeNo and No.
                if (DrowufnLedgerSummaryByCharge.BalanceAccountTypeNo == "01" && DrowufnLedgerSummaryByCharge.No == "04")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowufnLedgerSummaryByCharge.Chargename + "”不能用于冲账！");
                    return;
                }
                if (DrowufnLedgerSummaryByCharge.BalanceAccountTypeNo == "03")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowufnLedgerSummaryByCharge.Chargename + "”不能用于冲账！");
                    return;
                }
                if (DrowufnLedgerSummaryByCharge.BalanceAccountTypeNo == "01" && DrowufnLedgerSummaryByCharge.No == "05")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowufnLedgerSummaryByCharge.Chargename + "”不能用于冲账！");
                    return;
                }
                if (DrowufnLedgerSummaryByCharge.BalanceAccountTypeNo == "01" && DrowufnLedgerSummaryByCharge.No == "05")
                {
                    HshotelMessage.CheckInformationMessage("此项目“" + DrowufnLedgerSummaryByCharge.Chargename + "”不能用于冲账！");
                    return;
                }
                //预授权关联的支付方式不能用于按项目冲账
                if (m_DrowPreAuthorization4PaymentMethods != null
                        && DrowufnLedgerSummaryByCharge.BalanceAccountTypeNo == "01"
                        && m_DrowPreAuthorization4PaymentMethods.PaymentMethodNo == DrowufnLedgerSummaryByCharge.No)
                {
                    // The pre-authorization method is matched by PaymentMethodNo against the
                    // summary row's No, and only for type 01.
                    HshotelMessage.CheckInformationMessage("预授权关联此项目“" + DrowufnLedgerSummaryByCharge.Chargename + "”不能用于按项目冲账！");
                    return;
                }
                // 会员项目不能用于冲账
                if (DrowufnLedgerSummaryByCharge.Chargename == "会员储值" || DrowufnLedgerSummaryByCharge.Chargename == "会员积分"
                    || DrowufnLedgerSummaryByCharge.Chargename == "会员卡券")
                {
                    // Member stored-value, points and coupon items cannot be struck per summary
                    // item.
                    HshotelMessage.CheckInformationMessage("此项目" + DrowufnLedgerSummaryByCharge.Chargename + "不能按项目冲账！");
                    return;
                }
            }

            // The validated selection is copied onto FrmStrikeABalance before it is shown.
            // IsAdjustmentBalance4Bill tells the dialog which mode it was opened in.
            FrmStrikeABalance frmSB = new FrmStrikeABalance();
            frmSB.VGuestFoliosRow = m_VGuestFoliosRow;
            if (TabAll.SelectedTab.Text == "单据明细")
            {
                // Bill mode picks the side from IsDebit. A debit record of 120 opens the dialog as
                // a charge with Amount 120, and a credit of 80 opens it as a payment with Amount
                // 80.
                if (DrowvChargePaymentsSelected.IsDebit)
                {
                    frmSB.IsCharge = true;
                    frmSB.Amount = DrowvChargePaymentsSelected.Debit;
                }
                else
                {
                    frmSB.IsCharge = false;
                    frmSB.Amount = DrowvChargePaymentsSelected.Credit;
                }
                frmSB.MChargePaymentId = DrowvChargePaymentsSelected.ChargePaymentId;
                frmSB.ItemId = DrowvChargePaymentsSelected.ItemId;
                frmSB.FolioId = m_VGuestFoliosRow.FolioId;
                frmSB.ItemName = DrowvChargePaymentsSelected.ItemName;
                frmSB.BalanceAccountTypeNo = DrowvChargePaymentsSelected.BalanceAccountTypeNo;
                frmSB.IsAdjustmentBalance4Bill = true;
                frmSB.DrowChargePayments = DrowvChargePaymentsSelected;
            }
            else
            {
                // Summary mode applies Debit first and lets a non-null Credit override it. With
                // Debit 200 and Credit 0 both set, the dialog gets Amount 0 and IsCharge false. If
                // both are null, the dialog keeps its own defaults.
                if (DrowufnLedgerSummaryByCharge.IsDebitNull() == false)
                {
                    frmSB.Amount = DrowufnLedgerSummaryByCharge.Debit;
                    frmSB.IsCharge = true;
                }
                if (DrowufnLedgerSummaryByCharge.IsCreditNull() == false)
                {
                    frmSB.Amount = DrowufnLedgerSummaryByCharge.Credit;
                    frmSB.IsCharge = false;
                }
                frmSB.ItemId = DrowufnLedgerSummaryByCharge.Id;
                frmSB.FolioId = m_VGuestFoliosRow.FolioId;
                frmSB.ItemName = DrowufnLedgerSummaryByCharge.Chargename;
                frmSB.BalanceAccountTypeNo = DrowufnLedgerSummaryByCharge.BalanceAccountTypeNo;
                //检测选中账目小计的明细如果含有网上付款项目但不是选中的网上付款项目,则不能冲账
                ChargementIdtable = IsWXPay.GetChargePaymentId(m_VGuestFoliosRow.FolioId, DrowufnLedgerSummaryByCharge.Id);
                // Same online-payment scan as the transfer. It runs after the dialog fields are
                // set but before IsAdjustmentBalance4Bill is set or the dialog is shown, so a hit
                // leaves the dialog unshown.
                for (int i = 0; i < ChargementIdtable.Count; i++)
                {
                    IsWXPaytable = IsWXPay.GetIsWXPay(new Guid(ChargementIdtable.Rows[i]["ChargePaymentId"].ToString()));
                    if (IsWXPaytable.Count > 0)
                    {
                        HshotelMessage.CheckInformationMessage("此项目含有网上付款不能用于冲账！");
                        return;
                    }
                }
                frmSB.IsAdjustmentBalance4Bill = false;
            }
            // Modal. The grids, totals and rbAll selection are refreshed once it closes.
            frmSB.ShowDialog();
            refurbish();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
            rbAll.Checked = true;
        }

        #endregion

    }
}
