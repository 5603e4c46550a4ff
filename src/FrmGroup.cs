/*
 * Drives a group reservation form: it either shows an existing group read-only (View) or builds a
 * new group registration (New). FrmGroup_Load fills the controls from Group.Registration or
 * prepares a fresh row. btnOK_Click validates the form, copies the controls into that row and asks
 * FrmBlockRooms for room types. In New mode it then saves through Group.Checkin and opens the
 * group payment dialog. The other buttons reuse the same shared state (mVRegistrationGroupsRow,
 * mGroup, mBlockedRoomTypesDT, m_BlockedRoomsDT), so OpenFlag and Group must be set before the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Empowerment;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reservation;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmGroup : Form
    {
        /// <summary>
        /// Reads the reserve-day limit once, at construction. FrmGroup_Load later uses it only in
        /// New mode, and only when it is nonzero, to cap the date pickers. A setting changed while
        /// the form is open is therefore not seen.
        /// </summary>
        public FrmGroup()
        {
            InitializeComponent();
            NumeralTextBox.Numeralization(this.txtTel, false, true);
            mReserveDays = HotelEnvironmentSetting.GetReserveDays();
            ColorPlan.SetFrmColor(this);
        }
        /// <summary>
        /// 需要在成员列表中勾选的房号
        /// </summary>
        public string RoomNo
        {
            // Matched in FrmGroup_Load, View mode only, against each member row's RoomNo to tick
            // the isCheck cell. An empty string skips the matching loop.
            get { return roomNo; }
            set { roomNo = value; }
        }
       
        /// <summary>
        /// 窗口打开状态
        /// </summary>
        public EnumOpenFormFlag OpenFlag
        {
            // FrmGroup_Load branches on this value (View or New). btnOK_Click sets it to Edit
            // after a successful save, and btnCustomer_Click sets it back to New when a guest is
            // picked.
            get { return m_OpenFlag; }
            set { m_OpenFlag = value; }
        }
       

        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable m_RoomRateTypesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        RoomRateType m_RoomRateType = new RoomRateType();

        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable m_RoomRateDiscountReasonsDataTable = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable();
        RoomRateDiscountReason m_RoomRateDiscountReason = new RoomRateDiscountReason();

        //分类类型资料
        Obneza.HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesDataTable m_GroupCategoriesDT = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesDataTable();
        GroupCategory mGroupCategory = new GroupCategory();
        //国籍
        Obneza.Common.Country m_Country = new Obneza.Common.Country();

        //公司
        Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable m_CompanyDt = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable();
        Obneza.CRM.Company m_Company = new Obneza.CRM.Company();
        Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable dtCustomers = new Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable();

        //代理
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable m_AgenciesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable();
        Agency m_Agency = new Agency();

        //客户经理
        Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable m_EmployeeDT = new Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable();
        Obneza.Common.Employee m_Employee = new Obneza.Common.Employee();

        //散客帐户状况
        GuestFolio m_GuestFolios = new GuestFolio();

        OperateLog opLog = new OperateLog();

        //团体预订单
        Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable mVRegistrationGroupsDataTable = new Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();
        /// <summary>
        /// The working registration row. In View mode FrmGroup_Load replaces it with
        /// Group.Registration, and in New mode with a new row from mVRegistrationGroupsDataTable,
        /// so a value set from outside before loading does not survive either path.
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow MVRegistrationGroupsRow
        {
            get { return mVRegistrationGroupsRow; }
            set { mVRegistrationGroupsRow = value; }
        }
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable mRoomType = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();
        /// <summary>
        /// Used by FrmGroup_Load to fill dtRoomTypesTemp.
        /// </summary>
        RoomType roomType = new RoomType();
        //团体客房预订单
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable mBlockedRoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();

        //房类临时表
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomTypesTemp = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();

        //房间资料
        Room mRoom = new Room();

        //散客资料
        Guest mGuest = new Guest();

        //锁定房间的单据
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable m_BlockedRoomsDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsDataTable();

        private IList<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> ilistVRegistrationGuestsRow = new List<Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();//仅用于显示List时用

        /// <summary>
        /// Data source of the member grid. It is refilled from mGroup.GetMember() when an existing
        /// group is shown and after rooms are arranged; in New mode it stays as the empty table
        /// created here.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDT = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        //客史资料查找
        Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable HistoryGuestsDT = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable();

        //预订业务
        Hotel.Reservation.Reserve m_Reserve = new Hotel.Reservation.Reserve();

        //房控
        Room m_Room = new Room();
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable m_roomsDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
        /// <summary>
        /// Filled only on the telephone-reservation path of FrmGroup_Load.
        /// </summary>
        private Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable DTHistoryGuestsByTel = new Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable();

        //房价过滤
        string mRoomRateFilter = "";

        /// <summary>
        /// 是否是电话预订
        /// </summary>
        public bool IsReservate4Tel
        {
            // When true in New mode, FrmGroup_Load copies Telphone into txtTel and looks up guest
            // history by that number.
            get { return mIsReservate4Tel; }
            set { mIsReservate4Tel = value; }
        }
        private string mTelphone = "";
        /// <summary>
        /// 电话预订传递的座机号
        /// </summary>
        public string Telphone
        {
            get { return mTelphone; }
            set { mTelphone = value; }
        }
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable m_RoomRateType4Customer = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable();

        ReserveCenterType mReserveCenterType = new ReserveCenterType();
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable dtCenterType = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable();

        /// <summary>
        /// 是否开启预订会议
        /// </summary>
        public bool IsOpenReserveMeeting
        {
            // When true, a successful new save in btnOK_Click immediately triggers btnMeeting's
            // click.
            get { return mIsOpenReserveMeeting; }
            set { mIsOpenReserveMeeting = value; }
        }

        /// <summary>
        /// Central group object holding Registration, RoomTypes and BlockedRooms.
        /// btnArrangeRooms_Click replaces it with the instance returned by the arrange dialog.
        /// </summary>
        Group mGroup = new Group();

        /// <summary>
        /// 团体
        /// </summary>
        public Group Group
        {
            get { return mGroup; }
            set { mGroup = value; }
        }

        /// <summary>
        /// 团体窗口加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmGroup_Load(object sender, EventArgs e)
        {
            SetInitialize();

            //房类临时表
            dtRoomTypesTemp = roomType.GetRoomTypes();

            System.Threading.Thread.Sleep(1);
            // Formatting to yyyy-MM-dd and parsing back drops the time, so the come date starts at
            // midnight of the server day while the come time keeps seconds. Both are overwritten
            // later in either branch.
            dtComeDate.Value = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd"));
            dtComeTime.Value = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm:ss"));

            // View path. ControlUnable runs before the payment and deposit buttons are enabled, so
            // those two stay usable whatever that call does to them.
            if (mGroup != null && OpenFlag == EnumOpenFormFlag.View)
            {
                //重订
                ControlUnable();
                btnPaymentSet.Enabled = true;
                btnDeposit.Enabled = true;

                this.txtGroupName.textBox1.Text = mGroup.Registration.GroupName;//预订团体名称
                this.txtReserveCustomer.Text = mGroup.Registration.GuestName;//预订客户姓名
                mVRegistrationGroupsRow = this.Group.Registration;

                //房价类型
                txtListRoomRateType.ReturnstringId = mVRegistrationGroupsRow.RoomRateTypeId.ToString();

                txtListRoomRateType.Enabled = false;//15185 房间检查中团体选择"自由折扣房价"后不能对房价类型进行操作

                //国籍
                if (!mVRegistrationGroupsRow.IsNationalityIdNull())
                {
                    txtListCountry.ReturnstringId = mVRegistrationGroupsRow.NationalityId.ToString();
                }

                //房价折扣原因
                if (!mVRegistrationGroupsRow.IsDiscountReasonIdNull())
                {
                    txtListDiscountReason.ReturnstringId = mVRegistrationGroupsRow.DiscountReasonId.ToString();
                }

                //预订房间数
                txtRoomNumber.Text = mVRegistrationGroupsRow.NumberOfRooms.ToString();

                //团体类型
                if (!mVRegistrationGroupsRow.IsGroupCategoryIdNull())
                {
                    txtListGroupType.ReturnstringId = mVRegistrationGroupsRow.GroupCategoryId.ToString();
                }

                //来源
                if (!mVRegistrationGroupsRow.IsComeFromNull())
                {
                    this.txtWhereCome.Text = mVRegistrationGroupsRow.ComeFrom;
                }

                //客户地址
                if (!mVRegistrationGroupsRow.IsAddressNull())
                {
                    this.txtAddress.Text = mVRegistrationGroupsRow.Address;
                }

                //预订备注
                if (!mVRegistrationGroupsRow.IsCommentNull())
                {
                    this.txtRemark.Text = mVRegistrationGroupsRow.Comment;
                }

                //预订合同号
                if (!mVRegistrationGroupsRow.IsReserveNoNull())
                {
                    this.txtReserveNo.Text = mVRegistrationGroupsRow.ReserveNo;
                }

                //公司
                if (!mVRegistrationGroupsRow.IsCompanyIdNull())
                {
                    txtListCompany.ReturnstringId = mVRegistrationGroupsRow.CompanyId.ToString();
                }

                //代理
                if (!mVRegistrationGroupsRow.IsAgencyIdNull())
                {
                    txtListAgency.ReturnstringId = mVRegistrationGroupsRow.AgencyId.ToString();
                }

                //预订电话
                if (!mVRegistrationGroupsRow.IsTelephoneNull())
                {
                    this.txtTel.Text = mVRegistrationGroupsRow.Telephone;
                }

                //团体订单号
                this.txtGroupNo.textBox1.Text = mVRegistrationGroupsRow.No;

                //客户经理
                if (!mVRegistrationGroupsRow.IsSalesManageIdNull())
                {
                    txtListCustomerManage.ReturnstringId = mVRegistrationGroupsRow.SalesManageId.ToString();
                }

                //其它信息
                this.cbBreakFast.Checked = mVRegistrationGroupsRow.IsFreeBreakFast;
                this.cbSecrecy.Checked = mVRegistrationGroupsRow.IsConfidential;
                this.cbVIP.Checked = mVRegistrationGroupsRow.IsVIPGuest;



                // The form takes these tables from mGroup itself, so later edits by the arrange
                // and block dialogs act on the same instances.
                mBlockedRoomTypesDT = mGroup.RoomTypes;
                m_BlockedRoomsDT = mGroup.BlockedRooms;
                VRegistrationGuestsDT = mGroup.GetMember();
                this.VRegistrationGuestsBindingSource.DataSource = VRegistrationGuestsDT;
                dgvVRegistrationGuests.DataSource = VRegistrationGuestsBindingSource;

                //离开时间
                dtGoDate.Value = mVRegistrationGroupsRow.DepartureDate;
                // Departure can then not be picked earlier than the stored arrival.
                dtGoDate.MinDate = mVRegistrationGroupsRow.ArrivalDate;

                //起始时间
                dtComeTime.Value = mVRegistrationGroupsRow.ArrivalDate;
                dtGoTime.Value = mVRegistrationGroupsRow.DepartureDate;

                //租住天数
                this.txtDayCount.Text = (mVRegistrationGroupsRow.DepartureDate.Date - mVRegistrationGroupsRow.ArrivalDate.Date).Days.ToString();//租住天数
                //人数
                this.txtCustomerNumber.textBox1.Text = mVRegistrationGroupsRow.NumberOfAdults.ToString();
                this.txtChildren.Text = mVRegistrationGroupsRow.NumberOfChildren.ToString();



                if (roomNo != string.Empty)
                {
                    // Each grid row is read back through its DataRowView to reach the typed member
                    // row and compare RoomNo.
                    for (int i = 0; i < dgvVRegistrationGuests.Rows.Count; i++)
                    {
                        System.Data.DataRowView drv = dgvVRegistrationGuests.Rows[i].DataBoundItem as System.Data.DataRowView;
                        m_vRegistrationFormsRow = drv.Row as Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;

                        if (roomNo == m_vRegistrationFormsRow.RoomNo)
                        {
                            dgvVRegistrationGuests.Rows[i].Cells["isCheck"].Value = true;
                        }
                    }
                }

                //设置客房类别列表
                if (mGroup.RoomTypes != null)
                {
                    this.SetRoomTypeList(mGroup.RoomTypes);
                }
                // Without the FM_HandlePayment permission key the deposit button is turned off
                // again, even though it was just enabled above.
                if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.FM_HandlePayment.ToString()))
                {
                    btnDeposit.Enabled = false;
                }
            }
            // Any existing registration disables btnDestineRoom. After arranging, room types
            // change only through the arrange dialog.
            if (mGroup.Registration != null)
            {
                btnDestineRoom.Enabled = false;
            }
            #region  调价功能
            // Loads the customer rate types, then clears any company-specific filter by passing
            // null.
            m_RoomRateType4Customer = m_RoomRateType.GetRoomRateTypes4Customer();

            SetTxtListRoomRateTypeFilter(null);
            #endregion

            // New path: sets numeric inputs, default counts of 1 adult, 0 children and 1 room, and
            // disables every button that needs a saved group.
            if (m_OpenFlag == EnumOpenFormFlag.New)
            {
                //团体预订
                btnPaymentSet.Enabled = false;
                btnDeposit.Enabled = false;
                btnArrangeRooms.Enabled = false;
                NumeralTextBox.Numeralization(this.txtCustomerNumber.textBox1);
                NumeralTextBox.Numeralization(this.txtChildren);
                NumeralTextBox.Numeralization(this.txtRoomNumber);
                NumeralTextBox.Numeralization(this.txtDayCount);
                this.txtCustomerNumber.textBox1.Text = "1";
                this.txtChildren.Text = "0";
                this.txtRoomNumber.Text = "1";
                this.sGroupBoxEx1.Text = "主单信息";

                // A fresh row from this form's own table becomes the working row. btnOK_Click
                // copies the control values into it before saving.
                mVRegistrationGroupsRow = mVRegistrationGroupsDataTable.NewV_RegistrationGroupsRow();
                CreateNewRow(mVRegistrationGroupsRow);

                btnCheckIn.Enabled = false;
                btnModifyMember.Enabled = false;
                btnAllCheckIn.Enabled = false;
                btnDeleteMember.Enabled = false;

                // Example: with server time day D at 15:30, the come date is D, the come time D
                // 15:30, the go date D+1, and the go time D+1 at the time-of-day of the half-day
                // setting.
                dtComeDate.Value = Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date;
                dtComeTime.Value = Obneza.Common.HsHotelEnvironment.GetServerDatetime();
                dtGoDate.Value = Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date.AddDays(1);
                dtGoTime.Value = Obneza.Common.HsHotelEnvironment.GetServerDatetime().Date.AddDays(1) + HotelEnvironmentSetting.GetHalfDayTime().TimeOfDay;

                // Rate types are hidden by name according to permissions. Lacking both keys hides
                // both named types; lacking only FreeRoomRate hides the first; lacking only
                // FreeDiscountRoomRate hides the second; holding both sets no filter here.
                if (!HsHotelEnvironment.Permit.Keys.Contains("FreeRoomRate")
                    && !HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.FreeDiscountRoomRate.ToString()))
                {
                    this.txtListRoomRateType.BindingSourceFilterString = "RoomRateTypeName not in ('免费房' ,'自由折扣房价') ";
                }
                else if (!HsHotelEnvironment.Permit.Keys.Contains("FreeRoomRate"))
                {
                    this.txtListRoomRateType.BindingSourceFilterString = "RoomRateTypeName<>'免费房'";
                }
                else if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.FreeDiscountRoomRate.ToString()))
                {
                    this.txtListRoomRateType.BindingSourceFilterString = "RoomRateTypeName<>'自由折扣房价'";
                }

                if (mIsReservate4Tel)
                {

                    txtTel.Text = Telphone;

                    #region 按照电话从客史资料里面读取会员单位
                    // Only the first history row matching the number is used. m_GuestsRow is kept
                    // so that btnOK_Click stores its Id as ContactId.
                    DTHistoryGuestsByTel = mGuest.GetGusetsByTel(Telphone);

                    if (this.DTHistoryGuestsByTel.Rows.Count > 0)
                    {
                        m_GuestsRow = DTHistoryGuestsByTel[0];
                        if (!m_GuestsRow.IsCompanyIdNull())
                        {
                            this.txtListCompany.ReturnstringId = m_GuestsRow.CompanyId.ToString();
                        }
                        txtReserveCustomer.Text = m_GuestsRow.GuestName;

                        if (!m_GuestsRow.IsSalesManageIdNull())
                        {
                            this.txtListCustomerManage.ReturnstringId = m_GuestsRow.SalesManageId.ToString();
                        }
                    }
                    #endregion

                }
            }

            // Binding happens for both modes. In New mode the grid shows the still-empty member
            // table.
            VRegistrationGuestsBindingSource.DataSource = VRegistrationGuestsDT;
            dgvVRegistrationGuests.DataSource = VRegistrationGuestsBindingSource;

            //焦点放到【团体名称】
            this.txtGroupNo.textBox1.Focus();
            // With CancelButton set, pressing Esc acts as btnExit and closes the form.
            this.CancelButton = btnExit;

            // These permission checks run after both branches, so they override whatever either
            // branch enabled.
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.FM_HandlePayment.ToString()))
            {
                btnDeposit.Enabled = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CheckInCashiering.ToString()))
            {
                btnCheckIn.Enabled = false;
                btnAllCheckIn.Enabled = false;
            }

            // The meeting button starts disabled in every mode; only a successful new save in
            // btnOK_Click enables it.
            btnMeeting.Enabled = false;

            this.RoomStatusImageColumn(this.dgvVRegistrationGuests);

            // The date cap applies to a chain installation ("Complete"), or to a single hotel
            // ("SingleSum") taking online reservations.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" || (HsHotelEnvironment.ChainType4Hotel == "SingleSum"/*单体酒店*/ && HotelEnvironmentSetting.IsOnlineReserve()/*网上预订的酒店*/))//如果是连锁版(has network) ,按Hotel_Reserve_Center_Type表的值来限定;如果是单体版，但是是网上预订的根据配置文件的配置项来确定预订时间段
            {

                if (m_OpenFlag == EnumOpenFormFlag.New && mReserveDays != 0)
                {
                    try
                    {
                        // Example: with mReserveDays 30 and server day D, both pickers max out at
                        // D+30 23:59:59. Any exception from setting MaxDate is swallowed, and the
                        // pickers keep their earlier limits.
                        dtGoDate.MaxDate = HsHotelEnvironment.GetServerDatetime().Date.AddDays(mReserveDays).AddDays(1).AddSeconds(-1);
                        dtComeDate.MaxDate = HsHotelEnvironment.GetServerDatetime().Date.AddDays(mReserveDays).AddDays(1).AddSeconds(-1);
                    }
                    catch
                    {
                    }
                }
            }
        }
        #region 团体预订单主单个按钮事件
        /// <summary>
        /// 团体预订单窗口OK按钮单击事件，用于新增保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Running total of rooms over the blocked room types chosen in FrmBlockRooms.
            int num = 0;
            string message;
            // Validation runs first. On failure a message is shown and nothing is copied or saved.
            if (!this.CheckData(out message))
            {
                HshotelMessage.CheckInformationMessage(message);
                return;
            }
            // Control values must reach the row before it is cast for FrmBlockRooms, which uses it
            // to count and price the order.
            valueTomVRegistrationGroupsRow(mVRegistrationGroupsRow);
            
            FrmBlockRooms frmBlockRooms = new FrmBlockRooms();
            //订单追加主单数据，用于计算订单数量、费用
            frmBlockRooms.M_VReservationForm = new Reserve().CastReservationForm(mVRegistrationGroupsRow);

            frmBlockRooms.M_VRegistrationGroupId = mVRegistrationGroupsRow.Id;
            frmBlockRooms.IsGroup = true;
            //客房汇总信息表为空的时候，能自动弹出房价，一方面方便预订员，另一方面，没有保存的时候不能修改房价
            frmBlockRooms.RoomRateTypeName = mVRegistrationGroupsRow.RoomRateTypeName;
            
            frmBlockRooms.BlockedRoomTypesDT = mBlockedRoomTypesDT;
            // Cancelling the room-type dialog returns without saving, although the row already
            // holds the copied control values.
            if (frmBlockRooms.ShowDialog() == DialogResult.OK)
            {
                this.txtRoomNumber.Enabled = false;
                mBlockedRoomTypesDT = frmBlockRooms.BlockedRoomTypesDT;
                // Sums NumberOfRooms over all room-type rows, for example 3 + 2 gives 5. The text
                // box ends up showing the total. An empty table leaves num at 0 and the text
                // unchanged.
                for (int i = 0; i < mBlockedRoomTypesDT.Rows.Count; i++)
                {
                    num += mBlockedRoomTypesDT[i].NumberOfRooms;
                    this.txtRoomNumber.Text = num.ToString();
                }
                this.SetRoomTypeList(mBlockedRoomTypesDT);
            }
            else
            {
                return;
            }
          
            // Stored for every mode, but only New mode goes on to save.
            mVRegistrationGroupsRow.NumberOfRooms = num;

            // Only New mode persists. In other modes this button only updates the row and the
            // room-type table in memory.
            if (m_OpenFlag == EnumOpenFormFlag.New)
            {
                if (m_GuestsRow != null)
                {
                    mVRegistrationGroupsRow.ContactId = m_GuestsRow.Id;
                }
                mVRegistrationGroupsRow.ReserveWay = 1;//预订方式WebSite:0,FrontDesk

                // The registration, room types and blocked rooms are assembled on mGroup before
                // Checkin, which saves them together.
                mGroup.Registration = mVRegistrationGroupsRow;
                mGroup.RoomTypes = mBlockedRoomTypesDT;
                mGroup.BlockedRooms = m_BlockedRoomsDT;
                try
                {
                    mGroup.Checkin();

                    opLog.Log(EnumHotel.HotelDAL.ToString(), EnumHotelMenuModule.FrmGroup_btnOK_Click.ToString(), "团体预订主单保存成功。预订团体名称：" + mGroup.Registration.GroupName);
                    // Switching to Edit, together with disabling btnOK, keeps a second click from
                    // saving the same group again.
                    this.m_OpenFlag = EnumOpenFormFlag.Edit;

                    btnArrangeRooms.Enabled = true;
                    btnMeeting.Enabled = true;
                    ControlUnable();
                    btnOK.Enabled = false;
                    btnDestineRoom.Enabled = false;
                }
                catch (Exception ex)
                {
                    // On failure the error is logged with its stack trace, a message is shown, and
                    // the method returns. The form stays in New mode and the payment dialog is not
                    // opened.
                    opLog.Log(EnumHotel.HotelDAL.ToString(), EnumHotelMenuModule.FrmGroup_btnOK_Click.ToString(), "团体预订主单保存失败。预订团体名称：" + mGroup.Registration.GroupName + "。错误信息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
                    HshotelMessage.DeleteFaltMessage("预订失败" + ex.Message);
                    return;
                }

                FrmPayChargeByGroup frmPayCharge = new FrmPayChargeByGroup();
                // The payment dialog is keyed by Registration.Id as it stands after Checkin.
                frmPayCharge.GroupId = mGroup.Registration.Id;
                frmPayCharge.ShowDialog();

                this.btnPaymentSet.Enabled = true;
                if (HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.FM_HandlePayment.ToString()))
                {
                    btnDeposit.Enabled = true;
                }
                else
                {
                    btnDeposit.Enabled = false;
                }
                // Opens the meeting dialog straight after a successful save when
                // IsOpenReserveMeeting is set.
                if (mIsOpenReserveMeeting)
                {
                    btnMeeting.PerformClick();
                }
            }
        }
        #endregion
        /// <summary>
        /// 排房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArrangeRooms_Click(object sender, EventArgs e)
        {
       
            // Arranging needs at least one reserved room type; otherwise the user is told to
            // reserve room types by changing the room count.
            if (this.mBlockedRoomTypesDT.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("团体" + this.txtGroupName.textBox1.Text.Trim() + "未预订房类，不能排房，请通过修改房数进行房类预订！");
                return;
            }

            FrmArrangeRooms4Group frmArrangeRooms = new FrmArrangeRooms4Group();
            //预订单拷贝到客房分配窗口
            frmArrangeRooms.VReservationFormsRow = new Reserve().CastReservationForm(mVRegistrationGroupsRow);

            frmArrangeRooms.BlockedRoomTypesDT = mBlockedRoomTypesDT;
            // Blocked rooms are reread for this registration Id, replacing the in-memory table
            // before it is handed to the dialog.
            m_BlockedRoomsDT = m_Reserve.GetBlockRooms(mVRegistrationGroupsRow.Id);
            frmArrangeRooms.BlockedRoomsDT = m_BlockedRoomsDT;
            frmArrangeRooms.IsGroupArrangeRooms = true;

            frmArrangeRooms.Group = mGroup;

            frmArrangeRooms.ShowDialog();
            // On OK the form adopts the group, blocked rooms and room types returned by the dialog
            // and refreshes the member grid.
            if (frmArrangeRooms.DialogResult == DialogResult.OK)
            {
                mGroup = frmArrangeRooms.Group;
                this.m_BlockedRoomsDT = mGroup.BlockedRooms;
                this.mBlockedRoomTypesDT = frmArrangeRooms.BlockedRoomTypesDT;
                this.SetRoomTypeList(mBlockedRoomTypesDT);

                // Payment setup is enabled only when at least one room is blocked.
                if (m_BlockedRoomsDT.Count > 0)
                {
                    this.btnPaymentSet.Enabled = true;
                }
                //更新grid数据
                VRegistrationGuestsDT = mGroup.GetMember();
                this.VRegistrationGuestsBindingSource.DataSource = VRegistrationGuestsDT;
                dgvVRegistrationGuests.DataSource = VRegistrationGuestsBindingSource;
                // Check-in buttons follow the CheckInCashiering permission, and deposit follows
                // FM_HandlePayment.
                if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CheckInCashiering.ToString()))
                {
                    btnCheckIn.Enabled = false;
                    btnAllCheckIn.Enabled = false;
                }
                else
                {
                    btnCheckIn.Enabled = true;
                    btnAllCheckIn.Enabled = true;
                }
                btnModifyMember.Enabled = true;
                btnDeleteMember.Enabled = true;
                if (HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.FM_HandlePayment.ToString()))
                {
                    btnDeposit.Enabled = true;
                }
                else
                {
                    btnDeposit.Enabled = false;
                }
                btnDestineRoom.Enabled = false;//只能通过排房界面确定房类发生了改变
                this.RoomStatusImageColumn(this.dgvVRegistrationGuests);
            }
        }
        /// <summary>
        /// 增加预收金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeposit_Click(object sender, EventArgs e)
        {
            // Takes the first folio for the group's FolioId, or null when there is none.
            AccountDataSet.V_GuestFoliosDataTable groupFolios = m_GuestFolios.GetGroupFoliosByFolioid(mVRegistrationGroupsRow.FolioId);
            // With no group folio, m_VGuestFoliosRow is null and the deposit form gets no Acano.
            m_VGuestFoliosRow = groupFolios.Count > 0 ? groupFolios[0] : null;

            FrmDeposit frmDeposit = new FrmDeposit();
            // Deposit4Group and the registration row tell the deposit form which group to charge.
            frmDeposit.Deposit4Group = true;
            if (m_VGuestFoliosRow != null)
            {
                frmDeposit.Acano = m_VGuestFoliosRow.ACano;
            }
            frmDeposit.VRegistrationGroupsRow = mVRegistrationGroupsRow;
            frmDeposit.ShowDialog();
        }
        /// <summary>
        /// 团体会议
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMeeting_Click(object sender, EventArgs e)
        {

            FrmReserveMeeting4Group frmReserveMeeting4Group = new FrmReserveMeeting4Group();
            // The meeting form receives the same working row, so it should be opened only after
            // the group is saved.
            frmReserveMeeting4Group.VRegistrationGroupsRow = mVRegistrationGroupsRow;
            frmReserveMeeting4Group.ShowDialog();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Also reached through Esc, since CancelButton is set to btnExit on load.
            this.Close();
        }

        /// <summary>
        /// 客户预订选择会员单位后，设置房价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            //在点击选择会员时，将先前输入的字符串作为参数传到选择会员单位的form里去
            HistoryGuestsDT = mGuest.GetGuests(this.txtReserveCustomer.Text.Trim());
            // The typed name is passed on only when GetGuests finds at least one match; otherwise
            // the lookup form receives an empty string.
            FrmLookupGuest frmLookupGuest = new FrmLookupGuest();
            if (this.HistoryGuestsDT.Rows.Count <= 0)
            {
                //如果客史资料中为空,则给传一个空串
                frmLookupGuest.MGuestName = "";
            }
            else
            {
                frmLookupGuest.MGuestName = txtReserveCustomer.Text.Trim();
            }
            frmLookupGuest.ShowDialog();
            if (frmLookupGuest.DialogResult == DialogResult.OK)
            {
                // Picking a guest sets the form to New, so a later OK click takes the save path.
                this.OpenFlag = EnumOpenFormFlag.New;
                m_GuestsRow = frmLookupGuest.GuestsRow;
                this.txtReserveCustomer.Text = m_GuestsRow.GuestName;
                if (!m_GuestsRow.IsSalesManageIdNull())
                {
                    this.txtListCustomerManage.ReturnstringId = m_GuestsRow.SalesManageId.ToString();
                }
                if (!m_GuestsRow.IsCompanyIdNull())
                {
                    this.txtListCompany.ReturnstringId = m_GuestsRow.CompanyId.ToString();
                    RoomRateTypeApply2Company roomRateTypeApply2Company = new RoomRateTypeApply2Company();
                    // A company-specific rate type, when found, narrows the rate list and is
                    // selected. Otherwise the filter is reset and the first row of
                    // m_RoomRateTypesDT is selected if that table has any rows.
                    mRoomRateTypeRow = roomRateTypeApply2Company.GetRoomRateType(m_GuestsRow.CompanyId);
                    if (null != mRoomRateTypeRow)
                    {
                        this.SetTxtListRoomRateTypeFilter(mRoomRateTypeRow);
                        this.txtListRoomRateType.ReturnstringId = mRoomRateTypeRow.Id.ToString();
                    }
                    else if (null == mRoomRateTypeRow)
                    {
                        this.SetTxtListRoomRateTypeFilter(null);
                        if (this.m_RoomRateTypesDT.Rows.Count > 0)
                        {
                            this.txtListRoomRateType.ReturnstringId = m_RoomRateTypesDT[0].Id.ToString();
                        }
                    }
                }
            }
        }

     
    }
}
