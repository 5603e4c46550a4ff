/*
 * Assigns rooms to a department. The left list shows rooms that can be picked and the right list
 * shows the rooms of the chosen department. On load the department picker is bound to
 * DtblV_Rooms2Departs, which the caller supplies, and the room type and floor pickers are filled.
 * Choosing a department rebuilds both lists, while choosing a room type or floor rebuilds only the
 * left one. Buttons, double-clicks and drag-and-drop move the selected items between the lists. OK
 * saves the whole right list for the department, then either resets the form for the next entry or
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel
{
    public partial class FrmHotelDept2Rooms : Form
    {
        /// <summary>
        /// Parsed from txtlistDeparts.ReturnstringId in lvDept2RoomSettings and btnOK_Click; the
        /// Guid constructor throws FormatException if that string is not a GUID.
        /// </summary>
        private Guid DepartId;
        RoomType mRoomType = new RoomType();
        Room mRoom = new Room();
        HotelCommodityDepartments mHotelCommodityDepartments = new HotelCommodityDepartments();

        /// <summary>
        /// When the caller sets this before the form loads, Load preselects its DepartmentId (edit
        /// mode); when it is null, no department is preselected.
        /// </summary>
        CommonInfo4HotelDataSet.V_Room2DepartmentsRow mDrowV_Rooms2Departs;
        public CommonInfo4HotelDataSet.V_Room2DepartmentsRow DrowV_Rooms2Departs
        {
            get { return mDrowV_Rooms2Departs; }
            set { mDrowV_Rooms2Departs = value; }
        }
        /// <summary>
        /// Must be set before Load, because TxtListControlAddingData binds it as the department
        /// list.
        /// </summary>
        CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable mDtblV_Rooms2Departs;
        public CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable DtblV_Rooms2Departs
        {
            get { return mDtblV_Rooms2Departs; }
            set { mDtblV_Rooms2Departs = value; }
        }
        DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable dtblRoomTypes;
        CommonInfo4HotelDataSet.RoomsDataTable dtblRoom;
        CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable dtblRooms2Departs;

        /// <summary>
        /// Becomes true only after a successful save and is never reset, so in continue mode it
        /// still reports that at least one save happened.
        /// </summary>
        bool mIsOKReturn;
        public bool IsOKReturn
        {
            get { return mIsOKReturn; }
            set { mIsOKReturn = value; }
        }
        
        public FrmHotelDept2Rooms()
        {
            this.InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// The data sources are bound before the department is preselected. The right list is built
        /// before the left because lvRoomsSettings removes rooms already shown on the right. The
        /// text "全部" and an empty floor mean no room type or floor filter.
        /// </summary>
        private void FrmHotelDept2Rooms_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            this.CancelButton = btnExit;
            clsIme.SetIme(this);

            TxtListControlAddingData();
            if (mDrowV_Rooms2Departs != null)//进入编辑
            {
                txtlistDeparts.ReturnstringId = mDrowV_Rooms2Departs.DepartmentId.ToString();
            }
            txtlistRoomType.textBox.Text = "全部";
            cbByFloor.Text = "";
            lvDept2RoomSettings();
            lvRoomsSettings();
        }

        private void btnIn_Click(object sender, EventArgs e)
        {
            // Also runs on a double-click in lvRooms and on a drop onto lvDept2Room, and acts on
            // the current selection. Each item is removed before it is added, because a
            // ListViewItem cannot belong to two ListViews. Its Tag (room id) and Text (room
            // number) travel with it.
            if (lvRooms.SelectedItems.Count == 0 || lvRooms.FocusedItem == null)
            {
                HshotelMessage.CheckInformationMessage("需要先在左侧选择房间");
                return;
            }
            foreach (ListViewItem lvi in lvRooms.SelectedItems)
            {
                lvRooms.Items.Remove(lvi);
                lvDept2Room.Items.Add(lvi);
            }
        }
        /// <summary>
        /// Mirror of btnIn_Click; it runs on a double-click in lvDept2Room and on a drop onto
        /// lvRooms.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (lvDept2Room.SelectedItems.Count == 0 || lvDept2Room.FocusedItem == null)
            {
                HshotelMessage.CheckInformationMessage("需要选择房间");
                return;
            }
            foreach (ListViewItem lvi in lvDept2Room.SelectedItems)
            {
                lvDept2Room.Items.Remove(lvi);
                lvRooms.Items.Add(lvi);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string msg;
            if (!CheckData(out msg))
            {
                HshotelMessage.CheckInformationMessage(msg);
                return;
            }
            DepartId = new Guid(txtlistDeparts.ReturnstringId);
            // A fresh table holds the complete assignment: one row per item on the right, all with
            // the same DepartmentId. For example, three rooms listed give three rows.
            CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable rtds = new CommonInfo4HotelDataSet.Rooms2DepartmentsDataTable();
            foreach (ListViewItem lvi in lvDept2Room.Items)
            {
                CommonInfo4HotelDataSet.Rooms2DepartmentsRow rtdr = rtds.NewRooms2DepartmentsRow();
                rtdr.DepartmentId = DepartId;
                rtdr.RoomId = new Guid(lvi.Tag.ToString());
                rtdr.RoomNo = lvi.Text;
                rtds.AddRooms2DepartmentsRow(rtdr);
            }
            //按部门保存房间分配
            try
            {
                mHotelCommodityDepartments.SaveDepart2RoomsSetting(rtds);
                HshotelMessage.CheckInformationMessage("房间设置成功");
            }
            catch (Exception eexc)
            {
                // On failure the form stays open with the lists unchanged and IsOKReturn is not
                // set.
                HshotelMessage.SaveFaltMessage(eexc.Message);
                return;
            }
            this.IsOKReturn = true;

            // Continue mode clears the department text and the right list, then rebuilds the left
            // list. Because the right list is now empty, no rooms are removed from the left one.
            if (cbContinue.Checked)
            {
                txtlistDeparts.textBox.Text = "";
                txtlistRoomType.textBox.Text = "全部";
                lvDept2Room.Clear();
                lvRoomsSettings();
                txtlistDeparts.Focus();
            }
            else
                this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmHotelDept2Rooms_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter works from any control because Load sets KeyPreview.
            if (e.Control && e.KeyCode == Keys.Return)
                btnOK.PerformClick();
        }

        private void txtlistRoomType_ValueChanged(object sender, EventArgs e)
        {
            lvRoomsSettings();
        }

        private void txtlistDeparts_ValueChanged(object sender, EventArgs e)
        {
            lvDept2RoomSettings();
            lvRoomsSettings();
        }

        /// <summary>
        /// The dragged item is passed only to start the drag. The drop handlers ignore the data and
        /// move the selection of the other list through PerformClick.
        /// </summary>
        private void lvRooms_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }
        private void lvRooms_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag as a move; no check is made on the data format.
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void lvRooms_DragDrop(object sender, DragEventArgs e)
        {
            btnOut.PerformClick();
        }
        private void lvDept2Room_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }
        private void lvDept2Room_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Move;
        }
        private void lvDept2Room_DragDrop(object sender, DragEventArgs e)
        {
            btnIn.PerformClick();
        }

        /// <summary>
        /// 客房商品部控件和房类控件绑定，楼层绑定
        /// </summary>
        private void TxtListControlAddingData()
        {
            //1) 客房商品部 V_Room2DepartmentsDataTable
            VRoom2DepartsbindingSource.DataSource = DtblV_Rooms2Departs;
            //2) 房类RoomType

            dtblRoomTypes = mRoomType.GetufnGetQueryRoomType();
            // The floor list comes from mRoom.Floors, and lvRoomsSettings filters on the text of
            // cbByFloor.
            RoomTypebindingSource.DataSource = dtblRoomTypes;
            //3) 房间Room-楼层
            cbByFloor.DataSource = mRoom.Floors;
        }

        /// <summary>
        /// 根据部门设置lv
        /// </summary>
        private void lvDept2RoomSettings()
        {
            // With no department id the right list is left as it is.
            if (txtlistDeparts.ReturnstringId == null || txtlistDeparts.ReturnstringId == String.Empty)
                return;
            DepartId = new Guid(txtlistDeparts.ReturnstringId);
            dtblRooms2Departs = mHotelCommodityDepartments.GetRoomsByDepartment(DepartId);
            // Reloads the stored assignments, which drops any moves that were not saved.
            lvDept2Room.Clear();
            for (int i = 0; i < dtblRooms2Departs.Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Tag = dtblRooms2Departs[i].RoomId.ToString();
                lvi.Text = dtblRooms2Departs[i].RoomNo;
                lvDept2Room.Items.Add(lvi);
            }
        }
        /// <summary>
        /// 可用房间设置lv
        /// </summary>
        private void lvRoomsSettings()
        {
            //1)是否按楼层过滤
            bool IsFloorize = false;
            string byFloor = string.Empty;
            //2)根据房类过滤房间
            string RoomTypeFilter = "%";
            // Passes "%" when the room type box shows "全部" or is empty; otherwise it passes the No
            // of the selected room type row.
            if (txtlistRoomType.textBox.Text == "全部" || txtlistRoomType.textBox.Text == string.Empty)
                RoomTypeFilter = "%";
            else
                RoomTypeFilter = (txtlistRoomType.SelectedRow as DS4HotelBusinessDataSet.ufnGetQueryRoomTypeRow).No;

            dtblRoom = mRoom.GetEnableSelectRooms4Depart(RoomTypeFilter);
            //过滤楼层
            if (cbByFloor.Text.Trim() == "")
                IsFloorize = false;
            else
            {
                // The trimmed text is compared with OnFloor.ToString(); for example " 3 " becomes
                // "3" and keeps only rooms whose OnFloor is 3.
                byFloor = cbByFloor.Text.Trim();
                IsFloorize = true;
            }
            lvRooms.Clear();
            ListViewItem lvi;
            if (dtblRoom.Rows.Count > 0)
            {
                for (int i = 0; i < dtblRoom.Count; i++)
                {
                    //根据楼层过滤
                    if (IsFloorize)
                        if (dtblRoom[i].OnFloor.ToString() != byFloor) continue;
                    lvi = new ListViewItem();
                    lvi.Tag = dtblRoom[i].Id.ToString();
                    lvi.Text = dtblRoom[i].No;
                    lvRooms.Items.Add(lvi);
                }
            }

            //去除
            foreach (ListViewItem lvi1 in lvDept2Room.Items)
            {
                // Rooms are matched by room number (Text), not by Tag. Only the first left item
                // with the same number is removed, and the break leaves the loop right after the
                // collection changes.
                foreach (ListViewItem lvi2 in lvRooms.Items)
                {
                    if (lvi2.Text == lvi1.Text)
                    {
                        lvRooms.Items.Remove(lvi2);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 保存前校验
        /// </summary>
        /// <param name="errormessage"></param>
        /// <returns></returns>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            // Only the typed text is checked, not whether a department id was resolved.
            if (txtlistDeparts.textBox.Text.Length < 1)
            {
                errormessage = "客房商品部不能为空";
                txtlistDeparts.Focus();
                return false;
            }
            // An empty right list is refused, so a save always has at least one row.
            if (lvDept2Room.Items.Count < 1)
            {
                errormessage = "所选房间不能为空";
                return false;
            }

            return true;
        }
    }
}
