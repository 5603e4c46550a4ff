/*
 * Runs a borderless screen for guests that fills the second monitor when there is one. On load,
 * and then on each timer tick, it reloads a grid of room types with their rack rate and the number
 * of rooms in status 1. Separately, the bottom label shows one clicked room's details. That room
 * line is rebuilt only when VRow is assigned, and only if IsClickDisplay is already true at that
 * moment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 副屏房类显示（双屏时给客人看）：各房类的门市价与可住空房数，每分钟刷新；
    /// 房态图上点了房间时（IsClickDisplay）再显示那间房的房号、房类、房价与房态
    /// </summary>
    public partial class FrmRoomTypeScreen : Form
    {
        private CommonInfo4HotelDataSet.V_RoomInventoryRow mVRow;

        public FrmRoomTypeScreen()
        {
            InitializeComponent();
            OpenWithFlag = "A";
        }

        /// <summary>
        /// 打开它的房态图（"A" 列表房态图，"B" 面板房态图）
        /// </summary>
        public string OpenWithFlag { get; set; }

        /// <summary>
        /// 打开它的房态图窗体
        /// </summary>
        public Form FrmRoomStatus { get; set; }

        /// <summary>
        /// 是否显示房态图上点过的房间
        /// </summary>
        public bool IsClickDisplay { get; set; }

        /// <summary>
        /// 房态图上点过的房间
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryRow VRow
        {
            get { return mVRow; }
            set
            {
                mVRow = value;
                // The label is redrawn at once, so set IsClickDisplay before assigning VRow;
                // changing IsClickDisplay afterwards does not update the label.
                ShowRoom();
            }
        }

        private void FrmRoomTypeScreen_Load(object sender, EventArgs e)
        {
            // 放到第二块屏上铺满
            Screen screen = Screen.AllScreens.Length > 1 ? Screen.AllScreens[1] : Screen.PrimaryScreen;
            Bounds = screen.Bounds;
            RefreshRoomTypes();
            // The timer ticks every 60000 ms as set in the designer, so the counts can lag room
            // changes by up to a minute.
            timerRefresh.Start();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            RefreshRoomTypes();
        }

        /// <summary>
        /// 各房类的门市价与空净房数
        /// </summary>
        private void RefreshRoomTypes()
        {
            try
            {
                DataTable table = new DataTable();
                DbHelper.Fill(table, "select rt.RoomTypeName as 房类, rt.RackRate as 门市价, " +
                    "(select count(*) from Rooms r where r.RoomTypeId = rt.Id and r.Status = 1)::integer as 空房数 from RoomTypes rt order by rt.No");
                dgvRoomTypes.DataSource = table;
            }
            catch (Exception)
            {
                // 副屏只作展示，读不到时保留上次的内容
            }
        }

        private void ShowRoom()
        {
            if (!IsClickDisplay || mVRow == null)
            {
                lbRoom.Text = "";
                return;
            }
            // Null fields become blank, and the rate prints with two decimals, e.g. 288 shows as
            // "288.00".
            lbRoom.Text = "房间 " + mVRow.RoomNo + "    " + (mVRow.IsRoomTypeNameNull() ? "" : mVRow.RoomTypeName)
                + "    门市价 " + (mVRow.IsRackRateNull() ? "" : mVRow.RackRate.ToString("0.00"))
                + "    " + (mVRow.IsRoomStatusNull() ? "" : mVRow.RoomStatus);
        }
    }
}
