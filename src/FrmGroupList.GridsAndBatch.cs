/*
 * Handles the group list form's buttons and grid events: sharing a room with a checked-in member,
 * checking or clearing member rows, printing the member list, editing a member, batch charge entry
 * and batch checkout. Selecting a group in dgvGroupList runs RefreshGroupMember, which loads that
 * group's members into GuestsBindingSource, sorts them and sets a status image on each row.
 * refreshData reloads the groups first, reselects the group whose Id equals mGroupId when
 * mRoomNoList has entries, and then refreshes the members. Single-member actions go through
 * selectRow, which stores the one checked row in m_vRegistrationFormsRow for later steps to read.
 * Batch checkout hands both grids to RoomReturn_Batch_Business and runs its checks in a fixed
 * order, stopping at the first one that fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Microsoft.Reporting.WinForms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Properties;

namespace Obneza.Hotel
{
    public partial class FrmGroupList : Form
    {
        #region 按钮事件
        /// <summary>
        /// 拼房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSpellRoom_Click(object sender, EventArgs e)
        {
            // oldprice stays 0 unless the dialog returns OK. It then takes the dialog's
            // oldRoomRate, which is written back later as the original occupant's rate.
            decimal oldprice = 0;
            if (dgvGuests.RowCount < 1)
                return;
            // selectRow succeeds only when exactly one row is checked. It also sets
            // m_vRegistrationFormsRow, which every later step in this method reads.
            if (!selectRow())
            {
                HshotelMessage.CheckInformationMessage("请选择一个在住成员拼房。");
                return;
            }
            // A status of 1 is turned away with a not-checked-in message, and checked-out members
            // are turned away next, so only members past both checks can be shared with.
            if (m_vRegistrationFormsRow.Status == 1)
            {
                HshotelMessage.CheckInformationMessage("当前成员没有入住，不能拼房。");
                return;
            }
            if (m_vRegistrationFormsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckOut))
            {
                HshotelMessage.CheckInformationMessage("团体成员已退房结账，不能拼房。");
                return;
            }
            // The list is a field, so it is cleared first. Otherwise rows left from an earlier
            // call would be passed to CheckinMember again along with the new sharer.
            ilistVRegistrationGuestsRow.Clear();
            CheckInDataSet.V_RegistrationGuestsRow mtemp;
            // GenerateSpellInfo builds a guest row from the selected member. The dialog edits that
            // row, and whatever it hands back is what gets checked in.
            mtemp = m_Group.GenerateSpellInfo(m_vRegistrationFormsRow);
            FrmGroupSpellRoom frmGroupSpellRoom = new FrmGroupSpellRoom();
            frmGroupSpellRoom.VOldRegistrationGuestRow = m_vRegistrationFormsRow;
            frmGroupSpellRoom.VRegistrationGuestRow = mtemp;

            if (m_vRegistrationFormsRow.IsSpellRoom)
            {
                frmGroupSpellRoom.IsAgainSpell = true;
            }
            frmGroupSpellRoom.ShowDialog();
            if (frmGroupSpellRoom.DialogResult == DialogResult.OK)
            {
                oldprice = frmGroupSpellRoom.oldRoomRate;
                // The row is read back from the dialog rather than reusing the generated one, so
                // any edits made in the dialog are the ones saved.
                mtemp = frmGroupSpellRoom.VRegistrationGuestRow;
                ilistVRegistrationGuestsRow.Add(mtemp);
                try
                {
                    m_Group.CheckinMember(ilistVRegistrationGuestsRow);
                    HshotelMessage.CheckInformationMessage("拼房入住成功！");
                    opLog.Log(EnumHotel.Hotel.ToString(),
                        EnumHotelMenuModule.GroupCheckIn.ToString(),
                        "团体成员拼房入住成功。团体名称："
                        + m_Group.Registration.GroupName
                        + "。拼房房间：" + m_vRegistrationFormsRow.RoomNo
                        + "。拼房入住客人名：" + mtemp.GuestName);
                    // Reloading and rebinding the members here lets the new sharer appear before
                    // the full refresh at the end of the method.
                    m_vRegistrationFormsDT = m_Group.GetMember();
                    GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
                }

                catch (Exception ex)
                {
                  
                    // On failure the error text and stack trace are logged and the user is shown
                    // the message. The lists are then reloaded and the method returns, so the
                    // original occupant's rate update below is never attempted.
                    opLog.Log(EnumHotel.Hotel.ToString(),
                        EnumHotelMenuModule.GroupCheckIn.ToString(), 
                        "团体成员拼房入住失败。团体名称："
                        + m_Group.Registration.GroupName 
                        + "。拼房房间：" + m_vRegistrationFormsRow.RoomNo
                        + "。拼房入住客人名：" + mtemp.GuestName
                        +"。错误信息："+ex.Message
                        +"。错误跟踪："+ex.StackTrace);
                    HshotelMessage.DeleteFaltMessage("拼房入住失败，" + ex.Message);
                    refreshData();
                    return;
                }
                try
                {
                    // This runs only after the check-in above succeeded. Its error only tells
                    // staff to correct the rate later with a discount slip.
                    m_Group.UpdateRoomRateById(oldprice , m_vRegistrationFormsRow.RegistrationFormId);
                }
                catch (Exception)
                {
                    HshotelMessage.CheckInformationMessage("更新"+m_vRegistrationFormsRow.RoomNo+"房间原有住客房价出错,请拼房后，通过折扣单调整其房价");
                }
            }
            // Runs whether the dialog was confirmed or cancelled, reloading groups and members so
            // the grids and status images match the latest data.
            refreshData();
        }


        /// <summary>
        /// 全部选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (dgvGuests.Rows.Count < 1)
                return;
            // Every row gets isCheck set, including checked-out members. With more than one row
            // checked, selectRow returns false, so single-member actions then refuse until only
            // one row stays checked.
            for (int i = 0; i < dgvGuests.Rows.Count; i++)
            {
                dgvGuests.Rows[i].Cells["isCheck"].Value=true;
            }
        }

        /// <summary>
        /// 全部取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (dgvGuests.Rows.Count < 1)
                return;
            // Clearing every mark leaves selectRow with zero checked rows, so single-member
            // actions refuse until one row is checked again.
            for (int i = 0; i < dgvGuests.Rows.Count; i++)
            {
                dgvGuests.Rows[i].Cells["isCheck"].Value = false;
            }
        }


        /// <summary>
        /// 打印名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sButtonEx1_Click_1(object sender, EventArgs e)
        {
            // Printing runs only when the member grid has rows. The report is fed
            // GuestsBindingSource, so it follows the current group and the binding source's sort.
            if (dgvGuests.Rows.Count <= 0)
                return;
            FrmGroupGuestReport frmGroupGuestReport = new FrmGroupGuestReport();
            frmGroupGuestReport.ShowViewer("LocalGroupGuest.rdlc", GuestsBindingSource);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 列表行改变事件
        /// <summary>
        /// 列表行改变后，显示在住客人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroupList_SelectionChanged(object sender, EventArgs e)
        {
            RefreshGroupMember();
        }

        #endregion

        #region 列表重新排序事件
        /// <summary>
        /// Images are written into cells by row index, so they are set again after each sort to
        /// match the new row order.
        /// </summary>
        private void dgvGroupList_Sorted(object sender, EventArgs e)
        {
            RoomStatusImageBySort(dgvGroupList);
        }

        private void dgvGuests_Sorted(object sender, EventArgs e)
        {
            RoomStatusImageBySort4GroupMember(dgvGuests);
        }
        #endregion

        #region dgvGuests的双击事件
        private void dgvGuests_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvGuests.Rows.Count > 0)
            {
                DataRowView dr = null;
                // CurrentRow is the focused row, not a checked one, so this edits the focused
                // member whatever the check marks say. The direct cast throws if the bound row is
                // another type.
                dr = dgvGuests.CurrentRow.DataBoundItem as DataRowView;
                m_vRegistrationFormsRow = (CheckInDataSet.V_RegistrationGuestsRow)dr.Row;
                // Checked-out members cannot be edited, and the method returns before the edit
                // form opens.
                if (m_vRegistrationFormsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumGuestSatus.CheckOut)
                {
                    HshotelMessage.CheckInformationMessage("房间" + m_vRegistrationFormsRow.RoomNo + "已经结账退房，不能修改成员");
                    return;
                }
                // A member without a GuestId gets a new Guid before the form opens, so the edit
                // form and Register4Member always receive a key.
                if(m_vRegistrationFormsRow.IsGuestIdNull())
                {
                    m_vRegistrationFormsRow.GuestId = Guid.NewGuid();
                }
                // These fields are blanked before the form opens only when they hold no value,
                // so values already stored in them are kept.
                if (m_vRegistrationFormsRow.IsEmailNull())
                    m_vRegistrationFormsRow.Email = "";
                if (m_vRegistrationFormsRow.IsZipNull())
                    m_vRegistrationFormsRow.Zip = "";
                if (m_vRegistrationFormsRow.IsFavouritesNull())
                    m_vRegistrationFormsRow.Favourites = "";
                if (m_vRegistrationFormsRow.IsTabooNull())
                    m_vRegistrationFormsRow.Taboo = "";
                if (m_vRegistrationFormsRow.IsOccupationNull())
                    m_vRegistrationFormsRow.Occupation = "";
                FrmResidence frmResidence = new FrmResidence();
                frmResidence.openflag = EnumOpenFormFlag.FormGroup;
                frmResidence.V_RegistrationGuestsRow = m_vRegistrationFormsRow;
                frmResidence.ShowDialog();
                if (frmResidence.DialogResult == DialogResult.OK)
                {
                    // The edited row is taken back from the form and saved under its
                    // BlockedRoomId. The member grid is not reloaded here.
                    m_vRegistrationFormsRow = frmResidence.V_RegistrationGuestsRow;
                  m_Group.Register4Member(m_vRegistrationFormsRow.BlockedRoomId,m_vRegistrationFormsRow);
                    opLog.Log(EnumHotel.Hotel.ToString(), 
                        EnumHotelMenuModule.GroupCheckIn.ToString(), 
                        "团体修改成员信息成功。团体名称：" 
                        + m_vRegistrationFormsRow.GroupName 
                        + "。成员姓名：" 
                        + m_vRegistrationFormsRow.GuestName);

                }

            }
        }


        #endregion



        #region dgvGuests的单击事件
        /// <summary>
        /// A click flips the focused row's mark: it reads the isCheck cell's edited value and
        /// writes the opposite into column 0. For example, clicking an unchecked row in column 3
        /// checks it, and clicking again clears it.
        /// </summary>
        private void dgvGuests_Click(object sender, EventArgs e)
        {
            if (dgvGuests.Rows.Count < 1)
                return;
            int rowIndex = dgvGuests.CurrentRow.Index;
            // When the current cell is column 20 of that row, the click leaves the mark unchanged.
            if (dgvGuests.CurrentCell != dgvGuests.Rows[rowIndex].Cells[20])
            {

                // EditedFormattedValue is read so that a checkbox still being edited counts with
                // its new state. The cast assumes the cell yields a bool.
                bool chk = (bool)this.dgvGuests.Rows[rowIndex].Cells["isCheck"].EditedFormattedValue;
                if (chk)
                {
                    this.dgvGuests.Rows[rowIndex].Cells[0].Value = false;
                }
                else
                {
                    this.dgvGuests.Rows[rowIndex].Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// Painting column 0 recolours the whole row from its isCheck state. Checked rows take
        /// HsHotelEnvironment.Color1 unless the colour plan is "默认", in which case they take the
        /// focus colour; unchecked rows go white. Header cells, with a row index below 0, are
        /// skipped.
        /// </summary>
        private void dgvGuests_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
                return;
            if (e.ColumnIndex == 0)
            {
                bool chk = (bool)this.dgvGuests.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (chk)
                {
                    if (HsHotelEnvironment.ColorPlan != "默认")
                        this.dgvGuests.Rows[rowIndex].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    else
                        this.dgvGuests.Rows[rowIndex].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;

                }
                else
                {
                    this.dgvGuests.Rows[rowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion


        #region 自定义方法
        /// <summary>
        /// 加载图片
        /// </summary>
        private void setLvLargeImagelist(Settings setting)
        {
            // The old list is cleared, then replaced by the list from GetTableStatusImageList.
            // Resources.tm is added after all of that list's images, so it never shifts the
            // indices the image methods below use.
            imageList1.Images.Clear();
            RoomStatusView roomStatus = new RoomStatusView();
            imageList1 = roomStatus.GetTableStatusImageList(true);
            imageList1.Images.Add(Resources.tm);
        }

        /// <summary>
        /// 得到团体信息
        /// </summary>
        private void GetCurrentSelectRow()
        {
            //得到当前行的值
            DataRowView dr = dgvGroupList.CurrentRow.DataBoundItem as DataRowView;
            // m_RegistrationGroupsRow is read by RefreshGroupMember and btnBatchInput_Click. The
            // "as" cast leaves it null if the bound row is of another type.
            m_RegistrationGroupsRow = dr.Row as GroupDataSet.V_RegistrationGroupsRow;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void refreshData()
        {
            // The group table is reloaded and rebound, then the group images are reset for the new
            // rows, before any reselection happens.
            m_VRegistrationGroupsDT = m_Group.GetCurrentGroups();
            VRegistrationGroupsBindingSource.DataSource = m_VRegistrationGroupsDT;
            RoomStatusImageColumn(dgvGroupList);
            // The earlier group is reselected only when mRoomNoList has entries and groups exist.
            // Otherwise the current cell left after rebinding decides which group's members load.
            // Setting CurrentCell to column 1 moves CurrentRow to the matched row, which
            // GetCurrentSelectRow reads.
            if (mRoomNoList.Count > 0 && m_VRegistrationGroupsDT.Rows.Count > 0)
            {
                for (int i = 0; i < dgvGroupList.Rows.Count; i++)
                {
                    if (dgvGroupList["Id", i].Value.ToString() == mGroupId.ToString())
                    {
                        dgvGroupList.Rows[i].Selected = true;
                        dgvGroupList.CurrentCell = dgvGroupList[1, i];
                        break;
                    }
                }
            }
            // Members always load last, from whichever group row is current at this point.
            RefreshGroupMember();
        }

        /// <summary>
        /// 根据列表排序来加载团体名称列表状态
        /// </summary>
        /// <param name="dgv">当前列表</param>
        private void RoomStatusImageBySort(DataGridView dgv)
        {
            // Checked-in groups get image 2. Reserved groups get image 0 when GetBlockedRooms
            // returns any row for the group's Id, or image 11 when it returns none. Rows with any
            // other status keep the image they had. Each reserved row makes one GetBlockedRooms
            // call, and its result overwrites the BlockedRoomsDT field.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    //在住
                    if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value) == (int)EnumRegistrationFormStatus.CheckIn)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                    }
                        //预订
                    else if (Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value) == (int)EnumRegistrationFormStatus.Reserved)
                    {
                        //判断有无房间
                        BlockedRoomsDT = m_Group.GetBlockedRooms(new Guid(dgv["Id", i].Value.ToString()));
                        if (BlockedRoomsDT.Rows.Count > 0)  //有房间
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                        }
                        else     //没有房间
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[11];
                        }
                    }

                }
            }
        }
        /// <summary>
        /// 加载团体名称列表状态
        /// </summary>
        /// <param name="dgv">当前列表</param>
        private void RoomStatusImageColumn(DataGridView dgv)
        {
            // Unlike the sort version, every row queries blocked rooms, so rows of any status get
            // image 0 or 11; checked-in rows are then overwritten with image 2. Id and Status are
            // read from dgvGroupList while images go to dgv, so rows only line up when dgv is
            // dgvGroupList, as in refreshData.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    //判断有无房间
                    BlockedRoomsDT = m_Group.GetBlockedRooms(new Guid(dgvGroupList["Id", i].Value.ToString()));
                    if (BlockedRoomsDT.Rows.Count > 0)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                    }
                    else if (BlockedRoomsDT.Rows.Count < 1)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[11];
                    }
                    if (Convert.ToInt32(dgvGroupList["Status", i].Value.ToString()) == (int)EnumRegistrationFormStatus.CheckIn)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                    }
                }
            }
        }

        /// <summary>
        /// 根据列表排序来加载团体成员列表状态
        /// </summary>
        /// <param name="dgv">当前列表</param>
        private void RoomStatusImageBySort4GroupMember(DataGridView dgv)
        {
            // Values are read from dgvGuests while images go to dgv, so this expects dgvGuests to
            // be passed. Hour-room rows get image 6 whatever their status. Reserved members get
            // image 8 when their room is out of order and image 0 otherwise, including when the
            // room number is not found. A status of 4 gets image 3, and statuses without a case
            // keep their image.
            if (dgv.Rows.Count > 0)
            {
                DateTime dt;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    //是钟点房
                    if (Convert.ToBoolean(dgvGuests.Rows[i].Cells["isHourRoom"].Value))
                    {
                        dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[6];
                    }
                    else //不是钟点房
                    {
                        //判断状态
                        switch (Convert.ToInt32(dgvGuests.Rows[i].Cells["GroupMemberStatus"].Value))
                        {
                            //在住
                            case (int)EnumRegistrationFormStatus.CheckIn:
                                dt = System.Convert.ToDateTime(dgvGuests.Rows[i].Cells["DeparureDate"].Value);
                                // Only the date parts are compared, and the server time is fetched
                                // once per checked-in row. For example, a member departing today
                                // by the server clock gets image 9, while one departing tomorrow
                                // gets image 2.
                                if (dt.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                {
                                    dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[9];
                                }
                                else
                                {
                                    dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[2];
                                }
                                break;
                            //预订
                            case (int)EnumRegistrationFormStatus.Reserved:
                                // m_roomsDT and m_roomsRow are fields that are overwritten for
                                // each reserved row.
                                m_roomsDT = m_Room.GetRooms(dgv.Rows[i].Cells["roomNo"].Value.ToString());
                                if (m_roomsDT.Rows.Count > 0)
                                {
                                    m_roomsRow = m_roomsDT[0];//根据房间号查找该房间状态
                                    //如果是维修
                                    if (m_roomsRow.Status == (int)Obneza.HsHotelDAL.HotelDAL.EnumRoomStatus.OutOfOrder)
                                    {
                                        dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[8];
                                    }
                                    else
                                    {
                                        dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[0];
                                    }
                                }
                                else
                                {
                                    dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[0];
                                }
                                break;
                            case 4:
                                dgv.Rows[i].Cells["GroupMemberImage"].Value = imageList1.Images[3];
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据所选列表刷新团体成员列表
        /// </summary>
        private void RefreshGroupMember()
        {
            // With no groups, an empty table is bound, so the member grid clears instead of
            // keeping the last group's members.
            if (dgvGroupList.Rows.Count < 1)
            {
                m_vRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
                GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
                return;
            }
            //获取当前团体名称列表的选中记录信息
            GetCurrentSelectRow();
            // m_Group is given the selected group before GetMember runs; the call itself passes no
            // group.
            m_Group.Registration = m_RegistrationGroupsRow;

            m_vRegistrationFormsDT = m_Group.GetMember();
            GuestsBindingSource.DataSource = m_vRegistrationFormsDT;
            // Members are ordered by room number, with the IsHost row first within each room, and
            // images are then set for that order.
            GuestsBindingSource.Sort = "RoomNo Asc,IsHost desc ";
            RoomStatusImageBySort4GroupMember(dgvGuests);
        }

        /// <summary>
        /// For each room number, only the first grid row with that roomNo gets checked; later
        /// members in the same room stay unchecked. Numbers that match no row are ignored.
        /// </summary>
        private void setRoomSelect(IList<string> mRList)
        {
            if (dgvGuests.Rows.Count < 1)
                return;
            foreach (var roomno in mRList)
            {
                for (int i = 0; i < dgvGuests.Rows.Count; i++)
                {
                    if (dgvGuests["roomNo", i].Value.ToString() == roomno)
                    {
                        dgvGuests.Rows[i].Cells[0].Value = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Counts checked rows using edited values and returns true only for exactly one. Every
        /// checked row is assigned as it is found, so with two checked rows it returns false but
        /// m_vRegistrationFormsRow holds the lower row. With none checked, that field keeps its
        /// earlier value.
        /// </summary>
        private bool selectRow()
        {
            int in_count = 0;
            bool chk;
            foreach (DataGridViewRow rows in dgvGuests.Rows)//所有行
            {
                chk = (bool)rows.Cells["isCheck"].EditedFormattedValue;
                if (chk)
                {
                    DataRowView dr = rows.DataBoundItem as DataRowView;
                    m_vRegistrationFormsRow = dr.Row as CheckInDataSet.V_RegistrationGuestsRow;
                    in_count++;
                }
            }
            if (in_count != 1)
            {
                return false;
            }
            return true;
        }

        private void userPanelSetColor2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgvGuests_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Only the two checkout flags look up open room cards by folio and room number. Every
        /// other flag leaves rowcount at 0, so the method returns true without opening the card
        /// dialog.
        /// </summary>
        private bool CloseRoomCardResult(int mFlag, CheckInDataSet.V_RegistrationGuestsRow v_RegistrationGuestsRow)
        {
            bool chk = false;
            int rowcount = 0;
            switch (mFlag)
            {              
                    //离店结账
                case (int)EnumRoomCardsOperateStatus.凭房卡退房:
                case (int)EnumRoomCardsOperateStatus.非凭房卡退房:               
                    rowcount = roomCard.GetRoomCardByFolioIdAndRoomNoAndStatus0(v_RegistrationGuestsRow.FolioId,v_RegistrationGuestsRow.RoomNo).Rows.Count;
                    break;
                    //房间免费
                case (int)EnumRoomCardsOperateStatus.房间免费:
                    //无需关闭房卡
                    break;
                    //取消房间
                case (int)EnumRoomCardsOperateStatus.取消房间:
                    break;
                    //取消预订
                case (int)EnumRoomCardsOperateStatus.取消预订:
                    break;
                    //换房
                case (int)EnumRoomCardsOperateStatus.团房调房:
                    break;
            }
            // When no open card is found, or none was looked up, the result is true and the caller
            // may go on.
            if (rowcount == 0)
            {
                return true;
            }
            else if (rowcount > 0)
            {
                //如果在住
                if (v_RegistrationGuestsRow.Status == (int)EnumRegistrationFormStatus.CheckIn || v_RegistrationGuestsRow.Status == (int)EnumRegistrationFormStatus.StaysOut)
                {
                    FrmLogOffRoomCards frmLogOff = new FrmLogOffRoomCards();
                    frmLogOff.Flag = mFlag;
                    frmLogOff.RoomNo = v_RegistrationGuestsRow.RoomNo;
                    frmLogOff.Folioid = v_RegistrationGuestsRow.FolioId;
                    frmLogOff.MRoomStatus = 0;
                    frmLogOff.RoomLockPort =mSetting.RoomLockPort;
                    frmLogOff.RoomLockType =mSetting.RoomLockType;
                    frmLogOff.ShowDialog();
                    // The lock port and type chosen in the dialog are stored into the settings
                    // before mSetting is reloaded from HotelBuisnessSettings.BuisnessSettings. The
                    // next dialog therefore starts from the updated values.
                    mSetting["RoomLockPort"] = frmLogOff.RoomLockPort;
                    mSetting["RoomLockType"] = frmLogOff.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;

                    if (frmLogOff.DialogResult == DialogResult.OK)
                    {
                        chk = true;
                    }

                }
                else if (mFlag == (int)EnumRoomCardsOperateStatus.凭房卡退房 && v_RegistrationGuestsRow.Status == (int)EnumRegistrationFormStatus.CheckOut)
                {
                    FrmLogOffRoomCards frmLogOff = new FrmLogOffRoomCards();
                    frmLogOff.Flag = mFlag;
                    frmLogOff.Folioid = v_RegistrationGuestsRow.FolioId;
                    frmLogOff.RoomNo = v_RegistrationGuestsRow.RoomNo;
                    frmLogOff.MRoomStatus = 1;
                    frmLogOff.RoomLockPort =mSetting.RoomLockPort;
                    frmLogOff.RoomLockType =mSetting.RoomLockType;
                    frmLogOff.ShowDialog();
                    mSetting["RoomLockPort"] = frmLogOff.RoomLockPort;
                    mSetting["RoomLockType"] = frmLogOff.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;
                    if (frmLogOff.DialogResult == DialogResult.OK)
                    {
                        chk = true;
                    }
                }
            }
            return chk;

        }
        /// <summary>
        /// The group variant counts open cards by group Id only for the group card-checkout flag.
        /// The listed numeric flags, and any unlisted ones, leave rowcount at 0 and return true.
        /// </summary>
        private bool CloseRoomCardResult(int mFlag, GroupDataSet.V_RegistrationGroupsRow v_RegistrationGroupsRow)
        {
            bool chk = false;
            int rowcount = 0;
            switch (mFlag)
            {
                //离店结账
                case (int)EnumRoomCardsOperateStatus.凭房卡团体退房:
                    rowcount = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(v_RegistrationGroupsRow.Id).Rows.Count;
                    break;
                case 0:
                    //无需关闭房卡
                    break;
                case 1:
                    //无需关闭房卡
                    break;
                case 2:
                    //无需关闭房卡
                    break;
                case 3:
                    //无需关闭房卡
                    break;
                case 4:
                    //无需关闭房卡
                    break;
                case 16:
                    //无需关闭房卡
                    break;

            }
            if (rowcount == 0)
            {
                return true;
            }
            else if (rowcount > 0)
            {
                //如果在住
                if (v_RegistrationGroupsRow.Status == (int)EnumRegistrationFormStatus.CheckIn || v_RegistrationGroupsRow.Status == (int)EnumRegistrationFormStatus.StaysOut)
                {
                    FrmLogOffRoomCards frmLogOff = new FrmLogOffRoomCards();
                    frmLogOff.Flag = mFlag;
                    frmLogOff.Folioid = v_RegistrationGroupsRow.FolioId;
                    frmLogOff.MRoomStatus = 0;
                    frmLogOff.RoomLockPort = mSetting.RoomLockPort;
                    frmLogOff.RoomLockType = mSetting.RoomLockType;
                    frmLogOff.ShowDialog();
                    mSetting["RoomLockPort"] = frmLogOff.RoomLockPort;
                    mSetting["RoomLockType"] = frmLogOff.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;
                    if (frmLogOff.DialogResult == DialogResult.OK)
                    {
                        chk = true;
                    }

                }
                else if ((mFlag == (int)EnumRoomCardsOperateStatus.凭房卡团体退房 && v_RegistrationGroupsRow.Status == (int)EnumRegistrationFormStatus.CheckOut) || v_RegistrationGroupsRow.Status == (int)EnumRegistrationFormStatus.Reserved)
                {
                    FrmLogOffRoomCards frmLogOff = new FrmLogOffRoomCards();
                    frmLogOff.Flag = mFlag;
                    frmLogOff.RegistrationGroupId = v_RegistrationGroupsRow.Id;
                    frmLogOff.RegistrationGroupName = v_RegistrationGroupsRow.GroupName;
                    frmLogOff.Folioid = v_RegistrationGroupsRow.FolioId;
                    frmLogOff.MRoomStatus = 1;
                    frmLogOff.RoomLockPort = mSetting.RoomLockPort;
                    frmLogOff.RoomLockType = mSetting.RoomLockType;
                    frmLogOff.ShowDialog();
                    mSetting["RoomLockPort"] = frmLogOff.RoomLockPort;
                    mSetting["RoomLockType"] = frmLogOff.RoomLockType;
                    mSetting = HotelBuisnessSettings.BuisnessSettings;
                    if (frmLogOff.DialogResult == DialogResult.OK)
                    {
                        chk = true;
                    }
                }
            }
            return chk;

        }
        #endregion


        /// <summary>
        /// refreshData already ends by calling RefreshGroupMember, so the members are loaded twice
        /// on this button.
        /// </summary>
        private void btnre_Click(object sender, EventArgs e)
        {
            refreshData();
            RefreshGroupMember();
        }



        private void dgvGroupList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only the combo-box invalid-value error is suppressed, matched by its exact message
            // text. Every other data error keeps the grid's default handling.
            if (e.Exception.Message == "DataGridViewComboBoxCell 值无效。")
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 消费录入
        /// </summary>
        private void btnBatchInput_Click(object sender, EventArgs e)
        {
            if (dgvGroupList.Rows.Count < 1)
                return;

            // This uses the group row from the last selection. A status of 1 is rejected with a
            // message about the reserved state.
            if (m_RegistrationGroupsRow.Status == 1)
            {
                HshotelMessage.CheckInformationMessage("预订状态下不能批量录入消费!");
                return;
            }

            frmBatchInput batchinput = new frmBatchInput();
            // The form is created before this check but shown only when GetChargeItemByGroupId
            // returns at least one item for the group.
            if (charge.GetChargeItemByGroupId(m_RegistrationGroupsRow.Id).Rows.Count <= 0)
            {
                HshotelMessage.CheckInformationMessage("不存在非团付费消费项目，无法使用批量录入功能");
                return;
            }
            batchinput.VRegistrationGroupRow = m_RegistrationGroupsRow;
            batchinput.ShowDialog();
        }

        
        private void btnBill_Click(object sender, EventArgs e)
        {
            FrmGuestFoliosList frmfl = new FrmGuestFoliosList();
            frmfl.ShowDialog();
        }

        /// <summary>
        /// The button is disabled for the whole run so it cannot be started twice. Each failing
        /// step turns it back on and returns, leaving every later step unrun.
        /// </summary>
        private void btnRoomReturnBatch_Click(object sender, EventArgs e)
        {
            RoomReturn_Batch_Business roomReturn_batch_business = new RoomReturn_Batch_Business();
            roomReturn_batch_business.DgvGroups = this.dgvGroupList;
            roomReturn_batch_business.DgvGuests = this.dgvGuests;
            this.btnRoomReturnBatch.Enabled = false;

            //GroupList
            if (!roomReturn_batch_business.IsHasRow_GroupList())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return;
            }

            if (!roomReturn_batch_business.IsChain001_NoGroupRoomReturn())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return;
            }

            if (!roomReturn_batch_business.IsChain_NoRoomReturn_NoWalkIn())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return; 
            }

            //GuestList
            if (!roomReturn_batch_business.IsGroupMemberList_NoCheckIn())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return; 
            }

            if (!roomReturn_batch_business.IsGroupMemberList_FolioBalanced())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return; 
            }

            if (!roomReturn_batch_business.IsSucceed_GetGroupInfo())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return;
            }

            if (!roomReturn_batch_business.IsHasCreditLock_GroupMember())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return;
            }


            //RoomCard
            if (!roomReturn_batch_business.CloseRoomCard())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return;
            }

            //Main
            if (!roomReturn_batch_business.RoomReturn4RoomRateOrMeetingRate())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return; 
            }

            // Folio balance is checked a second time after the rate posting and before RoomReturn
            // runs.
            if (!roomReturn_batch_business.IsGroupMemberList_FolioBalanced())
            {
                this.btnRoomReturnBatch.Enabled = true;
                return; 
            }

            // Only the member list is reloaded after a successful return; the group list is not
            // refreshed here.
            if (roomReturn_batch_business.RoomReturn())
            {
                RefreshGroupMember();
            }

            // The button is turned back on whether RoomReturn succeeded or not.
            this.btnRoomReturnBatch.Enabled = true;
        }

    }
}
