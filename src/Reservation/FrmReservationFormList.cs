/*
 * Shows the reservation list window and runs the actions on the chosen reservation. The
 * constructor binds the source-channel lookup, and Load builds the status image list, binds the
 * company lookup, loads the list and disables buttons by permission keys and chain type. Each row
 * action reads the current grid row's bound V_ReservationFormsRow, opens a modal dialog and then
 * reloads through RefreshData. RefreshData reloads every form, sorts by No, applies the filter
 * kept from the search dialog and repaints the unbound status image column with one blocked-rooms
 * query per row. Fields such as BlockedRoomsDT and dtReservationFormsFor are overwritten by
 * several handlers, so they hold only the last call's result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Empowerment;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Hotel.Properties;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel.Reservation {
    public partial class FrmReservationFormList : Form {

        private const string USESMS = "UseSMS";

        /// <summary>
        /// 阻塞房间行
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow m_BlockedRoomsRow;

        /// <summary>
        /// 公司行
        /// </summary>
        private HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow CompanyRow;

        /// <summary>
        /// 阻塞房间视图行
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsRow mdrowVBlockedRooms;

        /// <summary>
        /// 预订房类数据表（修改房数用到）
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable BlockedRoomTypesDT;

        /// <summary>
        /// 客户账户信息视图行
        /// </summary>
        private HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;

        /// <summary>
        /// 发送短信行
        /// </summary>
        private HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageRow drowSendMessage;

        /// <summary>
        /// 房间行
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsRow m_roomsRow;

        /// <summary>
        /// 预订单视图行（打印用到）
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRF;
        
        /// <summary>
        /// 预订单ID
        /// </summary>
        public Guid ReserveFormsId = new Guid("00000000-0000-0000-0000-000000000000");

        /// <summary>
        /// 阻塞房间数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable BlockedRoomsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();

        /// <summary>
        /// 预订列表数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable vReservationFormsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable();

        /// <summary>
        /// 预订单类
        /// </summary>
        private Reserve m_Reserve = new Reserve();

        /// <summary>
        /// 阻塞房间数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();
        
        /// <summary>
        /// 预订房类数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable m_blockedRoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();
        
        /// <summary>
        /// 预订正式表数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable();


        /// <summary>
        /// 公司数据表
        /// </summary>
        private HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable CompanyDT = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable();
        
        /// <summary>
        /// 公司类
        /// </summary>
        private Company mCompany = new Company();

        /// <summary>
        /// 账户信息视图数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable dtblVChargePayments = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable();

        /// <summary>
        /// 配置文件类
        /// </summary>
        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// 房类类
        /// </summary>
        private RoomType mRoomType = new RoomType();
        
        /// <summary>
        /// 阻塞房间视图数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable mdtVBlockedrooms = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsDataTable();

        /// <summary>
        /// 取消原因字符串
        /// </summary>
        private string reasonStr = string.Empty;
        
        /// <summary>
        /// GModem类
        /// </summary>
        private GModem gModem = new GModem();

         /// <summary>
        /// config所在位置
        /// </summary>
        readonly string configFileName = AppDomain.CurrentDomain.BaseDirectory + "CommonBLL.dll.config";
         
        /// <summary>
        /// 客户账户信息视图数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable mDTGuestFolios = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();

        /// <summary>
        /// 客户账户信息类
        /// </summary>
        private GuestFolio mGuestFolios = new GuestFolio();
    
        /// <summary>
        /// 过滤字符串
        /// </summary>
        private string dgvFilterString = "";

        /// <summary>
        /// 发送短信类
        /// </summary>
        private SendSMSLogs mSendSms = new SendSMSLogs();
        
        /// <summary>
        /// 发送短信数据表
        /// </summary>
        private HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable dtSendMessage = new Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
        
        /// <summary>
        /// 预订渠道数据表
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtCenterType = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        
        /// <summary>
        /// 预订渠道类
        /// </summary>
        private ReserveCenterType mReserveCenterType = new ReserveCenterType();

        /// <summary>
        /// 窗体是否关闭
        /// </summary>
        public bool isClose = true;

        /// <summary>
        /// 房间类
        /// </summary>
        Room m_Room = new Room();

        /// <summary>
        /// 预订单视图数据表（打印用到）
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable vReservationFormsDT4Print = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable();
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmReservationFormList() {
            // InitializeComponent must run first because it creates
            // ReserveCenterTypeBindingSource, which the next lines rebind.
            InitializeComponent();

            // The channel table is fetched once per form instance. RefreshData never reloads it,
            // so channels added later only show after the window is reopened.
            dtCenterType = mReserveCenterType.GetReserveCenterType();
            // Rebinding replaces the designer's typed-table placeholder. The ReserveCenterTypeId
            // combo column can then map each row's ReserveCenterTypeId to a CenterTypeName.
            ReserveCenterTypeBindingSource.DataSource = dtCenterType;
            
            //加载窗体颜色方案
            ColorPlan.SetFrmColor(this);
        }

#region 加载
        /// <summary>
        /// The order matters here. The image list is built before RefreshData because
        /// RoomStatusImageColumn indexes imageList1. The companies are bound before the rows so
        /// that the CompanyId combo column can find names when the grid first fills.
        /// </summary>
        private void FrmReservationFormList_Load(object sender, EventArgs e) {
            // Cleared here and set back to true in FormClosing, so the public flag tracks whether
            // this window is open.
            isClose = false;
            this.KeyPreview = true;
            // This replaces the imageList1 field with a new list from RoomStatusView and appends
            // one resource image. Every status image index used later refers to this list, not the
            // designer's list.
            setLvLargeImagelist(mSetting);
            this.btnNewRervation.Focus();

            // With CancelButton set, pressing Escape clicks btnCancel, whose handler closes the
            // form.
            this.CancelButton = this.btnCancel;

            this.WindowState = FormWindowState.Maximized;
            // This narrows the row header width. The grid is configured to draw row numbers there.
            this.dgvReserveList.RowHeadersWidth = 30;

            this.CancelButton = this.btnCancel;

            // A CompanyId value that is missing from this table makes the combo cell invalid,
            // which ends up in dgvReserveList_DataError.
            CompanyDT = mCompany.GetCompanies();
            companiesDataTableBindingSource.DataSource = this.CompanyDT;

            // This is the first load of the list. It also applies the filter, which starts empty,
            // so every form is shown.
            RefreshData();
            RoomStatusImageColumn(dgvReserveList);

            //权限验证
            if(!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.ReservationFormList.ToString())) {
                // Without the ReservationFormList key, five buttons are disabled. The grid's
                // double-click still calls btnModifyReservation_Click, so that handler repeats the
                // permission check itself.
                this.btnNewRervation.Enabled = false;
                this.btnModifyReservation.Enabled = false;
                this.btnBlockRooms.Enabled = false;
                this.btnCancelReserve.Enabled = false;
                this.btnModifyRoomCount.Enabled = false;
            }

            if(!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.Hotel_Reservation_WalkIn.ToString())) {
                // Batch check-in needs its own permission key, separate from the reservation-list
                // key.
                this.btnWalkIn.Enabled = false;
            }

            if(!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.RoomStatus_deposit.ToString())) {
                // The deposit and charge buttons are both controlled by the single
                // RoomStatus_deposit key.
                this.btnDepsit.Enabled = false;
                this.btnEnterCharge.Enabled = false;
            }

            // Because && binds tighter than ||, this reads as Complete OR (SingleSum AND online
            // reserve). With chain type Complete, editing is always locked. With SingleSum, it is
            // locked only when IsOnlineReserve returns true.
            if(HsHotelEnvironment.ChainType4Hotel == "Complete" ||(HsHotelEnvironment.ChainType4Hotel=="SingleSum") && (HotelEnvironmentSetting.IsOnlineReserve())) {
                this.btnModifyReservation.Enabled = false;
                this.btnModifyRoomCount.Enabled = false;
                // This detaches the double-click route to editing. Otherwise a double-click would
                // bypass the disabled modify button, because the handler checks only the
                // permission key and not the chain type.
                dgvReserveList.DoubleClick -= btnModifyReservation_Click;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 新建预订单
        /// </summary>
        private void btnNewRervation_Click_1(object sender, EventArgs e) {
                // The new-reservation dialog is modal. The list is reloaded after it closes,
                // whatever DialogResult it returned.
                FrmReserve frm = new FrmReserve();
                frm.ShowDialog();
                RefreshData();
                RoomStatusImageColumn(dgvReserveList);
        }

        /// <summary>
        /// 修改预订单
        /// </summary>
        private void btnModifyReservation_Click(object sender, EventArgs e) {
            // With no rows there is no current row to read, so the handler returns before touching
            // CurrentRow.
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }

            // The permission is checked again here because the grid's DoubleClick event can also
            // call this handler.
            if(!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.ReservationFormList.ToString())) {
                return;
            }
            // The grid is bound through reservelistBindingSource, so each DataBoundItem is a
            // DataRowView over a typed V_ReservationFormsRow.
            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;

            

            FrmReserve frm = new FrmReserve();
            frm.openFlag = EnumOpenFormFlag.Edit;
            // All form rows that share the reservation number are loaded. The one whose FolioId
            // matches the selected row is then picked. If none matches, ReservationFormsRow1 is
            // left unset before the dialog opens.
            dtReservationFormsFor = m_Reserve.GetReservationFormsDT(drowVRes.No);
            if(dtReservationFormsFor.Count > 0) {
                // FolioId is quoted inside a DataTable.Select expression. For example, FolioId X
                // builds the filter FolioId ='X'.
                DataRow[] rows = dtReservationFormsFor.Select("FolioId ='" + drowVRes.FolioId + "'");
                if(rows.Length > 0) {
                    frm.ReservationFormsRow1 = (HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow)rows[0];
                }
            }
            frm.ShowDialog();
            // RefreshData repaints the status images itself, so no extra RoomStatusImageColumn
            // call is needed here.
            RefreshData();
        }

        /// <summary>
        /// 押金
        /// </summary>
        private void btnDepsit_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }
          
            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            // A status of 2 routes the deposit through the guest folio found by FolioId. Any other
            // status records the deposit against the reservation row itself (the else branch).
            if(drowVRes.Status == 2) {

                mDTGuestFolios = mGuestFolios.GetFolio(drowVRes.FolioId);
                // An empty folio result stops the handler before any dialog opens, and the list is
                // not refreshed.
                if(mDTGuestFolios.Rows.Count <= 0) {

                     HshotelMessage.CheckInformationMessage("获得账务信息失败！");
                     return;
                }

                m_VGuestFoliosRow = mDTGuestFolios[0];

                FrmDeposit frm = new FrmDeposit();
                // FrmDeposit needs both a room number and a guest name. If either is null, the
                // handler shows a message and returns without opening the dialog.
                if(!m_VGuestFoliosRow.IsRoomNoNull()) {

                    frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                } else {

                     HshotelMessage.CheckInformationMessage("获得房号信息失败！");
                     return;
                }

                if(!m_VGuestFoliosRow.IsGuestNameNull()) {

                    frm.GuestName = m_VGuestFoliosRow.GuestName;
                } else {

                    HshotelMessage.CheckInformationMessage("获得联系人姓名信息失败！");
                    return;
                }
                // ACano and FolioId are copied without null checks, unlike RoomNo and GuestName.
                frm.Acano = m_VGuestFoliosRow.ACano;
                frm.FolioId = m_VGuestFoliosRow.FolioId;
                frm.ShowDialog();
            } else {

                FrmDeposit frm = new FrmDeposit();
                // In reservation mode the dialog receives the whole view row instead of folio
                // fields.
                frm.IsReservation = true;
                frm.DrowReservationForms = drowVRes;
                frm.ShowDialog();
            }

            // The list is reloaded after either branch, but not when a validation return left the
            // handler early.
            RefreshData();
            RoomStatusImageColumn(dgvReserveList);
        }

        /// <summary>
        /// 消费
        /// </summary>
        private void btnEnterCharge_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }
          
            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            // This is the same status-2 split as the deposit handler. Here only the room number is
            // required, and the guest name is not checked.
            if(drowVRes.Status == 2) {

                mDTGuestFolios = mGuestFolios.GetFolio(drowVRes.FolioId);
                if(mDTGuestFolios.Rows.Count <= 0) {

                     HshotelMessage.CheckInformationMessage("获得账务信息失败！");
                     return;
                }
                    
                m_VGuestFoliosRow = mDTGuestFolios[0];

                FrmEnterCharge frm = new FrmEnterCharge();
                if(!m_VGuestFoliosRow.IsRoomNoNull()) {

                    frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                } else {

                     HshotelMessage.CheckInformationMessage("获得房号信息失败！");
                     return;
                }
                frm.FolioId=m_VGuestFoliosRow.FolioId;
                frm.ShowDialog();
            } else {

                FrmEnterCharge frm = new FrmEnterCharge();
                frm.IsReservation = true;
                frm.DrowReservationForms = drowVRes;
                frm.ShowDialog();
            }

            RefreshData();
            RoomStatusImageColumn(dgvReserveList);
        }

        /// <summary>
        /// 排房
        /// </summary>
        private void btnBlockRooms_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }
          
            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            FrmArrangeRooms4Group frm = new FrmArrangeRooms4Group(); ;
            // The blocked-room view, the booked room types and the blocked rooms are all keyed by
            // the reservation form's Id.
            frm.VReservationFormsRow = m_Reserve.GetBlockedRoomsByReservationFormId(drowVRes.Id);

            frm.BlockedRoomTypesDT = m_Reserve.GetBlockRoomsType(drowVRes.Id);

            // A form with no booked room types cannot be arranged. The handler stops before
            // loading blocked rooms or opening the dialog.
            if(frm.BlockedRoomTypesDT.Rows.Count <= 0) {
                HshotelMessage.DeleteFaltMessage(drowVRes.GuestName + "没有预订房类，不能排房！");
                return;
            }

            frm.BlockedRoomsDT = m_Reserve.GetBlockRooms(drowVRes.Id);
            frm.ShowDialog();
            // The list is reloaded only when the arrangement dialog returns OK.
            if(frm.DialogResult == DialogResult.OK) {

                RefreshData();
            }
        }

        /// <summary>
        /// 入住
        /// </summary>
        private void btnWalkIn_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }

          
            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            // The Id is read from the grid cell instead of drowVRes.Id. Both come from the same
            // bound row.
            Guid id = new Guid(dgvReserveList.CurrentRow.Cells["id"].Value.ToString());
            // This overwrites the shared BlockedRoomsDT field, which RoomStatusImageColumn also
            // overwrites on every refresh.
            BlockedRoomsDT = m_Reserve.GetBlockRooms(id);

            // Batch check-in needs at least one arranged room.
            if(BlockedRoomsDT.Rows.Count <= 0) {
                HshotelMessage.CheckInformationMessage("未排房，不能批量入住");
                return;
            }

            // Only the first blocked room's RoomNo is looked up, and the first returned Rooms row
            // is used.
            m_roomsRow = m_Room.GetRooms(BlockedRoomsDT.Rows[0]["RoomNo"].ToString())[0];
            // The status-4 refusal applies only when exactly one room is arranged. For example,
            // one room with status 4 is refused. Two rooms whose first has status 4 still reach
            // the dialog.
            if(BlockedRoomsDT.Rows.Count == 1 && m_roomsRow.Status == 4) {
                HshotelMessage.CheckInformationMessage("房间(" + BlockedRoomsDT.Rows[0]["RoomNo"].ToString() + ")不是空闲或预订状态，请为预订人换房");
                return;
            }

            FrmReservationBatchWalkIn frm = new FrmReservationBatchWalkIn();
            frm.VReservationFormsRow = drowVRes;
            frm.BlockedRoomsDT = BlockedRoomsDT;

            frm.ShowDialog();
            RefreshData();
            RoomStatusImageColumn(dgvReserveList);
        }

        /// <summary>
        /// 修改房数
        /// </summary>
        private void btnModifyRoomCount_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }

            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            FrmBlockRooms frm = new FrmBlockRooms();

            // This stays null when no form row shares the selected row's FolioId.
            HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow drowReservationForms = null;
            dtReservationFormsFor = m_Reserve.GetReservationFormsDT(drowVRes.No);
            if(dtReservationFormsFor.Count > 0) {
                DataRow[] rows = dtReservationFormsFor.Select("FolioId ='" + drowVRes.FolioId + "'");
                if(rows.Length > 0) {
                    drowReservationForms = (HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow)rows[0];
                }
            }
            // The dialog gets the formal ReservationForms row, not the view row. The rate type
            // name is passed separately below.
            frm.M_VReservationForm = drowReservationForms;

            BlockedRoomTypesDT = m_Reserve.GetBlockRoomsType(drowVRes.Id);
            frm.BlockedRoomTypesDT = BlockedRoomTypesDT;

            frm.RoomRateTypeName = drowVRes.RoomRateTypeName;

            // These two flags put FrmBlockRooms into room-count editing mode.
            frm.BStartDate = false;

            frm.IsModifyRoomCount = true;

            if(frm.ShowDialog() == DialogResult.OK) {
                // The edited room types are read back from the dialog after OK.
                BlockedRoomTypesDT = frm.BlockedRoomTypesDT;

                // The new total is the sum of NumberOfRooms over all edited room-type rows. For
                // example, rows with 2 and 3 rooms set the form's NumberOfRooms to 5.
                int number = 0;
                foreach(HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow row in BlockedRoomTypesDT.Rows) {
                    number += row.NumberOfRooms;
                }

                drowReservationForms.NumberOfRooms = number;
                try {
                    // The room types and the form row are saved together. On an exception the
                    // failure message is shown and the return skips the refresh.
                    m_Reserve.UpdateModify4RoomCount(BlockedRoomTypesDT, drowReservationForms);
                    HshotelMessage.CheckInformationMessage("散客预订房数修改成功！");
                } catch(Exception ex) {
                    HshotelMessage.DeleteFaltMessage("散客预订房数修改失败！" + ex.Message);
                    return;
                }

                RefreshData();
            }
        }

        /// <summary>
        /// 取消预订
        /// </summary>
        private void btnCancelReserve_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }
            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;
            
            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            // A status-2 reservation is refused, with a message that quotes its number.
            if(drowVRes.Status == 2) {
                
                 HshotelMessage.CheckInformationMessage("“" + drowVRes.No + "”号预订单已入住，不能取消！");
                 return;
            }

            // Any charge or payment row on the folio blocks cancellation, even a single entry.
            dtblVChargePayments = mGuestFolios.GetChargePaymentsByFolioId(drowVRes.FolioId);
            if(dtblVChargePayments.Rows.Count > 0) {
                HshotelMessage.CheckInformationMessage("“" + drowVRes.No + "”号预订单已有账务明细，不能取消！");
                return;
            }
            FrmComment frm = new FrmComment();
            frm.InputDescription = "取消原因";
            frm.FrmTitle = "取消预订";
            // IsMustFill makes the comment dialog require a reason before OK.
            frm.IsMustFill = true;
            frm.ShowDialog();

            if(frm.DialogResult == DialogResult.OK) {
                reasonStr = frm.Remark;
                // The form is loaded into the shared m_Reserve just before the call, because
                // CancelReservation receives only the reason string.
                m_Reserve.ReservationForm = m_Reserve.GetReservationFormsByResId(drowVRes.Id);
                try {

                    m_Reserve.CancelReservation(reasonStr);
                    HshotelMessage.CheckInformationMessage("取消预订单成功！");

                    #region 取消预订短信发送,短信短信中心
                    // The cancellation SMS is queued only when the IfCancelSend setting is exactly
                    // "1".
                    if(mSetting.IfCancelSend == "1") {

                        // An empty message string means nothing is queued; the empty branch does
                        // nothing.
                        string message = gModem.CreateSMSMsg("无", m_Reserve.ReservationForm, m_Reserve.ReservationForm.Telephone, false);
                        if(message == "") {
                        } else {
                            // A fresh table holds exactly one row per cancellation. The row is
                            // stored with status 1 and the grid row's telephone number.
                            dtSendMessage = new HsHotelDAL.CRMDAL.SendSMSDataSet.SendMessageDataTable();
                            drowSendMessage = dtSendMessage.NewSendMessageRow();
                            drowSendMessage.Id = Guid.NewGuid();
                            drowSendMessage.Message = message;
                            drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                            drowSendMessage.Status = 1;
                            drowSendMessage.Tel = drowVRes.Telephone;
                            dtSendMessage.AddSendMessageRow(drowSendMessage);
                            // The inner try makes an SMS save failure show its own message without
                            // being reported as a failed cancellation.
                            try {
                                mSendSms.UpDateSendMessage(dtSendMessage);
                                HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                            } catch(Exception e1) {
                                HshotelMessage.DeleteFaltMessage("生成短信失败！");
                            }
                        }
                    }
                    #endregion
                } catch(Exception exx) {

                    HshotelMessage.SaveFaltMessage("取消预订单失败！" + exx.Message);
                }
                // This runs after OK whether the cancellation succeeded or failed. After Cancel on
                // the reason dialog, nothing is reloaded.
                RefreshData();
            }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        public void btnSendSMS_Click(object sender, EventArgs e) {
            if(this.dgvReserveList.Rows.Count < 1) {
                return;
            }

            // The same permission key as editing is required to send an SMS.
            if(!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.ReservationFormList.ToString())) {
                return;
            }

            DataRowView dataRow = this.dgvReserveList.CurrentRow.DataBoundItem as DataRowView;

            HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow drowVRes = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomTypes = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();
            HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable dtReservationForms = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsDataTable();

            // The form is loaded by the selected row's Id. An empty result ends in the failure
            // message at the bottom.
            dtReservationForms = m_Reserve.GetReservationFormById(drowVRes.Id);
            if(dtReservationForms.Count != 0) {
                HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow drowReservationForm = dtReservationForms[0];

                m_BlockedRoomsDT = m_Reserve.GetBlockRoomsByReservationNo(drowReservationForm.No);

                m_blockedRoomTypesDT = m_Reserve.GetBlockRoomsType(drowReservationForm.Id);
                m_BlockedRoomsDT = m_Reserve.GetBlockRooms(drowReservationForm.Id);
                m_Reserve.BlockedRoomTypesDT = m_blockedRoomTypesDT;
                dtReservationForms = m_Reserve.GetReservationFormById(drowReservationForm.Id);
                drowReservationForm = dtReservationForms[0];

                // This result replaces the room types fetched a few lines earlier, and it is the
                // set the summary text is built from.
                m_blockedRoomTypesDT = m_Reserve.GetCurrentBlockedRoomTypesById(drowReservationForm.Id);

                dtRoomTypes = mRoomType.GetRoomTypes();

                // The blocked-room view decides the format. If any rooms are arranged, each type
                // lists its room numbers; if none are, only counts are shown.
                mdtVBlockedrooms = m_Reserve.GetV_BlockedRoomsById(drowReservationForm.Id);
                string stmp = "";
                string stmp1 = "";
                // The summary is built per booked room type. stmp is not reset between types, so a
                // type with no match in dtRoomTypes appends the previous type's text again.
                for(int i = 0; i < m_blockedRoomTypesDT.Count; i++) {
                    foreach(HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow drowRT in dtRoomTypes) {
                        if(drowRT.Id == m_blockedRoomTypesDT[i].RoomTypeId) {
                            string stemp = "";
                            if(mdtVBlockedrooms.Count != 0) {
                                foreach(HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsRow row in mdtVBlockedrooms) {

                                    if(m_blockedRoomTypesDT[i].RoomTypeId == row.roomtypeid) {
                                        // For example, a type with 3 rooms, 1 pending and rooms
                                        // 801 and 802 becomes Name:2(801,802) followed by the
                                        // full-width comma.
                                        stemp = stemp + row.RoomNo + ",";
                                    }
                                }

                                if(stemp != "") {
                                    // This strips the trailing comma left by the room-number loop.
                                    // The check guards the empty case, where Substring would get a
                                    // negative length.
                                    stemp = stemp.Substring(0, stemp.Length - 1);
                                }
                                stmp = drowRT.RoomTypeName.Trim() + ":" + (m_blockedRoomTypesDT[i].NumberOfRooms - m_blockedRoomTypesDT[i].NumberOfPending).ToString() + "(" + stemp + ")，";
                                break;
                            } else {

                                foreach(HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsRow vr in mdtVBlockedrooms) {

                                    if(m_blockedRoomTypesDT[i].RoomTypeId == vr.roomtypeid) {
                                        stemp = "";

                                    }
                                }
                                stmp = drowRT.RoomTypeName.Trim() + ":" + m_blockedRoomTypesDT[i].NumberOfRooms.ToString() + "间，";
                                break;
                            }

                        }
                    }
                    stmp1 += stmp;
                }

                // The room summary and the form are passed with the flag true; the cancellation
                // path passes false.
                string message = gModem.CreateSMSMsg(stmp1, drowReservationForm, drowReservationForm.Telephone, true);

                // An empty message ends the handler silently, without sending anything.
                if(message == "") {
                    return;
                } else {
                    // The phone number and the message are written to two text files before
                    // FrmSendMessage opens. The dialog does not receive either value directly.
                    gModem.WriteMessageTxt("telphone.txt", drowReservationForm.Telephone);

                    gModem.WriteMessageTxt("message.txt", message);

                    FrmSendMessage frmSendMessage = new FrmSendMessage();
                    frmSendMessage.ShowDialog();
                    // IsSendSuccess is read after the modal dialog returns, and before the form is
                    // closed.
                    bool result = frmSendMessage.IsSendSuccess;
                    frmSendMessage.Close();
                    if(!result) {
                        HshotelMessage.DeleteFaltMessage("发送短信失败！");
                        return;
                    }

                    HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                    // The message is logged only after a successful send.
                    gModem.SendMessageLog(drowReservationForm.Telephone, drowReservationForm, message);
                }
            } else {
                HshotelMessage.CheckInformationMessage("获取预订单失败");
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            // The search dialog builds a BindingSource filter expression.
            FrmReservationFormList4Search frm = new FrmReservationFormList4Search();
            
            if(frm.ShowDialog() == DialogResult.OK) {
            
                // The filter is stored in a field, so it survives every later RefreshData until
                // the next search. Cancelling the search keeps the old filter.
                dgvFilterString = frm.FilterString;
                
                RefreshData();
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            FrmReservationFormList4Reports frm = new FrmReservationFormList4Reports();
            // A new table is created for each print, so rows from an earlier print do not pile up.
            vReservationFormsDT4Print = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable();
            // Only the rows the grid currently shows are copied, in their current order.
            // Filtered-out forms are not printed.
            for(int i = 0; i < this.dgvReserveList.Rows.Count; i++) {
                
                DataRowView dataRow = this.dgvReserveList.Rows[i].DataBoundItem as DataRowView;
                drowVRF = dataRow.Row as HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsRow;
                vReservationFormsDT4Print.ImportRow(drowVRF);
            }
            // The report is bound to the copy, not to reservelistBindingSource, so the grid's own
            // source is not disturbed.
            this.ReserveListPrintBindingSource.DataSource = vReservationFormsDT4Print;
            
            frm.ShowViewer("LocalReservationFormList.rdlc", ReserveListPrintBindingSource);
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// 排序事件
        /// </summary>
        private void dgvReserveList_Sorted(object sender, EventArgs e) {
            // The image column has no DataPropertyName. Its cell values stay with grid row
            // positions, so they are recomputed after a sort moves the data rows.
            RoomStatusImageBySort(dgvReserveList);
        }
        #endregion

#region 方法
                /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData() {
            // The full form list is reloaded from the data layer on every call.
            vReservationFormsDT = m_Reserve.GetReservationForms();
            reservelistBindingSource.DataSource = vReservationFormsDT;
            // Sorting by No is reapplied because each reload assigns a new DataSource.
            reservelistBindingSource.Sort = "No";
            // An empty filter string shows every row.
            reservelistBindingSource.Filter = dgvFilterString;
            RoomStatusImageColumn(dgvReserveList);
            // This block runs only when a caller has set ReserveFormsId to a non-default Guid. It
            // then moves the current cell to the grid row whose Id matches.
            if(ReserveFormsId != new Guid("00000000-0000-0000-0000-000000000000")) {

                for(int i = 0; i < dgvReserveList.Rows.Count; i++) {
                    // Every row is scanned. If several rows had the same Id, the last one would
                    // end up current. Cell 0 is the frozen image column.
                    if(new Guid(dgvReserveList["Id", i].Value.ToString()) == ReserveFormsId) {
                        dgvReserveList.CurrentCell = dgvReserveList.Rows[i].Cells[0];
                    }
                }
            }
        }

        /// <summary>
        /// 设置房台ImageList
        /// </summary>
        private void setLvLargeImagelist(Properties.Settings setting) {
            // The new instance replaces the field, and the cleared designer list is dropped.
            imageList1.Images.Clear();
            RoomStatusView mRSV = new RoomStatusView();
            imageList1 = mRSV.GetTableStatusImageList(true);
            // The resource image is added after the RoomStatusView images, so its index equals the
            // count of those images.
            imageList1.Images.Add(Resources.tm);
        }

        /// <summary>
        /// 状态列
        /// </summary>
        private void RoomStatusImageColumn(DataGridView dgv) {
            // The try covers the whole loop, so one failing row stops the remaining rows and shows
            // the message with a stack trace.
            try {
                if(dgv.Rows.Count > 0) {

                    for(int i = 0; i < dgv.Rows.Count; i++) {
                        // matches counts this row's blocked rooms with status 2 or 16.
                        int matches = 0;

                         // One blocked-rooms query runs per grid row. This also overwrites the
                         // shared BlockedRoomsDT field.
                         BlockedRoomsDT = m_Reserve.GetBlockRooms(new Guid(dgvReserveList["Id", i].Value.ToString()));

                        if(BlockedRoomsDT.Rows.Count > 0) {
                            for(int j = 0; j < BlockedRoomsDT.Rows.Count; j++) {
                                if(BlockedRoomsDT[j].Status == 2 || BlockedRoomsDT[j].Status == 16) {
                                    matches += 1;
                                }
                            }

                            // There are three outcomes. With matches and a form status of 2, the
                            // row gets image 2. With no matches, it gets image 0. With no blocked
                            // rooms at all, it gets image 11. With matches but another status, the
                            // cell keeps its previous value.
                            if(matches > 0) {
                                if(Convert.ToInt32(dgvReserveList["Status", i].Value.ToString()) == 2) {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[2];
                                }
                            } else if(matches < 1) {

                                dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[0];
                            }
                        } else if(BlockedRoomsDT.Rows.Count < 1) {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[11];
                        }
                    }
                }
            } catch(Exception log) {
                HshotelMessage.CheckInformationMessage(log.Message + log.StackTrace);
            }
        }

        /// <summary>
        /// 根据排序类修改房态图片
        /// </summary>
        private void RoomStatusImageBySort(DataGridView dgv) {
            // This uses the same per-row rules as RoomStatusImageColumn but has no try. An
            // exception here escapes the Sorted event handler.
            if(dgv.Rows.Count > 0) {

                for(int i = 0; i < dgv.Rows.Count; i++) {
                    int matches = 0;

                    BlockedRoomsDT = m_Reserve.GetBlockRooms(new Guid(dgvReserveList["Id", i].Value.ToString()));

                    if(BlockedRoomsDT.Rows.Count > 0) {
                        for(int j = 0; j < BlockedRoomsDT.Rows.Count; j++) {
                            if(BlockedRoomsDT[j].Status == 2 || BlockedRoomsDT[j].Status == 16) {
                                matches += 1;
                            }
                        }

                        if(matches > 0) {
                            if(Convert.ToInt32(dgvReserveList["Status", i].Value.ToString()) == 2) {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[2];
                            }
                        } else if(matches < 1) {

                            dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[0];
                        }
                    } else if(BlockedRoomsDT.Rows.Count <= 0) {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[11];
                    }
                }
            }
        }
#endregion

        private void btnRe_Click(object sender, EventArgs e) {
            // The stored search filter still applies after this reload.
            RefreshData();
            RoomStatusImageColumn(dgvReserveList);
        }

        private void dgvReserveList_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // Only the exact message text of an invalid combo-box value is cancelled, for example
            // a CompanyId missing from the companies table. Any other data error keeps the grid's
            // default handling.
            if(e.Exception.Message== "DataGridViewComboBoxCell 值无效。") {
                
                e.Cancel = true;
                
            }
        }

        private void FrmReservationFormList_FormClosing(object sender, FormClosingEventArgs e) {
            // This marks the window as closed for code that reads the public flag.
            isClose = true;
        }
    }
}
