/*
 * Lets staff post goods sold to a guest against a folio, and also view or edit a posting that
 * already exists. The Load handler runs GetData to fill the binding sources and then branches on
 * openFlag. In query mode it shows a read-only posting. In Modify mode it loads the saved sale
 * lines for editing. Every other flag takes the entry path, which picks a default charge and, when
 * a room is preset, the guest and folio. Sale lines build up in CommoditiesSaleDT through
 * double-clicks, the filter box, grid edits and the +/- buttons, while RefreshCountAndAmount keeps
 * the totals and the stock helpers keep StockCount in dtblSelectedCommodities current in memory.
 * SaveHouseKeepingCommodities validates the input, checks the folio balance, and calls
 * EnterCommodities or ModifyCommodities; callers must set openFlag and the public properties
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using grproLib;
using AxgrproLib;
using Obneza.Hotel;
using V_RegistrationGuestsDataTable = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable;
using V_RegistrationGuestsRow = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
using CommoditiesSaleDataTable = Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.CommoditiesSaleDataTable;
using CommoditiesSaleRow = Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.CommoditiesSaleRow;
using V_CommoditiesSalesDataTable = Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CommoditiesSalesDataTable;
using V_CommoditiesSalesRow = Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CommoditiesSalesRow;
using ChargesDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable;
using V_GuestFoliosDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable;
using V_GuestFoliosRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow;
using V_CommoditiesDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CommoditiesDataTable;
using V_CommoditiesRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_CommoditiesRow;
using ChargesPaidByGroupDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesPaidByGroupDataTable;
using ChargesPaidByGroupRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesPaidByGroupRow;
using V_ChargePaymentsRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 房务入账
    /// </summary>
    public partial class FrmMiniPosting : Form
    {
        #region BLL
        /// <summary>
        /// Business objects for folios, commodities, charges, postings, registrations and groups;
        /// one of each is created per form instance and reused by every lookup and save below.
        /// </summary>
        GuestFolio mGuestFolio = new GuestFolio();
        Commodity mCommodity = new Commodity();
        Charge mCharges = new Charge();
        HouseKeeping mHouseKeeping = new HouseKeeping();
        RegistrationForm mRegistrationForm = new RegistrationForm();
        Group mGroup = new Group();
        #endregion

        #region DataTable
        /// <summary>
        /// Guests of the current room; Load, SetGuestFolios, SetValueByQuery and SetValueByModify
        /// each replace this table, and Load reads only its first row.
        /// </summary>
        V_RegistrationGuestsDataTable VRegistrationGuestsDT = new V_RegistrationGuestsDataTable();
        /// <summary>
        /// Resident list from GetResidents; GetData makes it the source of the room picker, which
        /// filters it with BindingSourceFilterString.
        /// </summary>
        V_RegistrationGuestsDataTable m_vRegistrationFormsDT = new V_RegistrationGuestsDataTable();
        CommoditiesSaleDataTable CommoditiesSaleTable = new CommoditiesSaleDataTable();
        /// <summary>
        /// The sale lines being entered or edited, bound to dgvEntry through
        /// CommoditiesSaleBindingSource. SetValueByModify replaces this instance, so it also
        /// rebinds the binding source. Totals, stock counts and the save all read this table.
        /// </summary>
        CommoditiesSaleDataTable CommoditiesSaleDT = new CommoditiesSaleDataTable();
        /// <summary>
        /// Charges offered for posting, from GetCharges4HouseKeeping; Load picks the default charge
        /// from it and skips the commodity load when it is empty.
        /// </summary>
        ChargesDataTable dtblCharges = new ChargesDataTable();
        V_GuestFoliosDataTable vGuestFoilosDT = new V_GuestFoliosDataTable();
        /// <summary>
        /// StockCount values in this table are changed in memory as lines are added, edited or
        /// removed; the form only shows them in the commodity grid.
        /// </summary>
        V_CommoditiesDataTable dtblSelectedCommodities = new V_CommoditiesDataTable();//特定消费项目的商品列表；rp: 茶吧—>茶；
        /// <summary>
        /// Filled by Copy in RefreshSelectedCommodities, so it keeps the stock counts from the last
        /// reload; CalcACommodityStockCountByValidated uses it as the baseline that line quantities
        /// are subtracted from.
        /// </summary>
        DataTable dtblNewCommodities = new DataTable();//新增加的消费项目的商品列表；rp: 茶吧—>茶；
        ChargesDataTable mChargeTable = new ChargesDataTable();
        /// <summary>
        /// Saved lines of an existing posting; in query mode dgvEntry is bound to this table
        /// instead of CommoditiesSaleDT.
        /// </summary>
        V_CommoditiesSalesDataTable vCommoditiesSalesDT = new V_CommoditiesSalesDataTable();
        /// <summary>
        /// Working tables for SetLbAcano: the charges a registration group pays for, and the list
        /// of group folios.
        /// </summary>
        ChargesPaidByGroupDataTable mdtChargesPaidByGroup = new ChargesPaidByGroupDataTable();
        V_GuestFoliosDataTable mdtVGuestFolios = new V_GuestFoliosDataTable();
        #endregion

        #region Variables
        /// <summary>
        /// Business settings: PrintType chooses the receipt template in setPrintSize, and
        /// MiniPosting equal to "1" turns on the print prompt after a new posting.
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting =Obneza.Hotel.HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// LIKE pattern for the commodity filter; createString sets it to "%" for an empty filter
        /// box, or to the trimmed text plus "%" for a prefix match.
        /// </summary>
        string m_Search = "%";
        /// <summary>
        /// Receipt template file name; setPrintSize overwrites it before each direct print.
        /// </summary>
        string cReportLocalName = "消费单.grf";

        /// <summary>
        /// Report and hidden viewer used only on PrintFun's direct-print path, where a posting has
        /// an amount but no lines; the viewer is added to the form's controls when printing.
        /// </summary>
        GridppReport mReport = new GridppReportClass();
        AxGRPrintViewer axGRPrintViewerChange = new AxGRPrintViewer();
        /// <summary>
        /// When this is not Guid.Empty, Load limits the room picker to residents of this
        /// registration group.
        /// </summary>
        Guid m_RegistrationGroupId = Guid.Empty;

        /// <summary>
        /// The current registration guest and guest folio; SaveHouseKeepingCommodities reads
        /// VGuestFoliosRow.FolioId without a null check, so a folio must be found before saving.
        /// </summary>
        V_RegistrationGuestsRow V_RegistrationGuestsRow;
        V_GuestFoliosRow VGuestFoliosRow;
        #endregion

        #region Property
        /// <summary>
        /// Registration group set by the caller; see m_RegistrationGroupId for its effect on the
        /// room picker.
        /// </summary>
        public Guid RegistrationGroupId
        {
            get { return m_RegistrationGroupId; }
            set { m_RegistrationGroupId = value; }
        }
        string m_ACano;
        /// <summary>
        /// Account number that query and modify modes put straight into lbACano; entry mode
        /// computes the number with SetLbAcano instead.
        /// </summary>
        public string ACano
        {
            get { return m_ACano; }
            set { m_ACano = value; }
        }
        string guestName;
        /// <summary>
        /// Guest name shown in lbName only on the ModifySpecialFolio path of Load.
        /// </summary>
        public string GuestName
        {
            get { return guestName; }
            set { guestName = value; }
        }
        string roomNo;
        /// <summary>
        /// Preset room number; GetData narrows the room picker to this room, and Load fills in the
        /// guest and folio from it.
        /// </summary>
        public string RoomNo
        {
            get { return roomNo; }
            set { roomNo = value; }
        }
        Guid? folioId = null;
        /// <summary>
        /// Preset folio; together with RoomNo it makes Load use this folio directly and lock the
        /// room picker, and query and modify modes prefer it over MChargeRow.MasterFolioId.
        /// </summary>
        public Guid? FolioId
        {
            get { return folioId; }
            set { folioId = value; }
        }
        int chargeId;
        public int ChargeId
        {
            get { return chargeId; }
            set { chargeId = value; }
        }

        V_ChargePaymentsRow mChargeRow;
        /// <summary>
        /// The existing posting for query and modify modes; it supplies room, guest, description,
        /// ChargePaymentId and the old Debit that the modify-mode balance check adds back.
        /// </summary>
        public V_ChargePaymentsRow MChargeRow
        {
            get { return mChargeRow; }
            set { mChargeRow = value; }
        }

        V_CommoditiesSalesRow rowCommoditiesSales;
        /// <summary>
        /// Sales header that supplies the charge name and charge id in query and modify modes.
        /// </summary>
        public V_CommoditiesSalesRow RowCommoditiesSales
        {
            get { return rowCommoditiesSales; }
            set { rowCommoditiesSales = value; }
        }

        /// <summary>
        /// Selects the mode in Load: query, Modify, or the entry path for every other value, which
        /// includes InPut and ModifySpecialFolio.
        /// </summary>
        public EnumOpenFormFlag openFlag;
        bool mIsSuspendFolio4Modify = false;
        /// <summary>
        /// In Modify mode, true shows the fixed txtRoomNo in place of the room picker; room
        /// lookups, validation and the save then read the room from txtRoomNo.
        /// </summary>
        public bool IsSuspendFolio4Modify
        {
            get { return mIsSuspendFolio4Modify; }
            set { mIsSuspendFolio4Modify = value; }
        }
        bool isShow;
        /// <summary>
        /// When true, Load disables the quantity +/- buttons.
        /// </summary>
        public bool IsShow
        {
            get { return isShow; }
            set { isShow = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Controls are built first so that the colour scheme can reach all of them.
        /// </summary>
        public FrmMiniPosting()
        {
            InitializeComponent();
            Common.ColorPlan.SetFrmColor(this);
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs the form setup in this order: fix the UI, set up the amount box, load data with
        /// GetData, fill in the mode-specific values, and finally shade the quantity cells.
        /// </summary>
        private void FrmMiniPosting_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnCancel;
            this.dgvEntry.RowHeadersWidth = 25;
            this.dgvCommdity.RowHeadersWidth = 25;
            this.StartPosition = FormStartPosition.CenterParent;
            if (IsShow)
            {
                this.btnAdd.Enabled = false;
                this.btnMinus.Enabled = false;
            }
            //设置文本框的数值类型
            if (HsHotelEnvironment.Permit.Keys.Contains("EnterChargeNegative"))
            {
                // The second argument to Numeralization depends on whether the operator holds the
                // EnterChargeNegative permission; the other arguments are the same in both calls.
                NumeralTextBox.Numeralization(txtChargeMoney, false, false, 2);
            }
            else
            {
                NumeralTextBox.Numeralization(txtChargeMoney, true, false, 2);
            }

            // Must run before the mode branches, because they read dtblCharges and rely on the
            // binding sources it assigns.
            GetData();
            if (openFlag == EnumOpenFormFlag.query)//查询
            {
                SetValueByQuery();
                SetControlAttribute();

                this.btnPrint.Visible = true;
            }
            else if (openFlag == EnumOpenFormFlag.Modify)//修改
            {
                SetValueByModify();
                txtChargeMoney.Enabled = false;
                // SetValueByModify wrote the posting's charge id into the picker; it is read back
                // here so that saving uses that charge.
                ReturnstringId = Convert.ToInt32(txtlistCharge.ReturnstringId);
            }
            else//录入
            {
                // Default charge: the Food charge when dtblCharges contains it, otherwise the
                // first row. Example: if the Food id is missing, the first charge's Id is used.
                if (dtblCharges.Rows.Count > 0)
                {
                    DataRow[] drow = dtblCharges.Select("Id='" + Convert.ToInt32(EnumCharge.Food).ToString() + "'");
                    if (drow.Length > 0)
                    {
                        txtlistCharge.ReturnstringId = Convert.ToInt32(EnumCharge.Food).ToString();
                    }
                    else
                    {
                        txtlistCharge.ReturnstringId = dtblCharges[0].Id.ToString();
                    }
                    ReturnstringId = Convert.ToInt32(txtlistCharge.ReturnstringId);
                }

                // lblSelectedCharge records the charge currently in use;
                // txtlistCharge_ValueChanged compares it with the new DisplayText to decide
                // whether to drop unsaved lines.
                this.lblSelectedCharge.Text = txtlistCharge.DisplayText;
                // Appends the operator's name to the caption text that the designer put in the
                // label.
                this.lbOperator.Text = this.lbOperator.Text + " " + HsHotelEnvironment.CurrentOperator.EmployeeName;
                this.lbDateTime.Text = this.lbDateTime.Text + " " + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd");
                this.txtlistRoomNo.Focus();
                lbMasterName.Text = "";
                lbACano.Text = "";
                // The caller preset a room, so the guest information is filled in without using
                // the picker.
                if (RoomNo != null && RoomNo.Length > 0)
                {
                    txtlistRoomNo.textBox.Text = roomNo;
                    if (folioId != null)
                    {
                        //在职客人————该账户GuestFolio对象
                        if (openFlag == EnumOpenFormFlag.ModifySpecialFolio)
                        {
                            // A fixed, disabled text box covers the picker so that the room cannot
                            // be changed; later lookups read txtRoomNo in this mode.
                            txtRoomNo.Visible = true;
                            txtRoomNo.Text = roomNo;
                            txtRoomNo.Enabled = false;
                            txtRoomNo.BringToFront();
                            lbName.Text = guestName;
                        }
                        VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(roomNo, folioId.Value);
                        // Only the first folio returned is used; if it is null the method returns
                        // early, which skips the group filter, the commodity load and setColor.
                        VGuestFoliosRow = mGuestFolio.GetFolio(folioId.Value)[0];
                        if (VGuestFoliosRow == null)
                        {
                            return;
                        }
                        this.txtlistRoomNo.Enabled = false;
                        this.txtlistRoomNo.ShowList = false;
                    }
                    else
                    {
                        VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(roomNo);
                        // Without a preset folio, the folio of the room's host is used only when
                        // exactly one host row matches; with zero or several hosts the picker
                        // stays enabled so the user can choose.
                        DataRow[] drArr = VRegistrationGuestsDT.Select("IsHost=1");
                        if (drArr.Length == 1)
                        {
                            VGuestFoliosRow = mGuestFolio.GetFolio(((V_RegistrationGuestsRow)drArr[0]).FolioId)[0];
                            if (VGuestFoliosRow == null)
                            {
                                return;
                            }
                            this.txtlistRoomNo.Enabled = false;
                        }
                    }
                    // The first guest of the room becomes the current guest that the save uses for
                    // the registration id.
                    if (VRegistrationGuestsDT.Count > 0)
                    {
                        V_RegistrationGuestsRow = VRegistrationGuestsDT[0];
                        lbName.Text = V_RegistrationGuestsRow.GuestName;
                    }
                    if (VGuestFoliosRow != null)
                    {
                        SetLbAcano(VGuestFoliosRow);
                        lbMasterName.Text = VGuestFoliosRow.GuestName;
                        lbBalance.Text = VGuestFoliosRow.Balance.ToString();
                        lbLockAmount.Text = VGuestFoliosRow.LockAmount.ToString();
                    }

                }

                // This replaces the IsHost filter that GetData set, so the picker lists every
                // resident of the group.
                if (m_RegistrationGroupId != Guid.Empty)
                {
                    txtlistRoomNo.BindingSourceFilterString = "RegistrationGroupId='" + m_RegistrationGroupId.ToString() + "'";
                }
                if (dtblCharges.Rows.Count > 0)
                {
                    // Loads the goods for the default charge and the current room text.
                    RefreshSelectedCommodities(ReturnstringId);
                }


            }
            // Shades the Quantity cells; with no lines it changes nothing.
            setColor();
        }

        //解析收费商品人数和总数；
        private int count = 0;

        //解析收费商品总金额；
        private decimal TotalAmount = 0;

        //保存入账商品项消费项目参数；
        private int ReturnstringId;

        /// <summary>
        /// Folio balance returned by GetBalance in SaveHouseKeepingCommodities.
        /// </summary>
        private decimal balance;

        /// <summary>
        /// Filled by reference from GetBalance; it is added to balance when the save checks whether
        /// the folio can cover the amount.
        /// </summary>
        private decimal lockAmount;

        decimal decSelectSaleQuan = 0;          //存储选择的商品数量
        decimal totalMoney = 0;                //记录选择所有商品的总金额
        decimal totalQuantity = 0;              //记录选择所有商品的总数量



        /// <summary>
        /// Posting is refused for operator "001" when the hotel chain type is "Complete". Setting
        /// DialogResult after a successful save closes a modally shown form with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能做房务入账!");
                return;
            }
            if (SaveHouseKeepingCommodities())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The print button is visible only in query mode, so mChargeRow is the posting being
        /// viewed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintFun(mChargeRow);
        }

        /// <summary>
        /// Hides the form before closing it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            this.Close();
        }

        //当消费项目转换时，判断是否为修改过的房务入账单，是则询问是否将其另存为新的入账单
        private void txtlistCharge_ValueChanged(object sender, EventArgs e)
        {
            // Asks only when there is something unsaved: sale lines in the grid or a typed free
            // amount.
            if (dgvEntry.RowCount > 0 || txtChargeMoney.Text.Trim().Length != 0)
            {
                if (HshotelMessage.DeleteQueryMessage("所添加的" + lblSelectedCharge.Text + "商品消费明细，是否保存？"))
                {
                    // The save runs before ReturnstringId is updated below, so the pending lines
                    // are posted under the previous charge; they are cleared only if the save
                    // succeeds.
                    if (SaveHouseKeepingCommodities())
                    {
                        CommoditiesSaleDT.Clear();
                    }
                }
                else
                {
                    // If the user declines, the lines are dropped only when the charge has
                    // actually changed.
                    if (lblSelectedCharge.Text != txtlistCharge.DisplayText)
                    {
                        CommoditiesSaleDT.Clear();
                    }
                }
            }

            this.lblSelectedCharge.Text = txtlistCharge.DisplayText;
            // From here on, saves and commodity loads use the newly picked charge.
            ReturnstringId = Convert.ToInt32(txtlistCharge.ReturnstringId);

            // Reloads the goods for the new charge, clears the free amount and recomputes the
            // totals from whatever lines remain.
            RefreshSelectedCommodities(ReturnstringId);
            this.txtChargeMoney.Text = "";
            RefreshCountAndAmount();
            //房号可选状态时，更换消费项目需对折扣权限进行判断；
            if (txtlistRoomNo.Enabled)
            {
                // The folio is looked up again only while the room can still be chosen; a locked
                // room keeps the folio it already has.
                SetGuestFolios();
            }
        }

        private void txtlistRoomNo_ValueChanged(object sender, EventArgs e)
        {
            // Order matters here: the folio is updated, the room-dependent goods list is reloaded
            // with fresh stock, and then the quantities already in the sale list are subtracted
            // from that fresh stock.
            SetGuestFolios();
            RefreshSelectedCommodities(ReturnstringId);
            CalcSelectCommodityStockCount();
        }

        //将特定商品消费项目的商品列表的选中商品，双击输入到入账商品列表中；默认消费类型为1，数量为1，金额等于单价；
        private void dgvCommdity_DoubleClick(object sender, EventArgs e)
        {
            // 房間價格 holds the unit price for the new line, either the list price or the price typed
            // in FrmChangePrice.
            Decimal 房間價格 = 0;

            // Query mode is read-only, so double-clicking adds nothing.
            if (openFlag == EnumOpenFormFlag.query)
            {
                return;
            }
            count = 0;
            TotalAmount = 0;
            if (dgvCommdity.RowCount < 1)
            {
                return;
            }
            // Uses the current row of the filtered commodity list.
            DataRowView dr = dgvCommdity.CurrentRow.DataBoundItem as DataRowView;
            V_CommoditiesRow commdityRow = (V_CommoditiesRow)dr.Row;
            // For stock-tracked goods, one unit is taken off the shown stock in memory.
            if (!commdityRow.IsIsStockNull() && commdityRow.IsStock)
            {
                commdityRow.StockCount--;
            }

            //设置新的单价; 
            if (!commdityRow.IsIsChangPriceNull())
            {
                if (commdityRow.IsChangPrice)
                {
                    FrmChangePrice frm = new FrmChangePrice();
                    frm.price = commdityRow.Price;
                    frm.ShowDialog();
                    房間價格 = frm.price;
                    if (房間價格 == 0) { return; }
                }
                else
                {
                    房間價格 = commdityRow.Price;
                }
            }
            else
            {
                房間價格 = commdityRow.Price;
            }
            // Each new line starts at quantity 1 with Amount equal to the unit price, so a price
            // of 12.50 gives an Amount of 12.50, and it gets its own new ChargePaymentId.
            CommoditiesSaleRow VCSRow = CommoditiesSaleDT.NewCommoditiesSaleRow();
            VCSRow.CommodityId = commdityRow.Id;
            VCSRow.Quantity = 1;
            VCSRow.Amount = 房間價格;

            VCSRow.ChargePaymentId = Guid.NewGuid();
            VCSRow.Price = 房間價格;

            CommoditiesSaleDT.AddCommoditiesSaleRow(VCSRow);

            //选中新增加的行
            dgvEntry.Rows[dgvEntry.Rows.Count - 1].Selected = true;
            // The new line is the last grid row; the previous row is deselected only when one
            // exists.
            if (dgvEntry.Rows.Count - 1 > 0)
            {
                dgvEntry.Rows[dgvEntry.Rows.Count - 2].Selected = false;
            }
            RefreshCountAndAmount();
            // Sale lines and a free amount cannot be used together, so adding a line clears and
            // disables the amount box.
            if (dgvEntry.Rows.Count > 0)
            {
                this.txtChargeMoney.Text = "";
                this.txtChargeMoney.Enabled = false;
            }

            setColor();
        }

        //在入账商品项删除当前选项；
        private void dgvEntry_DoubleClick(object sender, EventArgs e)
        {
            // Removes the current line, puts its quantity back into stock and lowers the total
            // labels. Example: labels 5 and 30.00 with a removed line of quantity 2 and amount
            // 12.50 become 3 and 17.50.
            decimal amount = 0;
            int quantity = 0;
            if (dgvEntry.RowCount < 1)
            {
                return;
            }
            DataRowView dr = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            CommoditiesSaleRow VCSrow = (CommoditiesSaleRow)dr.Row;
            if (VCSrow == null)
            {
                return;
            }
            // Amount and quantity are read before Remove, because the row is detached afterwards
            // and its values can no longer be read.
            amount = VCSrow.Amount;
            quantity = Convert.ToInt32(VCSrow.Quantity);
            CalcASelectedCommodityStockCount(VCSrow.CommodityId, VCSrow.Quantity);
            CommoditiesSaleDT.Rows.Remove(VCSrow);
            lbCount.Text = Convert.ToString(Convert.ToInt32(lbCount.Text) - quantity);
            lbAmount.Text = Convert.ToString(Convert.ToDecimal(lbAmount.Text) - amount);
            if (dgvEntry.RowCount == 0)
            {
                // With no lines left, a free amount can be typed again.
                txtChargeMoney.Enabled = true;
            }
        }

        //判断输入的商品数量是否合法，当数量为空时使其等于1，使其不为其他符号字母；
        private void dgvEntry_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the current line's Amount as quantity times the Price column, refreshes
            // the totals and recalculates stock. Example: quantity 3 at 12.50 gives 37.50. It
            // works on CurrentRow, not e.RowIndex.
            count = 0;
            TotalAmount = 0;

            //获取被验证的入账商品列数据
            int currentRow = 0;
            currentRow = dgvEntry.CurrentRow.Index;
            DataRowView drview = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            CommoditiesSaleRow rowEntry = (CommoditiesSaleRow)drview.Row;
            if (rowEntry == null)
            {
                return;
            }

            // A quantity longer than nine characters is reset to 1 before Convert.ToInt32, which
            // keeps the value inside the int range.
            if (rowEntry.Quantity.ToString().Length > 9)       //限制消费数量的字符长度
            {
                rowEntry.Quantity = 1;
                return;
            }
            int quantity = Convert.ToInt32(rowEntry.Quantity);
            decimal rowPrice = Convert.ToDecimal(dgvEntry["Price", currentRow].Value);

            // Writing through the grid cell updates the bound CommoditiesSaleRow.
            dgvEntry["Amount", currentRow].Value = quantity * rowPrice;

            //总数量、总金额计算
            RefreshCountAndAmount();

            // Stock is recalculated from the baseline, so repeated edits do not subtract the same
            // units more than once.
            CalcACommodityStockCountByValidated(rowEntry.CommodityId);
        }

        /// <summary>
        /// Any click on the grid moves the current cell to Quantity, so the next typed digits edit
        /// the quantity.
        /// </summary>
        private void dgvEntry_Click(object sender, EventArgs e)
        {
            if (dgvEntry.Rows.Count < 1)
            {
                return;
            }
            int currentRow = dgvEntry.CurrentRow.Index;
            if (dgvEntry.CurrentCell != dgvEntry.Rows[currentRow].Cells["Quantity"])
            {
                dgvEntry.CurrentCell = dgvEntry.Rows[currentRow].Cells["Quantity"];
            }
            // Stores the quantity of the clicked line in decSelectSaleQuan.
            this.decSelectSaleQuan = Convert.ToDecimal(dgvEntry["Quantity", currentRow].Value);   //获取上一个记录的消费数量

        }

        private void dgvCommdity_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Keeps the current commodity row selected each time a cell is painted.
            if (dgvCommdity.RowCount > 0)
            {
                dgvCommdity.CurrentRow.Selected = true;
            }
        }
        /// <summary>
        /// 设置默认选中行
        /// </summary>
        private void dgvEntry_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // For dgvEntry the current row is reselected only when there are at least two rows.
            if (dgvEntry.Rows.Count > 1)
            {
                dgvEntry.CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// Set by dgvEntry_DataError when a cell value could not be converted; CheckData fails once
        /// on it and resets it.
        /// </summary>
        bool flg = false;
        //设置禁止输入的字符；任何情况下不允许中断消费商品的添加过程；
        private void dgvEntry_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handles a conversion error without rethrowing: the flag is set and the bad cell
            // becomes selected and current, so the user stays on it.
            if (!e.ThrowException)
            {
                if (e.Exception != null)
                {
                    flg = true;
                    e.Cancel = false;
                    dgvEntry[e.ColumnIndex, e.RowIndex].Selected = true;
                    dgvEntry.CurrentCell = dgvEntry[e.ColumnIndex, e.RowIndex];
                }
            }
        }

        /// <summary>
        /// 重编辑控件-数字键盘检测
        /// </summary>
        TextBox Cellcontrol;
        /// <summary>
        /// Quantity is the only visible editable column in dgvEntry, so the editing control is its
        /// TextBox; a key filter is attached each time editing starts.
        /// </summary>
        private void dgvEntry_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Cellcontrol = new TextBox();
            Cellcontrol = (TextBox)e.Control;
            Cellcontrol.KeyPress += new KeyPressEventHandler(cotrol_KeyPress);
        }

        private void cotrol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace are accepted while the text is shorter than four characters;
            // backspace is always accepted; every other key is swallowed. Example: "123" accepts
            // another digit, and "1234" accepts no more.
            if (Char.IsNumber(e.KeyChar) || Char.ToString(e.KeyChar) == "\b")
            {
                if (Cellcontrol.Text.Length < 4)
                {
                    e.Handled = false;
                    return;
                }
            }
            if (Char.ToString(e.KeyChar) == "\b")
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }

        //当快捷键为alt+o时允许发生；
        private void FrmMiniPosting_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+O passes through for the OK button's mnemonic.
            if (e.Alt && (e.KeyValue == ((Int32)Keys.O)))
            {
                e.SuppressKeyPress = false;
            }
            else if ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105) || (e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Escape) || (e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Tab) || (e.KeyCode == Keys.Back))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            // Ctrl+Enter saves through the OK button.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }
        }

        /// <summary>
        /// 根据关键字筛选行
        /// </summary>
        private void txtFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Filters the commodity list on each key release; when exactly one commodity matches,
            // it is added as by a double-click and the filter is cleared. Example: typing a prefix
            // that matches a single item adds that item at quantity 1.
            decimal salePrice = 0;//保存修改后的单价;
            createString();
            SelectedCommoditiesBindingSource.Filter = CreateFilter(m_Search);
            // This path does not check for query mode; SetControlAttribute disables txtFilter in
            // that mode instead.
            if (dgvCommdity.Rows.Count == 1)  //只有一条记录双击选择
            {
                count = 0;
                TotalAmount = 0;
                DataRowView dr = dgvCommdity.CurrentRow.DataBoundItem as DataRowView;
                V_CommoditiesRow commdityRow = (V_CommoditiesRow)dr.Row;
                if (!commdityRow.IsIsStockNull() && commdityRow.IsStock)
                {
                    commdityRow.StockCount--;
                }

                //设置新的单价;
                if (!commdityRow.IsIsChangPriceNull())
                {
                    if (commdityRow.IsChangPrice)
                    {
                        FrmChangePrice frm = new FrmChangePrice();
                        frm.price = commdityRow.Price;
                        frm.ShowDialog();
                        salePrice = frm.price;
                        if (salePrice == 0) { return; }
                    }
                    else
                    {
                        salePrice = commdityRow.Price;
                    }
                }
                else
                {
                    salePrice = commdityRow.Price;
                }
                CommoditiesSaleRow VCSRow = CommoditiesSaleDT.NewCommoditiesSaleRow();
                VCSRow.CommodityId = commdityRow.Id;
                VCSRow.Quantity = 1;
                VCSRow.Amount = salePrice;

                VCSRow.ChargePaymentId = Guid.NewGuid();
                VCSRow.Price = salePrice;
                CommoditiesSaleDT.AddCommoditiesSaleRow(VCSRow);

                //选中新增加的行
                dgvEntry.Rows[dgvEntry.Rows.Count - 1].Selected = true;
                if (dgvEntry.Rows.Count - 1 > 0)
                {
                    dgvEntry.Rows[dgvEntry.Rows.Count - 2].Selected = false;
                }
                RefreshCountAndAmount();
                if (dgvEntry.Rows.Count > 0)
                {
                    this.txtChargeMoney.Text = "";
                    this.txtChargeMoney.Enabled = false;
                }
                // Clearing the box and rebuilding the filter shows the full list again for the
                // next search.
                txtFilter.Text = ""; //清空查询条件框
                createString();
                SelectedCommoditiesBindingSource.Filter = CreateFilter(m_Search);
            }
        }

        //回车自动切换焦点；
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter moves focus to the next control in tab order, and the key still goes on to the
            // base handling.
            if (keyData == Keys.Enter) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Fills all binding sources. The full commodity table feeds the name lookup column in
        /// dgvEntry, and the room picker shows only host rows, or only the preset room's host when
        /// RoomNo is set.
        /// </summary>
        private void GetData()
        {
            dtblCharges = mCharges.GetCharges4HouseKeeping();
            ChargeBindingSource.DataSource = dtblCharges;
            CommoditiesBindingSource.DataSource = mCommodity.GetAllCommodities();
            m_vRegistrationFormsDT = mRegistrationForm.GetResidents();
            RoomNoBindingSource.DataSource = m_vRegistrationFormsDT;
            if (RoomNo == null || RoomNo.Length < 1)
            {
                txtlistRoomNo.BindingSourceFilterString = "IsHost='true'";
            }
            else
            {
                txtlistRoomNo.BindingSourceFilterString = "IsHost='true' and RoomNo='" + RoomNo + "' ";
            }
            CommoditiesSaleBindingSource.DataSource = CommoditiesSaleDT;
        }

        /// <summary>
        /// 刷新消费项目的商品列表--（数据源是BINDINGSOURCE）；rp: 茶吧；
        /// </summary>
        /// <param name="ChargeId"></param>
        private void RefreshSelectedCommodities(int ChargeId)
        {
            // The room is read from the picker, or from txtRoomNo in the modes where the picker is
            // hidden or covered, because the goods list depends on both charge and room.
            string roomNo = txtlistRoomNo.textBox.Text;
            if (openFlag == EnumOpenFormFlag.query || openFlag == EnumOpenFormFlag.ModifySpecialFolio || (openFlag == EnumOpenFormFlag.Modify && this.IsSuspendFolio4Modify))
            {
                roomNo = txtRoomNo.Text;
            }

            // Loading a new table resets StockCount to the stored values, so callers that keep
            // sale lines must subtract them again afterwards, as txtlistRoomNo_ValueChanged does.
            dtblSelectedCommodities = mCommodity.GetV_Commodities(ChargeId, roomNo);
            SelectedCommoditiesBindingSource.DataSource = dtblSelectedCommodities;

            //在选定一个消费项目之后，将当前项目下属商品列表保存过：rp: 茶吧；
            dtblNewCommodities = dtblSelectedCommodities.Copy();
        }

        private void SetValueByQuery()
        {
            // Fills the read-only query view from MChargeRow and RowCommoditiesSales.
            lblSelectedCharge.Text = RowCommoditiesSales.ChargeName;
            txtCharge.Text = RowCommoditiesSales.ChargeName;
            // txtRoomNo must be filled before RefreshSelectedCommodities, which reads the room
            // from it in query mode.
            txtRoomNo.Text = mChargeRow.RoomNo;
            if (!mChargeRow.IsChargePaymentNoNull())
            {
                txtNo.Text = mChargeRow.ChargePaymentNo;
            }
            else
            {
                txtNo.Text = "";
            }
            lbName.Text = mChargeRow.GuestName;
            // With a room and a preset folio the folio is taken from FolioId; otherwise the master
            // folio of the posting is used.
            if (txtRoomNo.Text.Trim() != "" && FolioId != null)
            {
                VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(txtRoomNo.Text.Trim(), folioId.Value);
                VGuestFoliosRow = mGuestFolio.GetFolio(folioId.Value)[0];
            }
            else
            {
                VGuestFoliosRow = mGuestFolio.GetFolio(mChargeRow.MasterFolioId)[0];
            }
            if (VGuestFoliosRow == null) { return; }
            lbMasterName.Text = VGuestFoliosRow.GuestName;

            lbACano.Text = ACano;
            RefreshSelectedCommodities(Convert.ToInt32(rowCommoditiesSales.ChargeId));
            vCommoditiesSalesDT = mHouseKeeping.GetCommoditiesSales(mChargeRow.ChargePaymentId);
            // Query mode binds the grid to the saved sales view; CommoditiesSaleDT stays empty.
            CommoditiesSaleBindingSource.DataSource = vCommoditiesSalesDT;

            decimal quantity = 0;
            // Totals are summed from the saved lines into totalMoney. Example: lines of 2 × 10.00
            // and 1 × 5.00 show a count of 3 and an amount of 25.00.
            for (int i = 0; i < vCommoditiesSalesDT.Rows.Count; i++)
            {
                totalMoney = totalMoney + vCommoditiesSalesDT[i].Amount;
                quantity = quantity + vCommoditiesSalesDT[i].Quantity;
            }
            lbCount.Text = quantity.ToString("0");
            lbAmount.Text = totalMoney.ToString("0.00");
            // Date and operator come from the saved posting, not from the current session.
            lbDateTime.Text = "日期: " + mChargeRow.OccurDate.ToString("yyyy-MM-dd");
            lbOperator.Text = "操作员: " + mChargeRow.EmployeeName;
            if (!mChargeRow.IsDescriptionNull())
            {
                txtRemark.Text = mChargeRow.Description;
            }
        }

        //得到DataGridView数据；
        private void SetValueByModify()
        {
            // Writing the charge id into the picker lets Load read it back into ReturnstringId
            // right after this method returns.
            lblSelectedCharge.Text = RowCommoditiesSales.ChargeName;
            txtlistCharge.ReturnstringId = RowCommoditiesSales.ChargeId.ToString();
            string roomNumber = string.Empty;
            // A suspended folio shows the room in the disabled txtRoomNo; otherwise the picker is
            // locked on the posting's room. The room text is set before RefreshSelectedCommodities
            // reads it.
            if (this.IsSuspendFolio4Modify)
            {
                this.txtRoomNo.Visible = true;
                this.txtRoomNo.Enabled = false;
                this.txtRoomNo.BringToFront();
                this.txtRoomNo.Text = mChargeRow.RoomNo;
                roomNumber = this.txtRoomNo.Text;
            }
            else
            {
                this.txtlistRoomNo.Enabled = false;
                this.txtlistRoomNo.ShowList = false;
                this.txtlistRoomNo.textBox.Text = mChargeRow.RoomNo;
                roomNumber = this.txtlistRoomNo.textBox.Text;
            }
            lbName.Text = mChargeRow.GuestName;
            if (roomNumber.Trim() != "" && FolioId != null)
            {
                VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(roomNumber.Trim(), folioId.Value);
                VGuestFoliosRow = mGuestFolio.GetFolio(folioId.Value)[0];
            }
            else
            {
                VGuestFoliosRow = mGuestFolio.GetFolio(mChargeRow.MasterFolioId)[0];
            }
            if (VGuestFoliosRow == null) { return; }
            lbMasterName.Text = VGuestFoliosRow.GuestName;
            lbACano.Text = ACano;
            RefreshSelectedCommodities(Convert.ToInt32(rowCommoditiesSales.ChargeId));

            vCommoditiesSalesDT = mHouseKeeping.GetCommoditiesSales(mChargeRow.ChargePaymentId);
            // The editable lines are loaded by payment id and replace CommoditiesSaleDT, so the
            // binding source is pointed at the new table.
            CommoditiesSaleDT = mHouseKeeping.GetCommoditiesSalesByChargepaymentId(mChargeRow.ChargePaymentId);
            CommoditiesSaleBindingSource.DataSource = CommoditiesSaleDT;

            decimal quantity = 0;
            for (int i = 0; i < CommoditiesSaleDT.Rows.Count; i++)
            {
                totalMoney = totalMoney + CommoditiesSaleDT[i].Amount;
                quantity = quantity + CommoditiesSaleDT[i].Quantity;
            }
            lbCount.Text = quantity.ToString("0");
            lbAmount.Text = totalMoney.ToString("0.00");
            // Date and operator show the current session, because the edit is saved now.
            lbDateTime.Text = "日期: " + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd");
            lbOperator.Text = "操作员: " + HsHotelEnvironment.CurrentOperator.EmployeeName;
            if (!mChargeRow.IsDescriptionNull())
            {
                txtRemark.Text = mChargeRow.Description;
            }
        }

        //查询需控制控件的Visible和Enabled属性，消费单打印button可见；
        private void SetControlAttribute()
        {
            // Swaps the pickers for disabled text boxes and locks every input, including the save
            // button, so query mode shows only data.
            this.txtlistRoomNo.Visible = false;
            this.txtRoomNo.Visible = true;
            txtRoomNo.Enabled = false;
            this.txtlistCharge.Visible = false;
            this.txtCharge.Visible = true;
            txtCharge.Enabled = false;
            txtChargeMoney.Enabled = false;
            this.txtNo.Enabled = false;
            this.lbBalance.Visible = false;
            this.sLabelEx1.Visible = false;
            this.txtRemark.Enabled = false;
            this.dgvEntry.ReadOnly = true;
            this.btnOK.Visible = false;
            this.dgvCommdity.ReadOnly = true;
            this.txtFilter.Enabled = false;
        }

        private void SetGuestFolios()
        {
            // The folio is looked up again only for a visible picker with text and a selected row;
            // otherwise the earlier guest and folio rows stay as they are.
            if (txtlistRoomNo.Visible && txtlistRoomNo.textBox.Text.Trim() != "" && txtlistRoomNo.SelectedRow != null)
            {
                VRegistrationGuestsDT = mRegistrationForm.GetRegistrationGuestsByRoomNo(txtlistRoomNo.textBox.Text.Trim());
                V_RegistrationGuestsRow = txtlistRoomNo.SelectedRow as V_RegistrationGuestsRow;
                VGuestFoliosRow = mGuestFolio.GetFolio(V_RegistrationGuestsRow.FolioId)[0];
            }
            // Without a folio the labels keep their old values.
            if (VGuestFoliosRow == null) { return; }
            if (V_RegistrationGuestsRow != null)
            {
                lbName.Text = V_RegistrationGuestsRow.GuestName;
            }
            SetLbAcano(VGuestFoliosRow);
            lbMasterName.Text = VGuestFoliosRow.GuestName;
            lbBalance.Text = VGuestFoliosRow.Balance.ToString();
            lbLockAmount.Text = VGuestFoliosRow.LockAmount.ToString();
        }

        private void SetLbAcano(V_GuestFoliosRow vGFRow)
        {
            // A folio outside any registration group shows its own account number.
            if (vGFRow.IsRegistrationGroupIdNull())
            {
                lbACano.Text = vGFRow.ACano;
                return;
            }
            bool isGroupFolio = false;
            // If any charge the group pays for has ChargeId 6, the group's folio is used as the
            // account; the folio's own number is shown in the meantime.
            mdtChargesPaidByGroup = mGroup.GetChargesPaidByGroupId(vGFRow.RegistrationGroupId);
            if (mdtChargesPaidByGroup.Rows.Count > 0)
            {
                foreach (ChargesPaidByGroupRow chargeRow in mdtChargesPaidByGroup)
                {
                    if (chargeRow.ChargeId == 6)
                    {
                        isGroupFolio = true;
                        break;
                    }
                }
                lbACano.Text = vGFRow.ACano;
            }
            else
            {
                lbACano.Text = vGFRow.ACano;
            }

            if (isGroupFolio)
            {
                // Takes the account number from the first group folio with the same
                // RegistrationGroupId; if none matches, the folio's own number stays.
                mdtVGuestFolios = mGuestFolio.GetGroupFolios();
                foreach (V_GuestFoliosRow gfRow in mdtVGuestFolios)
                {
                    if (gfRow.RegistrationGroupId == vGFRow.RegistrationGroupId)
                    {
                        lbACano.Text = gfRow.ACano;
                        break;
                    }
                }
            }
        }

        private bool CheckData(out string errormessage)
        {
            // Checks run in this order and the first failure wins: a pending grid conversion
            // error, a missing room for the current mode, a missing charge, and finally neither
            // lines nor a free amount.
            errormessage = "";
            if (flg == true)
            {
                flg = false;
                errormessage = "商品数量请输入数字！";
                return false;
            }

            // The room is checked in whichever control the mode uses: the picker for InPut and for
            // Modify without a suspended folio, txtRoomNo for ModifySpecialFolio and for a
            // suspended folio.
            if // 存在客人信息，则房号不允许为空；
                (((openFlag == EnumOpenFormFlag.InPut) && (txtlistRoomNo.textBox.Text == "" || txtlistRoomNo.textBox.Text.Trim().Length == 0))
                || ((openFlag == EnumOpenFormFlag.ModifySpecialFolio) && txtRoomNo.Text == "")
                || ((openFlag == EnumOpenFormFlag.Modify) && !this.IsSuspendFolio4Modify && (txtlistRoomNo.textBox.Text == "" || txtlistRoomNo.textBox.Text.Trim().Length == 0))
                || ((openFlag == EnumOpenFormFlag.Modify) && this.IsSuspendFolio4Modify && txtRoomNo.Text == "")
                )
            {
                errormessage = "请选择房号！";
                txtlistRoomNo.Focus();
                return false;
            }
            if (txtlistCharge.textBox.Text == "" || txtlistCharge.textBox.Text.Trim().Length == 0)
            {
                errormessage = "请选择消费项目！";
                txtlistCharge.Focus();
                return false;
            }
            if (dgvEntry.Rows.Count <= 0)
            {
                if (txtChargeMoney.Text.Trim().Length == 0)
                {
                    errormessage = "请选择商品，没有商品请输入金额！";
                    // Writes the saved charge id back into the picker before focus moves to the
                    // amount box.
                    txtlistCharge.ReturnstringId = ReturnstringId.ToString();
                    txtChargeMoney.Focus();
                    return false;
                }
            }

            return true;
        }

        private decimal CalcSumAmount()     //计算数据表中商品的总金额；
        {
            // With lines, the amount is the sum of their Amounts, so 12.50 and 37.50 give 50.00;
            // with no lines it is the typed free amount, which CheckData has already required to
            // be present.
            decimal amount = 0;
            if (dgvEntry.Rows.Count > 0)
            {
                foreach (CommoditiesSaleRow commdityRow in CommoditiesSaleDT.Rows)
                {
                    amount = amount + commdityRow.Amount;
                }
            }
            else
            {
                amount = Convert.ToDecimal(txtChargeMoney.Text.Trim().ToString());
            }
            return amount;
        }

        private void RefreshCountAndAmount()    //刷新总数量和总金额；
        {
            // Totals are recomputed from scratch over every line, so the order of earlier edits
            // does not matter. Example: quantities 1 and 3 with amounts 12.50 and 37.50 give 4 and
            // 50.00.
            totalMoney = 0;
            totalQuantity = 0;
            for (int i = 0; i < CommoditiesSaleDT.Rows.Count; i++)     //计算选择所有商品的总数量；
            {
                totalQuantity = totalQuantity + CommoditiesSaleDT[i].Quantity;
                totalMoney = totalMoney + CommoditiesSaleDT[i].Amount;//计算选择所有商品的总金额；
            }

            lbCount.Text = totalQuantity.ToString("0");
            lbAmount.Text = totalMoney.ToString("0.00");
        }

        private Guid chargePaymentId;   //保存消费单记录标示；

        private int gcount = 0;    //记录所选商品项个数；

        //确定键点击发生；
        private bool SaveHouseKeepingCommodities()
        {
            // Validates, picks the room, checks the balance, picks the registration guest, then
            // calls ModifyCommodities or EnterCommodities. It returns true whenever that call
            // completes without an exception; logging and the print prompt need a non-null
            // returned row.
            V_ChargePaymentsRow chargePaymentRow;
            string roomNumber = "";
            string CheckInformation = "";
            if (!CheckData(out CheckInformation))
            {
                HshotelMessage.CheckInformationMessage(CheckInformation);
                return false;
            }

            decimal amount = CalcSumAmount();

            // The room text comes from txtRoomNo in the modes where that box replaces the picker.
            if (openFlag == EnumOpenFormFlag.ModifySpecialFolio || (openFlag == EnumOpenFormFlag.Modify && this.IsSuspendFolio4Modify))
            {
                roomNumber = txtRoomNo.Text;
            }
            else
            {
                roomNumber = txtlistRoomNo.textBox.Text;
            }
            try
            {
                // The balance depends on folio, charge and registration guest; lockAmount is
                // filled by reference, and a failed lookup stops the save with a message.
                balance = mGuestFolio.GetBalance(VGuestFoliosRow.FolioId, ReturnstringId, VGuestFoliosRow.RegistrationGuestId, ref lockAmount);
            }

            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage(ex.Message);
                return false;
            }

            if (openFlag == EnumOpenFormFlag.Modify)
            {
                // A modified posting already counts against the balance, so its old Debit is added
                // back. Example: balance 20, lock 0, old debit 50 and new amount 60 give 70, which
                // is not below 60, so no prompt appears.
                if (lockAmount + balance + MChargeRow.Debit < amount)//如果是修改，则用修改前的余额判断
                {
                    if (!HshotelMessage.DeleteQueryMessage("余额不足,是否消费？"))
                    {
                        return false;
                    }
                }
            }

            else if (lockAmount + balance < amount && !HshotelMessage.DeleteQueryMessage("余额不足,是否消费？"))
            {
                return false;
            }

            OperateLog olog = new OperateLog();
            Guid rid;
            try
            {

                // The registration guest id is chosen in priority order: the guest picked in the
                // room picker if there is one, then the current guest row, then the folio's own
                // RegistrationGuestId.
                if (V_RegistrationGuestsRow == null)
                {
                    if (txtRoomNo.Visible)
                    {
                        rid = VGuestFoliosRow.RegistrationGuestId;

                    }
                    else if (this.txtlistRoomNo.textBox.Text != "" && txtlistRoomNo.SelectedRow != null)
                    {
                        rid = ((V_RegistrationGuestsRow)txtlistRoomNo.SelectedRow).Id;
                    }
                    else
                    {
                        rid = VGuestFoliosRow.RegistrationGuestId;
                    }
                }
                else if (this.txtlistRoomNo.textBox.Text != "" && txtlistRoomNo.SelectedRow != null)
                {
                    rid = ((V_RegistrationGuestsRow)txtlistRoomNo.SelectedRow).Id;
                }
                else
                {
                    rid = V_RegistrationGuestsRow.Id;
                }
                if (openFlag == EnumOpenFormFlag.Modify)
                {
                    //修改房务入账
                    chargePaymentRow = mHouseKeeping.ModifyCommodities(mChargeRow.ChargePaymentId, CommoditiesSaleDT, roomNumber, VGuestFoliosRow.FolioId, ReturnstringId,
                          txtNo.Text.Trim(), amount, txtRemark.Text.Trim(), rid);
                    if (chargePaymentRow != null)
                    {
                        olog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HousePosting.ToString(), "商品消费入账修改成功。原房务入账：" + mChargeRow.ChargePaymentId + "房间号：" + roomNumber + "。消费合计：" + amount.ToString());
                        if (HshotelMessage.DeleteQueryMessage("商品修改成功，是否打印商品明细单？"))
                        {
                            PrintFun(chargePaymentRow);
                        }
                    }
                }
                else
                {
                    chargePaymentRow = mHouseKeeping.EnterCommodities(CommoditiesSaleDT, roomNumber, VGuestFoliosRow.FolioId, ReturnstringId,
                        txtNo.Text.Trim(), amount, txtRemark.Text.Trim(), rid);
                    if (chargePaymentRow != null)
                    {
                        olog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HousePosting.ToString(), "商品消费入账成功。房间号：" + roomNumber + "。消费合计：" + amount.ToString());
                        // After a new posting, the print prompt appears only when the MiniPosting
                        // setting is "1".
                        if (mSetting.MiniPosting == "1" && HshotelMessage.DeleteQueryMessage("商品保存成功，是否打印商品明细单？"))
                        {
                            PrintFun(chargePaymentRow);
                        }
                    }
                }
                // The amount box is re-enabled for the next posting.
                this.txtChargeMoney.Enabled = true;
                return true;

            }


            catch (Exception ex)
            {
                // Any failure while saving is shown to the user and logged with its stack trace,
                // and false is returned.
                HshotelMessage.CheckInformationMessage("保存失败！" + ex.Message);
                olog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HousePosting.ToString(), "商品消费入账失败。房间号：" + roomNumber + "。消费合计：" + amount.ToString() + "。错误信息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
                return false;
            }



        }

        //判断是否有入账可打印；
        private void PrintFun(V_ChargePaymentsRow v_ChargePaymentsrow)
        {

            //当只输入金额时直接打印，提高速度；

            if (dgvEntry.Rows.Count < 1 && txtChargeMoney.Text.Trim().Length != 0)
            {
                // The direct path prints a posting that has only a free amount: setPrintSize picks
                // the template, the receipt is loaded by payment id, and the hidden viewer prints
                // it without a dialog.
                setPrintSize();
                HotelBusinessLocalRL cRL = new HotelBusinessLocalRL();
                mReport = cRL.GetEnterChargeReceipt(cReportLocalName, v_ChargePaymentsrow.ChargePaymentId);
                this.Controls.Add(axGRPrintViewerChange);
                axGRPrintViewerChange.Visible = false;
                axGRPrintViewerChange.Report = mReport;
                axGRPrintViewerChange.Start();
                axGRPrintViewerChange.Print(false);
                axGRPrintViewerChange.Stop();
            }
            else
            {
                // Postings with lines print through a separate print form; a result other than OK
                // or Cancel is reported as a print failure.
                Hotel.FrmMiniPosting_PrintRL frmPrint = new Hotel.FrmMiniPosting_PrintRL();
                frmPrint.ChargePaymentId = v_ChargePaymentsrow.ChargePaymentId;
                frmPrint.ShowDialog();
                if (frmPrint.DialogResult != DialogResult.OK && frmPrint.DialogResult != DialogResult.Cancel)
                {
                    HshotelMessage.DeleteFaltMessage("房务入账消费单打印失败！");
                }

            }


        }

        #region 计算库存

        /// <summary>
        /// 在点击消费商品时调用此方法，
        /// 查看消费商品时设置类型是否是库存类型，如果是则计算库存
        /// </summary>
        private void CalcSelectCommodityStockCount()
        {
            // Subtracts every line's quantity from the matching stock-tracked commodity in the
            // freshly loaded list. Example: stock 10 and a line of 3 give 7. It does nothing in
            // query mode or with no lines.
            if (openFlag == EnumOpenFormFlag.query)
            {
                return;
            }
            if (dgvEntry.Rows.Count < 1)
            {
                return;
            }
            foreach (CommoditiesSaleRow salerow in CommoditiesSaleDT)
            {
                foreach (V_CommoditiesRow commoditiesRow in dtblSelectedCommodities)
                {
                    if (!commoditiesRow.IsIsStockNull() && commoditiesRow.IsStock)
                    {
                        if (salerow.CommodityId == commoditiesRow.Id)
                        {
                            commoditiesRow.StockCount = commoditiesRow.StockCount - salerow.Quantity;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 在删除此商品时调用此方法,
        /// 返回库存
        /// </summary>
        private void CalcASelectedCommodityStockCount(Guid CommodityId, decimal SaleCount)
        {
            // Puts a removed line's quantity back onto a stock-tracked commodity; other
            // commodities keep their counts.
            foreach (V_CommoditiesRow commoditiesRow in dtblSelectedCommodities)
            {
                if (commoditiesRow.Id == CommodityId)
                {
                    if (!commoditiesRow.IsIsStockNull() && commoditiesRow.IsStock)
                    {
                        commoditiesRow.StockCount = commoditiesRow.StockCount + SaleCount;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 在商品数量修改时自动验证库存
        /// 计算库存
        /// </summary>
        /// <param name="CommodityId"></param>
        private void CalcACommodityStockCountByValidated(Guid CommodityId)
        {
            // Sets stock to the baseline from the last reload minus the sum of all lines of that
            // commodity. Example: baseline 10 with lines of 2 and 3 gives 5. This replaces any
            // earlier per-unit changes for that commodity.
            foreach (V_CommoditiesRow commoditiesRow in dtblSelectedCommodities)
            {
                if (commoditiesRow.Id == CommodityId)
                {
                    if (!commoditiesRow.IsIsStockNull() && commoditiesRow.IsStock)
                    {
                        // A commodity missing from the baseline copy keeps its current count.
                        DataRow[] drow = dtblNewCommodities.Select("Id='" + CommodityId + "'");
                        if (drow.Length > 0)
                        {
                            commoditiesRow.StockCount = ((V_CommoditiesRow)drow[0]).StockCount - SumQuantity(CommodityId);
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 得到某种商品的总数量
        /// 在商品数量修改值时，返回最新的库存
        /// </summary>
        /// <param name="CommodityId">商品ID</param>
        /// <returns></returns>
        private decimal SumQuantity(Guid CommodityId)
        {
            // Adds up the quantities of every line for the commodity, since the same item can be
            // on several lines; the result is 0 when no line matches.
            decimal SumQuantity = 0;
            for (int i = 0; i < CommoditiesSaleDT.Rows.Count; i++)
            {
                if (CommoditiesSaleDT[i].CommodityId == CommodityId)
                {
                    SumQuantity = SumQuantity + CommoditiesSaleDT[i].Quantity;
                }
            }
            return SumQuantity;
        }

        #endregion 计算库存

        private void setPrintSize()
        {
            // Maps PrintType to a receipt template; an unknown value falls back to the default
            // template, the same one used for "A4".
            switch (mSetting.PrintType)
            {
                case "A4":
                    cReportLocalName = "消费单.grf";
                    break;

                case "58":
                    cReportLocalName = "消费单58.grf";
                    break;

                case "76":
                    cReportLocalName = "消费单76.grf";
                    break;

                case "120":
                    cReportLocalName = "消费单120.grf";
                    break;

                default:
                    cReportLocalName = "消费单.grf";
                    break;
            }
        }

        /// <summary>
        /// 根据查询条件文本框创建Filter 项 
        /// </summary>
        private void createString()
        {
            // A trailing "%" makes the LIKE match a prefix, and an empty box matches everything.
            if (this.txtFilter.Text.Trim().Length == 0)
            {
                m_Search = "%";

            }
            else
            {

                m_Search = this.txtFilter.Text.Trim() + "%";

            }
        }

        // Update the filter. 
        // Show only the rows that match the filter. 多字段查询
        private string CreateFilter(string filter)
        {
            string myfilter;
            if (filter != "")
            {
                // Single quotes are doubled so that typed text stays inside the quoted literal of
                // the filter expression.
                filter = filter.Replace("'", "''");
                // The same pattern is matched against name, number or spelling. Example: "ab%"
                // matches rows where any of the three starts with "ab".
                myfilter = "CommodityName like " + " '" + filter +
                 "' or No like " + " '" + filter +
                 "' or Spell like " + " '" + filter + "'";
            }
            else
            {
                // Only an empty pattern reaches this; createString never produces one, because it
                // always returns at least "%".
                myfilter = "CommodityName like " + " '" + "%" + "'";
            }
            return myfilter;
        }

        //设置输入框背景
        private void setColor()
        {
            // Gives every Quantity cell a SeaShell background to mark it as editable.
            if (dgvEntry.Rows.Count > 0)
            {
                for (int i = 0; i < dgvEntry.Rows.Count; i++)
                {
                    this.dgvEntry["Quantity", i].Style.BackColor = Color.SeaShell;
                }
            }
        }


        /// <summary>
        /// 数量数量增1
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Raises the current line's quantity by one and recomputes its Amount from the price
            // in cell index 3, the Price column. Example: 2 × 12.50 becomes 3 and 37.50. The price
            // comes from the first selected row and the line from the current row, so both must be
            // the same row.
            if (dgvEntry.Rows.Count <= 0) return;
            decimal price = Convert.ToDecimal(dgvEntry.SelectedRows[0].Cells[3].Value);
            DataRowView dr = (DataRowView)dgvEntry.CurrentRow.DataBoundItem;
            CommoditiesSaleRow entryrow = (CommoditiesSaleRow)dr.Row;
            entryrow.Quantity++;
            entryrow.Amount = entryrow.Quantity * price;
            RefreshCountAndAmount();
            DataRowView dr2 = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            CommoditiesSaleRow cRow2 = (CommoditiesSaleRow)dr2.Row;
            // Stock is recalculated from the baseline, so the extra unit is taken off the shown
            // count.
            CalcACommodityStockCountByValidated(cRow2.CommodityId);
        }

        /// <summary>
        /// 减
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            // Lowers the current line's quantity by one; a line at quantity 1 is removed instead,
            // and its stock is put back.
            if (dgvEntry.Rows.Count <= 0) return;

            DataRowView dr = (DataRowView)dgvEntry.CurrentRow.DataBoundItem;
            CommoditiesSaleRow entryrow = (CommoditiesSaleRow)dr.Row;
            int index = dgvEntry.CurrentRow.Index;
            decimal price = Convert.ToDecimal(dgvEntry.Rows[index].Cells[3].Value);
            if (entryrow.Quantity == 1)
            {
                //删除相应选中行
                decimal amount = 0;
                int quantity = 0;
                if (dgvEntry.RowCount < 1)
                {
                    return;
                }
                DataRowView drDelete = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
                CommoditiesSaleRow VCSrow = (CommoditiesSaleRow)drDelete.Row;
                if (VCSrow == null)
                {
                    return;
                }
                amount = VCSrow.Amount;
                quantity = Convert.ToInt32(VCSrow.Quantity);
                // The quantity goes back into stock before the row is removed, since the row's
                // values cannot be read after Remove.
                CalcASelectedCommodityStockCount(VCSrow.CommodityId, VCSrow.Quantity);
                CommoditiesSaleDT.Rows.Remove(VCSrow);
                lbCount.Text = Convert.ToString(Convert.ToInt32(lbCount.Text) - quantity);
                lbAmount.Text = Convert.ToString(Convert.ToDecimal(lbAmount.Text) - amount);
                if (dgvEntry.RowCount == 0)
                {
                    txtChargeMoney.Enabled = true;
                }
                // The label arithmetic above is then recomputed from the remaining lines.
                RefreshCountAndAmount();
                return;
            }
            entryrow.Quantity--;
            // Example: 3 × 12.50 becomes 2 and 25.00, and then stock and totals are recomputed.
            entryrow.Amount = entryrow.Quantity * price;
            DataRowView dr2 = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            CommoditiesSaleRow cRow2 = (CommoditiesSaleRow)dr2.Row;
            CalcACommodityStockCountByValidated(cRow2.CommodityId);
            RefreshCountAndAmount();
        }
        #endregion


    }
}
