/*
 * A Windows Forms dialog for choosing extra rooms for a guest registration. It shows two grids
 * over two copies of the room inventory, both priced with the registration's rate type. The right
 * grid lists the chosen rooms and always includes the main room. The left grid lists vacant rooms
 * of the chosen room type, or of every type when "全部" is picked. All membership is kept in one
 * string of quoted room numbers, SelectedRoomFilterStringBySelectRoom; the load, combine, split
 * and room-type handlers rebuild both BindingSource filters from it. On exit, btnOk_Click turns
 * the right grid into registration-guest rows in IListV_RegistrationGuestsRow.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reception;
using Obneza.Generic;

namespace Obneza.Hotel
{
    public partial class FrmArrangeRoom : Form
    {
        #region 构造函数
        public FrmArrangeRoom()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);  //设置窗体颜色
        }
        #endregion

        #region 变量定义
        /// <summary>
        /// Used only in btnOk_Click, to build a new guest row for each added room from the main
        /// registration row.
        /// </summary>
        private RegistrationForm m_RegistrationForm = new RegistrationForm();
        private bool m_Reservation4CheckIn;
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable mRoomTypeDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable();
        private RoomType mRoomType = new RoomType();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow mRoomTyperow;
        /// <summary>
        /// Backs the left grid (free rooms). It is filled by the same inventory query as
        /// mRoomSelectDT but is a separate table, so the two grids filter independent rows.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable mRoomDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        /// <summary>
        /// Backs the right grid (chosen rooms). RoomRate values written here are what btnOk_Click
        /// copies into the guest rows.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable mRoomSelectDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow mRoomrow;
        private RoomRateType m_RoomRateType = new RoomRateType();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable m_RoomRateTypesDT = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        private Room mRoom = new Room();
        private string mRoomNo = "";
        /// <summary>
        /// When true, btnOk_Click clears the guest list and rebuilds it from the right grid. Under
        /// "自由折扣房价", Load also restores each chosen room's rate from the list.
        /// </summary>
        public bool Reservation4CheckIn
        {
            set { m_Reservation4CheckIn = value; }
            get { return m_Reservation4CheckIn; }
        }

        /// <summary>
        /// Prefix of the right-grid filter, ending in "RoomNo in (". Callers append the room list
        /// and a closing parenthesis.
        /// </summary>
        private string SelectedRoomFilterString = "";
        private string m_dgvSelectRoomsOver = "";
        /// <summary>
        /// Prefix of the left-grid filter. For a single room type it ends in "RoomNo " and awaits
        /// "not in (...)". For "全部" it already holds a complete condition with its own exclusion
        /// list.
        /// </summary>
        private string CanSelectedRoomFilterString = "";
        /// <summary>
        /// Comma-separated, single-quoted room numbers of the chosen rooms, starting with the main
        /// room, such as "'101','102'". Both grid filters are built from it.
        /// </summary>
        private string SelectedRoomFilterStringBySelectRoom = "";
        private string RoomTypeFilterString = "";

        private HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDataTable = new HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        public HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationFormsDataTable
        {
            set { m_vRegistrationFormsDataTable = value; }
            get { return m_vRegistrationFormsDataTable; }

        }
        private IList<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> m_iListV_RegistrationGuestsRow = new List<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();
        /// <summary>
        /// The caller's list is edited in place, but btnOk_Click can clear it and
        /// btnSplitRoom_Click replaces it with a new list. Callers must read this property after
        /// the dialog closes rather than keep the reference they passed in.
        /// </summary>
        public IList<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> IListV_RegistrationGuestsRow
        {
            set { m_iListV_RegistrationGuestsRow = value; }
            get { return m_iListV_RegistrationGuestsRow; }

        }
        private HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        /// <summary>
        /// Must be set before the form loads, because Load reads it without a null check. Its room
        /// is the main room, which cannot be split off.
        /// </summary>
        public HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow VRegistrationFormsRow
        {
            set { m_vRegistrationFormsRow = value; }
            get { return m_vRegistrationFormsRow; }

        }
        private bool mIsHourOpen;
        /// <summary>
        /// When true, the "全部" room type is not added, and the room-type list is filtered to types
        /// whose StopOpenHour is false.
        /// </summary>
        public bool IsHourOpen
        {
            set { mIsHourOpen = value; }
            get { return mIsHourOpen; }

        }
        #endregion


        #region Load事件
        private void FrmArrangeRoom_Load(object sender, EventArgs e)
        {
            // Esc triggers btnOk_Click, so closing with Esc also commits the selection and returns
            // DialogResult.OK.
            CancelButton = btnOk;
            lbRoomNo.Text = m_vRegistrationFormsRow.RoomNo;
            lbMoney.Text = m_vRegistrationFormsRow.RoomRate.ToString();
            lbType.Text = m_vRegistrationFormsRow.RoomRateTypeName;
            lbSerialNo.Text = m_vRegistrationFormsRow.ACano;

            lbCustomerName.Text = m_vRegistrationFormsRow.GuestName;
            mRoomTypeDT = mRoomType.GetRoomTypes();

            // The "全部" entry is a synthetic, unsaved row with a fresh Guid. The handlers compare
            // the picker text against its name to switch to all-type filters.
            if (!IsHourOpen)//非钟点房
            {
                HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow row = mRoomTypeDT.NewRoomTypesRow();
                row.BaseDuration4HourRoom = 0;
                row.BaseRate4HourRoom = 0;
                row.BedsCount = 0;
                row.Description = "";
                row.Id = System.Guid.NewGuid();
                row.No = "%%";
                row.RackRate = 0;
                row.RoomTypeName = "全部";
                row.SemidiurnalRate = 0;
                row.Spell = "qb";
                row.UnitRate4HourRoom = 0;
                row.HourRoomPriceType = 1;
                row.StopOpenHour = false;
                mRoomTypeDT.AddRoomTypesRow(row);
            }
            RoomTypeBindingSource.DataSource = mRoomTypeDT;
            RoomTypeBindingSource.Sort = "No";

            // The rooms already chosen are listed before the room type is set: setting it raises
            // ValueChanged, whose handler filters the free rooms by this list.
            SelectedRoomFilterStringBySelectRoom = "'" + m_vRegistrationFormsRow.RoomNo + "'";

            if (IListV_RegistrationGuestsRow.Count > 0)
            {
                foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow rowList in IListV_RegistrationGuestsRow)
                {
                    SelectedRoomFilterStringBySelectRoom = SelectedRoomFilterStringBySelectRoom + ",'" + rowList.RoomNo + "'";
                }
            }

            txtlistRoomType.ReturnstringId = m_vRegistrationFormsRow.RoomTypeId.ToString();
            txtlistRoomType.ShowList = false;

            // The same query runs twice so that each grid gets its own table.
            mRoomDT = mRoom.GetRoomInventory(m_vRegistrationFormsRow.RoomRateTypeId);

            foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow one in mRoomDT)
            {
                // Each room's rate is looked up by the registration's rate type, the room's type,
                // and today's server date. The server time is fetched again for every row.
                one.RoomRate = m_RoomRateType.GetRoomRate(m_vRegistrationFormsRow.RoomRateTypeId, one.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date);

            }

            mRoomSelectDT = mRoom.GetRoomInventory(m_vRegistrationFormsRow.RoomRateTypeId);

            foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow one in mRoomSelectDT)
            {
                one.RoomRate = m_RoomRateType.GetRoomRate(m_vRegistrationFormsRow.RoomRateTypeId, one.RoomTypeId, HsHotelEnvironment.GetServerDatetime().Date);

            }


            CanSelectBindingSource.DataSource = mRoomDT;
            SelectedRoomBindingSource.DataSource = mRoomSelectDT;
            if (IsHourOpen)//钟点房有效
            {
                RoomTypeFilterString = "StopOpenHour='false'";
                txtlistRoomType.BindingSourceFilterString = RoomTypeFilterString;
            }

            // With a reservation number, rooms with Status 8 and that same ReserveNo are also
            // allowed on the right, besides Status 1.
            if (m_vRegistrationFormsRow.ReserveNo != "")
            {
                SelectedRoomFilterString = "(Status=1 or (Status=8 and ReserveNo='" + m_vRegistrationFormsRow.ReserveNo + "' ))  And  RoomNo in (";
            }
            else
            {
                SelectedRoomFilterString = "Status=1 and RoomNo in (";
            }
            m_dgvSelectRoomsOver = "";

            // Example: type id G and chosen rooms '101','102' give "RoomTypeId='G'and
            // (Status=<vacant> ) and RoomNo not in ('101','102')". The missing space before "and"
            // is accepted by the DataView filter parser.
            CanSelectedRoomFilterString = "RoomTypeId='" + txtlistRoomType.ReturnstringId + "'" + "and (Status=" + ((int)Room.RoomStatus.空房) + " ) and RoomNo ";
            CanSelectBindingSource.Filter = CanSelectedRoomFilterString + "not in (" + SelectedRoomFilterStringBySelectRoom + ")";
            // Example without a reservation: "Status=1 and RoomNo in ('101','102')".
            SelectedRoomBindingSource.Filter = SelectedRoomFilterString + SelectedRoomFilterStringBySelectRoom + ")";

            // This runs after the filters are set, so the right grid already holds its rows. The
            // left-grid rates are copied from the right grid, so they are updated second.
            setRoomRate2Load();
            SetRoomRate4DgvSelectRooms();

            if (this.Reservation4CheckIn)
            {
                if (m_vRegistrationFormsRow.RoomRateTypeName == "自由折扣房价")
                {
                    // Restores each chosen room's price from the matching guest row by room
                    // number. The price was set earlier and may differ from the inventory rate.
                    foreach (DataGridViewRow dgvRow in this.dgvSelectRoomsOver.Rows)
                    {
                        DataRowView view = dgvRow.DataBoundItem as DataRowView;
                        DataRow row = view.Row;

                        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow roomSelectRow = row as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;
                        foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row2 in IListV_RegistrationGuestsRow)
                        {
                            if (row2.RoomNo == roomSelectRow.RoomNo)
                            {


                                roomSelectRow.RoomRate = row2.RoomRate;
                                break;
                            }
                        }

                    }

                }

            }
        }

        #endregion

        #region btnCombineRoom_Click
        /// <summary>
        /// Runs from the arrow button and from a double-click on the left grid. It moves the
        /// current left-grid row to the right by adding its number to the shared room list and
        /// reapplying both filters.
        /// </summary>
        private void btnCombineRoom_Click(object sender, EventArgs e)
        {
            // btnSplitRoom_Click builds the list with a comma after every entry. Trimming it first
            // keeps the appended ",'nnn'" from producing an empty list item.
            SelectedRoomFilterStringBySelectRoom = SelectedRoomFilterStringBySelectRoom.TrimEnd(new char[] { ',' });
            if (this.dgvSelectRooms.Rows.Count > 0)
            {
                // If the list ends up empty, it restarts from the main room, so the main room
                // stays on the right.
                if (SelectedRoomFilterStringBySelectRoom == "")
                {
                    SelectedRoomFilterStringBySelectRoom = "'" + m_vRegistrationFormsRow.RoomNo + "'";
                }
                DataRowView dataRowView = (DataRowView)dgvSelectRooms.CurrentRow.DataBoundItem;
                mRoomrow = (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow)dataRowView.Row;

                SelectedRoomFilterStringBySelectRoom = SelectedRoomFilterStringBySelectRoom + ",'" + mRoomrow.RoomNo + "'";
                // For a single type, the stored prefix ends in "RoomNo ". For "全部", it is a
                // complete condition, so a second exclusion clause is joined with "and".
                if (txtlistRoomType.textBox.Text != "全部")
                {
                    CanSelectBindingSource.Filter = CanSelectedRoomFilterString + "not in (" + SelectedRoomFilterStringBySelectRoom + ")";
                    SelectedRoomBindingSource.Filter = SelectedRoomFilterString + SelectedRoomFilterStringBySelectRoom + ")";

                }
                else
                {
                    CanSelectBindingSource.Filter = CanSelectedRoomFilterString + " and  RoomNo not in (" + SelectedRoomFilterStringBySelectRoom + ")";
                    SelectedRoomBindingSource.Filter = SelectedRoomFilterString + SelectedRoomFilterStringBySelectRoom + ")";

                }


                // Prices the new room only after the filter change, so its row is already visible
                // in the right grid.
                SetRoomRate4FreeDiscount(mRoomrow);
            }

        }
        #endregion

        #region btnSplitRoom_Click
        /// <summary>
        /// Runs from the arrow button and from a double-click on the right grid. It removes the
        /// current right-grid row by rebuilding the room list from every other right-grid row.
        /// </summary>
        private void btnSplitRoom_Click(object sender, EventArgs e)
        {
            SelectedRoomFilterStringBySelectRoom = "";
            int nloc = this.dgvSelectRoomsOver.CurrentRow.Index;
            DataRowView dataRowView = (DataRowView)this.dgvSelectRoomsOver.CurrentRow.DataBoundItem;
            mRoomrow = (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow)dataRowView.Row;

            // The main room is refused with a message and nothing changes.
            if (mRoomrow.RoomNo == m_vRegistrationFormsRow.RoomNo)
            {
                HshotelMessage.CheckInformationMessage("“" + m_vRegistrationFormsRow.RoomNo + "”是主房间");
                return;
            }
            for (int i = 0; i < this.dgvSelectRoomsOver.Rows.Count; i++)
            {
                if (i != nloc)
                {

                    // Cells[1] is the RoomNo column, the second column of the right grid. Each
                    // entry is followed by a comma, which btnCombineRoom_Click trims later.
                    SelectedRoomFilterStringBySelectRoom = SelectedRoomFilterStringBySelectRoom + "'" + this.dgvSelectRoomsOver.Rows[i].Cells[1].Value.ToString() + "',";
                }
            }
            if (txtlistRoomType.textBox.Text != "全部")
            {
                SelectedRoomBindingSource.Filter = SelectedRoomFilterString + SelectedRoomFilterStringBySelectRoom + ")";
                CanSelectBindingSource.Filter = CanSelectedRoomFilterString + "not in (" + SelectedRoomFilterStringBySelectRoom + ")";
            }
            else
            {
                SelectedRoomBindingSource.Filter = SelectedRoomFilterString + SelectedRoomFilterStringBySelectRoom + ")";
                // For "全部" the left filter is rebuilt here directly from the vacant status and the
                // new list. The stored prefix still carries the old exclusion list.
                CanSelectBindingSource.Filter = "Status=" + (int)Room.RoomStatus.空房 + "  and RoomNo not in (" + SelectedRoomFilterStringBySelectRoom + ")";
            }

            // The removed room's guest row is also dropped from the list. Otherwise btnOk_Click
            // would still find it by room number and return it.
            IList<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> templist = new List<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();
            for (int j = 0; j < IListV_RegistrationGuestsRow.Count; j++)
            {
                if (IListV_RegistrationGuestsRow[j].RoomNo != mRoomrow.RoomNo)
                {
                    HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row = IListV_RegistrationGuestsRow[j];
                    templist.Add(row);
                }

            }
            IListV_RegistrationGuestsRow = templist;

            // The right grid has changed, so under free discount the left-grid rates are recopied.
            SetRoomRate4DgvSelectRooms();
        }
        #endregion



        #region btnOk_Click
        /// <summary>
        /// Turns the right grid into the guest list. The main room goes first. Rooms already in the
        /// list get their rate refreshed, and the remaining rooms get a new guest row each.
        /// Example: list [101 main] and right rows 101, 102 give [101, new row for 102].
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            if (m_Reservation4CheckIn)
            {
                IListV_RegistrationGuestsRow.Clear();
            }

            foreach (DataGridViewRow dgvRow in this.dgvSelectRoomsOver.Rows)
            {
                DataRowView view = dgvRow.DataBoundItem as DataRowView;
                DataRow row = view.Row;

                HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow roomSelectRow = row as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow;

                // With an empty list, the main row is added when its grid row is reached. The
                // lookup below then finds it, so it is not duplicated.
                if (IListV_RegistrationGuestsRow.Count == 0)
                {
                    if (roomSelectRow.RoomNo == m_vRegistrationFormsRow.RoomNo)
                    {
                        m_vRegistrationFormsRow.RoomRate = roomSelectRow.RoomRate;
                        IListV_RegistrationGuestsRow.Add(m_vRegistrationFormsRow);
                    }
                }
                else if (IListV_RegistrationGuestsRow.Count > 0)
                {
                    if (roomSelectRow.RoomNo == m_vRegistrationFormsRow.RoomNo)
                    {
                        //不再向集合中插入重复数据(会引起EvtToFronForFreeDiscount处理上一房的现象)
                        if (IListV_RegistrationGuestsRow.IndexOf(m_vRegistrationFormsRow) < 0)
                        {
                            m_vRegistrationFormsRow.RoomRate = roomSelectRow.RoomRate;
                            IListV_RegistrationGuestsRow.Insert(0, m_vRegistrationFormsRow);
                        }
                        continue;//跳过第二种情况

                    }
                }

                bool isExist = false;
                foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow rowList in IListV_RegistrationGuestsRow)
                {
                    if (rowList.RoomNo == roomSelectRow.RoomNo)
                    {
                        isExist = true;
                        rowList.RoomRate = roomSelectRow.RoomRate;
                        break;
                    }
                    else
                    {
                        isExist = false;
                    }
                }
                if (!isExist)
                {
                    // A new room gets fresh FolioId and RegistrationFormId values and is marked
                    // non-primary. Room and type fields come from the inventory row, and other
                    // fields come from the main registration. Hour-room rows also take the main
                    // row's departure date.
                    HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow roomRow = m_RegistrationForm.CreateNewRegistrationGuest(m_vRegistrationFormsRow);
                    if (m_vRegistrationFormsRow.IsHourRoom)
                    {
                        roomRow.IsHourRoom = true;
                        roomRow.DepartureDate = m_vRegistrationFormsRow.DepartureDate;
                    }
                    else
                    {
                        roomRow.IsHourRoom = false;
                    }
                    roomRow.FolioId = System.Guid.NewGuid();
                    roomRow.IsPrimaryForm = false;
                    roomRow.IsHost = true;
                    roomRow.Status = (int)CheckIn.RegistrationStatus.已登记;
                    roomRow.RegistrationFormId = System.Guid.NewGuid();
                    roomRow.RoomId = roomSelectRow.RoomId;
                    roomRow.RoomName = roomSelectRow.RoomNo;
                    roomRow.RoomNo = roomSelectRow.RoomNo;
                    roomRow.RoomTypeId = roomSelectRow.RoomTypeId;
                    roomRow.RoomTypeName = roomSelectRow.RoomTypeName;
                    roomRow.RoomTypeNo = roomSelectRow.RoomTypeNo;
                    roomRow.RoomRate = roomSelectRow.RoomRate;
                    IListV_RegistrationGuestsRow.Add(roomRow);
                }

            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region txtlistRoomType_ValueChanged
        /// <summary>
        /// Rebuilds the left-grid filter for the picked room type. The chosen rooms stay excluded,
        /// and the left-grid rates are then recopied.
        /// </summary>
        private void txtlistRoomType_ValueChanged(object sender, EventArgs e)
        {
            if (txtlistRoomType.textBox.Text != "全部")
            {
                CanSelectedRoomFilterString = "RoomTypeId='" + txtlistRoomType.ReturnstringId + "'" + "and (Status=" + ((int)Room.RoomStatus.空房) + " ) and RoomNo ";
                CanSelectBindingSource.Filter = CanSelectedRoomFilterString + "not in (" + SelectedRoomFilterStringBySelectRoom + ")";
            }
            else
            {
                // For "全部" the stored string is already a full condition, which
                // btnCombineRoom_Click extends with "and".
                CanSelectedRoomFilterString = "Status=" + (int)Room.RoomStatus.空房 + "  and RoomNo not in (" + SelectedRoomFilterStringBySelectRoom + ")";
                CanSelectBindingSource.Filter = CanSelectedRoomFilterString;
            }
            SetRoomRate4DgvSelectRooms();
        }

        #endregion

        #region setRoomRate2Load
        /// <summary>
        /// Makes sure the main registration row is in the guest list, then writes rates into the
        /// right grid's bound RoomRate column. The main room gets its registration rate, and each
        /// other room gets the rate of the list row with the same room number. Rooms with no match
        /// keep the inventory rate.
        /// </summary>
        private void setRoomRate2Load()
        {
            if (m_iListV_RegistrationGuestsRow.Count == 0)
            {
                m_iListV_RegistrationGuestsRow.Add(this.m_vRegistrationFormsRow);//第一个房间为主房间!
            }
            for (int k = 0; k < this.dgvSelectRoomsOver.Rows.Count; k++)
            {
                if (this.dgvSelectRoomsOver["roomNoDataGridViewTextBoxColumn", k].Value.ToString() == m_vRegistrationFormsRow.RoomNo)
                {
                    this.dgvSelectRoomsOver["roomRateCol", k].Value = m_vRegistrationFormsRow.RoomRate;
                }
                else
                {
                    foreach (var item in m_iListV_RegistrationGuestsRow)
                    {
                        if (this.dgvSelectRoomsOver["roomNoDataGridViewTextBoxColumn", k].Value.ToString() == item.RoomNo.ToString())
                        {
                            this.dgvSelectRoomsOver["roomRateCol", k].Value = item.RoomRate;
                            break;
                        }
                    }

                }
            }
        }
        #endregion
        #region //set dgvSelectRooms roomRate2FreeDiscount RoomRate

        /// <summary>
        /// Under "自由折扣房价", a room just moved right takes the rate of a listed room of the same
        /// type. Since the loop does not break, the last match wins. If there is no match, it keeps
        /// its inventory rate. Example: 101 of type A at 150 in the list, so a new A room gets 150.
        /// </summary>
        private void SetRoomRate4FreeDiscount(HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow row)
        {
            bool sameRoomType = false;
            decimal rowRate = 0;
            if (m_vRegistrationFormsRow.RoomRateTypeName == "自由折扣房价")
            {
                foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow iListRow in m_iListV_RegistrationGuestsRow)
                {
                    if (iListRow.RoomTypeId == row.RoomTypeId)
                    {
                        sameRoomType = true;
                        rowRate = iListRow.RoomRate;
                    }

                }
                if (sameRoomType)
                {
                    for (int j = 0; j < this.dgvSelectRoomsOver.Rows.Count; j++)
                    {
                        if (this.dgvSelectRoomsOver["roomNoDataGridViewTextBoxColumn", j].Value.ToString() == row.RoomNo.ToString())
                        {
                            this.dgvSelectRoomsOver["roomRateCol", j].Value = rowRate;
                            break;
                        }


                    }
                }
                else
                {
                    for (int j = 0; j < this.dgvSelectRoomsOver.Rows.Count; j++)
                    {
                        if (this.dgvSelectRoomsOver["roomNoDataGridViewTextBoxColumn", j].Value.ToString() == row.RoomNo.ToString())
                        {
                            this.dgvSelectRoomsOver["roomRateCol", j].Value = row.RoomRate;
                            break;
                        }
                    }

                }
            }
        }
        #endregion

        #region dgvSelectRooms RoomRate
        /// <summary>
        /// Under "自由折扣房价", each left-grid room shows the rate of the first right-grid room of the
        /// same type. Rooms with no such match keep their inventory rate.
        /// </summary>
        private void SetRoomRate4DgvSelectRooms()
        {
            if (m_vRegistrationFormsRow.RoomRateTypeName == "自由折扣房价")
            {
                for (int i = 0; i < this.dgvSelectRooms.Rows.Count; i++)
                {
                    for (int j = 0; j < this.dgvSelectRoomsOver.Rows.Count; j++)
                    {
                        if (this.dgvSelectRooms["roomTypeIdDataGridViewTextBoxColumn1", i].Value.ToString() == this.dgvSelectRoomsOver["roomTypeId", j].Value.ToString())
                        {
                            this.dgvSelectRooms["roomRate", i].Value = this.dgvSelectRoomsOver["roomRateCol", j].Value;
                            break;
                        }
                    }
                }
            }
        }
        #endregion



        #region set房价

        /// <summary>
        /// Reprices every row of both inventory tables for the given rate type, using the
        /// GetRoomRate overload without a date.
        /// </summary>
        private void SetRoomRate(Guid roomRateTypeId)
        {
            //房价类的改变,每类中每项重新排列!如何在LIST中的找到相关项
            //解决办法:1.较简单!重新set此列各项的值

            if (mRoomDT.Rows.Count > 0)
            {
                for (int i = 0; i < mRoomDT.Rows.Count; i++)
                {
                    mRoomDT[i].RoomRate = m_RoomRateType.GetRoomRate(roomRateTypeId, mRoomDT[i].RoomTypeId);
                }

            }
            if (mRoomSelectDT.Rows.Count > 0)
            {
                for (int j = 0; j < mRoomSelectDT.Rows.Count; j++)
                {
                    mRoomSelectDT[j].RoomRate = m_RoomRateType.GetRoomRate(roomRateTypeId, mRoomSelectDT[j].RoomTypeId);
                }

            }
        }


        #endregion
    }
}
