/*
 * Builds the window for working with groups and their members. The upper grid lists one row per
 * group from a GroupDataSet.V_RegistrationGroupsDataTable, and the lower grid lists member rows
 * from a CheckInDataSet.V_RegistrationGuestsDataTable. Each grid reaches its table only through a
 * BindingSource, so whatever is assigned to that source's DataSource fills the grid. The two
 * button columns docked on the right and the strip above the group grid route clicks to the form's
 * handlers. InitializeComponent must run before any of these fields are used, because it creates
 * every one of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmGroupList : Form
    {
        /// <summary>
        /// Creates every control and then sets its properties, in a fixed order. The first step
        /// calls BeginInit and SuspendLayout on the grids, binding sources and containers, and the
        /// last step calls EndInit and ResumeLayout(false) in matching order, so binding and layout
        /// are not redone after each property. Both grids set AutoGenerateColumns to false, so they
        /// show only the columns added here, and each column's DataPropertyName must match a column
        /// name in the bound table. Both grids are read-only and select one full row at a time. A
        /// double-click on the group grid runs btnModify_Click, the same handler as the modify
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGroupList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvGroupList = new Obneza.Generic.SDataGridViewEx();
            this.ReserveCenterTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VRegistrationGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NewGroup = new Obneza.Generic.SButtonEx();
            this.btnModify = new Obneza.Generic.SButtonEx();
            this.btnDepsit = new Obneza.Generic.SButtonEx();
            this.btnReserveOK = new Obneza.Generic.SButtonEx();
            this.btnReserveCanel = new Obneza.Generic.SButtonEx();
            this.btnGroupPrint = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnDestineRoom = new Obneza.Generic.SButtonEx();
            this.btnEnterCharge = new Obneza.Generic.SButtonEx();
            this.btnArrangeRoom = new Obneza.Generic.SButtonEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelRight = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnre = new Obneza.Generic.SButtonEx();
            this.btnGroupContinue = new Obneza.Generic.SButtonEx();
            this.btnCheckIn = new Obneza.Generic.SButtonEx();
            this.btnPaymentSet = new Obneza.Generic.SButtonEx();
            this.btnMeeting = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnRoomReturnBatch = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnSignleWalkIn = new Obneza.Generic.SButtonEx();
            this.btnGroupMemberPrint = new Obneza.Generic.SButtonEx();
            this.btnDepsit4GroupMember = new Obneza.Generic.SButtonEx();
            this.btnClearAll = new Obneza.Generic.SButtonEx();
            this.btnEnterCharge4GroupMember = new Obneza.Generic.SButtonEx();
            this.btnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnModifyMember = new Obneza.Generic.SButtonEx();
            this.btnSpellRoom = new Obneza.Generic.SButtonEx();
            this.btnChangRoom = new Obneza.Generic.SButtonEx();
            this.btnContinue = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.btnBatchInput = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gbGroup = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.btnBill = new Obneza.Generic.SButtonEx();
            this.gbGroupMember = new System.Windows.Forms.GroupBox();
            this.dgvGuests = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GroupMemberImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHourRoom = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeparureDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsVIPGuest = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsRelets = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupMemberStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Photo = new System.Windows.Forms.DataGridViewImageColumn();
            this.GuestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GuestsBindingSource4Print = new System.Windows.Forms.BindingSource(this.components);
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumberOfRooms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReserveCenterTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupCategoryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupCategoryIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupCategoryNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationistIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationistNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationistNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.checkinDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGroupsBindingSource)).BeginInit();
            this.panelRight.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbGroup.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            this.gbGroupMember.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource4Print)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGroupList
            // 
            this.dgvGroupList.AllowUserToAddRows = false;
            this.dgvGroupList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGroupList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroupList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGroupList.AutoGenerateColumns = false;
            this.dgvGroupList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGroupList.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroupList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGroupList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGroupList.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGroupList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGroupList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RoomStatusImage,
            this.groupNameDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.NumberOfRooms,
            this.telephoneDataGridViewTextBoxColumn,
            this.ReserveCenterTypeId,
            this.groupCategoryNameDataGridViewTextBoxColumn,
            this.reserveDateDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn,
            this.credit,
            this.debit,
            this.balance,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.Id,
            this.companyNameDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.countryNameDataGridViewTextBoxColumn,
            this.comeFromDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomRateTypeIdDataGridViewTextBoxColumn,
            this.roomRateTypeNoDataGridViewTextBoxColumn,
            this.discountReasonIdDataGridViewTextBoxColumn,
            this.discountReasonNoDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.nationalityIdDataGridViewTextBoxColumn,
            this.groupCategoryIdDataGridViewTextBoxColumn,
            this.groupCategoryNoDataGridViewTextBoxColumn,
            this.contactIdDataGridViewTextBoxColumn,
            this.salesManageIdDataGridViewTextBoxColumn,
            this.salesManageNoDataGridViewTextBoxColumn,
            this.agencyIdDataGridViewTextBoxColumn,
            this.agencyNoDataGridViewTextBoxColumn,
            this.agencyNameDataGridViewTextBoxColumn,
            this.reservationistIdDataGridViewTextBoxColumn,
            this.reservationistNoDataGridViewTextBoxColumn,
            this.reservationistNameDataGridViewTextBoxColumn,
            this.receptionistIdDataGridViewTextBoxColumn,
            this.receptionistNoDataGridViewTextBoxColumn,
            this.receptionistNameDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.dataGridViewCheckBoxColumn3,
            this.isFreeBreakFastDataGridViewCheckBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.checkinDateDataGridViewTextBoxColumn,
            this.Status,
            this.groupStatusDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn});
            this.dgvGroupList.ColumnTreeView = null;
            this.dgvGroupList.DataSource = this.VRegistrationGroupsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroupList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGroupList.DisplayRowNumber = true;
            this.dgvGroupList.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGroupList.Location = new System.Drawing.Point(6, 61);
            this.dgvGroupList.MultiSelect = false;
            this.dgvGroupList.Name = "dgvGroupList";
            this.dgvGroupList.ReadOnly = true;
            this.dgvGroupList.RowTemplate.Height = 23;
            this.dgvGroupList.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvGroupList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroupList.Size = new System.Drawing.Size(892, 318);
            this.dgvGroupList.TabIndex = 1;
            this.dgvGroupList.Sorted += new System.EventHandler(this.dgvGroupList_Sorted);
            this.dgvGroupList.DoubleClick += new System.EventHandler(this.btnModify_Click);
            this.dgvGroupList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGroupList_DataError);
            this.dgvGroupList.SelectionChanged += new System.EventHandler(this.dgvGroupList_SelectionChanged);
            // 
            // ReserveCenterTypeBindingSource
            // 
            this.ReserveCenterTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_V_ReserveCenterTypeDataTable);
            // 
            // VRegistrationGroupsBindingSource
            // 
            this.VRegistrationGroupsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable);
            // 
            // NewGroup
            // 
            this.NewGroup.Cursor = System.Windows.Forms.Cursors.Default;
            this.NewGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.NewGroup.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.NewGroup.GlowColor = System.Drawing.Color.Empty;
            this.NewGroup.InnerBorderColor = System.Drawing.Color.Empty;
            this.NewGroup.LeftOrRight = true;
            this.NewGroup.Location = new System.Drawing.Point(11, 5);
            this.NewGroup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.NewGroup.Name = "NewGroup";
            this.NewGroup.OuterBorderColor = System.Drawing.Color.Empty;
            this.NewGroup.PaintImg = false;
            this.NewGroup.Selected = false;
            this.NewGroup.ShineColor = System.Drawing.Color.Empty;
            this.NewGroup.Size = new System.Drawing.Size(84, 23);
            this.NewGroup.TabIndex = 0;
            this.NewGroup.Tabno1 = "1";
            this.NewGroup.Text = "新团体(&N)";
            this.NewGroup.UseVisualStyleBackColor = false;
            this.NewGroup.Click += new System.EventHandler(this.NewGroup_Click);
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnModify.GlowColor = System.Drawing.Color.Empty;
            this.btnModify.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModify.LeftOrRight = true;
            this.btnModify.Location = new System.Drawing.Point(3, 5);
            this.btnModify.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnModify.Name = "btnModify";
            this.btnModify.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModify.PaintImg = false;
            this.btnModify.Selected = false;
            this.btnModify.ShineColor = System.Drawing.Color.Empty;
            this.btnModify.Size = new System.Drawing.Size(84, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Tabno1 = "2";
            this.btnModify.Text = "修改主单(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDepsit
            // 
            this.btnDepsit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepsit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepsit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDepsit.GlowColor = System.Drawing.Color.Empty;
            this.btnDepsit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepsit.LeftOrRight = true;
            this.btnDepsit.Location = new System.Drawing.Point(191, 5);
            this.btnDepsit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDepsit.Name = "btnDepsit";
            this.btnDepsit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepsit.PaintImg = false;
            this.btnDepsit.Selected = false;
            this.btnDepsit.ShineColor = System.Drawing.Color.Empty;
            this.btnDepsit.Size = new System.Drawing.Size(84, 23);
            this.btnDepsit.TabIndex = 2;
            this.btnDepsit.Tabno1 = "3";
            this.btnDepsit.Text = "押金(&D)";
            this.btnDepsit.UseVisualStyleBackColor = false;
            this.btnDepsit.Click += new System.EventHandler(this.btnDepsit_Click);
            // 
            // btnReserveOK
            // 
            this.btnReserveOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReserveOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReserveOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnReserveOK.GlowColor = System.Drawing.Color.Empty;
            this.btnReserveOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReserveOK.LeftOrRight = true;
            this.btnReserveOK.Location = new System.Drawing.Point(1, 28);
            this.btnReserveOK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReserveOK.Name = "btnReserveOK";
            this.btnReserveOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReserveOK.PaintImg = false;
            this.btnReserveOK.Selected = false;
            this.btnReserveOK.ShineColor = System.Drawing.Color.Empty;
            this.btnReserveOK.Size = new System.Drawing.Size(84, 23);
            this.btnReserveOK.TabIndex = 1;
            this.btnReserveOK.Tabno1 = "6";
            this.btnReserveOK.Text = "批量入住(&I)";
            this.btnReserveOK.UseVisualStyleBackColor = false;
            this.btnReserveOK.Click += new System.EventHandler(this.btnReserveOK_Click);
            // 
            // btnReserveCanel
            // 
            this.btnReserveCanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReserveCanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReserveCanel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnReserveCanel.GlowColor = System.Drawing.Color.Empty;
            this.btnReserveCanel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReserveCanel.LeftOrRight = true;
            this.btnReserveCanel.Location = new System.Drawing.Point(3, 129);
            this.btnReserveCanel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnReserveCanel.Name = "btnReserveCanel";
            this.btnReserveCanel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReserveCanel.PaintImg = false;
            this.btnReserveCanel.Selected = false;
            this.btnReserveCanel.ShineColor = System.Drawing.Color.Empty;
            this.btnReserveCanel.Size = new System.Drawing.Size(84, 23);
            this.btnReserveCanel.TabIndex = 6;
            this.btnReserveCanel.Tabno1 = "7";
            this.btnReserveCanel.Text = "取消预订(&Z)";
            this.btnReserveCanel.UseVisualStyleBackColor = false;
            this.btnReserveCanel.Click += new System.EventHandler(this.btnReserveCanel_Click);
            // 
            // btnGroupPrint
            // 
            this.btnGroupPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroupPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroupPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnGroupPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnGroupPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroupPrint.LeftOrRight = false;
            this.btnGroupPrint.Location = new System.Drawing.Point(3, 98);
            this.btnGroupPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnGroupPrint.Name = "btnGroupPrint";
            this.btnGroupPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroupPrint.PaintImg = false;
            this.btnGroupPrint.Selected = false;
            this.btnGroupPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnGroupPrint.Size = new System.Drawing.Size(84, 23);
            this.btnGroupPrint.TabIndex = 9;
            this.btnGroupPrint.Tabno1 = "4";
            this.btnGroupPrint.Text = "入住单";
            this.btnGroupPrint.UseVisualStyleBackColor = false;
            this.btnGroupPrint.Click += new System.EventHandler(this.btnGroupPrint_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(3, 222);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(84, 23);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Tabno1 = "2";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDestineRoom
            // 
            this.btnDestineRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDestineRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDestineRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDestineRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.LeftOrRight = true;
            this.btnDestineRoom.Location = new System.Drawing.Point(3, 36);
            this.btnDestineRoom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDestineRoom.Name = "btnDestineRoom";
            this.btnDestineRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.PaintImg = false;
            this.btnDestineRoom.Selected = false;
            this.btnDestineRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnDestineRoom.Size = new System.Drawing.Size(84, 23);
            this.btnDestineRoom.TabIndex = 8;
            this.btnDestineRoom.Tabno1 = "9";
            this.btnDestineRoom.Text = "修改房数";
            this.btnDestineRoom.UseVisualStyleBackColor = false;
            this.btnDestineRoom.Click += new System.EventHandler(this.btnDestineRoom_Click);
            // 
            // btnEnterCharge
            // 
            this.btnEnterCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEnterCharge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterCharge.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnEnterCharge.GlowColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.LeftOrRight = true;
            this.btnEnterCharge.Location = new System.Drawing.Point(281, 5);
            this.btnEnterCharge.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnEnterCharge.Name = "btnEnterCharge";
            this.btnEnterCharge.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.PaintImg = false;
            this.btnEnterCharge.Selected = false;
            this.btnEnterCharge.ShineColor = System.Drawing.Color.Empty;
            this.btnEnterCharge.Size = new System.Drawing.Size(84, 23);
            this.btnEnterCharge.TabIndex = 3;
            this.btnEnterCharge.Tabno1 = "4";
            this.btnEnterCharge.Text = "消费(&C)";
            this.btnEnterCharge.UseVisualStyleBackColor = false;
            this.btnEnterCharge.Click += new System.EventHandler(this.btnEnterCharge_Click);
            // 
            // btnArrangeRoom
            // 
            this.btnArrangeRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnArrangeRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnArrangeRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnArrangeRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.LeftOrRight = true;
            this.btnArrangeRoom.Location = new System.Drawing.Point(101, 5);
            this.btnArrangeRoom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnArrangeRoom.Name = "btnArrangeRoom";
            this.btnArrangeRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.PaintImg = false;
            this.btnArrangeRoom.Selected = false;
            this.btnArrangeRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.Size = new System.Drawing.Size(84, 23);
            this.btnArrangeRoom.TabIndex = 7;
            this.btnArrangeRoom.Tabno1 = "8";
            this.btnArrangeRoom.Text = "排房";
            this.btnArrangeRoom.UseVisualStyleBackColor = false;
            this.btnArrangeRoom.Click += new System.EventHandler(this.btnArrangeRoom_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "预定房.png");
            this.imageList1.Images.SetKeyName(1, "住客房.png");
            this.imageList1.Images.SetKeyName(2, "透明空的.png");
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.splitContainer1);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(916, 6);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(94, 743);
            this.panelRight.TabIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sGroupBoxEx1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.sGroupBoxEx2);
            this.splitContainer1.Panel2.Controls.Add(this.userPanelSetColor4);
            this.splitContainer1.Size = new System.Drawing.Size(94, 743);
            this.splitContainer1.SplitterDistance = 392;
            this.splitContainer1.TabIndex = 0;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor1);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(94, 392);
            this.sGroupBoxEx1.TabIndex = 4;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "团体功能";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnre);
            this.userPanelSetColor1.Controls.Add(this.btnGroupContinue);
            this.userPanelSetColor1.Controls.Add(this.btnModify);
            this.userPanelSetColor1.Controls.Add(this.btnPrint);
            this.userPanelSetColor1.Controls.Add(this.btnDestineRoom);
            this.userPanelSetColor1.Controls.Add(this.btnCheckIn);
            this.userPanelSetColor1.Controls.Add(this.btnPaymentSet);
            this.userPanelSetColor1.Controls.Add(this.btnMeeting);
            this.userPanelSetColor1.Controls.Add(this.btnReserveCanel);
            this.userPanelSetColor1.Controls.Add(this.btnGroupPrint);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 17);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(88, 372);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // btnre
            // 
            this.btnre.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnre.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnre.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnre.GlowColor = System.Drawing.Color.Empty;
            this.btnre.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnre.LeftOrRight = false;
            this.btnre.Location = new System.Drawing.Point(3, 284);
            this.btnre.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnre.Name = "btnre";
            this.btnre.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnre.PaintImg = false;
            this.btnre.Selected = false;
            this.btnre.ShineColor = System.Drawing.Color.Empty;
            this.btnre.Size = new System.Drawing.Size(84, 23);
            this.btnre.TabIndex = 17;
            this.btnre.Tabno1 = "2";
            this.btnre.Text = "刷新";
            this.btnre.UseVisualStyleBackColor = false;
            this.btnre.Click += new System.EventHandler(this.btnre_Click);
            // 
            // btnGroupContinue
            // 
            this.btnGroupContinue.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroupContinue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroupContinue.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnGroupContinue.GlowColor = System.Drawing.Color.Empty;
            this.btnGroupContinue.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroupContinue.LeftOrRight = false;
            this.btnGroupContinue.Location = new System.Drawing.Point(3, 253);
            this.btnGroupContinue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnGroupContinue.Name = "btnGroupContinue";
            this.btnGroupContinue.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroupContinue.PaintImg = false;
            this.btnGroupContinue.Selected = false;
            this.btnGroupContinue.ShineColor = System.Drawing.Color.Empty;
            this.btnGroupContinue.Size = new System.Drawing.Size(84, 23);
            this.btnGroupContinue.TabIndex = 15;
            this.btnGroupContinue.Tabno1 = "2";
            this.btnGroupContinue.Text = "团体续住";
            this.btnGroupContinue.UseVisualStyleBackColor = false;
            this.btnGroupContinue.Click += new System.EventHandler(this.btnGroupContinue_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckIn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn.LeftOrRight = false;
            this.btnCheckIn.Location = new System.Drawing.Point(3, 191);
            this.btnCheckIn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn.PaintImg = false;
            this.btnCheckIn.Selected = false;
            this.btnCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckIn.Size = new System.Drawing.Size(84, 23);
            this.btnCheckIn.TabIndex = 13;
            this.btnCheckIn.Tabno1 = "2";
            this.btnCheckIn.Text = "结账";
            this.btnCheckIn.UseVisualStyleBackColor = false;
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnPaymentSet
            // 
            this.btnPaymentSet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPaymentSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPaymentSet.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPaymentSet.GlowColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.LeftOrRight = false;
            this.btnPaymentSet.Location = new System.Drawing.Point(3, 160);
            this.btnPaymentSet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnPaymentSet.Name = "btnPaymentSet";
            this.btnPaymentSet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.PaintImg = false;
            this.btnPaymentSet.Selected = false;
            this.btnPaymentSet.ShineColor = System.Drawing.Color.Empty;
            this.btnPaymentSet.Size = new System.Drawing.Size(84, 23);
            this.btnPaymentSet.TabIndex = 12;
            this.btnPaymentSet.Tabno1 = null;
            this.btnPaymentSet.Text = "团付费设置";
            this.btnPaymentSet.UseVisualStyleBackColor = false;
            this.btnPaymentSet.Click += new System.EventHandler(this.btnPaymentSet_Click);
            // 
            // btnMeeting
            // 
            this.btnMeeting.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMeeting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMeeting.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnMeeting.GlowColor = System.Drawing.Color.Empty;
            this.btnMeeting.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMeeting.LeftOrRight = false;
            this.btnMeeting.Location = new System.Drawing.Point(3, 67);
            this.btnMeeting.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnMeeting.Name = "btnMeeting";
            this.btnMeeting.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMeeting.PaintImg = false;
            this.btnMeeting.Selected = false;
            this.btnMeeting.ShineColor = System.Drawing.Color.Empty;
            this.btnMeeting.Size = new System.Drawing.Size(84, 23);
            this.btnMeeting.TabIndex = 14;
            this.btnMeeting.Tabno1 = "2";
            this.btnMeeting.Text = "会议室";
            this.btnMeeting.UseVisualStyleBackColor = false;
            this.btnMeeting.Click += new System.EventHandler(this.btnMeeting_Click);
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor2);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(0, 3);
            this.sGroupBoxEx2.Margin = new System.Windows.Forms.Padding(0);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(94, 344);
            this.sGroupBoxEx2.TabIndex = 6;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "成员功能";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnRoomReturnBatch);
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Controls.Add(this.btnSignleWalkIn);
            this.userPanelSetColor2.Controls.Add(this.btnReserveOK);
            this.userPanelSetColor2.Controls.Add(this.btnGroupMemberPrint);
            this.userPanelSetColor2.Controls.Add(this.btnDepsit4GroupMember);
            this.userPanelSetColor2.Controls.Add(this.btnClearAll);
            this.userPanelSetColor2.Controls.Add(this.btnEnterCharge4GroupMember);
            this.userPanelSetColor2.Controls.Add(this.btnSelectAll);
            this.userPanelSetColor2.Controls.Add(this.btnModifyMember);
            this.userPanelSetColor2.Controls.Add(this.btnSpellRoom);
            this.userPanelSetColor2.Controls.Add(this.btnChangRoom);
            this.userPanelSetColor2.Controls.Add(this.btnContinue);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(3, 17);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(88, 324);
            this.userPanelSetColor2.TabIndex = 0;
            this.userPanelSetColor2.Paint += new System.Windows.Forms.PaintEventHandler(this.userPanelSetColor2_Paint);
            // 
            // btnRoomReturnBatch
            // 
            this.btnRoomReturnBatch.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRoomReturnBatch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRoomReturnBatch.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnRoomReturnBatch.GlowColor = System.Drawing.Color.Empty;
            this.btnRoomReturnBatch.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRoomReturnBatch.LeftOrRight = false;
            this.btnRoomReturnBatch.Location = new System.Drawing.Point(1, 54);
            this.btnRoomReturnBatch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnRoomReturnBatch.Name = "btnRoomReturnBatch";
            this.btnRoomReturnBatch.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRoomReturnBatch.PaintImg = false;
            this.btnRoomReturnBatch.Selected = false;
            this.btnRoomReturnBatch.ShineColor = System.Drawing.Color.Empty;
            this.btnRoomReturnBatch.Size = new System.Drawing.Size(84, 23);
            this.btnRoomReturnBatch.TabIndex = 18;
            this.btnRoomReturnBatch.Tabno1 = "2";
            this.btnRoomReturnBatch.Text = "批量退房";
            this.btnRoomReturnBatch.UseVisualStyleBackColor = false;
            this.btnRoomReturnBatch.Click += new System.EventHandler(this.btnRoomReturnBatch_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(1, 295);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(84, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSignleWalkIn
            // 
            this.btnSignleWalkIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSignleWalkIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSignleWalkIn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSignleWalkIn.GlowColor = System.Drawing.Color.Empty;
            this.btnSignleWalkIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSignleWalkIn.LeftOrRight = true;
            this.btnSignleWalkIn.Location = new System.Drawing.Point(1, 4);
            this.btnSignleWalkIn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSignleWalkIn.Name = "btnSignleWalkIn";
            this.btnSignleWalkIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSignleWalkIn.PaintImg = false;
            this.btnSignleWalkIn.Selected = false;
            this.btnSignleWalkIn.ShineColor = System.Drawing.Color.Empty;
            this.btnSignleWalkIn.Size = new System.Drawing.Size(84, 23);
            this.btnSignleWalkIn.TabIndex = 0;
            this.btnSignleWalkIn.Tabno1 = "6";
            this.btnSignleWalkIn.Text = "登记入住";
            this.btnSignleWalkIn.UseVisualStyleBackColor = false;
            this.btnSignleWalkIn.Click += new System.EventHandler(this.btnSignleWalkIn_Click);
            // 
            // btnGroupMemberPrint
            // 
            this.btnGroupMemberPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGroupMemberPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGroupMemberPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnGroupMemberPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnGroupMemberPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGroupMemberPrint.LeftOrRight = true;
            this.btnGroupMemberPrint.Location = new System.Drawing.Point(1, 271);
            this.btnGroupMemberPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnGroupMemberPrint.Name = "btnGroupMemberPrint";
            this.btnGroupMemberPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGroupMemberPrint.PaintImg = false;
            this.btnGroupMemberPrint.Selected = false;
            this.btnGroupMemberPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnGroupMemberPrint.Size = new System.Drawing.Size(84, 23);
            this.btnGroupMemberPrint.TabIndex = 10;
            this.btnGroupMemberPrint.Tabno1 = "6";
            this.btnGroupMemberPrint.Text = "成员打印";
            this.btnGroupMemberPrint.UseVisualStyleBackColor = false;
            this.btnGroupMemberPrint.Click += new System.EventHandler(this.sButtonEx1_Click_1);
            // 
            // btnDepsit4GroupMember
            // 
            this.btnDepsit4GroupMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepsit4GroupMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepsit4GroupMember.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDepsit4GroupMember.GlowColor = System.Drawing.Color.Empty;
            this.btnDepsit4GroupMember.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepsit4GroupMember.LeftOrRight = true;
            this.btnDepsit4GroupMember.Location = new System.Drawing.Point(1, 79);
            this.btnDepsit4GroupMember.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDepsit4GroupMember.Name = "btnDepsit4GroupMember";
            this.btnDepsit4GroupMember.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepsit4GroupMember.PaintImg = false;
            this.btnDepsit4GroupMember.Selected = false;
            this.btnDepsit4GroupMember.ShineColor = System.Drawing.Color.Empty;
            this.btnDepsit4GroupMember.Size = new System.Drawing.Size(84, 23);
            this.btnDepsit4GroupMember.TabIndex = 2;
            this.btnDepsit4GroupMember.Tabno1 = "6";
            this.btnDepsit4GroupMember.Text = "成员押金";
            this.btnDepsit4GroupMember.UseVisualStyleBackColor = false;
            this.btnDepsit4GroupMember.Click += new System.EventHandler(this.btnDepsit4GroupMember_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearAll.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnClearAll.GlowColor = System.Drawing.Color.Empty;
            this.btnClearAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnClearAll.LeftOrRight = false;
            this.btnClearAll.Location = new System.Drawing.Point(1, 247);
            this.btnClearAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnClearAll.PaintImg = false;
            this.btnClearAll.Selected = false;
            this.btnClearAll.ShineColor = System.Drawing.Color.Empty;
            this.btnClearAll.Size = new System.Drawing.Size(84, 23);
            this.btnClearAll.TabIndex = 9;
            this.btnClearAll.Tabno1 = null;
            this.btnClearAll.Text = "全清";
            this.btnClearAll.UseVisualStyleBackColor = false;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnEnterCharge4GroupMember
            // 
            this.btnEnterCharge4GroupMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnEnterCharge4GroupMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterCharge4GroupMember.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnEnterCharge4GroupMember.GlowColor = System.Drawing.Color.Empty;
            this.btnEnterCharge4GroupMember.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge4GroupMember.LeftOrRight = true;
            this.btnEnterCharge4GroupMember.Location = new System.Drawing.Point(1, 103);
            this.btnEnterCharge4GroupMember.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnEnterCharge4GroupMember.Name = "btnEnterCharge4GroupMember";
            this.btnEnterCharge4GroupMember.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnEnterCharge4GroupMember.PaintImg = false;
            this.btnEnterCharge4GroupMember.Selected = false;
            this.btnEnterCharge4GroupMember.ShineColor = System.Drawing.Color.Empty;
            this.btnEnterCharge4GroupMember.Size = new System.Drawing.Size(84, 23);
            this.btnEnterCharge4GroupMember.TabIndex = 3;
            this.btnEnterCharge4GroupMember.Tabno1 = "6";
            this.btnEnterCharge4GroupMember.Text = "成员消费";
            this.btnEnterCharge4GroupMember.UseVisualStyleBackColor = false;
            this.btnEnterCharge4GroupMember.Click += new System.EventHandler(this.btnEnterCharge4GroupMember_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.LeftOrRight = false;
            this.btnSelectAll.Location = new System.Drawing.Point(1, 223);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.PaintImg = false;
            this.btnSelectAll.Selected = false;
            this.btnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnSelectAll.Size = new System.Drawing.Size(84, 23);
            this.btnSelectAll.TabIndex = 8;
            this.btnSelectAll.Tabno1 = null;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnModifyMember
            // 
            this.btnModifyMember.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyMember.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnModifyMember.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyMember.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyMember.LeftOrRight = true;
            this.btnModifyMember.Location = new System.Drawing.Point(1, 127);
            this.btnModifyMember.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnModifyMember.Name = "btnModifyMember";
            this.btnModifyMember.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyMember.PaintImg = false;
            this.btnModifyMember.Selected = false;
            this.btnModifyMember.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyMember.Size = new System.Drawing.Size(84, 23);
            this.btnModifyMember.TabIndex = 4;
            this.btnModifyMember.Tabno1 = "6";
            this.btnModifyMember.Text = "修改成员";
            this.btnModifyMember.UseVisualStyleBackColor = false;
            this.btnModifyMember.Click += new System.EventHandler(this.btnModifyMember_Click);
            // 
            // btnSpellRoom
            // 
            this.btnSpellRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSpellRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSpellRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnSpellRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.LeftOrRight = true;
            this.btnSpellRoom.Location = new System.Drawing.Point(1, 199);
            this.btnSpellRoom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSpellRoom.Name = "btnSpellRoom";
            this.btnSpellRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.PaintImg = false;
            this.btnSpellRoom.Selected = false;
            this.btnSpellRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnSpellRoom.Size = new System.Drawing.Size(84, 23);
            this.btnSpellRoom.TabIndex = 7;
            this.btnSpellRoom.Tabno1 = "6";
            this.btnSpellRoom.Text = "拼房";
            this.btnSpellRoom.UseVisualStyleBackColor = false;
            this.btnSpellRoom.Click += new System.EventHandler(this.btnSpellRoom_Click);
            // 
            // btnChangRoom
            // 
            this.btnChangRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnChangRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChangRoom.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnChangRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnChangRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnChangRoom.LeftOrRight = true;
            this.btnChangRoom.Location = new System.Drawing.Point(1, 151);
            this.btnChangRoom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnChangRoom.Name = "btnChangRoom";
            this.btnChangRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnChangRoom.PaintImg = false;
            this.btnChangRoom.Selected = false;
            this.btnChangRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnChangRoom.Size = new System.Drawing.Size(84, 23);
            this.btnChangRoom.TabIndex = 5;
            this.btnChangRoom.Tabno1 = "6";
            this.btnChangRoom.Text = "换房(&F)";
            this.btnChangRoom.UseVisualStyleBackColor = false;
            this.btnChangRoom.Click += new System.EventHandler(this.btnChangRoom_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnContinue.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnContinue.GlowColor = System.Drawing.Color.Empty;
            this.btnContinue.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnContinue.LeftOrRight = true;
            this.btnContinue.Location = new System.Drawing.Point(1, 175);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnContinue.PaintImg = false;
            this.btnContinue.Selected = false;
            this.btnContinue.ShineColor = System.Drawing.Color.Empty;
            this.btnContinue.Size = new System.Drawing.Size(84, 23);
            this.btnContinue.TabIndex = 6;
            this.btnContinue.Tabno1 = "6";
            this.btnContinue.Text = "续住(&G)";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.BackColor = System.Drawing.Color.CornflowerBlue;
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(94, 3);
            this.userPanelSetColor4.TabIndex = 5;
            // 
            // btnBatchInput
            // 
            this.btnBatchInput.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBatchInput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBatchInput.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBatchInput.GlowColor = System.Drawing.Color.Empty;
            this.btnBatchInput.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBatchInput.LeftOrRight = false;
            this.btnBatchInput.Location = new System.Drawing.Point(461, 5);
            this.btnBatchInput.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnBatchInput.Name = "btnBatchInput";
            this.btnBatchInput.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBatchInput.PaintImg = false;
            this.btnBatchInput.Selected = false;
            this.btnBatchInput.ShineColor = System.Drawing.Color.Empty;
            this.btnBatchInput.Size = new System.Drawing.Size(84, 23);
            this.btnBatchInput.TabIndex = 19;
            this.btnBatchInput.Tabno1 = "2";
            this.btnBatchInput.Text = "批量录入";
            this.btnBatchInput.UseVisualStyleBackColor = false;
            this.btnBatchInput.Click += new System.EventHandler(this.btnBatchInput_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.splitContainer2);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor3.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(910, 743);
            this.userPanelSetColor3.TabIndex = 13;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.gbGroup);
            this.splitContainer2.Panel1.Margin = new System.Windows.Forms.Padding(6);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.gbGroupMember);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(3);
            this.splitContainer2.Size = new System.Drawing.Size(910, 743);
            this.splitContainer2.SplitterDistance = 405;
            this.splitContainer2.TabIndex = 2;
            // 
            // gbGroup
            // 
            this.gbGroup.Controls.Add(this.userPanelSetColor5);
            this.gbGroup.Controls.Add(this.dgvGroupList);
            this.gbGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGroup.Location = new System.Drawing.Point(3, 0);
            this.gbGroup.Margin = new System.Windows.Forms.Padding(6);
            this.gbGroup.Name = "gbGroup";
            this.gbGroup.Padding = new System.Windows.Forms.Padding(6);
            this.gbGroup.Size = new System.Drawing.Size(904, 405);
            this.gbGroup.TabIndex = 2;
            this.gbGroup.TabStop = false;
            this.gbGroup.Text = "团体";
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.btnBill);
            this.userPanelSetColor5.Controls.Add(this.btnBatchInput);
            this.userPanelSetColor5.Controls.Add(this.NewGroup);
            this.userPanelSetColor5.Controls.Add(this.btnArrangeRoom);
            this.userPanelSetColor5.Controls.Add(this.btnDepsit);
            this.userPanelSetColor5.Controls.Add(this.btnEnterCharge);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(6, 20);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(892, 35);
            this.userPanelSetColor5.TabIndex = 3;
            // 
            // btnBill
            // 
            this.btnBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBill.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBill.GlowColor = System.Drawing.Color.Empty;
            this.btnBill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBill.LeftOrRight = true;
            this.btnBill.Location = new System.Drawing.Point(371, 5);
            this.btnBill.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnBill.Name = "btnBill";
            this.btnBill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBill.PaintImg = false;
            this.btnBill.Selected = false;
            this.btnBill.ShineColor = System.Drawing.Color.Empty;
            this.btnBill.Size = new System.Drawing.Size(84, 23);
            this.btnBill.TabIndex = 20;
            this.btnBill.Tabno1 = "4";
            this.btnBill.Text = "宾客账务";
            this.btnBill.UseVisualStyleBackColor = false;
            this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
            // 
            // gbGroupMember
            // 
            this.gbGroupMember.Controls.Add(this.dgvGuests);
            this.gbGroupMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGroupMember.Location = new System.Drawing.Point(3, 3);
            this.gbGroupMember.Name = "gbGroupMember";
            this.gbGroupMember.Padding = new System.Windows.Forms.Padding(6);
            this.gbGroupMember.Size = new System.Drawing.Size(904, 328);
            this.gbGroupMember.TabIndex = 3;
            this.gbGroupMember.TabStop = false;
            this.gbGroupMember.Text = "团体成员";
            // 
            // dgvGuests
            // 
            this.dgvGuests.AllowUserToAddRows = false;
            this.dgvGuests.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuests.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGuests.AutoGenerateColumns = false;
            this.dgvGuests.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuests.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuests.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuests.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuests.ColumnDeep = 1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuests.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGuests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.GroupMemberImage,
            this.roomNo,
            this.dataGridViewTextBoxColumn2,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.GroupName,
            this.dataGridViewCheckBoxColumn4,
            this.aCanoDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.isHourRoom,
            this.roomRateDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn3,
            this.DeparureDate,
            this.IsVIPGuest,
            this.dataGridViewCheckBoxColumn1,
            this.isHostDataGridViewCheckBoxColumn,
            this.dataGridViewCheckBoxColumn2,
            this.IsRelets,
            this.clubCardNoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.mobileDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn7,
            this.iDNoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn8,
            this.guestIdDataGridViewTextBoxColumn,
            this.iDTypeIdDataGridViewTextBoxColumn,
            this.customerRankIdDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn9,
            this.ethnicIdDataGridViewTextBoxColumn,
            this.birthDateDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.idDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.zipDataGridViewTextBoxColumn,
            this.favouritesDataGridViewTextBoxColumn,
            this.tabooDataGridViewTextBoxColumn,
            this.occupationDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn13,
            this.salesManageDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.visaTypeIdDataGridViewTextBoxColumn,
            this.visaExpiryDateDataGridViewTextBoxColumn,
            this.guestCategoryIdDataGridViewTextBoxColumn,
            this.guestCateGoryNameDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.isPrimaryFormDataGridViewCheckBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.GroupMemberStatus,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomTypeNoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.spellDataGridViewTextBoxColumn,
            this.Photo});
            this.dgvGuests.ColumnTreeView = null;
            this.dgvGuests.DataSource = this.GuestsBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuests.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGuests.DisplayRowNumber = true;
            this.dgvGuests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGuests.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuests.Location = new System.Drawing.Point(6, 20);
            this.dgvGuests.MultiSelect = false;
            this.dgvGuests.Name = "dgvGuests";
            this.dgvGuests.ReadOnly = true;
            this.dgvGuests.RowTemplate.Height = 23;
            this.dgvGuests.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvGuests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuests.Size = new System.Drawing.Size(892, 302);
            this.dgvGuests.TabIndex = 1;
            this.dgvGuests.Sorted += new System.EventHandler(this.dgvGuests_Sorted);
            this.dgvGuests.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGuests_MouseDoubleClick);
            this.dgvGuests.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGuests_CellPainting);
            this.dgvGuests.Click += new System.EventHandler(this.dgvGuests_Click);
            this.dgvGuests.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGuests_CellContentClick);
            // 
            // isCheck
            // 
            this.isCheck.Frozen = true;
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Width = 50;
            // 
            // GroupMemberImage
            // 
            this.GroupMemberImage.Frozen = true;
            this.GroupMemberImage.HeaderText = "";
            this.GroupMemberImage.Name = "GroupMemberImage";
            this.GroupMemberImage.ReadOnly = true;
            this.GroupMemberImage.Width = 38;
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.Frozen = true;
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            this.roomNo.ReadOnly = true;
            this.roomNo.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "GuestName";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeName";
            this.dataGridViewTextBoxColumn1.HeaderText = "房价类";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // GroupName
            // 
            this.GroupName.DataPropertyName = "GroupName";
            this.GroupName.HeaderText = "团名";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
            this.GroupName.Width = 120;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "IsVIPGuest";
            this.dataGridViewCheckBoxColumn4.HeaderText = "IsVIPGuest";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "账号";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sexDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Width = 40;
            // 
            // isHourRoom
            // 
            this.isHourRoom.DataPropertyName = "IsHourRoom";
            this.isHourRoom.HeaderText = "钟点房";
            this.isHourRoom.Name = "isHourRoom";
            this.isHourRoom.ReadOnly = true;
            this.isHourRoom.Visible = false;
            this.isHourRoom.Width = 40;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "抵店时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 110;
            // 
            // DeparureDate
            // 
            this.DeparureDate.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DeparureDate.DefaultCellStyle = dataGridViewCellStyle10;
            this.DeparureDate.HeaderText = "预离时间";
            this.DeparureDate.Name = "DeparureDate";
            this.DeparureDate.ReadOnly = true;
            this.DeparureDate.Width = 110;
            // 
            // IsVIPGuest
            // 
            this.IsVIPGuest.DataPropertyName = "IsVIPGuest";
            this.IsVIPGuest.HeaderText = "VIP";
            this.IsVIPGuest.Name = "IsVIPGuest";
            this.IsVIPGuest.ReadOnly = true;
            this.IsVIPGuest.Width = 40;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "IsConfidential";
            this.dataGridViewCheckBoxColumn1.HeaderText = "保密";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "主客";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Width = 40;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "IsFreeBreakFast";
            this.dataGridViewCheckBoxColumn2.HeaderText = "早餐";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 40;
            // 
            // IsRelets
            // 
            this.IsRelets.DataPropertyName = "IsRelets";
            this.IsRelets.HeaderText = "续住";
            this.IsRelets.Name = "IsRelets";
            this.IsRelets.ReadOnly = true;
            this.IsRelets.Width = 40;
            // 
            // clubCardNoDataGridViewTextBoxColumn
            // 
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "卡号";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CompanyName";
            this.dataGridViewTextBoxColumn5.HeaderText = "客户";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 120;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ReserveNo";
            this.dataGridViewTextBoxColumn6.HeaderText = "预订单号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn
            // 
            this.customerRankNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.HeaderText = "客户级别";
            this.customerRankNameDataGridViewTextBoxColumn.Name = "customerRankNameDataGridViewTextBoxColumn";
            this.customerRankNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // mobileDataGridViewTextBoxColumn
            // 
            this.mobileDataGridViewTextBoxColumn.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn.HeaderText = "手机";
            this.mobileDataGridViewTextBoxColumn.Name = "mobileDataGridViewTextBoxColumn";
            this.mobileDataGridViewTextBoxColumn.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Telephone";
            this.dataGridViewTextBoxColumn7.HeaderText = "电话";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // iDNoDataGridViewTextBoxColumn
            // 
            this.iDNoDataGridViewTextBoxColumn.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn.HeaderText = "证件号";
            this.iDNoDataGridViewTextBoxColumn.Name = "iDNoDataGridViewTextBoxColumn";
            this.iDNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn.Width = 120;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "No";
            this.dataGridViewTextBoxColumn8.HeaderText = "单据号";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn
            // 
            this.iDTypeIdDataGridViewTextBoxColumn.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn.Name = "iDTypeIdDataGridViewTextBoxColumn";
            this.iDTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn
            // 
            this.customerRankIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn.Name = "customerRankIdDataGridViewTextBoxColumn";
            this.customerRankIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "CompanyId";
            this.dataGridViewTextBoxColumn9.HeaderText = "CompanyId";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // ethnicIdDataGridViewTextBoxColumn
            // 
            this.ethnicIdDataGridViewTextBoxColumn.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn.Name = "ethnicIdDataGridViewTextBoxColumn";
            this.ethnicIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // birthDateDataGridViewTextBoxColumn
            // 
            this.birthDateDataGridViewTextBoxColumn.DataPropertyName = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn.HeaderText = "BirthDate";
            this.birthDateDataGridViewTextBoxColumn.Name = "birthDateDataGridViewTextBoxColumn";
            this.birthDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Address";
            this.dataGridViewTextBoxColumn10.HeaderText = "Address";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "NationalityId";
            this.dataGridViewTextBoxColumn11.HeaderText = "NationalityId";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "CountryName";
            this.dataGridViewTextBoxColumn12.HeaderText = "CountryName";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "Email";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ReadOnly = true;
            this.emailDataGridViewTextBoxColumn.Visible = false;
            // 
            // zipDataGridViewTextBoxColumn
            // 
            this.zipDataGridViewTextBoxColumn.DataPropertyName = "Zip";
            this.zipDataGridViewTextBoxColumn.HeaderText = "Zip";
            this.zipDataGridViewTextBoxColumn.Name = "zipDataGridViewTextBoxColumn";
            this.zipDataGridViewTextBoxColumn.ReadOnly = true;
            this.zipDataGridViewTextBoxColumn.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn
            // 
            this.favouritesDataGridViewTextBoxColumn.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.HeaderText = "Favourites";
            this.favouritesDataGridViewTextBoxColumn.Name = "favouritesDataGridViewTextBoxColumn";
            this.favouritesDataGridViewTextBoxColumn.ReadOnly = true;
            this.favouritesDataGridViewTextBoxColumn.Visible = false;
            // 
            // tabooDataGridViewTextBoxColumn
            // 
            this.tabooDataGridViewTextBoxColumn.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn.Name = "tabooDataGridViewTextBoxColumn";
            this.tabooDataGridViewTextBoxColumn.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn.Visible = false;
            // 
            // occupationDataGridViewTextBoxColumn
            // 
            this.occupationDataGridViewTextBoxColumn.DataPropertyName = "Occupation";
            this.occupationDataGridViewTextBoxColumn.HeaderText = "Occupation";
            this.occupationDataGridViewTextBoxColumn.Name = "occupationDataGridViewTextBoxColumn";
            this.occupationDataGridViewTextBoxColumn.ReadOnly = true;
            this.occupationDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "SalesManageId";
            this.dataGridViewTextBoxColumn13.HeaderText = "SalesManageId";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // salesManageDataGridViewTextBoxColumn
            // 
            this.salesManageDataGridViewTextBoxColumn.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.HeaderText = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn.Name = "salesManageDataGridViewTextBoxColumn";
            this.salesManageDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "RoomRateTypeId";
            this.dataGridViewTextBoxColumn14.HeaderText = "RoomRateTypeId";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "NumberOfAdults";
            this.dataGridViewTextBoxColumn15.HeaderText = "NumberOfAdults";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "NumberOfChildren";
            this.dataGridViewTextBoxColumn16.HeaderText = "NumberOfChildren";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "ComeFrom";
            this.dataGridViewTextBoxColumn17.HeaderText = "ComeFrom";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // visaTypeIdDataGridViewTextBoxColumn
            // 
            this.visaTypeIdDataGridViewTextBoxColumn.DataPropertyName = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn.HeaderText = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn.Name = "visaTypeIdDataGridViewTextBoxColumn";
            this.visaTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.visaTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // visaExpiryDateDataGridViewTextBoxColumn
            // 
            this.visaExpiryDateDataGridViewTextBoxColumn.DataPropertyName = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn.HeaderText = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn.Name = "visaExpiryDateDataGridViewTextBoxColumn";
            this.visaExpiryDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.visaExpiryDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestCategoryIdDataGridViewTextBoxColumn
            // 
            this.guestCategoryIdDataGridViewTextBoxColumn.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.Name = "guestCategoryIdDataGridViewTextBoxColumn";
            this.guestCategoryIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestCateGoryNameDataGridViewTextBoxColumn
            // 
            this.guestCateGoryNameDataGridViewTextBoxColumn.DataPropertyName = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn.HeaderText = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn.Name = "guestCateGoryNameDataGridViewTextBoxColumn";
            this.guestCateGoryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCateGoryNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "ReceptionistId";
            this.dataGridViewTextBoxColumn18.HeaderText = "ReceptionistId";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Visible = false;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "ReceptionistName";
            this.dataGridViewTextBoxColumn19.HeaderText = "ReceptionistName";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "FolioId";
            this.dataGridViewTextBoxColumn20.HeaderText = "FolioId";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.Name = "isPrimaryFormDataGridViewCheckBoxColumn";
            this.isPrimaryFormDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "SalesManageNo";
            this.dataGridViewTextBoxColumn21.HeaderText = "SalesManageNo";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Visible = false;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "AgencyId";
            this.dataGridViewTextBoxColumn22.HeaderText = "AgencyId";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Visible = false;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "AgencyNo";
            this.dataGridViewTextBoxColumn23.HeaderText = "AgencyNo";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "AgencyName";
            this.dataGridViewTextBoxColumn24.HeaderText = "AgencyName";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // GroupMemberStatus
            // 
            this.GroupMemberStatus.DataPropertyName = "Status";
            this.GroupMemberStatus.HeaderText = "Status";
            this.GroupMemberStatus.Name = "GroupMemberStatus";
            this.GroupMemberStatus.ReadOnly = true;
            this.GroupMemberStatus.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn
            // 
            this.roomTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.Name = "roomTypeIdDataGridViewTextBoxColumn";
            this.roomTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn
            // 
            this.roomTypeNoDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.Name = "roomTypeNoDataGridViewTextBoxColumn";
            this.roomTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "DiscountReasonId";
            this.dataGridViewTextBoxColumn26.HeaderText = "DiscountReasonId";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Visible = false;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "DiscountReasonNo";
            this.dataGridViewTextBoxColumn27.HeaderText = "DiscountReasonNo";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Visible = false;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "RoomRateDiscountReason";
            this.dataGridViewTextBoxColumn28.HeaderText = "RoomRateDiscountReason";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // Photo
            // 
            this.Photo.DataPropertyName = "Photo";
            this.Photo.HeaderText = "Photo";
            this.Photo.Name = "Photo";
            this.Photo.ReadOnly = true;
            this.Photo.Visible = false;
            // 
            // GuestsBindingSource
            // 
            this.GuestsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // GuestsBindingSource4Print
            // 
            this.GuestsBindingSource4Print.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.Frozen = true;
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.Frozen = true;
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "团体名";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.Frozen = true;
            this.noDataGridViewTextBoxColumn.HeaderText = "团代号";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Width = 70;
            // 
            // reserveNoDataGridViewTextBoxColumn
            // 
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.Frozen = true;
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "预订单号";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // NumberOfRooms
            // 
            this.NumberOfRooms.DataPropertyName = "NumberOfRooms";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NumberOfRooms.DefaultCellStyle = dataGridViewCellStyle11;
            this.NumberOfRooms.Frozen = true;
            this.NumberOfRooms.HeaderText = "房数";
            this.NumberOfRooms.Name = "NumberOfRooms";
            this.NumberOfRooms.ReadOnly = true;
            this.NumberOfRooms.Width = 60;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.Frozen = true;
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ReserveCenterTypeId
            // 
            this.ReserveCenterTypeId.DataPropertyName = "ReserveCenterTypeId";
            this.ReserveCenterTypeId.DataSource = this.ReserveCenterTypeBindingSource;
            this.ReserveCenterTypeId.DisplayMember = "CenterTypeName";
            this.ReserveCenterTypeId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ReserveCenterTypeId.Frozen = true;
            this.ReserveCenterTypeId.HeaderText = "客源渠道";
            this.ReserveCenterTypeId.Name = "ReserveCenterTypeId";
            this.ReserveCenterTypeId.ReadOnly = true;
            this.ReserveCenterTypeId.ValueMember = "Id";
            // 
            // groupCategoryNameDataGridViewTextBoxColumn
            // 
            this.groupCategoryNameDataGridViewTextBoxColumn.DataPropertyName = "GroupCategoryName";
            this.groupCategoryNameDataGridViewTextBoxColumn.HeaderText = "团体类别";
            this.groupCategoryNameDataGridViewTextBoxColumn.Name = "groupCategoryNameDataGridViewTextBoxColumn";
            this.groupCategoryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupCategoryNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // reserveDateDataGridViewTextBoxColumn
            // 
            this.reserveDateDataGridViewTextBoxColumn.DataPropertyName = "ReserveDate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.reserveDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.reserveDateDataGridViewTextBoxColumn.HeaderText = "预订日期";
            this.reserveDateDataGridViewTextBoxColumn.Name = "reserveDateDataGridViewTextBoxColumn";
            this.reserveDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "预抵时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomRateDiscountReasonDataGridViewTextBoxColumn
            // 
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.DataPropertyName = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.HeaderText = "折扣原因";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.Name = "roomRateDiscountReasonDataGridViewTextBoxColumn";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDiscountReasonDataGridViewTextBoxColumn.Width = 80;
            // 
            // credit
            // 
            this.credit.DataPropertyName = "credit";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.credit.DefaultCellStyle = dataGridViewCellStyle15;
            this.credit.HeaderText = "押金";
            this.credit.Name = "credit";
            this.credit.ReadOnly = true;
            this.credit.Width = 70;
            // 
            // debit
            // 
            this.debit.DataPropertyName = "debit";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debit.DefaultCellStyle = dataGridViewCellStyle16;
            this.debit.HeaderText = "消费";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            this.debit.Width = 70;
            // 
            // balance
            // 
            this.balance.DataPropertyName = "balance";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.balance.DefaultCellStyle = dataGridViewCellStyle17;
            this.balance.HeaderText = "余额";
            this.balance.Name = "balance";
            this.balance.ReadOnly = true;
            this.balance.Width = 70;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfAdultsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "成人";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn.Width = 60;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfChildrenDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle19;
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "儿童";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn.Width = 60;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // countryNameDataGridViewTextBoxColumn
            // 
            this.countryNameDataGridViewTextBoxColumn.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn.HeaderText = "国家地区";
            this.countryNameDataGridViewTextBoxColumn.Name = "countryNameDataGridViewTextBoxColumn";
            this.countryNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.countryNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // comeFromDataGridViewTextBoxColumn
            // 
            this.comeFromDataGridViewTextBoxColumn.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.HeaderText = "来自";
            this.comeFromDataGridViewTextBoxColumn.Name = "comeFromDataGridViewTextBoxColumn";
            this.comeFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn.Width = 80;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "联系人";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeNoDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNoDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeNo";
            this.roomRateTypeNoDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeNo";
            this.roomRateTypeNoDataGridViewTextBoxColumn.Name = "roomRateTypeNoDataGridViewTextBoxColumn";
            this.roomRateTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountReasonIdDataGridViewTextBoxColumn
            // 
            this.discountReasonIdDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.Name = "discountReasonIdDataGridViewTextBoxColumn";
            this.discountReasonIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountReasonNoDataGridViewTextBoxColumn
            // 
            this.discountReasonNoDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn.HeaderText = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn.Name = "discountReasonNoDataGridViewTextBoxColumn";
            this.discountReasonNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // nationalityIdDataGridViewTextBoxColumn
            // 
            this.nationalityIdDataGridViewTextBoxColumn.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn.Name = "nationalityIdDataGridViewTextBoxColumn";
            this.nationalityIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupCategoryIdDataGridViewTextBoxColumn
            // 
            this.groupCategoryIdDataGridViewTextBoxColumn.DataPropertyName = "GroupCategoryId";
            this.groupCategoryIdDataGridViewTextBoxColumn.HeaderText = "GroupCategoryId";
            this.groupCategoryIdDataGridViewTextBoxColumn.Name = "groupCategoryIdDataGridViewTextBoxColumn";
            this.groupCategoryIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupCategoryIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupCategoryNoDataGridViewTextBoxColumn
            // 
            this.groupCategoryNoDataGridViewTextBoxColumn.DataPropertyName = "GroupCategoryNo";
            this.groupCategoryNoDataGridViewTextBoxColumn.HeaderText = "GroupCategoryNo";
            this.groupCategoryNoDataGridViewTextBoxColumn.Name = "groupCategoryNoDataGridViewTextBoxColumn";
            this.groupCategoryNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupCategoryNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // contactIdDataGridViewTextBoxColumn
            // 
            this.contactIdDataGridViewTextBoxColumn.DataPropertyName = "ContactId";
            this.contactIdDataGridViewTextBoxColumn.HeaderText = "ContactId";
            this.contactIdDataGridViewTextBoxColumn.Name = "contactIdDataGridViewTextBoxColumn";
            this.contactIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.contactIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn
            // 
            this.salesManageIdDataGridViewTextBoxColumn.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.Name = "salesManageIdDataGridViewTextBoxColumn";
            this.salesManageIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn
            // 
            this.salesManageNoDataGridViewTextBoxColumn.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn.Name = "salesManageNoDataGridViewTextBoxColumn";
            this.salesManageNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyIdDataGridViewTextBoxColumn
            // 
            this.agencyIdDataGridViewTextBoxColumn.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.Name = "agencyIdDataGridViewTextBoxColumn";
            this.agencyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyNoDataGridViewTextBoxColumn
            // 
            this.agencyNoDataGridViewTextBoxColumn.DataPropertyName = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn.HeaderText = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn.Name = "agencyNoDataGridViewTextBoxColumn";
            this.agencyNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // agencyNameDataGridViewTextBoxColumn
            // 
            this.agencyNameDataGridViewTextBoxColumn.DataPropertyName = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn.HeaderText = "销售代理";
            this.agencyNameDataGridViewTextBoxColumn.Name = "agencyNameDataGridViewTextBoxColumn";
            this.agencyNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // reservationistIdDataGridViewTextBoxColumn
            // 
            this.reservationistIdDataGridViewTextBoxColumn.DataPropertyName = "ReservationistId";
            this.reservationistIdDataGridViewTextBoxColumn.HeaderText = "ReservationistId";
            this.reservationistIdDataGridViewTextBoxColumn.Name = "reservationistIdDataGridViewTextBoxColumn";
            this.reservationistIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.reservationistIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // reservationistNoDataGridViewTextBoxColumn
            // 
            this.reservationistNoDataGridViewTextBoxColumn.DataPropertyName = "ReservationistNo";
            this.reservationistNoDataGridViewTextBoxColumn.HeaderText = "ReservationistNo";
            this.reservationistNoDataGridViewTextBoxColumn.Name = "reservationistNoDataGridViewTextBoxColumn";
            this.reservationistNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reservationistNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // reservationistNameDataGridViewTextBoxColumn
            // 
            this.reservationistNameDataGridViewTextBoxColumn.DataPropertyName = "ReservationistName";
            this.reservationistNameDataGridViewTextBoxColumn.HeaderText = "预订员";
            this.reservationistNameDataGridViewTextBoxColumn.Name = "reservationistNameDataGridViewTextBoxColumn";
            this.reservationistNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.reservationistNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // receptionistIdDataGridViewTextBoxColumn
            // 
            this.receptionistIdDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.Name = "receptionistIdDataGridViewTextBoxColumn";
            this.receptionistIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistNoDataGridViewTextBoxColumn
            // 
            this.receptionistNoDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistNo";
            this.receptionistNoDataGridViewTextBoxColumn.HeaderText = "ReceptionistNo";
            this.receptionistNoDataGridViewTextBoxColumn.Name = "receptionistNoDataGridViewTextBoxColumn";
            this.receptionistNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistNameDataGridViewTextBoxColumn
            // 
            this.receptionistNameDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn.HeaderText = "接待员";
            this.receptionistNameDataGridViewTextBoxColumn.Name = "receptionistNameDataGridViewTextBoxColumn";
            this.receptionistNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "IsVIPGuest";
            this.dataGridViewCheckBoxColumn3.HeaderText = "VIP";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Width = 40;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "早餐";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Width = 40;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "保密";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Width = 40;
            // 
            // checkinDateDataGridViewTextBoxColumn
            // 
            this.checkinDateDataGridViewTextBoxColumn.DataPropertyName = "CheckinDate";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.checkinDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.checkinDateDataGridViewTextBoxColumn.HeaderText = "入住日期";
            this.checkinDateDataGridViewTextBoxColumn.Name = "checkinDateDataGridViewTextBoxColumn";
            this.checkinDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkinDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // groupStatusDataGridViewTextBoxColumn
            // 
            this.groupStatusDataGridViewTextBoxColumn.DataPropertyName = "GroupStatus";
            this.groupStatusDataGridViewTextBoxColumn.HeaderText = "状态";
            this.groupStatusDataGridViewTextBoxColumn.Name = "groupStatusDataGridViewTextBoxColumn";
            this.groupStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupStatusDataGridViewTextBoxColumn.Width = 80;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FrmGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1016, 755);
            this.Controls.Add(this.userPanelSetColor3);
            this.Controls.Add(this.panelRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmGroupList";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团体列表";
            this.Load += new System.EventHandler(this.FrmGroupList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGroupsBindingSource)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.sGroupBoxEx2.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.gbGroup.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.gbGroupMember.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestsBindingSource4Print)).EndInit();
            this.ResumeLayout(false);

        }


        #region 定义控件(InitializeComponent 创建的控件)
        /// <summary>
        /// Owner container passed to the constructors of the three binding sources and imageList1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Group grid, anchored on all four sides inside gbGroup. It sits 61 px down so that the 35
        /// px button strip userPanelSetColor5, docked at the top of gbGroup, stays above it.
        /// </summary>
        private Obneza.Generic.SDataGridViewEx dgvGroupList;
        /// <summary>
        /// Lookup list for the ReserveCenterTypeId combo column. It is typed to
        /// ReserveDataSet.Hotel_V_ReserveCenterTypeDataTable and supplies the Id and CenterTypeName
        /// pairs.
        /// </summary>
        private System.Windows.Forms.BindingSource ReserveCenterTypeBindingSource;
        /// <summary>
        /// Data source of dgvGroupList. Changing its current row is what raises the grid's
        /// SelectionChanged event handled by dgvGroupList_SelectionChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource VRegistrationGroupsBindingSource;
        /// <summary>
        /// Its siblings in the top strip sit at x = 11, 101, 191, 281, 371 and 461. Each is 84 px
        /// wide with a 6 px gap, so one more button would go at x = 551.
        /// </summary>
        private Obneza.Generic.SButtonEx NewGroup;
        private Obneza.Generic.SButtonEx btnModify;
        private Obneza.Generic.SButtonEx btnDepsit;
        private Obneza.Generic.SButtonEx btnReserveOK;
        private Obneza.Generic.SButtonEx btnReserveCanel;
        private Obneza.Generic.SButtonEx btnGroupPrint;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnDestineRoom;
        private Obneza.Generic.SButtonEx btnEnterCharge;
        private Obneza.Generic.SButtonEx btnArrangeRoom;
        /// <summary>
        /// Image stream loaded from the form's resource file, with three images keyed by file name
        /// at indexes 0, 1 and 2.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panelRight;
        /// <summary>
        /// Horizontal split with SplitterDistance 392 out of 743 px. With the default 4 px
        /// splitter, the lower panel gets 743 - 392 - 4 = 347 px, which is the 3 px strip plus the
        /// 344 px member-function box.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Group-level actions. The buttons are laid out by absolute Location, not by a flow
        /// layout, so a new button needs a free y position of its own.
        /// </summary>
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnre;
        private Obneza.Generic.SButtonEx btnGroupContinue;
        private Obneza.Generic.SButtonEx btnCheckIn;
        private Obneza.Generic.SButtonEx btnPaymentSet;
        private Obneza.Generic.SButtonEx btnMeeting;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        /// <summary>
        /// Member-level actions, stacked about 24 px apart from y = 4 down to the exit button at y
        /// = 295. The panel also has a Paint handler.
        /// </summary>
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SButtonEx btnRoomReturnBatch;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnSignleWalkIn;
        private Obneza.Generic.SButtonEx btnGroupMemberPrint;
        private Obneza.Generic.SButtonEx btnDepsit4GroupMember;
        private Obneza.Generic.SButtonEx btnClearAll;
        private Obneza.Generic.SButtonEx btnEnterCharge4GroupMember;
        private Obneza.Generic.SButtonEx btnSelectAll;
        private Obneza.Generic.SButtonEx btnModifyMember;
        private Obneza.Generic.SButtonEx btnSpellRoom;
        private Obneza.Generic.SButtonEx btnChangRoom;
        private Obneza.Generic.SButtonEx btnContinue;
        /// <summary>
        /// A 3 px CornflowerBlue bar docked at the top of splitContainer1.Panel2, which separates
        /// the group-function box from the member-function box.
        /// </summary>
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SButtonEx btnBatchInput;
        /// <summary>
        /// Fills the form to the left of panelRight. panelRight is docked Right at 94 px, and the
        /// form's client width is 1016, so with the 6 px padding this panel is 910 px wide.
        /// </summary>
        private System.Windows.Forms.Panel userPanelSetColor3;
        /// <summary>
        /// Splits the left area at 405 px. The lower 743 - 405 - 4 = 334 px holds gbGroupMember,
        /// which is 328 px tall inside the panel's 3 px padding on each side.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox gbGroup;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private Obneza.Generic.SButtonEx btnBill;
        private System.Windows.Forms.GroupBox gbGroupMember;
        /// <summary>
        /// Member grid, docked to fill gbGroupMember. Its handlers cover sorting, mouse
        /// double-click, custom cell painting, plain clicks and clicks on cell content.
        /// </summary>
        private Obneza.Generic.SDataGridViewEx dgvGuests;
        /// <summary>
        /// Frozen and unbound, with no DataPropertyName. Its check state is therefore never loaded
        /// from GuestsBindingSource and lives only in the grid cells. If the grid is rebound or
        /// re-sorted, the cells are rebuilt, so those values are lost.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCheck;
        /// <summary>
        /// Unbound image column, also frozen. Frozen columns stay in view while the grid scrolls
        /// sideways, and each one sits to the left of every unfrozen column.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn GroupMemberImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoom;
        /// <summary>
        /// Uses the "N2" format, right-aligned. For example, a rate of 1288.5 displays as
        /// "1,288.50" under a culture that groups digits with commas. NullValue is null, so a
        /// DBNull rate shows as an empty cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeparureDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsVIPGuest;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRelets;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupMemberStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Photo;
        /// <summary>
        /// Data source of dgvGuests, typed to CheckInDataSet.V_RegistrationGuestsDataTable.
        /// </summary>
        private System.Windows.Forms.BindingSource GuestsBindingSource;
        /// <summary>
        /// Typed to the same member table as GuestsBindingSource, but no grid on this form is bound
        /// to it.
        /// </summary>
        private System.Windows.Forms.BindingSource GuestsBindingSource4Print;
        /// <summary>
        /// First column of the group grid. It is frozen and unbound, so nothing in the grid's data
        /// fills its images.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn RoomStatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumberOfRooms;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        /// <summary>
        /// Combo column with DisplayStyle Nothing. It shows the CenterTypeName whose Id equals the
        /// row's ReserveCenterTypeId, without a drop-down button. If a value has no match in
        /// ReserveCenterTypeBindingSource, the grid raises DataError, which dgvGroupList_DataError
        /// handles.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn ReserveCenterTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupCategoryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        /// <summary>
        /// The credit, debit and balance columns bind to lower-case property names and are
        /// right-aligned. Unlike the room rate column, they set no Format, so the table's values
        /// are shown unformatted.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden column bound to the group's Id. It stays in the grid so the value can be read
        /// from a row even though it is not displayed.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupCategoryIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupCategoryNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservationistIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservationistNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservationistNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkinDateDataGridViewTextBoxColumn;
        /// <summary>
        /// Hidden Status column of the group grid. The visible state comes from GroupStatus in the
        /// next column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupStatusDataGridViewTextBoxColumn;
        /// <summary>
        /// Last column of dgvGroupList. It has no Width set, so it uses the column default.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        #endregion
    }
}
