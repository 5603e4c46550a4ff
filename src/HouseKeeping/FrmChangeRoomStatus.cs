/*
 * Shows the rooms that are checkout-dirty or occupied-dirty, lets the user check some of them, and
 * on save switches each one to the matching clean status through HouseKeeping.ChangeRoomStatus,
 * then logs the result and reloads. The room numbers to convert are kept in arryRoomNo. Load fills
 * it when the caller preset IlistRoomNo. A row click or select-all also fills it, and btnOk_Click
 * reads it. The grid always shows roombindingSource, whose Filter string is rebuilt from the floor
 * and status combo boxes after each change, after a save and after a reload. IlistRoomNo has to be
 * assigned before the form loads, because Load alone decides between preset mode and free
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obneza.Hotel;
using Obneza.Common;
using static Obneza.HsHotelDAL.EmployeeDataSet;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using System.Threading;

namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmChangeRoomStatus : Form
    {
        #region 变量
        /// <summary>
        /// Writes one success or failure entry per save, with the processed room numbers.
        /// </summary>
        OperateLog opLog = new OperateLog();
        /// <summary>
        /// Supplies the room view rows, the floor list and the per-room lookups used by Load,
        /// btnOk_Click and RefreshDataSource.
        /// </summary>
        Room mRoom = new Room();
        HouseKeeping mHouseKeeping = new HouseKeeping();
        CommonInfo4HotelDataSet.RoomsDataTable mRoomTable = new CommonInfo4HotelDataSet.RoomsDataTable();
        CommonInfo4HotelDataSet.RoomsDataTable mRoomTable_new = new CommonInfo4HotelDataSet.RoomsDataTable();
        CommonInfo4HotelDataSet.V_RoomsDataTable mVroomTable = new CommonInfo4HotelDataSet.V_RoomsDataTable();
        /// <summary>
        /// Rebuilt by each row click and by select-all from the checked rows. btnOk_Click declares
        /// a local of the same name, which hides this field there.
        /// </summary>
        CommonInfo4HotelDataSet.V_RoomsDataTable mVroomTable_new = new CommonInfo4HotelDataSet.V_RoomsDataTable();
        CommonInfo4HotelDataSet.V_RoomsRow mVroomrow;//新房间对象实例

        /// <summary>
        /// Holds the single room looked up when exactly one room number is preset, so its floor and
        /// stored Status can seed the combo boxes.
        /// </summary>
        private CommonInfo4HotelDataSet.RoomsDataTable m_RoomDT = new CommonInfo4HotelDataSet.RoomsDataTable();

        public string roomSelectName = string.Empty;
        /// <summary>
        /// Handed to FrmEmployeeSelect and replaced by what it returns. It is passed as-is to every
        /// ChangeRoomStatus call.
        /// </summary>
        public IList<Guid> employeeSelectId = new List<Guid>();//选择的接线人ID
        /// <summary>
        /// Quoted, comma-joined room numbers for the binding-source filter; for preset rooms 101
        /// and 102 it becomes '101','102'.
        /// </summary>
        private string roomNO = string.Empty;
        /// <summary>
        /// Plain comma-joined room numbers for display; the same rooms give 101,102.
        /// </summary>
        private string roomNos = string.Empty;//房间编号
        public bool fromFrm = false;//是否为传Object

        #endregion

        #region 初始化变量
        public Guid HouseKeeperId;
        public string employeeSelectName;//选择接线人姓名
        public EmployeesRow employeerow;
        public string roomStatus = string.Empty;
        /// <summary>
        /// Room numbers btnOk_Click processes. It stays null until Load in preset mode, a row click
        /// or select-all assigns it.
        /// </summary>
        private string[] arryRoomNo;
        #endregion

        #region IList 变量
        private IList<string> m_ilistRoomNo = new List<string>();
        /// <summary>
        /// Set by the caller before the form is shown. A non-empty list makes Load lock the filters
        /// and preselect exactly these rooms.
        /// </summary>
        public IList<string> IlistRoomNo
        {
            get { return m_ilistRoomNo; }
            set { m_ilistRoomNo = value; }
        }
        #endregion

        public FrmChangeRoomStatus()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Loads the grid first, so that the later filter and the check loop work on the current
        /// rows, then branches on preset versus free mode.
        /// </summary>
        private void FrmChangeRoomStatus_Load(object sender, EventArgs e)
        {
            // Lets FrmChangeRoomStatus_KeyDown see Ctrl+Enter before the focused control handles
            // it.
            this.KeyPreview = true;
            this.CancelButton = this.btnExit;
            this.txtPrimaryRoomStatus.Enabled = false;//房态禁止编辑
            this.txtRoomNo.Enabled = false;

            RefreshDataSource();

            cbByFloor.DataSource = mRoom.Floors;
            if (m_ilistRoomNo.Count > 0)//从房间管理房态图传房间号  
            {
                cbByFloor.Text = "";  
                // With a single preset room, its stored Status chooses the filter text, the
                // original-status text and the target text. Any other status leaves them
                // unchanged.
                if (m_ilistRoomNo.Count == 1)
                {
                    m_RoomDT = mRoom.GetRooms(m_ilistRoomNo[0]);
                    cbByFloor.Text = m_RoomDT[0].OnFloor.ToString();
                    if (m_RoomDT[0].Status == (long)EnumRoomStatus.UseDirty)
                    {
                        cbRoomStatusFilter.Text = "住脏房";
                        txtPrimaryRoomStatus.Text = "住脏房";
                        cbRoomTurnClear.Text = "住净房";
                    }
                    else if (m_RoomDT[0].Status == (long)EnumRoomStatus.CheckoutDirty)
                    {
                        cbRoomStatusFilter.Text = "走客房";
                        txtPrimaryRoomStatus.Text = "走客房";
                        cbRoomTurnClear.Text = "干净房";
                    }
                }
                // The filters are locked so the user can't filter away the preset rooms. The
                // finally block in btnOk_Click unlocks them.
                cbByFloor.Enabled = false;
                cbRoomStatusFilter.Enabled = false;//楼层可用状态
                for (int i = 0; i < m_ilistRoomNo.Count; i++)
                {
                    // Builds both strings with a trailing comma. Splitting roomNos before trimming
                    // gives ['101','102',''] for the example, with a trailing empty entry.
                    roomNO = roomNO +"'"+ m_ilistRoomNo[i] + "',";
                    roomNos = roomNos + m_ilistRoomNo[i] + ",";
                }
                roomNO = roomNO.TrimEnd(',');
                arryRoomNo = roomNos.Split(',');
                roomNos = roomNos.TrimEnd(',');
                this.txtRoomNo.Text = roomNos;
                // Shows only the preset rooms; for the example the filter becomes RoomNo in
                // ('101','102').
                roombindingSource.Filter = "RoomNo in ("+roomNO+")";

                //选中房间
                for (int i = 0; i < dgvRoom.Rows.Count; i++)
                {
                    // Grid rows follow the filtered binding source, so only the preset rooms get
                    // checked.
                    dgvRoom.Rows[i].Cells[0].Value = true;
                }
            }
            else
            {
                // Free mode: shows every dirty room loaded by RefreshDataSource, with no floor
                // chosen.
                cbRoomStatusFilter.Text = "全部";
                cbByFloor.Text = "";
                roombindingSource.Filter = "";
            }
        }

        /// <summary>
        /// Converts each room in arryRoomNo and then restores the grid in finally, whether the save
        /// succeeds, fails or returns early.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string description = string.Empty;//说明
            string strRoomNo = string.Empty;
            CommonInfo4HotelDataSet.V_RoomsRow row = null;
            CommonInfo4HotelDataSet.V_RoomsDataTable mVroomTable_new = new CommonInfo4HotelDataSet.V_RoomsDataTable();
            description = "";
            if (this.txtDescription.Text.Trim().Length>0)
            {
                description = this.txtDescription.Text.Trim();
            }

            try
            {
                #region 验证
                // txtRoomNo is filled only by Load, a row click or select-all, and the filter
                // handlers clear it. An empty box means nothing has been picked since the last
                // filter change.
                if (this.txtRoomNo.Text.Trim() == "")
                {
                    HshotelMessage.CheckInformationMessage("请选择房间！");
                    return;
                }
                #endregion

                #region 更改选中房间
                // For each room number, every grid row is scanned. A match is read again from the
                // database, so a status changed elsewhere since loading is caught. A failed lookup
                // ends the whole save through return. A room that is no longer dirty is reported
                // and skipped, and the others continue.
                if (arryRoomNo.Length > 0)
                {
                    for (int i = 0; i < arryRoomNo.Length; i++)
                    {
                        foreach (DataGridViewRow dr in dgvRoom.Rows)
                        {
                            row = ((System.Data.DataRowView)dr.DataBoundItem).Row as CommonInfo4HotelDataSet.V_RoomsRow;
                            if (arryRoomNo[i].ToString() == row.RoomNo.ToString())
                            {
                                mVroomTable_new = mRoom.GetV_RoomsByRoomNo(row.RoomNo);
                                if (mVroomTable_new.Rows.Count <1)
                                {
                                    HshotelMessage.DeleteFaltMessage("获取房间信息失败！");
                                    return;
                                }
                                row = mVroomTable_new[0];
                                if (row.RoomStatus != "走客房" && row.RoomStatus != "住脏房")
                                {
                                    HshotelMessage.DeleteFaltMessage("房间状态发生变化，请重新选择！");
                                    continue;
                                }
                                // "走客房" maps to CheckoutClear and "住脏房" maps to UseClear. The
                                // freshly read Status is passed along with the new value.
                                if (row.RoomStatus == "走客房")
                                    mHouseKeeping.ChangeRoomStatus(arryRoomNo[i], EnumRoomStatus.CheckoutClear, employeeSelectId, description, row.Status);
                                else if (row.RoomStatus == "住脏房")
                                    mHouseKeeping.ChangeRoomStatus(arryRoomNo[i], EnumRoomStatus.UseClear, employeeSelectId, description, row.Status);                                
                                // Only rooms actually passed to ChangeRoomStatus are added to the
                                // logged list.
                                strRoomNo = strRoomNo + arryRoomNo[i] + ",";
                            }
                        }
                    }
                }
                #endregion

                // Drops the trailing comma, so 101,102, becomes 101,102. An empty list is left as
                // it is.
                if (strRoomNo.Length >= 1)
                {
                    strRoomNo = strRoomNo.Remove((strRoomNo.Length) - 1);
                }
                // The success entry is written even when every room was skipped, with an empty
                // room list in that case.
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(), "转干净房成功，房间号：" + strRoomNo);

                HshotelMessage.CheckInformationMessage("转换成功！");
                // Preset mode closes after one save; free mode stays open for further conversions.
                if (m_ilistRoomNo.Count > 0)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The failure entry records the rooms processed before the exception, plus its
                // message and stack trace.
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(), "转干净房失败，处理房号：" + strRoomNo +"。错误信息："+ex.Message+"\r\n错误跟踪："+ex.StackTrace);
                #region 异常处理
                HshotelMessage.CheckInformationMessage("转换失败！"+ ex.Message);
                #endregion
            }
            finally
            {
                // Clears the status texts, re-enables the filters, reloads the dirty rooms and
                // reapplies the filter from the current combo texts. This drops any check marks,
                // because the rows are rebound.
                this.txtPrimaryRoomStatus.Text = "";
                this.cbRoomTurnClear.Text = "";
                #region 终显示
                cbRoomStatusFilter.Enabled = true;
                cbByFloor.Enabled = true;
                RefreshDataSource();
                this.txtRoomNo.Text = "";
                string filter;
                // Same floor-and-status combination as cbByFloor_SelectedIndexChanged. "全部" means
                // only the floor narrows the rows, and no floor means no filter.
                if (cbRoomStatusFilter.Text == "全部")
                {
                    if (this.cbByFloor.Text.Trim() != "")
                    {
                        filter = "OnFloor='" + this.cbByFloor.Text + "'";
                        this.roombindingSource.Filter = filter;
                    }
                    else
                        this.roombindingSource.Filter = null;
                }
                else
                {
                    if (this.cbByFloor.Text.Trim() != "")
                    {
                        filter = "OnFloor='" + this.cbByFloor.Text + "'" + "and RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                    }
                    else
                        filter = " RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                    this.roombindingSource.Filter = filter;
                }
                #region 房控
                // The upload to the center runs only for the "Complete" and "SingleSum" chain
                // types, and only when GetWeChatMoluar returns more than 1.
                if (Common.HsHotelEnvironment.ChainType4Hotel == "Complete" || Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    if (Hotel.HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        // Runs on a background thread so the dialog isn't blocked, and application
                        // exit doesn't wait for it. Exceptions from the upload are caught inside
                        // the delegate.
                        ThreadStart threadStartUpLoad = delegate
                        {
                            List<string> RoomNo = new List<string>();
                            HotelUpLoad4Center mHotelUpLoad4Center = new HotelUpLoad4Center();
                            // The delegate reads arryRoomNo when the thread runs, not when the
                            // thread is created.
                            if (arryRoomNo != null)
                                foreach (string strTemp in arryRoomNo)
                                    RoomNo.Add(strTemp);

                            try
                            {
                                mHotelUpLoad4Center.UpLoad4ByVRoomInventory(RoomNo);
                            }
                            catch (Exception)
                            {

                            }

                        };
                        Thread threadUpLoad = new Thread(threadStartUpLoad);
                        threadUpLoad.IsBackground = true;
                        threadUpLoad.Start();
                    }
                }
                #endregion
                #endregion
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 选择接线员
        /// <summary>
        /// Opens the employee picker with the current selection and takes back its IDs and name
        /// string. The first character of the name string is dropped for display, so ',A,B' becomes
        /// 'A,B'.
        /// </summary>
        private void btnOperator_Click(object sender, EventArgs e)
        {
            employeeSelectName = "";
            FrmEmployeeSelect frm = new FrmEmployeeSelect();
            frm.employeerow = employeerow;
            frm.employeeSelectId = this.employeeSelectId;
            frm.ShowDialog();
            employeeSelectName = frm.employeeSelectName;//接线员姓名
            this.employeeSelectId = frm.employeeSelectId;//ID
            if (this.employeeSelectName != null)
            {
                this.txtOperators.Text = employeeSelectName.Substring(1, employeeSelectName.Length - 1);
            }
            else
                this.txtOperators.Text = "";
        }
        #endregion
        #region 全选
        /// <summary>
        /// Checks every visible row, then rebuilds the selection exactly as a row click does.
        /// </summary>
        private void AllSelectButton_Click(object sender, EventArgs e)
        {
            IsAllSelectSetting(true);
            roomSelectName = "";
            this.txtRoomNo.Clear();
            mVroomTable_new.Rows.Clear();

            for (int i = 0; i < dgvRoom.Rows.Count; i++)
            {
                // EditedFormattedValue gives the check state as displayed, including a value just
                // set in code that has not been committed.
                bool IsSelect = (bool)dgvRoom.Rows[i].Cells[0].EditedFormattedValue;
                if (IsSelect)
                {
                    DataRowView rowView = (DataRowView)dgvRoom.Rows[i].DataBoundItem;
                    mVroomrow = (CommonInfo4HotelDataSet.V_RoomsRow)rowView.Row;
                    mVroomTable_new.ImportRow(mVroomrow);
                    if (roomSelectName != "")
                    {
                        roomSelectName = roomSelectName + "," + dgvRoom.Rows[i].Cells[1].Value.ToString();
                    }
                    else
                    {
                        roomSelectName = dgvRoom.Rows[i].Cells[1].Value.ToString();
                    }
                    // Overwritten for each checked row, so with mixed statuses the original-status
                    // box shows the status of the last checked row.
                    roomStatus = dgvRoom.Rows[i].Cells[2].Value.ToString();//房间状态处理
                }
            }
            // roomSelectName here is either empty or the joined list, and Substring over its full
            // length copies it whole.
            if (roomSelectName != null)//显示过滤之后的选中房间
            {
                this.txtRoomNo.Text = roomSelectName.Substring(0, roomSelectName.Length);
            }
            if (this.roomStatus != null)//显示过滤之后的选中房态状态
            {
                this.txtPrimaryRoomStatus.Text = this.roomStatus.ToString();
                if (this.txtPrimaryRoomStatus.Text == "住脏房")
                {
                    this.cbRoomTurnClear.Text = "住净房";
                }
                else if (this.txtPrimaryRoomStatus.Text == "走客房")
                {
                    this.cbRoomTurnClear.Text = "干净房";
                }
            }
            else
            {
                roomSelectName = "";
                this.txtRoomNo.Text = "";
            }
            // An empty selection splits into [''], and 101,102 splits into ['101','102'].
            // btnOk_Click still refuses an empty selection because txtRoomNo is empty then.
            arryRoomNo = roomSelectName.Split(',');
        }
        #endregion
        #region 选中单条记录
        /// <summary>
        /// Toggles the check box of the current row unless the current cell is in column index 5.
        /// It then rebuilds the room list, the original status and the target status from all
        /// checked rows.
        /// </summary>
        private void dgvRoom_Click(object sender, EventArgs e)
        {
            if (dgvRoom.Rows.Count < 1)
            {
                return;
            }
            int irowIndex = dgvRoom.CurrentRow.Index;
            if (dgvRoom.CurrentCell != dgvRoom.Rows[irowIndex].Cells[5])
            {
                bool IsSelect = (bool)dgvRoom.Rows[irowIndex].Cells[0].EditedFormattedValue;
                if (IsSelect)
                {
                    dgvRoom.Rows[irowIndex].Cells[0].Value = false;
                }
                else
                {
                    dgvRoom.Rows[irowIndex].Cells[0].Value = true;
                }
            }
            roomSelectName = "";
            this.txtRoomNo.Clear();
            mVroomTable_new.Rows.Clear();

            for (int i = 0; i < dgvRoom.Rows.Count; i++)
            {
                // Reads column 0 (isCheck), column 1 (room number) and column 2 (status), in the
                // order the designer adds the columns.
                bool IsSelect = (bool)dgvRoom.Rows[i].Cells[0].EditedFormattedValue;
                if (IsSelect)
                {
                    DataRowView rowView = (DataRowView)dgvRoom.Rows[i].DataBoundItem;
                    mVroomrow = (CommonInfo4HotelDataSet.V_RoomsRow)rowView.Row;
                    mVroomTable_new.ImportRow(mVroomrow);
                    if (roomSelectName != "")
                    {
                        roomSelectName = roomSelectName + "," + dgvRoom.Rows[i].Cells[1].Value.ToString();
                    }
                    else
                    {
                        roomSelectName = dgvRoom.Rows[i].Cells[1].Value.ToString();
                    }
                    roomStatus = dgvRoom.Rows[i].Cells[2].Value.ToString();//房间状态处理
                }
            }
            if (roomSelectName != null)//显示过滤之后的选中房间
            {
                this.txtRoomNo.Text = roomSelectName.Substring(0, roomSelectName.Length);
            }
            if (this.roomStatus != null)//显示过滤之后的选中房态状态
            {
                this.txtPrimaryRoomStatus.Text = this.roomStatus.ToString();
                if (this.txtPrimaryRoomStatus.Text == "住脏房")
                {
                    this.cbRoomTurnClear.Text = "住净房";
                }
                else if (this.txtPrimaryRoomStatus.Text == "走客房")
                {
                    this.cbRoomTurnClear.Text = "干净房";
                }
            }
            else
            {
                roomSelectName = "";
                this.txtRoomNo.Text = "";
            }
            arryRoomNo = roomSelectName.Split(',');
        }
        #endregion
        #region dgv画行（变色）
        /// <summary>
        /// Colors the whole row by its check state. It runs only while column 1 paints, so each row
        /// is recolored once per repaint.
        /// </summary>
        private void dgvRoom_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int irowIndex = e.RowIndex;
            if (irowIndex < 0)
                return;
            if (e.ColumnIndex == 1)
            {
                bool IsSelect = (bool)dgvRoom.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (IsSelect)
                {
                    // Any color plan other than "默认" uses the environment's Color1. The default
                    // plan uses the shared focus color.
                    if (HsHotelEnvironment.ColorPlan != "默认")
                    {
                        dgvRoom.Rows[irowIndex].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    }
                    else
                        dgvRoom.Rows[irowIndex].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
                }
                else
                    dgvRoom.Rows[irowIndex].DefaultCellStyle.BackColor = Color.White;
            }
        }
        #endregion
        #region 切换楼层
        /// <summary>
        /// Acts only when the floor text is empty. With "全部" it clears the filter and reloads. With
        /// either dirty status it filters by status alone. Picks from the list are handled by
        /// SelectedIndexChanged.
        /// </summary>
        private void cbByFloor_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.cbByFloor.Text.Trim() == "" && this.cbRoomStatusFilter.Text.Trim() == "全部")
            {
                this.roombindingSource.Filter = "";
                RefreshDataSource();
                return;
            }
            string filter;
            if (this.cbByFloor.Text.Trim() == "" && this.cbRoomStatusFilter.Text.Trim() == "住脏房")
            {
                filter = "RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                this.roombindingSource.Filter = filter;
            }
            else if (this.cbByFloor.Text.Trim() == "" && this.cbRoomStatusFilter.Text.Trim() == "走客房")
            {
                filter = "RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                this.roombindingSource.Filter = filter;
            }
        }

        /// <summary>
        /// Combines the floor and status filters. Clearing txtRoomNo stops btnOk_Click until rooms
        /// are picked again, even though check marks remain.
        /// </summary>
        private void cbByFloor_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtRoomNo.Text = "";
            string filter;
            if (this.cbRoomStatusFilter.Text == "全部")
            {
                if (this.cbByFloor.Text.Trim() != "")
                {
                    filter = "OnFloor='" + this.cbByFloor.Text + "'";
                    this.roombindingSource.Filter = filter;
                }
                else
                    this.roombindingSource.Filter = null;
            }
            else
            {
                if (this.cbByFloor.Text.Trim() != "")
                {
                    filter = "OnFloor='" + this.cbByFloor.Text + "'" + "and RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                }
                else
                    filter = " RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                this.roombindingSource.Filter = filter;
            }
        }
        #endregion
        #region 切换房态
        /// <summary>
        /// Filters by status alone, or by status and floor. When the status is "全部", the floor text
        /// and the filter are then cleared, which shows every loaded dirty room.
        /// </summary>
        private void cbRoomStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtRoomNo.Text = "";
            string filter;
            if (this.cbByFloor.Text == "")
            {
                filter = "RoomStatus='" + this.cbRoomStatusFilter.Text + "'";
                this.roombindingSource.Filter = filter;
            }
            else
            {
                // Unlike the floor handler, OnFloor is compared here without quotes around the
                // value.
                filter = "RoomStatus='" + this.cbRoomStatusFilter.Text + "'" + "and OnFloor=" + this.cbByFloor.Text; ;
                this.roombindingSource.Filter = filter;
            }
            if (this.cbRoomStatusFilter.Text == "全部")
            {
                this.cbByFloor.Text = "";
                this.roombindingSource.Filter = "";
            }
        }
        #endregion

        private void FrmChangeRoomStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves from anywhere in the form, because KeyPreview is on.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.btnOk.PerformClick();
            }
        }

        #region 刷新数据源
        /// <summary>
        /// Clears the filter before swapping in the new table, so the old expression isn't applied
        /// during the rebind. Callers reapply their own filter afterwards.
        /// </summary>
        private void RefreshDataSource()
        {
            roombindingSource.Filter = null;
            // The two flags are OR-combined, so only checkout-dirty and occupied-dirty rooms are
            // loaded.
            mVroomTable = mRoom.GetV_Rooms(EnumRoomStatus.CheckoutDirty | EnumRoomStatus.UseDirty);
            roombindingSource.DataSource = mVroomTable;
            dgvRoom.DataSource = roombindingSource;
        }
        #endregion
        #region  全选或全不选
        /// <summary>
        /// Sets column 0 on every current grid row, which means only rows that pass the filter.
        /// </summary>
        private void IsAllSelectSetting(bool isSelect)
        {
            if (dgvRoom.Rows.Count < 1)
            {
                return;
            }
            for (int i = 0; i < dgvRoom.Rows.Count; i++)
            {
                dgvRoom.Rows[i].Cells[0].Value = isSelect;
            }
        }
        #endregion

        #region 触发器
        /// <summary>
        /// A plain Enter moves focus to the next control, like Tab, and is still passed to the base
        /// class. Ctrl+Enter arrives as Return combined with Control, so it doesn't match and
        /// reaches the KeyDown handler.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData.Equals(Keys.Return))
                this.SelectNextControl(ActiveControl, true, true, true, true);

            return base.ProcessDialogKey(keyData);
        }
        #endregion
    }
}
