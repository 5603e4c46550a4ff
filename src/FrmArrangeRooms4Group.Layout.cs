/*
 * Lays out the group room-arranging form's three grids and their buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel
{
    public partial class FrmArrangeRooms4Group : Form
    {
        /// <summary>
        /// Binding sources get only table types, so grids start without rows.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("房号");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("房类");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("2009-10-22", new System.Windows.Forms.TreeNode[] {
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("星期0", new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("2009-10-23", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("星期一", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("2009-10-24", new System.Windows.Forms.TreeNode[] {
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("星期二", new System.Windows.Forms.TreeNode[] {
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("2009-10-25", new System.Windows.Forms.TreeNode[] {
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("星期三", new System.Windows.Forms.TreeNode[] {
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("2009-10-26", new System.Windows.Forms.TreeNode[] {
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("星期四", new System.Windows.Forms.TreeNode[] {
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("2009-10-27", new System.Windows.Forms.TreeNode[] {
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("星期五", new System.Windows.Forms.TreeNode[] {
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("2009-10-28", new System.Windows.Forms.TreeNode[] {
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("星期六", new System.Windows.Forms.TreeNode[] {
            treeNode22});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArrangeRooms4Group));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.dgvBlockedRooms = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RoomStatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.RoomtypeName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.V_RoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roomNo4Blocked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartureDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlockedRoomsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.btnCheckIn4Signle = new Obneza.Generic.SButtonEx();
            this.btnUnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnSelectAll = new Obneza.Generic.SButtonEx();
            this.btnCheckin = new Obneza.Generic.SButtonEx();
            this.btnModifyCustomer = new Obneza.Generic.SButtonEx();
            this.btnSetRoomFree = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.label1 = new Obneza.Generic.SLabelEx();
            this.btnFreeRoomRate = new Obneza.Generic.SButtonEx();
            this.dgvRoomTypeInventory = new Obneza.Generic.SDataGridViewEx();
            this.roomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vRoomTypeAvailableByDateDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dgvAvailableRooms4Week = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.AvailableRooms4WeekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRoomNo = new Obneza.Generic.UserlabeltextboxEx();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnFrontDay = new Obneza.Generic.SButtonEx();
            this.btnAfterDay = new Obneza.Generic.SButtonEx();
            this.btnAutoArrangeRoom = new Obneza.Generic.SButtonEx();
            this.btnArrangeRoom = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfRoomsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfPendingDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlockedRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RoomBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockedRoomsBindingSource)).BeginInit();
            this.userPanelSetColor5.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomTypeInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRoomTypeAvailableByDateDataTableBindingSource)).BeginInit();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableRooms4Week)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableRooms4WeekBindingSource)).BeginInit();
            this.userPanelSetColor4.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvBlockedRooms);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor5);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(0, 231);
            this.sGroupBoxEx2.Margin = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(482, 396);
            this.sGroupBoxEx2.TabIndex = 2;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "已排房";
            // 
            // dgvBlockedRooms
            // 
            this.dgvBlockedRooms.AllowUserToAddRows = false;
            this.dgvBlockedRooms.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBlockedRooms.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBlockedRooms.AutoGenerateColumns = false;
            this.dgvBlockedRooms.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvBlockedRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvBlockedRooms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBlockedRooms.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBlockedRooms.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBlockedRooms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBlockedRooms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBlockedRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.RoomStatusImage,
            this.RoomtypeName,
            this.roomNo4Blocked,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.numberOfAdultsDataGridViewTextBoxColumn,
            this.numberOfChildrenDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.DepartureDate,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.isHostDataGridViewCheckBoxColumn,
            this.isConfidentialDataGridViewCheckBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.Status,
            this.reservationFormIdDataGridViewTextBoxColumn,
            this.GuestId});
            this.dgvBlockedRooms.ColumnTreeView = null;
            this.dgvBlockedRooms.DataSource = this.BlockedRoomsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBlockedRooms.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBlockedRooms.DisplayRowNumber = false;
            this.dgvBlockedRooms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBlockedRooms.GridColor = System.Drawing.SystemColors.Control;
            this.dgvBlockedRooms.Location = new System.Drawing.Point(6, 20);
            this.dgvBlockedRooms.MultiSelect = false;
            this.dgvBlockedRooms.Name = "dgvBlockedRooms";
            this.dgvBlockedRooms.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBlockedRooms.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvBlockedRooms.RowHeadersVisible = false;
            this.dgvBlockedRooms.RowHeadersWidth = 4;
            this.dgvBlockedRooms.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBlockedRooms.RowTemplate.Height = 23;
            this.dgvBlockedRooms.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvBlockedRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBlockedRooms.Size = new System.Drawing.Size(470, 340);
            this.dgvBlockedRooms.TabIndex = 0;
            this.dgvBlockedRooms.Sorted += new System.EventHandler(this.dgvBlockedRooms_Sorted);
            this.dgvBlockedRooms.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvBlockedRooms_CellPainting);
            this.dgvBlockedRooms.Click += new System.EventHandler(this.dgvBlockedRooms_Click);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isCheck.Width = 30;
            // 
            // RoomStatusImage
            // 
            this.RoomStatusImage.HeaderText = "";
            this.RoomStatusImage.Name = "RoomStatusImage";
            this.RoomStatusImage.ReadOnly = true;
            this.RoomStatusImage.Width = 38;
            // 
            // RoomtypeName
            // 
            this.RoomtypeName.DataPropertyName = "RoomNo";
            this.RoomtypeName.DataSource = this.V_RoomBindingSource;
            this.RoomtypeName.DisplayMember = "RoomTypeName";
            this.RoomtypeName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.RoomtypeName.HeaderText = "房类";
            this.RoomtypeName.Name = "RoomtypeName";
            this.RoomtypeName.ReadOnly = true;
            this.RoomtypeName.ValueMember = "RoomNo";
            // 
            // V_RoomBindingSource
            // 
            this.V_RoomBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomsDataTable);
            // 
            // roomNo4Blocked
            // 
            this.roomNo4Blocked.DataPropertyName = "RoomNo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.roomNo4Blocked.DefaultCellStyle = dataGridViewCellStyle12;
            this.roomNo4Blocked.HeaderText = "房号";
            this.roomNo4Blocked.Name = "roomNo4Blocked";
            this.roomNo4Blocked.ReadOnly = true;
            this.roomNo4Blocked.Width = 70;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.guestNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn.Width = 110;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 70;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfAdultsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "成人";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn.Visible = false;
            this.numberOfAdultsDataGridViewTextBoxColumn.Width = 70;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfChildrenDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "儿童";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn.Visible = false;
            this.numberOfChildrenDataGridViewTextBoxColumn.Width = 70;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn
            // 
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店日期";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Visible = false;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // DepartureDate
            // 
            this.DepartureDate.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DepartureDate.DefaultCellStyle = dataGridViewCellStyle25;
            this.DepartureDate.HeaderText = "离店日期";
            this.DepartureDate.Name = "DepartureDate";
            this.DepartureDate.ReadOnly = true;
            this.DepartureDate.Visible = false;
            this.DepartureDate.Width = 110;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "IsHost";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn
            // 
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // reservationFormIdDataGridViewTextBoxColumn
            // 
            this.reservationFormIdDataGridViewTextBoxColumn.DataPropertyName = "ReservationFormId";
            this.reservationFormIdDataGridViewTextBoxColumn.HeaderText = "ReservationFormId";
            this.reservationFormIdDataGridViewTextBoxColumn.Name = "reservationFormIdDataGridViewTextBoxColumn";
            this.reservationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.reservationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // GuestId
            // 
            this.GuestId.DataPropertyName = "GuestId";
            this.GuestId.HeaderText = "GuestId";
            this.GuestId.Name = "GuestId";
            this.GuestId.ReadOnly = true;
            this.GuestId.Visible = false;
            // 
            // BlockedRoomsBindingSource
            // 
            this.BlockedRoomsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable);
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.btnCheckIn4Signle);
            this.userPanelSetColor5.Controls.Add(this.btnUnSelectAll);
            this.userPanelSetColor5.Controls.Add(this.btnSelectAll);
            this.userPanelSetColor5.Controls.Add(this.btnCheckin);
            this.userPanelSetColor5.Controls.Add(this.btnModifyCustomer);
            this.userPanelSetColor5.Controls.Add(this.btnSetRoomFree);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor5.Location = new System.Drawing.Point(6, 360);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(470, 30);
            this.userPanelSetColor5.TabIndex = 2;
            // 
            // btnCheckIn4Signle
            // 
            this.btnCheckIn4Signle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckIn4Signle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckIn4Signle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckIn4Signle.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckIn4Signle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn4Signle.LeftOrRight = false;
            this.btnCheckIn4Signle.Location = new System.Drawing.Point(311, 4);
            this.btnCheckIn4Signle.Name = "btnCheckIn4Signle";
            this.btnCheckIn4Signle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn4Signle.PaintImg = false;
            this.btnCheckIn4Signle.Selected = false;
            this.btnCheckIn4Signle.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckIn4Signle.Size = new System.Drawing.Size(75, 23);
            this.btnCheckIn4Signle.TabIndex = 4;
            this.btnCheckIn4Signle.Tabno1 = null;
            this.btnCheckIn4Signle.Text = "登记入住";
            this.btnCheckIn4Signle.UseVisualStyleBackColor = false;
            this.btnCheckIn4Signle.Click += new System.EventHandler(this.btnCheckIn4Signle_Click);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnUnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.LeftOrRight = false;
            this.btnUnSelectAll.Location = new System.Drawing.Point(80, 4);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.PaintImg = false;
            this.btnUnSelectAll.Selected = false;
            this.btnUnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnUnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnSelectAll.TabIndex = 1;
            this.btnUnSelectAll.Tabno1 = null;
            this.btnUnSelectAll.Text = "全清(&C)";
            this.btnUnSelectAll.UseVisualStyleBackColor = false;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.LeftOrRight = false;
            this.btnSelectAll.Location = new System.Drawing.Point(3, 4);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.PaintImg = false;
            this.btnSelectAll.Selected = false;
            this.btnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Tabno1 = null;
            this.btnSelectAll.Text = "全选(&S)";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnCheckin
            // 
            this.btnCheckin.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCheckin.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckin.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckin.LeftOrRight = false;
            this.btnCheckin.Location = new System.Drawing.Point(388, 4);
            this.btnCheckin.Name = "btnCheckin";
            this.btnCheckin.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckin.PaintImg = false;
            this.btnCheckin.Selected = false;
            this.btnCheckin.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckin.Size = new System.Drawing.Size(75, 23);
            this.btnCheckin.TabIndex = 5;
            this.btnCheckin.Tabno1 = null;
            this.btnCheckin.Text = "批量入住";
            this.btnCheckin.UseVisualStyleBackColor = false;
            this.btnCheckin.Click += new System.EventHandler(this.btnCheckin_Click);
            // 
            // btnModifyCustomer
            // 
            this.btnModifyCustomer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModifyCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModifyCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModifyCustomer.GlowColor = System.Drawing.Color.Empty;
            this.btnModifyCustomer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCustomer.LeftOrRight = false;
            this.btnModifyCustomer.Location = new System.Drawing.Point(234, 4);
            this.btnModifyCustomer.Name = "btnModifyCustomer";
            this.btnModifyCustomer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModifyCustomer.PaintImg = false;
            this.btnModifyCustomer.Selected = false;
            this.btnModifyCustomer.ShineColor = System.Drawing.Color.Empty;
            this.btnModifyCustomer.Size = new System.Drawing.Size(75, 23);
            this.btnModifyCustomer.TabIndex = 3;
            this.btnModifyCustomer.Tabno1 = null;
            this.btnModifyCustomer.Text = "修改成员";
            this.btnModifyCustomer.UseVisualStyleBackColor = false;
            this.btnModifyCustomer.Click += new System.EventHandler(this.btnModifyCustomer_Click);
            // 
            // btnSetRoomFree
            // 
            this.btnSetRoomFree.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSetRoomFree.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetRoomFree.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSetRoomFree.GlowColor = System.Drawing.Color.Empty;
            this.btnSetRoomFree.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSetRoomFree.LeftOrRight = false;
            this.btnSetRoomFree.Location = new System.Drawing.Point(157, 4);
            this.btnSetRoomFree.Name = "btnSetRoomFree";
            this.btnSetRoomFree.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSetRoomFree.PaintImg = false;
            this.btnSetRoomFree.Selected = false;
            this.btnSetRoomFree.ShineColor = System.Drawing.Color.Empty;
            this.btnSetRoomFree.Size = new System.Drawing.Size(75, 23);
            this.btnSetRoomFree.TabIndex = 2;
            this.btnSetRoomFree.Tabno1 = null;
            this.btnSetRoomFree.Text = "释放预留房";
            this.btnSetRoomFree.UseVisualStyleBackColor = false;
            this.btnSetRoomFree.Click += new System.EventHandler(this.btnSetRoomFree_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.label1);
            this.sGroupBoxEx1.Controls.Add(this.btnFreeRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.dgvRoomTypeInventory);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx1.Margin = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Padding = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx1.Size = new System.Drawing.Size(482, 231);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "预订房类信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(97, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(323, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "自定义房价操作：1修改预订房类信息中的房价\r\n                2单击确认房价按钮设置房价到已排房房间";
            // 
            // btnFreeRoomRate
            // 
            this.btnFreeRoomRate.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFreeRoomRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFreeRoomRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFreeRoomRate.GlowColor = System.Drawing.Color.Empty;
            this.btnFreeRoomRate.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFreeRoomRate.LeftOrRight = false;
            this.btnFreeRoomRate.Location = new System.Drawing.Point(7, 199);
            this.btnFreeRoomRate.Name = "btnFreeRoomRate";
            this.btnFreeRoomRate.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFreeRoomRate.PaintImg = false;
            this.btnFreeRoomRate.Selected = false;
            this.btnFreeRoomRate.ShineColor = System.Drawing.Color.Empty;
            this.btnFreeRoomRate.Size = new System.Drawing.Size(75, 23);
            this.btnFreeRoomRate.TabIndex = 1;
            this.btnFreeRoomRate.Tabno1 = null;
            this.btnFreeRoomRate.Text = "确认房价";
            this.btnFreeRoomRate.UseVisualStyleBackColor = false;
            this.btnFreeRoomRate.Click += new System.EventHandler(this.btnFreeRoomRate_Click);
            // 
            // dgvRoomTypeInventory
            // 
            this.dgvRoomTypeInventory.AllowUserToAddRows = false;
            this.dgvRoomTypeInventory.AllowUserToDeleteRows = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRoomTypeInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvRoomTypeInventory.AutoGenerateColumns = false;
            this.dgvRoomTypeInventory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRoomTypeInventory.BackgroundColor = System.Drawing.Color.White;
            this.dgvRoomTypeInventory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoomTypeInventory.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRoomTypeInventory.ColumnDeep = 1;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomTypeInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvRoomTypeInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomTypeInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn1,
            this.roomTypeIdDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn1,
            this.numberOfRoomsDataGridViewTextBoxColumn,
            this.numberOfPendingDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn1,
            this.registrationGroupIdDataGridViewTextBoxColumn1});
            this.dgvRoomTypeInventory.ColumnTreeView = null;
            this.dgvRoomTypeInventory.DataSource = this.vRoomTypeAvailableByDateDataTableBindingSource;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoomTypeInventory.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvRoomTypeInventory.DisplayRowNumber = false;
            this.dgvRoomTypeInventory.GridColor = System.Drawing.SystemColors.Control;
            this.dgvRoomTypeInventory.Location = new System.Drawing.Point(6, 20);
            this.dgvRoomTypeInventory.MultiSelect = false;
            this.dgvRoomTypeInventory.Name = "dgvRoomTypeInventory";
            this.dgvRoomTypeInventory.RowHeadersVisible = false;
            this.dgvRoomTypeInventory.RowHeadersWidth = 4;
            this.dgvRoomTypeInventory.RowTemplate.Height = 23;
            this.dgvRoomTypeInventory.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRoomTypeInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoomTypeInventory.Size = new System.Drawing.Size(471, 173);
            this.dgvRoomTypeInventory.TabIndex = 0;
            this.dgvRoomTypeInventory.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRoomTypeInventory_CellValidating);
            this.dgvRoomTypeInventory.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvRoomTypeInventory_DataError);
            this.dgvRoomTypeInventory.Click += new System.EventHandler(this.dgvRoomTypeInventory_Click);
            // 
            // roomTypeBindingSource
            // 
            this.roomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // vRoomTypeAvailableByDateDataTableBindingSource
            // 
            this.vRoomTypeAvailableByDateDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable);
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.txtlistRoomType);
            this.sGroupBoxEx3.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx3.Controls.Add(this.dgvAvailableRooms4Week);
            this.sGroupBoxEx3.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx3.Controls.Add(this.userPanelSetColor4);
            this.sGroupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx3.Location = new System.Drawing.Point(488, 6);
            this.sGroupBoxEx3.Margin = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Padding = new System.Windows.Forms.Padding(6);
            this.sGroupBoxEx3.Size = new System.Drawing.Size(508, 628);
            this.sGroupBoxEx3.TabIndex = 1;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "房间状况";
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.roomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(240, 23);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "";
            this.txtlistRoomType.Searchno = "RoomTypeName";
            this.txtlistRoomType.Searchspell = "";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(149, 21);
            this.txtlistRoomType.TabIndex = 4;
            this.txtlistRoomType.ValueChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(209, 23);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 1;
            this.sLabelEx1.Text = "房类";
            // 
            // dgvAvailableRooms4Week
            // 
            this.dgvAvailableRooms4Week.AllowUserToAddRows = false;
            this.dgvAvailableRooms4Week.AllowUserToDeleteRows = false;
            dataGridViewCellStyle42.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvAvailableRooms4Week.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle42;
            this.dgvAvailableRooms4Week.AutoGenerateColumns = false;
            this.dgvAvailableRooms4Week.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvAvailableRooms4Week.BackgroundColor = System.Drawing.Color.White;
            this.dgvAvailableRooms4Week.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAvailableRooms4Week.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvAvailableRooms4Week.ColumnDeep = 3;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAvailableRooms4Week.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            this.dgvAvailableRooms4Week.ColumnHeadersHeight = 51;
            this.dgvAvailableRooms4Week.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAvailableRooms4Week.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.date0DataGridViewTextBoxColumn,
            this.date1DataGridViewTextBoxColumn,
            this.date2DataGridViewTextBoxColumn,
            this.date3DataGridViewTextBoxColumn,
            this.date4DataGridViewTextBoxColumn,
            this.date5DataGridViewTextBoxColumn,
            this.date6DataGridViewTextBoxColumn});
            this.dgvAvailableRooms4Week.ColumnTreeView = new System.Windows.Forms.TreeView[] {
            this.treeView1};
            this.dgvAvailableRooms4Week.DataSource = this.AvailableRooms4WeekBindingSource;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAvailableRooms4Week.DefaultCellStyle = dataGridViewCellStyle45;
            this.dgvAvailableRooms4Week.DisplayRowNumber = false;
            this.dgvAvailableRooms4Week.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvAvailableRooms4Week.Location = new System.Drawing.Point(5, 48);
            this.dgvAvailableRooms4Week.Name = "dgvAvailableRooms4Week";
            this.dgvAvailableRooms4Week.RowHeadersVisible = false;
            this.dgvAvailableRooms4Week.RowHeadersWidth = 4;
            this.dgvAvailableRooms4Week.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvAvailableRooms4Week.RowTemplate.Height = 23;
            this.dgvAvailableRooms4Week.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvAvailableRooms4Week.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAvailableRooms4Week.Size = new System.Drawing.Size(497, 540);
            this.dgvAvailableRooms4Week.TabIndex = 3;
            this.dgvAvailableRooms4Week.DoubleClick += new System.EventHandler(this.btnArrangeRoom_Click);
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 50;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 75;
            // 
            // date0DataGridViewTextBoxColumn
            // 
            this.date0DataGridViewTextBoxColumn.DataPropertyName = "Date0";
            this.date0DataGridViewTextBoxColumn.HeaderText = "Date0";
            this.date0DataGridViewTextBoxColumn.Name = "date0DataGridViewTextBoxColumn";
            this.date0DataGridViewTextBoxColumn.ReadOnly = true;
            this.date0DataGridViewTextBoxColumn.Width = 66;
            // 
            // date1DataGridViewTextBoxColumn
            // 
            this.date1DataGridViewTextBoxColumn.DataPropertyName = "Date1";
            this.date1DataGridViewTextBoxColumn.HeaderText = "Date1";
            this.date1DataGridViewTextBoxColumn.Name = "date1DataGridViewTextBoxColumn";
            this.date1DataGridViewTextBoxColumn.ReadOnly = true;
            this.date1DataGridViewTextBoxColumn.Width = 66;
            // 
            // date2DataGridViewTextBoxColumn
            // 
            this.date2DataGridViewTextBoxColumn.DataPropertyName = "Date2";
            this.date2DataGridViewTextBoxColumn.HeaderText = "Date2";
            this.date2DataGridViewTextBoxColumn.Name = "date2DataGridViewTextBoxColumn";
            this.date2DataGridViewTextBoxColumn.ReadOnly = true;
            this.date2DataGridViewTextBoxColumn.Width = 66;
            // 
            // date3DataGridViewTextBoxColumn
            // 
            this.date3DataGridViewTextBoxColumn.DataPropertyName = "Date3";
            this.date3DataGridViewTextBoxColumn.HeaderText = "Date3";
            this.date3DataGridViewTextBoxColumn.Name = "date3DataGridViewTextBoxColumn";
            this.date3DataGridViewTextBoxColumn.ReadOnly = true;
            this.date3DataGridViewTextBoxColumn.Width = 66;
            // 
            // date4DataGridViewTextBoxColumn
            // 
            this.date4DataGridViewTextBoxColumn.DataPropertyName = "Date4";
            this.date4DataGridViewTextBoxColumn.HeaderText = "Date4";
            this.date4DataGridViewTextBoxColumn.Name = "date4DataGridViewTextBoxColumn";
            this.date4DataGridViewTextBoxColumn.ReadOnly = true;
            this.date4DataGridViewTextBoxColumn.Width = 66;
            // 
            // date5DataGridViewTextBoxColumn
            // 
            this.date5DataGridViewTextBoxColumn.DataPropertyName = "Date5";
            this.date5DataGridViewTextBoxColumn.HeaderText = "Date5";
            this.date5DataGridViewTextBoxColumn.Name = "date5DataGridViewTextBoxColumn";
            this.date5DataGridViewTextBoxColumn.ReadOnly = true;
            this.date5DataGridViewTextBoxColumn.Width = 66;
            // 
            // date6DataGridViewTextBoxColumn
            // 
            this.date6DataGridViewTextBoxColumn.DataPropertyName = "Date6";
            this.date6DataGridViewTextBoxColumn.HeaderText = "Date6";
            this.date6DataGridViewTextBoxColumn.Name = "date6DataGridViewTextBoxColumn";
            this.date6DataGridViewTextBoxColumn.ReadOnly = true;
            this.date6DataGridViewTextBoxColumn.Width = 66;
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "RoomNo";
            treeNode1.Text = "房号";
            treeNode2.Name = "RoomTypeName";
            treeNode2.Text = "房类";
            treeNode3.Name = "Date0";
            treeNode3.Text = "";
            treeNode4.Name = "DateTime0";
            treeNode4.Text = "2009-10-22";
            treeNode5.Name = "WeekDay0";
            treeNode5.Text = "星期0";
            treeNode6.Name = "Date1";
            treeNode6.Text = "";
            treeNode7.Name = "DateTime1";
            treeNode7.Text = "2009-10-23";
            treeNode8.Name = "WeekDay1";
            treeNode8.Text = "星期一";
            treeNode9.Name = "Date2";
            treeNode9.Text = "";
            treeNode10.Name = "DateTime2";
            treeNode10.Text = "2009-10-24";
            treeNode11.Name = "WeekDay2";
            treeNode11.Text = "星期二";
            treeNode12.Name = "Date3";
            treeNode12.Text = "";
            treeNode13.Name = "DateTime3";
            treeNode13.Text = "2009-10-25";
            treeNode14.Name = "WeekDay3";
            treeNode14.Text = "星期三";
            treeNode15.Name = "Date4";
            treeNode15.Text = "";
            treeNode16.Name = "DateTime4";
            treeNode16.Text = "2009-10-26";
            treeNode17.Name = "WeekDay4";
            treeNode17.Text = "星期四";
            treeNode18.Name = "Date5";
            treeNode18.Text = "";
            treeNode19.Name = "DateTime5";
            treeNode19.Text = "2009-10-27";
            treeNode20.Name = "WeekDay5";
            treeNode20.Text = "星期五";
            treeNode21.Name = "Date6";
            treeNode21.Text = "";
            treeNode22.Name = "DateTime6";
            treeNode22.Text = "2009-10-28";
            treeNode23.Name = "WeekDay6";
            treeNode23.Text = "星期六";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode5,
            treeNode8,
            treeNode11,
            treeNode14,
            treeNode17,
            treeNode20,
            treeNode23});
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // AvailableRooms4WeekBindingSource
            // 
            this.AvailableRooms4WeekBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable);
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.AccessibleDescription = "";
            this.txtRoomNo.BackColor = System.Drawing.Color.Transparent;
            this.txtRoomNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Labeltext = "房号";
            this.txtRoomNo.LableRightvisible = false;
            this.txtRoomNo.Location = new System.Drawing.Point(6, 23);
            this.txtRoomNo.Maxlen = 6;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(186, 22);
            this.txtRoomNo.TabIndex = 0;
            this.txtRoomNo.Textbox = "";
            this.txtRoomNo.Textboxenable = true;
            this.txtRoomNo.Textboxmultiline = false;
            this.txtRoomNo.Textboxpassword = false;
            this.txtRoomNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRoomNo_KeyUp);
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.btnExit);
            this.userPanelSetColor4.Controls.Add(this.btnFrontDay);
            this.userPanelSetColor4.Controls.Add(this.btnAfterDay);
            this.userPanelSetColor4.Controls.Add(this.btnAutoArrangeRoom);
            this.userPanelSetColor4.Controls.Add(this.btnArrangeRoom);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor4.Location = new System.Drawing.Point(6, 592);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(496, 30);
            this.userPanelSetColor4.TabIndex = 2;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(418, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnExit_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnExit_MouseEnter);
            // 
            // btnFrontDay
            // 
            this.btnFrontDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFrontDay.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.LeftOrRight = false;
            this.btnFrontDay.Location = new System.Drawing.Point(-1, 3);
            this.btnFrontDay.Name = "btnFrontDay";
            this.btnFrontDay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.PaintImg = false;
            this.btnFrontDay.Selected = false;
            this.btnFrontDay.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontDay.Size = new System.Drawing.Size(75, 23);
            this.btnFrontDay.TabIndex = 2;
            this.btnFrontDay.Tabno1 = null;
            this.btnFrontDay.Text = "前一天";
            this.btnFrontDay.UseVisualStyleBackColor = false;
            this.btnFrontDay.Click += new System.EventHandler(this.btnFrontDay_Click);
            // 
            // btnAfterDay
            // 
            this.btnAfterDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAfterDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAfterDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAfterDay.GlowColor = System.Drawing.Color.Empty;
            this.btnAfterDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAfterDay.LeftOrRight = false;
            this.btnAfterDay.Location = new System.Drawing.Point(77, 3);
            this.btnAfterDay.Name = "btnAfterDay";
            this.btnAfterDay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAfterDay.PaintImg = false;
            this.btnAfterDay.Selected = false;
            this.btnAfterDay.ShineColor = System.Drawing.Color.Empty;
            this.btnAfterDay.Size = new System.Drawing.Size(75, 23);
            this.btnAfterDay.TabIndex = 2;
            this.btnAfterDay.Tabno1 = null;
            this.btnAfterDay.Text = "后一天";
            this.btnAfterDay.UseVisualStyleBackColor = false;
            this.btnAfterDay.Click += new System.EventHandler(this.btnAfterDay_Click);
            // 
            // btnAutoArrangeRoom
            // 
            this.btnAutoArrangeRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAutoArrangeRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAutoArrangeRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAutoArrangeRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnAutoArrangeRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAutoArrangeRoom.LeftOrRight = false;
            this.btnAutoArrangeRoom.Location = new System.Drawing.Point(261, 3);
            this.btnAutoArrangeRoom.Name = "btnAutoArrangeRoom";
            this.btnAutoArrangeRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAutoArrangeRoom.PaintImg = false;
            this.btnAutoArrangeRoom.Selected = false;
            this.btnAutoArrangeRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnAutoArrangeRoom.Size = new System.Drawing.Size(75, 23);
            this.btnAutoArrangeRoom.TabIndex = 1;
            this.btnAutoArrangeRoom.Tabno1 = null;
            this.btnAutoArrangeRoom.Text = "自动排房";
            this.btnAutoArrangeRoom.UseVisualStyleBackColor = false;
            this.btnAutoArrangeRoom.Click += new System.EventHandler(this.btnAutoArrangeRoom_Click);
            // 
            // btnArrangeRoom
            // 
            this.btnArrangeRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnArrangeRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnArrangeRoom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnArrangeRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.LeftOrRight = false;
            this.btnArrangeRoom.Location = new System.Drawing.Point(340, 3);
            this.btnArrangeRoom.Name = "btnArrangeRoom";
            this.btnArrangeRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.PaintImg = false;
            this.btnArrangeRoom.Selected = false;
            this.btnArrangeRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnArrangeRoom.Size = new System.Drawing.Size(75, 23);
            this.btnArrangeRoom.TabIndex = 1;
            this.btnArrangeRoom.Tabno1 = null;
            this.btnArrangeRoom.Text = "排房";
            this.btnArrangeRoom.UseVisualStyleBackColor = false;
            this.btnArrangeRoom.Click += new System.EventHandler(this.btnArrangeRoom_Click);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor1.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Left;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor1.Margin = new System.Windows.Forms.Padding(6);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(482, 628);
            this.userPanelSetColor1.TabIndex = 3;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "预定房.png");
            this.imageList1.Images.SetKeyName(1, "住客房.png");
            this.imageList1.Images.SetKeyName(2, "走客房.png");
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.Frozen = true;
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn
            // 
            this.roomTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.DataSource = this.roomTypeBindingSource;
            this.roomTypeIdDataGridViewTextBoxColumn.DisplayMember = "RoomTypeName";
            this.roomTypeIdDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.roomTypeIdDataGridViewTextBoxColumn.Frozen = true;
            this.roomTypeIdDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeIdDataGridViewTextBoxColumn.Name = "roomTypeIdDataGridViewTextBoxColumn";
            this.roomTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.roomTypeIdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.roomTypeIdDataGridViewTextBoxColumn.ValueMember = "Id";
            this.roomTypeIdDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle46;
            this.roomRateDataGridViewTextBoxColumn1.Frozen = true;
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn1.MaxInputLength = 6;
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.Width = 70;
            // 
            // numberOfRoomsDataGridViewTextBoxColumn
            // 
            this.numberOfRoomsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfRooms";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfRoomsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle47;
            this.numberOfRoomsDataGridViewTextBoxColumn.HeaderText = "订房数";
            this.numberOfRoomsDataGridViewTextBoxColumn.Name = "numberOfRoomsDataGridViewTextBoxColumn";
            this.numberOfRoomsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfRoomsDataGridViewTextBoxColumn.Width = 80;
            // 
            // numberOfPendingDataGridViewTextBoxColumn
            // 
            this.numberOfPendingDataGridViewTextBoxColumn.DataPropertyName = "NumberOfPending";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfPendingDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle48;
            this.numberOfPendingDataGridViewTextBoxColumn.HeaderText = "待排房数";
            this.numberOfPendingDataGridViewTextBoxColumn.Name = "numberOfPendingDataGridViewTextBoxColumn";
            this.numberOfPendingDataGridViewTextBoxColumn.Width = 80;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle49;
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Width = 110;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle50;
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "离店时间";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn1.Width = 110;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn1
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn1.Name = "registrationGroupIdDataGridViewTextBoxColumn1";
            this.registrationGroupIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // FrmArrangeRooms4Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1002, 640);
            this.Controls.Add(this.sGroupBoxEx3);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmArrangeRooms4Group";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "排房";
            this.Load += new System.EventHandler(this.FrmArrangeRooms4Group_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmArrangeRooms4Group_KeyDown);
            this.sGroupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlockedRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RoomBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlockedRoomsBindingSource)).EndInit();
            this.userPanelSetColor5.ResumeLayout(false);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomTypeInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vRoomTypeAvailableByDateDataTableBindingSource)).EndInit();
            this.sGroupBoxEx3.ResumeLayout(false);
            this.sGroupBoxEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableRooms4Week)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableRooms4WeekBindingSource)).EndInit();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
