/*
 * Edits an existing group registration header in a modal WinForms dialog. On load it fills the
 * lookup lists (rate types, discount reasons, group categories, countries, center types). In
 * Modify mode it also copies the caller's V_RegistrationGroupsRow into the controls. OK runs the
 * date checks, checkData and a per-room-type availability check, then writes the controls back
 * into that same row and passes it to Group.ModifyGroupFoilsMessage. The date pickers, the
 * day-count box and their handlers keep departure after arrival and keep the day count in step.
 * After a successful save, certain chain setups start a background thread that uploads the group's
 * blocked room numbers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reservation;
using c = Obneza.Common.Country;
using h = Obneza.HsHotelDAL.HotelBaseInfoDataSet;
using Obneza.Generic;
using h4 = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet;
using r = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;

namespace Obneza.Hotel
{
    /// <summary>
    /// The caller must set mVRegistrationGroupsRow before showing the form. btnOK reads its Status
    /// and Id whatever OpenFlag is, and Load reads it in Modify mode.
    /// </summary>
    public class FrmGroupModify : Form
    {
        private h4.RoomRateTypesDataTable m_RoomRateTypesDT = new h4.RoomRateTypesDataTable();
        private h4.RoomRateTypesRow mRoomRateTypeRow;
        private RoomRateType m_RoomRateType = new RoomRateType();
        private h4.RoomRateDiscountReasonsDataTable m_RoomRateDiscountReasonsDataTable = new h4.RoomRateDiscountReasonsDataTable();
        private RoomRateDiscountReason m_RoomRateDiscountReason = new RoomRateDiscountReason();
        private HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesDataTable m_GroupCategoriesDT = new HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesDataTable();
        private HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesRow mGroupCategoriesRow;
        private GroupCategory mGroupCategory = new GroupCategory();
        private h.CountriesDataTable m_CountryDT;
        private h.CountriesRow mCountriesRow;
        private c m_Country = new c();
        private Group m_Group = new Group();
        private HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable m_VRegistrationGroupsDT = new HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable();
        private HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow m_VRegistrationGroupsRow;
        /// <summary>
        /// The row being edited. Load reads it, and btnOK validates against it and writes the
        /// edited values back into this same object before saving, so a failed save can leave it
        /// already changed.
        /// </summary>
        public HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow mVRegistrationGroupsRow { get { return m_VRegistrationGroupsRow; } set { m_VRegistrationGroupsRow = value; } }
        private r.BlockedRoomsDataTable BlockedRoomsDT = new r.BlockedRoomsDataTable();
        private h4.AvailableRoomTypes4DateTimeDataTable dtAvailableRoomTypes4DateTime = new h4.AvailableRoomTypes4DateTimeDataTable();
        private RoomType mRoomType = new RoomType();
        /// <summary>
        /// Sized room types × 3 in Load, then replaced in btnOK by the availability result. btnOK
        /// reads column 0 of each row as the room type id and column 1 as the rooms still bookable.
        /// </summary>
        private h4.RoomTypesDataTable dtRoomTypes = new h4.RoomTypesDataTable(); object[,] ArrayAvailableRoomTypes4DateTime;
        private h4.AvailableRoomTypes4DateTimeRow drowAvailableRoomTypes4DateTime;
        private Reserve mReserve = new Reserve();
        /// <summary>
        /// Per-room-type blocked counts for this group, reloaded on every OK click and compared
        /// against the availability array.
        /// </summary>
        private r.BlockedRoomTypesDataTable dtBlockedRoomTypes = new r.BlockedRoomTypesDataTable();
        //团体订单中心分房类型集
        private ReserveCenterType mReserveCenterType = new ReserveCenterType();
        private r.Hotel_ReserveCenterTypeDataTable dtCenterType = new r.Hotel_ReserveCenterTypeDataTable();
        private r.Hotel_ReserveCenterTypeRow mdrowCenterType, mdrowCenterTypeIsBuildingTrue;
        private EnumOpenFormFlag m_OpenFlag;
        /// <summary>
        /// Modify makes Load fill the controls from the row and lock the rate type and room count,
        /// and makes checkData skip its room count checks.
        /// </summary>
        public EnumOpenFormFlag OpenFlag { get { return m_OpenFlag; } set { m_OpenFlag = value; } }
        public FrmGroupModify()
        {
            InitializeComponent();
            //设置窗口颜色
            ColorPlan.SetFrmColor(this);
        }
        private void FrmGroupModify_Load(object sender, EventArgs e)
        {
            // KeyPreview lets FrmGroupModify_KeyDown see Ctrl+Enter before the focused control
            // does, and CancelButton makes Esc act as the exit button.
            KeyPreview = true;
            CancelButton = btnExit;
            NumeralTextBox.Numeralization(txtDayCount);
            NumeralTextBox.Numeralization(txtCustomerNumber.textBox1);
            NumeralTextBox.Numeralization(txtChildren);

            // SetInitialize fills the binding sources behind the lookup boxes, so it runs before
            // the ReturnstringId assignments below select entries in them.
            SetInitialize();
            dtRoomTypes = mRoomType.GetRoomTypes();
            ArrayAvailableRoomTypes4DateTime = new Object[dtRoomTypes.Rows.Count, 3];
            if (OpenFlag == EnumOpenFormFlag.Modify)
            {
                BlockedRoomsDT = m_Group.GetBlockedRooms(m_VRegistrationGroupsRow.Id);
                // Rate type here and room count below cannot be changed when modifying.
                txtListRoomRateType.Enabled = false;
                // A checked-in group keeps its arrival fixed and only the departure can move. The
                // day count box is locked too, so the stay length changes only through the
                // departure pickers.
                if (m_VRegistrationGroupsRow.Status == (int)EnumReservationStatus.CheckIn)
                {//已入住的团体
                    dtComeDate.Enabled = false;
                    dtComeTime.Enabled = false;

                    dtGoDate.Enabled = true;
                    dtGoTime.Enabled = true;

                    txtDayCount.Enabled = false;
                }
                else if (m_VRegistrationGroupsRow.Status == (int)EnumReservationStatus.Reservation)
                {//还未入住的团体

                    dtComeDate.Enabled = true;
                    dtComeTime.Enabled = true;
                    dtGoDate.Enabled = true;
                    dtGoTime.Enabled = true;

                    txtDayCount.Enabled = true;
                }
                txtRoomNumber.Enabled = false;

                txtGroupName.Text = m_VRegistrationGroupsRow.GroupName;
                txtGroupNo.textBox1.Text = m_VRegistrationGroupsRow.No;
                txtListRoomRateType.textBox.Text = m_VRegistrationGroupsRow.RoomRateTypeName;
                if (!m_VRegistrationGroupsRow.IsDiscountReasonIdNull())
                {
                    txtListDiscountReason.ReturnstringId = m_VRegistrationGroupsRow.DiscountReasonId.ToString();
                }
                // TimeSpan.Days truncates: arrival at 14:00 and departure at 12:00 two days later
                // is 1 day 22 hours and shows 1. Setting dtGoDate.Value below fires
                // dtGoDate_ValueChanged when the value changes, and that handler rewrites this box
                // from calendar dates.
                txtDayCount.Text = (m_VRegistrationGroupsRow.DepartureDate - m_VRegistrationGroupsRow.ArrivalDate).Days.ToString();
                txtRoomNumber.Text = m_VRegistrationGroupsRow.NumberOfRooms.ToString();
                if (!m_VRegistrationGroupsRow.IsGroupCategoryIdNull())
                {
                    txtListGroupType.ReturnstringId = m_VRegistrationGroupsRow.GroupCategoryId.ToString();
                }
                if (!m_VRegistrationGroupsRow.IsNationalityIdNull())
                {
                    txtListCountry.ReturnstringId = m_VRegistrationGroupsRow.NationalityId.ToString();
                }
                if (!m_VRegistrationGroupsRow.IsComeFromNull())
                {
                    txtWhereCome.Text = m_VRegistrationGroupsRow.ComeFrom;
                }
                if (!m_VRegistrationGroupsRow.IsAddressNull())
                {
                    txtAddress.Text = m_VRegistrationGroupsRow.Address;
                }
                if (!m_VRegistrationGroupsRow.IsCommentNull())
                {
                    txtRemark.Text = m_VRegistrationGroupsRow.Comment;
                }
                // The stored arrival is split across two pickers. The date goes to dtComeDate and
                // the full value to dtComeTime, which is in time format; btnOK and
                // Value_VRegistrationGroupsRow join them again.
                dtComeDate.Value = m_VRegistrationGroupsRow.ArrivalDate.Date;
                dtGoDate.Value = m_VRegistrationGroupsRow.DepartureDate;
                // The departure picker cannot go earlier than the stored arrival.
                dtGoDate.MinDate = mVRegistrationGroupsRow.ArrivalDate;//预离日期
                dtComeTime.Value = mVRegistrationGroupsRow.ArrivalDate;
                dtGoTime.Value = mVRegistrationGroupsRow.DepartureDate;
                txtCustomerNumber.textBox1.Text = m_VRegistrationGroupsRow.NumberOfAdults.ToString();
                txtChildren.Text = m_VRegistrationGroupsRow.NumberOfChildren.ToString();

                cbBreakFast.Checked = m_VRegistrationGroupsRow.IsFreeBreakFast;
                cbSecrecy.Checked = m_VRegistrationGroupsRow.IsConfidential;
                cbVIP.Checked = m_VRegistrationGroupsRow.IsVIPGuest;
                if (!m_VRegistrationGroupsRow.IsReserveCenterTypeIdNull())
                {
                    //中心分房类型
                    txtlistCenterType.ReturnstringId = m_VRegistrationGroupsRow.ReserveCenterTypeId.ToString();
                }
                else
                {
                    // Blank center type text overrides the default picked in SetInitialize and
                    // makes Value_VRegistrationGroupsRow store a null center type.
                    txtlistCenterType.textBox.Text = "";
                }
            }
            txtGroupNo.textBox1.Focus();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            string errormessage;

            // Only a group that has not yet arrived must have an arrival date of today or later,
            // compared by date against HsHotelEnvironment.GetServerDatetime(). A checked-in group
            // keeps its past arrival.
            if (m_VRegistrationGroupsRow.Status == (int)EnumReservationStatus.Reservation)
            {
                DateTime mTime = dtComeDate.Value;
                if (mTime.Date < HsHotelEnvironment.GetServerDatetime().Date)
                {
                    HshotelMessage.CheckInformationMessage("预抵时间不能小于今天！");
                    return;
                }
            }
            DateTime t = dtComeDate.Value;
            // Compares dates only, so equal dates pass here and go on to the time-of-day check
            // below.
            if (t.Date > dtGoDate.Value.Date)
            {
                HshotelMessage.CheckInformationMessage("预离时间不能小于抵店时间！");
                return;
            }
            DateTime mServerTime = dtComeDate.Value;
            // On a same-day stay the arrival time must be strictly before the departure time.
            // Arrival 14:00 with departure 14:00 on the same date is refused; 14:00 with 14:30
            // passes.
            if (mServerTime.Date == dtGoDate.Value.Date)
            {
                DateTime m = dtComeTime.Value;
                if (m.TimeOfDay >= dtGoTime.Value.TimeOfDay)
                {
                    HshotelMessage.CheckInformationMessage("预离时间不能小于抵店时间！");
                    return;
                }
            }
            //在入住中时，当天可以离店
            if (m_VRegistrationGroupsRow.Status == (int)EnumReservationStatus.CheckIn)
            {
                DateTime mServerTime1 = dtGoDate.Value;
                // The departure date may equal today but may not be earlier.
                if (mServerTime1.Date < HsHotelEnvironment.GetServerDatetime().Date)
                {
                    HshotelMessage.CheckInformationMessage("预离时间不能小于今天！");
                    return;
                }
            }

            //检查数据的准确性
            errormessage = "";
            // checkData stops at the first empty required field and has already moved focus to it.
            if (!checkData(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                return;
            }
            #region 可用房验证
            // Joins the date part of one picker with the time of day of the other by a string
            // round trip in the current culture. A date picker on day D and a time picker at
            // 14:00:00 give D 14:00:00. Value_VRegistrationGroupsRow builds the saved times the
            // same way.
            DateTime mArrival = System.Convert.ToDateTime(dtComeDate.Value.ToShortDateString() + " " + dtComeTime.Value.ToLongTimeString());
            DateTime mDeparture = System.Convert.ToDateTime(dtGoDate.Value.ToShortDateString() + " " + this.dtGoTime.Value.ToLongTimeString());
            ArrayAvailableRoomTypes4DateTime = mReserve.GetAvailableRoomTypes4DateTime(m_VRegistrationGroupsRow.Id, true, mArrival, mDeparture, true);
            dtBlockedRoomTypes = new Group().GetBlockRoomsType(m_VRegistrationGroupsRow.Id);

            // PassValidate starts true, so a group with no blocked room types saves without any
            // prompt. ControlJump carries the inner break out through the outer loop.
            bool PassValidate = true; bool ControlJump = false;
            // For each room type the group has blocked, finds the matching availability row by
            // comparing ids as strings. If there are enough rooms it moves on to the next type. A
            // shortfall, say 5 blocked against 3 available, asks the user, and either answer ends
            // the whole check, so no later type is examined. A blocked type with no matching
            // availability row is not checked.
            foreach (r.BlockedRoomTypesRow item in dtBlockedRoomTypes)
            {
                for (int i = 0; i < ArrayAvailableRoomTypes4DateTime.GetLength(0); i++)
                {                    
                    //比较同一房间类型的可预定数
                    if (item.RoomTypeId.ToString() == ArrayAvailableRoomTypes4DateTime[i, 0].ToString())
                    {
                        if (item.NumberOfRooms <= Convert.ToInt32(ArrayAvailableRoomTypes4DateTime[i, 1]))
                        {
                            break;
                        }
                        else
                        {
                            // Yes accepts the shortfall and goes on to save; No skips the save and
                            // leaves the form open.
                            if (HshotelMessage.DeleteQueryMessage("预订房数大于订单有效期内可预订数最大值，是否继续？") == true)
                            {
                                PassValidate = true;
                                ControlJump = true;
                                break;
                            }
                            else
                            {
                                PassValidate = false;
                                ControlJump = true;
                                break;
                            }
                        }
                    }                        
                }
                if (ControlJump)
                    break;
            }
            #endregion
            if (PassValidate == true)
            {
                try
                {
                    // Writes the controls into the caller's row and then saves. If a conversion or
                    // the save throws, the catch reports it and returns before Close, so the form
                    // stays open and DialogResult is not set.
                    Value_VRegistrationGroupsRow(mVRegistrationGroupsRow);
                    m_Group.ModifyGroupFoilsMessage(m_VRegistrationGroupsRow);

                    HshotelMessage.CheckInformationMessage("修改成功！");
                    // Close is called inside the handler, so the code after the try still runs:
                    // the upload thread may start and DialogResult becomes OK.
                    Close();
                }
                catch (Exception ex)
                {
                    HshotelMessage.CheckInformationMessage("修改失败！" + ex.Message);
                    return;
                }
                // The inventory upload happens only for the "Complete" and "SingleSum" chain
                // types, and only when GetWeChatMoluar returns more than 1.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete" || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        //刷新获取最新的团体预订数据
                        ThreadStart ts = () =>
                        {
                            //刷新网站房间状态、价格
                            List<string> RoomNoArray = new List<string>();
                            r.BlockedRoomsDataTable dtBlockedRooms = new r.BlockedRoomsDataTable();
                            dtBlockedRooms = mReserve.GetBlockRooms(m_VRegistrationGroupsRow.Id);
                            if (dtBlockedRooms.Rows.Count > 0)
                            {
                                foreach (r.BlockedRoomsRow dr in dtBlockedRooms)
                                {
                                    RoomNoArray.Add(dr.RoomNo);
                                }
                            }
                            if (RoomNoArray.Count > 0)
                            {
                                HotelUpLoad4Center mUploadCenter = new HotelUpLoad4Center();
                                try
                                {
                                    mUploadCenter.UpLoad4ByVRoomInventory(RoomNoArray);
                                }
                                catch (Exception)
                                { }
                            }
                        };
                        Thread uploadThread = new Thread(ts);
                        // A background thread does not keep the process alive once the UI has
                        // exited.
                        uploadThread.IsBackground = true;
                        uploadThread.Start();
                    }
                }
                // Reached only after a successful save. The failure path returns above, and a
                // declined availability prompt skips this whole block.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dtComeDate_ValueChanged(object sender, EventArgs e)
        {
            DateTime goDateTime;
            DateTime mTime = dtComeDate.Value;
            if (mTime.Date < HsHotelEnvironment.GetServerDatetime().Date)
            {
                return;
            }
            dtGoTime.MinDate = dtComeDate.Value;
            goDateTime = dtComeDate.Value.AddDays(Convert.ToInt32(txtDayCount.Text.ToString()));
            dtGoDate.Value = goDateTime.CompareTo(dtComeDate.Value) > 0 ? goDateTime : dtComeDate.Value.AddDays(1);
        }

        private void dtComeDate_ValueChanged_1(object sender, EventArgs e)
        {
            // Reads the pickers' displayed text and moves departure to one day after arrival
            // whenever departure is not later. The assignment fires dtGoDate_ValueChanged, which
            // then refreshes the day count.
            if (Convert.ToDateTime(dtGoDate.Text) <= Convert.ToDateTime(dtComeDate.Text))
            {
                dtGoDate.Value = Convert.ToDateTime(dtComeDate.Text).AddDays(1);
            }
        }

        private void dtGoDate_ValueChanged(object sender, EventArgs e)
        {
            // A departure before arrival is replaced by arrival plus one day. The assignment
            // raises this handler again, which then passes this check and writes the day count.
            if (dtGoDate.Value < dtComeDate.Value)
            {
                dtGoDate.Value = dtComeDate.Value.AddDays(1);
                return;
            }
            // Formatting to yyyy-MM-dd and parsing back drops the time, so days are counted by
            // calendar date. Arrival at 18:00 on day 3 and departure at 12:00 on day 5 give 2.
            DateTime d1 = System.Convert.ToDateTime(dtComeDate.Value.ToString("yyyy-MM-dd"));
            DateTime d2 = System.Convert.ToDateTime(dtGoDate.Value.ToString("yyyy-MM-dd"));
            txtDayCount.Text = (d2 - d1).Days.ToString();
        }

        /// <summary>
        /// An empty day count is reset to 1. The new departure is counted from the arrival date
        /// picker's date at the arrival time picker's time of day.
        /// </summary>
        private void txtDayCount_Leave(object sender, EventArgs e)
        {
            if (txtDayCount.Text.Trim().Length <= 0)
            {
                HshotelMessage.ReadFaltMessage("天数不得小于1天！");
                dtGoDate.Value = dtComeDate.Value.Date.Add(dtComeTime.Value.TimeOfDay).AddDays(1);
                txtDayCount.Text = "1";
                return;
            }
            // With a day count of 3 and an arrival time of 14:00, departure becomes three days
            // after the arrival date at 14:00. The dtGoDate_ValueChanged that follows works out
            // the same 3 from the dates.
            dtGoDate.Value = dtComeDate.Value.Date.Add(dtComeTime.Value.TimeOfDay).AddDays(Convert.ToInt32(txtDayCount.Text.Trim()));
        }

        /// <summary>
        /// Ctrl+Enter reaches here because Load sets KeyPreview, and it saves by the same path as
        /// clicking OK, validation included.
        /// </summary>
        private void FrmGroupModify_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }

        /// <summary>
        /// A plain Enter moves focus to the next tab stop, wrapping around and including nested
        /// controls, before the base handling runs. Ctrl+Enter is a different key value, so it is
        /// left to FrmGroupModify_KeyDown.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData) // 响应回车
        {
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        #region 自定义函数
        /// <summary>
        /// 设置初始化
        /// </summary>
        private void SetInitialize()
        {
            m_RoomRateDiscountReasonsDataTable = m_RoomRateDiscountReason.GetRoomRateDiscountReason();
            this.RoomRateDiscountReasonBindingSource.DataSource = m_RoomRateDiscountReasonsDataTable;
            m_RoomRateTypesDT = m_RoomRateType.GetRoomRates();
            this.RoomRateTypeBindingSource.DataSource = m_RoomRateTypesDT;
            // Users without the DiscountPriceSet permission do not see the free-discount rate type
            // in the rate list. The filter matches it by name.
            if (!HsHotelEnvironment.Permit.Keys.Contains(Empowerment.EnumEmpowerment.DiscountPriceSet.ToString()))
            {
                txtListRoomRateType.BindingSourceFilterString = "RoomRateTypeName not in ('自由折扣房价')";
            }

            m_GroupCategoriesDT = mGroupCategory.GetGroupCategories();
            this.GroupTypeBindingSource.DataSource = m_GroupCategoriesDT;
            m_CountryDT = m_Country.GetCountries();
            this.CountryBindingSource.DataSource = m_CountryDT;
            //“中心分房类型”
            dtCenterType = mReserveCenterType.GetReserveCenterType();
            this.ReserveCenterTypeBindingSource.DataSource = dtCenterType;
            // With two or more center types the second row is preselected. In Modify mode, Load
            // then replaces this with the stored id or clears the text.
            if (dtCenterType.Rows.Count > 1)
            {
                txtlistCenterType.ReturnstringId = dtCenterType[1].Id.ToString();
            }
            //团体订单不允许分1号房,这里给出的是商中心的设置。其他类型的需要从相应的管理类中获取
            this.txtlistCenterType.BindingSourceFilterString = "CenterTypeNo<>01 ";
        }

        /// <summary>
        /// Returns false with a message at the first failure and focuses that box. The room count
        /// is checked only outside Modify mode, and only for empty text or the exact text "0".
        /// </summary>
        private bool checkData(out string errormessage)
        {
            errormessage = "";
            if (txtGroupName.Text.Trim() == "")
            {
                errormessage = "团体名称不能为空！"; txtGroupName.Focus(); return false;
            }
            if (txtDayCount.Text.Trim() == "")
            {
                errormessage = "天数不能为空！"; txtDayCount.Focus(); return false;
            }
            if (OpenFlag != EnumOpenFormFlag.Modify)
            {
                if (txtRoomNumber.Text.Trim() == "")
                {
                    errormessage = "房数不能为空！"; txtRoomNumber.Focus(); return false;
                }
                if (txtRoomNumber.Text.Trim() == "0")
                {
                    errormessage = "房数不能为0！"; txtRoomNumber.Focus(); return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 根据页面数据对象记录团体主单
        /// </summary>
        /// <param name="row">团体主单对象</param>
        /// <returns>团体主单对象</returns>
        private HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow Value_VRegistrationGroupsRow(HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsRow row)
        {
            // Writes into the passed row in place and returns that same object. The count boxes go
            // through Convert.ToInt32, so empty or non-numeric text throws, and btnOK reports it
            // as a failed save.
            row.GroupName = txtGroupName.Text;
            row.No = txtGroupNo.textBox1.Text.Trim();
            row.ComeFrom = txtWhereCome.Text;
            row.Address = txtAddress.Text.Trim();
            row.NumberOfRooms = Convert.ToInt32(txtRoomNumber.Text.Trim());
            row.NumberOfAdults = Convert.ToInt32(txtCustomerNumber.textBox1.Text);
            row.NumberOfChildren = Convert.ToInt32(txtChildren.Text);
            row.Comment = txtRemark.Text;
            // Each lookup is copied only when it has a non-blank id and non-blank visible text.
            // Otherwise the row keeps its earlier id and name, so clearing a box does not clear
            // the stored value. The id string must parse as a Guid.
            if (txtListGroupType.ReturnstringId != null && txtListGroupType.ReturnstringId.Trim().Length >= 1 && txtListGroupType.textBox.Text.Trim() != "")
            {
                row.GroupCategoryId = new Guid(txtListGroupType.ReturnstringId);
                row.GroupCategoryName = txtListGroupType.textBox.Text;
            }
            if (txtListRoomRateType.ReturnstringId != null && txtListRoomRateType.ReturnstringId.Trim().Length >= 1 && txtListRoomRateType.textBox.Text.Trim() != "")
            {
                row.RoomRateTypeId = new Guid(txtListRoomRateType.ReturnstringId);
                row.RoomRateTypeName = this.txtListRoomRateType.textBox.Text;
            }
            if (txtListDiscountReason.ReturnstringId != null && txtListDiscountReason.ReturnstringId.Trim().Length >= 1 && txtListDiscountReason.textBox.Text.Trim() != "")
            {
                row.DiscountReasonId = new Guid(txtListDiscountReason.ReturnstringId);
                row.RoomRateDiscountReason = this.txtListDiscountReason.textBox.Text;
            }
            if (txtListCountry.ReturnstringId != null && txtListCountry.ReturnstringId.Trim().Length >= 1 && txtListCountry.textBox.Text.Trim() != "")
            {
                row.NationalityId = new Guid(txtListCountry.ReturnstringId);
                row.CountryName = txtListCountry.textBox.Text;
            }
            // Same date-plus-time joining as in btnOK, so the availability check and the saved row
            // use the same arrival and departure.
            row.ArrivalDate = System.Convert.ToDateTime(dtComeDate.Value.ToShortDateString() + " " + dtComeTime.Value.ToLongTimeString());
            row.DepartureDate = System.Convert.ToDateTime(dtGoDate.Value.ToShortDateString() + " " + this.dtGoTime.Value.ToLongTimeString());
            row.IsFreeBreakFast = cbBreakFast.Checked;
            row.IsVIPGuest = cbVIP.Checked;
            row.IsConfidential = cbSecrecy.Checked;
            // Unlike the other lookups, the center type depends on the visible text alone and is
            // set to null when that text is blank.
            if (txtlistCenterType.textBox.Text.Trim().Length > 0)
            {
                row.ReserveCenterTypeId =new Guid(txtlistCenterType.ReturnstringId);
            }
            else
            {
                row.SetReserveCenterTypeIdNull();
            }
            return row;
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the binding sources, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing the controls, it hooks up Load, KeyDown, both button
        /// clicks, dtComeDate_ValueChanged_1, dtGoDate_ValueChanged and txtDayCount_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtListRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListGroupType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.GroupTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistCenterType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveCenterTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label20 = new System.Windows.Forms.Label();
            this.cbVIP = new Obneza.Generic.SCheckBoxEx();
            this.cbSecrecy = new Obneza.Generic.SCheckBoxEx();
            this.cbBreakFast = new Obneza.Generic.SCheckBoxEx();
            this.txtListDiscountReason = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateDiscountReasonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtGroupName = new Obneza.Generic.STextBoxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.label5 = new System.Windows.Forms.Label();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtRoomNumber = new Obneza.Generic.STextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.txtWhereCome = new Obneza.Generic.STextBoxEx();
            this.label44 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtGroupNo = new Obneza.Generic.UserlabeltextboxEx();
            this.txtListCountry = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CountryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtAddress = new Obneza.Generic.STextBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.txtDayCount = new Obneza.Generic.STextBoxEx();
            this.dtComeDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtComeTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtGoTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtGoDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtChildren = new Obneza.Generic.STextBoxEx();
            this.txtCustomerNumber = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtListRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.txtListGroupType);
            this.sGroupBoxEx1.Controls.Add(this.txtlistCenterType);
            this.sGroupBoxEx1.Controls.Add(this.label20);
            this.sGroupBoxEx1.Controls.Add(this.cbVIP);
            this.sGroupBoxEx1.Controls.Add(this.cbSecrecy);
            this.sGroupBoxEx1.Controls.Add(this.cbBreakFast);
            this.sGroupBoxEx1.Controls.Add(this.txtListDiscountReason);
            this.sGroupBoxEx1.Controls.Add(this.txtGroupName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.label5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNumber);
            this.sGroupBoxEx1.Controls.Add(this.label3);
            this.sGroupBoxEx1.Controls.Add(this.label4);
            this.sGroupBoxEx1.Controls.Add(this.label55);
            this.sGroupBoxEx1.Controls.Add(this.txtWhereCome);
            this.sGroupBoxEx1.Controls.Add(this.label44);
            this.sGroupBoxEx1.Controls.Add(this.label9);
            this.sGroupBoxEx1.Controls.Add(this.txtGroupNo);
            this.sGroupBoxEx1.Controls.Add(this.txtListCountry);
            this.sGroupBoxEx1.Controls.Add(this.txtAddress);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.label1);
            this.sGroupBoxEx1.Controls.Add(this.txtRemark);
            this.sGroupBoxEx1.Controls.Add(this.label8);
            this.sGroupBoxEx1.Controls.Add(this.label10);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.txtDayCount);
            this.sGroupBoxEx1.Controls.Add(this.dtComeDate);
            this.sGroupBoxEx1.Controls.Add(this.dtComeTime);
            this.sGroupBoxEx1.Controls.Add(this.dtGoTime);
            this.sGroupBoxEx1.Controls.Add(this.dtGoDate);
            this.sGroupBoxEx1.Controls.Add(this.txtChildren);
            this.sGroupBoxEx1.Controls.Add(this.txtCustomerNumber);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.label2);
            this.sGroupBoxEx1.Controls.Add(this.label29);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(6, 6);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(524, 315);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "主单信息";
            // 
            // txtListRoomRateType
            // 
            this.txtListRoomRateType.BindingSourceFilterString = "";
            this.txtListRoomRateType.Datatablesearchbyall = null;
            this.txtListRoomRateType.Datavalidata = false;
            this.txtListRoomRateType.DisplayText = null;
            this.txtListRoomRateType.DisplayTextAllTime = false;
            this.txtListRoomRateType.Importdatasource = this.RoomRateTypeBindingSource;
            this.txtListRoomRateType.Itemcount = 8;
            this.txtListRoomRateType.Location = new System.Drawing.Point(75, 49);
            this.txtListRoomRateType.Name = "txtListRoomRateType";
            this.txtListRoomRateType.Ontouchscreen = false;
            this.txtListRoomRateType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListRoomRateType.ReturnCol = "Id";
            this.txtListRoomRateType.ReturnstringId = null;
            this.txtListRoomRateType.Searchbyall = false;
            this.txtListRoomRateType.Searchname = "RoomRateTypeName";
            this.txtListRoomRateType.Searchno = "No";
            this.txtListRoomRateType.Searchspell = "Spell";
            this.txtListRoomRateType.ShowList = false;
            this.txtListRoomRateType.Size = new System.Drawing.Size(98, 21);
            this.txtListRoomRateType.TabIndex = 2;
            // 
            // RoomRateTypeBindingSource
            // 
            this.RoomRateTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // txtListGroupType
            // 
            this.txtListGroupType.BindingSourceFilterString = "";
            this.txtListGroupType.Datatablesearchbyall = null;
            this.txtListGroupType.Datavalidata = false;
            this.txtListGroupType.DisplayText = null;
            this.txtListGroupType.DisplayTextAllTime = false;
            this.txtListGroupType.Importdatasource = this.GroupTypeBindingSource;
            this.txtListGroupType.Itemcount = 8;
            this.txtListGroupType.Location = new System.Drawing.Point(75, 79);
            this.txtListGroupType.Name = "txtListGroupType";
            this.txtListGroupType.Ontouchscreen = false;
            this.txtListGroupType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListGroupType.ReturnCol = "Id";
            this.txtListGroupType.ReturnstringId = null;
            this.txtListGroupType.Searchbyall = false;
            this.txtListGroupType.Searchname = "GroupCategoryName";
            this.txtListGroupType.Searchno = "No";
            this.txtListGroupType.Searchspell = "Spell";
            this.txtListGroupType.ShowList = false;
            this.txtListGroupType.Size = new System.Drawing.Size(98, 21);
            this.txtListGroupType.TabIndex = 5;
            // 
            // GroupTypeBindingSource
            // 
            this.GroupTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GroupDataSet.GroupCategoriesDataTable);
            // 
            // txtlistCenterType
            // 
            this.txtlistCenterType.BindingSourceFilterString = "";
            this.txtlistCenterType.Datatablesearchbyall = null;
            this.txtlistCenterType.Datavalidata = false;
            this.txtlistCenterType.DisplayText = null;
            this.txtlistCenterType.DisplayTextAllTime = false;
            this.txtlistCenterType.Importdatasource = this.ReserveCenterTypeBindingSource;
            this.txtlistCenterType.Itemcount = 4;
            this.txtlistCenterType.Location = new System.Drawing.Point(75, 108);
            this.txtlistCenterType.Name = "txtlistCenterType";
            this.txtlistCenterType.Ontouchscreen = false;
            this.txtlistCenterType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistCenterType.ReturnCol = "Id";
            this.txtlistCenterType.ReturnstringId = null;
            this.txtlistCenterType.Searchbyall = false;
            this.txtlistCenterType.Searchname = "CenterTypeName";
            this.txtlistCenterType.Searchno = "CenterTypeNo";
            this.txtlistCenterType.Searchspell = "Spell";
            this.txtlistCenterType.ShowList = false;
            this.txtlistCenterType.Size = new System.Drawing.Size(98, 21);
            this.txtlistCenterType.TabIndex = 154;
            // 
            // ReserveCenterTypeBindingSource
            // 
            this.ReserveCenterTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeDataTable);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 155;
            this.label20.Text = "客源渠道";
            // 
            // cbVIP
            // 
            this.cbVIP.AutoSize = true;
            this.cbVIP.BackColor = System.Drawing.Color.Transparent;
            this.cbVIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVIP.Location = new System.Drawing.Point(462, 289);
            this.cbVIP.Name = "cbVIP";
            this.cbVIP.Size = new System.Drawing.Size(39, 16);
            this.cbVIP.TabIndex = 19;
            this.cbVIP.Text = "VIP";
            this.cbVIP.UseVisualStyleBackColor = true;
            // 
            // cbSecrecy
            // 
            this.cbSecrecy.AutoSize = true;
            this.cbSecrecy.BackColor = System.Drawing.Color.Transparent;
            this.cbSecrecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecrecy.Location = new System.Drawing.Point(410, 289);
            this.cbSecrecy.Name = "cbSecrecy";
            this.cbSecrecy.Size = new System.Drawing.Size(45, 16);
            this.cbSecrecy.TabIndex = 18;
            this.cbSecrecy.Text = "保密";
            this.cbSecrecy.UseVisualStyleBackColor = true;
            // 
            // cbBreakFast
            // 
            this.cbBreakFast.AutoSize = true;
            this.cbBreakFast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakFast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakFast.Location = new System.Drawing.Point(359, 289);
            this.cbBreakFast.Name = "cbBreakFast";
            this.cbBreakFast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakFast.TabIndex = 17;
            this.cbBreakFast.Text = "早餐";
            this.cbBreakFast.UseVisualStyleBackColor = true;
            // 
            // txtListDiscountReason
            // 
            this.txtListDiscountReason.BindingSourceFilterString = "";
            this.txtListDiscountReason.Datatablesearchbyall = null;
            this.txtListDiscountReason.Datavalidata = false;
            this.txtListDiscountReason.DisplayText = null;
            this.txtListDiscountReason.DisplayTextAllTime = false;
            this.txtListDiscountReason.Importdatasource = this.RoomRateDiscountReasonBindingSource;
            this.txtListDiscountReason.Itemcount = 8;
            this.txtListDiscountReason.Location = new System.Drawing.Point(250, 49);
            this.txtListDiscountReason.Name = "txtListDiscountReason";
            this.txtListDiscountReason.Ontouchscreen = false;
            this.txtListDiscountReason.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListDiscountReason.ReturnCol = "Id";
            this.txtListDiscountReason.ReturnstringId = null;
            this.txtListDiscountReason.Searchbyall = false;
            this.txtListDiscountReason.Searchname = "RoomRateDiscountReason";
            this.txtListDiscountReason.Searchno = "No";
            this.txtListDiscountReason.Searchspell = "Spell";
            this.txtListDiscountReason.ShowList = false;
            this.txtListDiscountReason.Size = new System.Drawing.Size(113, 21);
            this.txtListDiscountReason.TabIndex = 3;
            // 
            // RoomRateDiscountReasonBindingSource
            // 
            this.RoomRateDiscountReasonBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateDiscountReasonsDataTable);
            // 
            // txtGroupName
            // 
            this.txtGroupName.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtGroupName.Location = new System.Drawing.Point(75, 20);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(288, 21);
            this.txtGroupName.TabIndex = 0;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(43, 200);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 153;
            this.sLabelEx4.Text = "备注";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 150;
            this.label5.Text = "团体名称";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx2.Location = new System.Drawing.Point(500, 52);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx2.TabIndex = 149;
            this.sLabelEx2.Text = "*";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx1.Location = new System.Drawing.Point(175, 52);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx1.TabIndex = 148;
            this.sLabelEx1.Text = "*";
            // 
            // txtRoomNumber
            // 
            this.txtRoomNumber.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomNumber.Location = new System.Drawing.Point(401, 49);
            this.txtRoomNumber.MaxLength = 3;
            this.txtRoomNumber.Name = "txtRoomNumber";
            this.txtRoomNumber.Size = new System.Drawing.Size(98, 21);
            this.txtRoomNumber.TabIndex = 4;
            this.txtRoomNumber.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 134;
            this.label3.Text = "房价类";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 146;
            this.label4.Text = "折扣原因";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(190, 79);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(59, 12);
            this.label55.TabIndex = 145;
            this.label55.Text = "国家/地区";
            // 
            // txtWhereCome
            // 
            this.txtWhereCome.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtWhereCome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhereCome.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtWhereCome.Location = new System.Drawing.Point(401, 79);
            this.txtWhereCome.MaxLength = 20;
            this.txtWhereCome.Name = "txtWhereCome";
            this.txtWhereCome.Size = new System.Drawing.Size(98, 21);
            this.txtWhereCome.TabIndex = 7;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(19, 80);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 144;
            this.label44.Text = "团体类别";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(217, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 143;
            this.label9.Text = "地址";
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.AccessibleDescription = "";
            this.txtGroupNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtGroupNo.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtGroupNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtGroupNo.Labeltext = "代号";
            this.txtGroupNo.LableRightvisible = false;
            this.txtGroupNo.Location = new System.Drawing.Point(373, 21);
            this.txtGroupNo.Maxlen = 6;
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(128, 22);
            this.txtGroupNo.TabIndex = 1;
            this.txtGroupNo.Textbox = "";
            this.txtGroupNo.Textboxenable = true;
            this.txtGroupNo.Textboxmultiline = false;
            this.txtGroupNo.Textboxpassword = false;
            // 
            // txtListCountry
            // 
            this.txtListCountry.BindingSourceFilterString = "";
            this.txtListCountry.Datatablesearchbyall = null;
            this.txtListCountry.Datavalidata = false;
            this.txtListCountry.DisplayText = null;
            this.txtListCountry.DisplayTextAllTime = false;
            this.txtListCountry.Importdatasource = this.CountryBindingSource;
            this.txtListCountry.Itemcount = 8;
            this.txtListCountry.Location = new System.Drawing.Point(250, 79);
            this.txtListCountry.Name = "txtListCountry";
            this.txtListCountry.Ontouchscreen = false;
            this.txtListCountry.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListCountry.ReturnCol = "Id";
            this.txtListCountry.ReturnstringId = null;
            this.txtListCountry.Searchbyall = false;
            this.txtListCountry.Searchname = "CountryName";
            this.txtListCountry.Searchno = "No";
            this.txtListCountry.Searchspell = "Spell";
            this.txtListCountry.ShowList = false;
            this.txtListCountry.Size = new System.Drawing.Size(113, 21);
            this.txtListCountry.TabIndex = 6;
            // 
            // CountryBindingSource
            // 
            this.CountryBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable);
            // 
            // txtAddress
            // 
            this.txtAddress.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtAddress.Location = new System.Drawing.Point(250, 108);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(249, 21);
            this.txtAddress.TabIndex = 8;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx6.Location = new System.Drawing.Point(500, 173);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx6.TabIndex = 16;
            this.sLabelEx6.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(369, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 128;
            this.label1.Text = "天数";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRemark.Location = new System.Drawing.Point(75, 200);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(424, 85);
            this.txtRemark.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 125;
            this.label8.Text = "抵店时间";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(193, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 126;
            this.label10.Text = "预离时间";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(460, 172);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx7.TabIndex = 15;
            this.sLabelEx7.Text = "/";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx8.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx8.Location = new System.Drawing.Point(500, 144);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx8.TabIndex = 129;
            this.sLabelEx8.Text = "*";
            // 
            // txtDayCount
            // 
            this.txtDayCount.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtDayCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtDayCount.Location = new System.Drawing.Point(401, 141);
            this.txtDayCount.MaxLength = 3;
            this.txtDayCount.Name = "txtDayCount";
            this.txtDayCount.Size = new System.Drawing.Size(98, 21);
            this.txtDayCount.TabIndex = 13;
            this.txtDayCount.Text = "1";
            this.txtDayCount.Leave += new System.EventHandler(this.txtDayCount_Leave);
            // 
            // dtComeDate
            // 
            this.dtComeDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtComeDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtComeDate.Location = new System.Drawing.Point(75, 141);
            this.dtComeDate.Name = "dtComeDate";
            this.dtComeDate.Size = new System.Drawing.Size(113, 21);
            this.dtComeDate.TabIndex = 9;
            this.dtComeDate.TabStop = false;
            this.dtComeDate.ValueChanged += new System.EventHandler(this.dtComeDate_ValueChanged_1);
            // 
            // dtComeTime
            // 
            this.dtComeTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtComeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtComeTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtComeTime.Location = new System.Drawing.Point(75, 170);
            this.dtComeTime.Name = "dtComeTime";
            this.dtComeTime.ShowUpDown = true;
            this.dtComeTime.Size = new System.Drawing.Size(113, 21);
            this.dtComeTime.TabIndex = 10;
            // 
            // dtGoTime
            // 
            this.dtGoTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtGoTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtGoTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtGoTime.Location = new System.Drawing.Point(250, 170);
            this.dtGoTime.Name = "dtGoTime";
            this.dtGoTime.ShowUpDown = true;
            this.dtGoTime.Size = new System.Drawing.Size(113, 21);
            this.dtGoTime.TabIndex = 12;
            this.dtGoTime.TabStop = false;
            this.dtGoTime.Value = new System.DateTime(2009, 8, 26, 12, 0, 0, 0);
            // 
            // dtGoDate
            // 
            this.dtGoDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtGoDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtGoDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtGoDate.Location = new System.Drawing.Point(250, 141);
            this.dtGoDate.Name = "dtGoDate";
            this.dtGoDate.Size = new System.Drawing.Size(113, 21);
            this.dtGoDate.TabIndex = 11;
            this.dtGoDate.TabStop = false;
            this.dtGoDate.ValueChanged += new System.EventHandler(this.dtGoDate_ValueChanged);
            // 
            // txtChildren
            // 
            this.txtChildren.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChildren.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtChildren.Location = new System.Drawing.Point(474, 170);
            this.txtChildren.MaxLength = 3;
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(24, 21);
            this.txtChildren.TabIndex = 123;
            this.txtChildren.Text = "0";
            // 
            // txtCustomerNumber
            // 
            this.txtCustomerNumber.AccessibleDescription = "";
            this.txtCustomerNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtCustomerNumber.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtCustomerNumber.Labeltext = "成人/儿童";
            this.txtCustomerNumber.LableRightvisible = false;
            this.txtCustomerNumber.Location = new System.Drawing.Point(373, 170);
            this.txtCustomerNumber.Maxlen = 3;
            this.txtCustomerNumber.Name = "txtCustomerNumber";
            this.txtCustomerNumber.Size = new System.Drawing.Size(84, 22);
            this.txtCustomerNumber.TabIndex = 14;
            this.txtCustomerNumber.Textbox = "1";
            this.txtCustomerNumber.Textboxenable = true;
            this.txtCustomerNumber.Textboxmultiline = false;
            this.txtCustomerNumber.Textboxpassword = false;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(362, 21);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx3.TabIndex = 152;
            this.sLabelEx3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 147;
            this.label2.Text = "房数";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(373, 79);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 142;
            this.label29.Text = "来自";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 321);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(524, 37);
            this.userPanelSetColor1.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(423, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(342, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmGroupModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(536, 364);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGroupModify";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改团体主单";
            this.Load += new System.EventHandler(this.FrmGroupModify_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGroupModify_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveCenterTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.STextBoxEx txtRemark;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.STextBoxEx txtDayCount;
        /// <summary>
        /// Arrival and departure are each split across a date picker and a time-format picker. The
        /// handlers keep the dates in order, and the save joins each date with its time of day.
        /// </summary>
        private Obneza.Generic.SDateTimerPickerUserEx dtComeDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtComeTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtGoTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtGoDate;
        private Obneza.Generic.STextBoxEx txtChildren;
        private Obneza.Generic.UserlabeltextboxEx txtCustomerNumber;
        private Obneza.Generic.UserTextBoxListBoxEx txtListDiscountReason;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoomRateType;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.Label label2;
        private Obneza.Generic.STextBoxEx txtRoomNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label55;
        private Obneza.Generic.STextBoxEx txtWhereCome;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label9;
        private Obneza.Generic.UserlabeltextboxEx txtGroupNo;
        private Obneza.Generic.UserTextBoxListBoxEx txtListGroupType;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCountry;
        private Obneza.Generic.STextBoxEx txtAddress;
        private System.Windows.Forms.Label label5;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SLabelEx sLabelEx4;
        /// <summary>
        /// The designer gives these binding sources only a table type. SetInitialize assigns the
        /// loaded tables at run time.
        /// </summary>
        private System.Windows.Forms.BindingSource RoomRateDiscountReasonBindingSource;
        private System.Windows.Forms.BindingSource RoomRateTypeBindingSource;
        private System.Windows.Forms.BindingSource GroupTypeBindingSource;
        private System.Windows.Forms.BindingSource CountryBindingSource;
        private Obneza.Generic.STextBoxEx txtGroupName;
        private Obneza.Generic.SCheckBoxEx cbVIP;
        private Obneza.Generic.SCheckBoxEx cbSecrecy;
        private Obneza.Generic.SCheckBoxEx cbBreakFast;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCenterType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.BindingSource ReserveCenterTypeBindingSource;
        #endregion

    }

}
