/*
 * Lets the user set, per room type, how many rooms to block for one reservation, on a grid that
 * shows seven days of availability and block counts starting from a chosen date. The caller sets
 * the reservation row, the rate type name and the blocked-room table before the form loads. Load
 * then makes two copies of that table: one is kept for Cancel, the other is a working copy that
 * collects edits. Each page change runs through SetDisplayByCalendar, which saves the grid into
 * the working copy, loads the new week's availability and rates, and refills the Block columns
 * from that copy. OK checks the counts, saves the grid once more and publishes the working copy
 * through BlockedRoomTypesDT; Cancel publishes the saved copy instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Obneza.Hotel.Reservation;
using Obneza.Generic;
namespace Obneza.Hotel
{
    /// <summary>
    /// 预订房间窗口 
    /// </summary>
    public partial class FrmBlockRooms : Form
    {
        #region 成员变量

        /// <summary>
        /// Holds the availability rows for the week on screen and is the grid's data source. It
        /// stays null until the first SetDisplayByCalendar call, and that null is how the first
        /// call knows it has no grid edits to save yet.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable VRoomTypeAvailableByDateDT;//预留房

        /// <summary>
        /// 房类，房价，可用数，预留数
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow m_vRoomTypeAvailableByDateRow;

        //原预留房表，取消时恢复用
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable oldBlockedRoomTypesDT;
        //临时存放预排的房间，修改用
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable tmpBlockedRoomTypesDT;
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow m_BlockedRoomTypesRow;
        /// <summary>
        /// Time-of-day parts of the reservation's arrival and departure, taken in Load, for
        /// rebuilding full date-times on blocked rows.
        /// </summary>
        System.TimeSpan arrivalTime;
        System.TimeSpan departureTime;
        RoomRateType mRoomRateType = new RoomRateType();
        RoomType roomtype = new RoomType();
        /// <summary>
        /// Rate type of the reservation, copied from the reservation row in Load and used for every
        /// rate lookup in SetDisplayByCalendar.
        /// </summary>
        Guid m_RoomRateTypeId;

        Group m_Group = new Group();
        private DateTime StartDate = DateTime.Today;
        private DateTime[] arrayDisplayDate = new DateTime[7];

        RoomType m_RoomType = new RoomType();
        Room mRoom = new Room();

        /// <summary>
        /// 房类，可预订数，已排房数
        /// </summary>
        object[,] ArrayAvailableRoomTypes4DateTime;

        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AvailableRoomTypes4DateTimeRow drowAvailableRoomTypes4DateTime;
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AvailableRoomTypes4DateTimeDataTable dtAvailableRoomTypes4DateTime = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AvailableRoomTypes4DateTimeDataTable();
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomTypes = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();

        RoomType mRoomType = new RoomType();
        Obneza.Hotel.Reservation.Reserve mReserve = new Obneza.Hotel.Reservation.Reserve();
        /// <summary>
        /// All room types, loaded when the form is constructed; the cell tooltip looks room types
        /// up here by name.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable roomTypes = new RoomType().GetRoomTypes();
        string roomTypeName;
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow theRoomType;

        /// <summary>
        /// Per-room-type minimum rates for the current operator, filled in Load; CellValidating
        /// rejects typed rates below these.
        /// </summary>
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable dtEmployeeMinRoomRate = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();
        Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow drowEmployeeMinRoomRate;

        //根据预订通知单id与日期得到房价
        Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable dtBlockedRoomTypesRate = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_BlockedRoomTypesRateDataTable();

        //预留房表
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable m_BlockedRoomTypesDT = new Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable();

        /// <summary>
        /// Passed unchanged to CastBlockCalendar2BlockRoomTypes each time grid edits are saved into
        /// the working table.
        /// </summary>
        private Guid? m_VRegistrationGroupId;
        /// <summary>
        /// Copied to DTStartDate.Enabled in Load.
        /// </summary>
        private bool m_bStartDate = true;

        private bool mIsGroup;
        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow m_VReservationForm;

        private string m_RoomRateTypeName;
        private bool isModifyRoomCount = false;
        #endregion

        #region 成员属性

        /// <summary>
        /// 当前团队登记Id
        /// </summary>
        public Guid? M_VRegistrationGroupId
        {
            get { return m_VRegistrationGroupId; }
            set { m_VRegistrationGroupId = value; }
        }

        /// <summary>
        /// 是否是团队预留房
        /// </summary>
        public bool IsGroup
        {
            get { return mIsGroup; }
            set { mIsGroup = value; }
        }

        /// <summary>
        /// Must be set before the form loads, because Load reads it without a null check.
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow M_VReservationForm
        {
            get { return m_VReservationForm; }
            set { m_VReservationForm = value; }
        }

        /// <summary>
        /// 预留房表
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable BlockedRoomTypesDT
        {
            // The table passed in and out: the caller fills it before showing the form. After OK
            // it holds the edited copy. After Cancel it holds the copy taken in Load.
            get { return m_BlockedRoomTypesDT; }
            set { m_BlockedRoomTypesDT = value; }
        }

        /// <summary>
        /// Shown in the header. It is also compared with a fixed name to decide whether the rate
        /// column can be edited.
        /// </summary>
        public string RoomRateTypeName
        {
            get { return m_RoomRateTypeName; }
            set { m_RoomRateTypeName = value; }
        }

        public bool BStartDate
        {
            get { return m_bStartDate; }
            set { m_bStartDate = value; }
        }

        /// <summary>
        /// When true, Cancel closes without asking for confirmation.
        /// </summary>
        public bool IsModifyRoomCount
        {
            get { return isModifyRoomCount; }
            set { isModifyRoomCount = value; }
        }
        #endregion

        public FrmBlockRooms()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the color scheme reaches controls that already
            // exist.
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }
        private void FrmBlockRooms_Load(object sender, EventArgs e)
        {

            // Lets the form's KeyDown and KeyPress handlers see keys before the grid does, which
            // the key filtering below depends on.
            this.KeyPreview = true;
            m_RoomRateTypeId = m_VReservationForm.RoomRateTypeId;
            this.dgvRoomTypeInventory.Focus();

            lbRoomRateType.Text = m_RoomRateTypeName;
            lbGroupName.Text = m_VReservationForm.GuestName;
            lbNumberOfRooms.Text = m_VReservationForm.NumberOfRooms.ToString();
            StartDate = m_VReservationForm.ArrivalDate;
            // Must be set before SetDisplayByCalendar runs, because SetTitleDisplayByDate compares
            // each column's date text with this label to decide which Block column is editable.
            lbArriveDate.Text = StartDate.ToString("yyyy-MM-dd");
            lbGoDate.Text = m_VReservationForm.DepartureDate.ToString("yyyy-MM-dd");
            lbNumberOfCustomer.Text = (m_VReservationForm.NumberOfAdults.ToString() + "/" + m_VReservationForm.NumberOfChildren.ToString());
            // Nights are counted from date-only strings, so the times of day are ignored. For
            // example, arrival 2009-10-10 and departure 2009-10-16 give 6.
            TimeSpan t = Convert.ToDateTime(lbGoDate.Text) - Convert.ToDateTime(lbArriveDate.Text);
            arrivalTime = m_VReservationForm.ArrivalDate.TimeOfDay;
            departureTime = m_VReservationForm.DepartureDate.TimeOfDay;
            lbNumberOfDays.Text = Convert.ToString(t.Days);

            // Two separate copies: the first is restored on Cancel, the second collects edits
            // across week changes and is published on OK.
            oldBlockedRoomTypesDT = m_BlockedRoomTypesDT.Copy() as Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable;
            tmpBlockedRoomTypesDT = m_BlockedRoomTypesDT.Copy() as Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable;

            // Passing the same date as both arguments is harmless, because
            // VRoomTypeAvailableByDateDT is still null and nothing is saved back.
            SetDisplayByCalendar(StartDate, StartDate);
            this.DTStartDate.Enabled = m_bStartDate;

            dtEmployeeMinRoomRate = m_RoomType.GetEmployeeMinRoomRateByEmployeeId(Obneza.Common.HsHotelEnvironment.CurrentOperator.Id);
            // Rates become editable only for the rate type with this name. Operator "001" always
            // gets the editable column. Other operators get it only if they have minimum-rate
            // rows, because those rows are what limit a typed rate.
            if (m_RoomRateTypeName == "自由折扣房价")
            {
                if (Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")//员工
                {
                    if ((dtEmployeeMinRoomRate != null) && (dtEmployeeMinRoomRate.Rows.Count > 0))
                    {
                        lbFree.Visible = true;
                        this.dgvRoomTypeInventory.Columns["roomRate"].ReadOnly = false;
                        // Copies each blocked row's saved rate onto the grid row of the same room
                        // type, so rates typed earlier show again.
                        if (m_BlockedRoomTypesDT.Rows.Count > 0)
                        {
                            foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow drTemp in m_BlockedRoomTypesDT)
                            {
                                for (int k = 0; k < dgvRoomTypeInventory.Rows.Count; k++)
                                {
                                    DataRowView rowView = dgvRoomTypeInventory.Rows[k].DataBoundItem as DataRowView;
                                    m_vRoomTypeAvailableByDateRow = rowView.Row as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow;
                                    if (drTemp.RoomTypeId == m_vRoomTypeAvailableByDateRow.RoomTypeId)
                                    {
                                        m_vRoomTypeAvailableByDateRow.RoomRate = drTemp.RoomRate;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        lbFree.Visible = false;
                        this.dgvRoomTypeInventory.Columns["roomRate"].ReadOnly = true;
                    }
                }
                else
                {
                    // Same as the branch above, but with no minimum-rate condition.
                    lbFree.Visible = true;
                    this.dgvRoomTypeInventory.Columns["roomRate"].ReadOnly = false;
                    if (m_BlockedRoomTypesDT.Rows.Count > 0)
                    {
                        foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow drTemp in m_BlockedRoomTypesDT)
                        {
                            for (int k = 0; k < dgvRoomTypeInventory.Rows.Count; k++)
                            {
                                DataRowView rowView = dgvRoomTypeInventory.Rows[k].DataBoundItem as DataRowView;
                                m_vRoomTypeAvailableByDateRow = rowView.Row as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow;
                                if (drTemp.RoomTypeId == m_vRoomTypeAvailableByDateRow.RoomTypeId)
                                {
                                    m_vRoomTypeAvailableByDateRow.RoomRate = drTemp.RoomRate;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                lbFree.Visible = false;
                this.dgvRoomTypeInventory.Columns["roomRate"].ReadOnly = true;
            }
            dtRoomTypes = mRoomType.GetRoomTypes();
            // Sized to one row per room type with three slots; btnOK_Click replaces this array
            // with the one the reservation service returns.
            ArrayAvailableRoomTypes4DateTime = new object[dtRoomTypes.Rows.Count, 3];
            
            clsIme.SetIme(this);

            this.dgvRoomTypeInventory.SelectBackColor = Color.White;
            
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            int blockcount = 0;
            #region 检查输入是否符合条件
            Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable listRoom = new Room().GetRooms();
            int roomcount = listRoom.Count;
            int index = 0;
            bool isTrue = false;
            bool isFind = false;   
            // Column 0 of each returned row is compared with a room type id, column 1 is the upper
            // bound the block count is checked against, and column 2 is the lower bound.
            ArrayAvailableRoomTypes4DateTime = mReserve.GetAvailableRoomTypes4DateTime(m_VReservationForm.Id, mIsGroup, m_VReservationForm.ArrivalDate, m_VReservationForm.DepartureDate, false);
            for (int i = 0; i < dgvRoomTypeInventory.RowCount; i++)
            {
                // Only the first day's Block column is checked against availability, because
                // CellValidated copies that value into the following nights.
                index =Convert.ToInt32(this.dgvRoomTypeInventory["block0", i].Value);
                for (int j = 3; j < dgvRoomTypeInventory.ColumnCount; j++)
                {
                    // Rejects any visible, editable cell from column 3 onward that does not parse
                    // as an integer. Read-only Count and Block cells are skipped.
                    if ((!this.dgvRoomTypeInventory[j, i].ReadOnly) && (!int.TryParse(dgvRoomTypeInventory[j, i].Value.ToString(), out blockcount)) && (this.dgvRoomTypeInventory[j, i].Visible == true))
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("第" + (i + 1).ToString() + "行，第" + (j + 1).ToString() + "列订房数不能为空！");
                        return;
                    }
                }

                for (int k = 0; k < this.ArrayAvailableRoomTypes4DateTime.GetLength(0); k++)
                {
                    if (ArrayAvailableRoomTypes4DateTime[k, 0].ToString() == dgvRoomTypeInventory["RoomTypeId", i].Value.ToString())
                    {
                        #region 弹出各种提示
                        // A count below the rooms already assigned is a hard stop. For example, 2
                        // blocked with 3 assigned stops here.
                        if (index < Convert.ToInt32(ArrayAvailableRoomTypes4DateTime[k, 2]))
                        {
                            Obneza.Generic.HshotelMessage.DeleteFaltMessage(dgvRoomTypeInventory["roomTypeNameColumn", i].Value.ToString() + "预订已排房数大于当前预订数，请修改！");
                            return;
                        }
                        else if ((index > Convert.ToInt32(ArrayAvailableRoomTypes4DateTime[k, 1])) && (index != 0))
                        {
                            if (Obneza.Generic.HshotelMessage.DeleteQueryMessage(dgvRoomTypeInventory["roomTypeNameColumn", i].Value.ToString() + "预订房数大于订单有效期内可预订数最大值，是否继续？") == true)
                            {
                                isTrue = false;
                                isFind = true;
                            }
                            else
                            {
                                isFind = true;
                                isTrue = true;
                            }
                        }
                        #endregion
                        break;
                    }
                }
                // When the user declines to continue after an over-availability prompt, the row
                // loop stops.
                if (isTrue == true)
                {
                    break;
                }
            }
            if (isTrue == true)
            {
                return;
            }
            #endregion

            #region 临时修改表tmpBlockedRoomTypesDT
            // Saves the grid's last edits into the working table, dated from the first day on
            // screen.
            roomtype.CastBlockCalendar2BlockRoomTypes(m_VReservationForm, m_VRegistrationGroupId, VRoomTypeAvailableByDateDT, DTStartDate.Value, ref tmpBlockedRoomTypesDT);
            #endregion
            // Publishes a copy, so the working table and the returned table are separate objects.
            m_BlockedRoomTypesDT = tmpBlockedRoomTypesDT.Copy() as Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable;

            foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow dr in m_BlockedRoomTypesDT)
            {
                // Every returned row gets the reservation's departure date-time, whatever was
                // computed per row.
                dr.DepartureDate = m_VReservationForm.DepartureDate;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Both branches hand back the copy taken in Load, dropping all edits; this flag only
            // decides whether the user is asked first.
            if (isModifyRoomCount)
            {
                this.DialogResult = DialogResult.Cancel;
                m_BlockedRoomTypesDT = oldBlockedRoomTypesDT;
                this.Close();
            }
            else
            {
                if (Obneza.Generic.HshotelMessage.DeleteQueryMessage("取消将终止本次预订操作，确定吗？"))
                {
                    this.DialogResult = DialogResult.Cancel;
                    m_BlockedRoomTypesDT = oldBlockedRoomTypesDT;
                    this.Close();
                }
            }
        }
        private void btnFrontWeek_Click(object sender, EventArgs e)
        {
            // DTStartDate is always stored as a date with no time, so equality with the arrival
            // date means the first day on screen is already the earliest allowed.
            if (this.DTStartDate.Value == m_VReservationForm.ArrivalDate.Date)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("日期不能小于预抵时间！");
                return;
            }

            DateTime FrontDate;
            FrontDate = DTStartDate.Value.AddDays(-7);
            // Clamps to the arrival date. For example, arrival 10/10 with 10/14 on screen gives
            // 10/07, which becomes 10/10. The current first date goes in as oldDate so that the
            // edits of the week being left are saved against the correct days.
            if (FrontDate <= m_VReservationForm.ArrivalDate.Date)
            {
                FrontDate = m_VReservationForm.ArrivalDate;
                SetDisplayByCalendar(FrontDate, DTStartDate.Value);
                return;
            }
            SetDisplayByCalendar(FrontDate, DTStartDate.Value);
        }
        private void btnFrontDay_Click(object sender, EventArgs e)
        {
            if (this.DTStartDate.Value == m_VReservationForm.ArrivalDate.Date)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("日期不能小于预抵时间！");
                return;
            }

            DateTime FrontDate;

            // The equality check above ensures the first date is at least one day past arrival, so
            // one step back cannot go before it.
            FrontDate = DTStartDate.Value.AddDays(-1);
            SetDisplayByCalendar(FrontDate, DTStartDate.Value);
        }
        /// <summary>
        /// Forward moves have no upper limit; the departure date only limits which Block cells get
        /// filled.
        /// </summary>
        private void btnBackWeek_Click(object sender, EventArgs e)
        {
            DateTime BackDate;

            BackDate = DTStartDate.Value.AddDays(7);
            SetDisplayByCalendar(BackDate, DTStartDate.Value);
        }
        private void btnBackDay_Click(object sender, EventArgs e)
        {
            DateTime BackDate;

            BackDate = DTStartDate.Value.AddDays(1);
            SetDisplayByCalendar(BackDate, DTStartDate.Value);
        }
        private void dgvRoomTypeInventory_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            SDataGridViewEx dgv = (SDataGridViewEx)sender;
            int i = 0;
            // Column 3 is Block0. Only the number of characters is checked here, so "" and "1000"
            // are rejected while "999" passes. KeyDown and KeyPress keep out characters that are
            // not digits.
            if (e.ColumnIndex == 3)
            {
                i = dgv[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString().Length;
                if (i > 3 || i <= 0)
                {
                    HshotelMessage.CheckInformationMessage("预订房数应在0-999之间");
                    e.Cancel = true;
                }
            }
            if (e.ColumnIndex == 1 && m_RoomRateTypeName == "自由折扣房价")
            {
                // Column 1 is the rate column. Rates are checked against the operator's minimums
                // when the operator is not "001" or has minimum rows.
                if (Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo != "001" || ((dtEmployeeMinRoomRate).Rows.Count > 0))
                {
                    Guid tmpRoomTypeId = new Guid(dgvRoomTypeInventory["RoomTypeId", e.RowIndex].Value.ToString());
                    decimal tmpRoomRate;
                    if (!decimal.TryParse(dgvRoomTypeInventory["roomRate", e.RowIndex].EditedFormattedValue.ToString(), out tmpRoomRate))
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("房价不能为空！");
                        e.Cancel = true;
                        return;
                    }
                    // A room type without a minimum row accepts any rate that parses. Example:
                    // minimum 180.00 and input 150 cancels the edit and shows the minimum.
                    foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EmployeeMinRoomRateRow drEmployeeMinRoomRate in dtEmployeeMinRoomRate)
                    {
                        if (drEmployeeMinRoomRate.RoomTypeId == tmpRoomTypeId)
                        {
                            if (drEmployeeMinRoomRate.MinRoomRate > tmpRoomRate)
                            {
                                Obneza.Generic.HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + drEmployeeMinRoomRate.MinRoomRate.ToString("0.00"));
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
        }
        private void dgvRoomTypeInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Fills one edited block count into the following nights, up to departure.
            if (!dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex].ReadOnly && !(e.ColumnIndex == 1))//不是只读时复制后面几天的房数
            {
                // Turns a Block column index into a day offset; Block columns sit at 3, 5, 7 … 15,
                // so column 3 gives 0.
                int j = (e.ColumnIndex - 3) / 2;//入住天数
                // Steps through every second column, which visits only the Block columns. Once a
                // day reaches the departure date, j stops increasing, so every later column is
                // skipped. For example, start 10/10 and departure 10/13 fill Block0 to Block2 and
                // leave Block3 to Block6 unchanged.
                for (int i = e.ColumnIndex; i <= dgvRoomTypeInventory.Columns.Count - 1; i = i + 2)
                {
                    if (DTStartDate.Value.AddDays(j) < m_VReservationForm.DepartureDate.Date)
                    {
                        dgvRoomTypeInventory[i, e.RowIndex].Value = dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex].Value;
                        j++;

                    }
                }
            }
        }
        private void FrmBlockRooms_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown lets the digit keys through even with Shift held, which produces these
            // symbols; they are dropped here as characters.
            switch (e.KeyChar.ToString())
            {
                case "!":
                case "@":
                case "#":
                case "$":
                case "%":
                case "^":
                case "&":
                case "*":
                case "(":
                case ")":
                case "_":
                case "+":
                case "|":
                case "~":
                    e.Handled = true;
                    break;
                default: break;
            }
        }
        private void DTStartDate_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the start date from going before the arrival date, however it was set.
            if (this.DTStartDate.Value < m_VReservationForm.ArrivalDate.Date)
            {
                this.DTStartDate.Value = m_VReservationForm.ArrivalDate.Date;
            }
        }
        private void dgvRoomTypeInventory_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.roomTypeNameColumn.Index)
            {
                roomTypeName = this.dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex].Value.ToString();
                // Room type names are matched inside a DataTable filter string, so single quotes
                // are doubled. The [0] index needs the displayed name to exist in roomTypes.
                theRoomType = (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow)roomTypes.Select("RoomTypeName='" + roomTypeName.Replace("'", "''") + "'")[0];
                string tipText = "标准房价：" + theRoomType.RackRate.ToString() + "；\r\n床位数：" + theRoomType.BedsCount.ToString() + "；\r\n" + theRoomType.Description;
                e.ToolTipText = tipText;
            }
        }
        private void btnExit_MouseEnter(object sender, EventArgs e)
        {
            // CellValidating is detached while the pointer is over Cancel, so an invalid cell
            // cannot keep focus and block the click. MouseLeave attaches it again.
            this.dgvRoomTypeInventory.CellValidating -= new DataGridViewCellValidatingEventHandler(dgvRoomTypeInventory_CellValidating);
        }
        private void btnExit_MouseLeave(object sender, EventArgs e)
        {
            this.dgvRoomTypeInventory.CellValidating += new DataGridViewCellValidatingEventHandler(dgvRoomTypeInventory_CellValidating);
        }
        /// <summary>
        /// 设置界面上的已预订
        /// </summary>
        /// <param name="firstDate">界面上的第一天</param>
        /// <param name="blockedRoomTypesDT">预留房表</param>
        private void setDisplayByM_BlockedRoomTypesDT(DateTime firstDate, Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesDataTable blockedRoomTypesDT)
        {
            Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow[] theRooms;

            DateTime endDate = DateTime.Today;
            // The seven dates are read back from the column headers, so SetTitleDisplayByDate must
            // have run first.
            arrayDisplayDate = getDisplayDateArray();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dgvRoomTypeInventory.Rows.Count; i++)
            {
                DataRowView rowView = dgvRoomTypeInventory.Rows[i].DataBoundItem as DataRowView;
                m_vRoomTypeAvailableByDateRow = rowView.Row as Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow;
                for (int j = 0; j < arrayDisplayDate.Length; j++)
                {
                    if (sb.Length > 0)
                        sb.Remove(0, sb.Length);

                    endDate = arrayDisplayDate[j].AddDays(1);
                    // Finds blocked rows of this room type whose stay overlaps the day from this
                    // date to the next. For example, a stay from 10/10 14:00 to 10/13 12:00
                    // matches both 10/12 and 10/13.
                    sb.Append("NOT (ArrivalDate>'" + endDate + "' OR [DepartureDate]<'" + arrayDisplayDate[j] + "') AND RoomTypeId='" + m_vRoomTypeAvailableByDateRow.RoomTypeId + "'");
                    theRooms = blockedRoomTypesDT.Select(sb.ToString()) as Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow[];
                    // Only the first matching row's room count is used, and 0 is written when
                    // nothing matches.
                    m_vRoomTypeAvailableByDateRow["Block" + j.ToString()] = theRooms.Length > 0 ? theRooms[0].NumberOfRooms : 0;
                    if (theRooms.Length > 0)
                    {
                        // The departure day is not a night, so its cell is set to 0 and the row's
                        // later columns are left as they were loaded.
                        if (arrayDisplayDate[j].Date == m_VReservationForm.DepartureDate.Date)
                        {
                            m_vRoomTypeAvailableByDateRow["Block" + j.ToString()] = 0;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 得到界面上的日期
        /// </summary>
        /// <returns></returns>
        private DateTime[] getDisplayDateArray()
        {
            DateTime[] dateArray = new DateTime[7];
            TreeNode node = new TreeNode();
            TreeNode node1 = new TreeNode();
            for (int i = 0; i < 7; i++)
            {
                node = dgvRoomTypeInventory.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
                node1 = node.Nodes["Date" + i.ToString()];
                // Parsing depends on the header text that SetTitleDisplayByDate writes in
                // yyyy-MM-dd form.
                dateArray[i] = Convert.ToDateTime(node1.Text);
            }

            return dateArray;
        }
        /// <summary>
        /// 给BlockRoomTypesRow的进住日期赋值
        /// </summary>
        /// <param name="row"></param>
        /// <param name="arrivalDate"></param>
        private void setArrivalDate4BlockedRoomTypesRow(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow row, DateTime arrivalDate)
        {
            // Joins the given date with the reservation's arrival time of day.
            row.ArrivalDate = Convert.ToDateTime(arrivalDate.Date.ToString("yyyy - MM - dd") + " " + arrivalTime.ToString());
        }
        /// <summary>
        /// 给BlockRoomTypesRow的离开日期赋值
        /// </summary>
        /// <param name="row"></param>
        /// <param name="departureDate"></param>
        private void setDepartureDate4BlockedRoomTypesRow(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomTypesRow row, DateTime departureDate)
        {
            string temp;
            temp = departureDate.Date.ToString();
            // Joins the given date with the reservation's departure time of day.
            row.DepartureDate = Convert.ToDateTime(temp + " " + departureTime.ToString());
        }
        private string GetDayOfWeek(DateTime DateT)
        {
            string Result = "";
            // Every DayOfWeek value has a case, so the empty default result is never returned.
            switch (DateT.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    Result = "星期一";
                    break;
                case DayOfWeek.Tuesday:
                    Result = "星期二";
                    break;
                case DayOfWeek.Wednesday:
                    Result = "星期三";
                    break;
                case DayOfWeek.Thursday:
                    Result = "星期四";
                    break;
                case DayOfWeek.Friday:
                    Result = "星期五";
                    break;
                case DayOfWeek.Saturday:
                    Result = "星期六";
                    break;
                case DayOfWeek.Sunday:
                    Result = "星期日";
                    break;
                default:
                    break;
            }
            return Result;
        }
        private void SetDisplayByCalendar(DateTime firstDate, DateTime oldDate)
        {
            try
            {
                // Setting the picker runs DTStartDate_ValueChanged, which can move a date before
                // arrival up to the arrival date.
                DTStartDate.Value = firstDate.Date;
                // Must run before the availability table is replaced, because it reads the grid of
                // the week being left; oldDate tells it which date that week began on.
                if (VRoomTypeAvailableByDateDT != null)
                {
                    roomtype.CastBlockCalendar2BlockRoomTypes(m_VReservationForm, m_VRegistrationGroupId, VRoomTypeAvailableByDateDT, oldDate, ref tmpBlockedRoomTypesDT);
                }
                // Retitles the headers and decides which Block column is editable before the new
                // data is bound.
                SetTitleDisplayByDate(firstDate);
                VRoomTypeAvailableByDateDT = m_Group.GetBlockedRoomTypes(m_VReservationForm.Id, firstDate);
                // Group reservations take the rate type's rate for each room type; other
                // reservations take the rate for firstDate.
                if(IsGroup)
                {
                foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow aRow in VRoomTypeAvailableByDateDT)
                {
                    aRow.RoomRate = mRoomRateType.GetRoomRate(m_RoomRateTypeId, aRow.RoomTypeId);

                }
                }
                else
                {
                    foreach(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow aRow in VRoomTypeAvailableByDateDT)
                    {
                        aRow.RoomRate = mRoomRateType.GetRoomRate(m_RoomRateTypeId, aRow.RoomTypeId, firstDate);
                    }
                }
                //根据预订通知单id和日期得到房价
                dtBlockedRoomTypesRate = mReserve.GetBlockedRoomTypesRateByReservationFormIdAndDate(m_VReservationForm.Id, firstDate.Date);
                // Rates stored for this reservation on firstDate replace the looked-up rates for
                // matching room types. Only the first displayed day's stored rates are used.
                if (dtBlockedRoomTypesRate.Rows.Count > 0)
                {
                    foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateRow dr in VRoomTypeAvailableByDateDT)
                    {
                        foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_BlockedRoomTypesRateRow row in dtBlockedRoomTypesRate)
                        {
                            if (dr.RoomTypeId == row.RoomTypeId)
                            {
                                dr.RoomRate = row.RoomRate;
                                break;
                            }
                        }
                    }
                }
                dgvRoomTypeInventory.DataSource = VRoomTypeAvailableByDateDT;

                getDisplayDateArray();
                // Refills the Block columns from the working table, which holds every change made
                // so far, including those on other weeks.
                setDisplayByM_BlockedRoomTypesDT(firstDate, tmpBlockedRoomTypesDT);

            }
            catch (Exception oe)
            {

                // Any failure is shown as a message, and the grid can be left partly updated.
                MessageBox.Show(oe.Message);
            }

        }
        //设置预订房表的抬头

        private void SetTitleDisplayByDate(DateTime DateT)
        {
            TreeNode node = new TreeNode();
            TreeNode node1 = new TreeNode();

            for (int i = 0; i < 7; i++)
            {
                node = dgvRoomTypeInventory.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
                // Each of the seven header groups is labelled with consecutive days starting at
                // DateT.
                node.Text = GetDayOfWeek(DateT);

                node1 = node.Nodes["Date" + i.ToString()];
                node1.Text = DateT.Date.ToString("yyyy-MM-dd");
                // Only the column whose date equals the arrival date can take input, so at most
                // one Block column is editable.
                if (node1.Text == lbArriveDate.Text)
                {
                    this.dgvRoomTypeInventory.Columns["block" + i].ReadOnly = false;
                }
                else
                {
                    this.dgvRoomTypeInventory.Columns["block" + i].ReadOnly = true;
                }
                DateT = DateT.AddDays(1);
            }
        }
        private void DTStartDate_CloseUp(object sender, EventArgs e)
        {
            // The first displayed date is read before the headers change, so the week being left
            // is saved under its own dates.
            SetDisplayByCalendar(DTStartDate.Value, getDisplayDateArray()[0]);
        }
        private void FrmBlockRooms_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 79 is the O key; Alt+O is allowed so the OK button's mnemonic works.
            if (e.Alt == true && e.KeyValue == 79)
            {
                e.SuppressKeyPress = false;
            }
            else if ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105) || (e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Escape) || (e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Down) || (e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Tab) || (e.KeyCode == Keys.Back))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            // Ctrl+Enter and Esc run the OK and Cancel button logic, including its validation and
            // confirmation.
            if (e.Control == true && e.KeyCode == Keys.Enter)
            {
                this.btnOK.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.btnExit.PerformClick();
            }
        }
    }
}
