/*
 * Loads the room inventory view from the data layer into a read-only grid, draws a status icon on
 * each row and fills the footer labels with summary counts. Load runs in a fixed order: it
 * rebuilds the image list, binds the table, sets the icons and then writes the counts, so the icon
 * pass sees both the rows and the rebuilt list. The icon column has no data property, so its cells
 * are filled only in code, and the same pass runs again after every sort.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Properties;


namespace Obneza.Hotel
{
    public partial class FrmRoomInventory : Form
    {
        /// <summary>
        /// InitializeComponent must run first so the controls exist before the colour plan styles
        /// the form.
        /// </summary>
        public FrmRoomInventory()
        {
            InitializeComponent();
            Common.ColorPlan.SetFrmColor(this); 
        }

        /// <summary>
        /// 加载房间状态信息
        /// </summary>
        CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT = new CommonInfo4HotelDataSet.V_RoomInventoryDataTable();
        /// <summary>
        /// Supplies the inventory table and the per-status counts used by Load.
        /// </summary>
        Room m_Room = new Room();
        CommonInfo4HotelDataSet.RoomsDataTable roomtable = new CommonInfo4HotelDataSet.RoomsDataTable();
        Room room = new Room();
        CommonInfo4HotelDataSet.RoomsRow roomrow;
        CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
        int m_SelectRowIndex;   //选择的行索引

        /// <summary>
        /// Keys are the names matched in Load's switch, and values are text, so numeric keys go
        /// through Convert.ToInt32.
        /// </summary>
        Dictionary<string, string> m_RoomsStatusDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Both tables are fetched in Load only so their row counts can be shown.
        /// </summary>
        ReserveDataSet.V_BlockedRooms4ArrivalTodayDataTable v_BlockedRooms4ArrivalTodayDT = new ReserveDataSet.V_BlockedRooms4ArrivalTodayDataTable();
        ReserveDataSet.V_RegistrationGuests4DepartureTodayDataTable v_RegistrationGuest4DepartureTodayDT = new HsHotelDAL.HotelDAL.ReserveDataSet.V_RegistrationGuests4DepartureTodayDataTable();
        Reserve m_reserve = new Reserve();

        /// <summary>
        /// Passed to setLvLargeImagelist when the form loads.
        /// </summary>
        Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// Overwritten for every dirty room row that RoomStatusImageColumn visits.
        /// </summary>
        ReserveDataSet.BlockedRoomsDataTable dtBlockedRoom = new ReserveDataSet.BlockedRoomsDataTable();
        Reserve mReserve = new Reserve();


        private void FrmRoomInventory_Load(object sender, EventArgs e)
        {

            
            this.WindowState = FormWindowState.Maximized;
            // Makes Esc trigger btnExit, which closes the form and matches the button's caption.
            this.CancelButton = btnExit;
      
            //获取图片列表
            setLvLargeImagelist(mSetting);

            // Icons are set before this table is bound, but setLvLargeImagelist has already
            // replaced imageList1, so the lookups below index the new list.
            m_vRoomDT = m_Room.GetRoomInventory();

            // The grid's DataSource is this binding source, so swapping its DataSource fills the
            // grid; RoomStatusImageColumn walks dgv.Rows and needs this first.
            vRoomInventoryDataTableBindingSource.DataSource = m_vRoomDT;

            RoomStatusImageColumn(dgvRooms);

            //状态
            m_RoomsStatusDictionary = m_Room.RoomsStatusCount(m_vRoomDT, "%");

            // The used-room label shows RoomsUsedCount plus HourRoom; for example, 40 used and 3
            // hourly gives 43. A label whose key is absent keeps its designer text "200".
            int tno = 0;
            foreach (var kvp in m_RoomsStatusDictionary)
            {
                switch (kvp.Key)
                {
                    //计算房间总数
                    case "RoomsCount":
                        lbRoomCount.Text = kvp.Value;
                        break;
                    //计算已用房间数
                    case "RoomsUsedCount":
                        tno +=  Convert.ToInt32( kvp.Value);
                        break;
                    //计算预定房间数
                    case "RoomsReserveCount":
                        lbReserveRoomCount.Text = kvp.Value;
                        break;
                    //计算空闲房间数
                    case "RoomsVC":
                        lbVC.Text = kvp.Value;
                        break;
                    //计算出房率
                    case "RoomsRate":
                        // The rate arrives without a sign, so "85" is shown as "85%".
                        lbRate.Text = kvp.Value + "%";
                        break;
                    //计算人数
                    case "NumberOfAdults":
                        lbPeople.Text = kvp.Value;
                        break;
                    //计算儿童数
                    case "NumberOfChildren":
                        lbChirldren.Text = kvp.Value;
                        break;
                    //计算钟点房间数
                    case "HourRoom":
                        tno += Convert.ToInt32(kvp.Value);
                        break;
                    //计算走客房间数
                    case "RoomVD":
                        lbVD.Text = kvp.Value;
                        break;
                    //计算维修房间数
                    case "RoomOO":
                        lbOO.Text = kvp.Value;
                        break;
                }
            }
            // Set after the loop because the two summed keys can come in any order.
            lbRoomUsedCount.Text = tno.ToString();

            v_BlockedRooms4ArrivalTodayDT = m_reserve.BlockedRooms4ArrivalToday();


            v_RegistrationGuest4DepartureTodayDT = m_reserve.RegistrationGuests4DepartureToday();

            // Arrivals count rows of today's blocked rooms, and departures count today's
            // registered guests.
            lbArrive.Text = v_BlockedRooms4ArrivalTodayDT.Count.ToString();
            lbgo.Text = v_RegistrationGuest4DepartureTodayDT.Rows.Count.ToString();

        }
        /// <summary>
        /// 设置DataGridView中ImageColumn
        /// </summary>
        /// <param name="dgv">DataGridView对象</param>
        /// 
        #region


        private void RoomStatusImageColumn(DataGridView dgv)
        {
            // Holds the hour-room flag for the occupied case only.
            bool isHr = false;

            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Reads the hidden column named RoomStatus, which is bound to Status, not the
                    // visible RoomStatusTextBoxColumn.
                    int s = Convert.ToInt32(dgvRooms.Rows[i].Cells["RoomStatus"].Value);
                    switch (s)
                    {
                        //预定
                        case 0x01:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[1]);
                            break;
                        //机动房
                        case 0x08:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[0]);
                            break;
                        //已入住房
                        case 0x02:
                            // Index 22 is IsHourRoom by its position in the column list, so
                            // reordering columns changes what this reads; the cast throws if the
                            // value is not a bool.
                            isHr = (bool)dgv.Rows[i].Cells[22].Value;
                            if (isHr)
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[6]);
                            }
                            else
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[2]);
                            }
                            // If the departure date is today, this overrides the occupied or
                            // hourly icon; only the date parts are compared, for example 14:00 and
                            // 09:00 on the same day match.
                            DateTime nowTime = Convert.ToDateTime(dgv.Rows[i].Cells["departureDate"].Value);
                            if (nowTime.Date == HsHotelEnvironment.GetServerDatetime().Date)
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[9]);
                            }
                            break;
                        //走客房
                        case 0x10:
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[4]);
                                // The same departure-today check as the occupied case, but it
                                // switches to a different icon.
                                DateTime nowTime2 = Convert.ToDateTime(dgv.Rows[i].Cells["departureDate"].Value);
                                if (nowTime2.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[10]);
                                }
                                break; 
                            }
                        //脏房
                        case 0x04:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[3]);
                            // Looks up the room's blocks by room number; the first block with
                            // Status 1 that arrives today switches the icon.
                            dtBlockedRoom = mReserve.GetBlockRooms(dgv.Rows[i].Cells["roomNo"].Value.ToString());

                            if (dtBlockedRoom.Rows.Count > 0)
                            {
                                foreach (ReserveDataSet.BlockedRoomsRow row in dtBlockedRoom)
                                {
                                    if (row.Status == 1)
                                    {
                                        DateTime time1 = row.ArrivalDate;
                                        if (time1.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                        {
                                            dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[8]);
                                            // This break leaves only the foreach, and the break
                                            // after the closing brace leaves the switch.
                                            break;
                                        }
                                    }
                                }
                            } break;
                        //维修房
                        case 0x20:
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = (imageList1.Images[5]);
                            break;
                        // Any other code leaves the image cell unset.
                        default:
                            break;
                    }
                }
            }
        }



        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sPanelEx1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Draws the 1-based row number, right-aligned, in the row header; row index 0 shows "1".
        /// Nothing is drawn when headers are hidden or narrower than 40 pixels.
        /// </summary>
        private void dgvRooms_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!dgvRooms.RowHeadersVisible)
                return;

            if (dgvRooms.RowHeadersWidth < 40)
                return;

            Rectangle rec = new Rectangle(e.RowBounds.Location.X,
                            e.RowBounds.Location.Y,
                            dgvRooms.RowHeadersWidth - 1,
                            e.RowBounds.Height);

           
            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                    dgvRooms.RowHeadersDefaultCellStyle.Font,
                    rec,
                    dgvRooms.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.VerticalCenter);
        }

        private void dgvRooms_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the rows, so icons are set again from each row's status.
            RoomStatusImageColumn(dgvRooms);
        }

        private void dgvRooms_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the report viewer for the "RoomInventory" report.
            FrmRoomInventoryReport frm = new FrmRoomInventoryReport();
            frm.ShowViewer("RoomInventory");
        }

        private void setLvLargeImagelist(Obneza.Hotel.Properties.Settings setting)
        {
            // The old list is cleared before the field is pointed at a new one.
            imageList1.Images.Clear();
            RoomStatusView view = new RoomStatusView();
            // From here imageList1 is the list returned by RoomStatusView, so every index used in
            // RoomStatusImageColumn follows its order, not the designer's key names.
            imageList1 = view.GetTableStatusImageList(true);
            // Appended last, so it takes the index after the view's images.
            this.imageList1.Images.Add(Resources.tm);
        }
    }
}
