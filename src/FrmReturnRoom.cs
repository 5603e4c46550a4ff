/*
 * Shows a dialog for one guest folio that undoes the checkout of a selected registration form and
 * then refreshes its two grids. `Refrush` loads both grids using the `FolioId` of
 * `VGuestFoliosRow`: the right grid holds the registration forms from `GetReturnRoom`, and the
 * left grid holds the rooms from `GetVRoomsByMasterFolioid`. Clicking OK passes the selected row
 * to `GuestFolio.ReturnRoom`, then shows and logs the outcome. When the chain type and WeChat
 * setting allow it, a background thread uploads room inventory and blocked-room status. The grids
 * are then reloaded, and the thread reads form fields that the UI thread also writes.
 */
namespace Obneza.Hotel
{
    using Obneza.Common;
    using Obneza.Generic;
    using Obneza.Hotel.Cashier;
    using Obneza.Hotel.Reception;
    using Obneza.Hotel.Reservation;
    using Obneza.HsHotelDAL.HotelDAL;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class FrmReturnRoom : Form
    {
        private IContainer components = null;
        private SDataGridViewEx dgvRegistrationform;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private BindingSource RoomBindingSource;
        private SButtonEx btnExit;
        private SButtonEx btnOK;
        private SLabelEx sLabelEx1;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isLongStayDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isSpellRoomDataGridViewCheckBoxColumn;
        private DataGridViewCheckBoxColumn isVIPGuestDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn clubCardTypeIdDataGridViewTextBoxColumn;
        private SDataGridViewEx dgvVRooms;
        private BindingSource VRoomBindingSource;
        private DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rackRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn buildingIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn buildingNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn buildingNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bedsCountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bedStyleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn interPhoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn outsidePhoneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn onFloorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn roomStatusDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scoresDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        /// <summary>
        /// The row taken from the grid's current selection at the last OK click; the upload thread
        /// reads this field when it runs, not a copy made at click time.
        /// </summary>
        private CheckInDataSet.RegistrationFormsRow drowRegistrationForm;
        private CheckInDataSet.RegistrationFormsDataTable dtRegistrationForm = new CheckInDataSet.RegistrationFormsDataTable();
        private CommonInfo4HotelDataSet.V_RoomsDataTable dtVRooms = new CommonInfo4HotelDataSet.V_RoomsDataTable();
        private RegistrationForm mRegistrationForm = new RegistrationForm();
        private Room mRoom = new Room();
        private GuestFolio mGuestFolios = new GuestFolio();
        private Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        /// <summary>
        /// Cleared on each upload and filled with at most one blocked-room row, the first whose
        /// `RoomNo` matches the returned room.
        /// </summary>
        private List<ReserveDataSet.BlockedRoomsRow> iListRoomNo4up = new List<ReserveDataSet.BlockedRoomsRow>();
        
        /// <summary>
        /// Replaced by the reservation lookup inside the upload thread, so it only holds data after
        /// an upload with a reservation number.
        /// </summary>
        private ReserveDataSet.BlockedRoomsDataTable mDtBlockedRoomTemp = new ReserveDataSet.BlockedRoomsDataTable();
        Reserve mReserve = new Reserve();
        CommonInfo4HotelDataSet.RoomsDataTable mRoomtable;
        CommonInfo4HotelDataSet.RoomsRow mRoomrow;

        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        /// <summary>
        /// Must be set before the form loads, because `Refrush` reads `FolioId` from it during
        /// `Load`.
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            get { return m_VGuestFoliosRow; }
            set { m_VGuestFoliosRow = value; }
        }

        /// <summary>
        /// Applies the colour plan after `InitializeComponent`, so the controls it recolours
        /// already exist.
        /// </summary>
        public FrmReturnRoom()
        {
            this.InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Also runs on Esc, because `FrmReturnRoom_Load` makes this button the form's
        /// `CancelButton`.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With an empty grid the click does nothing: no return, no upload and no refresh.
            if (this.dgvRegistrationform.Rows.Count >= 1)
            {
                // The grid is bound through a `BindingSource` to a typed table, so each bound item
                // is a `DataRowView` whose `Row` is the typed registration-form row.
                DataRowView boundItem = (DataRowView)this.dgvRegistrationform.CurrentRow.DataBoundItem;
                this.drowRegistrationForm = (CheckInDataSet.RegistrationFormsRow)boundItem.Row;
                try
                {
                    // Any exception is caught below, reported and logged with its message, and is
                    // not rethrown, so execution continues to the upload and refresh steps.
                    this.mGuestFolios.ReturnRoom(this.drowRegistrationForm);
                    HshotelMessage.CheckInformationMessage("取消退房成功,请通过续住调整预离时间");
                    this.opLog.Log(EnumHotel.OpHotel.ToString(), EnumHotelMenuModule.Cashier.ToString(), "取消退房成功。房间：" + this.drowRegistrationForm.RoomNo + "RegistrationFormId:" + this.drowRegistrationForm.Id.ToString());
                }
                catch (Exception exception)
                {
                    HshotelMessage.CheckInformationMessage("取消退房失败" + exception.Message);
                    this.opLog.Log(EnumHotel.OpHotel.ToString(), EnumHotelMenuModule.Cashier.ToString(), "取消退房失败。房间：" + this.drowRegistrationForm.RoomNo + "  RegistrationFormId:" + this.drowRegistrationForm.Id.ToString()+"错误原因:"+ exception.Message);
                }
                // This runs whether `ReturnRoom` succeeded or failed; only the chain type and the
                // WeChat setting decide it.
                if ((Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete") || (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum"))
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        // Runs on a background thread so the dialog is not held up by the uploads,
                        // and `IsBackground` keeps it from blocking process exit. Any exception
                        // inside it is swallowed without a message or log entry.
                        new Thread(delegate () {
                            List<string> roomnolist = new List<string> {
                                this.drowRegistrationForm.RoomNo
                            };
                            HotelUpLoad4Center center = new HotelUpLoad4Center();
                            try
                            {
                                // Sends a one-element list holding just the returned room's
                                // number.
                                center.UpLoad4ByVRoomInventory(roomnolist);
                                this.iListRoomNo4up.Clear();
                                // Blocked rooms are only looked up when the form has a non-null,
                                // non-empty reservation number; otherwise the list stays empty and
                                // no status upload happens.
                                if (!this.drowRegistrationForm.IsReserveNoNull() && (this.drowRegistrationForm.ReserveNo != ""))
                                {
                                    this.mDtBlockedRoomTemp = this.mReserve.GetBlockRoomsByReservationNo(this.drowRegistrationForm.ReserveNo);
                                    foreach (ReserveDataSet.BlockedRoomsRow blockedroomrow in this.mDtBlockedRoomTemp)
                                    {
                                        if (blockedroomrow.RoomNo == this.drowRegistrationForm.RoomNo)
                                        {
                                            this.iListRoomNo4up.Add(blockedroomrow);
                                            break;
                                        }
                                    }
                                }
                                // For example, if reservation R has blocked rooms 101 and 102 and
                                // the returned room is 102, the list holds only the 102 row.
                                if (this.iListRoomNo4up.Count > 0)
                                {
                                    // The status change is made on the in-memory row that is
                                    // passed to the upload; `Refrush` does not show it, because
                                    // `Refrush` reloads registration forms and rooms, not blocked
                                    // rooms.
                                    this.iListRoomNo4up[0].Status = 2;
                                    center.UpLoad4RoomStatus4BlockRoom(this.iListRoomNo4up, false);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }) { IsBackground=true}.Start();
                    }
                        
                }
                // Runs on the UI thread right after the thread is started, so the grids may reload
                // before the uploads finish.
                this.Refrush();    
            }
        }

        /// <summary>
        /// `KeyPreview` makes the form see key presses before its controls do, and `CancelButton`
        /// maps Esc to `btnExit`. The first `Refrush` runs here rather than in the constructor, so
        /// `VGuestFoliosRow` can be assigned between construction and showing.
        /// </summary>
        private void FrmReturnRoom_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            base.CancelButton = this.btnExit;
            this.Refrush();
        }

        /// <summary>
        /// Each call swaps in freshly queried tables as the `BindingSource` data sources, so the
        /// grids show the current database state rather than edited rows.
        /// </summary>
        private void Refrush()
        {
            this.dtRegistrationForm = this.mRegistrationForm.GetReturnRoom(this.m_VGuestFoliosRow.FolioId);
            this.RoomBindingSource.DataSource = this.dtRegistrationForm;
            this.dtVRooms = this.mRoom.GetVRoomsByMasterFolioid(this.m_VGuestFoliosRow.FolioId);
            this.VRoomBindingSource.DataSource = this.dtVRooms;
        }

        /// <summary>
        /// `AutoGenerateColumns` is off on both grids, so only the declared columns appear. Most
        /// are hidden: the right grid shows room number, room rate and arrival time, and the left
        /// grid shows room number and current room status. The `typeof` data sources only give each
        /// binding source its schema until `Refrush` supplies real tables.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            this.dgvRegistrationform = new SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.isLongStayDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.isSpellRoomDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.isVIPGuestDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
            this.clubCardTypeIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.RoomBindingSource = new BindingSource(this.components);
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.sLabelEx1 = new SLabelEx();
            this.btnExit = new SButtonEx();
            this.btnOK = new SButtonEx();
            this.dgvVRooms = new SDataGridViewEx();
            this.roomIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rackRateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.buildingIdDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.buildingNoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.buildingNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bedsCountDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.bedStyleDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.interPhoneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.outsidePhoneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.onFloorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.roomStatusDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.scoresDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.VRoomBindingSource = new BindingSource(this.components);
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            ((ISupportInitialize)this.dgvRegistrationform).BeginInit();
            ((ISupportInitialize)this.RoomBindingSource).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            ((ISupportInitialize)this.dgvVRooms).BeginInit();
            ((ISupportInitialize)this.VRoomBindingSource).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            base.SuspendLayout();
            this.dgvRegistrationform.AllowUserToAddRows = false;
            this.dgvRegistrationform.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
            this.dgvRegistrationform.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgvRegistrationform.AutoGenerateColumns = false;
            this.dgvRegistrationform.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRegistrationform.BackgroundColor = Color.White;
            this.dgvRegistrationform.BorderStyle = BorderStyle.Fixed3D;
            this.dgvRegistrationform.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.dgvRegistrationform.ColumnDeep = 1;
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvRegistrationform.ColumnHeadersDefaultCellStyle = style2;
            this.dgvRegistrationform.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegistrationform.Columns.AddRange(new DataGridViewColumn[] { this.idDataGridViewTextBoxColumn, this.noDataGridViewTextBoxColumn, this.reserveNoDataGridViewTextBoxColumn, this.registrationGroupIdDataGridViewTextBoxColumn, this.roomNoDataGridViewTextBoxColumn, this.clubCardNoDataGridViewTextBoxColumn, this.roomRateTypeIdDataGridViewTextBoxColumn, this.discountReasonIdDataGridViewTextBoxColumn, this.roomRateDataGridViewTextBoxColumn, this.numberOfAdultsDataGridViewTextBoxColumn, this.numberOfChildrenDataGridViewTextBoxColumn, this.arrivalDateDataGridViewTextBoxColumn, this.departureDateDataGridViewTextBoxColumn, this.comeFromDataGridViewTextBoxColumn, this.guestCategoryIdDataGridViewTextBoxColumn, this.salesManageIdDataGridViewTextBoxColumn, this.agencyIdDataGridViewTextBoxColumn, this.receptionistIdDataGridViewTextBoxColumn, this.folioIdDataGridViewTextBoxColumn, this.isPrimaryFormDataGridViewCheckBoxColumn, this.isFreeBreakFastDataGridViewCheckBoxColumn, this.isHourRoomDataGridViewCheckBoxColumn, this.isConfidentialDataGridViewCheckBoxColumn, this.remarksDataGridViewTextBoxColumn, this.occurDateDataGridViewTextBoxColumn, this.isLongStayDataGridViewCheckBoxColumn, this.isSpellRoomDataGridViewCheckBoxColumn, this.isVIPGuestDataGridViewCheckBoxColumn, this.clubCardTypeIdDataGridViewTextBoxColumn });
            this.dgvRegistrationform.ColumnTreeView = null;
            this.dgvRegistrationform.DataSource = this.RoomBindingSource;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = Color.FromArgb(220, 240, 0xff);
            style3.SelectionForeColor = Color.FromArgb(0, 0, 0);
            style3.WrapMode = DataGridViewTriState.False;
            this.dgvRegistrationform.DefaultCellStyle = style3;
            this.dgvRegistrationform.DisplayRowNumber = false;
            this.dgvRegistrationform.Dock = DockStyle.Fill;
            this.dgvRegistrationform.GridColor = SystemColors.Control;
            this.dgvRegistrationform.Location = new Point(6, 20);
            this.dgvRegistrationform.MultiSelect = false;
            this.dgvRegistrationform.Name = "dgvRegistrationform";
            this.dgvRegistrationform.ReadOnly = true;
            this.dgvRegistrationform.RowTemplate.Height = 0x17;
            this.dgvRegistrationform.SelectBackColor = Color.FromArgb(220, 240, 0xff);
            this.dgvRegistrationform.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegistrationform.Size = new Size(0x143, 0x147);
            this.dgvRegistrationform.TabIndex = 0;
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn.Visible = false;
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 80;
            this.clubCardNoDataGridViewTextBoxColumn.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn.Name = "clubCardNoDataGridViewTextBoxColumn";
            this.clubCardNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn.Visible = false;
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            this.discountReasonIdDataGridViewTextBoxColumn.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn.Name = "discountReasonIdDataGridViewTextBoxColumn";
            this.discountReasonIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn.Visible = false;
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = style4;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            this.numberOfAdultsDataGridViewTextBoxColumn.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn.Name = "numberOfAdultsDataGridViewTextBoxColumn";
            this.numberOfAdultsDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn.Visible = false;
            this.numberOfChildrenDataGridViewTextBoxColumn.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn.Name = "numberOfChildrenDataGridViewTextBoxColumn";
            this.numberOfChildrenDataGridViewTextBoxColumn.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn.Visible = false;
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            style5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = style5;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 120;
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Visible = false;
            this.comeFromDataGridViewTextBoxColumn.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.HeaderText = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn.Name = "comeFromDataGridViewTextBoxColumn";
            this.comeFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn.Visible = false;
            this.guestCategoryIdDataGridViewTextBoxColumn.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn.Name = "guestCategoryIdDataGridViewTextBoxColumn";
            this.guestCategoryIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn.Visible = false;
            this.salesManageIdDataGridViewTextBoxColumn.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn.Name = "salesManageIdDataGridViewTextBoxColumn";
            this.salesManageIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn.Visible = false;
            this.agencyIdDataGridViewTextBoxColumn.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn.Name = "agencyIdDataGridViewTextBoxColumn";
            this.agencyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn.Visible = false;
            this.receptionistIdDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.Name = "receptionistIdDataGridViewTextBoxColumn";
            this.receptionistIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn.Visible = false;
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            this.isPrimaryFormDataGridViewCheckBoxColumn.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn.Name = "isPrimaryFormDataGridViewCheckBoxColumn";
            this.isPrimaryFormDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn.Visible = false;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Name = "isFreeBreakFastDataGridViewCheckBoxColumn";
            this.isFreeBreakFastDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn.Visible = false;
            this.isHourRoomDataGridViewCheckBoxColumn.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.HeaderText = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn.Name = "isHourRoomDataGridViewCheckBoxColumn";
            this.isHourRoomDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn.Visible = false;
            this.isConfidentialDataGridViewCheckBoxColumn.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn.Name = "isConfidentialDataGridViewCheckBoxColumn";
            this.isConfidentialDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn.Visible = false;
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Visible = false;
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "OccurDate";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Visible = false;
            this.isLongStayDataGridViewCheckBoxColumn.DataPropertyName = "IsLongStay";
            this.isLongStayDataGridViewCheckBoxColumn.HeaderText = "IsLongStay";
            this.isLongStayDataGridViewCheckBoxColumn.Name = "isLongStayDataGridViewCheckBoxColumn";
            this.isLongStayDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isLongStayDataGridViewCheckBoxColumn.Visible = false;
            this.isSpellRoomDataGridViewCheckBoxColumn.DataPropertyName = "IsSpellRoom";
            this.isSpellRoomDataGridViewCheckBoxColumn.HeaderText = "IsSpellRoom";
            this.isSpellRoomDataGridViewCheckBoxColumn.Name = "isSpellRoomDataGridViewCheckBoxColumn";
            this.isSpellRoomDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isSpellRoomDataGridViewCheckBoxColumn.Visible = false;
            this.isVIPGuestDataGridViewCheckBoxColumn.DataPropertyName = "IsVIPGuest";
            this.isVIPGuestDataGridViewCheckBoxColumn.HeaderText = "IsVIPGuest";
            this.isVIPGuestDataGridViewCheckBoxColumn.Name = "isVIPGuestDataGridViewCheckBoxColumn";
            this.isVIPGuestDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isVIPGuestDataGridViewCheckBoxColumn.Visible = false;
            this.clubCardTypeIdDataGridViewTextBoxColumn.DataPropertyName = "ClubCardTypeId";
            this.clubCardTypeIdDataGridViewTextBoxColumn.HeaderText = "ClubCardTypeId";
            this.clubCardTypeIdDataGridViewTextBoxColumn.Name = "clubCardTypeIdDataGridViewTextBoxColumn";
            this.clubCardTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.clubCardTypeIdDataGridViewTextBoxColumn.Visible = false;
            this.RoomBindingSource.DataSource = typeof(CheckInDataSet.RegistrationFormsDataTable);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Dock = DockStyle.Bottom;
            this.userPanelSetColor1.Location = new Point(0, 0x162);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new Size(0x268, 0x26);
            this.userPanelSetColor1.TabIndex = 1;
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.ForeColor = Color.Maroon;
            this.sLabelEx1.Location = new Point(3, 12);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new Size(0xd1, 12);
            this.sLabelEx1.TabIndex = 2;
            this.sLabelEx1.Text = "注：退房产生的白天房费需要手动冲账";
            this.btnExit.Cursor = Cursors.Default;
            this.btnExit.FlatStyle = FlatStyle.Popup;
            this.btnExit.GlowColor = Color.Empty;
            this.btnExit.InnerBorderColor = Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new Point(0x204, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = Color.Empty;
            this.btnExit.Size = new Size(0x4b, 0x17);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(ESC)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.btnOK.Cursor = Cursors.Default;
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.GlowColor = Color.Empty;
            this.btnOK.InnerBorderColor = Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new Point(0x1b3, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = Color.Empty;
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.dgvVRooms.AllowUserToAddRows = false;
            this.dgvVRooms.AllowUserToDeleteRows = false;
            style8.BackColor = Color.WhiteSmoke;
            this.dgvVRooms.AlternatingRowsDefaultCellStyle = style8;
            this.dgvVRooms.AutoGenerateColumns = false;
            this.dgvVRooms.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvVRooms.BackgroundColor = Color.White;
            this.dgvVRooms.BorderStyle = BorderStyle.Fixed3D;
            this.dgvVRooms.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.dgvVRooms.ColumnDeep = 1;
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style6.BackColor = SystemColors.Control;
            style6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style6.ForeColor = SystemColors.WindowText;
            style6.SelectionBackColor = SystemColors.Highlight;
            style6.SelectionForeColor = SystemColors.HighlightText;
            style6.WrapMode = DataGridViewTriState.True;
            this.dgvVRooms.ColumnHeadersDefaultCellStyle = style6;
            this.dgvVRooms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVRooms.Columns.AddRange(new DataGridViewColumn[] { this.roomIdDataGridViewTextBoxColumn, this.roomNoDataGridViewTextBoxColumn1, this.roomNameDataGridViewTextBoxColumn, this.roomTypeIdDataGridViewTextBoxColumn, this.roomTypeNoDataGridViewTextBoxColumn, this.roomTypeNameDataGridViewTextBoxColumn, this.rackRateDataGridViewTextBoxColumn, this.rateDataGridViewTextBoxColumn, this.buildingIdDataGridViewTextBoxColumn, this.buildingNoDataGridViewTextBoxColumn, this.buildingNameDataGridViewTextBoxColumn, this.bedsCountDataGridViewTextBoxColumn, this.bedStyleDataGridViewTextBoxColumn, this.interPhoneDataGridViewTextBoxColumn, this.outsidePhoneDataGridViewTextBoxColumn, this.onFloorDataGridViewTextBoxColumn, this.statusDataGridViewTextBoxColumn, this.roomStatusDataGridViewTextBoxColumn, this.descriptionDataGridViewTextBoxColumn, this.scoresDataGridViewTextBoxColumn });
            this.dgvVRooms.ColumnTreeView = null;
            this.dgvVRooms.DataSource = this.VRoomBindingSource;
            style7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style7.BackColor = SystemColors.Window;
            style7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style7.ForeColor = SystemColors.ControlText;
            style7.SelectionBackColor = Color.FromArgb(220, 240, 0xff);
            style7.SelectionForeColor = Color.FromArgb(0, 0, 0);
            style7.WrapMode = DataGridViewTriState.False;
            this.dgvVRooms.DefaultCellStyle = style7;
            this.dgvVRooms.DisplayRowNumber = false;
            this.dgvVRooms.Dock = DockStyle.Fill;
            this.dgvVRooms.GridColor = SystemColors.Control;
            this.dgvVRooms.Location = new Point(6, 20);
            this.dgvVRooms.MultiSelect = false;
            this.dgvVRooms.Name = "dgvVRooms";
            this.dgvVRooms.ReadOnly = true;
            this.dgvVRooms.RowTemplate.Height = 0x17;
            this.dgvVRooms.SelectBackColor = Color.FromArgb(220, 240, 0xff);
            this.dgvVRooms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVRooms.Size = new Size(0xf7, 0x148);
            this.dgvVRooms.TabIndex = 2;
            this.roomIdDataGridViewTextBoxColumn.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn.Name = "roomIdDataGridViewTextBoxColumn";
            this.roomIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn.Visible = false;
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn1.Width = 80;
            this.roomNameDataGridViewTextBoxColumn.DataPropertyName = "RoomName";
            this.roomNameDataGridViewTextBoxColumn.HeaderText = "RoomName";
            this.roomNameDataGridViewTextBoxColumn.Name = "roomNameDataGridViewTextBoxColumn";
            this.roomNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNameDataGridViewTextBoxColumn.Visible = false;
            this.roomTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn.Name = "roomTypeIdDataGridViewTextBoxColumn";
            this.roomTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn.Visible = false;
            this.roomTypeNoDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn.Name = "roomTypeNoDataGridViewTextBoxColumn";
            this.roomTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn.Visible = false;
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Visible = false;
            this.rackRateDataGridViewTextBoxColumn.DataPropertyName = "RackRate";
            this.rackRateDataGridViewTextBoxColumn.HeaderText = "RackRate";
            this.rackRateDataGridViewTextBoxColumn.Name = "rackRateDataGridViewTextBoxColumn";
            this.rackRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rackRateDataGridViewTextBoxColumn.Visible = false;
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            this.rateDataGridViewTextBoxColumn.HeaderText = "Rate";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rateDataGridViewTextBoxColumn.Visible = false;
            this.buildingIdDataGridViewTextBoxColumn.DataPropertyName = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn.HeaderText = "BuildingId";
            this.buildingIdDataGridViewTextBoxColumn.Name = "buildingIdDataGridViewTextBoxColumn";
            this.buildingIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingIdDataGridViewTextBoxColumn.Visible = false;
            this.buildingNoDataGridViewTextBoxColumn.DataPropertyName = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn.HeaderText = "BuildingNo";
            this.buildingNoDataGridViewTextBoxColumn.Name = "buildingNoDataGridViewTextBoxColumn";
            this.buildingNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingNoDataGridViewTextBoxColumn.Visible = false;
            this.buildingNameDataGridViewTextBoxColumn.DataPropertyName = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.HeaderText = "BuildingName";
            this.buildingNameDataGridViewTextBoxColumn.Name = "buildingNameDataGridViewTextBoxColumn";
            this.buildingNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.buildingNameDataGridViewTextBoxColumn.Visible = false;
            this.bedsCountDataGridViewTextBoxColumn.DataPropertyName = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.HeaderText = "BedsCount";
            this.bedsCountDataGridViewTextBoxColumn.Name = "bedsCountDataGridViewTextBoxColumn";
            this.bedsCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedsCountDataGridViewTextBoxColumn.Visible = false;
            this.bedStyleDataGridViewTextBoxColumn.DataPropertyName = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.HeaderText = "BedStyle";
            this.bedStyleDataGridViewTextBoxColumn.Name = "bedStyleDataGridViewTextBoxColumn";
            this.bedStyleDataGridViewTextBoxColumn.ReadOnly = true;
            this.bedStyleDataGridViewTextBoxColumn.Visible = false;
            this.interPhoneDataGridViewTextBoxColumn.DataPropertyName = "InterPhone";
            this.interPhoneDataGridViewTextBoxColumn.HeaderText = "InterPhone";
            this.interPhoneDataGridViewTextBoxColumn.Name = "interPhoneDataGridViewTextBoxColumn";
            this.interPhoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.interPhoneDataGridViewTextBoxColumn.Visible = false;
            this.outsidePhoneDataGridViewTextBoxColumn.DataPropertyName = "OutsidePhone";
            this.outsidePhoneDataGridViewTextBoxColumn.HeaderText = "OutsidePhone";
            this.outsidePhoneDataGridViewTextBoxColumn.Name = "outsidePhoneDataGridViewTextBoxColumn";
            this.outsidePhoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.outsidePhoneDataGridViewTextBoxColumn.Visible = false;
            this.onFloorDataGridViewTextBoxColumn.DataPropertyName = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn.HeaderText = "OnFloor";
            this.onFloorDataGridViewTextBoxColumn.Name = "onFloorDataGridViewTextBoxColumn";
            this.onFloorDataGridViewTextBoxColumn.ReadOnly = true;
            this.onFloorDataGridViewTextBoxColumn.Visible = false;
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            this.roomStatusDataGridViewTextBoxColumn.DataPropertyName = "RoomStatus";
            this.roomStatusDataGridViewTextBoxColumn.HeaderText = "当前房态";
            this.roomStatusDataGridViewTextBoxColumn.Name = "roomStatusDataGridViewTextBoxColumn";
            this.roomStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            this.scoresDataGridViewTextBoxColumn.DataPropertyName = "Scores";
            this.scoresDataGridViewTextBoxColumn.HeaderText = "Scores";
            this.scoresDataGridViewTextBoxColumn.Name = "scoresDataGridViewTextBoxColumn";
            this.scoresDataGridViewTextBoxColumn.ReadOnly = true;
            this.scoresDataGridViewTextBoxColumn.Visible = false;
            this.VRoomBindingSource.DataSource = typeof(CommonInfo4HotelDataSet.V_RoomsDataTable);
            this.sGroupBoxEx1.Controls.Add(this.dgvVRooms);
            this.sGroupBoxEx1.Dock = DockStyle.Left;
            this.sGroupBoxEx1.Location = new Point(0, 0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Padding = new Padding(6);
            this.sGroupBoxEx1.Size = new Size(0x103, 0x162);
            this.sGroupBoxEx1.TabIndex = 3;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "联房房间列表";
            this.sGroupBoxEx2.Controls.Add(this.dgvRegistrationform);
            this.sGroupBoxEx2.Location = new Point(0x10d, 1);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new Padding(6);
            this.sGroupBoxEx2.Size = new Size(0x14f, 0x161);
            this.sGroupBoxEx2.TabIndex = 4;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "取消退房列表";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xf2, 0xfd);
            base.ClientSize = new Size(0x268, 0x188);
            base.Controls.Add(this.sGroupBoxEx2);
            base.Controls.Add(this.sGroupBoxEx1);
            base.Controls.Add(this.userPanelSetColor1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmReturnRoom";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "取消退房";
            base.Load += new EventHandler(this.FrmReturnRoom_Load);
            ((ISupportInitialize)this.dgvRegistrationform).EndInit();
            ((ISupportInitialize)this.RoomBindingSource).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            ((ISupportInitialize)this.dgvVRooms).EndInit();
            ((ISupportInitialize)this.VRoomBindingSource).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// `components` owns the two binding sources created with it; they are disposed before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

       
    }
}
