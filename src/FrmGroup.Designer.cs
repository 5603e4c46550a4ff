namespace Obneza.Hotel
{
    public partial class FrmGroup : System.Windows.Forms.Form
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SDataGridViewEx dgvVRegistrationGuests;
        private Obneza.Generic.SButtonEx btnArrangeRooms;
        private Obneza.Generic.UserlabeltextboxEx txtGroupName;
        private Obneza.Generic.UserlabeltextboxEx txtGroupNo;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCompany;
        private Obneza.Generic.SButtonEx btnCompany;
        private System.Windows.Forms.Label label50;
        private Obneza.Generic.SButtonEx btnAllCheckIn;
        private Obneza.Generic.UserTextBoxListBoxEx txtListAgency;
        private Obneza.Generic.SButtonEx btnAgencySelect;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.UserTextBoxListBoxEx txtListGroupType;
        private Obneza.Generic.STextBoxEx txtWhereCome;
        private System.Windows.Forms.Label label29;
        private Obneza.Generic.STextBoxEx txtChildren;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label9;
        private Obneza.Generic.UserlabeltextboxEx txtCustomerNumber;
        private Obneza.Generic.STextBoxEx txtAddress;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCountry;
        private System.Windows.Forms.Label label55;
        private Obneza.Generic.UserTextBoxListBoxEx txtListDiscountReason;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCustomerManage;
        private System.Windows.Forms.Label label14;
        private Obneza.Generic.SCheckBoxEx cbSecrecy;
        private Obneza.Generic.SCheckBoxEx cbBreakFast;
        private Obneza.Generic.SDateTimerPickerUserEx dtComeDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtComeTime;
        private System.Windows.Forms.Label label8;
        private Obneza.Generic.SDateTimerPickerUserEx dtGoTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtGoDate;
        private System.Windows.Forms.Label label10;
        private Obneza.Generic.STextBoxEx txtRemark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.STextBoxEx txtDayCount;
        private Obneza.Generic.STextBoxEx txtTel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private Obneza.Generic.SButtonEx btnGroup;
        private System.Windows.Forms.Label label2;
        private Obneza.Generic.STextBoxEx txtRoomNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Obneza.Generic.SButtonEx btnCheckIn;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        private Obneza.Generic.SButtonEx btnDestineRoom;
        private Obneza.Generic.SButtonEx btnModifyMember;
        private Obneza.Generic.SButtonEx btnDeleteMember;
        private Obneza.Generic.SButtonEx btnPaymentSet;
        private Obneza.Generic.SButtonEx btnDeposit;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.BindingSource RoomRateDiscountReasonBindingSource;
        private System.Windows.Forms.BindingSource RoomRateTypeBindingSource;
        private System.Windows.Forms.BindingSource GroupTypeBindingSource;
        private System.Windows.Forms.BindingSource CountryBindingSource;
        private System.Windows.Forms.BindingSource CompanyBindingSource;
        private System.Windows.Forms.BindingSource AgencyBindingSource;
        private System.Windows.Forms.BindingSource CustomerManageBindingSource;
        private Obneza.Generic.STextBoxEx txtReserveNo;
        private Obneza.Generic.STextBoxEx txtReserveType;
        private Obneza.Generic.STextBoxEx txtReserveCustomer;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private System.Windows.Forms.BindingSource VRegistrationGuestsBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoomRateType;
        private System.Windows.Forms.ImageList imageList1;
        private Obneza.Generic.SButtonEx btnSelectAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isCheck;
        private System.Windows.Forms.DataGridViewImageColumn RoomStatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuestStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegistrationGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlockedRoomId;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clubCardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerRankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ethnicIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nationalityIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zipDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn favouritesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tabooDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occupationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesManageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn agencyNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountReasonNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDiscountReasonDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfAdultsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberOfChildrenDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comeFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visaExpiryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCategoryIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestCateGoryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receptionistNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aCanoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPrimaryFormDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isFreeBreakFastDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHourRoomDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isConfidentialDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private Obneza.Generic.SButtonEx btnCustomer;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SButtonEx btnClearAll;
        private System.Windows.Forms.GroupBox sGroupBoxEx4;
        private Obneza.Generic.SListBox lbRoomType;
        private Obneza.Generic.SButtonEx btnMeeting;
        private Obneza.Generic.SCheckBoxEx cbVIP;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCenterType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.BindingSource ReserveCenterTypeBindingSource;

        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow mRoomRateTypeRow;
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesRow mGroupCategoriesRow;
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable m_CountryDT;
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesRow mCountriesRow;
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesRow rCompanyRow;
        private Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersRow drowCustomer;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesRow mAgenciesRow;
        private Obneza.HsHotelDAL.EmployeeDataSet.EmployeesRow mEmployeesRow;
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow mBlockedRoomTypesRow;
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow VRegistrationGuestsRow;
        private Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsRow m_GuestsRow;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsRow m_roomsRow;
        private string roomNo;
        private Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow mdrowCenterType;
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow mdrowCenterTypeIsBuildingTrue;
        private int mReserveDays;
        public string groupBox;
        private Obneza.Generic.EnumOpenFormFlag m_OpenFlag;
        private bool mIsOpenReserveMeeting;
        private Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow mVRegistrationGroupsRow;
        private bool mIsReservate4Tel;
    }
}
