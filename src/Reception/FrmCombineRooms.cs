using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel.Reception
{
    /// <summary>
    /// 联入房间窗口
    /// </summary>
    public partial class FrmCombineRooms : Form
    {
        private CheckInDataSet.V_RegistrationGuestsRow mVRegistrationGuestsRow;

        /// <summary>
        /// 联入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCombineRoom_Click(object sender, EventArgs e)
        {
            // Joining needs both a selected unlinked room and its group loaded; if either grid is
            // empty, nothing happens.
            if (this.dgvSelectRooms.Rows.Count <= 0) { return; }
            if (dgvComRoomNo.Rows.Count < 1) { return; }
            bool blResult = false;
            // Reload the master's linked rooms first, so the duplicate check below compares
            // against current data.
            RefershRegistrationGuests(MasterFolioid);
            // All folios reachable from the selected room's folio are joined together, so its
            // whole group moves under the master.
            dtFoliosList = m_GuestFolios.GetFoliosListByFolioid(mVComRoomRow.FolioId);
            string roomNos = "";
            IList<Guid> folioids = new List<Guid>();
            if (dtFoliosList.Rows.Count > 0)
            {
                foreach (AccountDataSet.FoliosRow dr in dtFoliosList)
                {
                    // Keep each folio id once, so CombineRooms gets no duplicates.
                    if (!folioids.Contains(dr.Id))
                    {
                        folioids.Add(dr.Id);
                    }
                }
            }
            // If any room of the selected group is already linked to the master, the whole join is
            // refused.
            foreach (CheckInDataSet.V_RegistrationGuestsRow dr in this.VRegistrationGuestsComDataTable)
            {
                roomNos = roomNos + dr.RoomNo + ";";
                foreach (CheckInDataSet.V_RegistrationGuestsRow tdr in this.VRegistrationGuestsDataTable)
                {
                    if (tdr.RoomNo == dr.RoomNo)
                    {
                        blResult = true;
                        break;
                    }
                }
            }
            if (blResult == true)
            {
                HshotelMessage.DeleteFaltMessage("同一房间不能重复联入！");
                return;
            }
            // Drop the trailing separator, e.g. "101;102;" becomes "101;102".
            roomNos = roomNos.Trim(';');
            // Confirmation is asked only when the group has more than one room; a single room
            // joins without a prompt.
            if (dgvComRoomNo.Rows.Count > 1)
            {
                if (!HshotelMessage.DeleteQueryMessage("房间：" + roomNos + "将一起联入，是否继续"))
                {
                    return;
                }

            }
            try
            {
                m_GuestFolios.CombineRooms(MasterFolioid, folioids);
                // Reload all grids before logging, so the lists show the new links.
                Refersh();
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "联房成功。主房间号：" + mVGuestFoliosRow.RoomNo + "。从房间号：" + roomNos);
            }
            catch (System.Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("联房失败！" + ex.Message);
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "联房失败。主房间：" + mVGuestFoliosRow.RoomNo + "。联入房间：" + roomNos);
            }

        }

        /// <summary>
        /// 取消联入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSplitRoom_Click(object sender, EventArgs e)
        {
            bool blResult = false;
            int rowindex = 0;
            rowindex = this.dgvSelectRoomsOver.CurrentRow.Index;
            if (dgvSelectRoomsOver.Rows.Count < 0) { return; }
            DataRowView drv = this.dgvSelectRoomsOver.CurrentRow.DataBoundItem as DataRowView;
            mVRegistrationGuestsRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;

            // The master room itself can never be unlinked.
            if (mVGuestFoliosRow.RoomNo == mVRegistrationGuestsRow.RoomNo)
            {
                HshotelMessage.CheckInformationMessage("“" + mVGuestFoliosRow.RoomNo + "”房间是主房间！");
                return;
            }
            try
            {

                m_GuestFolios.SplitRooms(mVRegistrationGuestsRow.FolioId);
                blResult = true;
                Refersh();
                HshotelMessage.CheckInformationMessage("取消联房成功！");
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "取消联房成功。取消联入房间号：" + mVRegistrationGuestsRow.RoomNo + "。主房间号：" + mVGuestFoliosRow.RoomNo);
            }
           
            catch (Exception)
            {
                blResult = false;
                HshotelMessage.DeleteFaltMessage("取消联房失败！");
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "取消联房失败。取消联入房间号：" + mVRegistrationGuestsRow.RoomNo + "。主房间号：" + mVGuestFoliosRow.RoomNo);
                // Reload after a failure too, so the grids show what is actually stored.
                Refersh();
                return;
            }

            // The deposit offer only appears after a successful unlink, with receipt gathering
            // enabled and the deposit-edit permission held.
            if (blResult && HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CA_编辑押金.ToString()))
            {
                V_DepositReminderDT = m_GuestFolios.GetDepositReminderByRoomNo(mVRegistrationGuestsRow.RoomNo);


                if (V_DepositReminderDT.Count <= 0)
                {
                    return;
                }

                AccountDataSet.V_DepositReminderRow blRow = null;
                // No break here, so the last reminder row for this guest registration is the one
                // used.
                foreach (AccountDataSet.V_DepositReminderRow r in V_DepositReminderDT)
                {
                    if (r.RegistrationGuestId == mVRegistrationGuestsRow.Id)
                    {
                        blRow = r;
                    }
                }

                // Nothing is collected unless a matching reminder exists and staff confirm the
                // amount.
                if (blRow != null && HshotelMessage.DeleteQueryMessage("房间" + mVRegistrationGuestsRow.RoomNo + "客人余额：" + blRow.Balance.ToString() + "元，应补交押金" + blRow.RenewDeposit.ToString() + "元，是否补交？"))
                {
                    FrmDeposit frm = new FrmDeposit();
                    frm.Acano = blRow.ACano;
                    frm.RoomNo = mVRegistrationGuestsRow.RoomNo;
                    frm.FolioId = blRow.FolioId;
                    frm.GuestName = blRow.GuestName;
                    frm.ShowDialog();
                }
            }

        }

        private void btnCanel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtlistRoomType_ValueChanged(object sender, EventArgs e)
        {
            Refersh();
        }

        private void txtlistSpellRoom_ValueChanged(object sender, EventArgs e)
        {
            if (this.txtlistSpellRoom.SelectedRow != null)
            {
                // Only rooms that already carry a master folio change the master; other selections
                // leave the current master in place.
                drowVroominventory = this.txtlistSpellRoom.SelectedRow as CommonInfo4HotelDataSet.V_RoomInventoryRow;
                if (!drowVroominventory.IsMasterFolioIdNull())
                {
                    MasterFolioid = drowVroominventory.MasterFolioId;
                    RefershRegistrationGuests(MasterFolioid);
                    mDtVGuestFolios = m_GuestFolios.GetFolio(drowVroominventory.MasterFolioId);

                    // With no folio row, the labels keep their previous values and the error is
                    // shown instead.
                    if (mDtVGuestFolios.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("获取账务信息失败！");
                        return;
                    }

                    // Only the first folio row is used for the header labels.
                    mVGuestFoliosRow = mDtVGuestFolios[0];
                    this.lbSerialNo.Text = mVGuestFoliosRow.ACano;
                    this.lbCustomerName.Text = mVGuestFoliosRow.GuestName;
                    this.lbRoomNo.Text = mVGuestFoliosRow.RoomNo;
                    this.lbMoney.Text = mVGuestFoliosRow.RoomRate.ToString("0.00");
                }
            }
        }

        private void Refersh()
        {
            // Order matters: master list, then unlinked list, then the group of the row now
            // selected in the unlinked grid.
            RefershRegistrationGuests(MasterFolioid);
            RefershIndividualRegistrationGuests();
            if (this.dgvSelectRooms.Rows.Count < 1)
            {
                // With no unlinked rooms, an empty table clears the group grid so it shows no
                // leftover rows.
                ComRoomBindingSource.DataSource = new CheckInDataSet.V_RegistrationGuestsDataTable();
                return;
            }

            DataRowView kdrv = (DataRowView)this.dgvSelectRooms.CurrentRow.DataBoundItem;

            mVComRoomRow = kdrv.Row as CheckInDataSet.V_RegistrationGuestsRow;
            
            RefershComRoom( mVComRoomRow.FolioId);
        
        }

        /// <summary>
        /// 刷新主房间
        /// </summary>
        private void RefershRegistrationGuests(Guid MasterFolioId)
        {
            VRegistrationGuestsDataTable = MRegistrationForm.GetRoomsHostByFolio( MasterFolioId);
            SelectRoomNoBindingSource.DataSource = VRegistrationGuestsDataTable;
            dgvSelectRoomsOver.DataSource = SelectRoomNoBindingSource;
        }

        /// <summary>
        /// 刷新联房房间
        /// </summary>
        private void RefershComRoom(Guid MasterFolioid)
        {
            VRegistrationGuestsComDataTable = MRegistrationForm.GetRoomsHostByFolio(MasterFolioid);

            ComRoomBindingSource.DataSource = VRegistrationGuestsComDataTable;
            dgvComRoomNo.DataSource = ComRoomBindingSource;

        }

        /// <summary>
        /// 刷新还没有联房房间的数据
        /// </summary>
        private void RefershIndividualRegistrationGuests()
        {
            vRegistrationGuestsDT = MRegistrationForm.GetIndividualRegistrationGuestsNotIncludeMasterFolioId(MasterFolioid);
            CanSelectBindingSource.DataSource = vRegistrationGuestsDT;
            //根据选中的房间定位房间类型
            if (mRoomNo != "")
            {
                foreach (CheckInDataSet.V_RegistrationGuestsRow dr in vRegistrationGuestsDT)
                {
                    if (dr.RoomNo == mRoomNo)
                    {
                        // If the room is not in the list, the type selector keeps its previous
                        // value.
                        this.txtlistRoomType.ReturnstringId = dr.RoomTypeId.ToString();
                        break;
                    }
                }
                // ReturnstringId must parse as a Guid, otherwise the Guid constructor throws
                // FormatException.
                CanSelectBindingSource.Filter = "RoomTypeId='" + new Guid(txtlistRoomType.ReturnstringId).ToString() + "'" + " and RoomNo='" + mRoomNo + "'";
                mRoomNo = "";
            }
            else if (this.txtlistRoomType.textBox.Text != "全部")
            {
                CanSelectBindingSource.Filter = "RoomTypeId='" + new Guid(txtlistRoomType.ReturnstringId).ToString() + "'";
            }
            else
            {
                CanSelectBindingSource.Filter = "";
            }

            dgvSelectRooms.DataSource = CanSelectBindingSource;
        }

        /// <summary>
        /// 设置拼房房间显示
        /// </summary>
        /// <param name="row"></param>
        private void SetSpellRoomDisplay(AccountDataSet.V_GuestFoliosRow row)
        {
            if (mTargetRoom != "")
            {
                // The selector is filtered to the target room. It is shown only if that room has
                // status 2 or 16, belongs to the current master, and is marked as a spell room.
                txtlistSpellRoom.BindingSourceFilterString = "RoomNo='" + mTargetRoom + "'";

                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow dr in dtVRoominventory)
                {
                    if (dr.RoomNo == mTargetRoom)
                    {
                        if (dr.Status == 2 || dr.Status == 16)
                        {
                                if (dr.MasterFolioId == MasterFolioid)
                                {
                                    if (!dr.IsIsSpellRoomNull())
                                    {
                                        if (dr.IsSpellRoom)
                                        {
                                            lbSpellRoom.Visible = true;
                                            txtlistSpellRoom.Visible = true;
                                            this.txtlistSpellRoom.ReturnstringId = dr.RegistrationGuestId.ToString();
                                            // Stop at the first matching room.
                                            break;
                                        }
                                    }
                                }
                        }
                    }
                }
            }

        }

        private void dgvSelectRooms_Click(object sender, EventArgs e)
        {
            if (dgvSelectRooms.Rows.Count < 1)
            {
                return;
            }
            // Clicking an unlinked room loads its group into the group grid.
            DataRowView drv = (DataRowView)dgvSelectRooms.CurrentRow.DataBoundItem;

            mVComRoomRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;

            RefershComRoom(mVComRoomRow.FolioId);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
