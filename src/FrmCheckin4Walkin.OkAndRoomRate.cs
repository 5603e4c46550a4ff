/*
 * Handles the walk-in check-in form's confirm button, the per-room-type custom rate dialog, the
 * day-break rate remark, and the agency and company pickers. On confirm, btnOk_Click copies the
 * form's inputs into the shared V_RegistrationGuestsRow and merges it into
 * iListV_RegistrationGuestsRow, which every path here reads and rewrites. It then takes one of two
 * routes. For a check-in coming from a reservation, it normalises the rows around one host and
 * closes with OK for the caller to use. Otherwise it calls m_RegistrationForm.Checkin() and then
 * runs the deposit, print, lock-card and room-status upload steps in that order.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using DataRow = System.Data.DataRow;
using V_RegistrationGuestsRow = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
using RegistrationFormsDataTable = Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable;
using V_BlockedRoomsRow = Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_BlockedRoomsRow;
using RoomTypesDataTable = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable;
using RoomTypesRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow;
using RoomRateTypesRow = Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesRow;
using Obneza.Common;

#endregion

#pragma warning disable 649 // Ignore the coding

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        /// <summary>
        /// 单一房类房价自定义
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFreeDiscount4RoomType_Click(object sender, EventArgs e)
        {
            // With no rows in the grid there is only one room type, so the user is told to edit
            // the actual rate directly and focus moves to the rate box.
            if (dgvCustomerAll.Rows.Count <= 0)
            {
                HshotelMessage.CheckInformationMessage("单一房类自定义房价，请直接修改实际房价！");
                txtRoomRate.Focus();
                return;
            }
            var severalRoomTypes = false;
            var hasSelectedRoomType = false;
            // The random Guid is only a starting value. It is replaced by the first row's room
            // type whenever the list has any rows, so the comparison below always runs against a
            // real type.
            var typeid = Guid.NewGuid();
            // severalRoomTypes turns true when the listed rows span more than one room type.
            // hasSelectedRoomType turns true when some row already has the room type selected in
            // the picker.
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                typeid = iListV_RegistrationGuestsRow[0].RoomTypeId;
                foreach (V_RegistrationGuestsRow V_RegistrationGuest in iListV_RegistrationGuestsRow)
                {
                    if (V_RegistrationGuest.RoomTypeId != typeid)
                    {
                        severalRoomTypes = true;
                    }
                    // The picker id is a string, so the row's Guid is compared through ToString().
                    if (V_RegistrationGuest.RoomTypeId.ToString() == txtListRoomType.ReturnstringId)
                    {
                        hasSelectedRoomType = true;
                    }
                }
            }
            // If no listed row uses the picker's room type, the current form values are written
            // into the shared row and inserted at the front. That adds a second room type, so the
            // custom-rate dialog opens even when all earlier rows shared one type.
            if (!hasSelectedRoomType)
            {
                txtList2Row(V_RegistrationGuestsRow);
                SetValue2Vrow(V_RegistrationGuestsRow);
                iListV_RegistrationGuestsRow.Insert(0, V_RegistrationGuestsRow);
                severalRoomTypes = true;
            }
            if (severalRoomTypes)
            {
                // The dialog gets the same list reference and hands back a list, which replaces
                // the form's list only on OK.
                var form = new FrmFreeDiscount4RoomType();
                form.IListV_RegistrationGuestsRow = iListV_RegistrationGuestsRow;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    iListV_RegistrationGuestsRow = form.IListV_RegistrationGuestsRow;
                    // Clearing DataSource before assigning it again makes the BindingSource
                    // rebind, so the grid shows the list returned by the dialog.
                    V_RegistrationFormBindingSource.DataSource = null;
                    V_RegistrationFormBindingSource.DataSource = iListV_RegistrationGuestsRow;
                    dgvCustomerAll.DataSource = V_RegistrationFormBindingSource;
                    foreach (V_RegistrationGuestsRow registrationGuest in iListV_RegistrationGuestsRow)
                    {
                        // Rows are matched by room type name against the picker text. If several
                        // rows match, the last one's rate is shown, formatted with two decimals,
                        // e.g. 188 becomes 188.00.
                        if (registrationGuest.RoomTypeName == txtListRoomType.textBox.Text)
                        {
                            txtRoomRate.Text = registrationGuest.RoomRate.ToString("0.00");
                        }
                    }
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("单一房类自定义房价，请直接修改实际房价！");
            }
        }

        /// <summary>
        /// Runs the confirm steps in order: validation, copying the form into the shared row,
        /// merging it into the list, add-room checks, then either the reservation hand-back or the
        /// actual check-in. Any early return leaves the form open with its values kept.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string error;
            if (!CheckData(out error))
            {
                HshotelMessage.CheckInformationMessage(error);
                return;
            }
            txtList2Row(V_RegistrationGuestsRow);
            // A null result from SetValue2Vrow stops the save with no further message from this
            // method.
            if (SetValue2Vrow(V_RegistrationGuestsRow) == null)
            {
                return;
            }
            // A photo is stored as bytes only when the picture box holds an image. Otherwise the
            // row's Photo is left unchanged.
            if (pbImage.Image != null)
                V_RegistrationGuestsRow.Photo = Image2Bytes.GetImageBytes(pbImage.Image);
            // Equal arrival and departure times pass; only a departure earlier than the arrival is
            // rejected.
            if (V_RegistrationGuestsRow.DepartureDate < V_RegistrationGuestsRow.ArrivalDate)
            {
                HshotelMessage.CheckInformationMessage("预离时间不能小于预抵时间！");
                return;
            }

            if (OpenFlag == EnumOpenFormFlag.GuestEditing)
            {
                // When editing an existing guest, the row is linked to that guest's id rather than
                // keeping the id set from the form.
                V_RegistrationGuestsRow.GuestId = m_GuestsRow.Id;
            }
            if (!m_Reservation4CheckIn)
            {
                if (iListV_RegistrationGuestsRow.Count == 0)
                {
                    // The current row goes to the front of the list unless that same row object is
                    // already in it, so pressing OK again does not add it twice.
                    iListV_RegistrationGuestsRow.Add(V_RegistrationGuestsRow);
                }
                else if (iListV_RegistrationGuestsRow.Count > 0 &&
                         iListV_RegistrationGuestsRow.IndexOf(V_RegistrationGuestsRow) == -1)
                {
                    iListV_RegistrationGuestsRow.Insert(0, V_RegistrationGuestsRow);
                }

                // The nested loop sets each row's NumberOfAdults from the rows that share its
                // RegistrationFormId. The inner loop counts every row in the list with the
                // same form id, and that count includes the row itself. Example: three rows
                // share one form, so each ends at 3. A row alone on its form keeps its value.
                for (var i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    var sameFormCount = 0;
                    for (var j = 0; j < iListV_RegistrationGuestsRow.Count; j++)
                    {
                        if (iListV_RegistrationGuestsRow[i].RegistrationFormId == iListV_RegistrationGuestsRow[j].RegistrationFormId)
                        {
                            sameFormCount += 1;
                        }
                    }
                    // The count is assigned rather than added, so running this again gives the
                    // same result.
                    if (sameFormCount > 1)
                    {
                        iListV_RegistrationGuestsRow[i].NumberOfAdults = sameFormCount;
                    }
                    // Every row takes the dates and the hour-room, confidential, breakfast, VIP,
                    // long-stay and shared-room flags from the current form, so one change on the
                    // form applies to the whole check-in.
                    iListV_RegistrationGuestsRow[i].ArrivalDate = V_RegistrationGuestsRow.ArrivalDate;
                    iListV_RegistrationGuestsRow[i].DepartureDate = V_RegistrationGuestsRow.DepartureDate;
                    iListV_RegistrationGuestsRow[i].IsHourRoom = cbHourRoom.Checked;
                    iListV_RegistrationGuestsRow[i].IsConfidential = cbSecrecy.Checked;
                    iListV_RegistrationGuestsRow[i].IsFreeBreakFast = cbBreakFast.Checked;
                    iListV_RegistrationGuestsRow[i].IsVIPGuest = cbVip.Checked;
                    iListV_RegistrationGuestsRow[i].IsLongStay = cbLongStay.Checked;
                    iListV_RegistrationGuestsRow[i].IsSpellRoom = IsSpellRoom;
                }

                foreach (V_RegistrationGuestsRow registrationGuestsRow in iListV_RegistrationGuestsRow)
                {
                    // The current row's company is copied only into rows that have none, so a
                    // company already set on another row is kept.
                    if (!V_RegistrationGuestsRow.IsCompanyIdNull() && registrationGuestsRow.IsCompanyIdNull())
                    {
                        registrationGuestsRow.CompanyId = V_RegistrationGuestsRow.CompanyId;
                    }
                    // A non-empty remark replaces each row's existing Remarks instead of being
                    // appended.
                    if (txtRemark.Text.Trim().Length > 0)
                    {
                        registrationGuestsRow.Remarks = txtRemark.Text.Trim();
                    }
                    if (HotelEnvironmentSetting.IsUseDayBreak())
                    {
                        // The day-break note is worked out per row from that row's arrival time
                        // and room type. It is appended after two spaces when non-empty, so rows
                        // arriving outside the window get no note.
                        CommentEarlyRate = GetRoomRate(registrationGuestsRow);
                        if (CommentEarlyRate != "")
                        {
                            registrationGuestsRow.Remarks = registrationGuestsRow.Remarks + "  " + CommentEarlyRate;
                        }
                    }
                    //入住预订中心类型
                    if (!V_RegistrationGuestsRow.IsReserveCenterTypeIdNull())
                    {
                        registrationGuestsRow.ReserveCenterTypeId = V_RegistrationGuestsRow.ReserveCenterTypeId;
                    }
                }

                // When a club card room is set, the host row in that room becomes the primary
                // form. It takes the card number and the current guest's id and name, and is moved
                // to the front of the list.
                if (mClubCardRoom != "")
                {
                    V_RegistrationGuestsRow moveRow = null;
                    foreach (V_RegistrationGuestsRow registrationGuestsRow in iListV_RegistrationGuestsRow)
                    {
                        if (registrationGuestsRow.RoomNo == mClubCardRoom && registrationGuestsRow.IsHost)
                        {
                            registrationGuestsRow.IsPrimaryForm = true;
                            registrationGuestsRow.ClubCardNo = txtClubCard.Text.Trim();
                            string guestname = V_RegistrationGuestsRow.GuestName;
                            Guid guestid = V_RegistrationGuestsRow.GuestId;
                            registrationGuestsRow.GuestId = guestid;
                            registrationGuestsRow.GuestName = guestname;
                            moveRow = registrationGuestsRow;
                            break;
                        }
                    }
                    foreach (V_RegistrationGuestsRow registrationGuestsRow in iListV_RegistrationGuestsRow)
                    {
                        // Rows in other rooms lose the primary flag and the card number. A row in
                        // the current guest's room that was both primary and host gets a new guest
                        // id, with Id set to match, and a placeholder name built from its room
                        // number.
                        if (registrationGuestsRow.RoomNo != mClubCardRoom)
                        {
                            if (registrationGuestsRow.RoomNo == V_RegistrationGuestsRow.RoomNo &&
                                registrationGuestsRow.IsPrimaryForm && registrationGuestsRow.IsHost)
                            {
                                registrationGuestsRow.GuestId = Guid.NewGuid();
                                registrationGuestsRow.Id = registrationGuestsRow.GuestId;
                                registrationGuestsRow.GuestName = "同行客人_" + registrationGuestsRow.RoomNo;
                            }
                            registrationGuestsRow.IsPrimaryForm = false;
                            registrationGuestsRow.ClubCardNo = "";                            
                        }
                    }
                    iListV_RegistrationGuestsRow.Remove(moveRow);
                    iListV_RegistrationGuestsRow.Insert(0, moveRow);
                }

                // The prepared list becomes the registration form's guest list, which Checkin()
                // uses further down.
                m_RegistrationForm.RegisterForms = iListV_RegistrationGuestsRow;
            }
            #region 加房

            if (IsAddRoom)
            {
                // Adding a room needs the target folio to exist and to have status 2; otherwise
                // the message is shown and nothing is saved. Its MasterFolioId then links the new
                // rooms to that account.
                dtFolios = mGuestFolio.GetFoliosByFolioId(RoomFolioid);
                if (dtFolios.Rows.Count > 0)
                {
                    if (dtFolios[0].Status != 2)
                    {
                        HshotelMessage.DeleteFaltMessage("非在住房间不能通过加房实现联房！");
                        return;
                    }
                    mAddRoomMasterFolioid = dtFolios[0].MasterFolioId;
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("加房时获取主账号失败，不能加房！");
                    return;
                }

                RegistrationFormsDataTable registrationFormsDataTable =
                    m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(mAddRoomMasterFolioid);
                if (registrationFormsDataTable.Rows.Count > 0)
                {
                    // If the first registration form under the master folio carries a group id,
                    // adding a room is refused.
                    if (!registrationFormsDataTable[0].IsRegistrationGroupIdNull())
                    {
                        HshotelMessage.DeleteFaltMessage("团体不能加房！");
                        return;
                    }
                }
                m_RegistrationForm.PrimaryFolioId = mAddRoomMasterFolioid;
                // Rows added this way are never the primary form, because the master folio already
                // has one. A club card number on the form is copied to each row.
                for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
                {
                    //更新主账号信息到
                   
                    iListV_RegistrationGuestsRow[i].IsPrimaryForm = false;
                    if (txtClubCard.Text.Trim().Length > 0)
                    {
                        iListV_RegistrationGuestsRow[i].ClubCardNo = txtClubCard.Text.Trim();
                    }
                }
            }

            #endregion

            if (m_Reservation4CheckIn)
            {
                if (iListV_RegistrationGuestsRow.Count > 0)
                {
                    // The host is the first row flagged IsHost. If no row is flagged, the first
                    // row in the list is used, so a non-empty list always yields a host.
                    V_RegistrationGuestsRow Host = null;
                    foreach (V_RegistrationGuestsRow registrationGuestsRow in iListV_RegistrationGuestsRow)
                    {
                        if(registrationGuestsRow.IsHost)
                        {
                            Host = registrationGuestsRow;
                            break;
                        }
                    }
                    if (Host==null)
                    {
                        Host = iListV_RegistrationGuestsRow[0];
                    }
                    bool isSpellRoom = Host.IsSpellRoom;
                    Guid id = Host.BlockedRoomId;
                    Guid HostRowId = Host.Id;
                    // All rows are put on the host's registration form. A new Guid is used when
                    // the host has none yet.
                    Guid RefroomId = Host.IsRegistrationFormIdNull()
                                         ? Guid.NewGuid()
                                         : Host.RegistrationFormId;
                    ilistVRegistrationGuestsRow.Clear();
                    foreach (V_RegistrationGuestsRow item in iListV_RegistrationGuestsRow)
                    {
                        // NumberOfAdults is set to the full list size here, e.g. three rows give 3
                        // on each, unlike the per-form count used on the walk-in path.
                        item.NumberOfAdults = iListV_RegistrationGuestsRow.Count;
                        if (item.Id == HostRowId)
                        {
                            item.IsHost = true;
                            
                        }
                        // Non-host rows get defaults for null columns: ID type 1, an empty ID
                        // number, the current time as visa expiry, and false for VIP and long
                        // stay. They also take the host's blocked room id.
                        if (!item.IsHost)
                        {
                            if (item.IsIDTypeIdNull())
                            {
                                item.IDTypeId = 1;

                            }
                            if (item.IsIDNoNull())
                            {
                                item.IDNo = string.Empty;
                            }
                            if (item.IsVisaExpiryDateNull())
                            {
                                item.VisaExpiryDate = DateTime.Now;
                            }
                            // IsVIPGuest is checked against DBNull through the column indexer, not
                            // through a generated null check.
                            if (item["IsVIPGuest"]==DBNull.Value)
                            {
                                item.IsVIPGuest = false;
                            }
                            if (item.IsIsLongStayNull())
                            {
                                item.IsLongStay = false;
                            }
                            item.IsHost = false;
                            item.BlockedRoomId = id;
                        }
                        item.RegistrationFormId = RefroomId;
                        item.IsSpellRoom = isSpellRoom;

                    }
                    // After the normalising loop, the reservation caller's list field points at
                    // this list, and the form closes with OK without calling Checkin().
                    ilistVRegistrationGuestsRow = iListV_RegistrationGuestsRow;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The prefix string lets the check below tell whether any room number was
                // appended. For example, conflicts in 101 and 102 give the prefix plus "101,102,",
                // and trimming the commas leaves "101,102".
                string isBlock4Reserve = "房间：";                
                //遍历Form行，检查是否已被预订，有这个问题 ，远期预订需要保留，如果存在预订则提示是否继续入到到实时房中，
                // 如果继续入住那么新订单注销,旧订单已入住
                dtVBlockedRooms4BeginTimeAndEndTime = m_Reserve.GetVBlockedRoomByBeginTimeAndEndTime(V_RegistrationGuestsRow.ArrivalDate, V_RegistrationGuestsRow.DepartureDate);
                if (dtVBlockedRooms4BeginTimeAndEndTime.Rows.Count > 0)
                {
                    foreach (V_RegistrationGuestsRow registrationGuestsRow in iListV_RegistrationGuestsRow)
                    {
                        if (registrationGuestsRow.IsHost)
                        {
                            foreach (V_BlockedRoomsRow vBlockedRoomsRow in dtVBlockedRooms4BeginTimeAndEndTime)
                            {
                                if (vBlockedRoomsRow.RoomNo == registrationGuestsRow.RoomNo)
                                {
                                    isBlock4Reserve = isBlock4Reserve + vBlockedRoomsRow.RoomNo + ",";
                                    break;
                                }
                            }
                        }
                    }
                    if (isBlock4Reserve != "房间：")
                    {
                        isBlock4Reserve = isBlock4Reserve.Trim(new[] { ',' }) + " 和预订冲突！";
                        // If the user declines to continue past the conflict, nothing is saved and
                        // the form stays open.
                        if (!HshotelMessage.DeleteQueryMessage(isBlock4Reserve + ",继续入住吗？"))
                        {
                            return;
                        }
                    }
                }
                // Checkin() and the deposit step share one try block. A failure in either shows
                // the exception message and returns before printing, card making or upload.
                try
                {
                    m_RegistrationForm.BType = BType;
                    m_RegistrationForm.UseId = UseId;
                    m_RegistrationForm.Checkin();   //继续入住
                    HshotelMessage.CheckInformationMessage("保存入住信息成功");
                    // The deposit dialog opens only when receipt gathering is enabled and the
                    // permit keys include the front-desk entry. Otherwise m_printDeposit is
                    // cleared, so the printout later hides the deposit.
                    if (HotelEnvironmentSetting.EnableReceiptGather() &&
                        Common.HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.Fronts.ToString()))
                    {
                        foreach (V_RegistrationGuestsRow registrationGuestsRow in iListV_RegistrationGuestsRow)
                        {
                            if (registrationGuestsRow.IsPrimaryForm)
                            {
                                // From here on the shared row is the primary-form row, so the
                                // deposit, printout master folio and lock card use that row's room
                                // and folio. If no row is primary, the row stays as it was.
                                V_RegistrationGuestsRow = registrationGuestsRow;
                                break;
                            }
                               
                        }
                        var form=new FrmDeposit
                                {
                                    Acano = V_RegistrationGuestsRow.ACano,
                                    RoomNo = V_RegistrationGuestsRow.RoomNo,
                                    IsPrintDeposit = !m_printDeposit,
                                    FolioId = V_RegistrationGuestsRow.FolioId,
                                    GuestName = V_RegistrationGuestsRow.GuestName
                                };
                        form.ShowDialog();
                        // On Cancel, the amount and payment name are still taken and the amount in
                        // words is cleared. The payment id and card number are updated only on the
                        // other result.
                        if (form.DialogResult == DialogResult.Cancel)
                        {
                            m_Money = form.Money;
                            m_ChargePaymentName = form.ChargePaymentName;
                            m_UpperMoney = "";
                        }
                        else
                        {
                            m_ChargePaymentId = form.ReturnChargePaymentId;
                            m_Money = form.Money;
                            m_ChargePaymentName = form.ChargePaymentName;
                            m_UpperMoney = form.UpperMoney;
                            m_CardNo = form.CardNo;
                        }
                    }
                    else
                    {
                        m_printDeposit = false;
                    }

                }
                catch (Exception ie)
                {
                    HshotelMessage.CheckInformationMessage("保存入住信息失败，" + ie.Message);
                    return;
                }
                // Printing the check-in notice is optional and uses the deposit values gathered
                // above, which keep their earlier values if the deposit dialog did not run.
                if (MessageBox.Show("打印入住通知单", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    var FP = new FrmCheckin4PrintRL();
                    FP.IListV_RegistrationGuests = iListV_RegistrationGuestsRow;
                    FP.Money = m_Money;
                    FP.ChargePaymentName = m_ChargePaymentName;
                    FP.UpperMoney = m_UpperMoney;
                    FP.IsDisplayDeposit = m_printDeposit;
                    FP.MasterFolioId = V_RegistrationGuestsRow.FolioId;
                    FP.CardNo = m_CardNo;
                    FP.ShowDialog();
                }

                //入住的时候做卡
                if (mSetting.IsCheckInMakeCard == "1")
                {
                    var SF = new FrmRoomLockCard();
                    SF.RoomNo = V_RegistrationGuestsRow.RoomNo;
                    SF.RoomLockPort = mSetting.RoomLockPort;
                    SF.RoomLockType = mSetting.RoomLockType;
                    SF.ShowDialog();
                }
                if (Common.HsHotelEnvironment.ChainType4Hotel == "Complete" || Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum") //相关连锁店房态共享
                {
                    // The room-status upload runs on a background thread so closing the form does
                    // not wait for it, and a background thread does not keep the process alive.
                    if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                    {
                        ThreadStart t = delegate()
                        {
                            var roomNoList = new List<string>();
                            HotelUpLoad4Center hb = null;
                            hb = new HotelUpLoad4Center();
                            bool flag = false;
                            foreach (V_RegistrationGuestsRow registrationGuestRow in iListV_RegistrationGuestsRow)
                            {
                                flag = false;
                                // Builds the distinct room numbers in first-seen order, e.g. rows
                                // in 101, 101 and 102 give [101, 102], so each room is uploaded
                                // once.
                                if (roomNoList.Count == 0)
                                {
                                    roomNoList.Add(registrationGuestRow.RoomNo);
                                }
                                else
                                {
                                    foreach (string s in roomNoList)
                                    {
                                        if (s == registrationGuestRow.RoomNo)
                                        {
                                            flag = true;
                                            break;
                                        }
                                    }
                                    if (!flag)
                                    {
                                        roomNoList.Add(registrationGuestRow.RoomNo);
                                    }
                                }
                            }
                            try
                            {
                                hb.UpLoad4ByVRoomInventory(roomNoList);
                            }
                            catch (Exception ex4)
                            {
                                // An upload failure is reported from the background thread and
                                // does not undo the check-in already saved.
                                HshotelMessage.CheckInformationMessage("入住后房态上传失败" + ex4.Message);
                            }            
                        };
                        Thread th = new Thread(t);
                        th.IsBackground = true;
                        th.Start();
                    }
                }
              
            }
            // Reached after a successful check-in, and also after the add-room branch when this is
            // not a reservation check-in, since that branch falls through into the check-in path
            // above.
            Visible = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 返回是否晚到提示信息
        /// </summary>
        /// <returns></returns>
        private string GetRoomRate(V_RegistrationGuestsRow row)
        {
            string StrReturnRoomRate = "";
            mbeginTime = HotelEnvironmentSetting.GetDayBreakBegin();
            mendTime = HotelEnvironmentSetting.GetDayBreakEnd();
            RoomTypesDataTable dtRoomType = new RoomTypesDataTable();

            // A begin later than the end means the window crosses midnight. Before hour 10 server
            // time, the begin moves back a day; from hour 10 on, the end moves forward a day. For
            // example, with both bounds on the same date, 22:00–06:00 at 03:00 becomes yesterday
            // 22:00 to today 06:00.
            if (mbeginTime > mendTime)
            {
                if (Common.HsHotelEnvironment.GetServerDatetime().Hour < 10)
                {
                    mbeginTime = mbeginTime.AddDays(-1);
                }
                else
                {
                    mendTime = mendTime.AddDays(1);
                }
            }

            // Both bounds are inclusive.
            if (row.ArrivalDate <= mendTime && row.ArrivalDate >= mbeginTime)
            {
                dtRoomType = m_RoomType.GetRoomTypes();
                // Room types are loaded only when the arrival is in the window, and the matching
                // type's rate is printed with no decimals. If several rows matched the id, the
                // last would win.
                foreach (RoomTypesRow roomType in dtRoomType)
                {
                    if (roomType.Id == row.RoomTypeId)
                    {
                        StrReturnRoomRate = "入住使用凌晨房价：" + roomType.EarlyMorningRate.ToString("0");
                    }
                }
            }
            else
            {
                StrReturnRoomRate = "";
            }

            return StrReturnRoomRate;
        }

        #region 事件

        /// <summary>
        /// Opens the agency dialog. On OK, it reloads and rebinds the agency table before setting
        /// the picker to the returned agency's id.
        /// </summary>
        private void btnAgencySelect_Click(object sender, EventArgs e)
        {
            var FAcg = new FrmAgency_iu
                           {
                               openflg = EnumOpenFormFlag.IUView,
                               isCheckIn = true
                           };
            FAcg.ShowDialog();
            if (FAcg.DialogResult == DialogResult.OK)
            {
                mAgenciesRow = FAcg.mAgencyrow;
                m_AgenciesDT = m_Agency.GetAgencies();
                AgencyBindingSource.DataSource = m_AgenciesDT;
                txtListAgency.ReturnstringId = mAgenciesRow.Id.ToString();
            }
        }

        /// <summary>
        /// Picking a company sets the rate type from the one applied to that company, or falls back
        /// to the first rate type. The rate box is then recalculated for the picked room type at
        /// the server's current date. Both branches need the company and room type picker ids to be
        /// valid Guid strings, because they are parsed with the Guid constructor.
        /// </summary>
        private void btnCompany_Click(object sender, EventArgs e)
        {
            var frm = new FrmCheckin4Company { openFlag = EnumOpenFormFlag.GuestEditing };
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                rCompanyRow = frm.MCompanyRow;
                txtListCompany.textBox.Text = rCompanyRow.CompanyName;
                var roomRateTypeService = new RoomRateTypeApply2Company();
                mRoomRateTypeRow = roomRateTypeService.GetRoomRateType(new Guid(txtListCompany.ReturnstringId));
                if (mRoomRateTypeRow != null)
                {
                    // The rate type picker is filtered down to the company's rate type before its
                    // name is shown.
                    SetTxtListRoomRateTypeFilter(mRoomRateTypeRow);
                    txtListRoomRateType.textBox.Text = mRoomRateTypeRow.RoomRateTypeName;
                    if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" &&
                        txtListRoomRateType.ReturnstringId != null)
                    {
                        txtRoomRate.Text =
                            m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId),
                                                       new Guid(txtListRoomType.ReturnstringId),
                                                       Common.HsHotelEnvironment.GetServerDatetime().Date).ToString();
                    }
                    else
                    {
                        // "0" is written when the rate type picker has no text or no id.
                        txtRoomRate.Text = "0";
                    }
                }
                else
                {
                    if (mRoomRateTypeRow == null)
                    {
                        // A null filter clears the company restriction. The first rate type row,
                        // if there is one, becomes the picker's selection before the rate is
                        // looked up.
                        SetTxtListRoomRateTypeFilter(null);
                        if (m_RoomRateTypesDT.Rows.Count > 0)
                        {
                            rRoomRateTypeRow = m_RoomRateTypesDT.Rows[0] as RoomRateTypesRow;
                            txtListRoomRateType.ReturnstringId = rRoomRateTypeRow.Id.ToString();
                        }
                        if (txtListRoomRateType.textBox.Text != "" && txtListRoomRateType.ReturnstringId != "" &&
                            txtListRoomRateType.ReturnstringId != null)
                        {
                            txtRoomRate.Text =
                                m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId),
                                                           new Guid(txtListRoomType.ReturnstringId),
                                                           Common.HsHotelEnvironment.GetServerDatetime().Date).ToString();
                        }
                        else
                        {
                            txtRoomRate.Text = "0";
                        }
                    }
                }
            }
        }

        #endregion
    }
}
