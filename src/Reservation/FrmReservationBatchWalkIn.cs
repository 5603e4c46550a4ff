/*
 * Shows the rooms and guests booked under one reservation and checks them in, one at a time or as
 * a batch. It can also edit a guest and take a deposit. The caller must set VReservationFormsRow,
 * and may set RoomNoList, before the form is shown, because Load reads both at once. Load fills
 * the header labels and calls refurbish. refurbish loads the guest rows from the server, binds
 * them to the grid and sets each row's status image. Ticks live in the unbound isCheck column.
 * Each check-in handler reloads server data, validates the ticked rows, marks them in the shared
 * list ilistVRegistrationGuestsRow, passes that list to RegistrationForm.Checkin, and may then
 * start a background upload to the center. The fields m_vReservationFormsRow, m_primaryFolioId and
 * VRegistrationGuestsRow are shared by all handlers and are reassigned as they run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Linq;

using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.CRM;
using Obneza.Hotel.Properties;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel.Reservation
{
    public partial class FrmReservationBatchWalkIn : Form
    {
        /// <summary>
        /// Writes the success and failure entries for member edits and for both check-in paths,
        /// under the hotel and reception menu module codes.
        /// </summary>
        private OperateLog opLog = new OperateLog() ;
        /// <summary>
        /// Supplies IsCheckInMakeCard, RoomLockPort and RoomLockType, which the single check-in
        /// reads to decide whether to open the lock-card dialog.
        /// </summary>
        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// Blocked rooms of the reservation. refurbish reloads it each time and exposes it through
        /// BlockedRoomsDT.
        /// </summary>
        private ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT;
        public ReserveDataSet.BlockedRoomsDataTable BlockedRoomsDT
        {
            get { return m_BlockedRoomsDT; }
            set { m_BlockedRoomsDT = value; }
        }
        /// <summary>
        /// Rows handed to RegistrationForm.Checkin. Each check-in handler clears it first. After
        /// the single check-in dialog returns OK, it is replaced by the list that dialog returns.
        /// </summary>
        private IList<CheckInDataSet.V_RegistrationGuestsRow> ilistVRegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();
        /// <summary>
        /// Working row shared by the handlers. The grid loops leave it pointing at the last row
        /// they read, and the deposit steps repoint it at the primary-form row.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow  VRegistrationGuestsRow;
        /// <summary>
        /// Latest server copy of the reservation's guest rows. The check-in handlers use it to
        /// confirm that a ticked room still belongs to the reservation. refurbish binds its own
        /// reload of it to the grid.
        /// </summary>
        CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private RegistrationForm m_RegistrationForm = new RegistrationForm();
        Room m_Room = new Room();
        private CommonInfo4HotelDataSet.RoomsRow m_roomsRow;
        private CommonInfo4HotelDataSet.RoomsDataTable mdtRooms = new CommonInfo4HotelDataSet.RoomsDataTable();
        Reserve mReserve = new Reserve();

        private GuestFolio m_GuestFolio = new GuestFolio();
        private AccountDataSet.FoliosDataTable m_FoliosDT = new AccountDataSet.FoliosDataTable();
        /// <summary>
        /// Folio of the reservation. It is set in Load and after every refurbish, and given to the
        /// first row checked in when the reservation has no registration forms yet.
        /// </summary>
        private Guid m_primaryFolioId;

        ReserveDataSet.V_ReservationFormsDataTable mdtReservationForms = new ReserveDataSet.V_ReservationFormsDataTable();

        private CheckInDataSet.RegistrationFormsDataTable mdtRegistrationForms = new CheckInDataSet.RegistrationFormsDataTable();
        private CheckInDataSet.GuestsDataTable mdtGuest = new CheckInDataSet.GuestsDataTable();

        /// <summary>
        /// Reservation view row this form works on. Load and refurbish dereference it, so it must
        /// be set before the form loads.
        /// </summary>
        private ReserveDataSet.V_ReservationFormsRow m_vReservationFormsRow;

        /// <summary>
        /// True once the reservation already has a registration form, or once a row in the current
        /// pass has been made primary. This stops a second row from being marked primary.
        /// </summary>
        private bool m_BWalkInFlag = false;
        /// <summary>
        /// Reservation row whose FolioId matches the view row. It is reloaded just before Checkin
        /// so that the cancelled status (64) and the center type are read fresh.
        /// </summary>
        private ReserveDataSet.ReservationFormsRow mdrowReservation;
        /// <summary>
        /// Full reservation row loaded at the end of Load. The batch check-in reads its ClubCardNo
        /// to work out the club half-day departure time.
        /// </summary>
        private ReserveDataSet.ReservationFormsRow m_ReservationFormsRow;
        private CheckInDataSet.GuestsRow mdrowGuest;

        private Guest mGuest = new Guest();

        private HotelBaseInfoDataSet.CountriesDataTable mdtCountry = new HotelBaseInfoDataSet.CountriesDataTable();
        private Obneza.Common.Country mCountry = new Obneza.Common.Country();
        private CRMBLLDataSet.V_ClubCardsRow tempcardrow;
        /// <summary>
        /// Departure time built from the reservation's departure day and the club card type's
        /// half-day time, then copied to every row of a batch check-in.
        /// </summary>
        private DateTime dtHalfDayTemp;

        /// <summary>
        /// Blocked rooms reloaded during check-in. A ticked room's blocked row is taken from here
        /// for the status upload to the center.
        /// </summary>
        private ReserveDataSet.BlockedRoomsDataTable mDtBlockedRoomTemp = new ReserveDataSet.BlockedRoomsDataTable();


        RoomRateType m_RoomRateType = new RoomRateType();
        ReserveCenterType mReserveCenterType = new ReserveCenterType();
        ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtReserveCenterType = new ReserveDataSet.Hotel_ReserveCenterTypeDataTable();
        /// <summary>
        /// First reserve center type whose IsBuilding flag is set, as found by the constructor.
        /// </summary>
        ReserveDataSet.Hotel_ReserveCenterTypeRow drowReserveCenterTypeIsBuilding;

        // 预订消费项目
        ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable dtBlockedRoomTypesRate = new ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable();
        /// <summary>
        /// 计算免半天时间
        /// </summary>
        HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable dtHotelClubCardType4Delay = new HotelClubCardDataSet.Hotel_ClubCardTypes4DelayDataTable();
        HotelClubCardTypeDelay mHotelClubCardTypeDelay = new HotelClubCardTypeDelay();
        ClubCard mclubcard = new ClubCard();

        ReserveDataSet.ReservationFormsDataTable dtReservationforms = new ReserveDataSet.ReservationFormsDataTable();

        /// <summary>
        /// 押金用到的变量
        /// </summary>
        private Guid m_ChargePaymentId = Guid.Empty;
        /// <summary>
        /// Deposit amount text from the last FrmDeposit shown after a single check-in. It is passed
        /// to the check-in print form, and a cancelled deposit resets it to empty.
        /// </summary>
        private string m_Money = "";
        private string m_ChargePaymentName = "";
        private string m_UpperMoney = "";
        private string m_CardNo = "";
        /// <summary>
        /// Passed inverted as the deposit dialog's IsPrintDeposit, and as-is as the print form's
        /// IsDisplayDeposit. It is set to false when no deposit is collected.
        /// </summary>
        private bool m_printDeposit = false;

        /// <summary>
        /// Built in Load as a fixed label plus the reservation's telephone and a trailing
        /// semicolon. It stays empty when the telephone is null, and it is used as the first part
        /// of a guest's remarks.
        /// </summary>
        private string mreserveTel = "";

        /// <summary>
        /// Reservation forms found by reservation number. Both check-in paths filter it by FolioId
        /// to find the matching reservation row.
        /// </summary>
        ReserveDataSet.ReservationFormsDataTable dtReservationFormsFor = new ReserveDataSet.ReservationFormsDataTable();

        public ReserveDataSet.V_ReservationFormsRow VReservationFormsRow
        {
            get { return m_vReservationFormsRow; }
            set { m_vReservationFormsRow = value; }
        }
        /// <summary>
        /// Builds the designer controls, loads the reserve center types and keeps the first one
        /// flagged IsBuilding, then applies the shared colour plan to the form.
        /// </summary>
        public FrmReservationBatchWalkIn()
        {
            InitializeComponent();

            dtReserveCenterType = mReserveCenterType.GetReserveCenterType();

            // Stops at the first matching type, so if several are flagged, only the earliest in
            // table order is kept.
            foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow temp_drowReserveCenterType in dtReserveCenterType)
            {
                if (temp_drowReserveCenterType.IsBuilding)
                {
                    drowReserveCenterTypeIsBuilding = temp_drowReserveCenterType;
                    break;
                }
            }
            ColorPlan.SetFrmColor(this);
        }
        /// <summary>
        /// Room numbers to tick when the form loads. Load applies them after the first refurbish
        /// and then clears the list.
        /// </summary>
        IList<string> roomNoList = new List<string>();
        public IList<string> RoomNoList
        {
            get { return roomNoList; }
            set { roomNoList = value; }
        }

        /// <summary>
        /// Runs once per showing. It fills the header from m_vReservationFormsRow, loads the grid,
        /// applies pre-ticks, and for a reservation with one room goes straight into single
        /// check-in.
        /// </summary>
        private void FrmReservationBatchWalkIn_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnExit;
            // Each label keeps its designer caption and gets a full-width colon and the value
            // appended. Because Load runs once, the value is added once.
            this.lbName.Text += "：" + m_vReservationFormsRow.GuestName;
            this.lbAdult.Text += "：" + m_vReservationFormsRow.NumberOfAdults.ToString();
            // Arrival and departure times are shown as year-month-day and 24-hour hours and
            // minutes.
            this.lbArrivate.Text += "：" + m_vReservationFormsRow.ArrivalDate.ToString("yyyy-MM-dd HH:mm");
            // 备注
            if (!m_vReservationFormsRow.IsTelephoneNull())
            {
                // Stored so the check-in paths can prefix guest remarks and the check-in dialog's
                // comment with the reservation telephone.
                mreserveTel = "预订单电话:" + m_vReservationFormsRow.Telephone + ";";
            }

            // 免费早餐
            if (m_vReservationFormsRow.IsFreeBreakFast)
            {
                this.lbBreakfast.Text += "：是";
            }
            else
            {
                this.lbBreakfast.Text += "：否";
            }
            //是不是VIP客人
            if (m_vReservationFormsRow.IsVIPGuest)
            {
                this.lbVIP.Text += "：是";
            }
            else
            {
                this.lbVIP.Text += "：否";
            }
            this.lbchildren.Text += "：" + m_vReservationFormsRow.NumberOfChildren.ToString();
            if (m_vReservationFormsRow.IsConfidential)
            {
                this.lbCon.Text += "：是";
            }
            else
            {
                this.lbCon.Text += "：否";
            }
            // Only the date parts are subtracted, so arriving at 23:00 and leaving at 01:00 two
            // calendar days later counts as 2 days.
            this.lbDayCount.Text += "：" + (m_vReservationFormsRow.DepartureDate.Date - m_vReservationFormsRow.ArrivalDate.Date).Days.ToString();
            this.lbDepartDate.Text += "：" + m_vReservationFormsRow.DepartureDate.ToString("yyyy-MM-dd HH:mm");
            this.lbRoomCount.Text += "：" + m_vReservationFormsRow.NumberOfRooms.ToString();
            this.lbRoomRateType.Text += "：" + m_vReservationFormsRow.RoomRateTypeName;

            // When the reservation already has registration guests, the walk-in flag is set and
            // the reservation's SalesManageId, if any, is stamped on each of those rows. refurbish
            // below then binds its own reload to the grid.
            VRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestsByReservationFormId(m_vReservationFormsRow.Id);
            if (VRegistrationGuestsDT.Rows.Count > 0)
            {
                m_BWalkInFlag = true;
                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in VRegistrationGuestsDT)
                {
                    if (!m_vReservationFormsRow.IsSalesManageIdNull())
                    {
                        temp_row.SalesManageId = m_vReservationFormsRow.SalesManageId;
                    }
                }
            }
            // Default primary folio is the reservation's own folio. refurbish sets it again from
            // the reloaded reservation.
            m_primaryFolioId = m_vReservationFormsRow.FolioId;
            mdtCountry = mCountry.GetCountries();

           

            // The deposit button is enabled only when the operator's permit keys contain the
            // CashierReceipts code as a string.
            if (!HsHotelEnvironment.Permit.Keys.Contains(((int)EnumEmpowerment.CashierReceipts).ToString()))
            {
                this.btnDeposit.Enabled = false;
            }
            // Must run before refurbish, because the status-image pass indexes into imageList1 and
            // this call replaces that list.
            setLvLargeImagelist(mSetting);

            // First load of the grid. Any earlier ticks do not exist yet, so pre-ticking has to
            // come after it.
            refurbish();
            if (roomNoList.Count > 0)
            {
                // Ticks the rooms the caller asked for. Clearing the list afterwards keeps a later
                // Load from ticking them again.
                setRoomSelect(roomNoList);
                roomNoList.Clear();
            }
            // A reservation with exactly one row is ticked and checked in right away. After
            // success or cancel, the single check-in closes the form because the grid still holds
            // one row.
            if (this.dgvVRegistrationGuests.Rows.Count == 1)
            {
                this.dgvVRegistrationGuests.Rows[0].Cells[0].Value = true;
                this.btnCheckIn4Signle.PerformClick();
            }

            // In the "Complete" chain mode the deposit button is disabled, whatever the permission
            // check above decided.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                this.btnDeposit.Enabled = false;
            }

            // Loaded last. The single check-in started above does not use it, and the batch
            // check-in reads it later.
            dtReservationforms = mReserve.GetReservationFormById(m_vReservationFormsRow.Id);
            if (dtReservationforms.Rows.Count > 0)
            {
                m_ReservationFormsRow = dtReservationforms[0];
            }

        }
        #region 设置按钮
        /// <summary>
        /// Checks in exactly one ticked row through the walk-in check-in dialog. It then reconfirms
        /// that the room is still blocked for the reservation, calls Checkin, and offers deposit,
        /// the check-in print and a lock card. Any rejected case shows a message, calls refurbish
        /// to throw away changes made to the bound rows, and returns.
        /// </summary>
        private void btnCheckIn4Signle_Click(object sender, EventArgs e)
        {
            string strStatus = "";
            string temp_Maintain = "";
            string strFail = "";
            int rowTempCount = 0;
            List<ReserveDataSet.BlockedRoomsRow> iListRoomNo4up = new List<ReserveDataSet.BlockedRoomsRow>();
            iListRoomNo4up.Clear();
            ilistVRegistrationGuestsRow.Clear();

            // Reset so the primary-form decision depends only on whether the server has
            // registration forms for this reservation number.
            m_BWalkInFlag = false;
            if (this.dgvVRegistrationGuests.Rows.Count > 0)
            {
                mdtRegistrationForms = m_RegistrationForm.GetRegistrationFormsByReserveNo(m_vReservationFormsRow.No);

                if (mdtRegistrationForms.Rows.Count > 0)
                {
                    m_BWalkInFlag = true;
                }

                // Fresh server rows. A ticked room is accepted only if a row with the same RoomNo
                // is present here.
                VRegistrationGuestsDT = m_RegistrationForm.GetVRegistrationGuest4ReservationByReservationId(m_vReservationFormsRow.Id);
               

                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {
                    // EditedFormattedValue returns the tick as currently shown, including ticks
                    // set by code through Value, which is how the read-only column gets ticked.
                    bool isChange = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    DataRowView dr = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;
                    // The grid row's DataBoundItem is the bound table's row, so the changes below
                    // write straight into the grid's data until refurbish rebinds it.
                    VRegistrationGuestsRow = dr.Row as CheckInDataSet.V_RegistrationGuestsRow;

                    if (isChange)
                    {
                        // Only status 1 rows go on. A ticked row with status 2 or 4 gets a
                        // specific message, and any other status aborts without a message.
                        if (VRegistrationGuestsRow.Status == 1)//预订才能登记
                        {
                            bool temp_roomflag = false;
                            if (VRegistrationGuestsDT.Rows.Count > 0)
                            {
                                
                                // Linear search by room number. The first match is enough to
                                // accept the room.
                                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in VRegistrationGuestsDT)
                                {
                                    if (temp_row.RoomNo == VRegistrationGuestsRow.RoomNo)
                                    {
                                        temp_roomflag = true;
                                        break;
                                    }
                                }
                                if (temp_roomflag == false)
                                {
                                    HshotelMessage.CheckInformationMessage("只有预订状态下的房间才能入住！");
                                    refurbish();//刷新
                                    return;				// 中断
                                }
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("不能登记入住！");
                                refurbish();//刷新
                                return;				// 中断
                            }
                            // For a reservation that has no registration form yet, this first
                            // accepted row becomes the primary form and takes the reservation's
                            // folio.
                            if (m_BWalkInFlag == false)
                            {
                                VRegistrationGuestsRow.IsPrimaryForm = true;
                                VRegistrationGuestsRow.FolioId = m_primaryFolioId;
                                m_BWalkInFlag = true;
                            }
                            // Takes the first room row returned for the room number, so the room
                            // number must match at least one room record.
                            m_roomsRow = m_Room.GetRooms(VRegistrationGuestsRow.RoomNo)[0];
                            // Room statuses 2 or 16 are gathered into strStatus, status 32 into
                            // temp_Maintain and status 4 into strFail. After the loop they are
                            // reported in that order, and only the first non-empty one is shown.
                            if (m_roomsRow.Status == 2 || m_roomsRow.Status == 16)
                            {
                                strStatus = strStatus + m_roomsRow.No + " ";
                            }

                            if (m_roomsRow.Status == 32)
                            {
                                temp_Maintain = temp_Maintain + m_roomsRow.No + " ";
                            }

                            //故障房
                            if (m_roomsRow.Status == 4)
                            {
                                strFail += m_roomsRow.No;
                            }


                            //绑定到中心是销售类型
                            if (!m_vReservationFormsRow.IsReserveCenterTypeIdNull())
                            {
                                // Copies the reservation's center type onto the row. The try block
                                // below sets it again from the freshly loaded reservation row.
                                VRegistrationGuestsRow.ReserveCenterTypeId = m_vReservationFormsRow.ReserveCenterTypeId; ;
                            }

                            // The row is marked checked-in (status 2) and queued only while no
                            // occupied or maintenance room has been seen. Otherwise it is queued
                            // only if the list is still empty, so the list block after the loop is
                            // entered and the room-status message is shown.
                            if (strStatus.Trim(' ').Length == 0 && temp_Maintain.Trim(' ').Length == 0)
                            {
                                VRegistrationGuestsRow.Status = 2;//客人标注为入住状态
                                ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                            }
                            else
                            {
                                if (ilistVRegistrationGuestsRow.Count == 0)
                                {
                                    ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                                }
                            }
                        }
                        else  //不能登记入住
                        {
                            if (VRegistrationGuestsRow.Status == 2)
                            {
                                HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo + "已经入住,不能再登记入住");
                            }
                            else if (VRegistrationGuestsRow.Status == 4)
                            {
                                HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo + "已经结账退房,不能再登记入住");
                            }
                            refurbish();//刷新
                            return;				// 中断
                        }
                        // Counts ticked rows and stops at the second one. With rows 1 and 3
                        // ticked, the count reaches 2 and the exactly-one check below rejects the
                        // click.
                        rowTempCount++;
                        if (rowTempCount > 1)
                        {
                            break;
                        }

                    }
                }
                // Zero ticks or more than one tick both give the same request to choose one
                // reserved room.
                if (rowTempCount != 1)
                {
                    HshotelMessage.CheckInformationMessage("请选择一个预订房间登记入住！"); 
                    refurbish();//刷新
                    return;				// 中断
                }
                if (ilistVRegistrationGuestsRow.Count > 0)
                {
                    strStatus.Trim(' ');
                    temp_Maintain.Trim(' ');
                    if (strStatus != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间( " + strStatus + " )有客人，请为预订人换房");
                        refurbish();//刷新
                        return;				// 中断
                    }
                    if (temp_Maintain != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间(" + temp_Maintain + ")正在维修，请为预订人换房");
                        refurbish();//刷新
                        return;				// 中断
                    }

                    if (strFail != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间(" + strFail + ")不是空闲或预定状态，请为预订人换房");
                        refurbish();//刷新
                        return;				// 中断
                    }

                    // Empty remarks are filled with the telephone prefix followed by the
                    // reservation comment. For example, a telephone label "…;" and a comment "late
                    // arrival" give "…;late arrival". Each queued row also gets the reservation's
                    // SalesManageId when it has one.
                    foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                    {
                        if (temp_row.IsRemarksNull() || temp_row.Remarks.Trim() == "")
                        {
                            if (mreserveTel.Length > 0)
                            {
                                temp_row.Remarks = mreserveTel;
                            }
                            if (!m_vReservationFormsRow.IsCommentNull())
                            {
                                temp_row.Remarks = (temp_row.IsRemarksNull() ? "" : temp_row.Remarks) + m_vReservationFormsRow.Comment;
                            }
                        }
                        if (!m_vReservationFormsRow.IsSalesManageIdNull())
                        {
                            temp_row.SalesManageId = m_vReservationFormsRow.SalesManageId;
                        }
                    }

                    // The dialog receives the queued rows and the matching reservation row, and
                    // its returned list replaces ilistVRegistrationGuestsRow if the user confirms.
                    FrmCheckin4Walkin m_FrmCheckin4Walkin = new Hotel.FrmCheckin4Walkin();

                    dtReservationFormsFor = mReserve.GetReservationFormsDT(m_vReservationFormsRow.No);

                    if (dtReservationFormsFor.Count > 0)
                    {
                        // DataTable.Select with a string filter on the Guid text. The first match
                        // is taken as the reservation row.
                        DataRow[] dataRowsForRDT = dtReservationFormsFor.Select("FolioId ='" + m_vReservationFormsRow.FolioId + "'");
                        if (dataRowsForRDT.Length > 0)
                        {
                            m_FrmCheckin4Walkin.ReservationFormsRow = dataRowsForRDT[0] as ReserveDataSet.ReservationFormsRow;
                        }
                    }

                    m_FrmCheckin4Walkin.Reservation4CheckIn = true;
                    m_FrmCheckin4Walkin.IlistVRegistrationGuestsRow = ilistVRegistrationGuestsRow;
                    m_FrmCheckin4Walkin.OpenFlag = EnumOpenFormFlag.Create;

                    // The dialog's comment is set only when the reservation has a comment. It is
                    // the telephone prefix, when there is one, followed by the comment.
                    if (!VReservationFormsRow.IsCommentNull())
                    {
                        if (mreserveTel.Length > 0)
                        {
                            m_FrmCheckin4Walkin.ReserveComment = mreserveTel;
                        }
                        if (!m_vReservationFormsRow.IsCommentNull())
                        {
                            m_FrmCheckin4Walkin.ReserveComment += m_vReservationFormsRow.Comment;
                        }
                    }

                    // Modal. Only an OK result leads to the server check-in, and any other result
                    // reloads the grid.
                    m_FrmCheckin4Walkin.ShowDialog();
                    if (m_FrmCheckin4Walkin.DialogResult == DialogResult.OK)
                    {
                        ilistVRegistrationGuestsRow = m_FrmCheckin4Walkin.IlistVRegistrationGuestsRow;

                        // Reloaded after the dialog so that a room released in the meantime is
                        // caught. The room of the first returned row must still have a blocked row
                        // with status 1.
                        mDtBlockedRoomTemp = mReserve.GetBlockRooms(m_vReservationFormsRow.Id);

                        bool temp_bool = false;
                        if (mDtBlockedRoomTemp.Rows.Count > 0)
                        {
                            
                            foreach (ReserveDataSet.BlockedRoomsRow temp_row in mDtBlockedRoomTemp)
                            {
                                if (temp_row.RoomNo == ilistVRegistrationGuestsRow[0].RoomNo && temp_row.Status == 1)
                                {
                                    temp_bool = true;
                                    // Only the matching blocked row is kept, and it is later
                                    // marked status 2 and uploaded to the center.
                                    iListRoomNo4up.Add(temp_row);
                                    break;
                                }
                            }
                            if (temp_bool == false)
                            {
                                HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                                refurbish();//刷新
                                return;				// 中断
                            }
                        }
                        else
                        {
                            HshotelMessage.DeleteFaltMessage("房间已经释放，不能登记入住！");
                            refurbish();//刷新
                            return;				// 中断
                        }

                        try
                        {
                            // Reloads the reservation by number and picks the form whose FolioId
                            // matches. When no form matches, mdrowReservation keeps its previous
                            // value.
                            dtReservationFormsFor = mReserve.GetReservationFormsDT(m_vReservationFormsRow.No);
                            if (dtReservationFormsFor.Count > 0)
                            {
                                DataRow[] dataRowsForRDT = dtReservationFormsFor.Select("FolioId ='" + m_vReservationFormsRow.FolioId + "'");
                                if (dataRowsForRDT.Length > 0)
                                {
                                    mdrowReservation = dataRowsForRDT[0] as ReserveDataSet.ReservationFormsRow;
                                }
                            }
                            //订单状态取消，提示，不入住
                            if (this.mdrowReservation.Status == 64)
                            {
                                HshotelMessage.DeleteFaltMessage("订单已取消，不能入住！");
                                refurbish();//刷新
                                return;				// 中断
                            }
                             
                            //绑定到中心是销售类型
                            if (!mdrowReservation.IsReserveCenterTypeIdNull())
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                                {
                                    temp_row.ReserveCenterTypeId = mdrowReservation.ReserveCenterTypeId; ;
                                }
                            }
                            else
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                                {
                                    temp_row.SetReserveCenterTypeIdNull();
                                }
                            }
                            // Checkin reads these properties, so they must be set before the call.
                            m_RegistrationForm.PrimaryFolioId = m_primaryFolioId;
                            m_RegistrationForm.RegisterForms = ilistVRegistrationGuestsRow;

                            m_RegistrationForm.IsReserveCheckIn = true;
                            m_RegistrationForm.Checkin();

                            HshotelMessage.CheckInformationMessage("散客成员登记入住成功！");
                            // The log records the guest name, member count, and the first row's
                            // room, rate and rate type.
                            opLog.Log(((int)EnumHotel.Hotels).ToString(), ((int)EnumHotelMenuModule.MenuFrmReception).ToString(), "散客成员登记入住成功。散客名称："
              + this.m_vReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString()
              + "登记入住房间号：" + ilistVRegistrationGuestsRow[0].RoomNo + "。房价："
              + ilistVRegistrationGuestsRow[0].RoomRate.ToString() + "。房价类："
              + ilistVRegistrationGuestsRow[0].RoomRateTypeName);

                            //收押金
                            if (HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(((int)EnumEmpowerment.CashierReceipts).ToString()))
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                                {
                                    if (temp_row.IsPrimaryForm)
                                    {                                      
                                        // If no row in the list is primary, VRegistrationGuestsRow
                                        // keeps the row the earlier grid loop left in it.
                                        VRegistrationGuestsRow = temp_row;
                                        break;
                                    }
                                }


                                Hotel.FrmDeposit m_FrmDeposit = new Hotel.FrmDeposit();
                                m_FrmDeposit.Acano = VRegistrationGuestsRow.ACano;
                                m_FrmDeposit.RoomNo = VRegistrationGuestsRow.RoomNo;
                                m_FrmDeposit.IsPrintDeposit = !m_printDeposit;
                                m_FrmDeposit.FolioId = VRegistrationGuestsRow.FolioId;
                                m_FrmDeposit.GuestName = VRegistrationGuestsRow.GuestName;
                                m_FrmDeposit.ShowDialog();
                                // A cancelled deposit empties the money, payment name and
                                // upper-case amount texts. The payment id and card number keep
                                // their previous values.
                                if (m_FrmDeposit.DialogResult == DialogResult.Cancel)
                                {
                                    m_Money = "";
                                    m_ChargePaymentName = "";
                                    m_UpperMoney = "";
                                }
                                else
                                {
                                    m_ChargePaymentId = m_FrmDeposit.ReturnChargePaymentId;
                                    m_Money = m_FrmDeposit.Money;
                                    m_ChargePaymentName = m_FrmDeposit.ChargePaymentName;
                                    m_UpperMoney = m_FrmDeposit.UpperMoney;
                                    m_CardNo = m_FrmDeposit.CardNo;
                                }
                            }
                            else
                            {
                                m_printDeposit = false;
                            }
                            // The check-in notice is printed only on OK. It receives the deposit
                            // texts and the current row's folio as the master folio.
                            DialogResult result = MessageBox.Show("打印入住通知单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.OK)
                            {

                                Hotel.FrmCheckin4PrintRL m_FrmCheckin4PrintRL = new Hotel.FrmCheckin4PrintRL();
                                m_FrmCheckin4PrintRL.IListV_RegistrationGuests = ilistVRegistrationGuestsRow;

                                m_FrmCheckin4PrintRL.Money = m_Money;
                                m_FrmCheckin4PrintRL.ChargePaymentName = m_ChargePaymentName;
                                m_FrmCheckin4PrintRL.UpperMoney = m_UpperMoney;
                                m_FrmCheckin4PrintRL.IsDisplayDeposit = this.m_printDeposit;
                                m_FrmCheckin4PrintRL.MasterFolioId = VRegistrationGuestsRow.FolioId;
                                m_FrmCheckin4PrintRL.CardNo = m_CardNo;

                                m_FrmCheckin4PrintRL.ShowDialog();
                            }

                            // Reload after the dialogs so the grid shows the new guest status and
                            // image.
                            refurbish();
                            //酒店房控
                            if (mSetting.IsCheckInMakeCard == "1")
                            {
                                FrmRoomLockCard mFrmcard = new Hotel.FrmRoomLockCard();
                                mFrmcard.RoomNo = ilistVRegistrationGuestsRow[0].RoomNo;
                                mFrmcard.RoomLockPort = mSetting.RoomLockPort;
                                mFrmcard.RoomLockType = mSetting.RoomLockType;
                                mFrmcard.ShowDialog();

                            }

                        }
                        catch (Exception ex)
                        {
                            opLog.Log(((int)EnumHotel.Hotels).ToString(), ((int)EnumHotelMenuModule.MenuFrmReception).ToString(), "散客成员登记入住失败。散客名称："
            + this.m_vReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString()
            + "登记入住房间号：" + ilistVRegistrationGuestsRow[0].RoomNo
            + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                            HshotelMessage.DeleteFaltMessage("散客成员登记入住失败！" + ex.Message);
                            refurbish();
                            return;
                        }


                        // This upload runs only after Checkin succeeded. It uses a background
                        // thread so the form is not held up, and any failure is dropped without a
                        // message.
                        if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                        {
                            // Only when GetWeChatMoluar returns more than 1 does the upload start.
                            if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                            {
                                // Uploads the inventory for the first checked-in room, then marks
                                // the kept blocked row with status 2 in memory and sends it to the
                                // center with the flag false.
                                ThreadStart myThreadDelegate = new ThreadStart(delegate ()
                                {
                                    List<string> iList = new List<string>();
                                    HotelUpLoad4Center HotelUpLoad4Center = new HotelUpLoad4Center();
                                    iList.Add(ilistVRegistrationGuestsRow[0].RoomNo);
                                    try
                                    {
                                        HotelUpLoad4Center.UpLoad4ByVRoomInventory(iList);

                                        foreach (ReserveDataSet.BlockedRoomsRow temp_blockRow in iListRoomNo4up)
                                        {
                                            temp_blockRow.Status = 2;
                                        }
                                        HotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                    return;
                                });
                                Thread myThread = new Thread(myThreadDelegate);
                                myThread.IsBackground = true;
                                myThread.Start();
                            }
                        }

                        // Counted after the reload. A single-row reservation closes the form here,
                        // which ends the automatic path started from Load.
                        if (this.dgvVRegistrationGuests.Rows.Count == 1)
                        {
                            this.Close();
                        }

                    }
                    else
                    {
                        // Cancel path. It reloads to undo the status and folio changes made to the
                        // bound row, and it closes a single-row form the same way as success.
                        refurbish();
                        if (this.dgvVRegistrationGuests.Rows.Count == 1)
                        {
                            this.Close();
                        }
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("请选择要入住的客人！");
                }
            }
        }

        /// <summary>
        /// Checks in every ticked row at once with no dialog. For each row it reprices, may move
        /// the departure to the club half-day time, then calls Checkin with the reservation row and
        /// starts the optional upload. It rejects the whole batch on the first bad row.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string strStatus = "";
            string temp_Maintain = "";
            string strFail = "";
            // Comma-separated room numbers and rates of the ticked rows, used only in the log
            // text.
            string roomNoStr = "";
            string roomRateStr = "";

            ilistVRegistrationGuestsRow.Clear();
            List<ReserveDataSet.BlockedRoomsRow> iListRoomNo4up = new List<ReserveDataSet.BlockedRoomsRow>();
            iListRoomNo4up.Clear();
            m_BWalkInFlag = false;

            if (this.dgvVRegistrationGuests.Rows.Count > 0)
            {
                mdtRegistrationForms = m_RegistrationForm.GetRegistrationFormsByReserveNo(m_vReservationFormsRow.No);
                if (mdtRegistrationForms.Rows.Count > 0)
                {
                    m_BWalkInFlag = true;
                }

                VRegistrationGuestsDT = m_RegistrationForm.GetVRegistrationGuest4ReservationByReservationId(m_vReservationFormsRow.Id);
                // Loaded before the loop. After validation, every blocked row whose RoomNo matches
                // a queued room is collected for the upload.
                mDtBlockedRoomTemp = mReserve.GetBlockRooms(m_vReservationFormsRow.Id);

                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {
                    bool isChange = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                    DataRowView dr = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;//从行中读到当前数据源
                    VRegistrationGuestsRow = dr.Row as CheckInDataSet.V_RegistrationGuestsRow;

                    if (isChange)//批量入住所选的row
                    {
                        // Rooms are recorded before validation. For example, ticked rooms 101 at
                        // 288 and 102 at 300.5 give "101,102," and "288.00,300.50,".
                        roomNoStr += this.VRegistrationGuestsRow.RoomNo + ",";
                        roomRateStr += this.VRegistrationGuestsRow.RoomRate.ToString("0.00") + ",";
                        if (VRegistrationGuestsRow.Status == 1)
                        {
                            bool temp_roomflag = false;
                            if (VRegistrationGuestsDT.Rows.Count > 0)
                            {
                                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in VRegistrationGuestsDT)
                                {
                                    if (temp_row.RoomNo == VRegistrationGuestsRow.RoomNo)
                                    {
                                        temp_roomflag = true;
                                        break;
                                    }
                                }
                                if (temp_roomflag == false)//只能登记预订状态已选择修改的
                                {
                                    HshotelMessage.CheckInformationMessage("只有预订状态下的房间才能入住！");
                                    refurbish();//刷新
                                    return;				// 中断
                                }
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("不能批量入住！");
                                refurbish();//刷新
                                return;				// 中断
                            }

                            // As in single check-in, only the first accepted row of a reservation
                            // without registration forms becomes primary, taking the reservation's
                            // folio.
                            if (m_BWalkInFlag == false)
                            {
                                VRegistrationGuestsRow.IsPrimaryForm = true;
                                VRegistrationGuestsRow.FolioId = m_primaryFolioId;
                                m_BWalkInFlag = true;
                            }

                            m_roomsRow = m_Room.GetRooms(VRegistrationGuestsRow.RoomNo)[0];

                            if (m_roomsRow.Status == 2 || m_roomsRow.Status == 16)
                            {
                                strStatus = strStatus + m_roomsRow.No + " ";
                            }
                            if (m_roomsRow.Status == 32)
                            {
                                temp_Maintain = temp_Maintain + m_roomsRow.No + " ";
                            }

                            if (m_roomsRow.Status == 4)
                            {
                                // Unlike the single path, fault-status rooms here are separated by
                                // spaces in the message.
                                strFail = strFail + m_roomsRow.No + " ";
                            }

                            //绑定到中心是销售类型
                            if (!m_vReservationFormsRow.IsReserveCenterTypeIdNull())
                            {
                                VRegistrationGuestsRow.ReserveCenterTypeId = m_vReservationFormsRow.ReserveCenterTypeId; ;
                            }

                            // Rows stay queued as status 2 while no occupied or maintenance room
                            // has been seen. After one is seen, a row is queued only if the list
                            // is empty, so the error block after the loop still runs.
                            if (strStatus.Trim(' ').Length == 0 && temp_Maintain.Trim(' ').Length == 0)
                            {
                                VRegistrationGuestsRow.Status = 2;
                                ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                                continue;
                            }
                            else
                            {
                                if (ilistVRegistrationGuestsRow.Count == 0)
                                {
                                    ilistVRegistrationGuestsRow.Add(VRegistrationGuestsRow);
                                }
                            }
                        }
                        else
                        {
                            // A ticked row that is already checked in (2) or checked out (4) stops
                            // the whole batch with a message and a reload.
                            if (VRegistrationGuestsRow.Status == 2)
                            {
                                HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo + "已经入住,不能再批量入住");
                                refurbish();//刷新
                                return;				// 中断
                            }
                            else if (VRegistrationGuestsRow.Status == 4)
                            {
                                HshotelMessage.CheckInformationMessage("房间" + VRegistrationGuestsRow.RoomNo + "已经结账退房,不能再批量入住");
                                refurbish();//刷新
                                return;				// 中断
                            }
                            // Any other non-1 status ends the click with no message and no reload.
                            return;
                        }
                    }
                }
                if (ilistVRegistrationGuestsRow.Count > 0)
                {
                    strStatus.Trim(' ');
                    temp_Maintain.Trim(' ');
                    if (strStatus != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间( " + strStatus + " )有客人，请为预订人换房");
                        refurbish();//刷新
                        return;				// 中断
                    }
                    if (temp_Maintain != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间(" + temp_Maintain + ")正在维修，请为预订人换房");
                        refurbish();//刷新
                        return;				// 中断
                    }

                    if (strFail != "")
                    {
                        HshotelMessage.CheckInformationMessage("房间(" + strFail + ")不是空闲或预订状态，请为预订人换房");
                        refurbish();//刷新
                        return;				// 中断
                    }

                    foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                    {
                        // The remark is filled only when the reservation has a comment; the
                        // rates below are looked up for every row.
                        if (!m_vReservationFormsRow.IsCommentNull() && (temp_row.IsRemarksNull() || temp_row.Remarks.Trim() == ""))
                        {
                            if (mreserveTel.Length > 0)
                            {
                                temp_row.Remarks = mreserveTel;
                            }
                            // Whatever the telephone prefix set, the reservation comment is
                            // appended after it.
                            temp_row.Remarks = (temp_row.IsRemarksNull() ? "" : temp_row.Remarks) + m_vReservationFormsRow.Comment;
                        }

                        // 用中心订单价格
                        if (temp_row.RoomRateTypeName != "自由折扣房价")
                        {
                            temp_row.RoomRate = m_RoomRateType.GetRoomRate(temp_row.RoomRateTypeId, temp_row.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date);
                        }

                        // 赋值消费项目
                        dtBlockedRoomTypesRate = mReserve.GetBlockedRoomTypesRateByReservationFormIdAndDate(m_vReservationFormsRow.Id, HsHotelEnvironment.GetServerDatetime().Date);

                        if (dtBlockedRoomTypesRate.Rows.Count > 0)
                        {
                            foreach (ReserveDataSet.Hotel_BlockedRoomTypesRateRow temp_Rrow in dtBlockedRoomTypesRate)
                            {
                                if (temp_Rrow.RoomTypeId == temp_row.RoomTypeId)
                                {
                                    temp_row.RoomRate = temp_Rrow.RoomRate;
                                    break;
                                }
                            }
                        }

                    }

                    //散客订单中免半天时间
                    if (m_ReservationFormsRow != null && !m_ReservationFormsRow.IsClubCardNoNull())
                    {
                        tempcardrow = mclubcard.GetAClubCard(m_ReservationFormsRow.ClubCardNo);

                        if (tempcardrow != null)
                        {
                            dtHotelClubCardType4Delay = mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(tempcardrow.ClubCardTypeId);
                            if (dtHotelClubCardType4Delay.Rows.Count > 0)
                            {
                                // Joins the departure day with the half-day time text. For
                                // example, a departure day with a half-day time that prints as
                                // 14:00:00 gives that day at 14:00.
                                dtHalfDayTemp = Convert.ToDateTime(m_vReservationFormsRow.DepartureDate.ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                                foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                                {
                                    temp_row.DepartureDate = dtHalfDayTemp;

                                }

                            }
                        }
                    }

                    // Collects every blocked row with a matching room number, whatever its status.
                    // A room blocked twice adds two rows.
                    foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                    {
                        foreach (ReserveDataSet.BlockedRoomsRow temp_Rrow in mDtBlockedRoomTemp)
                        {
                            if (temp_row.RoomNo == temp_Rrow.RoomNo)
                            {
                                iListRoomNo4up.Add( temp_Rrow);
                            }
                        }
                    }

                    try
                    {

                        // Same reservation reload as the single path, so a reservation cancelled
                        // while this form was open (status 64) is refused.
                        dtReservationFormsFor = mReserve.GetReservationFormsDT(m_vReservationFormsRow.No);
                        if (dtReservationFormsFor.Count > 0)
                        {
                            DataRow[] dataRowsForRDT = dtReservationFormsFor.Select("FolioId ='" + m_vReservationFormsRow.FolioId + "'");
                            if (dataRowsForRDT.Length > 0)
                            {
                                mdrowReservation = dataRowsForRDT[0] as ReserveDataSet.ReservationFormsRow;
                            }
                        }
                        //订单状态取消，提示，不入住
                        if (this.mdrowReservation.Status == 64)
                        {
                            HshotelMessage.DeleteFaltMessage("订单已取消，不能入住！");
                            refurbish();//刷新
                            return;				// 中断
                        }

                        //绑定到中心是销售类型
                        if (!mdrowReservation.IsReserveCenterTypeIdNull())
                        {
                            // Along with the center type, the reservation's SalesManageId is
                            // copied, but only when the reservation has a center type.
                            foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                            {
                                temp_row.ReserveCenterTypeId = mdrowReservation.ReserveCenterTypeId; ;
                                if (!m_vReservationFormsRow.IsSalesManageIdNull())
                                {
                                    temp_row.SalesManageId = m_vReservationFormsRow.SalesManageId;
                                }
                            }
                        }
                        else
                        {
                            foreach (CheckInDataSet.V_RegistrationGuestsRow temp_row in ilistVRegistrationGuestsRow)
                            {
                                temp_row.SetReserveCenterTypeIdNull();
                            }
                        }

                        // Unlike the single path, the batch passes the reservation row to Checkin
                        // as well.
                        m_RegistrationForm.DrowReservation = mdrowReservation;
                        m_RegistrationForm.PrimaryFolioId = m_primaryFolioId;
                        m_RegistrationForm.RegisterForms = ilistVRegistrationGuestsRow;
                        m_RegistrationForm.IsReserveCheckIn = true;

                        m_RegistrationForm.Checkin();

                        HshotelMessage.CheckInformationMessage("入住成功！");
                        // Only the room list has its trailing comma trimmed, and the rate type
                        // named is the reservation's, not each row's.
                        opLog.Log(((int)EnumHotel.Hotels).ToString(), ((int)EnumHotelMenuModule.MenuFrmReception).ToString(), "散客批量入住成员成功。散客名称："
            + this.m_vReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString()
            + " ,批量入住的房间号：" + roomNoStr.Trim(',') + " ,对应的房价：" + roomRateStr + "，房价类："+ m_vReservationFormsRow.RoomRateTypeName);
                        // Reload after success. The batch path offers no deposit, printing or form
                        // close.
                        refurbish();
                    }
                    catch (Exception ex)
                    {
                        opLog.Log(((int)EnumHotel.Hotels).ToString(), ((int)EnumHotelMenuModule.MenuFrmReception).ToString(), "散客批量入住成员失败。散客名称："
      + this.m_vReservationFormsRow.GuestName + "。入住成员数量：" + ilistVRegistrationGuestsRow.Count.ToString()
      + " ,批量入住的房间号：" + roomNoStr + "。错误信息：" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                        HshotelMessage.DeleteFaltMessage("散客批量入住失败！" + ex.Message);
                        refurbish();
                        return;
                    }


                    if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                    {
                        if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                        {
                            ThreadStart myThreadDelegate = new ThreadStart(delegate ()
                            {
                                // Builds a list of distinct room numbers before uploading. Rows
                                // for 101, 101 and 102 give [101, 102].
                                List<string> iList = new List<string>();
                                HotelUpLoad4Center HotelUpLoad4Center = new HotelUpLoad4Center();
                                bool temp_bool1 = false;
                                string roomNoTempStr = "";
                                foreach (CheckInDataSet.V_RegistrationGuestsRow tempRow in ilistVRegistrationGuestsRow)
                                {
                                    roomNoTempStr = tempRow.RoomNo;
                                    temp_bool1 = false;
                                    foreach (string strTemp in iList)
                                    {
                                        if (strTemp == tempRow.RoomNo)
                                        {
                                            temp_bool1 = true;
                                            break;
                                        }
                                    }
                                    if (temp_bool1 == false)
                                    {
                                        iList.Add(roomNoTempStr);
                                    }
                                }

                                try
                                {

                                    HotelUpLoad4Center.UpLoad4ByVRoomInventory(iList);

                                    // Every collected blocked row is set to status 2 in memory
                                    // before being sent to the center. A failure is caught and
                                    // dropped.
                                    foreach (ReserveDataSet.BlockedRoomsRow temp_blockRow in iListRoomNo4up)
                                    {
                                        temp_blockRow.Status = 2;
                                    }
                                    HotelUpLoad4Center.UpLoad4RoomStatus4BlockRoom(iListRoomNo4up, false);
                                }
                                catch (Exception)
                                {

                                }
                                return;
                            });
                            Thread myThread = new Thread(myThreadDelegate);
                            myThread.IsBackground = true;
                            myThread.Start();
                        }
                    }
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("请选择要入住的客人！");
                }
            }
        }

        /// <summary>
        /// //修改成员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyMember_Click(object sender, EventArgs e)
        {
            // Number of ticked rows. The edit runs only when exactly one row is ticked, and the
            // last ticked row seen is the one edited.
            int temp_int = 0;
            if (this.dgvVRegistrationGuests.Rows.Count <= 0)
            {
                return;
            }
            DataRowView row = null;

            for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
            {
                bool isChange = (bool)dgvVRegistrationGuests.Rows[i].Cells["isCheck"].EditedFormattedValue;
                if (isChange)
                {
                    temp_int++;
                    row = dgvVRegistrationGuests.Rows[i].DataBoundItem as DataRowView;//从行中读到当前数据源

                }

            }
            if (temp_int > 1 || temp_int <= 0)
            {
                HshotelMessage.CheckInformationMessage("选择一条客人信息");
                return;
            }

            // The bound row itself is edited, so changes show in the grid at once.
            VRegistrationGuestsRow = row.Row as CheckInDataSet.V_RegistrationGuestsRow;


            if (VRegistrationGuestsRow.IsGuestIdNull())
            {
                // A guest without an id gets a new Guid before editing, so ReserveRegister4Member
                // has an id to save under.
                VRegistrationGuestsRow.GuestId = Guid.NewGuid();
            }
            // These fields are set to empty on the bound row before the editor opens when they
            // hold no value. On cancel, refurbish reloads the rows from the server.
            if (VRegistrationGuestsRow.IsEmailNull()) VRegistrationGuestsRow.Email = "";
            if (VRegistrationGuestsRow.IsZipNull()) VRegistrationGuestsRow.Zip = "";
            if (VRegistrationGuestsRow.IsFavouritesNull()) VRegistrationGuestsRow.Favourites = "";
            if (VRegistrationGuestsRow.IsTabooNull()) VRegistrationGuestsRow.Taboo = "";
            if (VRegistrationGuestsRow.IsOccupationNull()) VRegistrationGuestsRow.Occupation = "";

            // Opened in update mode on the bound row.
            FrmResidence m_FrmResidence = new FrmResidence();
            m_FrmResidence.openflag = EnumOpenFormFlag.Update;
            m_FrmResidence.V_RegistrationGuestsRow = VRegistrationGuestsRow;
            m_FrmResidence.ShowDialog();
            // On OK the row returned by the editor is saved through ReserveRegister4Member and
            // logged by guest name. The grid is not reloaded and keeps the edited values.
            if (m_FrmResidence.DialogResult == DialogResult.OK)
            {

                VRegistrationGuestsRow = m_FrmResidence.V_RegistrationGuestsRow;

                mReserve.ReserveRegister4Member(VRegistrationGuestsRow);

                opLog.Log(((int)EnumHotel.Hotels).ToString(), ((int)EnumHotelMenuModule.MenuFrmReception).ToString(), "散客批量入住修改成员信息成功。散客成员姓名：" + VRegistrationGuestsRow.GuestName);
                return;
            }

            // Any other result reloads from the server, discarding edits and the empty-string
            // defaults set above.
            refurbish();
        }
        #endregion
        #region 全选按钮
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Ticks every row by setting the cell value. CellPainting then gives each ticked row
            // the highlight colour.
            if (this.dgvVRegistrationGuests.Rows.Count < 1)
            {
                return;
            }
            for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
            {

                this.dgvVRegistrationGuests.Rows[i].Cells["isCheck"].Value = true;

            }
        }
        /// <summary>
        /// 清除所有选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Unticks every row. The next paint of the checkbox column turns each row back to
            // white.
            if (this.dgvVRegistrationGuests.Rows.Count < 1)
            {
                return;
            }
            for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
            {

                this.dgvVRegistrationGuests.Rows[i].Cells["isCheck"].Value = false;

            }
        }
        #endregion
        #region 退出按钮
        /// <summary>
        /// deposit：现金抵押
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            // Both deposit branches run only when receipt gathering is enabled. Otherwise the
            // no-permission message is shown.
            if (HotelEnvironmentSetting.EnableReceiptGather())
            {
                // A separate load that does not touch the grid, because the grid stays bound to
                // the table refurbish last assigned.
                VRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestsByReservationFormId(m_vReservationFormsRow.Id);
                #region 没数据
                // With no registration guests yet, the deposit is taken against the reservation
                // itself in reservation mode.
                if (VRegistrationGuestsDT.Rows.Count <= 0)
                {
                    Hotel.FrmDeposit m_FrmReserveDeposit = new Hotel.FrmDeposit();

                    m_FrmReserveDeposit.IsReservation = true;
                    m_FrmReserveDeposit.IsPrintDeposit = true;
                    m_FrmReserveDeposit.DrowReservationForms = m_vReservationFormsRow;
                    m_FrmReserveDeposit.ShowDialog();
                    return;
                }
                #endregion
                #region 有数据
                // The deposit goes to the primary-form guest. If none is flagged,
                // VRegistrationGuestsRow keeps whatever an earlier handler left in it.
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in VRegistrationGuestsDT)
                {
                    if (row.IsPrimaryForm)
                    {
                        VRegistrationGuestsRow = row;
                        break;
                    }
                }
                Hotel.FrmDeposit m_FrmDeposit = new Hotel.FrmDeposit();

                m_FrmDeposit.Acano = VRegistrationGuestsRow.ACano;
                m_FrmDeposit.RoomNo = VRegistrationGuestsRow.RoomNo;
                m_FrmDeposit.IsPrintDeposit = true;
                m_FrmDeposit.FolioId = VRegistrationGuestsRow.FolioId;
                m_FrmDeposit.GuestName = VRegistrationGuestsRow.GuestName;
                m_FrmDeposit.ShowDialog();
                #endregion
                return;
            }
            HshotelMessage.DeleteFaltMessage("当前操作员没有收押金权限！");
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 单击选中
        /// <summary>
        /// Clicking a row toggles its tick through Value, since the column is read-only and would
        /// not toggle by itself. A click whose current cell is the one at column index 5 leaves the
        /// tick unchanged.
        /// </summary>
        private void dgvVRegistrationGuests_Click(object sender, EventArgs e)
        {
            if (this.dgvVRegistrationGuests.Rows.Count < 1)
            {
                return;
            }
            int i = this.dgvVRegistrationGuests.CurrentRow.Index;
            if (this.dgvVRegistrationGuests.CurrentCell != this.dgvVRegistrationGuests.Rows[i].Cells[5])
            {
                // Column 0 is isCheck. EditedFormattedValue gives the tick as currently shown.
                bool isChange = (bool)dgvVRegistrationGuests.Rows[i].Cells[0].EditedFormattedValue;
                if (isChange)
                {
                    this.dgvVRegistrationGuests.Rows[i].Cells[0].Value = false;
                }
                else
                {
                    this.dgvVRegistrationGuests.Rows[i].Cells[0].Value = true;
                }

            }
        }
        #endregion
        /// <summary>
        /// Sorting reorders the grid rows, so the status images are set again on the new order.
        /// </summary>
        private void dgvVRegistrationGuests_Sorted(object sender, EventArgs e)
        {
            RoomStatusImageBySort(dgvVRegistrationGuests);
        }


        /// <summary>
        /// Highlights ticked rows. When the checkbox cell of a row paints, the whole row's back
        /// colour is set from the tick state.
        /// </summary>
        private void dgvVRegistrationGuests_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == 0)
            {
                bool isChange = (bool)dgvVRegistrationGuests.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (isChange)
                {

                    // The "默认" colour plan uses the shared focus colour. Any other plan uses the
                    // environment's Color1.
                    if (HsHotelEnvironment.ColorPlan == "默认")
                    {
                        dgvVRegistrationGuests.Rows[rowIndex].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
                    }
                    else
                    {
                        this.dgvVRegistrationGuests.Rows[rowIndex].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    }

                }
                else
                {
                    this.dgvVRegistrationGuests.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }


        }

        #region 用于显示未入住散客订单中的可选房间下方的图片
        /// <summary>
        /// Replaces imageList1 with the status image list from RoomStatusView. The image indexes
        /// used by the status-image methods refer to that list.
        /// </summary>
        private void setLvLargeImagelist(Obneza.Hotel.Properties.Settings setting)
        {
            imageList1.Images.Clear();
            RoomStatusView mStatusView = new RoomStatusView();
            imageList1 = mStatusView.GetTableStatusImageList(true);
        }

        /// <summary>
        /// Sets each row's status image from its bound Status. Status 1 looks up the room and uses
        /// index 8 for room status 4, otherwise index 0. Status 2 uses index 9 when departure is
        /// today on the server clock, otherwise index 2. Statuses 4 and 8 use index 3.
        /// </summary>
        private void RoomStatusImageColumn(DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Column lookup by name ignores case, so "Status" finds the column named
                    // status. The value is parsed as an integer.
                    if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value.ToString()) == 1)
                    {
                        // One room query per status-1 row. When no room row comes back, the cell
                        // keeps no image.
                        mdtRooms = m_Room.GetRooms(dgv.Rows[i].Cells["roomNo"].Value.ToString());
                        if (mdtRooms.Rows.Count > 0)
                        {
                            m_roomsRow = mdtRooms[0];
                            //故障房
                            if (m_roomsRow.Status == 4)
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[8];
                            }
                            else
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                            }
                        }

                    }
                    if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value.ToString()) == 2)
                    {
                        // The departure is compared by date only with the server's date, which is
                        // fetched again for each status-2 row.
                        DateTime temp_time = Convert.ToDateTime(dgv.Rows[i].Cells["DepartureDate"].Value);
                        if (temp_time.Date == HsHotelEnvironment.GetServerDatetime().Date)
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[9];
                        }
                        else
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                        }

                    }
                    if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value.ToString()) == 4)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[3];
                    }

                    if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value.ToString()) == 8)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[3];
                    }


                }
            }
        }
        /// <summary>
        /// Same mapping as RoomStatusImageColumn, checked in the order status 2, 1, then 4, and
        /// without a branch for status 8.
        /// </summary>
        private void RoomStatusImageBySort(DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(this.dgvVRegistrationGuests.Rows[i].Cells["Status"].Value) == 2)
                    {
                        DateTime temp_time = Convert.ToDateTime(dgv.Rows[i].Cells["DepartureDate"].Value);
                        if (temp_time.Date == HsHotelEnvironment.GetServerDatetime().Date)
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[9];
                        }
                        else
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                        }

                    }
                    else if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value.ToString()) == 1)
                    {
                        mdtRooms = m_Room.GetRooms(dgv.Rows[i].Cells["roomNo"].Value.ToString());
                        if (mdtRooms.Rows.Count > 0)
                        {
                            m_roomsRow = mdtRooms[0];
                            //故障房
                            if (m_roomsRow.Status == 4)
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[8];
                            }
                            else
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                            }
                        }

                    }
                    else if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value.ToString()) == 4)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[3];
                    }

                }
            }
        }

        /// <summary>
        /// Ticks, for each requested room number, the first grid row whose room number text equals
        /// it. Numbers not in the grid are skipped.
        /// </summary>
        private void setRoomSelect(IList<string> mRList)
        {
            if (this.dgvVRegistrationGuests.Rows.Count < 1)
            {
                return;
            }

            foreach (string tmpCol in mRList)
            {
                for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                {

                    if (this.dgvVRegistrationGuests["roomNo", i].Value.ToString() == tmpCol)
                    {
                        this.dgvVRegistrationGuests.Rows[i].Cells[0].Value = true;
                        // Stops at the first match, so when two rows share a room number only the
                        // first one is ticked.
                        break;
                    }

                }
            }
        }
        #endregion
        /// <summary>
        /// 刷新
        /// </summary>
        private void refurbish()
        {
            // Reloads everything the handlers rely on, in order: blocked rooms, the guest rows and
            // their binding, the status images, then the reservation view row and its folio.
            m_BlockedRoomsDT = mReserve.GetBlockRooms(m_vReservationFormsRow.Id);

            VRegistrationGuestsDT = m_RegistrationForm.GetVRegistrationGuest4ReservationByReservationId(m_vReservationFormsRow.Id);
            // Assigning a new data source recreates the grid rows, which drops the unbound tick
            // and image values. Every call therefore clears all ticks.
            this.BindingSource.DataSource = this.VRegistrationGuestsDT;
            // Must follow the rebinding, since it writes images into the newly created rows.
            RoomStatusImageColumn(this.dgvVRegistrationGuests);
            // Reloaded by id so the header row and primary folio reflect server changes, such as a
            // folio set during check-in.
            m_vReservationFormsRow = mReserve.GetV_ReservationFormById(m_vReservationFormsRow.Id);
            m_primaryFolioId = m_vReservationFormsRow.FolioId;

        }
    }
}
