/*
 * Builds a maximized front-desk reminder window with five tabs: the latest operator message,
 * today's expected arrivals, today's expected departures, deposit reminders and guests whose
 * birthday is today. Load fills only the operator message and the business-date label. The four
 * grid tabs are queried each time the user switches to them, through Tab_SelectedIndexChanged,
 * which calls the matching business object, swaps the returned table into that tab's BindingSource
 * and, for arrivals and departures, narrows it to the local calendar day. The grids do not
 * generate columns, so only designer columns whose DataPropertyName matches a column of the
 * returned table show data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;
using Obneza.Hotel.NightAudit;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;
using static Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet;
using Obneza.Hotel.Cashier;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using static Obneza.HsHotelDAL.HotelDAL.CheckInDataSet;
using Obneza.Hotel.Reception;
namespace Obneza.Hotel
{
    /// <summary>
    /// Holds one business object and one result table per grid tab. The tables are reassigned on
    /// every tab switch, so no grid keeps data from an earlier visit once its tab is reopened.
    /// </summary>
    public class FrmTodayAwoke : Form
    {
        #region "房间"
        //操作员最新留言DateTable
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.OperatorTipsDataTable dtbloperatortips = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.OperatorTipsDataTable();
        //操作员最新留言对象
        OperatorTips operatortips = new OperatorTips();
        //预订对象
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRooms4ArrivalTodayDataTable v_BlockedRooms4ArrivalTodayDT = new V_BlockedRooms4ArrivalTodayDataTable();
        /// <summary>
        /// Result of the departures query; bound to TodayGoBindingSource each time the departures
        /// tab is selected.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_RegistrationGuests4DepartureTodayDataTable v_RegistrationGuest4DepartureTodayDT = new V_RegistrationGuests4DepartureTodayDataTable();
        /// <summary>
        /// Serves both the arrivals and the departures query, so the two tabs share one instance.
        /// </summary>
        Obneza.Hotel.Reservation.Reserve m_reserve = new Reserve();
        /// <summary>
        /// Result of GetDepositReminder, bound unfiltered to the deposit reminder grid.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable vDepositReminderDT = new V_DepositReminderDataTable();
        /// <summary>
        /// Supplies the deposit reminder rows when that tab is selected.
        /// </summary>
        Obneza.Hotel.Cashier.GuestFolio mGuestFolio = new GuestFolio();
        /// <summary>
        /// Result of the birthday query, bound to the birthday grid without any further filter or
        /// sort.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_VregistrationGuestsDT = new V_RegistrationGuestsDataTable();
        /// <summary>
        /// Supplies the today-birthday guest list for the birthday tab.
        /// </summary>
        Obneza.Hotel.Reception.RegistrationForm m_RegistrationForm = new RegistrationForm();
        /// <summary>
        /// Midnight at the start of the day before the local date on which the form was
        /// constructed.
        /// </summary>
        private DateTime m_DailyTime = System.DateTime.Today.AddDays(-1).Date;
        private Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.Log_DailyCarryOverDataTable m_LogDailyCarryOverDT = new Log_DailyCarryOverDataTable();
        Obneza.Hotel.NightAudit.NightAudit m_NightAudit = new Obneza.Hotel.NightAudit.NightAudit();
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.OperatorTipsRow drowoperatortips;
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderRow ROW;
        #endregion "房间"
        
        #region "人员"
        /// <summary>
        /// Employee row looked up in Load for the author of the first recent operator message;
        /// stays null when there are no messages.
        /// </summary>
        Obneza.HsHotelDAL.EmployeeDataSet.EmployeesRow drowEmployees;
        /// <summary>
        /// Name and number copied from drowEmployees and used only to build the heading of the
        /// message text.
        /// </summary>
        String operatorname,operatorno;
        #endregion"人员"

        #region "控件"
        /// <summary>
        /// Owns the five BindingSources created with it in InitializeComponent, so Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order in which pages are added to this control sets the tab order: message,
        /// arrivals, departures, deposit, birthdays. The handler switches on each page's Name, not
        /// its position.
        /// </summary>
        private Obneza.Generic.STabEx Tab;
        /// <summary>
        /// Arrivals page; its Name string "TpTodayArrieve" is matched literally in
        /// Tab_SelectedIndexChanged, so renaming it stops the grid from loading.
        /// </summary>
        private System.Windows.Forms.TabPage TpTodayArrieve;
        /// <summary>
        /// Departures page; matched by the Name "TpTodayGo" in the tab handler.
        /// </summary>
        private System.Windows.Forms.TabPage TpTodayGo;
        private System.Windows.Forms.Panel panelTop;
        private Obneza.Generic.SButtonEx btnExit;
        /// <summary>
        /// Deposit reminder page; matched by the Name "TpDepositReminder" in the tab handler.
        /// </summary>
        private System.Windows.Forms.TabPage TpDepositReminder;
        /// <summary>
        /// Birthday page; matched by the Name "tabCustomer" in the tab handler.
        /// </summary>
        private System.Windows.Forms.TabPage tabCustomer;
        /// <summary>
        /// Designed against the arrivals table type so the columns could be laid out; at run time
        /// the handler replaces DataSource with the queried table and adds a date filter.
        /// </summary>
        private System.Windows.Forms.BindingSource TodayArrieveBindingSource;
        /// <summary>
        /// Bound at run time to the departures table, sorted by RoomNo and filtered to today.
        /// </summary>
        private System.Windows.Forms.BindingSource TodayGoBindingSource;
        /// <summary>
        /// Bound at run time to the deposit reminder table with no filter or sort.
        /// </summary>
        private System.Windows.Forms.BindingSource DepositReminderBindingSource;
        /// <summary>
        /// Bound at run time to the birthday guest table with no filter or sort.
        /// </summary>
        private System.Windows.Forms.BindingSource RegistrationGuestBindingSource;
        /// <summary>
        /// Hidden in the designer and made visible in Load only after its text holds the business
        /// date.
        /// </summary>
        private Obneza.Generic.SLabelEx lbDay;
        /// <summary>
        /// The four grids are read-only, allow no added or deleted rows and select whole rows; each
        /// is bound to one BindingSource, in tab order arrivals, departures, deposit, birthdays.
        /// </summary>
        private Obneza.Generic.SDataGridViewEx sDataGridViewEx1;
        private Obneza.Generic.SDataGridViewEx sDataGridViewEx2;
        private Obneza.Generic.SDataGridViewEx sDataGridViewEx3;
        private Obneza.Generic.SDataGridViewEx sDataGridViewEx4;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestStatusDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn blockedRoomIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.TabPage TpOperatorTips;
        private System.Windows.Forms.BindingSource OperatorTipsBindingSource;
        /// <summary>
        /// Read-only rich text box that shows the single latest operator message built in Load;
        /// MaxLength is set to 5000 in the designer.
        /// </summary>
        private System.Windows.Forms.RichTextBox sTxtOperatorTips;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfRoomsDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservationistIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservationistNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn reservationistDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LockAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositFloorLevelDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn renewDepositDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrangeRoomNos;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioTypeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupNameDataGridViewTextBoxColumn2;

        /// <summary>
        /// Disposes the component container, and with it the BindingSources, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion "控件"

        #region "初始化"
        /// <summary>
        /// Creates every control, configures the columns, binds each grid to its BindingSource and
        /// wires the Load, tab change and exit handlers. SelectedIndex is set to 0 before
        /// SelectedIndexChanged is attached, so opening on the message tab raises no query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tab = new Obneza.Generic.STabEx();
            this.TpOperatorTips = new System.Windows.Forms.TabPage();
            this.sTxtOperatorTips = new System.Windows.Forms.RichTextBox();
            this.TpTodayArrieve = new System.Windows.Forms.TabPage();
            this.sDataGridViewEx1 = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfRoomsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationistIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationistNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reservationistDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TodayArrieveBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TpTodayGo = new System.Windows.Forms.TabPage();
            this.sDataGridViewEx2 = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TodayGoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TpDepositReminder = new System.Windows.Forms.TabPage();
            this.sDataGridViewEx3 = new Obneza.Generic.SDataGridViewEx();
            this.DepositReminderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabCustomer = new System.Windows.Forms.TabPage();
            this.sDataGridViewEx4 = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clubCardNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerRankNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ethnicIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nationalityIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobileDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zipDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.favouritesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabooDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occupationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesManageDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.agencyNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountReasonNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfAdultsDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numberOfChildrenDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comeFromDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaTypeIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visaExpiryDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCategoryIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestCateGoryNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionistNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPrimaryFormDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHostDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isFreeBreakFastDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isHourRoomDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isConfidentialDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.remarksDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestStatusDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.blockedRoomIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegistrationGuestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbDay = new Obneza.Generic.SLabelEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.OperatorTipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.folioIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aCanoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LockAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositFloorLevelDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.renewDepositDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrangeRoomNos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioTypeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tab.SuspendLayout();
            this.TpOperatorTips.SuspendLayout();
            this.TpTodayArrieve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodayArrieveBindingSource)).BeginInit();
            this.TpTodayGo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodayGoBindingSource)).BeginInit();
            this.TpDepositReminder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepositReminderBindingSource)).BeginInit();
            this.tabCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrationGuestBindingSource)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperatorTipsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Tab
            // 
            this.Tab.Controls.Add(this.TpOperatorTips);
            this.Tab.Controls.Add(this.TpTodayArrieve);
            this.Tab.Controls.Add(this.TpTodayGo);
            this.Tab.Controls.Add(this.TpDepositReminder);
            this.Tab.Controls.Add(this.tabCustomer);
            this.Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab.Location = new System.Drawing.Point(0, 27);
            this.Tab.Name = "Tab";
            this.Tab.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.Tab.SelectedIndex = 0;
            this.Tab.Size = new System.Drawing.Size(933, 697);
            this.Tab.TabIndex = 0;
            this.Tab.SelectedIndexChanged += new System.EventHandler(this.Tab_SelectedIndexChanged);
            // 
            // TpOperatorTips
            // 
            this.TpOperatorTips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.TpOperatorTips.Controls.Add(this.sTxtOperatorTips);
            this.TpOperatorTips.Location = new System.Drawing.Point(4, 26);
            this.TpOperatorTips.Name = "TpOperatorTips";
            this.TpOperatorTips.Padding = new System.Windows.Forms.Padding(3);
            this.TpOperatorTips.Size = new System.Drawing.Size(925, 667);
            this.TpOperatorTips.TabIndex = 4;
            this.TpOperatorTips.Text = "操作员最新留言";
            // 
            // sTxtOperatorTips
            // 
            this.sTxtOperatorTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTxtOperatorTips.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.sTxtOperatorTips.Location = new System.Drawing.Point(3, 3);
            this.sTxtOperatorTips.MaxLength = 5000;
            this.sTxtOperatorTips.Name = "sTxtOperatorTips";
            this.sTxtOperatorTips.ReadOnly = true;
            this.sTxtOperatorTips.Size = new System.Drawing.Size(919, 661);
            this.sTxtOperatorTips.TabIndex = 0;
            this.sTxtOperatorTips.Text = "";
            // 
            // TpTodayArrieve
            // 
            this.TpTodayArrieve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.TpTodayArrieve.Controls.Add(this.sDataGridViewEx1);
            this.TpTodayArrieve.Location = new System.Drawing.Point(4, 26);
            this.TpTodayArrieve.Name = "TpTodayArrieve";
            this.TpTodayArrieve.Padding = new System.Windows.Forms.Padding(3);
            this.TpTodayArrieve.Size = new System.Drawing.Size(925, 667);
            this.TpTodayArrieve.TabIndex = 0;
            this.TpTodayArrieve.Text = "今日预抵";
            // 
            // sDataGridViewEx1
            // 
            this.sDataGridViewEx1.AllowUserToAddRows = false;
            this.sDataGridViewEx1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sDataGridViewEx1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.sDataGridViewEx1.AutoGenerateColumns = false;
            this.sDataGridViewEx1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.sDataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.sDataGridViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sDataGridViewEx1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.sDataGridViewEx1.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sDataGridViewEx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.sDataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sDataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn4,
            this.guestNameDataGridViewTextBoxColumn4,
            this.telephoneDataGridViewTextBoxColumn2,
            this.sexDataGridViewTextBoxColumn2,
            this.birthDateDataGridViewTextBoxColumn2,
            this.customerRankNameDataGridViewTextBoxColumn2,
            this.companyNameDataGridViewTextBoxColumn3,
            this.roomRateTypeIdDataGridViewTextBoxColumn3,
            this.roomRateTypeNoDataGridViewTextBoxColumn2,
            this.roomRateTypeNameDataGridViewTextBoxColumn3,
            this.numberOfRoomsDataGridViewTextBoxColumn1,
            this.roomRateDataGridViewTextBoxColumn4,
            this.arrivalDateDataGridViewTextBoxColumn4,
            this.departureDateDataGridViewTextBoxColumn4,
            this.contactNameDataGridViewTextBoxColumn1,
            this.reservationistIdDataGridViewTextBoxColumn1,
            this.reservationistNoDataGridViewTextBoxColumn1,
            this.reservationistDataGridViewTextBoxColumn1});
            this.sDataGridViewEx1.ColumnTreeView = null;
            this.sDataGridViewEx1.DataSource = this.TodayArrieveBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sDataGridViewEx1.DefaultCellStyle = dataGridViewCellStyle3;
            this.sDataGridViewEx1.DisplayRowNumber = false;
            this.sDataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sDataGridViewEx1.GridColor = System.Drawing.SystemColors.Control;
            this.sDataGridViewEx1.Location = new System.Drawing.Point(3, 3);
            this.sDataGridViewEx1.Name = "sDataGridViewEx1";
            this.sDataGridViewEx1.ReadOnly = true;
            this.sDataGridViewEx1.RowTemplate.Height = 23;
            this.sDataGridViewEx1.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.sDataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sDataGridViewEx1.Size = new System.Drawing.Size(919, 661);
            this.sDataGridViewEx1.TabIndex = 1;
            // 
            // roomNoDataGridViewTextBoxColumn4
            // 
            this.roomNoDataGridViewTextBoxColumn4.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn4.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn4.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn4.Name = "roomNoDataGridViewTextBoxColumn4";
            this.roomNoDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn4
            // 
            this.guestNameDataGridViewTextBoxColumn4.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn4.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn4.Name = "guestNameDataGridViewTextBoxColumn4";
            this.guestNameDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // telephoneDataGridViewTextBoxColumn2
            // 
            this.telephoneDataGridViewTextBoxColumn2.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn2.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn2.Name = "telephoneDataGridViewTextBoxColumn2";
            this.telephoneDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // sexDataGridViewTextBoxColumn2
            // 
            this.sexDataGridViewTextBoxColumn2.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn2.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn2.Name = "sexDataGridViewTextBoxColumn2";
            this.sexDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // birthDateDataGridViewTextBoxColumn2
            // 
            this.birthDateDataGridViewTextBoxColumn2.DataPropertyName = "BirthDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.birthDateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.birthDateDataGridViewTextBoxColumn2.HeaderText = "生日";
            this.birthDateDataGridViewTextBoxColumn2.Name = "birthDateDataGridViewTextBoxColumn2";
            this.birthDateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn2.Width = 110;
            // 
            // customerRankNameDataGridViewTextBoxColumn2
            // 
            this.customerRankNameDataGridViewTextBoxColumn2.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn2.HeaderText = "客户级别";
            this.customerRankNameDataGridViewTextBoxColumn2.Name = "customerRankNameDataGridViewTextBoxColumn2";
            this.customerRankNameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // companyNameDataGridViewTextBoxColumn3
            // 
            this.companyNameDataGridViewTextBoxColumn3.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn3.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn3.Name = "companyNameDataGridViewTextBoxColumn3";
            this.companyNameDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn3
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn3.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn3.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn3.Name = "roomRateTypeIdDataGridViewTextBoxColumn3";
            this.roomRateTypeIdDataGridViewTextBoxColumn3.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn3.Visible = false;
            // 
            // roomRateTypeNoDataGridViewTextBoxColumn2
            // 
            this.roomRateTypeNoDataGridViewTextBoxColumn2.DataPropertyName = "RoomRateTypeNo";
            this.roomRateTypeNoDataGridViewTextBoxColumn2.HeaderText = "RoomRateTypeNo";
            this.roomRateTypeNoDataGridViewTextBoxColumn2.Name = "roomRateTypeNoDataGridViewTextBoxColumn2";
            this.roomRateTypeNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.roomRateTypeNoDataGridViewTextBoxColumn2.Visible = false;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn3
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn3.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn3.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn3.Name = "roomRateTypeNameDataGridViewTextBoxColumn3";
            this.roomRateTypeNameDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // numberOfRoomsDataGridViewTextBoxColumn1
            // 
            this.numberOfRoomsDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfRooms";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numberOfRoomsDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.numberOfRoomsDataGridViewTextBoxColumn1.HeaderText = "订房数";
            this.numberOfRoomsDataGridViewTextBoxColumn1.Name = "numberOfRoomsDataGridViewTextBoxColumn1";
            this.numberOfRoomsDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn4
            // 
            this.roomRateDataGridViewTextBoxColumn4.DataPropertyName = "RoomRate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle6;
            this.roomRateDataGridViewTextBoxColumn4.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn4.Name = "roomRateDataGridViewTextBoxColumn4";
            this.roomRateDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn4
            // 
            this.arrivalDateDataGridViewTextBoxColumn4.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd HH:mm:ss";
            this.arrivalDateDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle7;
            this.arrivalDateDataGridViewTextBoxColumn4.HeaderText = "预抵时间";
            this.arrivalDateDataGridViewTextBoxColumn4.Name = "arrivalDateDataGridViewTextBoxColumn4";
            this.arrivalDateDataGridViewTextBoxColumn4.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn4.Width = 130;
            // 
            // departureDateDataGridViewTextBoxColumn4
            // 
            this.departureDateDataGridViewTextBoxColumn4.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "yyyy-MM-dd HH:mm:ss";
            this.departureDateDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle8;
            this.departureDateDataGridViewTextBoxColumn4.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn4.Name = "departureDateDataGridViewTextBoxColumn4";
            this.departureDateDataGridViewTextBoxColumn4.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn4.Width = 130;
            // 
            // contactNameDataGridViewTextBoxColumn1
            // 
            this.contactNameDataGridViewTextBoxColumn1.DataPropertyName = "ContactName";
            this.contactNameDataGridViewTextBoxColumn1.HeaderText = "联系人";
            this.contactNameDataGridViewTextBoxColumn1.Name = "contactNameDataGridViewTextBoxColumn1";
            this.contactNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // reservationistIdDataGridViewTextBoxColumn1
            // 
            this.reservationistIdDataGridViewTextBoxColumn1.DataPropertyName = "ReservationistId";
            this.reservationistIdDataGridViewTextBoxColumn1.HeaderText = "ReservationistId";
            this.reservationistIdDataGridViewTextBoxColumn1.Name = "reservationistIdDataGridViewTextBoxColumn1";
            this.reservationistIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.reservationistIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // reservationistNoDataGridViewTextBoxColumn1
            // 
            this.reservationistNoDataGridViewTextBoxColumn1.DataPropertyName = "ReservationistNo";
            this.reservationistNoDataGridViewTextBoxColumn1.HeaderText = "ReservationistNo";
            this.reservationistNoDataGridViewTextBoxColumn1.Name = "reservationistNoDataGridViewTextBoxColumn1";
            this.reservationistNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.reservationistNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // reservationistDataGridViewTextBoxColumn1
            // 
            this.reservationistDataGridViewTextBoxColumn1.DataPropertyName = "Reservationist";
            this.reservationistDataGridViewTextBoxColumn1.HeaderText = "预订员";
            this.reservationistDataGridViewTextBoxColumn1.Name = "reservationistDataGridViewTextBoxColumn1";
            this.reservationistDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // TodayArrieveBindingSource
            // 
            this.TodayArrieveBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRooms4ArrivalTodayDataTable);
            // 
            // TpTodayGo
            // 
            this.TpTodayGo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.TpTodayGo.Controls.Add(this.sDataGridViewEx2);
            this.TpTodayGo.Location = new System.Drawing.Point(4, 26);
            this.TpTodayGo.Name = "TpTodayGo";
            this.TpTodayGo.Padding = new System.Windows.Forms.Padding(3);
            this.TpTodayGo.Size = new System.Drawing.Size(925, 667);
            this.TpTodayGo.TabIndex = 1;
            this.TpTodayGo.Text = "今日预离";
            // 
            // sDataGridViewEx2
            // 
            this.sDataGridViewEx2.AllowUserToAddRows = false;
            this.sDataGridViewEx2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sDataGridViewEx2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.sDataGridViewEx2.AutoGenerateColumns = false;
            this.sDataGridViewEx2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.sDataGridViewEx2.BackgroundColor = System.Drawing.Color.White;
            this.sDataGridViewEx2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sDataGridViewEx2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.sDataGridViewEx2.ColumnDeep = 1;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sDataGridViewEx2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.sDataGridViewEx2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sDataGridViewEx2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn2,
            this.idDataGridViewTextBoxColumn2,
            this.guestNameDataGridViewTextBoxColumn2,
            this.roomRateTypeIdDataGridViewTextBoxColumn1,
            this.roomRateTypeNoDataGridViewTextBoxColumn1,
            this.roomRateTypeNameDataGridViewTextBoxColumn1,
            this.roomRateDataGridViewTextBoxColumn2,
            this.arrivalDateDataGridViewTextBoxColumn2,
            this.departureDateDataGridViewTextBoxColumn2,
            this.receptionistIdDataGridViewTextBoxColumn2,
            this.receptionistNoDataGridViewTextBoxColumn1,
            this.receptionistDataGridViewTextBoxColumn1});
            this.sDataGridViewEx2.ColumnTreeView = null;
            this.sDataGridViewEx2.DataSource = this.TodayGoBindingSource;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sDataGridViewEx2.DefaultCellStyle = dataGridViewCellStyle11;
            this.sDataGridViewEx2.DisplayRowNumber = false;
            this.sDataGridViewEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sDataGridViewEx2.GridColor = System.Drawing.SystemColors.Control;
            this.sDataGridViewEx2.Location = new System.Drawing.Point(3, 3);
            this.sDataGridViewEx2.Name = "sDataGridViewEx2";
            this.sDataGridViewEx2.ReadOnly = true;
            this.sDataGridViewEx2.RowTemplate.Height = 23;
            this.sDataGridViewEx2.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.sDataGridViewEx2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sDataGridViewEx2.Size = new System.Drawing.Size(919, 661);
            this.sDataGridViewEx2.TabIndex = 1;
            // 
            // roomNoDataGridViewTextBoxColumn2
            // 
            this.roomNoDataGridViewTextBoxColumn2.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn2.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn2.Name = "roomNoDataGridViewTextBoxColumn2";
            this.roomNoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.ReadOnly = true;
            this.idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn2
            // 
            this.guestNameDataGridViewTextBoxColumn2.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn2.Name = "guestNameDataGridViewTextBoxColumn2";
            this.guestNameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.Name = "roomRateTypeIdDataGridViewTextBoxColumn1";
            this.roomRateTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateTypeNoDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeNo";
            this.roomRateTypeNoDataGridViewTextBoxColumn1.HeaderText = "RoomRateTypeNo";
            this.roomRateTypeNoDataGridViewTextBoxColumn1.Name = "roomRateTypeNoDataGridViewTextBoxColumn1";
            this.roomRateTypeNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateTypeNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.HeaderText = "房价类";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.Name = "roomRateTypeNameDataGridViewTextBoxColumn1";
            this.roomRateTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn2
            // 
            this.roomRateDataGridViewTextBoxColumn2.DataPropertyName = "RoomRate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle12;
            this.roomRateDataGridViewTextBoxColumn2.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn2.Name = "roomRateDataGridViewTextBoxColumn2";
            this.roomRateDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn2
            // 
            this.arrivalDateDataGridViewTextBoxColumn2.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "yyyy-MM-dd HH:mm:ss";
            this.arrivalDateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle13;
            this.arrivalDateDataGridViewTextBoxColumn2.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn2.Name = "arrivalDateDataGridViewTextBoxColumn2";
            this.arrivalDateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn2.Width = 130;
            // 
            // departureDateDataGridViewTextBoxColumn2
            // 
            this.departureDateDataGridViewTextBoxColumn2.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "yyyy-MM-dd HH:mm:ss";
            this.departureDateDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.departureDateDataGridViewTextBoxColumn2.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn2.Name = "departureDateDataGridViewTextBoxColumn2";
            this.departureDateDataGridViewTextBoxColumn2.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn2.Width = 130;
            // 
            // receptionistIdDataGridViewTextBoxColumn2
            // 
            this.receptionistIdDataGridViewTextBoxColumn2.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn2.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn2.Name = "receptionistIdDataGridViewTextBoxColumn2";
            this.receptionistIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // receptionistNoDataGridViewTextBoxColumn1
            // 
            this.receptionistNoDataGridViewTextBoxColumn1.DataPropertyName = "ReceptionistNo";
            this.receptionistNoDataGridViewTextBoxColumn1.HeaderText = "ReceptionistNo";
            this.receptionistNoDataGridViewTextBoxColumn1.Name = "receptionistNoDataGridViewTextBoxColumn1";
            this.receptionistNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // receptionistDataGridViewTextBoxColumn1
            // 
            this.receptionistDataGridViewTextBoxColumn1.DataPropertyName = "Receptionist";
            this.receptionistDataGridViewTextBoxColumn1.HeaderText = "预订员";
            this.receptionistDataGridViewTextBoxColumn1.Name = "receptionistDataGridViewTextBoxColumn1";
            this.receptionistDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistDataGridViewTextBoxColumn1.Visible = false;
            // 
            // TodayGoBindingSource
            // 
            this.TodayGoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_RegistrationGuests4DepartureTodayDataTable);
            // 
            // TpDepositReminder
            // 
            this.TpDepositReminder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.TpDepositReminder.Controls.Add(this.sDataGridViewEx3);
            this.TpDepositReminder.Location = new System.Drawing.Point(4, 26);
            this.TpDepositReminder.Name = "TpDepositReminder";
            this.TpDepositReminder.Padding = new System.Windows.Forms.Padding(3);
            this.TpDepositReminder.Size = new System.Drawing.Size(925, 667);
            this.TpDepositReminder.TabIndex = 2;
            this.TpDepositReminder.Text = "押金催缴";
            // 
            // sDataGridViewEx3
            // 
            this.sDataGridViewEx3.AllowUserToAddRows = false;
            this.sDataGridViewEx3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sDataGridViewEx3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.sDataGridViewEx3.AutoGenerateColumns = false;
            this.sDataGridViewEx3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.sDataGridViewEx3.BackgroundColor = System.Drawing.Color.White;
            this.sDataGridViewEx3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sDataGridViewEx3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.sDataGridViewEx3.ColumnDeep = 1;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sDataGridViewEx3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.sDataGridViewEx3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sDataGridViewEx3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.folioIdDataGridViewTextBoxColumn2,
            this.aCanoDataGridViewTextBoxColumn2,
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn1,
            this.debitDataGridViewTextBoxColumn1,
            this.balanceDataGridViewTextBoxColumn1,
            this.LockAmount,
            this.depositFloorLevelDataGridViewTextBoxColumn1,
            this.renewDepositDataGridViewTextBoxColumn1,
            this.ArrangeRoomNos,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn2,
            this.departureDateDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn1,
            this.registrationGuestIdDataGridViewTextBoxColumn1,
            this.guestIdDataGridViewTextBoxColumn2,
            this.registrationGroupIdDataGridViewTextBoxColumn2,
            this.folioTypeDataGridViewTextBoxColumn1,
            this.groupNoDataGridViewTextBoxColumn1,
            this.groupNameDataGridViewTextBoxColumn2});
            this.sDataGridViewEx3.ColumnTreeView = null;
            this.sDataGridViewEx3.DataSource = this.DepositReminderBindingSource;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sDataGridViewEx3.DefaultCellStyle = dataGridViewCellStyle17;
            this.sDataGridViewEx3.DisplayRowNumber = false;
            this.sDataGridViewEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sDataGridViewEx3.GridColor = System.Drawing.SystemColors.Control;
            this.sDataGridViewEx3.Location = new System.Drawing.Point(3, 3);
            this.sDataGridViewEx3.Name = "sDataGridViewEx3";
            this.sDataGridViewEx3.ReadOnly = true;
            this.sDataGridViewEx3.RowTemplate.Height = 23;
            this.sDataGridViewEx3.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.sDataGridViewEx3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sDataGridViewEx3.Size = new System.Drawing.Size(919, 661);
            this.sDataGridViewEx3.TabIndex = 2;
            // 
            // DepositReminderBindingSource
            // 
            this.DepositReminderBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_DepositReminderDataTable);
            // 
            // tabCustomer
            // 
            this.tabCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.tabCustomer.Controls.Add(this.sDataGridViewEx4);
            this.tabCustomer.Location = new System.Drawing.Point(4, 26);
            this.tabCustomer.Name = "tabCustomer";
            this.tabCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomer.Size = new System.Drawing.Size(925, 667);
            this.tabCustomer.TabIndex = 3;
            this.tabCustomer.Text = "客人生日";
            // 
            // sDataGridViewEx4
            // 
            this.sDataGridViewEx4.AllowUserToAddRows = false;
            this.sDataGridViewEx4.AllowUserToDeleteRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sDataGridViewEx4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            this.sDataGridViewEx4.AutoGenerateColumns = false;
            this.sDataGridViewEx4.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.sDataGridViewEx4.BackgroundColor = System.Drawing.Color.White;
            this.sDataGridViewEx4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sDataGridViewEx4.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.sDataGridViewEx4.ColumnDeep = 1;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sDataGridViewEx4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.sDataGridViewEx4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sDataGridViewEx4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn1,
            this.reserveNoDataGridViewTextBoxColumn1,
            this.guestIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn1,
            this.roomNoDataGridViewTextBoxColumn1,
            this.spellDataGridViewTextBoxColumn1,
            this.iDTypeIdDataGridViewTextBoxColumn1,
            this.iDNoDataGridViewTextBoxColumn1,
            this.clubCardNoDataGridViewTextBoxColumn1,
            this.customerRankIdDataGridViewTextBoxColumn1,
            this.customerRankNameDataGridViewTextBoxColumn,
            this.companyIdDataGridViewTextBoxColumn,
            this.companyNameDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.ethnicIdDataGridViewTextBoxColumn1,
            this.birthDateDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn1,
            this.nationalityIdDataGridViewTextBoxColumn1,
            this.countryNameDataGridViewTextBoxColumn1,
            this.mobileDataGridViewTextBoxColumn1,
            this.telephoneDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn1,
            this.zipDataGridViewTextBoxColumn1,
            this.favouritesDataGridViewTextBoxColumn1,
            this.tabooDataGridViewTextBoxColumn1,
            this.occupationDataGridViewTextBoxColumn1,
            this.salesManageIdDataGridViewTextBoxColumn1,
            this.salesManageNoDataGridViewTextBoxColumn1,
            this.salesManageDataGridViewTextBoxColumn1,
            this.agencyIdDataGridViewTextBoxColumn1,
            this.agencyNoDataGridViewTextBoxColumn1,
            this.agencyNameDataGridViewTextBoxColumn1,
            this.roomTypeIdDataGridViewTextBoxColumn1,
            this.roomTypeNoDataGridViewTextBoxColumn1,
            this.roomTypeNameDataGridViewTextBoxColumn1,
            this.roomRateTypeIdDataGridViewTextBoxColumn,
            this.roomRateTypeNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn1,
            this.discountReasonIdDataGridViewTextBoxColumn1,
            this.discountReasonNoDataGridViewTextBoxColumn1,
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1,
            this.numberOfAdultsDataGridViewTextBoxColumn1,
            this.numberOfChildrenDataGridViewTextBoxColumn1,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn1,
            this.comeFromDataGridViewTextBoxColumn1,
            this.visaTypeIdDataGridViewTextBoxColumn1,
            this.visaExpiryDateDataGridViewTextBoxColumn1,
            this.guestCategoryIdDataGridViewTextBoxColumn1,
            this.guestCateGoryNameDataGridViewTextBoxColumn1,
            this.receptionistIdDataGridViewTextBoxColumn,
            this.receptionistNameDataGridViewTextBoxColumn1,
            this.folioIdDataGridViewTextBoxColumn,
            this.aCanoDataGridViewTextBoxColumn,
            this.isPrimaryFormDataGridViewCheckBoxColumn1,
            this.isHostDataGridViewCheckBoxColumn1,
            this.isFreeBreakFastDataGridViewCheckBoxColumn1,
            this.isHourRoomDataGridViewCheckBoxColumn1,
            this.isConfidentialDataGridViewCheckBoxColumn1,
            this.remarksDataGridViewTextBoxColumn1,
            this.roomIdDataGridViewTextBoxColumn1,
            this.roomNameDataGridViewTextBoxColumn1,
            this.registrationFormIdDataGridViewTextBoxColumn1,
            this.statusDataGridViewTextBoxColumn,
            this.guestStatusDataGridViewTextBoxColumn1,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.groupNameDataGridViewTextBoxColumn,
            this.blockedRoomIdDataGridViewTextBoxColumn1});
            this.sDataGridViewEx4.ColumnTreeView = null;
            this.sDataGridViewEx4.DataSource = this.RegistrationGuestBindingSource;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sDataGridViewEx4.DefaultCellStyle = dataGridViewCellStyle20;
            this.sDataGridViewEx4.DisplayRowNumber = false;
            this.sDataGridViewEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sDataGridViewEx4.GridColor = System.Drawing.SystemColors.Control;
            this.sDataGridViewEx4.Location = new System.Drawing.Point(3, 3);
            this.sDataGridViewEx4.Name = "sDataGridViewEx4";
            this.sDataGridViewEx4.ReadOnly = true;
            this.sDataGridViewEx4.RowTemplate.Height = 23;
            this.sDataGridViewEx4.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.sDataGridViewEx4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sDataGridViewEx4.Size = new System.Drawing.Size(919, 661);
            this.sDataGridViewEx4.TabIndex = 2;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // noDataGridViewTextBoxColumn1
            // 
            this.noDataGridViewTextBoxColumn1.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn1.HeaderText = "No";
            this.noDataGridViewTextBoxColumn1.Name = "noDataGridViewTextBoxColumn1";
            this.noDataGridViewTextBoxColumn1.ReadOnly = true;
            this.noDataGridViewTextBoxColumn1.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn1
            // 
            this.reserveNoDataGridViewTextBoxColumn1.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn1.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn1.Name = "reserveNoDataGridViewTextBoxColumn1";
            this.reserveNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn
            // 
            this.guestIdDataGridViewTextBoxColumn.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn.Name = "guestIdDataGridViewTextBoxColumn";
            this.guestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn1
            // 
            this.roomNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn1.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn1.Name = "roomNoDataGridViewTextBoxColumn1";
            this.roomNoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // spellDataGridViewTextBoxColumn1
            // 
            this.spellDataGridViewTextBoxColumn1.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn1.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn1.Name = "spellDataGridViewTextBoxColumn1";
            this.spellDataGridViewTextBoxColumn1.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn1.Visible = false;
            // 
            // iDTypeIdDataGridViewTextBoxColumn1
            // 
            this.iDTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn1.HeaderText = "IDTypeId";
            this.iDTypeIdDataGridViewTextBoxColumn1.Name = "iDTypeIdDataGridViewTextBoxColumn1";
            this.iDTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // iDNoDataGridViewTextBoxColumn1
            // 
            this.iDNoDataGridViewTextBoxColumn1.DataPropertyName = "IDNo";
            this.iDNoDataGridViewTextBoxColumn1.HeaderText = "IDNo";
            this.iDNoDataGridViewTextBoxColumn1.Name = "iDNoDataGridViewTextBoxColumn1";
            this.iDNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // clubCardNoDataGridViewTextBoxColumn1
            // 
            this.clubCardNoDataGridViewTextBoxColumn1.DataPropertyName = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.HeaderText = "ClubCardNo";
            this.clubCardNoDataGridViewTextBoxColumn1.Name = "clubCardNoDataGridViewTextBoxColumn1";
            this.clubCardNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.clubCardNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankIdDataGridViewTextBoxColumn1
            // 
            this.customerRankIdDataGridViewTextBoxColumn1.DataPropertyName = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn1.HeaderText = "CustomerRankId";
            this.customerRankIdDataGridViewTextBoxColumn1.Name = "customerRankIdDataGridViewTextBoxColumn1";
            this.customerRankIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.customerRankIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // customerRankNameDataGridViewTextBoxColumn
            // 
            this.customerRankNameDataGridViewTextBoxColumn.DataPropertyName = "CustomerRankName";
            this.customerRankNameDataGridViewTextBoxColumn.HeaderText = "客户级别";
            this.customerRankNameDataGridViewTextBoxColumn.Name = "customerRankNameDataGridViewTextBoxColumn";
            this.customerRankNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyIdDataGridViewTextBoxColumn
            // 
            this.companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
            this.companyIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // companyNameDataGridViewTextBoxColumn
            // 
            this.companyNameDataGridViewTextBoxColumn.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn.Name = "companyNameDataGridViewTextBoxColumn";
            this.companyNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ethnicIdDataGridViewTextBoxColumn1
            // 
            this.ethnicIdDataGridViewTextBoxColumn1.DataPropertyName = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn1.HeaderText = "EthnicId";
            this.ethnicIdDataGridViewTextBoxColumn1.Name = "ethnicIdDataGridViewTextBoxColumn1";
            this.ethnicIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ethnicIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // birthDateDataGridViewTextBoxColumn
            // 
            this.birthDateDataGridViewTextBoxColumn.DataPropertyName = "BirthDate";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "yyyy-MM-dd";
            this.birthDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.birthDateDataGridViewTextBoxColumn.HeaderText = "生日";
            this.birthDateDataGridViewTextBoxColumn.Name = "birthDateDataGridViewTextBoxColumn";
            this.birthDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.birthDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // addressDataGridViewTextBoxColumn1
            // 
            this.addressDataGridViewTextBoxColumn1.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn1.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn1.Name = "addressDataGridViewTextBoxColumn1";
            this.addressDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nationalityIdDataGridViewTextBoxColumn1
            // 
            this.nationalityIdDataGridViewTextBoxColumn1.DataPropertyName = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn1.HeaderText = "NationalityId";
            this.nationalityIdDataGridViewTextBoxColumn1.Name = "nationalityIdDataGridViewTextBoxColumn1";
            this.nationalityIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nationalityIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // countryNameDataGridViewTextBoxColumn1
            // 
            this.countryNameDataGridViewTextBoxColumn1.DataPropertyName = "CountryName";
            this.countryNameDataGridViewTextBoxColumn1.HeaderText = "国籍";
            this.countryNameDataGridViewTextBoxColumn1.Name = "countryNameDataGridViewTextBoxColumn1";
            this.countryNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // mobileDataGridViewTextBoxColumn1
            // 
            this.mobileDataGridViewTextBoxColumn1.DataPropertyName = "Mobile";
            this.mobileDataGridViewTextBoxColumn1.HeaderText = "电话";
            this.mobileDataGridViewTextBoxColumn1.Name = "mobileDataGridViewTextBoxColumn1";
            this.mobileDataGridViewTextBoxColumn1.ReadOnly = true;
            this.mobileDataGridViewTextBoxColumn1.Visible = false;
            // 
            // telephoneDataGridViewTextBoxColumn
            // 
            this.telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
            this.telephoneDataGridViewTextBoxColumn.HeaderText = "电话";
            this.telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
            this.telephoneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emailDataGridViewTextBoxColumn1
            // 
            this.emailDataGridViewTextBoxColumn1.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn1.HeaderText = "邮箱";
            this.emailDataGridViewTextBoxColumn1.Name = "emailDataGridViewTextBoxColumn1";
            this.emailDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // zipDataGridViewTextBoxColumn1
            // 
            this.zipDataGridViewTextBoxColumn1.DataPropertyName = "Zip";
            this.zipDataGridViewTextBoxColumn1.HeaderText = "Zip";
            this.zipDataGridViewTextBoxColumn1.Name = "zipDataGridViewTextBoxColumn1";
            this.zipDataGridViewTextBoxColumn1.ReadOnly = true;
            this.zipDataGridViewTextBoxColumn1.Visible = false;
            // 
            // favouritesDataGridViewTextBoxColumn1
            // 
            this.favouritesDataGridViewTextBoxColumn1.DataPropertyName = "Favourites";
            this.favouritesDataGridViewTextBoxColumn1.HeaderText = "喜好";
            this.favouritesDataGridViewTextBoxColumn1.Name = "favouritesDataGridViewTextBoxColumn1";
            this.favouritesDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tabooDataGridViewTextBoxColumn1
            // 
            this.tabooDataGridViewTextBoxColumn1.DataPropertyName = "Taboo";
            this.tabooDataGridViewTextBoxColumn1.HeaderText = "Taboo";
            this.tabooDataGridViewTextBoxColumn1.Name = "tabooDataGridViewTextBoxColumn1";
            this.tabooDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tabooDataGridViewTextBoxColumn1.Visible = false;
            // 
            // occupationDataGridViewTextBoxColumn1
            // 
            this.occupationDataGridViewTextBoxColumn1.DataPropertyName = "Occupation";
            this.occupationDataGridViewTextBoxColumn1.HeaderText = "Occupation";
            this.occupationDataGridViewTextBoxColumn1.Name = "occupationDataGridViewTextBoxColumn1";
            this.occupationDataGridViewTextBoxColumn1.ReadOnly = true;
            this.occupationDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageIdDataGridViewTextBoxColumn1
            // 
            this.salesManageIdDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn1.HeaderText = "SalesManageId";
            this.salesManageIdDataGridViewTextBoxColumn1.Name = "salesManageIdDataGridViewTextBoxColumn1";
            this.salesManageIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageNoDataGridViewTextBoxColumn1
            // 
            this.salesManageNoDataGridViewTextBoxColumn1.DataPropertyName = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn1.HeaderText = "SalesManageNo";
            this.salesManageNoDataGridViewTextBoxColumn1.Name = "salesManageNoDataGridViewTextBoxColumn1";
            this.salesManageNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // salesManageDataGridViewTextBoxColumn1
            // 
            this.salesManageDataGridViewTextBoxColumn1.DataPropertyName = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn1.HeaderText = "SalesManage";
            this.salesManageDataGridViewTextBoxColumn1.Name = "salesManageDataGridViewTextBoxColumn1";
            this.salesManageDataGridViewTextBoxColumn1.ReadOnly = true;
            this.salesManageDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyIdDataGridViewTextBoxColumn1
            // 
            this.agencyIdDataGridViewTextBoxColumn1.DataPropertyName = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn1.HeaderText = "AgencyId";
            this.agencyIdDataGridViewTextBoxColumn1.Name = "agencyIdDataGridViewTextBoxColumn1";
            this.agencyIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyNoDataGridViewTextBoxColumn1
            // 
            this.agencyNoDataGridViewTextBoxColumn1.DataPropertyName = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn1.HeaderText = "AgencyNo";
            this.agencyNoDataGridViewTextBoxColumn1.Name = "agencyNoDataGridViewTextBoxColumn1";
            this.agencyNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // agencyNameDataGridViewTextBoxColumn1
            // 
            this.agencyNameDataGridViewTextBoxColumn1.DataPropertyName = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn1.HeaderText = "AgencyName";
            this.agencyNameDataGridViewTextBoxColumn1.Name = "agencyNameDataGridViewTextBoxColumn1";
            this.agencyNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.agencyNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeIdDataGridViewTextBoxColumn1
            // 
            this.roomTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.HeaderText = "RoomTypeId";
            this.roomTypeIdDataGridViewTextBoxColumn1.Name = "roomTypeIdDataGridViewTextBoxColumn1";
            this.roomTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeNoDataGridViewTextBoxColumn1
            // 
            this.roomTypeNoDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.HeaderText = "RoomTypeNo";
            this.roomTypeNoDataGridViewTextBoxColumn1.Name = "roomTypeNoDataGridViewTextBoxColumn1";
            this.roomTypeNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn1.HeaderText = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn1.Name = "roomTypeNameDataGridViewTextBoxColumn1";
            this.roomTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeNameDataGridViewTextBoxColumn
            // 
            this.roomRateTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeName";
            this.roomRateTypeNameDataGridViewTextBoxColumn.Name = "roomRateTypeNameDataGridViewTextBoxColumn";
            this.roomRateTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "RoomRate";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // discountReasonIdDataGridViewTextBoxColumn1
            // 
            this.discountReasonIdDataGridViewTextBoxColumn1.DataPropertyName = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn1.HeaderText = "DiscountReasonId";
            this.discountReasonIdDataGridViewTextBoxColumn1.Name = "discountReasonIdDataGridViewTextBoxColumn1";
            this.discountReasonIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discountReasonIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // discountReasonNoDataGridViewTextBoxColumn1
            // 
            this.discountReasonNoDataGridViewTextBoxColumn1.DataPropertyName = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn1.HeaderText = "DiscountReasonNo";
            this.discountReasonNoDataGridViewTextBoxColumn1.Name = "discountReasonNoDataGridViewTextBoxColumn1";
            this.discountReasonNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.discountReasonNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomRateDiscountReasonDataGridViewTextBoxColumn1
            // 
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.DataPropertyName = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.HeaderText = "RoomRateDiscountReason";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.Name = "roomRateDiscountReasonDataGridViewTextBoxColumn1";
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDiscountReasonDataGridViewTextBoxColumn1.Visible = false;
            // 
            // numberOfAdultsDataGridViewTextBoxColumn1
            // 
            this.numberOfAdultsDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.HeaderText = "NumberOfAdults";
            this.numberOfAdultsDataGridViewTextBoxColumn1.Name = "numberOfAdultsDataGridViewTextBoxColumn1";
            this.numberOfAdultsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfAdultsDataGridViewTextBoxColumn1.Visible = false;
            // 
            // numberOfChildrenDataGridViewTextBoxColumn1
            // 
            this.numberOfChildrenDataGridViewTextBoxColumn1.DataPropertyName = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.HeaderText = "NumberOfChildren";
            this.numberOfChildrenDataGridViewTextBoxColumn1.Name = "numberOfChildrenDataGridViewTextBoxColumn1";
            this.numberOfChildrenDataGridViewTextBoxColumn1.ReadOnly = true;
            this.numberOfChildrenDataGridViewTextBoxColumn1.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // departureDateDataGridViewTextBoxColumn1
            // 
            this.departureDateDataGridViewTextBoxColumn1.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn1.Name = "departureDateDataGridViewTextBoxColumn1";
            this.departureDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // comeFromDataGridViewTextBoxColumn1
            // 
            this.comeFromDataGridViewTextBoxColumn1.DataPropertyName = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn1.HeaderText = "ComeFrom";
            this.comeFromDataGridViewTextBoxColumn1.Name = "comeFromDataGridViewTextBoxColumn1";
            this.comeFromDataGridViewTextBoxColumn1.ReadOnly = true;
            this.comeFromDataGridViewTextBoxColumn1.Visible = false;
            // 
            // visaTypeIdDataGridViewTextBoxColumn1
            // 
            this.visaTypeIdDataGridViewTextBoxColumn1.DataPropertyName = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn1.HeaderText = "VisaTypeId";
            this.visaTypeIdDataGridViewTextBoxColumn1.Name = "visaTypeIdDataGridViewTextBoxColumn1";
            this.visaTypeIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.visaTypeIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // visaExpiryDateDataGridViewTextBoxColumn1
            // 
            this.visaExpiryDateDataGridViewTextBoxColumn1.DataPropertyName = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn1.HeaderText = "VisaExpiryDate";
            this.visaExpiryDateDataGridViewTextBoxColumn1.Name = "visaExpiryDateDataGridViewTextBoxColumn1";
            this.visaExpiryDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.visaExpiryDateDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestCategoryIdDataGridViewTextBoxColumn1
            // 
            this.guestCategoryIdDataGridViewTextBoxColumn1.DataPropertyName = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn1.HeaderText = "GuestCategoryId";
            this.guestCategoryIdDataGridViewTextBoxColumn1.Name = "guestCategoryIdDataGridViewTextBoxColumn1";
            this.guestCategoryIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestCategoryIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestCateGoryNameDataGridViewTextBoxColumn1
            // 
            this.guestCateGoryNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.HeaderText = "GuestCateGoryName";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.Name = "guestCateGoryNameDataGridViewTextBoxColumn1";
            this.guestCateGoryNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestCateGoryNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // receptionistIdDataGridViewTextBoxColumn
            // 
            this.receptionistIdDataGridViewTextBoxColumn.DataPropertyName = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.HeaderText = "ReceptionistId";
            this.receptionistIdDataGridViewTextBoxColumn.Name = "receptionistIdDataGridViewTextBoxColumn";
            this.receptionistIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.receptionistIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // receptionistNameDataGridViewTextBoxColumn1
            // 
            this.receptionistNameDataGridViewTextBoxColumn1.DataPropertyName = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn1.HeaderText = "ReceptionistName";
            this.receptionistNameDataGridViewTextBoxColumn1.Name = "receptionistNameDataGridViewTextBoxColumn1";
            this.receptionistNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.receptionistNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn
            // 
            this.aCanoDataGridViewTextBoxColumn.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn.HeaderText = "ACano";
            this.aCanoDataGridViewTextBoxColumn.Name = "aCanoDataGridViewTextBoxColumn";
            this.aCanoDataGridViewTextBoxColumn.ReadOnly = true;
            this.aCanoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isPrimaryFormDataGridViewCheckBoxColumn1
            // 
            this.isPrimaryFormDataGridViewCheckBoxColumn1.DataPropertyName = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.HeaderText = "IsPrimaryForm";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.Name = "isPrimaryFormDataGridViewCheckBoxColumn1";
            this.isPrimaryFormDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isPrimaryFormDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn1
            // 
            this.isHostDataGridViewCheckBoxColumn1.DataPropertyName = "IsHost";
            this.isHostDataGridViewCheckBoxColumn1.HeaderText = "IsHost";
            this.isHostDataGridViewCheckBoxColumn1.Name = "isHostDataGridViewCheckBoxColumn1";
            this.isHostDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isFreeBreakFastDataGridViewCheckBoxColumn1
            // 
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.DataPropertyName = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.HeaderText = "IsFreeBreakFast";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.Name = "isFreeBreakFastDataGridViewCheckBoxColumn1";
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isFreeBreakFastDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isHourRoomDataGridViewCheckBoxColumn1
            // 
            this.isHourRoomDataGridViewCheckBoxColumn1.DataPropertyName = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn1.HeaderText = "IsHourRoom";
            this.isHourRoomDataGridViewCheckBoxColumn1.Name = "isHourRoomDataGridViewCheckBoxColumn1";
            this.isHourRoomDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isHourRoomDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // isConfidentialDataGridViewCheckBoxColumn1
            // 
            this.isConfidentialDataGridViewCheckBoxColumn1.DataPropertyName = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.HeaderText = "IsConfidential";
            this.isConfidentialDataGridViewCheckBoxColumn1.Name = "isConfidentialDataGridViewCheckBoxColumn1";
            this.isConfidentialDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.isConfidentialDataGridViewCheckBoxColumn1.Visible = false;
            // 
            // remarksDataGridViewTextBoxColumn1
            // 
            this.remarksDataGridViewTextBoxColumn1.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.HeaderText = "Remarks";
            this.remarksDataGridViewTextBoxColumn1.Name = "remarksDataGridViewTextBoxColumn1";
            this.remarksDataGridViewTextBoxColumn1.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomIdDataGridViewTextBoxColumn1
            // 
            this.roomIdDataGridViewTextBoxColumn1.DataPropertyName = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.HeaderText = "RoomId";
            this.roomIdDataGridViewTextBoxColumn1.Name = "roomIdDataGridViewTextBoxColumn1";
            this.roomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomNameDataGridViewTextBoxColumn1
            // 
            this.roomNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomName";
            this.roomNameDataGridViewTextBoxColumn1.HeaderText = "RoomName";
            this.roomNameDataGridViewTextBoxColumn1.Name = "roomNameDataGridViewTextBoxColumn1";
            this.roomNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomNameDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn1
            // 
            this.registrationFormIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn1.Name = "registrationFormIdDataGridViewTextBoxColumn1";
            this.registrationFormIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestStatusDataGridViewTextBoxColumn1
            // 
            this.guestStatusDataGridViewTextBoxColumn1.DataPropertyName = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn1.HeaderText = "GuestStatus";
            this.guestStatusDataGridViewTextBoxColumn1.Name = "guestStatusDataGridViewTextBoxColumn1";
            this.guestStatusDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestStatusDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn
            // 
            this.groupNameDataGridViewTextBoxColumn.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.HeaderText = "GroupName";
            this.groupNameDataGridViewTextBoxColumn.Name = "groupNameDataGridViewTextBoxColumn";
            this.groupNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // blockedRoomIdDataGridViewTextBoxColumn1
            // 
            this.blockedRoomIdDataGridViewTextBoxColumn1.DataPropertyName = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn1.HeaderText = "BlockedRoomId";
            this.blockedRoomIdDataGridViewTextBoxColumn1.Name = "blockedRoomIdDataGridViewTextBoxColumn1";
            this.blockedRoomIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.blockedRoomIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // RegistrationGuestBindingSource
            // 
            this.RegistrationGuestBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbDay);
            this.panelTop.Controls.Add(this.btnExit);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(6);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.panelTop.Size = new System.Drawing.Size(933, 27);
            this.panelTop.TabIndex = 1;
            // 
            // lbDay
            // 
            this.lbDay.ForeColor = System.Drawing.Color.Red;
            this.lbDay.Location = new System.Drawing.Point(5, 3);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(401, 20);
            this.lbDay.TabIndex = 1;
            this.lbDay.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(852, 0);
            this.btnExit.Margin = new System.Windows.Forms.Padding(6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 27);
            this.btnExit.TabIndex = 0;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // folioIdDataGridViewTextBoxColumn2
            // 
            this.folioIdDataGridViewTextBoxColumn2.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn2.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn2.Name = "folioIdDataGridViewTextBoxColumn2";
            this.folioIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // aCanoDataGridViewTextBoxColumn2
            // 
            this.aCanoDataGridViewTextBoxColumn2.DataPropertyName = "ACano";
            this.aCanoDataGridViewTextBoxColumn2.HeaderText = "账号";
            this.aCanoDataGridViewTextBoxColumn2.Name = "aCanoDataGridViewTextBoxColumn2";
            this.aCanoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "0.00";
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn1
            // 
            this.creditDataGridViewTextBoxColumn1.DataPropertyName = "Credit";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.creditDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle23;
            this.creditDataGridViewTextBoxColumn1.HeaderText = "收款";
            this.creditDataGridViewTextBoxColumn1.Name = "creditDataGridViewTextBoxColumn1";
            this.creditDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn1
            // 
            this.debitDataGridViewTextBoxColumn1.DataPropertyName = "Debit";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "0.00";
            this.debitDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle24;
            this.debitDataGridViewTextBoxColumn1.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn1.Name = "debitDataGridViewTextBoxColumn1";
            this.debitDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // balanceDataGridViewTextBoxColumn1
            // 
            this.balanceDataGridViewTextBoxColumn1.DataPropertyName = "Balance";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "0.00";
            this.balanceDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle25;
            this.balanceDataGridViewTextBoxColumn1.HeaderText = "余额";
            this.balanceDataGridViewTextBoxColumn1.Name = "balanceDataGridViewTextBoxColumn1";
            this.balanceDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // LockAmount
            // 
            this.LockAmount.DataPropertyName = "LockAmount";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LockAmount.DefaultCellStyle = dataGridViewCellStyle26;
            this.LockAmount.HeaderText = "冻结";
            this.LockAmount.Name = "LockAmount";
            this.LockAmount.ReadOnly = true;
            // 
            // depositFloorLevelDataGridViewTextBoxColumn1
            // 
            this.depositFloorLevelDataGridViewTextBoxColumn1.DataPropertyName = "DepositFloorLevel";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "0.00";
            this.depositFloorLevelDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle27;
            this.depositFloorLevelDataGridViewTextBoxColumn1.HeaderText = "DepositFloorLevel";
            this.depositFloorLevelDataGridViewTextBoxColumn1.Name = "depositFloorLevelDataGridViewTextBoxColumn1";
            this.depositFloorLevelDataGridViewTextBoxColumn1.ReadOnly = true;
            this.depositFloorLevelDataGridViewTextBoxColumn1.Visible = false;
            // 
            // renewDepositDataGridViewTextBoxColumn1
            // 
            this.renewDepositDataGridViewTextBoxColumn1.DataPropertyName = "RenewDeposit";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "0.00";
            this.renewDepositDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle28;
            this.renewDepositDataGridViewTextBoxColumn1.HeaderText = "应补押金";
            this.renewDepositDataGridViewTextBoxColumn1.Name = "renewDepositDataGridViewTextBoxColumn1";
            this.renewDepositDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // ArrangeRoomNos
            // 
            this.ArrangeRoomNos.DataPropertyName = "ArrangeRoomNos";
            this.ArrangeRoomNos.HeaderText = "关联房号";
            this.ArrangeRoomNos.Name = "ArrangeRoomNos";
            this.ArrangeRoomNos.ReadOnly = true;
            this.ArrangeRoomNos.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "yyyy-MM-dd HH:mm:ss";
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle29;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // companyIdDataGridViewTextBoxColumn2
            // 
            this.companyIdDataGridViewTextBoxColumn2.DataPropertyName = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn2.HeaderText = "CompanyId";
            this.companyIdDataGridViewTextBoxColumn2.Name = "companyIdDataGridViewTextBoxColumn2";
            this.companyIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.companyIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "yyyy-MM-dd HH:mm:ss";
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle30;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // companyNameDataGridViewTextBoxColumn1
            // 
            this.companyNameDataGridViewTextBoxColumn1.DataPropertyName = "CompanyName";
            this.companyNameDataGridViewTextBoxColumn1.HeaderText = "客户";
            this.companyNameDataGridViewTextBoxColumn1.Name = "companyNameDataGridViewTextBoxColumn1";
            this.companyNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn1
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn1.Name = "registrationGuestIdDataGridViewTextBoxColumn1";
            this.registrationGuestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn2
            // 
            this.guestIdDataGridViewTextBoxColumn2.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn2.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn2.Name = "guestIdDataGridViewTextBoxColumn2";
            this.guestIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn2
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn2.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn2.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn2.Name = "registrationGroupIdDataGridViewTextBoxColumn2";
            this.registrationGroupIdDataGridViewTextBoxColumn2.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn2.Visible = false;
            // 
            // folioTypeDataGridViewTextBoxColumn1
            // 
            this.folioTypeDataGridViewTextBoxColumn1.DataPropertyName = "FolioType";
            this.folioTypeDataGridViewTextBoxColumn1.HeaderText = "FolioType";
            this.folioTypeDataGridViewTextBoxColumn1.Name = "folioTypeDataGridViewTextBoxColumn1";
            this.folioTypeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.folioTypeDataGridViewTextBoxColumn1.Visible = false;
            // 
            // groupNoDataGridViewTextBoxColumn1
            // 
            this.groupNoDataGridViewTextBoxColumn1.DataPropertyName = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn1.HeaderText = "GroupNo";
            this.groupNoDataGridViewTextBoxColumn1.Name = "groupNoDataGridViewTextBoxColumn1";
            this.groupNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.groupNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // groupNameDataGridViewTextBoxColumn2
            // 
            this.groupNameDataGridViewTextBoxColumn2.DataPropertyName = "GroupName";
            this.groupNameDataGridViewTextBoxColumn2.HeaderText = "团名";
            this.groupNameDataGridViewTextBoxColumn2.Name = "groupNameDataGridViewTextBoxColumn2";
            this.groupNameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // FrmTodayAwoke
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(933, 724);
            this.Controls.Add(this.Tab);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmTodayAwoke";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "今日提示";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmTodayAwoke_Load);
            this.Tab.ResumeLayout(false);
            this.TpOperatorTips.ResumeLayout(false);
            this.TpTodayArrieve.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodayArrieveBindingSource)).EndInit();
            this.TpTodayGo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodayGoBindingSource)).EndInit();
            this.TpDepositReminder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepositReminderBindingSource)).EndInit();
            this.tabCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sDataGridViewEx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegistrationGuestBindingSource)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OperatorTipsBindingSource)).EndInit();
            this.ResumeLayout(false);
 
        }
        #endregion "初始化"

        #region "方法"
        /// <summary>
        /// Builds the controls first, because SetFrmColor needs them to exist before it can
        /// recolour the form.
        /// </summary>
        public FrmTodayAwoke()
        {
            InitializeComponent();
            //面板色划分
            Common.ColorPlan.SetFrmColor(this);
        }
        #endregion "方法"

        #region "FormLoad"
        /// <summary>
        /// Runs once when the form is shown. It fills the message tab, which is the first tab
        /// shown, and the business-date label; the grid tabs stay empty until the user selects
        /// them.
        /// </summary>
        private void FrmTodayAwoke_Load(object sender, EventArgs e)
        {
            
            // Makes Esc press btnExit, which closes the form, matching the button caption.
            CancelButton = btnExit;
            //获取操作员最新留言
            dtbloperatortips = operatortips.GetRecentlyTips();
            // With no recent messages the text box keeps its empty designer text and no employee
            // lookup is made.
            if (dtbloperatortips.Rows.Count > 0)
            {
                // Only the first row of the recent tips is shown. OperatorId is cast to Guid and
                // passed straight to GetAnEmployee. Its result is used without a null check, so an
                // operator with no employee record stops Load here.
                drowEmployees = new Common.Employee().GetAnEmployee((Guid)(dtbloperatortips[0].OperatorId));
                // The heading reads name, a space, number and the message time inside parentheses,
                // ending with a full-width colon. Three line breaks separate it from the message
                // body.
                operatorname = drowEmployees.EmployeeName;
                operatorno = drowEmployees.EmployeeNo;
                sTxtOperatorTips.Text = operatorname + "( " + operatorno + " " +
                                        dtbloperatortips[0].TipsDatetime + ")："
                                        + Environment.NewLine + Environment.NewLine
                                        + Environment.NewLine + dtbloperatortips[0].Tips;

            }


            // Shows the hotel business date from HotelEnvironmentSetting, which can differ from
            // the local clock date used by the arrival and departure filters.
            lbDay.Text ="当前营业日期：" + HotelEnvironmentSetting.HotelBusinessDate.ToShortDateString();
            lbDay.Visible = true;
            // Sets the colours explicitly, because a read-only box would otherwise show the
            // read-only default background.
            sTxtOperatorTips.BackColor = Color.White;
            sTxtOperatorTips.ForeColor = Color.Black;
        }
        #endregion "FormLoad"

        #region "Tab变更事件"
        /// <summary>
        /// Reloads data for the newly selected page on every switch, so returning to a tab re-runs
        /// its query. Selecting the message tab matches no case and does nothing.
        /// </summary>
        private void Tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The day bounds come from the local machine clock, not from HotelBusinessDate.
            DateTime nowTime = System.DateTime.Now;
            string strbegindate = nowTime.ToString("yyyy-MM-dd");
            // Truncates now to midnight by formatting and re-parsing the date, then adds one day.
            // At 14:30 on day D the end bound is D+1 00:00:00, rendered with the current culture's
            // default DateTime format.
            string strenddate = Convert.ToDateTime(strbegindate).AddDays(1).ToString();
            // Re-renders the start bound through the same DateTime.ToString as the end bound, so
            // both literals in the filter share one format; the earlier "yyyy-MM-dd" text would
            // not.
            strbegindate = Convert.ToDateTime(strbegindate).AddDays(0).ToString();
            // Case labels must equal the TabPage Name values set in InitializeComponent; an
            // unmatched name leaves that tab's grid unchanged.
            switch (Tab.SelectedTab.Name)
            {
                case "TpTodayArrieve":
                    //今日预抵
                    v_BlockedRooms4ArrivalTodayDT = m_reserve.BlockedRooms4ArrivalToday();
                    TodayArrieveBindingSource.DataSource = v_BlockedRooms4ArrivalTodayDT;
                    // The DataSource is set before Filter, so the filter applies to the new table.
                    // Only rows with ArrivalDate at or after midnight today and before midnight
                    // tomorrow stay visible.
                    TodayArrieveBindingSource.Filter =
                    " (ArrivalDate >= '" + strbegindate + "' AND ArrivalDate <'" +strenddate + "')";
                    break;
                case "TpTodayGo":
                    //今日预离
                    v_RegistrationGuest4DepartureTodayDT = m_reserve.RegistrationGuests4DepartureToday();
                    TodayGoBindingSource.DataSource = v_RegistrationGuest4DepartureTodayDT;
                    // Departures are listed by room number, then limited to DepartureDate within
                    // the same half-open day range as arrivals.
                    TodayGoBindingSource.Sort = "RoomNo";
                    TodayGoBindingSource.Filter =
                        " (DepartureDate >= '" + strbegindate + "' AND DepartureDate <'" + strenddate + "')";
                    break;
                case "TpDepositReminder":
                    //押金催缴
                    vDepositReminderDT = mGuestFolio.GetDepositReminder();
                    // Deposit rows are shown exactly as GetDepositReminder returns them, with no
                    // date range applied here.
                    DepositReminderBindingSource.DataSource = vDepositReminderDT;
                    break;

                case "tabCustomer":
                    // Any limit to today's birthdays comes from
                    // GetVRegistrationGuests4TodayBirthday; no filter is added on this side.
                    m_VregistrationGuestsDT = m_RegistrationForm.GetVRegistrationGuests4TodayBirthday();
                    RegistrationGuestBindingSource.DataSource = m_VregistrationGuestsDT;
                    break;

            }
        }
        #endregion "Tab变更事件"

        #region "btnExit"
        /// <summary>
        /// Also reached by pressing Esc, because Load assigns this button as the form's
        /// CancelButton.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion "btnExit"

    }
}
