using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel;
using Obneza.Hotel.Properties;
using Obneza.Common;
using grproLib;
using Obneza.Hotel.Cashier;
using Obneza.CRM;
using Obneza.HsHotelDAL.HotelDAL.MemberOnLineDataSetTableAdapters;

namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmTakeOutSales : Form
    {
        #region 属性
        /// <summary>
        /// Charge items for the charge selector, loaded in GetData and bound to
        /// ChargeBindingSource; Load prefers the EnumCharge.QiTa row, else the first row.
        /// </summary>
        private AccountDataSet.ChargesDataTable dtblCharges = new AccountDataSet.ChargesDataTable();
        private AccountDataSet.ChargeTypesDataTable dtblChargeTypes = new AccountDataSet.ChargeTypesDataTable();
        /// <summary>
        /// The bill lines shown in dgvEntry; each row holds CommodityId, Price, Quantity and Amount
        /// = Quantity × Price, plus a new random ChargePaymentId. The table is cleared only after a
        /// successful save or when the charge or department actually changes.
        /// </summary>
        private HouseKeepingDataSet.CommoditiesSaleDataTable CommoditiesSaleDT = new HouseKeepingDataSet.CommoditiesSaleDataTable();
        /// <summary>
        /// Payment method used by the save; taken from txtListPayment.SelectedRow at save time and
        /// re-read when the card branch falls back to the cash entry.
        /// </summary>
        private HotelBaseInfoDataSet.PaymentMethodsRow drowPayment;
        private HotelBaseInfoDataSet.PaymentMethodsDataTable dtblPayment = new HotelBaseInfoDataSet.PaymentMethodsDataTable();
        private EmployeeDataSet.V_DepartmentsEXDataTable dtblVDepart = new EmployeeDataSet.V_DepartmentsEXDataTable();
        /// <summary>
        /// Commodities for the current charge and department; its StockCount values are changed in
        /// memory as lines are added or edited, so the right-hand grid shows what would remain.
        /// </summary>
        private AccountDataSet.V_CommoditiesDataTable dtblSelectedCommodities = new AccountDataSet.V_CommoditiesDataTable();
        /// <summary>
        /// Copy of dtblSelectedCommodities made at each refresh, used as the unchanged stock
        /// baseline by CalcACommodityStockCountByValidated.
        /// </summary>
        private System.Data.DataTable dtblNewCommodities = new System.Data.DataTable();

        /// <summary>
        /// Running totals rebuilt from every line by RefreshCountAndAmount, never updated
        /// incrementally.
        /// </summary>
        private decimal totalMoney;
        private decimal totalQuantity;

        /// <summary>
        /// Bill number produced by GetCurrentNo and shown in txtNo; the save uses the text box, so
        /// a hand-edited number wins.
        /// </summary>
        private string strCurrentNo = String.Empty;

        private BalanceAccountMethod balanceAccountMethod = new BalanceAccountMethod();
        private Charge mCharges = new Charge();
        private Cashier.Commodity mCommodity = new Cashier.Commodity();
        private Obneza.Common.Department mDepartment = new Obneza.Common.Department();
        private TakeOutSales mTakeOutSales = new TakeOutSales();
        private ClubCard mClubCard = new ClubCard();
        /// <summary>
        /// Full commodity catalogue, used only by PrintFun4ZFB to look up the number, name and
        /// price behind each line's CommodityId.
        /// </summary>
        AccountDataSet.CommoditiesDataTable dtCommodities = new AccountDataSet.CommoditiesDataTable();
        /// <summary>
        /// Cached selections; the ValueChanged handlers compare the new selector value against
        /// these before overwriting them to decide whether pending lines are discarded.
        /// </summary>
        private int ChargeId;
        private Guid DepartmentId;

        private Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// LIKE pattern built by createString; "%" alone matches every commodity.
        /// </summary>
        private string m_Search = "%";
        /// <summary>
        /// Quantity-entry error flag: set by dgvEntry_DataError, cleared by
        /// dgvEntry_CellValueChanged, and checked first by both CheckData methods.
        /// </summary>
        private bool flg = false;
        private HotelBusinessLocalRL mHotelBusinessLocalRL = new HotelBusinessLocalRL();
        private GridppReport Report = new GridppReportClass();

        public EnumOpenFormFlag openFlag;
        private Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow m_vclubcardsrow;
        private Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow vclubcardTemprow;
        private HotelBaseInfoDataSet.PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods;
        private MobilePaymentDataSet.MobilePaymentLogsRow drowMobilePaymentLogs;
        /// <summary>
        /// Limit on the absolute sale total, compared with Math.Abs because a permitted negative
        /// lump amount is checked the same way as a positive one.
        /// </summary>
        private const decimal MaxChargeAmount = 9999999.99M;

        //二维支付
        private ConnectionStringSettings conSet = XmlConfigurationFileRW.HsHotelDALConnectionString;
        private GRReportDesign reportDesign = new GRReportDesign();
        private Obneza.HsHotelDAL.GRReportDesignDataSet.BillsRLDataTable dtblBillsRL = new GRReportDesignDataSet.BillsRLDataTable();
        private MovePayParamClass mppc = new MovePayParamClass();
        private MemberOnLine_Business_Takeout memberOnLine_Takeout = new MemberOnLine_Business_Takeout();
        private OperateLog opLog = new OperateLog();
        /// <summary>
        /// Regenerated for every QR bill; its text without dashes becomes mBillNo.
        /// </summary>
        private Guid mZfbGuid = Guid.NewGuid();

        /// <summary>
        /// Key of the current mobile payment bill; set by QR creation or by the card-swipe dialogs
        /// and used to look up payment logs when polling, checking and closing.
        /// </summary>
        private string mBillNo = "";
        private string mPayText = "";
        private string mReturnMessage = "";
        /// <summary>
        /// 记录手机支付
        /// </summary>
        private MobilePaymentDataSet.MobilePaymentLogsDataTable dtMobilePaymentLogs=new MobilePaymentDataSet.MobilePaymentLogsDataTable();
        private MobilePayments mMobilePayments = new MobilePayments();
        /// <summary>
        /// Sticky result of polling; once RefreshStatus sees status 100 it stays 100 for the life
        /// of the form.
        /// </summary>
        private int checkStatus = -60;
        /// <summary>
        /// Report template names chosen by setPrintSize; the second is the one passed to the QR
        /// receipt print.
        /// </summary>
        private string mcReportLocalName = "商品消费单.grf";
        private string cReportLocalName4WX = "";//微信专用小票
        /// <summary>
        /// Receipt printer read in the constructor; a non-blank value changes the QR template
        /// choice and the target printer.
        /// </summary>
        private string printer = "";//微信打印机名称
        #endregion

        #region 构造_加载
        public FrmTakeOutSales()
        {
            InitializeComponent();

            // Must be read before setPrintSize, which checks it to pick the QR receipt template.
            printer = HotelEnvironmentSetting.GetWXPrinter();
            setPrintSize();
            ColorPlan.SetFrmColor(this);
            // Attached here in code; every accepted cell edit clears flg.
            dgvEntry.CellValueChanged += dgvEntry_CellValueChanged;
        }

        private void dgvEntry_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A value accepted by the grid clears an earlier quantity data error.
            flg = false;
        }

        /// <summary>
        /// Order matters: GetData fills the tables the department and charge defaults are chosen
        /// from, and a department must be selected before GetCurrentNo reads its DepartmentNo.
        /// </summary>
        private void FrmTakeOutSales_Load(object sender, EventArgs e)
        {
            CancelButton = btnCancel;
            KeyPreview = true;
            dgvEntry.RowHeadersWidth = 25;
            dgvCommdity.RowHeadersWidth = 25;
            this.StartPosition = FormStartPosition.CenterParent;

            //入账项目的金额允许为负数
            if (HsHotelEnvironment.Permit.Keys.Contains("EnterChargeNegative"))
            {
                NumeralTextBox.Numeralization(txtChargeMoney, false, false, 2);
            }
            else
            {
                NumeralTextBox.Numeralization(txtChargeMoney, true, false, 2);
            }
            GetData();
            // Collapsed until a QR payment method passes txtListPayment_Validating, which sets the
            // height to 100.
            panelAliPay.Height = 0;

            #region 客房商品部
            // Department default: the configured DefaultTakeOutDeparts id if that id exists among
            // the loaded departments, otherwise the first department.
            if (dtblVDepart.Count > 0)
            {
                string DefaultTakeOutDepartsId = mSetting.DefaultTakeOutDeparts;
                if (DefaultTakeOutDepartsId != null)
                {
                    // A configured id that is no longer in the table returns no rows and falls
                    // through to the first department.
                    DataRow[] drs = dtblVDepart.Select("DepartmentId='" + DefaultTakeOutDepartsId + "'");
                    if (drs.Length > 0)
                    {
                        txtListDepart.ReturnstringId = DefaultTakeOutDepartsId;
                    }
                    else
                    {
                        txtListDepart.ReturnstringId = dtblVDepart[0].DepartmentId.ToString();
                    }
                }
                else
                {
                    txtListDepart.ReturnstringId = dtblVDepart[0].DepartmentId.ToString();
                }
                // Cached as a Guid for RefreshSelectedCommodities and for both save paths; the
                // string always comes from a DepartmentId column.
                DepartmentId = new Guid(txtListDepart.ReturnstringId);
            }
            else
            {
                HshotelMessage.CheckInformationMessage("没有设置客房商品部，请到基本信息客房设置中添加商品部。");
                // The form cannot work without a department; the return stops the rest of Load
                // from running against an empty list.
                Close();
                return;
            }
            #endregion

            #region 消费项目
            // With no charge items the selector stays empty and ChargeId stays 0, so the commodity
            // refresh below is skipped.
            if (dtblCharges.Rows.Count > 0)
            {
                DataRow[] drs = dtblCharges.Select("Id='" + Convert.ToInt32(EnumCharge.QiTa) + "'");
                if (drs.Length > 0)
                {
                    txtlistCharge.ReturnstringId = Convert.ToInt32(EnumCharge.QiTa).ToString();
                }
                else
                {
                    txtlistCharge.ReturnstringId = dtblCharges[0].Id.ToString();
                }
                ChargeId = Convert.ToInt32(txtlistCharge.ReturnstringId);
            }
            // Defaults to the first payment method in the list loaded by GetData.
            if (dtblPayment.Count > 0)
            {
                txtListPayment.ReturnstringId = dtblPayment[0].Id.ToString();
            }

            #endregion

            lbOperator.Text = lbOperator.Text + " " + HsHotelEnvironment.CurrentOperator.EmployeeName;
            // The date shown comes from the server clock, not the workstation.
            lbDateTime.Text = lbDateTime.Text + " " + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd");
            GetCurrentNo();

            // Loads the commodity grid only when both selectors show a value, which the defaults
            // above normally ensure.
            if (txtlistCharge.textBox.Text.Trim().Length > 0 && txtListDepart.textBox.Text.Trim().Length > 0)
            {
                RefreshSelectedCommodities(ChargeId, DepartmentId);
            }

            setColor();

            // The member-online checkout button is hidden unless that feature is enabled.
            if (!new MemberOnLine().IsMemberOnLineEnabled)
            {
                btnWHYCheckOut.Visible = false;
            }
        }
        #endregion

        #region 结账
        /// <summary>
        /// Operator number 001 is barred from takeout sales in a fully chained hotel; the same
        /// guard exists on the member-online button.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做商品外卖操作!");
                return;
            }

            if (SaveTakeOutSales())
            {
                // Set before DialogResult, because assigning DialogResult closes the form and
                // FrmTakeOutSales_FormClosing reads isokExit to skip its payment checks.
                isokExit = true;
                DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region 取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FrmTakeOutSales_FormClosing, which may refuse once a mobile
            // payment is complete.
            Close();
        }
        #endregion

        #region 事件

        #region 消费项目值改变
        /// <summary>
        /// Pending lines or a lump amount trigger a prompt to check out first. Yes saves; only a
        /// successful save clears the lines and draws a new bill number, so a failed save keeps
        /// them. No discards the lines only when the charge really changed.
        /// </summary>
        private void txtlistCharge_ValueChanged(object sender, EventArgs e)
        {
            if (dgvEntry.RowCount > 0 || txtChargeMoney.Text.Trim().Length != 0)
            {
                if (HshotelMessage.DeleteQueryMessage("所添加的商品是否结账？"))
                {
                    if (SaveTakeOutSales())
                    {
                        CommoditiesSaleDT.Clear();
                        GetCurrentNo();
                    }
                }
                else if (ChargeId != Convert.ToInt32(txtlistCharge.ReturnstringId))
                {
                    CommoditiesSaleDT.Clear();
                }
            }

            // Convert.ToInt32 works because ReturnstringId holds the charge Id column value.
            ChargeId = Convert.ToInt32(txtlistCharge.ReturnstringId);
            // Reloading replaces the commodity table and its in-memory stock changes with fresh
            // database values and a fresh baseline copy.
            RefreshSelectedCommodities(ChargeId, DepartmentId);//更新左侧商品列表
            RefreshCountAndAmount();
            // The lump amount is always reset after a charge change.
            txtChargeMoney.Text = "";
        }
        #endregion

        #region 客房商品部值改变
        /// <summary>
        /// Same prompt-and-clear logic as the charge handler, but the bill number is always
        /// regenerated afterwards because it is derived from the department number.
        /// </summary>
        private void txtListDepart_ValueChanged(object sender, EventArgs e)
        {
            if (dgvEntry.RowCount > 0 || txtChargeMoney.Text.Trim().Length != 0)
            {
                if (HshotelMessage.DeleteQueryMessage("所添加的商品是否结账？"))
                {
                    if (SaveTakeOutSales())
                    {
                        CommoditiesSaleDT.Clear();
                    }
                }
                else if (DepartmentId != new Guid(txtListDepart.ReturnstringId))
                {
                    CommoditiesSaleDT.Clear();
                }
            }

            // new Guid throws on a malformed string; ReturnstringId comes from the DepartmentId
            // column here.
            DepartmentId = new Guid(txtListDepart.ReturnstringId);
            GetCurrentNo();
            RefreshSelectedCommodities(ChargeId, DepartmentId);//更新左侧商品列表
            RefreshCountAndAmount();
            txtChargeMoney.Text = "";
        }
        #endregion

        #region 输入后查询商品
        /// <summary>
        /// Re-filters the commodity grid on every key release; when exactly one commodity matches,
        /// it is added as a line at once, just as a double-click would, and the filter is cleared.
        /// </summary>
        private void txtFilter_KeyUp(object sender, KeyEventArgs e)
        {
            decimal Price = 0;
            createString();
            SelectedCommoditiesBindingSource.Filter = CreateFilter(m_Search);
            // With no match the filter is rebuilt from the unchanged text and the method returns,
            // leaving the grid empty until the text changes.
            if (dgvCommdity.RowCount < 1)
            {
                createString();
                SelectedCommoditiesBindingSource.Filter = CreateFilter(m_Search);
                return;
            }
            // Example: typing a prefix that matches only one commodity by name, number or spell
            // adds that commodity with quantity 1 on that keystroke.
            if (dgvCommdity.RowCount == 1)
            {
                DataRowView drv = this.dgvCommdity.CurrentRow.DataBoundItem as DataRowView;
                AccountDataSet.V_CommoditiesRow Row = (AccountDataSet.V_CommoditiesRow)drv.Row;

                if (!Row.IsIsStockNull() && Row.IsStock)//判断商品的IsStock是否为空，且是否为true，==true则进入判断
                {
                    // Only stock-tracked commodities are decremented in the displayed list; the
                    // database is not touched here.
                    Row.StockCount--;
                }
                if (!Row.IsIsChangPriceNull())
                {
                    if (Row.IsChangPrice)
                    {
                        // Price-variable commodity: FrmChangePrice opens with the list price, and
                        // a returned price of 0 abandons adding the line.
                        var frm = new FrmChangePrice();
                        frm.price = Row.Price;
                        frm.ShowDialog();
                        Price = frm.price;
                        if (Price == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        Price = Row.Price;
                    }
                }
                else
                {
                    Price = Row.Price;
                }

                // A new line always starts at quantity 1 with Amount equal to the chosen price.
                HouseKeepingDataSet.CommoditiesSaleRow drow = CommoditiesSaleDT.NewCommoditiesSaleRow();
                drow.CommodityId = Row.Id;
                drow.Quantity = 1;
                drow.Amount = Price;
                drow.ChargePaymentId = Guid.NewGuid();
                drow.Price = Price;

                CommoditiesSaleDT.AddCommoditiesSaleRow(drow);
                // Selects the newly appended last row and deselects the row before it, since the
                // grid allows one selection.
                dgvEntry.Rows[dgvEntry.Rows.Count - 1].Selected = true;
                if (dgvEntry.Rows.Count - 1 > 0)
                {
                    dgvEntry.Rows[dgvEntry.Rows.Count - 2].Selected = false;
                }

                RefreshCountAndAmount();
                if (dgvEntry.Rows.Count > 0)
                {
                    txtChargeMoney.Text = "";
                    // Once any line exists the lump amount is cleared and locked; it is unlocked
                    // again when the last line is removed or after a save.
                    txtChargeMoney.Enabled = false;
                }

                // Clearing the text restores the full commodity list for the next search.
                txtFilter.Text = "";
                createString();
                SelectedCommoditiesBindingSource.Filter = CreateFilter(m_Search);
            }
        }
        #endregion

        #region 可选服务项目双击
        /// <summary>
        /// Adds the current commodity as a new line with quantity 1 unless the form was opened
        /// read-only; adding the same commodity twice makes two separate lines.
        /// </summary>
        private void dgvCommdity_DoubleClick(object sender, EventArgs e)
        {
            decimal Price = 0;
            // openFlag is public and set by whoever opens the form.
            if (openFlag == EnumOpenFormFlag.ReadOnly)
            {
                return;
            }

            if (dgvCommdity.RowCount < 1)
            {
                return;
            }

            DataRowView drv = this.dgvCommdity.CurrentRow.DataBoundItem as DataRowView;
            AccountDataSet.V_CommoditiesRow Row = (AccountDataSet.V_CommoditiesRow)drv.Row;

            if (!Row.IsIsStockNull() && Row.IsStock)//判断商品的IsStock是否为空，且是否为true，==true则进入判断
            {
                Row.StockCount--;
            }
            if (!Row.IsIsChangPriceNull())
            {
                //价格浮动
                if (Row.IsChangPrice)
                {
                    var frm = new FrmChangePrice();
                    frm.price = Row.Price;
                    frm.ShowDialog();
                    Price = frm.price;
                    if (Price == 0)
                    {
                        return;
                    }
                }
                else
                {
                    Price = Row.Price;
                }
            }
            else
            {
                Price = Row.Price;
            }

            HouseKeepingDataSet.CommoditiesSaleRow drow = CommoditiesSaleDT.NewCommoditiesSaleRow();
            drow.CommodityId = Row.Id;
            drow.Quantity = 1;//默认数量1
            drow.Amount = Price;
            drow.ChargePaymentId = Guid.NewGuid();
            drow.Price = Price;

            CommoditiesSaleDT.AddCommoditiesSaleRow(drow);
            dgvEntry.Rows[dgvEntry.Rows.Count - 1].Selected = true;
            if (dgvEntry.Rows.Count - 1 > 0)
            {
                dgvEntry.Rows[dgvEntry.Rows.Count - 2].Selected = false;
            }

            RefreshCountAndAmount();
            if (dgvEntry.Rows.Count > 0)
            {
                txtChargeMoney.Text = "";
                txtChargeMoney.Enabled = false;
            }
            // Repaints the editable quantity cells, including the new row's.
            setColor();
        }
        #endregion

        #region 已选服务项目双击
        /// <summary>
        /// Removes the current line, returns its quantity to the displayed stock and subtracts its
        /// quantity and amount from the labels. Example: count label 5 with a line of quantity 2
        /// and amount 25.00 leaves 3.
        /// </summary>
        private void dgvEntry_DoubleClick(object sender, EventArgs e)
        {
            decimal Amount = 0;
            int Quantity = 0;
            if (dgvEntry.RowCount < 1)
            {
                return;
            }
            DataRowView drv = this.dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            HouseKeepingDataSet.CommoditiesSaleRow Row = (HouseKeepingDataSet.CommoditiesSaleRow)drv.Row;
            if (Row == null)
            {
                return;
            }
            Amount = Row.Amount;
            // Quantity is stored as decimal; Convert.ToInt32 rounds any fraction to the nearest
            // integer.
            Quantity = Convert.ToInt32(Row.Quantity);

            // Runs before Remove, while Row's values can still be read.
            CalcASelectedCommodityStockCount(Row.CommodityId, Row.Quantity);//重新计算列表中的库存

            CommoditiesSaleDT.Rows.Remove(Row);

            lbCount.Text = Convert.ToString(Convert.ToInt32(lbCount.Text) - Quantity);
            lbAmount.Text = Convert.ToString(Convert.ToDecimal(lbAmount.Text) - Amount);

            // Removing the last line unlocks lump-amount entry again.
            if (dgvEntry.RowCount == 0)
            {
                txtChargeMoney.Enabled = true;
            }
        }
        #endregion

        #region 已选服务项目validated
        /// <summary>
        /// Runs when any cell of the line grid is left; it recomputes the current row's Amount from
        /// Price × Quantity, then the totals, then the displayed stock for that commodity.
        /// </summary>
        private void dgvEntry_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvEntry.RowCount < 1)
            {
                return;
            }
            int rowindex = 0;
            rowindex = dgvEntry.CurrentRow.Index;
            DataRowView drv = this.dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            HouseKeepingDataSet.CommoditiesSaleRow Row = (HouseKeepingDataSet.CommoditiesSaleRow)drv.Row;

            if (Row == null)
            {
                return;
            }

            //数量长度超过9位，则数量就限定为1
            if (Row.Quantity.ToString().Length > 9)
            {
                // Ten or more characters could exceed Int32 for the conversion below, while nine,
                // e.g. 999999999, still fits.
                Row.Quantity = 1;
                return;
            }

            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2.
            int quantity = Convert.ToInt32(Row.Quantity);
            decimal prices = Convert.ToDecimal(dgvEntry["Price", rowindex].Value);
            // Example: quantity 3 at price 12.50 writes 37.50 into the Amount cell.
            dgvEntry["Amount", rowindex].Value = quantity * prices;

            RefreshCountAndAmount();

            CalcACommodityStockCountByValidated(Row.CommodityId);//重新计算列表中的库存
        }
        #endregion

        #region 已选服务项目选中
        /// <summary>
        /// Clicking anywhere on a line moves the current cell to index 4, the Quantity column in
        /// the designer's column order (Id, ChargePaymentId, name, Price, Quantity, Amount), so
        /// typing edits the quantity.
        /// </summary>
        private void dgvEntry_Click(object sender, System.EventArgs e)
        {
            if (dgvEntry.Rows.Count < 1)
            {
                return;
            }
            int rowindex = dgvEntry.CurrentRow.Index;
            if (dgvEntry.CurrentCell != dgvEntry.Rows[rowindex].Cells[4])
            {
                dgvEntry.CurrentCell = dgvEntry.Rows[rowindex].Cells[4];
            }
        }
        #endregion

        /// <summary>
        /// On a conversion error raised by the grid (e.g. letters in Quantity) it sets flg, which
        /// blocks checkout, and puts focus on the offending cell.
        /// </summary>
        private void dgvEntry_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!e.ThrowException && e.Exception != null)
            {
                flg = true;
                e.Cancel = false;
                dgvEntry[e.ColumnIndex, e.RowIndex].Selected = true;
                dgvEntry.CurrentCell = dgvEntry[e.ColumnIndex, e.RowIndex];
            }
        }

        #region 总价录入金额改变
        /// <summary>
        /// While no lines exist, the typed lump amount becomes the displayed total; with lines the
        /// box is disabled and ignored.
        /// </summary>
        private void txtChargeMoney_Validated(object sender, EventArgs e)
        {
            if (txtChargeMoney.Text.Length > 0 && txtChargeMoney.Enabled)
            {
                lbAmount.Text = txtChargeMoney.Text;
            }
        }
        #endregion

        #endregion

        #region 方法

        #region 回车译Tab
        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping at the end; the base call still runs so
        /// normal dialog-key handling also happens.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region 获取所有数据
        /// <summary>
        /// Loads every list the form binds to; it must run before the Load defaults read the
        /// department, charge and payment tables.
        /// </summary>
        private void GetData()
        {
            dtblVDepart = mDepartment.QueryV_DepartmentsEX(1);
            VDepartmentsEXBindingSource.DataSource = dtblVDepart;

            dtblCharges = mCharges.GetCharges4HouseKeeping();
            ChargeBindingSource.DataSource = dtblCharges;

            dtblChargeTypes = new ChargeType().GetAllChargeTypes();

            dtblPayment = this.balanceAccountMethod.GetPaymentMethod4Deposit();
            PayMentBindingSource.DataSource = dtblPayment;

            m_DrowPreAuthorization4PaymentMethods = HotelEnvironmentSetting.GetPreAuthorization();
            if (m_DrowPreAuthorization4PaymentMethods != null)
            {
                // Hides the pre-authorisation payment method from the payment selector by
                // filtering out its Id.
                this.txtListPayment.BindingSourceFilterString = "Id<>" + this.m_DrowPreAuthorization4PaymentMethods.Id.ToString();
            }

            //查询所有商品列表
            dtCommodities = mCommodity.GetAllCommodities();
            // Binds the catalogue to the line grid's combo column, which maps each line's
            // CommodityId to CommodityName via ValueMember "Id" and DisplayMember "CommodityName".
            this.CommoditiesBindingSource.DataSource = mCommodity.GetAllCommodities();
            // From here on, rows added to CommoditiesSaleDT appear in dgvEntry.
            CommoditiesSaleBindingSource.DataSource = CommoditiesSaleDT;
        }
        #endregion

        #region 生成单据号
        /// <summary>
        /// Asks TakeOutSales for the next bill number for the selected department's number; on
        /// failure a message is shown and txtNo keeps its previous text. Requires a selected
        /// department, since SelectedRow is cast directly.
        /// </summary>
        private void GetCurrentNo()
        {
            strCurrentNo = string.Empty;
            string DepartmentNo = ((EmployeeDataSet.V_DepartmentsEXRow)txtListDepart.SelectedRow).DepartmentNo;
            string errmsg = null;
            if (mTakeOutSales.GetCurrentNo(DepartmentNo, ref strCurrentNo, ref errmsg))
            {
                txtNo.Text = strCurrentNo;
            }
            else
            {
                HshotelMessage.CheckInformationMessage("编号生成失败，" + errmsg);
            }
        }

        #endregion

        #region 获取消费项目可选服务项目
        /// <summary>
        /// Replaces the commodity list for a charge and department pair and snapshots it as the
        /// stock baseline; both tables start equal after each call.
        /// </summary>
        private void RefreshSelectedCommodities(int ChargeId, Guid DepartmentId)
        {
            dtblSelectedCommodities = mCommodity.GetV_Commodities(ChargeId, DepartmentId);
            SelectedCommoditiesBindingSource.DataSource = dtblSelectedCommodities;
            dtblNewCommodities = this.dtblSelectedCommodities.Copy();
        }

        #endregion

        #region 更新总金额__
        private void RefreshCountAndAmount()
        {

            totalMoney = 0;
            totalQuantity = 0;
            for (int i = 0; i < CommoditiesSaleDT.Rows.Count; i++)
            {
                totalQuantity += CommoditiesSaleDT[i].Quantity;
                totalMoney += CommoditiesSaleDT[i].Amount;
            }

            lbCount.Text = totalQuantity.ToString("0");
            lbAmount.Text = totalMoney.ToString("0.00");
        }
        #endregion

        #region 增减列表中的库存
        /// <summary>
        /// Adds SaleCount back to the displayed stock of the first matching commodity, only when
        /// that commodity is stock-tracked; used when a whole line is removed.
        /// </summary>
        private void CalcASelectedCommodityStockCount(Guid CommodityId, Decimal SaleCount)
        {
            foreach (AccountDataSet.V_CommoditiesRow Row in this.dtblSelectedCommodities)
            {
                if (Row.Id == CommodityId)
                {
                    if (!Row.IsIsStockNull() && Row.IsStock)
                    {
                        Row.StockCount += SaleCount;
                    }//end if
                    break;
                }//end if
            }
        }

        /// <summary>
        /// Sets the displayed stock of a commodity to its baseline minus the total quantity over
        /// all lines, so several lines of the same commodity are counted together. Example:
        /// baseline 10 with lines of 2 and 3 shows 5.
        /// </summary>
        private void CalcACommodityStockCountByValidated(Guid CommodityId)
        {//鉴定
            DataRow[] r;
            foreach (AccountDataSet.V_CommoditiesRow Row in dtblSelectedCommodities)
            {
                if (Row.Id == CommodityId)
                {
                    if (!Row.IsIsStockNull() && Row.IsStock)
                    {
                        r = dtblNewCommodities.Select("Id='" + CommodityId + "'");
                        if (r.Length > 0)
                        {
                            Row.StockCount = ((AccountDataSet.V_CommoditiesRow)r[0]).StockCount - this.SumQuantity(CommodityId);
                        }
                    }            
                    break;
                }
            }
        }

        /// <summary>
        /// Sums Quantity over every line with the given CommodityId; returns 0 when none match.
        /// </summary>
        private decimal SumQuantity(Guid CommodityId)
        {//求和
            decimal ret = 0;
            for (int j = 0; j < (this.CommoditiesSaleDT).Rows.Count; ++j)
            {
                if (this.CommoditiesSaleDT[j].CommodityId == CommodityId)
                {
                    ret += this.CommoditiesSaleDT[j].Quantity;
                }
            }
            return ret;
        }
        #endregion

        #region 合法性验证

        /// <summary>
        /// Checks in order: quantity error flag, bill number, lines or lump amount, charge,
        /// department, payment method; the first failure sets the message, usually moves focus, and
        /// returns false.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";

            if (flg)
            {
                errormessage = "商品数量请输入数字！";
                return false;
            }

            if (txtNo.Text.Trim().Length < 1)
            {
                errormessage = "请输入单据号";
                this.txtNo.Focus();
                return false;
            }

            if (dgvEntry.Rows.Count <= 0 && txtChargeMoney.Text.Trim().Length == 0)
            {
                errormessage = "没有商品明细，不能结账";
                // Puts the charge selector back to the cached ChargeId before reporting that there
                // is nothing to check out.
                txtlistCharge.ReturnstringId = ChargeId.ToString();
                return false;
            }
            if (txtlistCharge.textBox.Text == "" || txtlistCharge.textBox.Text.Trim().Length == 0)
            {
                errormessage = "请选择消费项目！";
                this.txtlistCharge.Focus();
                return false;
            }

            if (txtListDepart.textBox.Text == "" || txtListDepart.textBox.Text.Trim().Length == 0)
            {
                errormessage = "请选择客房商品部！";
                this.txtListDepart.Focus();
                return false;
            }

            if (txtListPayment.textBox.Text == "" || txtListPayment.textBox.Text.Trim().Length == 0)
            {
                errormessage = "请选择结算方式！";
                this.txtListPayment.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same checks as CheckData except the payment method, which the member-online path takes
        /// from the member payment record instead of the selector.
        /// </summary>
        private bool CheckData_MemberOnLine(out string errormessage)
        {
            errormessage = "";

            if (flg)
            {
                errormessage = "商品数量请输入数字！";
                return false;
            }

            if (txtNo.Text.Trim().Length < 1)
            {
                errormessage = "请输入单据号";
                this.txtNo.Focus();
                return false;
            }

            if (dgvEntry.Rows.Count <= 0 && txtChargeMoney.Text.Trim().Length == 0)
            {
                errormessage = "没有商品明细，不能结账";
                txtlistCharge.ReturnstringId = ChargeId.ToString();
                return false;
            }
            if (txtlistCharge.textBox.Text == "" || txtlistCharge.textBox.Text.Trim().Length == 0)
            {
                errormessage = "请选择消费项目！";
                this.txtlistCharge.Focus();
                return false;
            }

            if (txtListDepart.textBox.Text == "" || txtListDepart.textBox.Text.Trim().Length == 0)
            {
                errormessage = "请选择客房商品部！";
                this.txtListDepart.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region 外卖_保存
        /// <summary>
        /// Validates, then handles the stored-value card and card-swipe payments, then saves the
        /// bill, writes back the mobile payment link and offers the detail print. Returns true only
        /// when the whole sequence succeeds.
        /// </summary>
        private bool SaveTakeOutSales()
        {

            HouseKeepingDataSet.TakeOutSalesRow row;
            string errormessage = string.Empty;
            if (!CheckData(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                return false;
            }

            // Charge items whose charge type is the room-fee type are refused for takeout.
            AccountDataSet.ChargeTypesRow chargeTypeRow = new ChargeType().GetAChargeTypeByChargeId(ChargeId);
            if (chargeTypeRow != null && chargeTypeRow.ChargeTypeName == "房费")
            {
                HshotelMessage.CheckInformationMessage("不能选择消费类型为房费的消费项目");
                return false;
            }

            // Lines win over the lump amount when both could apply.
            decimal SaleMoney = CalcSumAmount();
            if (Math.Abs(SaleMoney) > MaxChargeAmount)
            {
                HshotelMessage.CheckInformationMessage("外卖金额不能大于9999999.99");
                // Focus goes to the lump box only when the total came from it.
                if (dgvEntry.Rows.Count < 1)
                {
                    txtChargeMoney.Focus();
                }
                return false;
            }

            #region 贵宾卡支付
            string VIPNo = null;
            drowPayment = (HotelBaseInfoDataSet.PaymentMethodsRow)txtListPayment.SelectedRow;
            decimal Sales = 0;
            FrmPayByClubCard fpc;

            // Id 5 selects the stored-value card branch. Without a readable card, or when the card
            // dialog is not confirmed, the user may fall back to the cash entry; declining aborts
            // the save.
            if (drowPayment.Id == 5)
            {
                #region //储值卡
                Sales = 0;
                fpc = new FrmPayByClubCard();
                m_vclubcardsrow = mClubCard.ReadCard4Pay();
                if (m_vclubcardsrow == null)
                {
                    if (!HshotelMessage.DeleteQueryMessage("没有使用会员卡结账，默认使用现金吗？"))
                    {
                        return false;
                    }

                    txtListPayment.textBox.Text = "现金";
                    drowPayment = (HotelBaseInfoDataSet.PaymentMethodsRow)txtListPayment.SelectedRow;
                }
                else
                {
                    // A card without stored value cannot pay; the selector is switched to cash and
                    // the save stops so the user can confirm.
                    if (m_vclubcardsrow.IsSaving == false)
                    {
                        HshotelMessage.CheckInformationMessage("非储值卡，不能修改金额");
                        txtListPayment.textBox.Text = "现金";
                        return false;
                    }

                    fpc.Vclubcardsrow = m_vclubcardsrow;
                    // The card dialog opens with the sale total and must return exactly that
                    // total. Example: a 58.00 sale confirmed as 50.00 is rejected.
                    fpc.Clubcardmoney = SaleMoney;
                    fpc.ShowDialog();

                    if (fpc.DialogResult == DialogResult.OK)
                    {
                        Sales = fpc.Clubcardmoney;
                        if (Sales != SaleMoney)
                        {
                            HshotelMessage.CheckInformationMessage("输入的金额与实际消费不相等");
                            return false;
                        }
                        // The card number travels to the save as VIPNo; it stays null for every
                        // other payment.
                        VIPNo = m_vclubcardsrow.ClubCardNo;
                    }
                    else
                    {
                        if (!HshotelMessage.DeleteQueryMessage("没有使用会员卡结账，默认使用现金吗？"))
                        {
                            return false;
                        }
                        txtListPayment.textBox.Text = "现金";
                        drowPayment = (HotelBaseInfoDataSet.PaymentMethodsRow)txtListPayment.SelectedRow;
                    }
                }
                #endregion
            }

            #endregion

            #region 二维码支付专用代码
            // Card-swipe mobile methods run a payment dialog chosen by ZFVersion: V1 serves only
            // the two swipe texts, V2 serves all three, and a null or other version skips the
            // dialog and saves directly.
            if (txtListPayment.textBox.Text == "微信刷卡" || txtListPayment.textBox.Text == "支付宝刷卡" || txtListPayment.textBox.Text == "手机支付")
            {
                if (HsHotelEnvironment.ZFVersion != null)
                {
                    switch (HsHotelEnvironment.ZFVersion)
                    {
                        case "V1":
                            if (txtListPayment.textBox.Text == "微信刷卡" || txtListPayment.textBox.Text == "支付宝刷卡")
                            {
                                FrmDepositWXCard FrmV1 = new FrmDepositWXCard();
                                FrmV1.PaymentMethodsTable = dtblPayment;
                                FrmV1.RoomNo = "外卖";
                                FrmV1.MobliePayType = txtListPayment.textBox.Text;
                                FrmV1.WxMoney = SaleMoney;
                                if (FrmV1.ShowDialog() != DialogResult.OK)
                                {
                                    return false;
                                }
                                else
                                {
                                    // After a confirmed payment the selector is locked, and the
                                    // bill number and payment logs are kept for the write-back
                                    // after the save.
                                    txtListPayment.Enabled = false;
                                    txtListPayment.textBox.BackColor = Color.White;
                                    mBillNo = FrmV1.BillNo;
                                    dtMobilePaymentLogs = FrmV1.DtMobilePaymentLogs;
                                    lbZHFBStatus.Text = txtListPayment.textBox.Text + "支付成功，支付金额：" + FrmV1.WxMoney.ToString("0.00") + "请点击确定完成操作";
                                    lbZHFBStatus.ForeColor = Color.Blue;
                                    lbZHFBStatus.Visible = true;
                                }
                            }
                            break;
                        case "V2":

                            FrmDepositWXCardV2 Frm = new FrmDepositWXCardV2();
                            Frm.PaymentMethodsTable = dtblPayment;
                            Frm.RoomNo = "外卖";
                            Frm.MobliePayType = txtListPayment.textBox.Text;
                            Frm.WxMoney = SaleMoney;
                            if (Frm.ShowDialog() != DialogResult.OK)
                            {
                                return false;
                            }
                            else
                            {
                                txtListPayment.Enabled = false;
                                txtListPayment.textBox.BackColor = Color.White;
                                mBillNo = Frm.BillNo;
                                dtMobilePaymentLogs = Frm.DtMobilePaymentLogs;
                                lbZHFBStatus.Text = txtListPayment.textBox.Text + "支付成功，支付金额：" + Frm.WxMoney.ToString("0.00") + "请点击确定完成操作";
                                lbZHFBStatus.ForeColor = Color.Blue;
                                lbZHFBStatus.Visible = true;
                            }
                            break;
                            
                        default:
                            break;
                    }
                    
                }
            }
            #endregion

            OperateLog log = new OperateLog();
            try
            {
                // Persists the bill, its lines and the payment; the returned row's FolioId drives
                // the write-back and the print.
                row = mTakeOutSales.SaveTakeOutSales(txtNo.Text.Trim(),
                                        DepartmentId,
                                        ChargeId,
                                        drowPayment,
                                        CommoditiesSaleDT,
                                        SaleMoney,
                                        txtRemark.Text,
                                        HsHotelEnvironment.CurrentOperator.Id,
                                        HotelEnvironmentSetting.CurrentWorkShift.Id,
                                        HotelEnvironmentSetting.HotelBusinessDate,
                                        VIPNo);

                log.Log(EnumHotel.TakeOutForm.ToString(), EnumHotelMenuModule.Form4Sales.ToString(), "外卖成功。单据号：" + txtNo.Text.Trim() + " 消费项目：" + txtlistCharge.textBox.Text + " 金额" + SaleMoney.ToString() + " 结算方式：" + txtListPayment.textBox.Text);

                //列印后，有回写网络支付单Id
                if (dtMobilePaymentLogs.Rows.Count > 0)
                {
                    GuestFolio gFolio = new GuestFolio();
                    AccountDataSet.ChargePaymentsDataTable dtView = new AccountDataSet.ChargePaymentsDataTable();
                    dtView = gFolio.GetChargePaymentDepositByFolioId(row.FolioId);
                    if (dtView.Rows.Count > 0 && dtMobilePaymentLogs.Rows.Count > 0)
                    {
                        dtMobilePaymentLogs[0].BillId = dtView[0].Id;
                        mMobilePayments.UpdataMobilePayments(dtMobilePaymentLogs);
                    }
                }

                // The print prompt is skipped when a QR payment completed, because PrintFun4ZFB
                // already printed a receipt when the code was created.
                if (!isNetPayOk && HshotelMessage.DeleteQueryMessage("商品保存成功，是否打印商品明细单？"))
                {
                    FrmTakeOutSales_PrintRL PrintForm = new FrmTakeOutSales_PrintRL();
                    PrintForm.FolioId = row.FolioId;
                    PrintForm.ShowDialog();


                    // Only a print dialog ending in neither OK nor Cancel counts as a failure; the
                    // method then returns false even though the sale is already saved.
                    if (PrintForm.DialogResult != DialogResult.OK && PrintForm.DialogResult != DialogResult.Cancel)
                    {
                        HshotelMessage.DeleteFaltMessage("外卖消费单打印失败！");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                string errmsg = string.Empty;
                // A duplicate bill number is detected by the unique-key name inside the database
                // error text.
                if (ex.Message.Contains("UK_TakeOutSale_No"))
                {
                    errmsg = "保存失败！单据号不能重复，请重新输入";
                    HshotelMessage.CheckInformationMessage(errmsg);
                    this.txtNo.Focus();
                }
                else
                {
                    errmsg = ex.Message;
                    HshotelMessage.SaveFaltMessage("保存失败！" + errmsg);
                }
                log.Log(EnumHotel.TakeOutForm.ToString(), EnumHotelMenuModule.Form4Sales.ToString(), "外卖成功。单据号：" + txtNo.Text.Trim() + " 消费项目：" + txtlistCharge.textBox.Text + " 金额" + SaleMoney.ToString() + " 结算方式：" + txtListPayment.textBox.Text + "。错误信息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
                return false;
            }
            // Unlocks lump entry for the next bill; callers clear the lines themselves.
            txtChargeMoney.Enabled = true;
            return true;
        }
        #endregion

        #region 结算方式__

        private void txtListPayment_Validated(object sender, EventArgs e)
        {
        }

        #endregion

        #region Ctrl+Enter结账
        /// <summary>
        /// Ctrl+Enter triggers checkout; KeyPreview, set in Load, lets the form see the key before
        /// the focused control.
        /// </summary>
        private void FrmTakeOutSales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }
        #endregion

        #region 输入后选择商品的搜索条件
        private void createString()
        {
            // Blank text matches everything; otherwise quotes are doubled for the filter syntax
            // and "%" is appended for a prefix match. Example: "ab'c" becomes "ab''c%".
            if (txtFilter.Text.Trim().Length == 0)
            {
                m_Search = "%";
            }
            else
            {
                m_Search = txtFilter.Text.Trim().Replace("'", "''") + "%";
            }
        }
        #endregion

        #region 创建过滤条件
        private string CreateFilter(string filter)
        {
            string strShowWaitting = "";
            if (filter != "")
            {
                // The same pattern is applied to name, number and spell with OR; createString
                // never produces an empty pattern, so the else branch is a fallback.
                strShowWaitting = "CommodityName like  '" + filter + "' or No like  '" + filter + "' or Spell like  '" + filter + "'";
            }
            else
            {
                strShowWaitting = "CommodityName like  '%'";
            }
            return strShowWaitting;
        }

        #endregion

        //结算金额
        private decimal CalcSumAmount()
        {

            // With lines the amounts are summed; otherwise the lump text is parsed, and empty or
            // non-numeric text makes Convert.ToDecimal throw.
            decimal Amount = 0;
            if (dgvEntry.Rows.Count > 0)
            {
                foreach (HouseKeepingDataSet.CommoditiesSaleRow row in CommoditiesSaleDT.Rows)
                {
                    Amount += row.Amount;
                }
            }
            else
            {
                Amount = Convert.ToDecimal(txtChargeMoney.Text.Trim().ToString());
            }
            return Amount;
        }

        //整理入账商品列表外框颜色
        private void setColor()
        {
            //整理入账商品列表外框颜色
            if (dgvEntry.Rows.Count > 0)
            {
                // Marks the editable Quantity cell of every line; it runs at load and after a
                // double-click add.
                for (int i = 0; i < dgvEntry.Rows.Count; i++)
                {
                    dgvEntry["Quantity", i].Style.BackColor = Color.SeaShell;
                }
            }
        }
        #endregion

        /// <summary>
        /// Any payment change resets the QR controls to their collapsed state and unlocks OK and
        /// both selectors; Validating expands them again for QR methods.
        /// </summary>
        private void txtListPayment_ValueChanged(object sender, EventArgs e)
        {
            panelAliPay.Height = 0;
            btnCreateAlipay.Enabled = false;
            btnCheckStatus.Enabled = false;
            btnCheckStatus.Visible = false;
            btnWXPrint.Visible = false;
            btnWXPrint.Enabled = false;
            pb.Visible = false;
            lbZHFBStatus.Visible = false;
            btnOK.Enabled = true;

            pb.Image = null;
            txtListDepart.Enabled = true;
            txtlistCharge.Enabled = true;
        }

        /// <summary>
        /// Registers a QR bill for the current total, logs it locally, shows and prints the code,
        /// and starts polling; only the two QR method texts reach this path.
        /// </summary>
        private void btnCreateAlipay_Click(object sender, EventArgs e)
        {
            if (this.dgvEntry.Rows.Count < 1 && this.txtChargeMoney.Text.Trim().Length < 1)
            {
                HshotelMessage.CheckInformationMessage("请直接录入金额或选择商品");
                return;
            }

            // Only a lump amount is checked for being positive here.
            if (this.txtChargeMoney.Text.Trim().Length > 0 && Convert.ToDecimal(this.txtChargeMoney.Text.Trim()) <= 0.00M)
            {
                HshotelMessage.CheckInformationMessage(this.txtListPayment.textBox.Text + "金额必须大于0");
                this.txtChargeMoney.Focus();
                return;
            }

            if (this.txtListPayment.textBox.Text == "支付宝" || this.txtListPayment.textBox.Text == "微信支付")
            {
                if (!HshotelMessage.DeleteQueryMessage("生成二维码，将不能修改金额和商品等信息。现在生成二维码吗?"))
                {
                    return;
                }

                // Locks every input that could change the amount, since the bill is created for
                // the total computed just below.
                this.dgvEntry.Enabled = false;
                this.dgvCommdity.Enabled = false;
                this.txtChargeMoney.Enabled = false;
                txtListPayment.Enabled = false;

                this.mZfbGuid = Guid.NewGuid();
                // Example: a GUID with its four dashes removed gives a 32-character bill number.
                this.mBillNo = this.mZfbGuid.ToString().Replace("-", "");
                this.mPayText = "";
                decimal Money = CalcSumAmount();
                this.mppc.MobilePaymentId = mBillNo;
                this.mppc.PayAmount = Money;
                this.mppc.PayType = this.txtListPayment.textBox.Text.Trim();
                this.mReturnMessage = this.mMobilePayments.CreateAliPayBill(this.mppc);
                // Success is signalled by a fixed result text from CreateAliPayBill; any other
                // text shows an error and enables nothing.
                if (mReturnMessage == "成功")
                {
                    drowMobilePaymentLogs = dtMobilePaymentLogs.NewMobilePaymentLogsRow();
                    drowMobilePaymentLogs.BillId = Guid.NewGuid();
                    drowMobilePaymentLogs.BillNo = mBillNo;
                    drowMobilePaymentLogs.BusinessType = 1;
                    drowMobilePaymentLogs.OperateDatetime = HsHotelEnvironment.GetServerDatetime();
                    drowMobilePaymentLogs.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
                    drowMobilePaymentLogs.PayAmount = Money;
                    drowMobilePaymentLogs.ReturnPayAmount = 0;
                    drowMobilePaymentLogs.PayText = mppc.PayText;
                    // The log row starts at status -2; RefreshStatus and the close check look for
                    // 100 in later reads.
                    drowMobilePaymentLogs.Status = -2;
                    if (this.txtListPayment.textBox.Text == "支付宝")
                    {
                        drowMobilePaymentLogs.PayType = this.txtListPayment.textBox.Text.Trim();
                    }
                    else if (this.txtListPayment.textBox.Text == "微信支付")
                    {
                        // The stored pay type is shortened for the second QR method; the first
                        // keeps the selector text.
                        drowMobilePaymentLogs.PayType = "微信";
                    }
                    dtMobilePaymentLogs.AddMobilePaymentLogsRow(drowMobilePaymentLogs);
                    try
                    {
                        this.mMobilePayments.UpdataMobilePayments(this.dtMobilePaymentLogs);
                    }
                    catch
                    {
                    }
                    this.btnCheckStatus.Enabled = true;
                    this.btnWXPrint.Enabled = true;
                    // AlipayCode is read after CreateAliPayBill, which supplies the code image.
                    this.pb.Image = this.mMobilePayments.AlipayCode;
                    this.PrintFun4ZFB(Money, CommoditiesSaleDT);
                    // Ticks every 1000 ms (designer setting), calling RefreshStatus.
                    this.ZFBtimer.Start();
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("生成二维码出错");
                    this.pb.Image = null;
                    this.btnCheckStatus.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Reprints the QR receipt with the current total and lines.
        /// </summary>
        private void btnWXPrint_Click(object sender, EventArgs e)
        {
            decimal Money = CalcSumAmount();
            this.PrintFun4ZFB(Money, CommoditiesSaleDT);
        }

        private void ZFBtimer_Tick(object sender, EventArgs e)
        {
            this.RefreshStatus(); 
        }

        //SQL文本中的单引号转义
        private static string SqlText(object value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes
            // an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        private void PrintFun4ZFB(decimal amount, HouseKeepingDataSet.CommoditiesSaleDataTable dt)
        {
            // One header row of literal values selected from dbo.HotelBaseInfo; every text value
            // passes through SqlText.
            string consttr = "SELECT '' as '单据号', '' as '宾客姓名', '' as '部门编号',  '" + SqlText(this.txtListDepart.textBox.Text) + "' as '部门', '" + HsHotelEnvironment.GetServerDatetime() + "' as '录单时间', '" + SqlText(this.txtRemark.Text) + "' as '备注', '" + SqlText(HsHotelEnvironment.CurrentOperator.EmployeeNo) + "' as '操作员编号','" + SqlText(HsHotelEnvironment.CurrentOperator.EmployeeName) + "' as '操作员', '' as '消费项目编号', '" + SqlText(this.txtlistCharge.textBox.Text) + "' as '消费项目', '' as '结算方式编号','" + SqlText(this.txtListPayment.textBox.Text) + "'   as '结算方式', '' as '会员卡号', '" + HotelEnvironmentSetting.HotelBusinessDate + "' as '营业日期',  '' as '冲账时间', '' as '冲账原因', '' as '班次编号', '' as '班次',  '' as '冲账人编号', '' as '冲账人', '" + amount.ToString("0.00") + "'as '结算金额' from dbo.HotelBaseInfo";

            string tr2 = "";
            HouseKeepingDataSet.CommoditiesSaleRow drow = null;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    drow = dt[i];
                    if (i != 0)
                    {
                        // Every line after the first is joined to the previous SELECT with a
                        // union.
                        tr2 = tr2 + "union ";
                    }
                    foreach (AccountDataSet.CommoditiesRow Row in this.dtCommodities)
                    {
                        if (Row.Id == drow.CommodityId)
                        {
                            // Unit price comes from the catalogue row, while quantity and amount
                            // come from the sale line.
                            tr2 = tr2 + "SELECT '' as '房号', " +
                                "'' as '消费项目编号', " +
                                "'" + SqlText(this.txtlistCharge.textBox.Text) + "'as '消费项目'," +
                                "'" + SqlText(Row.No) + "' as '商品编号'," +
                                "'" + SqlText(Row.CommodityName) + "' as '商品名称', " +
                                "'" + Row.Price.ToString("0.00") + "' as '单价'," +
                                "'" + drow.Quantity.ToString() + "' as '数量', " +
                                "'" + drow.Amount.ToString("0.00") + "' as '金额'," +
                                "'" + SqlText(HsHotelEnvironment.CurrentOperator.EmployeeNo) + " ' as '收银员编号', " +
                                "'" + SqlText(HsHotelEnvironment.CurrentOperator.EmployeeName) + "' as '收银员', " +
                                "'" + SqlText(this.txtListDepart.textBox.Text) + "' as '部门', " +
                                "'" + HotelEnvironmentSetting.HotelBusinessDate + "' as '营业日期',  " +
                                "'' as '班次编号', " +
                                "'' as '班次', " +
                                "'" + HsHotelEnvironment.GetServerDatetime().ToString() + "' as '录单时间' " +
                                "FROM dbo.HotelBaseInfo  ";
                        }
                    }
                }
            }


            // The report is built from the QR template name, both queries, the payment object and
            // the bill number; a null result skips printing.
            Report = mHotelBusinessLocalRL.GetTakeOutSalesReceipt4ZFB(cReportLocalName4WX, amount, dt,
                "商品消费单", consttr, tr2, this.mMobilePayments, this.txtListPayment.textBox.Text, this.mBillNo);

            if (Report != null)
            {
                this.axGRPrintViewerTakeOutSales.Report = Report;
                this.axGRPrintViewerTakeOutSales.Start();
                try
                {
                    //打印
                    if (printer.Trim() != "")
                    {
                        // The configured receipt printer overrides the report's own printer only
                        // when set.
                        this.axGRPrintViewerTakeOutSales.Report.Printer.PrinterName = printer;
                    }
                    this.axGRPrintViewerTakeOutSales.Print(false);
                }
                catch
                {

                }
                // Runs whether or not printing threw, since print errors are caught above.
                this.axGRPrintViewerTakeOutSales.Stop();
            }
        }

        private void RefreshStatus()
        {
            // Stopped during the check so ticks cannot overlap; it is restarted only while payment
            // is still pending.
            this.ZFBtimer.Stop();
            // Reads local logs only; the provider itself is queried by MobileCheckStatus, which
            // writes status 100 locally for this poll to find.
            this.dtMobilePaymentLogs = this.mMobilePayments.GetMobilePaymentsLogsByBillNo(this.mBillNo);
            if (this.dtMobilePaymentLogs.Rows.Count > 0)
            {
                foreach (MobilePaymentDataSet.MobilePaymentLogsRow mrow in this.dtMobilePaymentLogs)
                {
                    if (mrow.Status == 100)
                    {
                        checkStatus = 100;
                        break;
                    }
                }
                // On success polling stays stopped, OK is enabled and isNetPayOk is set, which
                // later blocks cancelling the form and skips the print prompt.
                if (checkStatus == 100)
                {
                    this.lbZHFBStatus.Text = "付款成功";
                    lbZHFBStatus.ForeColor = Color.Blue;
                    lbMessage.Text = "客户手机" + this.dtMobilePaymentLogs[0].PayType + "完成支付,可以结账了";
                    this.btnOK.Enabled = true;
                    isNetPayOk = true;//客户使用了微信.支付宝,手机支付
                    txtListPayment.Enabled = false;
                    btnCreateAlipay.Enabled = false;
                }
                else
                {
                    this.ZFBtimer.Start();
                }
            }
            else
            {
                this.lbZHFBStatus.Text = "未付款";
                lbZHFBStatus.ForeColor = Color.Red;
                lbMessage.Text = "";
                this.ZFBtimer.Start();
            }
        }
        private void txtListPayment_Load(object sender, EventArgs e)
        {
        }

        //打印尺寸
        private void setPrintSize()
        {
            //打印小票_根据设置
            string filepath = System.AppDomain.CurrentDomain.BaseDirectory + "HotelBusiness.exe.ini";
            // The PrintType value in the ini file beside the executable picks the paper size;
            // values other than the four listed keep the field defaults.
            string value = XmlConfigurationFileRW.IniReadValue("PrintType", filepath);

            switch (value)
            {
                case "A4":
                    mcReportLocalName = "商品消费单.grf";
                    cReportLocalName4WX = "商品消费单.grf";
                    break;
                case "58":
                    mcReportLocalName = "商品消费单58.grf";
                    cReportLocalName4WX = "商品消费单58.grf";
                    break;
                case "76":
                    mcReportLocalName = "商品消费单76.grf";
                    cReportLocalName4WX = "商品消费单76.grf";
                    break;
                case "120":
                    mcReportLocalName = "商品消费单120.grf";
                    cReportLocalName4WX = "商品消费单120.grf";
                    break;
            }


            //打印小票_微信打印
            if (printer.Trim() != "")
            {
                // With a receipt printer configured, the QR template depends only on its size
                // setting: 76 selects the 76 template, anything else the 58 one.
                if (HotelEnvironmentSetting.GetWXPrintSize() == "76")
                {
                    cReportLocalName4WX = "商品消费单76.grf";
                }
                else
                {
                    cReportLocalName4WX = "商品消费单58.grf";
                }
            }

        }

        /// <summary>
        /// Set by both checkout buttons after a successful save so closing skips the payment
        /// checks.
        /// </summary>
        private bool isokExit = false;
        /// <summary>
        /// Set by RefreshStatus once the customer has paid by phone.
        /// </summary>
        private bool isNetPayOk = false;
        /// <summary>
        /// Unless closing after a save, closing is refused if a mobile payment completed; otherwise
        /// an open QR bill is rechecked, and if still unpaid it is marked -200 and a cancel request
        /// is sent.
        /// </summary>
        private void FrmTakeOutSales_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.isokExit == false)
            {
                if (isNetPayOk)
                {
                    HshotelMessage.CheckInformationMessage("客户使用手机" + this.txtListPayment.textBox.Text.Trim() + "完成支付，不能取消，请结账！");
                    e.Cancel = true;
                }
                else
                {
                    #region 取消前检测，如果已支付则不让退出
                    string errorMessage = this.txtListPayment.textBox.Text;
                    if (errorMessage == "支付宝" || errorMessage == "微信支付")
                    {
                        // Queries the provider first, so a payment made moments before closing is
                        // stored as 100 before the logs are read back.
                        MobileCheckStatus();
                        MobilePaymentDataSet.MobilePaymentLogsDataTable dtView = this.mMobilePayments.GetMobilePaymentsLogsByBillNo(mBillNo);
                        //有支付记录，有可能未支付或已完成支付，检测支付情况
                        if (dtView.Rows.Count > 0)
                        {
                            if (dtView[0].Status == 100)
                            {
                                HshotelMessage.CheckInformationMessage("客户使用手机" + this.txtListPayment.textBox.Text.Trim() + "完成支付，不能取消！");
                                e.Cancel = true;
                            }
                            else
                            {
                                try
                                {
                                    // Local status and the cancel request are both attempted; any
                                    // error is ignored and the form still closes.
                                    dtView[0].Status = -200;
                                    mMobilePayments.UpdataMobilePayments(dtView);
                                    mppc = new MovePayParamClass();
                                    mppc.MobilePaymentId = mBillNo;
                                    mppc.PayType = this.txtListPayment.textBox.Text.Trim();
                                    mppc.PayAmount = dtView[0].PayAmount;
                                    mppc.ErrText = "";
                                    mppc.ErrCode = "";

                                    mMobilePayments.CancelAliPayBill(mppc);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    #endregion
                }
            }


            // Runs in every case, including a refused close, so polling stops until
            // MobileCheckStatus restarts the timer.
            ZFBtimer.Stop();
        }

        private void txtListDepart_Load(object sender, EventArgs e)
        {
        }

        private void txtlistCharge_Load(object sender, EventArgs e)
        {
        }

        private void btnCheckStatus_Click(object sender, EventArgs e)
        {
            MobileCheckStatus();
        }

        /// <summary>
        /// 手动检查支付状态
        /// </summary>
        private void MobileCheckStatus()
        {
            // Asks the provider about the first log row of mBillNo; a result of 100 marks the
            // local log paid with the server time, locks the payment selector and enables OK. The
            // timer always restarts, so the next tick's RefreshStatus completes the success
            // display.
            ZFBtimer.Stop();
            int iResult = -60;
            this.dtMobilePaymentLogs = mMobilePayments.GetMobilePaymentsLogsByBillNo(mBillNo);
            if (this.dtMobilePaymentLogs.Rows.Count > 0)
            {
                // Disabled during the provider call and re-enabled after it, whatever the result.
                this.btnCheckStatus.Enabled = false;
                mppc.MobilePaymentId = mBillNo;
                mppc.PayType = this.dtMobilePaymentLogs[0].PayType;
                mppc.PayAmount = this.dtMobilePaymentLogs[0].PayAmount;
                mppc.ErrCode = "";
                mppc.ErrText = "";
                iResult = mMobilePayments.CheckAliPayStatus(ref mppc);
                switch (iResult)
                {
                    case 100:
                        this.txtListPayment.Enabled = false;
                        #region 修改本地账单
                        try
                        {
                            this.dtMobilePaymentLogs[0].Status = 100;
                            this.dtMobilePaymentLogs[0].AiliPayDateTime = HsHotelEnvironment.GetServerDatetime();
                            this.mMobilePayments.UpdataMobilePayments(this.dtMobilePaymentLogs);
                            this.btnOK.Enabled = true;
                        }
                        catch
                        {
                        }
                        #endregion
                        break;
                }
                this.btnCheckStatus.Enabled = true;
            }
            ZFBtimer.Start();
        }

        #region 输入校验
        /// <summary>
        /// Holds the grid's current editing text box so the key filter can read its text length.
        /// </summary>
        private System.Windows.Forms.TextBox Cellcontrol;
        private void dgvEntry_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Cellcontrol = new System.Windows.Forms.TextBox();
            Cellcontrol = (System.Windows.Forms.TextBox)e.Control;

            // Runs each time a cell enters edit mode, attaching the digit filter to the editing
            // box.
            Cellcontrol.KeyPress += new KeyPressEventHandler(cotrol_KeyPress);
        }

        private void cotrol_KeyPress(object sender, KeyPressEventArgs e)
        {
            //输入数字,且位数不能大于4
            if (char.IsNumber(e.KeyChar) || char.ToString(e.KeyChar) == "\b")
            {
                // Digits (char.IsNumber, which also accepts other Unicode digits) and backspace
                // pass while the text is under four characters. Example: "123" accepts a fourth
                // digit, "1234" rejects a fifth.
                if (Cellcontrol.Text.Length < 4)
                {
                    e.Handled = false;
                    return;
                }
            }

            //删除输入
            if (char.ToString(e.KeyChar) == "\b")
            {
                e.Handled = false;
                return;
            }
            // Every other key is swallowed.
            e.Handled = true;
        }

        #endregion

        #region 数量增加
        /// <summary>
        /// Adds one to the current line's quantity and recomputes its amount from the Price cell,
        /// then totals and displayed stock. Example: 2 × 12.50 becomes 3 and 37.50.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvEntry.Rows.Count <= 0)
            {
                return;
            }

            DataRowView drv = (DataRowView)dgvEntry.CurrentRow.DataBoundItem;
            //数量增加
            decimal Price = Convert.ToDecimal(dgvEntry.CurrentRow.Cells[3].Value);
            HouseKeepingDataSet.CommoditiesSaleRow Row = (HouseKeepingDataSet.CommoditiesSaleRow)drv.Row;
            Row.Quantity++;
            Row.Amount = Row.Quantity * Price;

            RefreshCountAndAmount();

            DataRowView drvs = this.dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            HouseKeepingDataSet.CommoditiesSaleRow Rows = (HouseKeepingDataSet.CommoditiesSaleRow)drvs.Row;
            CalcACommodityStockCountByValidated(Rows.CommodityId);//重新计算列表中的库存
        }
        #endregion

        #region 数量减少
        /// <summary>
        /// Removes the line when its quantity is 1, returning the stock as a double-click would;
        /// otherwise subtracts one and recomputes the amount. Example: 3 × 12.50 becomes 2 and
        /// 25.00.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            if (dgvEntry.Rows.Count <= 0)
            {
                return;
            }
            DataRowView drv = (DataRowView)dgvEntry.CurrentRow.DataBoundItem;
            HouseKeepingDataSet.CommoditiesSaleRow Row = (HouseKeepingDataSet.CommoditiesSaleRow)drv.Row;
            int index = dgvEntry.CurrentRow.Index;

            //数量减少
            decimal Price = Convert.ToDecimal(dgvEntry.Rows[index].Cells[3].Value);
            if (Row.Quantity == 1)//如果减到只剩1，则直接删除不能为0
            {
                decimal Amount = 0;
                int Quantity = 0;

                if (dgvEntry.RowCount < 1)
                {
                    return;
                }
                DataRowView drvs = this.dgvEntry.CurrentRow.DataBoundItem as DataRowView;
                HouseKeepingDataSet.CommoditiesSaleRow Rows = (HouseKeepingDataSet.CommoditiesSaleRow)drvs.Row;
                if (Rows == null)
                {
                    return;
                }
                Amount = Rows.Amount;
                Quantity = Convert.ToInt32(Rows.Quantity);

                CalcASelectedCommodityStockCount(Rows.CommodityId, Rows.Quantity);//重新计算列表中的库存

                CommoditiesSaleDT.Rows.Remove(Rows);

                lbCount.Text = Convert.ToString(Convert.ToInt32(lbCount.Text) - Quantity);
                lbAmount.Text = Convert.ToString(Convert.ToDecimal(lbAmount.Text) - Amount);

                if (dgvEntry.RowCount == 0)
                {
                    txtChargeMoney.Enabled = true;
                }
                // The labels adjusted just above are overwritten by this full recomputation.
                RefreshCountAndAmount();
            }
            else//数量不小于2，则可以减
            {
                Row.Quantity--;
                Row.Amount = Row.Quantity * Price;

                DataRowView drvs = this.dgvEntry.CurrentRow.DataBoundItem as DataRowView;
                HouseKeepingDataSet.CommoditiesSaleRow Rows = (HouseKeepingDataSet.CommoditiesSaleRow)drvs.Row;
                CalcACommodityStockCountByValidated(Rows.CommodityId);//重新计算列表中的库存
                RefreshCountAndAmount();
            }
        }
        #endregion

        #region 好会员支付
        /// <summary>
        /// Same operator guard and exit handling as btnOK_Click, but checkout runs through the
        /// member-online path.
        /// </summary>
        private void btnWHYCheckOut_Click(object sender, EventArgs e)
        {
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做商品外卖操作!");
                return;
            }
            if (SaveTakeOutSales_WHY())
            {
                isokExit = true;
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Order: local checks, member-online query and payment, local save with the member payment
        /// data, then upload of the earned score. A failed upload is logged and returns false after
        /// the local save has already happened.
        /// </summary>
        private bool SaveTakeOutSales_WHY()
        {
            string errormessage = string.Empty;
            if (!CheckData_MemberOnLine(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                return false;
            }

            AccountDataSet.ChargeTypesRow chargeTypeRow = new ChargeType().GetAChargeTypeByChargeId(ChargeId);
            if (chargeTypeRow != null && chargeTypeRow.ChargeTypeName == "房费")
            {
                HshotelMessage.CheckInformationMessage("不能选择消费类型为房费的消费项目");
                return false;
            }

            decimal SaleMoney = CalcSumAmount();
            if (Math.Abs(SaleMoney) > MaxChargeAmount)
            {
                HshotelMessage.CheckInformationMessage("外卖金额不能大于9999999.99");
                if (dgvEntry.Rows.Count < 1)
                {
                    txtChargeMoney.Focus();
                }
                return false;
            }
            // The department text is passed where the member service takes a room number.
            if (!WHYCheckOut_OnLine(txtNo.Text,txtListDepart.textBox.Text.Trim(),SaleMoney))
            {
                return false;
            }
            int scoreValue = 0;//获取积分
            if (!WHYCheckOut_UpLine(txtNo.Text,SaleMoney,
                memberOnLine_Takeout.MemberOnLine_BillData.MemberOnLineId,
                ref scoreValue))
            {
                return false;
            }

            try
            {
                memberOnLine_Takeout.UploadWhyPayInfo(scoreValue);
            }
            catch (Exception ex)
            {  
                opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.Cashier4Checkout.ToString(), "好会员结账单上传失败:" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 上位账单，积分情况
        /// </summary>
        /// <param name="FolioNo"></param>
        /// <param name="Amount"></param>
        /// <param name="WhyCardPayMentsId"></param>
        /// <param name="scoreValue"></param>
        /// <returns></returns>
        private bool WHYCheckOut_UpLine(string FolioNo, decimal Amount,Guid WhyCardPayMentsId,ref int scoreValue)
        {
            //上位机账单
            Hotel_WhyCardPayMentsTableAdapter wptableadapter = new Hotel_WhyCardPayMentsTableAdapter();
            // The member payment record is looked up by the id filled in by WHYCheckOut_OnLine;
            // without it nothing is saved.
            MemberOnLineDataSet.Hotel_WhyCardPayMentsDataTable wpDt = wptableadapter.GetDataById(this.memberOnLine_Takeout.MemberOnLine_BillData.MemberOnLineId);

            if(wpDt.Rows.Count==0)
            {
                HshotelMessage.CheckInformationMessage("无好会员支付信息！");
                return false;
            }

            //好会员支付信息，字段权重相对中心库较高
            MemberOnLineDataSet.Hotel_WhyCardPayMentsRow Hotel_wpRow = wpDt[0];

            //本地结算方式表
            Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable dtPayment = new DBPaymentMethod().GetPaymentMethods();

            //行
            HouseKeepingDataSet.TakeOutSalesRow row;

            string VIPNo = null;
            // No selector payment row is used; the save receives the full local payment method
            // table and the member payment record.
            drowPayment = null;

            OperateLog log = new OperateLog();
            try
            {
                decimal? scoreValueFlag = 0;//积分值

                row = mTakeOutSales.SaveTakeOutSales_WHY(FolioNo,
                                                        DepartmentId,
                                                        ChargeId,
                                                        dtPayment,
                                                        CommoditiesSaleDT,
                                                        Amount,
                                                        txtRemark.Text,
                                                        HsHotelEnvironment.CurrentOperator.Id,
                                                        HotelEnvironmentSetting.CurrentWorkShift.Id,
                                                        HotelEnvironmentSetting.HotelBusinessDate,
                                                        VIPNo,
                                                        Hotel_wpRow,
                                                        WhyCardPayMentsId,
                                                        ref scoreValueFlag);

                // The explicit cast truncates any fraction, e.g. 12.9 gives 12; a null score
                // becomes 0.
                scoreValue = scoreValueFlag.HasValue ? (int)scoreValueFlag.Value : 0;


                log.Log(EnumHotel.TakeOutForm.ToString(), EnumHotelMenuModule.Form4Sales.ToString(), "外卖成功。单据号：" + txtNo.Text.Trim() + " 消费项目：" + txtlistCharge.textBox.Text + " 金额" + Amount.ToString() + " 结算方式：" + txtListPayment.textBox.Text);

                //列印后，有回写网络支付单Id
                if (this.dtMobilePaymentLogs.Rows.Count > 0)
                {
                    // Unlike the main save, the logs are re-read by mBillNo before linking them to
                    // the saved folio.
                    this.dtMobilePaymentLogs = this.mMobilePayments.GetMobilePaymentsLogsByBillNo(this.mBillNo);

                    GuestFolio gFolio = new GuestFolio();
                    AccountDataSet.ChargePaymentsDataTable dtView = new AccountDataSet.ChargePaymentsDataTable();
                    dtView = gFolio.GetChargePaymentDepositByFolioId(row.FolioId);
                    if (dtView.Rows.Count > 0)
                    {
                        this.dtMobilePaymentLogs[0].BillId = dtView[0].Id;
                        this.mMobilePayments.UpdataMobilePayments(this.dtMobilePaymentLogs);
                    }
                }

                if (!isNetPayOk && HshotelMessage.DeleteQueryMessage("商品保存成功，是否打印商品明细单？"))
                {
                    FrmTakeOutSales_PrintRL PrintForm = new FrmTakeOutSales_PrintRL();
                    PrintForm.FolioId = row.FolioId;
                    PrintForm.ShowDialog();


                    if (PrintForm.DialogResult != DialogResult.OK && PrintForm.DialogResult != DialogResult.Cancel)
                    {
                        HshotelMessage.DeleteFaltMessage("外卖消费单打印失败！");
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                string errmsg = string.Empty;
                if (ex.Message.Contains("UK_TakeOutSale_No"))
                {
                    errmsg = "保存失败！单据号不能重复，请重新输入";
                    HshotelMessage.CheckInformationMessage(errmsg);
                    this.txtNo.Focus();
                }
                else
                {
                    errmsg = ex.Message;
                    HshotelMessage.SaveFaltMessage("保存失败！" + errmsg);
                }

                //上传记录外卖报错信息写入本地数据库
                this.memberOnLine_Takeout.InsertTakeoutError(this.memberOnLine_Takeout.MemberOnLine_BillData, errmsg);

                // The error has already been stored locally through InsertTakeoutError before this
                // log entry is written.
                log.Log(EnumHotel.TakeOutForm.ToString(), EnumHotelMenuModule.Form4Sales.ToString(), "外卖成功。单据号：" + txtNo.Text.Trim() + " 消费项目：" + txtlistCharge.textBox.Text + " 金额" + Amount.ToString() + " 结算方式：" + txtListPayment.textBox.Text + "。错误信息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
                return false;
            }
            txtChargeMoney.Enabled = true;
            return true;
        }

        private bool WHYCheckOut_OnLine(string FolioNo, string RoomNo, decimal Amount)
        {
            //初始化信息
            try
            {
                // A failed initialisation is only logged; the member form is still opened.
                this.memberOnLine_Takeout.InitMemberOnLine_BillData(FolioNo, RoomNo, Amount);
            }
            catch (Exception ex)
            {
                opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.Cashier4Checkout.ToString(), "初始化好会员单据失败。账单号：" + FolioNo + "。错误消息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
            }

            string WhyReturnMessage = string.Empty;

            #region 发出查询
            // An empty return message means the member-side payment succeeded; any text aborts the
            // checkout.
            memberOnLine_Takeout.OpenForm(ref WhyReturnMessage);

            //如果失败直接退出,返回状态
            if (!string.IsNullOrEmpty(WhyReturnMessage))
            {
                return false;
            }
            #endregion

            return true;
        }

        #endregion

        #region 结算方式变化
        /// <summary>
        /// 结算方式变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListPayment_Validating(object sender, CancelEventArgs e)
        {
            // For QR methods the service is checked first; if it is unavailable the selector
            // reverts to cash and the panel stays closed.
            if (txtListPayment.textBox.Text == "支付宝" || txtListPayment.textBox.Text == "微信支付")
            {
                if (txtListPayment.textBox.Text == "支付宝" || txtListPayment.textBox.Text == "微信支付")
                {
                    if (!mMobilePayments.CheckAliPayCanUse())
                    {
                        txtListPayment.textBox.Text = "现金";
                        HshotelMessage.CheckInformationMessage("支付宝和微信支付不可用,请检测接口信息设置");
                        return;
                    }
                }
                // Opens the QR panel and disables OK and both selectors, so checkout waits for
                // payment confirmation from RefreshStatus or MobileCheckStatus.
                panelAliPay.Height = 100;
                btnCreateAlipay.Enabled = true;
                btnCheckStatus.Visible = true;
                btnWXPrint.Visible = true;

                pb.Visible = true;
                pb.Image = null;
                lbZHFBStatus.Visible = true;
                btnOK.Enabled = false;
                lbMessage.Text = "请点击生成二维码按钮，生成" + this.txtListPayment.textBox.Text + "二维码";
                txtListDepart.Enabled = false;
                txtlistCharge.Enabled = false;
            }
            else if (txtListPayment.textBox.Text == "微信刷卡" || txtListPayment.textBox.Text == "支付宝刷卡")
            {
                // Card-swipe methods only need the service to be available; their dialogs run at
                // save time.
                if (!mMobilePayments.CheckAliPayCanUse())
                {
                    txtListPayment.textBox.Text = "现金";
                    HshotelMessage.CheckInformationMessage("支付宝和微信支付不可用,请检测接口信息设置");
                    return;
                }
            }

            // The stored-value card is refused unless local and cloud members may be combined; the
            // selector reverts to cash and e.Cancel keeps focus in the box.
            if (txtListPayment.textBox.Text == "储值卡" && !Obneza.Hotel.HotelEnvironmentSetting.SingleMemberAndCloudMeber)
            {
                txtListPayment.textBox.Text = "现金";
                HshotelMessage.CheckInformationMessage("不能同时使用好会员与本地会员，请后台管理修改设置");
                e.Cancel = true;
            }
        }
        #endregion
    }
}
