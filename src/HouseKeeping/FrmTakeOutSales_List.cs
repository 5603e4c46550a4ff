/*
 * Lists take-out sales for a date range, filtered by operator, department, charge item and work
 * shift, and lets the user post a new sale, reprint a slip or reverse a sale. On load the form
 * checks permissions, fills the four lookup lists through GetData, sets both dates to the hotel
 * business date and every filter to 全部, then runs a search. Each search turns every filter into a
 * code or "%", asks TakeOutSales for the rows, rebinds the grid and recomputes the count and Debit
 * total. The reprint and reversal handlers both read the grid's current row into drowTakeOutSale,
 * and the new-sale and reversal paths both end by clicking search again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet;
using static Obneza.HsHotelDAL.EmployeeDataSet;
using Obneza.HsHotelDAL.HotelDAL.AccountDataSetTableAdapters;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet;
using static Obneza.HsHotelDAL.HotelDAL.MemberOnLineDataSet;
using Obneza.HsHotelDAL.HotelDAL.MemberOnLineDataSetTableAdapters;

using Obneza.Generic;
using Obneza.Hotel.Cashier;


namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmTakeOutSales_List : FrmReportBase
    {
        /// <summary>
        /// Typed row taken from the grid's current row; the reprint and reversal handlers each
        /// reassign it before reading it.
        /// </summary>
        private V_TakeOutSaleWithChargePaymentRow drowTakeOutSale;
        /// <summary>
        /// Search criteria filled only by btnSearch_Click; a code of "%" means that field is not
        /// filtered.
        /// </summary>
        private DateTime dtBegin;
        private DateTime dtEnd;
        private string strOperatorNo;
        private string strDepartNo;
        private string strChargeNo;
        private string strWorkShiftNo;

        Employee mEmployee = new Employee();
        Charge mCharge = new Charge();
        SellersScore4Reports mSellersScore4Reports = new SellersScore4Reports();
        TakeOutSales mTakeOutSales = new TakeOutSales();
        WorkShift mWorkShift = new WorkShift();

        /// <summary>
        /// GetData replaces each of these tables with freshly fetched ones before they are bound to
        /// the lookup controls.
        /// </summary>
        private EmployeesDataTable dtblEmployees = new EmployeesDataTable();
        private ChargesDataTable dtblCharges = new ChargesDataTable();
        private ufnGetQueryDepartmentsByTypeDataTable dtblDeparts = new ufnGetQueryDepartmentsByTypeDataTable();
        private V_TakeOutSaleWithChargePaymentDataTable dtblTakeOutSale = new V_TakeOutSaleWithChargePaymentDataTable();
        private WorkShiftsDataTable dtblWorkShift = new WorkShiftsDataTable();
        GuestFolio m_GuestFolio = new GuestFolio();
        Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// Parameter object for the mobile refund retry; its fields are overwritten on each retry,
        /// and ErrCode and ErrText are cleared first.
        /// </summary>
        private MovePayParamClass mppc = new MovePayParamClass();

        public FrmTakeOutSales_List()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the color plan is applied to controls that
            // only exist after it runs.
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }
        private void FrmTakeOutSales_List_Load(object sender, EventArgs e)
        {
            this.panelRight.Width = 162;
            this.lableArrow.Text = ">";
            this.KeyPreview = true;

            // Pressing Escape clicks btnExit, which closes the form.
            this.CancelButton = this.btnExit;

            // Users without the HotelTakeOut or HotelTakeOutStrike permission key do not see the
            // new-sale or reversal button.
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelTakeOut"))
            {
                this.btnTakeOutSale.Visible = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains("HotelTakeOutStrike"))
            {
                this.btnReverseFolio.Visible = false;
            }
            // Runs before the filter texts are set, so each lookup list already has its data when
            // the text 全部 is written.
            GetData();
            // Both dates default to the business date, giving a one-day range; search later drops
            // the time part with .Date.
            this.dtpBegintime.Value = Hotel.HotelEnvironmentSetting.HotelBusinessDate;
            this.dtpEndtime.Value = this.dtpBegintime.Value;
            this.txtListCharge.textBox.Text = "全部";
            this.txtlistDepart.textBox.Text = "全部";
            this.txtListOperator.textBox.Text = "全部";
            this.txtlistWorkShift.textBox.Text = "全部";

            // Runs btnSearch_Click, so the grid opens already filled.
            this.btnSearch.PerformClick();
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                this.lableArrow.BackColor = HsHotelEnvironment.Color2;
            }
        }
        #region 按钮事件
        
        /// <summary>
        /// 商品外卖
        /// </summary>
        private void btnTakeOutSale_Click(object sender, EventArgs e)
        {
            FrmTakeOutSales f = new FrmTakeOutSales();
            // ShowDialog blocks until the sale form closes; the search that follows brings the new
            // sale into the grid.
            f.ShowDialog();
            this.btnSearch.PerformClick();
        }


        /// <summary>
        /// 补打
        /// </summary>
        private void btnCheckOutPrint_Click(object sender, EventArgs e)
        {
            // Guards the CurrentRow access below; the grid's DoubleClick is also wired to this
            // handler.
            if (this.dgvReport.Rows.Count < 1)
            {
                return;
            }
            // The grid is bound through a BindingSource to a DataTable, so each bound item is a
            // DataRowView whose Row is the typed row.
            DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as DataRowView;
            drowTakeOutSale = (V_TakeOutSaleWithChargePaymentRow)drv.Row;
            
             
            FrmTakeOutSales_PrintRL f = new FrmTakeOutSales_PrintRL();
            f.FolioId = drowTakeOutSale.FolioId;
            // A payment name of 支付宝 or 微信支付 sets IsAliPay on the print form; any other name leaves
            // it at its default.
            if (drowTakeOutSale.PaymentName == "支付宝" || drowTakeOutSale.PaymentName == "微信支付")
            {
                f.IsAliPay = true;
            }
            f.ShowDialog();
        }
        /// <summary>
        /// 冲账
        /// </summary>
        private void btnReverseFolio_Click(object sender, EventArgs e)
        {
            string strWXMsg_ID = string.Empty;
            string strWXMsg_Name = string.Empty;
            MobilePayments mp_sv = new MobilePayments();
            if (this.dgvReport.Rows.Count <= 0)
            {
                return;
            }
            DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as DataRowView;
            drowTakeOutSale = (V_TakeOutSaleWithChargePaymentRow)drv.Row;
            // Status 8 means the sale is already reversed, so the user gets a message and no
            // dialog opens.
            if (drowTakeOutSale.Status == 8)
            {
                HshotelMessage.CheckInformationMessage("已经冲账");
                return;
            }
            bool isAliPay = false;
            MobilePaymentDataSet.MobilePaymentLogsDataTable logs
                = new MobilePaymentDataSet.MobilePaymentLogsDataTable(); 

            ChargePaymentsDataTable dtblCPD = new ChargePaymentsDataTable();
            // The charge, payment and deposit records of the folio; the Id of the first one is the
            // bill id used to look up mobile payment logs.
            dtblCPD = m_GuestFolio.GetChargePaymentDepositByFolioId(drowTakeOutSale.FolioId);
            FrmTakeOutSales_Strike fs = new FrmTakeOutSales_Strike();
            fs.IsAlipay = isAliPay;

            // Only an OK result continues; any other result leaves everything unchanged.
            fs.ShowDialog();
            if (fs.DialogResult == DialogResult.OK)
            {
                if (dtblCPD.Rows.Count > 0)
                {
                    if (drowTakeOutSale.PaymentName == "支付宝" || drowTakeOutSale.PaymentName == "微信支付")
                    {
                        isAliPay = true;
                        logs = mp_sv.GetMobilePaymentsLogsByBillId(dtblCPD[0].Id);

                        // Retries the refund only when the first log has status 100, a failed
                        // refund; a mobile payment with no such log skips the retry and goes on to
                        // posting.
                        if (logs.Rows.Count > 0 && logs[0].Status == 100)//status=100,退款失败
                        {
                            #region 支付宝客户端退款
                            mppc.MobilePaymentId = logs[0].BillNo;
                            mppc.PayType = logs[0].PayType;
                            mppc.PayAmount = logs[0].PayAmount;
                            mppc.ErrCode = "";
                            mppc.ErrText = "";

                            // On success the old log gets status -100 with ReturnPayAmount equal
                            // to PayAmount, and a new log with status 101 and ReturnPayAmount 0 is
                            // added, so a 50.00 payment yields a -100 row returning 50.00 and a
                            // 101 row returning 0.
                            if (mp_sv.ReturnAliPayBill(mppc))
                            {
                                logs[0].Status = -100;
                                logs[0].ReturnPayAmount = logs[0].PayAmount;

                                MobilePaymentDataSet.MobilePaymentLogsRow dr = logs.NewMobilePaymentLogsRow();
                                dr.AiliPayDateTime = HsHotelEnvironment.GetServerDatetime();
                                dr.BillId = logs[0].BillId;
                                dr.BillNo = logs[0].BillNo;
                                dr.BusinessType = logs[0].BusinessType;
                                dr.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
                                dr.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
                                dr.PayAmount = logs[0].PayAmount;
                                dr.ReturnPayAmount = 0;
                                dr.PayText = "";
                                dr.PayType = logs[0].PayType;
                                dr.Status = 101;
                                logs.AddMobilePaymentLogsRow(dr);
                            }
                            else
                            {
                                // Returning here means nothing is saved and no reversal is posted
                                // when the online refund fails again.
                                HshotelMessage.CheckInformationMessage(logs[0].PayType + "网上退款失败");
                                return;
                            }
                            #endregion
                        }
                        
                    }
                }

                try
                {
                    // isAliPay is true for any mobile payment name with payment records, so logs
                    // fetched without a retry are also passed back unchanged.
                    if (isAliPay)
                    {
                        mp_sv.UpdataMobilePayments(logs);
                    }

                    //预定客户卡支付方式退款
                    BalanceTicketsTableAdapter BalanceTicketsTableAdapter = new BalanceTicketsTableAdapter();
                    // Only the first balance ticket of the folio is checked for a card payment id.
                    BalanceTicketsDataTable BalanceTicketDataTable = BalanceTicketsTableAdapter.GetBalanceTicketsByMasterFolioId(drowTakeOutSale.FolioId);
                    Guid WhyCardPayMentsId;
                    if (BalanceTicketDataTable.Rows.Count > 0)
                    {
                        // A typed row throws when a column holds null, so a missing id ends up as
                        // Guid.Empty.
                        try
                        {
                            WhyCardPayMentsId = BalanceTicketDataTable[0].WhyCardPayMentsId; 
                        }
                        catch
                        {
                            WhyCardPayMentsId = Guid.Empty;
                        }

                    //预订神州行支付取消, 添加取消支付信息
                        if (WhyCardPayMentsId != Guid.Empty)
                        {
                            Hotel_WhyCardPayMentsTableAdapter Hotel_WhyCardPayMentsTableAdapter =
                                new Hotel_WhyCardPayMentsTableAdapter();
                            Hotel_WhyCardPayMentsDataTable dt =
                                Hotel_WhyCardPayMentsTableAdapter.GetDataById(WhyCardPayMentsId);

                            if (dt.Rows.Count > 0)
                            {
                                Obneza.Hotel.WXMessage mWxmsg = new WXMessage();

                                string msg_WX = string.Empty;
                                // Fills strWXMsg_ID and strWXMsg_Name by ref for the posting call
                                // below; msg_WX is not used afterwards. Without a card payment
                                // both stay empty.
                                mWxmsg.GetCancelBillString(WhyCardPayMentsId, ref strWXMsg_ID, ref strWXMsg_Name, ref msg_WX);
                            }
                        }
                    }

                    // Posts the reversal with the remark 外卖冲账, followed by the dialog's remark,
                    // stamped with the current operator, shift, business date and the approver
                    // from the dialog.
                    mTakeOutSales.AdjustATakeOutSaleBalance(drowTakeOutSale.FolioId, 
                        "外卖冲账," + fs.Remark , HsHotelEnvironment.CurrentOperator.Id, HotelEnvironmentSetting.CurrentWorkShift.Id,
                        HotelEnvironmentSetting.HotelBusinessDate, fs.ApproverId, strWXMsg_ID, strWXMsg_Name);
                    // Reached only after posting succeeds; if an exception is raised, the message
                    // is shown and the grid keeps its old rows.
                    this.btnSearch.PerformClick();
                }
                catch (Exception ex)
                {
                    HshotelMessage.DeleteFaltMessage("冲账失败，" + ex.Message);
                }
            }
        }

        #endregion
        #region 私有方法
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only the date parts are kept, so the time of day on the pickers has no effect.
            dtBegin = this.dtpBegintime.Value.Date;
            dtEnd = this.dtpEndtime.Value.Date;
            // A blank box or the text 全部 maps to the wildcard "%"; any other text uses the
            // control's ReturnstringId.
            if (this.txtListOperator.textBox.Text.Trim() == "" || this.txtListOperator.textBox.Text.Trim() == "全部")
            {
                strOperatorNo = "%";
            }
            else
            {
                strOperatorNo = this.txtListOperator.ReturnstringId.ToString();
            }
            if (this.txtlistDepart.textBox.Text.Trim() == "" || this.txtlistDepart.textBox.Text.Trim() == "全部")
            {
                strDepartNo = "%";
            }
            else
            {
                strDepartNo = this.txtlistDepart.ReturnstringId.ToString();
            }
            if (this.txtListCharge.textBox.Text.Trim() == "" || this.txtListCharge.textBox.Text.Trim() == "全部")
            {
                strChargeNo = "%";
            }
            else
            {
                strChargeNo = this.txtListCharge.ReturnstringId.ToString(); ;
            }

            //班次
            if (this.txtlistWorkShift.textBox.Text.Trim() == "" || this.txtlistWorkShift.textBox.Text.Trim() == "全部")
            {
                strWorkShiftNo = "%";
            }
            else
            {
                strWorkShiftNo = this.txtlistWorkShift.ReturnstringId.ToString(); ;
            }
            // Argument order is operator, charge, department, shift, which differs from the order
            // the filters are built above.
            dtblTakeOutSale = mTakeOutSales.GetTakeSaleWithChargePayments(dtBegin, dtEnd, strOperatorNo,
                strChargeNo, strDepartNo, strWorkShiftNo);
            // Rebinding the source refreshes dgvReport, because the grid's DataSource is this
            // BindingSource.
            this.vTakeOutSaleWithChargePaymentDataTableBindingSource.DataSource = dtblTakeOutSale;
            this.labelCount.Text = dtblTakeOutSale.Count.ToString();
            // Sums Debit over the new rows; debits of 12.5 and 30 show as 42.50.
            this.labelAmount.Text = CalcAmount(dtblTakeOutSale).ToString("0.00");
        }
        
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty grid prints nothing; otherwise the report named TakeOutSaleCurrentQuery is
            // shown over the same rows the grid shows.
            if (this.dgvReport.Rows.Count > 0)
            {
                FrmTakeOutSales_Reports f = new FrmTakeOutSales_Reports();
                f.ShowViewer("TakeOutSaleCurrentQuery", vTakeOutSaleWithChargePaymentDataTableBindingSource);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取数据，放到绑定集合
        /// </summary>
        private void GetData()
        {
            dtblEmployees = mEmployee.GetEmployees();
            dtblDeparts = mSellersScore4Reports.GetAllDepartments(1, true);
            dtblCharges = mCharge.GetAllCharges();
            dtblWorkShift = mWorkShift.GetWorkShifts();//班次查询字段绑定

            // Runs after the fetch and before binding, so the inserted 全部 rows exist when the
            // lists are bound.
            CreateAll();

            this.EmployeeBindingSource.DataSource = dtblEmployees;
            this.ChargesBindingSource.DataSource = dtblCharges;
            this.DepartmentsbindingSource.DataSource = dtblDeparts;
            this.workShiftBindingSource.DataSource = dtblWorkShift;//班次查询字段绑定
        }
        /// <summary>
        /// 全部功能
        /// </summary>
        private void CreateAll()
        {
            // Adds a first row named 全部 with code "%%"; the fresh Guids and fixed values only fill
            // columns the typed row requires.
            EmployeesRow drAll = dtblEmployees.NewEmployeesRow();
            drAll.Birthday = DateTime.Today;
            drAll.Comment = "";
            drAll.DepartmentId = System.Guid.NewGuid();
            drAll.EmployeeName = "全部";
            drAll.EmployeeNo = "%%";
            drAll.EnableDerate = false;
            drAll.EnableLoginPDA = false;
            drAll.Id = Guid.NewGuid();
            drAll.IsDimission = false;
            drAll.IsOperator = false;
            drAll.NationId = 0;
            drAll.Sex = "男";
            drAll.Spell = "%%";
            // InsertAt index 0 puts the 全部 entry at the top of the list.
            dtblEmployees.Rows.InsertAt(drAll, 0);

            ChargesRow drCAll = dtblCharges.NewChargesRow();
            drCAll.ChargeName = "全部";
            // Id -1 marks this 全部 charge row; the shift row below uses -1 as well.
            drCAll.Id = -1;
            drCAll.No = "%%";
            drCAll.Spell = "qb";
            drCAll.ChargeTypeId = System.Guid.NewGuid();
            drCAll.IsAutoPost = false;
            drCAll.Comment = "";
            drCAll.IsBuildin = false;
            dtblCharges.Rows.InsertAt(drCAll, 0);

            WorkShiftsRow dr = dtblWorkShift.NewWorkShiftsRow();
            dr.Id = -1;
            dr.IsFirstHours = false;
            dr.No = "%%";
            dr.Spell = "qb";
            dr.WorkShiftName = "全部";
            dtblWorkShift.Rows.InsertAt(dr, 0);//班次查询字段绑定
        }
        /// <summary>
        /// 计算总额
        /// </summary>
        private decimal CalcAmount(V_TakeOutSaleWithChargePaymentDataTable dtbl)
        {
            // Adds Debit from every row whatever its Status; an empty table gives 0.
            decimal tmpValue = 0;
            foreach (V_TakeOutSaleWithChargePaymentRow dr in dtbl)
            {
                tmpValue += dr.Debit;
            }
            return tmpValue;
        }
        #endregion
    }
}
