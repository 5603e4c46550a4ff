using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel
{
    /// <summary>
    /// 团体排房
    /// </summary>
    public partial class FrmArrangeRooms4Group : Form
    {
        /// <summary>
        /// 设置title显示时间
        /// </summary>
        private void SetTitleDisplayByDate(DateTime DateT)
        {
            TreeNode tn = new TreeNode();
            TreeNode dn = new TreeNode();
            for (int i = 0; i < 7; i++)
            {
                tn = dgvAvailableRooms4Week.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
                tn.Text = GetDayOfWeek(DateT);
                dn = tn.Nodes["DateTime" + i.ToString()];
                dn.Text = DateT.Date.ToString("yyyy-MM-dd");
                DateT = DateT.AddDays(1);
            }
        }
        /// <summary>
        /// 根据日期得到当天是星期几
        /// </summary>
        /// <param name="DateT"></param>
        /// <returns></returns>
        private string GetDayOfWeek(DateTime DateT)
        {
            string DayOfWeek = DateT.DayOfWeek.ToString();
            string WeekDate = "";
            switch (DayOfWeek)
            {
                case "Monday":
                    WeekDate = "星期一";
                    break;
                case "Tuesday":
                    WeekDate = "星期二";
                    break;
                case "Wednesday":
                    WeekDate = "星期三";
                    break;
                case "Thursday":
                    WeekDate = "星期四";
                    break;
                case "Friday":
                    WeekDate = "星期五";
                    break;
                case "Saturday":
                    WeekDate = "星期六";
                    break;
                case "Sunday":
                    WeekDate = "星期日";
                    break;
            }
            return WeekDate;
        }
        /// <summary>
        /// 前一天的
        /// </summary>
        private void btnFrontDay_Click(object sender, EventArgs e)
        {
            if (DTime.Date == this.m_VReservationFormsRow.ArrivalDate.Date)
                return;
            DTime = DTime.AddDays(-1);
            m_VRoomAvailableByDT = m_Room.GetAvailableRooms4Week(DTime);
            AvailableRooms4WeekBindingSource.DataSource = m_VRoomAvailableByDT;
            SetTitleDisplayByDate(DTime);
        }
        /// <summary>
        /// 后一天的
        /// </summary>
        private void btnAfterDay_Click(object sender, EventArgs e)
        {
            DTime = DTime.AddDays(1);
            m_VRoomAvailableByDT = m_Room.GetAvailableRooms4Week(DTime);
            AvailableRooms4WeekBindingSource.DataSource = m_VRoomAvailableByDT;
            SetTitleDisplayByDate(DTime);
        }
        #region add,delete,refresh
        /// <summary>
        /// 自定义房价
        /// </summary>
        private void btnFreeRoomRate_Click(object sender, EventArgs e)
        {
            if (dgvBlockedRooms.Rows.Count <= 0)
            {
                return;
            }
            Guid roomtypeid = Guid.NewGuid();
            ReserveDataSet.BlockedRoomsDataTable dataTable = new ReserveDataSet.BlockedRoomsDataTable();
            foreach (ReserveDataSet.BlockedRoomsRow var in m_BlockedRoomsDT)
            {
                if (var.Status == Convert.ToInt32(EnumRoomBlockedStatus.Reserved))
                {
                    roomtypeid = m_Room.GetRooms(var.RoomNo)[0].RoomTypeId;
                    for (int i = 0; i < dgvRoomTypeInventory.Rows.Count; i++)
                    {
                        if (dgvRoomTypeInventory["roomTypeIdDataGridViewTextBoxColumn", i].Value.ToString() == roomtypeid.ToString())
                        {
                            var.RoomRate = Convert.ToDecimal(dgvRoomTypeInventory["roomRateDataGridViewTextBoxColumn1", i].Value);
                            dataTable.ImportRow(var);
                            break;
                        }
                    }
                }
                else
                {
                    dataTable.ImportRow(var);
                }
            }
            try
            {
                if (IsGroupArrangeRooms)
                {
                    m_Group.RoomTypes = m_BlockedRoomTypesDT;
                    m_Group.BlockedRooms = m_BlockedRoomsDT;
                }
                for (int i = 0; i < m_BlockedRoomsDT.Rows.Count; i++)
                {
                    m_BlockedRoomsDT[i].Remarks = "   ";
                }
                m_Room.UpdateBlockedRooms(dataTable, m_BlockedRoomTypesDT, m_VReservationFormsRow.Id);
                this.btnAutoArrangeRoom.Enabled = false;
                HshotelMessage.CheckInformationMessage("房价设置成功！");

                //---------------日志记录
                if (IsGroupArrangeRooms)
                {
                    opLog.Log(EnumHotel.LOG0001.ToString(), EnumHotelMenuModule.KE01022023.ToString()
                        , "团体自定义房价。预订客人姓名：" + m_VReservationFormsRow.GuestName
                        + "。房数：" + m_BlockedRoomsDT.Count.ToString()
                        + "。所订房类数：" + m_BlockedRoomTypesDT.Count.ToString());
                }
                else
                {
                    opLog.Log(EnumHotel.LOG0001.ToString(), EnumHotelMenuModule.KE01022013.ToString()
                        , "散客自定义房价。预订客人姓名：" + m_VReservationFormsRow.GuestName
                        + "。房数：" + m_BlockedRoomsDT.Count.ToString()
                        + "。所订房类数：" + m_BlockedRoomTypesDT.Count.ToString());

                }
            }
            catch (Exception err)
            {
                //---------------日志记录
                if (IsGroupArrangeRooms)
                {
                    opLog.Log(EnumHotel.LOG0001.ToString(), EnumHotelMenuModule.KE01022023.ToString()
                        , "。团体自定义房价失败。预订客人姓名：" + m_VReservationFormsRow.GuestName
                        + "。错误信息：" + err.Message + "\r\n错误跟踪：" + err.StackTrace);
                }
                else
                {
                    opLog.Log(EnumHotel.LOG0001.ToString(), EnumHotelMenuModule.KE01022013.ToString()
                        , "散客自定义房价失败。预订客人姓名：" + m_VReservationFormsRow.GuestName
                        + "。错误信息：" + err.Message + "\r\n错误跟踪：" + err.StackTrace);

                }
                HshotelMessage.DeleteFaltMessage("自定义房价设置失败" + err.Message);
                return;
            }
            refersh();
        }

        /// <summary>
        /// 增加保留房
        /// </summary>
        private void btnAddRoom_Click(object sender, EventArgs e)
        {
            ilistRoomAvailableByDateRow.Clear();
            roomNO = "";
            foreach (DataGridViewRow var in this.dgvAvailableRooms4Week.Rows)
            {
                if (var.Selected)
                {
                    CommonInfo4HotelDataSet.V_RoomAvailableByDateRow Row = (((DataRowView)(var.DataBoundItem)).Row
                                                                            as CommonInfo4HotelDataSet.V_RoomAvailableByDateRow);
                    ilistRoomAvailableByDateRow.Add(Row);
                    if (roomNO.Length > 0)
                        roomNO = roomNO + "'" + Row.RoomNo + "',";
                    else
                        roomNO = roomNO + "'" + Row.RoomNo + "',";
                }
            }
            roomNO = roomNO.TrimEnd(',');
            m_Filter = roomNO;
            AvailableRooms4WeekBindingSource.Filter = CreateFilter(m_Filter);
            int NightCount = -1;
            NightCount = Convert.ToDateTime(m_Group.Registration.DepartureDate).Date.Subtract(Convert.ToDateTime(m_Group.Registration.ArrivalDate).Date).Days;
            m_BlockedRoomsDT = m_Group.BlockedRooms;
            string guestName = m_VReservationFormsRow.GuestName;
            string ReservationNo = m_VReservationFormsRow.No;
            ReserveDataSet.BlockedRoomTypesDataTable roomTypesDT = m_Group.RoomTypes;
            m_Reserve.HandArrangeRooms(ref m_BlockedRoomsDT, ilistRoomAvailableByDateRow, ref roomTypesDT, NightCount, guestName, ReservationNo, m_VReservationFormsRow.RoomRateTypeId, m_VReservationFormsRow.IsConfidential, isGroupArrangeRooms);
            dgvBlockedRooms.DataSource = m_BlockedRoomsDT;
            //更新m_group
            m_Group.BlockedRooms = m_BlockedRoomsDT;
            m_Group.RoomTypes = roomTypesDT;
            m_Room.UpdateBlockedRooms(m_BlockedRoomsDT, m_Group.RoomTypes, m_VReservationFormsRow.Id);
            //---------------日志记录
            opLog.Log(EnumHotel.LOG0001.ToString(), EnumHotelMenuModule.KE01022013.ToString(), "预订增加保留房成功。房间号：" + roomNO + "。预订客人姓名：" + m_VReservationFormsRow.GuestName);
            new ReserveRoomInfo().SetRowHeight(dgvBlockedRooms, m_BlockedRoomsDT.RoomNoColumn);
            new ReserveRoomInfo().SetRoomWordDirectionWordWrapLayout(PublicCommon.getCheckInRoomWordLayoutCell, dgvBlockedRooms, m_BlockedRoomsDT.RoomNoColumn);
            //----Aspose方案
            this.RoomStatusImageColumn(this.dgvBlockedRooms);
            GetReserveRoomType();
        }

        #region 窗体数据保护
        /// <summary>
        /// 标记选中的保留房
        /// </summary>
        private void dgvBlockedRooms_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int j = e.RowIndex;
            if (j < 0)
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                bool mIscheck = (bool)dgvBlockedRooms.Rows[e.RowIndex].Cells["isCheck"].EditedFormattedValue;
                if (mIscheck)
                {
                    if (HsHotelEnvironment.ColorPlan != "默认")
                    {
                        dgvBlockedRooms.Rows[j].DefaultCellStyle.BackColor = HsHotelEnvironment.Color1;
                    }
                    else
                    {
                        dgvBlockedRooms.Rows[j].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
                    }
                }
                else
                {
                    dgvBlockedRooms.Rows[j].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// 用户点击删除保留房
        /// </summary>
        private void dgvBlockedRooms_Click(object sender, EventArgs e)
        {
            if (dgvBlockedRooms.Rows.Count < 1)
            {   
                return;
            }
            int i = dgvBlockedRooms.CurrentRow.Index;
            bool mIscheck = (bool)dgvBlockedRooms.Rows[i].Cells[0].EditedFormattedValue;
            if (mIscheck)
            {
                dgvBlockedRooms.Rows[i].Cells[0].Value = false;
                dgvBlockedRooms.Rows[i].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                dgvBlockedRooms.Rows[i].Cells[0].Value = true;
                dgvBlockedRooms.Rows[i].DefaultCellStyle.BackColor = PublicCommon.getfocusbackcolor;
            }

        }
        #endregion
        #endregion

        #region 条件查询
        /// <summary>
        /// 按房间号查
        /// </summary>
        private void txtRoomNo_KeyUp(object sender, KeyEventArgs e)
        {
            createString();
            AvailableRooms4WeekBindingSource.Filter = CreateFilter(m_Filter);
        }
        /// <summary>
        /// 按房类查
        /// </summary>
        private void txtlistRoomType_ValueChanged(object sender, EventArgs e)
        {
            createString();
            AvailableRooms4WeekBindingSource.Filter = CreateFilter(m_Filter);
        }
        /// <summary>
        /// 按房间号和房类查
        /// </summary>
        private void createString()
        {
            if (txtRoomNo.textBox1.Text.Trim().Length == 0)
            {
                //查询条件，如果为空则用“%”替换
                m_SearchRoomNoString = "%";
            }
            else
            {
                m_SearchRoomNoString = txtRoomNo.textBox1.Text.Trim().Replace("'", "''") + "%";
            }
            if (txtlistRoomType.textBox.Text.Trim().Length == 0 || txtlistRoomType.textBox.Text == "全部")
            {
                m_SearchRoomTypeString = "%";
            }
            else
            {
                m_SearchRoomTypeString = txtlistRoomType.textBox.Text.Trim().Replace("'", "''") + "%";
            }
        }
        /// <summary>
        /// 条件语句
        /// </summary>
        /// <param name="filter"></param>
        private string CreateFilter(string filter)
        {
            string mFilter = "";
            if (filter != "")
            {
                mFilter = "RoomNo not in (" + filter + ") And RoomNo like '" + m_SearchRoomNoString + "'  And RoomTypeName like '" + m_SearchRoomTypeString + "'";
            }
            else
            {
                mFilter = " RoomNo like '" + m_SearchRoomNoString + "'  And RoomTypeName like '" + m_SearchRoomTypeString + "'";
            }

            return mFilter;
        }
        #endregion

        #region 房类价格

        /// <summary>
        /// 判断是否要修改房类价格
        /// </summary>
        private void dgvRoomTypeInventory_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            if (dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString() == "")
            {
                HshotelMessage.CheckInformationMessage("房价不能为空");
                e.Cancel = true;
                return;
            }
            if (e.ColumnIndex == 2)
            {
                decimal roomrargd = Convert.ToDecimal(dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString());
                Guid rgid = new Guid(dgvRoomTypeInventory[1, e.RowIndex].Value.ToString());
                if (Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo != "001" && dtEmployeeMinRoomRate.Rows.Count > 0)
                {

                    foreach (var VAR in dtEmployeeMinRoomRate)
                    {
                        if (rgid == VAR.RoomTypeId)
                        {
                            if (VAR.MinRoomRate > roomrargd)
                            {
                                HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + VAR.MinRoomRate.ToString("0.00"));
                                e.Cancel = true;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
        private void dgvRoomTypeInventory_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (!e.ThrowException && e.Exception != null)
            {
                flg = true;
                e.Cancel = false;
                dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex].Selected = true;//这行必须加，不加不能自动获取光标
                dgvRoomTypeInventory.CurrentCell = dgvRoomTypeInventory[e.ColumnIndex, e.RowIndex];
            }
        }
        /// <summary>
        /// 用户点击修改房类价格
        /// </summary>
        private void dgvRoomTypeInventory_Click(object sender, EventArgs e)
        {
            if (dgvRoomTypeInventory.Rows.Count < 1)
            {
                return;
            }
            int i = dgvRoomTypeInventory.CurrentRow.Index;
            if (dgvRoomTypeInventory.CurrentCell != dgvRoomTypeInventory.Rows[i].Cells[2])
            {
                dgvRoomTypeInventory.CurrentCell = dgvRoomTypeInventory.Rows[i].Cells[2];
            }
        }
        /// <summary>
        /// 鼠标移动到修改房类价格上
        /// </summary>
        private void btnExit_MouseEnter(object sender, EventArgs e)
        {
            dgvRoomTypeInventory.CellValidating -= new DataGridViewCellValidatingEventHandler(dgvRoomTypeInventory_CellValidating);
        }
        /// <summary>
        /// 鼠标离开修改房类价格上
        /// </summary>
        private void btnExit_MouseLeave(object sender, EventArgs e)
        {
            dgvRoomTypeInventory.CellValidating += new DataGridViewCellValidatingEventHandler(dgvRoomTypeInventory_CellValidating);
        }
        #endregion


        #region 房卡
        private bool CloseRoomCardResult(int mFlag, ReserveDataSet.ReservationFormsRow reservationForms)
        {
            bool retValue = false; 
            int count = 0;
            switch (mFlag)
            {
                case (int)EnumReservation.CheckIn:
                    #region 提示：有该预订相关联的开出的客户房卡是否要挂失；该团体预订相关联的开出的房卡是否要挂失
                    CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable dt = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                    dt = roomCard.GetRelatedRoomCardsByFolioIdAndStatus0(reservationForms.FolioId);
                    foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in dt)
                    {
                        for (int i = 0; i < listBlockRoom.Count; i++)
                        {
                            if (row.RoomNo == listBlockRoom[i].RoomNo)
                            {
                                count = 1;
                                break;
                            }
                        }
                    }
                    #endregion
                    break;
                case (int)EnumReservation.TeamCheckIn:
                    #region 提示：有该预订相关联的开出的客户房卡是否要挂失；该团体预订相关联的开出的房卡是否要挂失
                    CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable dt1 = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
                    dt1 = roomCard.GetRegistrationGroupRoomCardByRegistrationGroupIdAndStatus0(groupNo);
                    foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow row in dt1)
                    {
                        for (int i = 0; i < listBlockRoom.Count; i++)
                        {
                            if (row.RoomNo == listBlockRoom[i].RoomNo)
                            {
                                count = 1;
                                break;
                            }
                        }
                    }
                    #endregion
                    break;
            }
            if (count == 0)
            {
                return true;
            }
            else
            {
                if (count > 0)
                {
                    if (mFlag == (int)EnumReservation.CheckIn)
                    {
                        FrmLogOffRoomCards fm = new FrmLogOffRoomCards();
                        fm.Flag = mFlag;
                        fm.RoomNoList = roomList;
                        fm.Folioid = reservationForms.FolioId;
                        fm.MRoomStatus=1;
                        fm.RoomLockPort=this.mSetting.RoomLockPort;
                        fm.RoomLockType=this.mSetting.RoomLockType;
                        fm.ShowDialog();
                        mSetting["RoomLockPort"]=fm.RoomLockPort;
                        mSetting["RoomLockType"]=fm.RoomLockType;
                        mSetting=HotelBuisnessSettings.BuisnessSettings;
                        if (fm.DialogResult == DialogResult.OK)
                        {
                            retValue = true;
                        }
                    }
                    else if (mFlag == (int)EnumReservation.TeamCheckIn)
                    {
                        FrmLogOffRoomCards fm = new FrmLogOffRoomCards();
                        fm.Flag = mFlag;
                        fm.RegistrationGroupId = groupNo;
                        fm.RoomNoList = roomList;
                        fm.MRoomStatus=1;
                        fm.RoomLockPort=this.mSetting.RoomLockPort;
                        fm.RoomLockType=this.mSetting.RoomLockType;
                        fm.ShowDialog();
                        mSetting["RoomLockPort"]=fm.RoomLockPort;
                        mSetting["RoomLockType"]=fm.RoomLockType;
                        mSetting=HotelBuisnessSettings.BuisnessSettings;
                        if (fm.DialogResult == DialogResult.OK)
                        {
                            retValue = true;
                        }
                    }
                }
            }
            return retValue;
        }
        #endregion

        #region 获取roomAvailableByDate的最首行的空行
        /// <summary>
        /// 获取roomAvailableByDate的最首行的空行
        /// </summary>
        /// <param name="dt"></param>
        private void AddRow(CommonInfo4HotelDataSet.RoomTypesDataTable dt)
        {
            CommonInfo4HotelDataSet.RoomTypesRow Row = dt.NewRoomTypesRow();
            Row.Id = Guid.NewGuid();
            Row.No = "%";
            Row.RoomTypeName = "全部";
            Row.SemidiurnalRate = 0;
            Row.Spell = "%";
            Row.UnitRate4HourRoom = 0;
            Row.BaseDuration4HourRoom = 0;
            Row.BaseRate4HourRoom = 0;
            Row.BedsCount = 0;
            Row.Description = "";
            Row.HourRoomPriceType = 0;
            Row.StopOpenHour = false;
            dt.Rows.InsertAt(Row, 0);
        }
        #endregion

        private void setFreeRoomTypeRoom(ReserveDataSet.ReservationFormsRow Row)
        {
            m_roomRateTypeDT = m_RoomRateType.GetRoomRateTypes(Row.RoomRateTypeId);
            if (m_roomRateTypeDT.Rows.Count > 0)
            {
                this.m_roomRateTypesRow = m_roomRateTypeDT[0];
                if (m_roomRateTypesRow.No == "02")
                {
                    {
                        if (Obneza.Common.HsHotelEnvironment.CurrentOperator.EmployeeNo != "001")
                        {
                            if (this.dtEmployeeMinRoomRate == null || this.dtEmployeeMinRoomRate.Rows.Count <= 0)
                            {
                                btnFreeRoomRate.Enabled = false;
                                label1.Visible = false;
                                dgvRoomTypeInventory.ReadOnly = true;
                                dgvRoomTypeInventory.Columns["roomTypeIdDataGridViewTextBoxColumn"].ReadOnly = true;
                                dgvRoomTypeInventory.Columns["numberOfRoomsDataGridViewTextBoxColumn"].ReadOnly = true;
                                dgvRoomTypeInventory.Columns["arrivalDateDataGridViewTextBoxColumn1"].ReadOnly = true;
                                dgvRoomTypeInventory.Columns["departureDateDataGridViewTextBoxColumn1"].ReadOnly = true;
                                dgvRoomTypeInventory.Columns["roomRateDataGridViewTextBoxColumn1"].ReadOnly = true;
                            }
                            else
                            {
                                btnFreeRoomRate.Enabled = true;
                                label1.Visible = true;
                            }
                        }
                        else
                        {
                            btnFreeRoomRate.Enabled = true;
                            label1.Visible = true;
                        }
                    }
                }
                else
                {
                    //修改房价
                    btnFreeRoomRate.Enabled = false;
                    label1.Visible = false;
                    dgvRoomTypeInventory.ReadOnly = true;
                    dgvRoomTypeInventory.Columns["roomTypeIdDataGridViewTextBoxColumn"].ReadOnly = true;
                    dgvRoomTypeInventory.Columns["numberOfRoomsDataGridViewTextBoxColumn"].ReadOnly = true;
                    dgvRoomTypeInventory.Columns["arrivalDateDataGridViewTextBoxColumn1"].ReadOnly = true;
                    dgvRoomTypeInventory.Columns["departureDateDataGridViewTextBoxColumn1"].ReadOnly = true;
                    dgvRoomTypeInventory.Columns["roomRateDataGridViewTextBoxColumn1"].ReadOnly = true;
                }

            }
        }
        #region 得到可排房列表
        /// <summary>
        /// 得到可排房列表
        /// </summary>
        private void GetReserveRoomType()
        {
            m_BlockedRoomTypesDT = m_Reserve.GetBlockRoomsType(m_VReservationFormsRow.Id);
            dgvRoomTypeInventory.DataSource = m_BlockedRoomTypesDT;
        }
        #endregion

        /// <summary>
        /// 设置键盘只能点击数字键
        /// </summary>
        private void FrmArrangeRooms4Group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyValue == (int)Keys.O)
            {
                e.SuppressKeyPress = false;
                return;
            }
            if ((e.KeyValue >= 48 && e.KeyValue <= 57)
                || (e.KeyValue >= 96 && e.KeyValue <= 105)
                || e.KeyCode == Keys.Return
                || e.KeyCode == Keys.Escape
                || e.KeyCode == Keys.Delete
                || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.Up
                || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Left
                || e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Back)
            {
                e.SuppressKeyPress = false;
                return;
            }
            e.SuppressKeyPress = true;
        }
    }
}
