/*
 * Runs the room-rate discount slip dialog. The operator picks an occupied room and its guest, may
 * pick an agreement company, then chooses a new rate type and rate and an approver with a
 * password, and RegistrationForm.AdjustRoomRate saves the change. Load fills the pick lists and,
 * when RoomId or DrowVRegistrationGuest was set beforehand, pre-fills and locks the room, guest
 * and original-rate fields. The handlers feed one another: a room fills the guest, a guest fills
 * the company, and a company or rate type computes the new rate. btnOK_Click validates, saves, may
 * print and log, and may offer a deposit top-up.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxgrproLib;
using grproLib;
using Obneza.Common;
using Obneza.CRM;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL.CRMDAL;
using static Obneza.HsHotelDAL.EmployeeDataSet;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Properties;
#endregion

namespace Obneza.Hotel.Reception
{
    public partial class FrmAdjustRoomRate : Form
    {
        #region 属性

        /// <summary>
        /// Room to pre-select when the dialog opens. It must be set before the form is shown,
        /// because only FrmAdjustRoomRate_Load reads it, and Guid.Empty leaves the room list free
        /// for the operator to choose.
        /// </summary>
        public Guid RoomId
        {
            // Stores the value unchecked; an id that is not in the walk-in room list leaves
            // txtListRoomNo with no selected row when Load runs.
            set { roomId = value; }
            get { return roomId; }
        }

        /// <summary>
        /// Guest registration row supplied by the caller. With RoomId also set, Load takes rate,
        /// rate type and company from this row instead of searching the room's guests. Load also
        /// uses it to record the original company for the operation log.
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow DrowVRegistrationGuest
        {
            set { drowVRegistrationGuest = value; }
            get { return drowVRegistrationGuest; }
        }

        #endregion 属性

        /// <summary>
        /// Only builds the controls. Data loading waits for the Load event, so RoomId and
        /// DrowVRegistrationGuest can still be assigned after construction.
        /// </summary>
        public FrmAdjustRoomRate()
        {
            InitializeComponent();
        }

        #region VAR

        /// <summary>
        /// Room currently chosen in txtListRoomNo. It is refreshed from SelectedRow by Load,
        /// txtListRoomNo_ValueChanged and txtlistCompany_Validated, and its RoomTypeId prices
        /// company rates.
        /// </summary>
        private CommonInfo4HotelDataSet.RoomsRow roomRow;
        /// <summary>
        /// Walk-in rooms without hour rooms; BindingList loads it and binds it to the room pick
        /// list.
        /// </summary>
        private CommonInfo4HotelDataSet.RoomsDataTable roomDT = new CommonInfo4HotelDataSet.RoomsDataTable();
        private Room mRoom = new Room();
        private CommonInfo4HotelDataSet.RoomRateTypesRow roomRateTypeRow;
        /// <summary>
        /// All room rate types from GetRoomRates. txtlistCompany_Validated falls back to its first
        /// row when a company has no rate type of its own.
        /// </summary>
        private CommonInfo4HotelDataSet.RoomRateTypesDataTable
            roomRateTypeDT = new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        private RoomRateType mRoomRateType = new RoomRateType();
        private CustomersRelationsDataSet.CompaniesRow mCompanyRow;
        private CustomersRelationsDataSet.CompaniesDataTable
            CompanyDt = new CustomersRelationsDataSet.CompaniesDataTable();
        private Company mCompany = new Company();
        private EmployeesRow mEmployeeRow;
        private EmployeesDataTable employeesDT = new EmployeesDataTable();
        private Obneza.Common.Employee mEmployee = new Obneza.Common.Employee();
        private CommonInfo4HotelDataSet.V_RoomsDataTable vRoomsDT = new CommonInfo4HotelDataSet.V_RoomsDataTable();
        private CommonInfo4HotelDataSet.V_RoomRateDataTable
            vRoomRateDT = new CommonInfo4HotelDataSet.V_RoomRateDataTable();
        /// <summary>
        /// Guest that the save applies to. Several handlers overwrite it: room change, guest
        /// change, company validation, entering the new-rate-type box, and btnOK_Click just before
        /// saving. Whichever ran last decides the target.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow
            VRegistrationGuestsRow;
        /// <summary>
        /// Guests of the current room as read from the server by room number. Load and
        /// txtListRoomNo_ValueChanged replace it, and GetGuestRow and the rate-type handler search
        /// it.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable
            VRegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// Data-access object shared by every registration query and by the final AdjustRoomRate
        /// call.
        /// </summary>
        private RegistrationForm m_RegistrationForm = new RegistrationForm();
        private CheckInDataSet.V_RegistrationGuestsRow
            m_vRegistrationForms2GuestRow;
        /// <summary>
        /// Filtered copy of m_VRegistrationFormsDT holding only one room's rows.
        /// GetGuestDataDisplay rebuilds it and binds it to the guest pick list.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable
            m_vRegistrationForms2GuestDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// Every registration row, loaded once in Load. GetGuestDataDisplay filters it by room
        /// number and never re-reads it, so the list reflects the moment the dialog opened.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable
            m_VRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private CheckInDataSet.V_RegistrationGuestsDataTable
            m_vRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private AccountDataSet.V_GuestFoliosRow VGuestFoliosRow;
        private AccountDataSet.V_DepositReminderDataTable
            V_DepositReminderDT = new AccountDataSet.V_DepositReminderDataTable();
        /// <summary>
        /// Deposit reminder matched to the saved guest after a successful adjustment. It is null
        /// when no reminder row has that guest's id.
        /// </summary>
        private AccountDataSet.V_DepositReminderRow
            drowVDepositReminder;
        private GuestFolio mGuestFolio = new GuestFolio();
        private string roomNo = String.Empty;
        /// <summary>
        /// Row returned by AdjustRoomRate. PrintFun passes its Id and RegistrationFormId to the
        /// report loader, so printing is only possible after a save.
        /// </summary>
        private CheckInDataSet.AdjustRoomRatesRow
            m_AdjustRoomRatesRow;
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable
            HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        private HotelEnvironmentSetting
            hoelEnvironmentSetting = new HotelEnvironmentSetting();
        /// <summary>
        /// True when the guest had a company when the dialog opened. btnOK_Click uses it to tell
        /// that the operator cleared the company, which then nulls CompanyId on save.
        /// </summary>
        private bool orgBoolCompany = false;
        private Guid roomId = Guid.Empty;
        private CheckInDataSet.V_RegistrationGuestsRow drowVRegistrationGuest;
        /// <summary>
        /// Minimum rates per room type for the chosen approver. It is filled only inside
        /// btnOK_Click, so txtCurrentRoomRate_Validating checks against the approver of the last OK
        /// attempt. Before the first OK attempt the table is empty and nothing is rejected.
        /// </summary>
        private CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable
            dtEmployeeMinRoomRate = new CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();
        private RoomType mRoomType = new RoomType();
        //报表
        private Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// Report file name. setPrintSize overwrites it from the print-size setting before every
        /// print.
        /// </summary>
        private String cReportLocalName = "房价折扣单.grf";
        private GridppReport mReport = new GridppReport();
        /// <summary>
        /// Print viewer created in code. PrintFun adds it to the form hidden, so printing needs no
        /// visible preview.
        /// </summary>
        private AxGRPrintViewer axGRPrintViewerAdjust = new AxGRPrintViewer();
        /// <summary>
        /// Prepares the dialog in this order: keyboard handling, labels from the hotel environment,
        /// the registration snapshot, the pick lists, and then pre-filling from RoomId and
        /// DrowVRegistrationGuest. The lists must be bound before any ReturnstringId is assigned,
        /// or the selections would find no rows.
        /// </summary>
        private void FrmAdjustRoomRate_Load(object sender, EventArgs e)
        {
            // KeyPreview lets FrmAdjustRoomRate_KeyDown see Ctrl+Enter even while a child box has
            // focus. CancelButton makes Esc act like btnCancle.
            KeyPreview = true;
            CancelButton = btnCancle;

            txtListRoomNo.Focus();

            // Sets up the new-rate box through NumeralTextBox before any rate text is written into
            // it by the handlers below.
            NumeralTextBox.Numeralization(txtCurrentRoomRate, true, false, 2);
            lbHotelName.Text = HsHotelEnvironment.HotelBaseInfo.HotelName;
            // Appends to the designer text, so the label reads its caption followed by the server
            // time, for example a value formatted as yyyy-MM-dd HH:mm:ss. Server time is used
            // rather than the local clock.
            lbDateTime.Text += " " + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss");
            lbPrintTime.Visible = false;
            lbOperatorName.Text += " " + HsHotelEnvironment.CurrentOperator.EmployeeName;

            txtListRoomNo.textBox.BorderColor = Color.White;
            txtListGuestName.textBox.BorderColor = Color.White;
            txtListOringinalRoomRate.textBox.BorderColor = Color.White;
            txtCurrentRoomRateType.textBox.BorderColor = Color.White;
            txtlistCompany.textBox.BorderColor = Color.White;
            txtlistEployees.textBox.BorderColor = Color.White;
            // Must run before BindingList, because selecting a room can fire
            // txtListRoomNo_ValueChanged, which calls GetGuestDataDisplay over this table.
            m_VRegistrationFormsDT = m_RegistrationForm.GetRegistrationForms();
            BindingList();
            // Pre-fill path used when the caller named a room. The room is selected by id, its
            // guests are loaded from the server, and the guest list is bound to them.
            if (roomId != Guid.Empty)
            {
                txtListRoomNo.ReturnstringId = roomId.ToString();
                // Reads the row that the ReturnstringId assignment just selected.
                roomRow = (CommonInfo4HotelDataSet.RoomsRow)txtListRoomNo.SelectedRow;
                VRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(roomRow.No);
                V_RegistrationFormsGuestBindingSource.DataSource = VRegistrationGuestsDT;
                // No guest was supplied, so the room's guests are searched for main guests that
                // are not sharing the room.
                if (drowVRegistrationGuest == null)
                {
                    if (VRegistrationGuestsDT.Count > 0)
                    {
                        int guestcount = 0;
                        for (int i = 0; i < VRegistrationGuestsDT.Count; i++)
                        {
                            // Every guest that is host and not sharing overwrites the name, rate
                            // and original rate type. If several match, the last one in the table
                            // stays on screen, and guestcount records how many there were.
                            if (VRegistrationGuestsDT[i].IsHost && !VRegistrationGuestsDT[i].IsSpellRoom)
                            {
                                txtListGuestName.textBox.Text = VRegistrationGuestsDT[i].GuestName;
                                txtListGuestName.ShowList = false;
                                txtOringinalRoomRate.Text = VRegistrationGuestsDT[i].RoomRate.ToString("0.00");
                                txtListOringinalRoomRate.ReturnstringId = VRegistrationGuestsDT[i].RoomRateTypeId.ToString();
                                txtListRoomNo.Enabled = false;
                                txtListRoomNo.textBox.BackColor = Color.White;
                                txtListRoomNo.textBox.ForeColor = Color.Black;
                                guestcount++;
                            }
                        }
                        // Exactly one main guest: the name is locked and that guest becomes
                        // drowVRegistrationGuest. The selected row is preferred, with the first
                        // matching table row as the fallback.
                        if (guestcount == 1)
                        {
                            txtListGuestName.textBox.Enabled = false;
                            txtListGuestName.textBox.BackColor = Color.White;
                            txtListGuestName.textBox.ForeColor = Color.Black;
                            txtListGuestName.TabIndex = 1;

                            if (txtListGuestName.SelectedRow != null)
                            {
                                drowVRegistrationGuest = (CheckInDataSet.V_RegistrationGuestsRow)
                             txtListGuestName.SelectedRow;
                            }
                            else
                            {
                                for (int j = 0; j < VRegistrationGuestsDT.Count; j++)
                                {
                                    if (VRegistrationGuestsDT[j].IsHost && !VRegistrationGuestsDT[j].IsSpellRoom)
                                    {
                                        drowVRegistrationGuest = VRegistrationGuestsDT[j];
                                        break;
                                    }

                                }
                            }
                            // A guest with a company has that company selected and then run
                            // through txtlistCompany_Validated, which selects the company's rate
                            // type and computes the new rate.
                            if (!drowVRegistrationGuest.IsCompanyIdNull())
                            {
                                VRegistrationGuestsRow = drowVRegistrationGuest;
                                txtlistCompany.ReturnstringId = drowVRegistrationGuest.CompanyId.ToString();
                                txtlistCompany_Validated(txtlistCompany, e);
                            }
                        }
                        else
                        {

                            // Zero or several main guests: the room list is filtered down to this
                            // room's number and focus moves to the guest list so the operator can
                            // choose.
                            txtListRoomNo.BindingSourceFilterString = "No='" + roomRow.No + "'";
                            txtListGuestName.Focus();
                        }
                        txtOringinalRoomRate.Enabled = false;
                        txtOringinalRoomRate.BackColor = Color.White;
                        txtOringinalRoomRate.ForeColor = Color.Black;

                        txtOringinalRoomRate.Enabled = false;
                        txtOringinalRoomRate.BackColor = Color.White;
                        txtOringinalRoomRate.ForeColor = Color.Black;
                    }

                }
                else
                {
                    // Caller supplied the guest, so the guest list, original rate and original
                    // rate type come straight from that row.
                    txtListGuestName.ReturnstringId = drowVRegistrationGuest.Id.ToString();
                    txtOringinalRoomRate.Text = drowVRegistrationGuest.RoomRate.ToString("0.00");
                    txtListOringinalRoomRate.ReturnstringId = drowVRegistrationGuest.RoomRateTypeId.ToString();

                    if (!drowVRegistrationGuest.IsCompanyIdNull())
                    {
                        txtlistCompany.ReturnstringId = drowVRegistrationGuest.CompanyId.ToString();
                        txtlistCompany_Validated(txtlistCompany, e);

                    }


                    // Locks the guest and room boxes and keeps them white on black, so the
                    // pre-filled values read like normal text and cannot be edited.
                    txtListGuestName.ShowList = false;
                    txtListGuestName.textBox.Enabled = false;
                    txtListGuestName.textBox.BackColor = Color.White;
                    txtListGuestName.textBox.ForeColor = Color.Black;
                    txtListGuestName.TabIndex = 1;

                    txtListRoomNo.Enabled = false;
                    txtListRoomNo.textBox.BackColor = Color.White;
                    txtListRoomNo.textBox.ForeColor = Color.Black;

                    txtOringinalRoomRate.Enabled = false;
                    txtOringinalRoomRate.BackColor = Color.White;
                    txtOringinalRoomRate.ForeColor = Color.Black;
                    if (txtListGuestName.Enabled)
                    {
                        txtListGuestName.Focus();

                    }
                }
                // The original rate type is display-only whenever a room was passed in.
                txtListOringinalRoomRate.Enabled = false;
                txtListOringinalRoomRate.textBox.BackColor = Color.White;
                txtListOringinalRoomRate.ForeColor = Color.Black;

            }
            #region 增加折扣单跟原来一样
            // Records the company at open time, with "无" meaning none. btnOK_Click compares this
            // against the company at save time to decide whether to write an operation log.
            if (drowVRegistrationGuest != null)
            {
                if (!drowVRegistrationGuest.IsCompanyIdNull())
                {
                    orgBoolCompany = true;
                    orgCompanyName = drowVRegistrationGuest.CompanyName;
                }
                else
                {
                    orgBoolCompany = false;
                    orgCompanyName = "无";
                }
            }
            #endregion
            // The company box is usable only once a guest name is shown, because company pricing
            // needs a guest and a room.
            if (txtListGuestName.textBox.Text.Trim().Length > 0)
            {
                txtlistCompany.Enabled = true;
            }
            else
            {
                txtlistCompany.textBox.BackColor = Color.White;
            }

            txtlistEployees.Searchno.Remove(0, 3);
        }

        /// <summary>
        /// Saves the adjustment. In order, it checks that a rate type and rate are filled, finds
        /// the guest row, and loads the approver's minimum rates. It then checks the approver
        /// password and minimum rate, branching on whether the guest shares the room, and runs
        /// checkData. After that it resolves the guest and company, confirms the room is unchanged,
        /// saves, prints, logs, and then offers a deposit top-up. Any failed check shows a message
        /// and leaves the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCurrentRoomRateType.textBox.Text))
            {
                HshotelMessage.CheckInformationMessage("请选择新房价类");
                txtCurrentRoomRateType.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtCurrentRoomRate.Text))
            {
                HshotelMessage.CheckInformationMessage("新房价不能为空");
                return;
            }
            // GetGuestRow falls back to matching the typed name against main guests, so a name
            // typed without a list selection can still resolve.
            var guestrow = GetGuestRow();
            if (guestrow == null)
            {
                HshotelMessage.DeleteFaltMessage("获取信息失败！");
                return;
            }
            if (txtlistEployees.SelectedRow == null)
            {
                HshotelMessage.CheckInformationMessage("请选择折扣批准人");
                return;
            }
            // Loads this approver's minimum rates by room type. checkData and the next blocks read
            // this table, so it must be filled before them.
            dtEmployeeMinRoomRate = mRoomType.GetEmployeeMinRoomRateByEmployeeId(new Guid(txtlistEployees.ReturnstringId));
            // Without an IsSpellRoom value the password and minimum-rate checks below are skipped,
            // and only checkData applies.
            if (!guestrow.IsIsSpellRoomNull())
            {
                if (!guestrow.IsSpellRoom)
                {
                    if (string.IsNullOrEmpty(txtlistEployees.textBox.Text))
                    {
                        HshotelMessage.CheckInformationMessage("请选择批准人");
                        txtlistEployees.textBox.Focus();
                        return;
                    }
                    else
                    {
                        // An approver other than the logged-in operator must prove their password.
                        // A null result from GetAnEmployee is treated as a wrong password.
                        // Choosing oneself as approver needs no password.
                        if (txtlistEployees.ReturnstringId != HsHotelEnvironment.CurrentOperator.Id.ToString()
                            && (mEmployee.GetAnEmployee(new Guid(txtlistEployees.ReturnstringId), txtPassWord.Text.Trim()) == null))
                        {
                            HshotelMessage.DeleteFaltMessage("批准人密码错误！");
                            txtPassWord.Focus();
                            return;
                        }
                        // Non-sharing guest: every minimum-rate row for the guest's room type is
                        // checked. With a minimum of 120.00, a new rate of 100 is rejected and 150
                        // passes.
                        if (dtEmployeeMinRoomRate.Rows.Count > 0)
                        {
                            foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                            {
                                if (row.RoomTypeId == guestrow.RoomTypeId)
                                {
                                    if (row.MinRoomRate > Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()))
                                    {
                                        HshotelMessage.CheckInformationMessage("新房价不能小于批准人的最低折扣房价"
                                                                               + row.MinRoomRate.ToString("0.00"));
                                        return;
                                    }
                                }

                            }
                        }
                    }
                }
                else
                {
                    // Sharing guest: the approver's minimum rates are enforced only when
                    // GetIsSpellMinRoomRate returns rows for that approver.
                    if (mRoomType.GetIsSpellMinRoomRate(new Guid(txtlistEployees.ReturnstringId)).Rows.Count > 0)
                    {
                        if (string.IsNullOrEmpty(txtlistEployees.textBox.Text))
                        {
                            HshotelMessage.CheckInformationMessage("请选择批准人");
                            txtlistEployees.textBox.Focus();
                            return;
                        }
                        else
                        {
                            if (txtlistEployees.ReturnstringId != HsHotelEnvironment.CurrentOperator.Id.ToString()
                                && (new Obneza.Common.Employee().GetAnEmployee(new Guid(txtlistEployees.ReturnstringId), txtPassWord.Text.Trim()) == null))
                            {
                                HshotelMessage.DeleteFaltMessage("批准人密码错误！");
                                txtPassWord.Focus();
                                return;
                            }
                            // Here the first row for the guest's room type decides, because a
                            // passing row breaks out of the loop.
                            if (dtEmployeeMinRoomRate.Rows.Count > 0)
                            {
                                foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                                {
                                    if (row.RoomTypeId == guestrow.RoomTypeId)
                                    {
                                        if (row.MinRoomRate > Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()))
                                        {
                                            HshotelMessage.CheckInformationMessage("新房价不能小于批准人的最低折扣房价"
                                                                                   + row.MinRoomRate.ToString("0.00"));
                                            return;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }

                }
            }



            Obneza.Common.OperateLog mOperateLog = new OperateLog();
            string errorMessage = "";
            Guid? CompanyId = null;
            // checkData repeats the selection checks, applies the 自由折扣房价 permission rule and runs
            // the operator minimum-rate check. Its message is shown as an information prompt.
            if (!checkData(out errorMessage))
            {
                HshotelMessage.CheckInformationMessage(errorMessage);
                return;
            }

            // Moves focus to a label so pending validation in the edit boxes runs, then re-enables
            // the locked boxes before the save.
            lbOperatorName.Focus();
            txtListRoomNo.Enabled = true;
            txtListRoomNo.textBox.ForeColor = Color.Black;

            txtListGuestName.textBox.Enabled = true;
            txtListGuestName.textBox.ForeColor = Color.Black;

            txtListOringinalRoomRate.Enabled = true;
            txtListOringinalRoomRate.textBox.ForeColor = Color.Black;

            txtOringinalRoomRate.Enabled = true;
            txtOringinalRoomRate.ForeColor = Color.Black;

            txtCurrentRoomRate.Enabled = true;
            txtCurrentRoomRate.ForeColor = Color.Black;

            this.Refresh();

            // Re-resolves the guest the same way GetGuestRow does. This overwrites whatever
            // earlier handlers stored in VRegistrationGuestsRow.
            if (txtListGuestName.SelectedRow != null)
            {
                VRegistrationGuestsRow =
                    (CheckInDataSet.V_RegistrationGuestsRow)txtListGuestName.SelectedRow;
            }
            else
            {
                for (int i = 0; i < VRegistrationGuestsDT.Count; i++)
                {
                    if (VRegistrationGuestsDT[i].IsHost && !VRegistrationGuestsDT[i].IsSpellRoom && VRegistrationGuestsDT[i].GuestName == (txtListGuestName.textBox.Text))
                    {
                        VRegistrationGuestsRow = VRegistrationGuestsDT[i];
                        break;
                    }
                }
            }



            if (VRegistrationGuestsRow == null)
            {
                HshotelMessage.DeleteFaltMessage("获取信息失败！");
                return;
            }
            // A company present at open and now cleared is saved as no company, and "无" is
            // recorded for the log.
            if (orgBoolCompany && txtlistCompany.textBox.Text.Trim().Length < 1)
            {
                VRegistrationGuestsRow.SetCompanyIdNull();
                CompanyId = null;
                newCompanyName = "无";
            }
            // A company picked in the box is written onto the guest row and passed to
            // AdjustRoomRate. When neither condition holds, CompanyId stays null.
            if (txtlistCompany.textBox.Text.Trim().Length > 0
                && txtlistCompany.ReturnstringId != null)
            {
                VRegistrationGuestsRow.CompanyId = new Guid(txtlistCompany.ReturnstringId);
                CompanyId = VRegistrationGuestsRow.CompanyId;
                newCompanyName = txtlistCompany.textBox.Text;
            }
            // Re-reads the registration form from the server. If its room number differs from the
            // room box, the guest moved rooms while the dialog was open, and the save is refused.
            CheckInDataSet.RegistrationFormsDataTable
                mRegistrationFormsDataTable = m_RegistrationForm.GetRegistrationFormByRegistrationFormId(VRegistrationGuestsRow.RegistrationFormId);
            if (mRegistrationFormsDataTable.Count > 0)
            {
                if (mRegistrationFormsDataTable[0].RoomNo != txtListRoomNo.textBox.Text.Trim())
                {
                    HshotelMessage.DeleteFaltMessage("房间已经换房，请关闭后重新做房价折扣单。");
                    return;
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("获取房间的入住信息失败！");
                return;
            }
            try
            {
                // Arguments are the guest row, the new rate type id, the new rate parsed as
                // decimal, the approver id, the company id or null, the trimmed reason text and
                // the slip number.
                m_AdjustRoomRatesRow = m_RegistrationForm.AdjustRoomRate(VRegistrationGuestsRow,
                                                                         new Guid(txtCurrentRoomRateType.ReturnstringId)
                  , Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()), new Guid(txtlistEployees.ReturnstringId),
                    CompanyId, txtDescription.Text.Trim(), txtNo.Text.Trim());

                // Printing is offered only when the AdjustRoomRate setting is "1" and the operator
                // confirms the prompt.
                if (mSetting.AdjustRoomRate == "1" && HshotelMessage.DeleteQueryMessage("房价调整成功，是否打印房价折扣单？"))
                {
                    PrintFun();

                }

                // A log entry is written only when a company was involved before or after. When
                // both names are "无" nothing is logged.
                if (orgCompanyName != "无" || newCompanyName != "无")
                {
                    mOperateLog.Log(EnumHotel.HotelMG.ToString(),
                                    EnumHotelMenuModule.HotelBusiness.ToString(), "折扣单成功。原客户：" + orgCompanyName +
                                    "。现客户：" + newCompanyName + " 。现房价类：" + txtCurrentRoomRateType.textBox.Text +
                                    "。现房价：" + txtCurrentRoomRate.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                // Any exception from the save, print or log leaves the dialog open with the
                // message shown, and DialogResult is not set.
                HshotelMessage.DeleteFaltMessage("房价调整失败！" + ex.Message);
                return;
            }
            // The result is set and Close is called, then the deposit check below still runs in
            // this handler. Any FrmDeposit it opens appears after this dialog is closed.
            DialogResult = DialogResult.OK;
            Close();
            //是否开启收款模块
            if (HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.DepositManage.ToString()))
            {
                // Reads deposit reminders for the room and keeps the first one whose
                // RegistrationGuestId equals the saved guest's id. The prompt shows that row's
                // balance and required deposit.
                V_DepositReminderDT = mGuestFolio.GetDepositReminderByRoomNo(txtListRoomNo.textBox.Text.Trim());
                if (V_DepositReminderDT.Count > 0)
                {
                    foreach (AccountDataSet.V_DepositReminderRow row in V_DepositReminderDT)
                    {
                        if (row.RegistrationGuestId == VRegistrationGuestsRow.Id)
                        {
                            drowVDepositReminder = row;
                            break;
                        }
                    }
                    if (drowVDepositReminder != null)
                    {
                        if (HshotelMessage.DeleteQueryMessage("客人余额：" + drowVDepositReminder.Balance.ToString() + "元，应补交押金" +
                                                              drowVDepositReminder.RenewDeposit.ToString() + "元，是否补交？"))
                        {
                            // The deposit form receives the account, room, folio and guest from
                            // the reminder row and is shown modally.
                            FrmDeposit frmDeposit = new FrmDeposit()
                            {
                                Acano = drowVDepositReminder.ACano,
                                RoomNo = txtListRoomNo.textBox.Text.Trim(),
                                FolioId = drowVDepositReminder.FolioId,
                                GuestName = drowVDepositReminder.GuestName
                            };
                            frmDeposit.ShowDialog();
                        }
                    }
                }
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing so a caller using ShowDialog can tell that nothing was
            // saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs on both ValueChanged and Validated of the room box. It fills the guest list for the
        /// chosen room, copies the main guest's name, rate, rate type and company, and locks the
        /// original-rate fields. If any guest shares the room, it opens the guest list for a
        /// choice.
        /// </summary>
        private void txtListRoomNo_ValueChanged(object sender, EventArgs e)
        {
            if (txtListRoomNo.textBox.Text != "")
            {
                roomRow = (CommonInfo4HotelDataSet.RoomsRow)txtListRoomNo.SelectedRow;
                // Rebuilds the bound guest list from the snapshot taken at Load. The server query
                // on the next line separately refreshes VRegistrationGuestsDT.
                GetGuestDataDisplay(roomRow.No);

                VRegistrationGuestsDT = m_RegistrationForm.GetRegistrationGuestsByRoomNo(roomRow.No);
                if (VRegistrationGuestsDT.Count > 0)
                {
                    bool spellstate = false;
                    for (int i = 0; i < VRegistrationGuestsDT.Count; i++)
                    {
                        // Main guests that are not sharing fill the fields. With several of them,
                        // the last one processed stays on screen.
                        if (VRegistrationGuestsDT[i].IsHost && !VRegistrationGuestsDT[i].IsSpellRoom)
                        {
                            txtListGuestName.textBox.Text = VRegistrationGuestsDT[i].GuestName;
                            txtListGuestName.ShowList = false;
                            txtOringinalRoomRate.Text = VRegistrationGuestsDT[i].RoomRate.ToString("0.00");
                            txtListOringinalRoomRate.textBox.Text = VRegistrationGuestsDT[i].RoomRateTypeName;
                            if (!VRegistrationGuestsDT[i].IsCompanyIdNull())
                            {

                                txtlistCompany.ReturnstringId = VRegistrationGuestsDT[i].CompanyId.ToString();
                                VRegistrationGuestsRow = VRegistrationGuestsDT[i];
                                txtlistCompany_Validated(txtlistCompany, e);
                            }
                        }
                        // Any sharing guest marks the room as shared, so the guest list is shown
                        // below and the operator picks a guest.
                        if (VRegistrationGuestsDT[i].IsSpellRoom)
                        {
                            spellstate = true;
                        }
                    }
                    txtListGuestName.textBox.BackColor = Color.White;
                    txtListGuestName.textBox.ForeColor = Color.Black;

                    txtOringinalRoomRate.Enabled = false;
                    txtOringinalRoomRate.BackColor = Color.White;
                    txtOringinalRoomRate.ForeColor = Color.Black;

                    txtOringinalRoomRate.Enabled = false;
                    txtOringinalRoomRate.BackColor = Color.White;
                    txtOringinalRoomRate.ForeColor = Color.Black;

                    txtListOringinalRoomRate.Enabled = false;
                    txtListOringinalRoomRate.textBox.BackColor = Color.White;
                    txtListOringinalRoomRate.ForeColor = Color.Black;
                    if (txtListGuestName.Enabled)
                    {
                        txtListGuestName.Focus();
                        if (spellstate)
                        {
                            txtListGuestName.ShowList = true;
                        }
                    }
                }
            }
            // An empty guest name also clears the new rate and disables the company box, so a rate
            // cannot remain from a previous room.
            if (txtListGuestName.textBox.Text.Trim().Length > 0)
            {
                txtlistCompany.Enabled = true;
                txtlistCompany.textBox.BackColor = Color.White;
            }
            else
            {
                txtListGuestName.textBox.Text = "";
                txtlistCompany.Enabled = false;
                txtCurrentRoomRate.Text = "";
                txtlistCompany.textBox.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Runs on ValueChanged and Validated of the new-rate-type box. It clears the new rate,
        /// enables manual entry only for 自由折扣房价, and then fills the rate. 免费房 gives 0.00, and any
        /// other type takes the standard price for the first guest's room type.
        /// </summary>
        private void txtCurrentRoomRateType_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is computed until a room is chosen, because the price depends on the room's
            // guests.
            if (txtListRoomNo.textBox.Text.Trim() == "")
            {
                return;
            }
            txtCurrentRoomRate.Text = "";
            if (txtCurrentRoomRateType.textBox.Text != "自由折扣房价")
            {
                txtCurrentRoomRate.Enabled = false;
                txtCurrentRoomRate.BackColor = Color.White;
                txtCurrentRoomRate.ForeColor = Color.Black;
            }
            else
            {
                txtCurrentRoomRate.Enabled = true;
            }
            if (txtCurrentRoomRateType.textBox.Text.Trim() == "")
            {
                return;
            }
            if (txtCurrentRoomRateType.textBox.Text.Trim() == "免费房")
            {
                txtCurrentRoomRate.Text = "0.00";
                return;
            }

            if (VRegistrationGuestsDT.Count == 0)
            {
                return;
            }
            // Guests without a registration group are priced by the server's current date. Grouped
            // guests use the GetRoomRate overload without a date.
            if (VRegistrationGuestsDT[0].IsRegistrationGroupIdNull())
            {

                txtCurrentRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                                    VRegistrationGuestsDT[0].RoomTypeId,
                                                                    HsHotelEnvironment.GetServerDatetime().Date)
                    .ToString();
            }
            else
            {
                txtCurrentRoomRate.Text = mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                                    VRegistrationGuestsDT[0].RoomTypeId).ToString();
            }
            txtCurrentRoomRate.ForeColor = Color.Black;
        }

        /// <summary>
        /// Normalises a hand-typed 自由折扣房价 rate to two decimals, so 88.5 becomes 88.50. Other rate
        /// types are left as computed.
        /// </summary>
        private void txtCurrentRoomRate_Validated(object sender, EventArgs e)
        {
            decimal Crate = 0;
            if (txtCurrentRoomRateType.textBox.Text.Trim() == "自由折扣房价" && txtCurrentRoomRate.Text.Trim().Length > 0)
            {
                Crate = Convert.ToDecimal(txtCurrentRoomRate.Text.Trim());
                txtCurrentRoomRate.Text = Crate.ToString("0.00");
            }
        }

        /// <summary>
        /// Blocks leaving the new-rate box when a 自由折扣房价 rate is empty, has no selected guest, or
        /// falls below the stored minimum for the guest's room type. It applies only when the
        /// operator's EmployeeNo is not "001". Setting e.Cancel keeps focus in the box.
        /// </summary>
        private void txtCurrentRoomRate_Validating(object sender, CancelEventArgs e)
        {
            if (txtListRoomNo.textBox.Text != "" && txtCurrentRoomRateType.textBox.Text != "" && txtCurrentRoomRateType.textBox.Text.Trim() == "自由折扣房价" && HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")
            {
                if (txtCurrentRoomRate.Text.Trim() == "")
                {
                    HshotelMessage.CheckInformationMessage("请录入新房价！");
                    e.Cancel = true;
                    return;
                }
                if (txtListGuestName.SelectedRow == null)
                {
                    HshotelMessage.CheckInformationMessage("请选择姓名！");
                    txtListGuestName.textBox.Focus();
                    e.Cancel = true;
                    return;
                }
                // The guest row comes from the list selection only; a typed name is not matched
                // here, unlike GetGuestRow.
                var guestrow = txtListGuestName.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
                if (!guestrow.IsIsSpellRoomNull())
                {
                    if (!guestrow.IsSpellRoom)
                    {
                        // For a non-sharing guest every matching room-type row is checked, so any
                        // minimum above the entered rate cancels.
                        if (dtEmployeeMinRoomRate.Rows.Count > 0)
                        {
                            foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                            {
                                if (row.RoomTypeId == guestrow.RoomTypeId)
                                {
                                    if (row.MinRoomRate > Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()))
                                    {
                                        HshotelMessage.CheckInformationMessage("新房价不能小于操作员的最低折扣房价"
                                                                               + row.MinRoomRate.ToString("0.00"));
                                        e.Cancel = true;
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // For a sharing guest the check applies only with the
                        // SpellRoom4MinRoomRate permission, and the first matching row decides.
                        if (HsHotelEnvironment.Permit.Keys.Contains("SpellRoom4MinRoomRate"))
                        {
                            if (dtEmployeeMinRoomRate.Rows.Count > 0)
                            {
                                foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                                {
                                    if (row.RoomTypeId == guestrow.RoomTypeId)
                                    {
                                        if (row.MinRoomRate > Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()))
                                        {
                                            HshotelMessage.CheckInformationMessage("新房价不能小于操作员的最低折扣房价"
                                                                                   + row.MinRoomRate.ToString("0.00"));
                                            e.Cancel = true;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the guest selection changes. It makes the selected row the save target, copies
        /// its original rate, rate type and room, and applies or clears its company. When the name
        /// is empty, it disables the company box and clears the new rate.
        /// </summary>
        private void txtListGuestName_ValueChanged(object sender, EventArgs e)
        {
            if (txtListGuestName.textBox.Text != "")
            {
                VRegistrationGuestsRow =
        (CheckInDataSet.V_RegistrationGuestsRow)txtListGuestName.SelectedRow;
                txtOringinalRoomRate.Text = VRegistrationGuestsRow.RoomRate.ToString("0.00");
                txtListOringinalRoomRate.ReturnstringId = VRegistrationGuestsRow.RoomRateTypeId.ToString(); ;
                // Selecting a guest also selects that guest's room, so room and guest stay in
                // step.
                txtListRoomNo.ReturnstringId = VRegistrationGuestsRow.RoomId.ToString();

                txtListRoomNo.ShowList = false;

                if (!VRegistrationGuestsRow.IsCompanyIdNull())
                {
                    txtlistCompany.ReturnstringId =
                        VRegistrationGuestsRow.CompanyId.ToString();
                    // Running the company handler recomputes the new rate type and rate from the
                    // guest's company.
                    txtlistCompany_Validated(txtlistCompany, e);
                }
                else
                {
                    // A guest without a company clears both the id and the text, so the previous
                    // guest's company is not saved.
                    txtlistCompany.ReturnstringId = "";
                    txtlistCompany.textBox.Text = "";
                }

            }
            if (txtListGuestName.textBox.Text.Trim().Length > 0)
            {
                txtlistCompany.Enabled = true;
                txtlistCompany.textBox.BackColor = Color.White;
            }
            else
            {
                txtlistCompany.Enabled = false;
                txtListGuestName.textBox.Text = "";
                txtCurrentRoomRate.Text = "";
                txtlistCompany.textBox.BackColor = Color.White;
            }
        }

        /// <summary>
        /// While the pointer is over Cancel, the new-rate Validating handler is detached, so
        /// clicking Cancel is not blocked by a rate check that would set e.Cancel.
        /// </summary>
        private void btnCancle_MouseEnter(object sender, EventArgs e)
        {
            txtCurrentRoomRate.Validating -= new CancelEventHandler(txtCurrentRoomRate_Validating);
        }

        /// <summary>
        /// Reattaches the handler when the pointer leaves Cancel, so rate checks resume for normal
        /// focus changes.
        /// </summary>
        private void btnCancle_MouseLeave(object sender, EventArgs e)
        {
            txtCurrentRoomRate.Validating += new CancelEventHandler(txtCurrentRoomRate_Validating);
        }

        /// <summary>
        /// Runs on ValueChanged and Validated of the company box. It looks up the company's rate
        /// type and computes the new rate for the selected room. It falls back to the first loaded
        /// rate type when the company has none, and manual entry is enabled only for 自由折扣房价.
        /// </summary>
        private void txtlistCompany_Validated(object sender, EventArgs e)
        {
            // An empty company text or missing company id leaves the current rate type and rate
            // untouched.
            if (txtlistCompany.textBox.Text.Trim() == "")
            {
                return;
            }
            if (string.IsNullOrEmpty(txtlistCompany.ReturnstringId))
            {
                return;
            }

            var RoomRateTypeApply2Company =
                new RoomRateTypeApply2Company();
            CommonInfo4HotelDataSet.RoomRateTypesRow
                roomRateTypesRow = null;

            // The selected company row is handed to RoomRateTypeApply2Company before
            // GetRoomRateType is called with the company id.
            if (txtlistCompany.SelectedRow != null)
            {
                RoomRateTypeApply2Company.CompaniesRow =
                    (CustomersRelationsDataSet.CompaniesRow)txtlistCompany.SelectedRow;
            }

            roomRateTypesRow =
                RoomRateTypeApply2Company.GetRoomRateType(new Guid(txtlistCompany.ReturnstringId));

            // A room is required because pricing needs roomRow.RoomTypeId. Without one, a prompt
            // is shown and nothing changes.
            if (txtListRoomNo.textBox.Text.Trim().Length == 0
                || txtListRoomNo.SelectedRow == null)
            {
                HshotelMessage.CheckInformationMessage("请先选择房间！");
                return;
            }
            roomRow = (CommonInfo4HotelDataSet.RoomsRow)txtListRoomNo.SelectedRow;
            if (roomRateTypesRow != null)
            {
                // Selects the company's rate type in the new-rate-type box. The text check below
                // confirms that the list actually found that id.
                txtCurrentRoomRateType.ReturnstringId = roomRateTypesRow.Id.ToString();
                if (txtCurrentRoomRateType.textBox.Text != "" && txtCurrentRoomRateType.ReturnstringId != ""
                    && txtCurrentRoomRateType.ReturnstringId != null)
                {
                    if (VRegistrationGuestsRow != null)
                    {
                        // Grouped guests are priced without a date, others by the server's current
                        // date, as in txtCurrentRoomRateType_ValueChanged. Here the room type
                        // comes from roomRow rather than from the first guest.
                        if (!VRegistrationGuestsRow.IsRegistrationGroupIdNull())
                        {
                            txtCurrentRoomRate.Text =
                                mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                          roomRow.RoomTypeId).ToString();

                        }
                        else
                        {
                            txtCurrentRoomRate.Text =
                                mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                          roomRow.RoomTypeId,
                                                          HsHotelEnvironment.GetServerDatetime().Date).ToString();
                        }
                    }
                    else
                    {
                        txtCurrentRoomRate.Text =
                          mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                          roomRow.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date).ToString();
                    }

                    if (roomRateTypesRow.RoomRateTypeName != "自由折扣房价")
                    {
                        txtCurrentRoomRate.Enabled = false;
                        txtCurrentRoomRate.BackColor = Color.White;
                    }
                    else
                    {
                        txtCurrentRoomRate.Enabled = true;
                    }
                }
                else
                {
                    // If the company's rate type could not be shown in the list, the rate is
                    // forced to 0 and locked.
                    txtCurrentRoomRate.Text = "0";
                    txtCurrentRoomRate.Enabled = false;
                    txtCurrentRoomRate.BackColor = Color.White;
                }
            }

            // Fallback when the company has no rate type. The first row of roomRateTypeDT, in the
            // order GetRoomRates returned it, is selected and priced, and the rate stays locked.
            // If roomRateTypeDT is empty, the current selection is kept.
            if (roomRateTypesRow == null)
            {
                txtCurrentRoomRate.Enabled = false;
                txtCurrentRoomRate.BackColor = Color.White;
                if (roomRateTypeDT.Rows.Count > 0)
                {
                    roomRateTypesRow =
                        roomRateTypeDT.Rows[0] as
                        CommonInfo4HotelDataSet.RoomRateTypesRow;
                    txtCurrentRoomRateType.ReturnstringId = roomRateTypesRow.Id.ToString();
                }
                if (txtCurrentRoomRateType.textBox.Text != "" && txtCurrentRoomRateType.ReturnstringId != ""
                    && txtCurrentRoomRateType.ReturnstringId != null)
                {
                    if (VRegistrationGuestsRow != null)
                    {
                        if (!VRegistrationGuestsRow.IsRegistrationGroupIdNull())
                        {
                            txtCurrentRoomRate.Text =
                                mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                          roomRow.RoomTypeId).ToString();
                        }
                        else
                        {
                            txtCurrentRoomRate.Text =
                                mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                          roomRow.RoomTypeId,
                                                          HsHotelEnvironment.GetServerDatetime().Date).ToString();
                        }
                    }
                    else
                    {
                        txtCurrentRoomRate.Text =
                           mRoomRateType.GetRoomRate(new Guid(txtCurrentRoomRateType.ReturnstringId),
                                                          roomRow.RoomTypeId,
                                                          HsHotelEnvironment.GetServerDatetime().Date).ToString();
                    }
                }
                else
                {
                    // No usable rate type was shown, so the new rate is set to 0.
                    txtCurrentRoomRate.Text = "0";
                }
            }
        }

        #endregion VAR

        #region Methods

        /// <summary>
        /// Loads and binds the four pick lists: walk-in rooms without hour rooms, rate types,
        /// companies, and employees with the DiscountApprove power in HotelBusiness. An operator
        /// who holds DiscountApprove is pre-selected as approver, which spares them the password
        /// check.
        /// </summary>
        private void BindingList()
        {
            roomDT = mRoom.GetWalkInRoomNotIncludeHourRoom();
            RoomNoBindingSource.DataSource = roomDT;
            roomRateTypeDT = mRoomRateType.GetRoomRates();
            roomRateTypeBindingSource.DataSource = roomRateTypeDT;
            CompanyDt = mCompany.GetCompanies();
            companyBindingSource.DataSource = CompanyDt;
            employeesDT = mEmployee.GetEmployeesByModelPowerment("HotelBusiness", EnumEmpowerment.DiscountApprove.ToString());
            employeeBindingSource.DataSource = employeesDT;
            if (HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.DiscountApprove.ToString()))
            {
                txtlistEployees.ReturnstringId = HsHotelEnvironment.CurrentOperator.Id.ToString();
            }
        }

        /// <summary>
        /// Copies every snapshot row whose RoomNo equals the given number into
        /// m_vRegistrationForms2GuestDT and binds it to the guest list. Nullable columns are copied
        /// only when set, and a null IDNo becomes "". One matching row is selected directly along
        /// with its company. With several rows, each host row is selected in turn, so the last host
        /// wins.
        /// </summary>
        private void GetGuestDataDisplay(string RoomNo)
        {
            // Clearing first means rows from a previously chosen room never stay in the guest
            // list.
            m_vRegistrationForms2GuestDT.Clear();
            for (int i = 0; i < m_VRegistrationFormsDT.Count; i++)
            {
                m_vRegistrationForms2GuestRow = m_vRegistrationForms2GuestDT.NewV_RegistrationGuestsRow();
                if (m_VRegistrationFormsDT[i].RoomNo == RoomNo)
                {
                    m_vRegistrationForms2GuestRow.ACano = m_VRegistrationFormsDT[i].ACano;
                    if (!m_VRegistrationFormsDT[i].IsCompanyIdNull())
                    {
                        m_vRegistrationForms2GuestRow.CompanyId = m_VRegistrationFormsDT[i].CompanyId;
                        m_vRegistrationForms2GuestRow.CompanyName = m_VRegistrationFormsDT[i].CompanyName;
                    }
                    m_vRegistrationForms2GuestRow.FolioId = m_VRegistrationFormsDT[i].FolioId;
                    m_vRegistrationForms2GuestRow.GuestId = m_VRegistrationFormsDT[i].GuestId;
                    m_vRegistrationForms2GuestRow.GuestName = m_VRegistrationFormsDT[i].GuestName;
                    m_vRegistrationForms2GuestRow.Id = m_VRegistrationFormsDT[i].Id;
                    if (!m_VRegistrationFormsDT[i].IsIDTypeIdNull())
                    {
                        m_vRegistrationForms2GuestRow.IDTypeId = m_VRegistrationFormsDT[i].IDTypeId;
                    }
                    if (!m_VRegistrationFormsDT[i].IsNoNull())
                    {
                        m_vRegistrationForms2GuestRow.No = m_VRegistrationFormsDT[i].No;
                    }
                    if (!m_VRegistrationFormsDT[i].IsRoomIdNull())
                    {
                        m_vRegistrationForms2GuestRow.RoomId = m_VRegistrationFormsDT[i].RoomId;
                    }
                    m_vRegistrationForms2GuestRow.RoomNo = m_VRegistrationFormsDT[i].RoomNo;
                    if (!m_VRegistrationFormsDT[i].IsRoomNameNull())
                    {
                        m_vRegistrationForms2GuestRow.RoomName = m_VRegistrationFormsDT[i].RoomName;
                    }
                    m_vRegistrationForms2GuestRow.RoomRate = m_VRegistrationFormsDT[i].RoomRate;
                    m_vRegistrationForms2GuestRow.RoomTypeId = m_VRegistrationFormsDT[i].RoomTypeId;
                    m_vRegistrationForms2GuestRow.RoomTypeNo = m_VRegistrationFormsDT[i].RoomTypeNo;
                    m_vRegistrationForms2GuestRow.RoomTypeName = m_VRegistrationFormsDT[i].RoomTypeName;
                    if (!m_VRegistrationFormsDT[i].IsSpellNull())
                    {
                        m_vRegistrationForms2GuestRow.Spell = m_VRegistrationFormsDT[i].Spell;
                    }
                    m_vRegistrationForms2GuestRow.Sex = m_VRegistrationFormsDT[i].Sex;
                    m_vRegistrationForms2GuestRow.RoomRateTypeId = m_VRegistrationFormsDT[i].RoomRateTypeId;
                    m_vRegistrationForms2GuestRow.RoomRateTypeName = m_VRegistrationFormsDT[i].RoomRateTypeName;
                    m_vRegistrationForms2GuestRow.NumberOfAdults = m_VRegistrationFormsDT[i].NumberOfAdults;
                    m_vRegistrationForms2GuestRow.NumberOfChildren = m_VRegistrationFormsDT[i].NumberOfChildren;
                    m_vRegistrationForms2GuestRow.ArrivalDate = m_VRegistrationFormsDT[i].ArrivalDate;
                    m_vRegistrationForms2GuestRow.DepartureDate = m_VRegistrationFormsDT[i].DepartureDate;
                    if (!m_VRegistrationFormsDT[i].IsReceptionistIdNull())
                    {
                        m_vRegistrationForms2GuestRow.ReceptionistId = m_VRegistrationFormsDT[i].ReceptionistId;
                    }
                    if (!m_VRegistrationFormsDT[i].IsReceptionistNameNull())
                    {
                        m_vRegistrationForms2GuestRow.ReceptionistName = m_VRegistrationFormsDT[i].ReceptionistName;
                    }
                    if (!m_VRegistrationFormsDT[i].IsIsPrimaryFormNull())
                    {
                        m_vRegistrationForms2GuestRow.IsPrimaryForm = m_VRegistrationFormsDT[i].IsPrimaryForm;
                    }
                    if (!m_VRegistrationFormsDT[i].IsIsHostNull())
                    {
                        m_vRegistrationForms2GuestRow.IsHost = m_VRegistrationFormsDT[i].IsHost;
                    }
                    if (!m_VRegistrationFormsDT[i].IsIsHourRoomNull())
                    {
                        m_vRegistrationForms2GuestRow.IsHourRoom = m_VRegistrationFormsDT[i].IsHourRoom;
                    }
                    m_vRegistrationForms2GuestRow.IsFreeBreakFast = m_VRegistrationFormsDT[i].IsFreeBreakFast;
                    m_vRegistrationForms2GuestRow.IsConfidential = m_VRegistrationFormsDT[i].IsConfidential;
                    if (!m_VRegistrationFormsDT[i].IsIDNoNull())
                    {
                        m_vRegistrationForms2GuestRow.IDNo = m_VRegistrationFormsDT[i].IDNo;
                    }
                    else
                    {
                        m_vRegistrationForms2GuestRow.IDNo = "";
                    }
                    if (!m_VRegistrationFormsDT[i].IsRegistrationFormIdNull())
                    {
                        m_vRegistrationForms2GuestRow.RegistrationFormId = m_VRegistrationFormsDT[i].RegistrationFormId;
                    }
                    m_vRegistrationForms2GuestRow.Status = m_VRegistrationFormsDT[i].Status;
                    #region 增加需求需要 VIP 和拼房
                    m_vRegistrationForms2GuestRow.IsVIPGuest = m_VRegistrationFormsDT[i].IsVIPGuest;
                    m_vRegistrationForms2GuestRow.IsSpellRoom = m_VRegistrationFormsDT[i].IsSpellRoom;
                    if (!m_VRegistrationFormsDT[i].IsBlockedRoomIdNull())
                        m_vRegistrationForms2GuestRow.BlockedRoomId = m_VRegistrationFormsDT[i].BlockedRoomId;
                    #endregion
                    m_vRegistrationForms2GuestDT.AddV_RegistrationGuestsRow(m_vRegistrationForms2GuestRow);
                }
            }
            V_RegistrationFormsGuestBindingSource.DataSource = m_vRegistrationForms2GuestDT;
            // For a room with one registration row, that guest is selected without checking
            // IsHost.
            if (m_vRegistrationForms2GuestDT.Rows.Count == 1)
            {
                txtListGuestName.ReturnstringId = m_vRegistrationForms2GuestDT.Rows[0]["Id"].ToString();
                if (!m_vRegistrationForms2GuestDT[0].IsCompanyIdNull())
                {
                    txtlistCompany.ReturnstringId =
                        m_vRegistrationForms2GuestDT[0].CompanyId.ToString();
                }
            }
            else
            {
                for (int i = 0; i < m_vRegistrationForms2GuestDT.Count; i++)
                {
                    if (m_vRegistrationForms2GuestDT[i].IsHost)
                    {
                        txtListGuestName.ReturnstringId = (m_vRegistrationForms2GuestDT[i].Id.ToString());
                        txtListGuestName.Height = txtListGuestName.textBox.Height;
                    }
                }
            }
        }

        /// <summary>
        /// 判断是否满足可以执行操作的条件
        /// </summary>
        /// <param name="errormessage"></param>
        /// <returns></returns>
        private bool checkData(out string errormessage)
        {
            // Returns false with a message and focuses the failing box. The checks run in order:
            // room, new rate type, new rate, approver, approver password, 自由折扣房价 permission, then
            // minimum rate. The first failure stops the rest.
            errormessage = "";
            if (txtListRoomNo.ReturnstringId == null
                || txtListRoomNo.ReturnstringId.Trim().Length == 0
                || txtListRoomNo.textBox.Text.Trim() == "")
            {
                errormessage = "请选择房号！";
                txtListRoomNo.Focus();
                return false;
            }


            if (txtCurrentRoomRateType.ReturnstringId == null
                || txtCurrentRoomRateType.ReturnstringId.Length == 0
                || txtCurrentRoomRateType.textBox.Text.Trim() == "")
            {
                errormessage = "请选择新房价类！";
                txtCurrentRoomRateType.textBox.Focus();
                return false;
            }


            if (txtCurrentRoomRate.Text.Trim() == "" || txtCurrentRoomRate.Text.Trim().Length == 0)
            {
                errormessage = "请输入新房价！";
                txtCurrentRoomRate.Focus();
                return false;
            }


            if (txtlistEployees.ReturnstringId == null
                || txtlistEployees.ReturnstringId.Trim().Length == 0
                || txtlistEployees.textBox.Text.Trim() == "")
            {
                errormessage = "请选择批准人！";
                txtlistEployees.textBox.Focus();
                return false;
            }

            // Same rule as in btnOK_Click, except the password is not trimmed here.
            if (txtlistEployees.ReturnstringId != HsHotelEnvironment.CurrentOperator.Id.ToString()
                && (new Obneza.Common.Employee().GetAnEmployee(new Guid(txtlistEployees.ReturnstringId),
                                                txtPassWord.Text) == null))
            {
                errormessage = "批准人密码错误！";
                txtPassWord.Focus();
                return false;
            }
            bool validateEmployee;

            // For 自由折扣房价 the approver needs the FreeDiscount power. An approver whose display text
            // is "管理员" passes, and an empty FreeDiscount employee list fails everyone else.
            if (txtCurrentRoomRateType.textBox.Text == "自由折扣房价")
            {
                validateEmployee = false;
                EmployeesDataTable employeesFreediscountTable = mEmployee.GetEmployeesByModelPowerment(
                    "HotelBusiness", EnumEmpowerment.FreeDiscount.ToString());

                if (txtlistEployees.textBox.Text == "管理员")
                {
                    validateEmployee = true;
                }
                else if (employeesFreediscountTable.Rows.Count > 0)
                {
                    foreach (EmployeesRow row in employeesFreediscountTable)
                    {
                        if (row.Id.ToString() == txtlistEployees.ReturnstringId)
                        {
                            validateEmployee = true;
                            break;
                        }
                    }
                }
                else
                {
                    validateEmployee = false;

                }
                if (!validateEmployee)
                {
                    errormessage = "批准人没有自由折扣房价权限！";
                    return validateEmployee;
                }
            }

            // The minimum-rate check applies only to 自由折扣房价 when the operator's EmployeeNo is not
            // "001". It uses dtEmployeeMinRoomRate, which btnOK_Click loads for the chosen
            // approver right before calling this method.
            if (txtCurrentRoomRateType.textBox.Text.Trim() == "自由折扣房价"
                && HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")
            {
                var guestrow =
                    GetGuestRow();
                // A missing guest row or a missing IsSpellRoom value skips the minimum check, and
                // the method returns true.
                if (guestrow != null && !guestrow.IsIsSpellRoomNull())
                {
                    if (!guestrow.IsSpellRoom)
                    {
                        foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                        {
                            if (row.RoomTypeId == guestrow.RoomTypeId)
                            {
                                if (row.MinRoomRate > Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()))
                                {
                                    errormessage = "新房价不能小于操作员的最低折扣房价"
                                                   + row.MinRoomRate.ToString("0.00");
                                    txtCurrentRoomRate.Focus();

                                    return false;
                                }

                            }
                        }
                    }
                    else
                    {
                        // A sharing guest is checked only with the SpellRoom4MinRoomRate
                        // permission. The first matching row decides, and a pass returns true at
                        // once.
                        if (HsHotelEnvironment.Permit.Keys.Contains("SpellRoom4MinRoomRate"))
                        {
                            foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow row in dtEmployeeMinRoomRate)
                            {
                                if (row.RoomTypeId == guestrow.RoomTypeId)
                                {
                                    if (row.MinRoomRate > Convert.ToDecimal(txtCurrentRoomRate.Text.Trim()))
                                    {
                                        errormessage = "新房价不能小于操作员的最低折扣房价"
                                                       + row.MinRoomRate.ToString("0.00");
                                        txtCurrentRoomRate.Focus();
                                        return false;
                                    }
                                    else
                                    {
                                        return true;
                                    }

                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The selected guest row or, failing that, the first main guest whose name matches the
        /// guest field.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow GetGuestRow()
        {
            // Prefers the list selection. Otherwise it returns the first main guest in
            // VRegistrationGuestsDT that is not sharing and whose name equals the guest box text
            // exactly. It returns null when nothing matches.
            var row = txtListGuestName.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
            if (row != null)
            {
                return row;
            }
            for (int i = 0; i < VRegistrationGuestsDT.Count; i++)
            {
                if (VRegistrationGuestsDT[i].IsHost && !VRegistrationGuestsDT[i].IsSpellRoom
                    && VRegistrationGuestsDT[i].GuestName == txtListGuestName.textBox.Text)
                {
                    return VRegistrationGuestsDT[i];
                }
            }
            return null;
        }

        #endregion Methods

        #region 其他控件实现事件

        /// <summary>
        /// Makes Enter move focus forward through the tab order, wrapping at the end. keyData
        /// carries modifier flags, so Ctrl+Enter does not equal Keys.Return and is handled by
        /// FrmAdjustRoomRate_KeyDown instead.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Ctrl+Enter triggers OK from any box. This relies on KeyPreview, which Load sets.
        /// </summary>
        private void FrmAdjustRoomRate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }
        }

        #endregion 其他控件实现事件

        //折扣打印

        private void PrintFun()
        {
            // Chooses the report file for the configured paper size, loads the report for the
            // saved adjustment row, and prints it through the hidden viewer. Then it closes the
            // form, before btnOK_Click sets DialogResult.
            setPrintSize();
            HotelBusinessLocalRL mHotelBusinessLocalRL = new HotelBusinessLocalRL();
            mReport = mHotelBusinessLocalRL.GetAdjustRoomRateReceipt(cReportLocalName, m_AdjustRoomRatesRow.Id, m_AdjustRoomRatesRow.RegistrationFormId);

            // The viewer is added to the form's controls before it is used and stays hidden.
            Controls.Add(axGRPrintViewerAdjust);
            axGRPrintViewerAdjust.Visible = false;

            axGRPrintViewerAdjust.Report = mReport;
            axGRPrintViewerAdjust.Start();
            axGRPrintViewerAdjust.Print(false);

            Close();
        }

        /// <summary>
        /// Maps mSetting.PrintType to a report file. "58" selects 房价折扣单58.grf, and any value not
        /// listed, such as "80", falls back to the same file as "A4".
        /// </summary>
        private void setPrintSize()
        {
            switch (mSetting.PrintType)
            {
                case "A4":
                    cReportLocalName = "房价折扣单.grf";
                    break;
                case "58":
                    cReportLocalName = "房价折扣单58.grf";
                    break;
                case "76":
                    cReportLocalName = "房价折扣单76.grf";
                    break;
                case "120":
                    cReportLocalName = "房价折扣单120.grf";
                    break;
                default:
                    cReportLocalName = "房价折扣单.grf";
                    break;
            }
        }

        //分房价，取客户ID
        private void txtCurrentRoomRateType_Click(object sender, EventArgs e)
        {
            // Runs when the new-rate-type box gains focus. For a selected guest in a registration
            // group, it filters out the 钟点房房价 rate type. The filter is only added here and is
            // never removed by this code.
            if (txtListGuestName.textBox.Text.Trim() != "")
            {
                VRegistrationGuestsRow =
                    (CheckInDataSet.V_RegistrationGuestsRow)txtListGuestName.SelectedRow;

                if (VRegistrationGuestsRow != null)
                {
                    if (!VRegistrationGuestsRow.IsRegistrationGroupIdNull())
                    {
                        txtCurrentRoomRateType.BindingSourceFilterString = "RoomRateTypeName not in ('钟点房房价') ";
                    }
                }


            }
        }

        /// <summary>
        /// 单位换折扣单写单单位
        /// </summary>
        private String orgCompanyName = "无", newCompanyName = "无";
    }
}
