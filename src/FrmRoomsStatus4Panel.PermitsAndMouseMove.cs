/*
 * Applies an operator's permission set to the room-status form and handles mouse movement over its
 * room panels. SetMenuItemVisibleByOperatorPower checks the keys of the permission dictionary one
 * permission at a time, enabling or showing a group of menu items, toolbar buttons and buttons
 * when the key is present and disabling or hiding them when it is absent. For some permissions it
 * also records the result in dicRoomStatusPerimt under the permission key, so other code of the
 * form can look it up later. A chain-type check at the end can then hide or disable a few
 * reservation items even when their permission is present. The two mouse handlers hide the message
 * label when the pointer leaves a panel and show a wait cursor while the left button is held over
 * a single selected checked-in or DND room.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Obneza;
using Obneza.Hotel;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Empowerment;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus4Panel : Form
    {
        #region 是否有操作菜单界面执行该功能的权限
        /// <summary>
        /// 是否有操作菜单界面执行该功能的权限
        /// </summary>
        /// <param name="Permit">(Key,Value = FunctionTag,Descripter)这样格式的键值对</param>
        public void SetMenuItemVisibleByOperatorPower(IDictionary<string, string> Permit)
        {
            #region RoomStatusPermit operations
            // A new dictionary is built on every call because Dictionary.Add throws on a key that
            // already exists; each key below is added only once per call, so calling the method
            // again replaces the earlier results instead of failing.
            dicRoomStatusPerimt = new Dictionary<string, bool>();
            // Only the keys of Permit are tested and the description values are never read, so any
            // entry whose key equals the permission name grants it.
            if (!Permit.Keys.Contains(EnumEmpowerment.ReserveRoomOpen.ToString()))
            {
                // 房态预出租
                this.reserveNoToolStripMenuItem.Enabled = false;                // 预出租
                this.EscReserveRoomToolStripMenuItem.Enabled = false;           // 取消预出租
                this.tsmiReserve.Enabled = false;                               // 独立预出租
                this.tsmiReserve4MenuOCOD.Enabled = false;
                this.menuReserve4MulItem.Enabled = false;

                this.tsmiSendMessage.Enabled = false;                           // 发短信
                this.tsmi4Reserve.Enabled = false;                              // 四方会议室预出租
                this.MenuCancleReserRoom.Enabled = false;                       // 删除某客人独立预出租的客房
                this.MenuCancleReserveBill.Enabled = false;                     // 删除所有独立预出租的客房
                this.btnReserve.Enabled = false;                                // 预出租
                this.btnNewGroup.Enabled = false;
                this.btnDelReserve.Enabled = false;
            }
            else
            {
                this.reserveNoToolStripMenuItem.Enabled = true;                // 预出租
                this.EscReserveRoomToolStripMenuItem.Enabled = true;           // 取消预出租
                this.tsmiReserve.Enabled = true;                               // 独立预出租
                this.tsmiReserve4MenuOCOD.Enabled = true;
                this.menuReserve4MulItem.Enabled = true;

                this.tsmiSendMessage.Enabled = true;                          // 发短信
                this.tsmi4Reserve.Enabled = true;                             // 四方会议室预出租
                this.MenuCancleReserRoom.Enabled = true;                       // 删除某客人独立预出租的客房
                this.MenuCancleReserveBill.Enabled = true;                     // 删除所有独立预出租的客房
                this.btnReserve.Enabled = true;                                // 预出租
                this.btnNewGroup.Enabled = true;
                this.btnDelReserve.Enabled = true;

                // Only inside the permitted branch, and only when the form's current status is
                // Reserve, is the room-card item hidden if the separate card permission is
                // missing. Nothing in this method sets it visible again.
                if (this.enumRoomStatus == EnumRoomStatus.Reserve && !Permit.Keys.Contains("ReserveRoomOpenRoomCard"))
                {
                    this.房卡ToolStripMenuItem1.Visible = false;    // 房卡制作（住别人预出租）
                }
            }
            // This entry is read from HsHotelEnvironment.Permit, not from the Permit argument, so
            // the stored value follows the environment's permission set even when a different
            // dictionary is passed in.
            dicRoomStatusPerimt.Add("ReserveRoomOpenRoomCard", HsHotelEnvironment.Permit.Keys.Contains("ReserveRoomOpenRoomCard"));

            // The check-in result is stored first and then read back to choose the branch, so the
            // dictionary entry and the control states always agree.
            dicRoomStatusPerimt.Add(EnumEmpowerment.CheckIn.ToString(), Permit.Keys.Contains(EnumEmpowerment.CheckIn.ToString()));
            if (!dicRoomStatusPerimt[EnumEmpowerment.CheckIn.ToString()])
            {
                this.menuCheckIn.Enabled = false;                          // 散客入住
                this.reserveCheckInTSMenu.Enabled = false;                 // 入住(预出租住店)（独立预出租）
                this.btnWalkInByReserve.Enabled = false;                   // 入住
                // This toolbar button is hidden rather than disabled, unlike the menu items around
                // it.
                this.toolStripButton3.Visible = false;                     // 入住 按钮入住查询

                this.btnWalkInByReserve.Enabled = false;                   // 入住
                this.reserveCheckInTSMenu.Enabled = false;                 // 入住(预出租住店)（独立预出租）
                this.tsmiCcreateNewGuest.Enabled = false;                  // 预出租转多人入住
                this.tsmiRelet.Enabled = false;                            // 续出租

                this.mnuAddRoom.Enabled = false;                           // 散客入住
                this.btnSpellRoom.Enabled = false;
                this.menuPrintCheckIn.Enabled = false;
                this.menuModifyCheckIn.Enabled = false;
                this.menuModifyGuest.Enabled = false;
                this.menuReClubcardCheckIn.Enabled = false;

                this.btnWalkInByReserve.Enabled = false;
                this.btnSpellRoom.Enabled = false;
            }
            else
            {
                this.menuCheckIn.Enabled = true;                          // 散客入住
                this.reserveCheckInTSMenu.Enabled = true;                 // 入住(预出租住店)（独立预出租）
                this.btnWalkInByReserve.Enabled = true;                   // 入住
                this.toolStripButton3.Visible = true;                     // 入住 按钮入住查询

                this.btnWalkInByReserve.Enabled = true;                   // 入住
                this.reserveCheckInTSMenu.Enabled = true;                 // 入住(预出租住店)（独立预出租）
                this.tsmiCcreateNewGuest.Enabled = true;                  // 预出租转多人入住
                this.tsmiRelet.Enabled = true;                            // 续出租

                this.mnuAddRoom.Enabled = true;                           // 散客入住
                this.btnSpellRoom.Enabled = true;
                this.menuPrintCheckIn.Enabled = true;
                this.menuModifyCheckIn.Enabled = true;
                this.menuModifyGuest.Enabled = true;
                this.menuReClubcardCheckIn.Enabled = true;

                this.btnWalkInByReserve.Enabled = true;
                this.btnSpellRoom.Enabled = true;
            }

            // Deposit permission is not recorded in the dictionary; it only switches the three
            // deposit controls.
            if (!Permit.Keys.Contains(EnumEmpowerment.Deposit.ToString()))
            {
                this.mnuDeposit.Enabled = false;                        // 交订金
                this.mnuCharge.Enabled = false;                               // 补交订金
                this.tsmiReserveDeposit.Enabled = false;                      // 预出租订金
            }
            else
            {
                this.mnuDeposit.Enabled = true;                        // 交订金
                this.mnuCharge.Enabled = true;                               // 补交订金
                this.tsmiReserveDeposit.Enabled = true;                      // 预出租订金
            }

            // Without checkout permission the menu item is disabled while the toolbar button is
            // hidden outright.
            if (!Permit.Keys.Contains(EnumEmpowerment.Checkout.ToString()))
            {
                this.mnuCheckout.Enabled = false;                        // 退房
                this.toolStripButton6.Visible = false;
            }
            else
            {
                this.mnuCheckout.Enabled = true;                        // 退房
                this.toolStripButton6.Visible = true;
            }

            // Three change-room keys are recorded, but only the general ChangeRoom key drives the
            // controls below; the other two are kept only for lookup elsewhere.
            dicRoomStatusPerimt.Add(EnumEmpowerment.ChangeRoom.ToString(), Permit.Keys.Contains(EnumEmpowerment.ChangeRoom.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.保留单间换房.ToString(), Permit.Keys.Contains(EnumEmpowerment.保留单间换房.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.FrmRoomsStatus_Tab_快捷换房.ToString(), Permit.Keys.Contains(EnumEmpowerment.FrmRoomsStatus_Tab_快捷换房.ToString()));
            if (!dicRoomStatusPerimt[EnumEmpowerment.ChangeRoom.ToString()])
            {
                this.mnuChangeRoom.Enabled = false;                          //  换房
                this.toolStripButton8.Visible = false;
            }
            else
            {
                this.mnuChangeRoom.Enabled = true;                          //  换房
                this.toolStripButton8.Visible = true;
            }

            // As with room changes, three combination keys are stored while only RoomNoCombination
            // decides whether the room-number arrangement item is visible.
            dicRoomStatusPerimt.Add(EnumEmpowerment.RoomNoCombination.ToString(), Permit.Keys.Contains(EnumEmpowerment.RoomNoCombination.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.两个房间联房.ToString(), Permit.Keys.Contains(EnumEmpowerment.两个房间联房.ToString()));
            dicRoomStatusPerimt.Add(EnumEmpowerment.FrmRoomsStatus_Tab_快捷联房.ToString(), Permit.Keys.Contains(EnumEmpowerment.FrmRoomsStatus_Tab_快捷联房.ToString()));
            if (!dicRoomStatusPerimt[EnumEmpowerment.RoomNoCombination.ToString()])
            {
                this.tsmiCombRoomNo.Visible = false;                          //  编排房间号
            }
            else
            {
                this.tsmiCombRoomNo.Visible = true;                          //  编排房间号
            }

            // Repair permission is stored under a literal key rather than an enum name, so lookups
            // must use the same "RepairRoom" string.
            dicRoomStatusPerimt.Add("RepairRoom", Permit.Keys.Contains("RepairRoom"));
            if (!dicRoomStatusPerimt["RepairRoom"])
            {
                this.btnRepairBill.Enabled = false;                             // 维修
                // turnOC is also set by the ConvertCleanRoom block further down, which runs later
                // and wins. For example, with RepairRoom absent and ConvertCleanRoom present,
                // turnOC ends up enabled.
                this.turnOC.Enabled = false;                                    // 转坏房
                this.RepairRoomMenuItem.Enabled = false;                        // 维修
                this.mnuGoRoom2RepairRoom.Enabled = false;                      // 转维修房
                this.mnuTurnRoom2RepairRoom.Enabled = false;
                this.ModifyRepairRoomMenuItem.Enabled = false;                 // 修改维修房
            }
            else
            {
                this.btnRepairBill.Enabled = true;                             // 维修
                this.turnOC.Enabled = true;                                    // 转坏房
                this.RepairRoomMenuItem.Enabled = true;                        // 维修
                this.mnuGoRoom2RepairRoom.Enabled = true;                      // 转维修房
                this.mnuTurnRoom2RepairRoom.Enabled = true;
                this.ModifyRepairRoomMenuItem.Enabled = true;                 // 修改维修房
            }

            // Because this block runs after the repair block, its setting of turnOC is the final
            // one for that control.
            dicRoomStatusPerimt.Add("ConvertCleanRoom", Permit.Keys.Contains("ConvertCleanRoom"));
            if (!dicRoomStatusPerimt["ConvertCleanRoom"])
            {
                this.btnTurnClearRoom.Enabled = false;                          // 脏房转净房
                this.mnuGoRoom2ClearRoom.Enabled = false;                       // 转净房
                this.turnOC.Enabled = false;                                    // 转坏房
            }
            else
            {
                this.btnTurnClearRoom.Enabled = true;                          // 脏房转净房
                this.mnuGoRoom2ClearRoom.Enabled = true;                       // 转净房
                this.turnOC.Enabled = true;                                    // 转坏房
            }

            // The key for turning rooms into vacant-dirty status is checked directly and not
            // recorded, so it cannot be queried from dicRoomStatusPerimt.
            if (!Permit.Keys.Contains("ChangeRoom2ODVD"))
            {
                this.mnuTurn2VD.Enabled = false;          //  转空脏房
                this.mnuTurnVD.Enabled = false;           //  转空脏房
                this.MenuBLOMenuTurnVD.Enabled = false;    //  转空脏房
                this.tsmTrunAllVD.Enabled = false;        // 转空脏房
                this.MeunTurnVD4MulItem.Enabled = false;   // 转空脏房
            }
            else
            {
                this.mnuTurn2VD.Enabled = true;          //  转空脏房
                this.mnuTurnVD.Enabled = true;           //  转空脏房
                this.MenuBLOMenuTurnVD.Enabled = true;    //  转空脏房
                this.tsmTrunAllVD.Enabled = true;        // 转空脏房
                this.MeunTurnVD4MulItem.Enabled = true;   // 转空脏房
            }

            // The discount item is switched on both Enabled and Visible, so without permission it
            // is neither shown nor usable.
            if (!Permit.Keys.Contains(EnumEmpowerment.Discount.ToString()))
            {
                this.toolStripButton9.Visible = false;                   // 修改房金和折扣等（还原金额）
                this.tsmiDiscountBill.Enabled = false;//独立预出租折扣和押金修改
                this.tsmiDiscountBill.Visible = false;// 独立预出租折扣和押金修改
            }
            else
            {
                this.toolStripButton9.Visible = true;                   // 修改房金和折扣等（还原金额）
                this.tsmiDiscountBill.Enabled = true;//独立预出租折扣和押金修改
                this.tsmiDiscountBill.Visible = true;// 独立预出租折扣和押金修改
            }

            // The minibar menu item's visibility is tied to the non-guest charging permission, not
            // to a permission of its own.
            if (!Permit.Keys.Contains(EnumEmpowerment.NoGuest.ToString()))
            {
                this.btnNoGuest.Enabled = false;                     // 非住宿收费
                this.mnuMini.Visible = false;                        // 迷你吧
            }
            else
            {
                this.btnNoGuest.Enabled = true;                     // 非住宿收费
                this.mnuMini.Visible = true;                        // 迷你吧
            }

            // The separator toolStripMenuItem3 is hidden together with the two rental items so
            // that no stray divider remains in the menu.
            dicRoomStatusPerimt.Add("BorrowGoods", Permit.Keys.Contains("BorrowGoods"));
            if (!dicRoomStatusPerimt["BorrowGoods"])
            {
                this.tsmiborrowGoods.Visible = false;                       // 租赁
                this.tsmiReturnGoods.Visible = false;                       // 租赁归还
                this.toolStripMenuItem3.Visible = false;                    // 分隔符
                this.btnBorrow.Enabled = false;                             // 租赁
                this.btnReturnGoods.Enabled = false;                        // 租赁归还
            }
            else
            {
                this.tsmiborrowGoods.Visible = true;                       // 租赁
                this.tsmiReturnGoods.Visible = true;                       // 租赁归还
                this.toolStripMenuItem3.Visible = true;                    // 分隔符
                this.btnBorrow.Enabled = true;                             // 租赁
                this.btnReturnGoods.Enabled = true;                        // 租赁归还
            }

            // The settings toolbar button is hidden rather than disabled when the business-setting
            // permission is missing.
            if (!Permit.Keys.Contains("HotelBusinessSetting"))
            {
                this.tsbSet.Visible = false;                               // 房态设置
            }
            else
            {
                this.tsbSet.Visible = true;                               // 房态设置
            }


            // Take-out permission controls only the visibility of this one toolbar button.
            if (!Permit.Keys.Contains("HotelTakeOut"))
            {
                this.tsbTakeOut.Visible = false;                            // 外送手机
            }
            else
            {
                this.tsbTakeOut.Visible = true;                            // 外送手机
            }


            // The baggage menu item is hidden while its button is only disabled.
            if (!Permit.Keys.Contains("CheckBaggage"))
            {
                this.tsmiCheckBaggageBill.Visible = false;                          // 行李寄存单
                this.btnCheckBaggage.Enabled = false;                               // 行李寄存单
            }
            else
            {
                this.tsmiCheckBaggageBill.Visible = true;                          // 行李寄存单
                this.btnCheckBaggage.Enabled = true;                               // 行李寄存单
            }

            // Wake-up permission likewise hides the menu item and only disables the button.
            if (!Permit.Keys.Contains("WakeUp"))
            {
                this.tsmiWakeUp.Visible = false;                            // 叫醒记录
                this.btnWakeUp.Enabled = false;                             // 叫醒记录
            }
            else
            {
                this.tsmiWakeUp.Visible = true;                            // 叫醒记录
                this.btnWakeUp.Enabled = true;                             // 叫醒记录
            }

            // Hour-room to residence conversion is recorded so other code can check it, and it
            // switches both the menu item and the button.
            dicRoomStatusPerimt.Add("ChangeHourRoom2Residence", Permit.Keys.Contains("ChangeHourRoom2Residence"));
            if (!dicRoomStatusPerimt["ChangeHourRoom2Residence"])
            {
                this.HourRoom2RoomMenuItem.Visible = false;        // 钟点房转住房
                this.btnHourRoom2Resident.Enabled = false;          // 钟点房转住房
            }
            else
            {
                this.HourRoom2RoomMenuItem.Visible = true;        // 钟点房转住房
                this.btnHourRoom2Resident.Enabled = true;          // 钟点房转住房
            }

            // The reverse conversion is recorded separately and affects only the button.
            dicRoomStatusPerimt.Add("ChangeResidence2HourRoom", Permit.Keys.Contains("ChangeResidence2HourRoom"));
            if (!dicRoomStatusPerimt["ChangeResidence2HourRoom"])
            {
                this.btnResident2HourRoom.Enabled = false;     // 住房转钟点房
            }
            else
            {
                this.btnResident2HourRoom.Enabled = true;     // 住房转钟点房
            }

            // Hanging-room permission is not recorded and controls only the menu item's
            // visibility.
            if (!Permit.Keys.Contains("RoundRoom"))
            {
                this.tsmiRoundRoom.Visible = false;     // 挂机
            }
            else
            {
                this.tsmiRoundRoom.Visible = true;     //  挂机
            }
            #endregion

            // This check runs after all permission handling, so for the "Complete" chain type
            // these reservation items are hidden and the deposit item disabled even when the
            // operator holds the permissions. The comparison is exact and case-sensitive, and this
            // block never shows or enables anything.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                this.reserveNoToolStripMenuItem.Visible = false;                //预出租

                this.MenuCancleReserRoom.Visible = false;                       // 删除某客人独立预出租的客房
                this.MenuCancleReserveBill.Visible = false;                     // 删除所有独立预出租的客房
                this.tsmiReserveDeposit.Enabled = false;
            }
        }

        /// <summary>
        /// Leaving a panel hides the message label so it does not stay on screen after the pointer
        /// moves away.
        /// </summary>
        private void RoomStatusPanel_MouseLeave(object sender, EventArgs e)
        {
            this.lbMessage.Visible = false;
        }

        /// <summary>
        /// The same handler serves both room panels and the PictureBox controls inside them, which
        /// is why the sender type is tested below.
        /// </summary>
        private void RoomStatusPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // The wait cursor needs three things: the left button held, exactly one selected room,
            // and that room in Checkin or DND status. Because && stops early, SelectedItems[0] is
            // only read when the count is exactly 1, so an empty selection never indexes the list.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && FlPanel.SelectedItems.Count == 1
                && (FlPanel.SelectedItems[0].VRoomInventoryRow.Status == (int)EnumRoomStatus.Checkin || FlPanel.SelectedItems[0].VRoomInventoryRow.Status == (int)EnumRoomStatus.DND))
            {
                // For a PictureBox the cursor is set on its grandparent, which is cast to
                // RoomStatusPanel. The cast throws InvalidCastException if the picture box is
                // nested any other way.
                if (sender is PictureBox)
                {
                    ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).Cursor = Cursors.WaitCursor;
                }
                else
                {
                    ((RoomStatusPanel)sender).Cursor = Cursors.WaitCursor;
                }
            }
            else
            {
                // Any move that fails the condition resets the cursor to the arrow, so releasing
                // the button or selecting a different room restores the normal pointer on the next
                // move.
                if (sender is PictureBox)
                {
                    ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).Cursor = Cursors.Arrow;
                }
                else
                {
                    ((RoomStatusPanel)sender).Cursor = Cursors.Arrow;
                }

            }
        }
        #endregion
    }
}
