/*
 * Handles the cashier folio list's row selection, checkout and column totals. selectRow4CheckOut
 * takes the current grid row into the shared m_VGuestFoliosRow and passes it through several gates
 * before showing the reused checkout dialog: the RoundAfterBalance setting with Round, group
 * member balances, a permission key, and a fresh re-read of the folio. A non-OK checkout result
 * with the dialog's openDeposit flag set opens a deposit form prefilled with the negated balance.
 * setFoliosDisplayByTabPageText reloads the shared binding source from one of four loaders chosen
 * by the selected tab's caption, sets buttons from permission keys, and fills the count and total
 * labels from grid cells through the CalcAmount helpers. drowVGuestFolios4Display keeps the
 * selected folio so setCurrentSelectRow can find it again after a reload, and
 * m_Hotel_RegistrationFormsDT, filled by Round, is the table the room status update iterates after
 * a successful checkout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 账单结算界面
    /// </summary>
    public partial class FrmGuestFoliosList : Form
    {
        /// <summary>
        /// 选中当前行检出
        /// </summary>
        /// <param name="dgv">表格视图</param>
        /// <param name="isReverseFolio"></param>
        private void selectRow4CheckOut(SDataGridViewEx dgv, bool isReverseFolio)
        {
            //选中当前行
            selectCurrentRow(dgv);

            //检测是否需要查房
            bool roundAfterBalance = false;
            // Settings are reloaded on every checkout attempt, so a changed RoundAfterBalance
            // value applies without reopening the form; the loaded table is also kept in
            // HotelSettingTable.
            this.HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow r in HotelSettingTable.Rows)
            {
                // The loop does not stop at a match, so if the code occurs in several rows the
                // last one decides; when it is absent the round check stays off.
                if (r.ParamCode == "RoundAfterBalance")
                {
                    roundAfterBalance = Convert.ToBoolean(r.ParamValue);
                }
            }

            if (roundAfterBalance)
            {
                #region 结算前检查查房状态
                // On the group tab, each member row's cell at index 2 supplies a room number,
                // which is written into the selected folio row's RoomNo before the lookup; after
                // the loop that field holds the last member's room.
                if (TabFolios.SelectedTab.Text == "团体")
                {
                    if (m_VGuestFoliosRow.Status == (int)EnumGuestSatus.CheckIn)
                    {
                        DataRow[] rows4Group;
                        for (int j = 0; j < dgvGroupCustomer.Rows.Count; j++)
                        {
                            m_VGuestFoliosRow.RoomNo = dgvGroupCustomer.Rows[j].Cells[2].Value.ToString();
                            rows4Group = m_group.GetUserRegistrationFormInfomation(m_VGuestFoliosRow.RoomNo);
                            if (rows4Group.Length > 0)
                            {
                                // Only members whose registration Status converts to Account must
                                // pass Round; other members, and rooms with no registration row,
                                // are skipped, and a single failing room cancels the whole
                                // checkout.
                                if ((EnumGuestSatus)Enum.ToObject(typeof(EnumGuestSatus), Convert.ToInt32(rows4Group[0]["Status"]))==EnumGuestSatus.Account)
                                {
                                    if (!Round(m_VGuestFoliosRow.RoomNo))
                                             return;
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // An individual folio that is still CheckIn must have a finished round for its
                    // room and any joined rooms; Round also leaves those rooms in
                    // m_Hotel_RegistrationFormsDT for the status update after a successful
                    // checkout.
                    if (m_VGuestFoliosRow.Status == (int)EnumGuestSatus.CheckIn)
                    {
                        if (!Round(m_VGuestFoliosRow.RoomNo))
                            return;
                    }
                }
                #endregion
            }

            #region 团体结账检查相关
            //团队账单进行结算的时候先检查是否有成员账单没有结清的情况	
            if (!m_VGuestFoliosRow.IsRegistrationGroupIdNull())
            {
                bool isSuccess = true;
                string message = string.Empty;
                // For a folio tied to a group, IsMembersFolioBalanced is asked about
                // RegistrationGuestId and writes its reason into message; a false result shows
                // that text and stops before the checkout dialog opens.
                isSuccess=m_group.IsMembersFolioBalanced(m_VGuestFoliosRow.RegistrationGuestId, ref message);
                if (!isSuccess)
                {
                    HshotelMessage.CheckInformationMessage(message);
                    return;
                }
            }
            #endregion

            #region 权限检查
            //判断有权限结账
            if (m_VGuestFoliosRow.Status == (int)EnumGuestSatus.Transfer && !HsHotelEnvironment.Permit.Keys.Contains("OnAccount4HotelCheckOut"))
            {
                // Folios in Transfer status additionally need the OnAccount4HotelCheckOut
                // permission key; folios in other statuses pass this gate.
                HshotelMessage.CheckInformationMessage("没有退房挂账允许结账权限，不能做退房挂账结账操作!");
                return;
            }
            #endregion  

            if (m_VGuestFoliosRow.IsRegistrationGroupIdNull())
            {
                // FlagCheckOut tells the reused checkout dialog whether it settles an individual
                // folio (0) or a group folio (1), decided by whether RegistrationGroupId is null.
                frmCheckOutRL.FlagCheckOut = 0;
            }
            else
            {
                frmCheckOutRL.FlagCheckOut = 1;
            }

            #region 检测是否需要打开押金界面
            CheckInDataSet.RegistrationFormsDataTable registrationFormDt;
            AccountDataSet.V_GuestFoliosDataTable guestFolio;
            CheckInDataSet.RegistrationFormsRow registrationFormRow;
            if (m_VGuestFoliosRow.IsRegistrationGroupIdNull())
            {
                // Individual path: the registration form whose primary folio is this one decides
                // how checkout proceeds; with no such form, only LeaveRoom or Account folios
                // continue.
                registrationFormDt = registrationForm.GetRegistrationFormsByPrimaryFolioId(m_VGuestFoliosRow.FolioId);
                if (registrationFormDt.Rows.Count > 0)
                {
                    registrationFormRow = registrationFormDt[0];
                    if (registrationFormRow.IsHourRoom)
                    {
                        // Hour-room registrations switch the checkout dialog into its hour-room
                        // checkout mode.
                        frmCheckOutRL.HourRoomCheckOutFlag = true;
                    }
                    // 来判断账单是否被结
                    guestFolio = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId);
                    // The folio is read again from the data layer because the grid row can be
                    // stale; a folio that is already checked out, or no longer found, shows a
                    // message and reloads the current tab instead of opening the dialog.
                    if (guestFolio.Rows.Count > 0)
                    {
                        if (guestFolio[0].Status ==(int)EnumGuestSatus.CheckOut)
                        {
                            HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                            setFoliosDisplayByTabPageText();
                            return;
                        }
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("已经结账，不能再结");
                        setFoliosDisplayByTabPageText();
                        return;
                    }
                    // The row is handed to the checkout dialog only after every check above has
                    // passed.
                    frmCheckOutRL.VGuestFoliosRow = m_VGuestFoliosRow;
                }
                else if (m_VGuestFoliosRow.Status == (int)EnumGuestSatus.LeaveRoom || m_VGuestFoliosRow.Status == (int)EnumGuestSatus.Account)
                {
                    frmCheckOutRL.VGuestFoliosRow = m_VGuestFoliosRow;
                }
                else
                {
                    // Any other status with no registration form just refreshes the list and ends
                    // without a message.
                    setFoliosDisplayByTabPageText();
                    return;
                }
            }
            else
            {
                // Group path: the group record is fetched by RegistrationGroupId and kept in
                // m_Vregistrationgroupsrow; the folio is then re-read, and a checked-out group is
                // refused the same way as an individual folio.
                m_registrationGroupDT = m_group.GetCurrentGroup(this.m_VGuestFoliosRow.RegistrationGroupId);
                if (m_registrationGroupDT.Rows.Count > 0)
                {
                    this.m_Vregistrationgroupsrow = m_registrationGroupDT[0];
                    // 来判断账单是否被结 
                    guestFolio = m_GuestFolios.GetFolio(this.m_VGuestFoliosRow.FolioId);
                    if (guestFolio[0].Status ==(int)EnumGuestSatus.CheckOut)
                    {
                        HshotelMessage.CheckInformationMessage("团体已经结账");
                        setFoliosDisplayByTabPageText();
                        return;
                    }
                    frmCheckOutRL.VGuestFoliosRow = m_VGuestFoliosRow;
                }
                else
                {
                    setFoliosDisplayByTabPageText();
                    return;
                }      
            }
            // The isReverseFolio argument is passed through unchanged to the checkout dialog, and
            // later to the deposit form.
            frmCheckOutRL.IsReVerseFolio = isReverseFolio;

            // ShowDialog blocks until the checkout dialog closes; its DialogResult then chooses
            // between the post-checkout room update and the deposit branch.
            frmCheckOutRL.ShowDialog();

            if (frmCheckOutRL.DialogResult == DialogResult.OK)
            {
                //结账成功 
                if (roundAfterBalance)
                {
                    // With rounds enforced, each room left in m_Hotel_RegistrationFormsDT by the
                    // most recent Round call gets its status updated with the Transfer value
                    // through UpdateStatusByRoomNo.
                    for (int i = 0; i < m_Hotel_RegistrationFormsDT.Rows.Count; i++)
                    {
                        m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[i];
                        //账单结账后修改房态
                        hotelRound.UpdateStatusByRoomNo(false, (byte)EnumGuestSatus.Transfer, m_Hotel_RegistrationFormsRow.RoomNo);
                    }
                }
            }
            else
            {
                // A non-OK result with the dialog's openDeposit flag set means a deposit is to be
                // taken first; the list is reloaded and the folio reselected before the deposit
                // form opens.
                mopendeposit = frmCheckOutRL.openDeposit;
                if (mopendeposit)
                {
                    setFoliosDisplayByTabPageText();
                    setCurrentSelectRow();
                    // isCheckOutOpenDeposit is set here and tested just below, so the amount block
                    // runs on this path; it is cleared again once the deposit dialog closes.
                    this.isCheckOutOpenDeposit = true;

                    // The reservation view row is looked up by RegistrationGuestId; it is required
                    // only for the ungrouped LeaveRoom case below.
                    drowReservationForms = mReserve.GetV_ReservationFormById(m_VGuestFoliosRow.RegistrationGuestId);

                    FrmDeposit frm = new FrmDeposit();

                    if (isCheckOutOpenDeposit)
                    {

                        getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
                        // getChargepaymentsSum stores the folio's "balance" text in mMoney, and
                        // the deposit amount is its negation: a balance of -350.00 gives 350.00,
                        // and a balance of 120 gives -120.
                        frm.Amount = 0 - Convert.ToDecimal(this.mMoney);
                    }

                    frm.IsReverseFolio = isReverseFolio;

                    // Marks the deposit form as opened from the checkout flow.
                    frm.IsOpenWithCheckOut = true;




                    #region

                    // Three cases, chosen by group name and folio type: an ungrouped folio, a
                    // group member's GuestFolio, or the group folio itself, each filling different
                    // deposit form fields.
                    if (m_VGuestFoliosRow.IsGroupNameNull() || m_VGuestFoliosRow.GroupName == "")
                    {
                        if (m_VGuestFoliosRow.Status == Convert.ToInt32(EnumGuestSatus.LeaveRoom))//散客
                        {
                            // Ungrouped LeaveRoom folios take the deposit against the reservation,
                            // so a missing reservation row shows a message and returns without
                            // opening the form.
                            frm.IsReservation = true;
                            if (drowReservationForms == null)
                            {
                                HshotelMessage.CheckInformationMessage("不存在散客预订信息");
                                return;
                            }
                            frm.DrowReservationForms = drowReservationForms;
                        }
                        else  //散客 或团体成员非客租状态（预定尚未入住）
                        {
                            // Other ungrouped folios pass folio id, ACano, room and guest name;
                            // the reservation row is attached only when one was found.
                            frm.FolioId = this.m_VGuestFoliosRow.FolioId;
                            frm.Acano = m_VGuestFoliosRow.ACano;
                            frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                            frm.GuestName = m_VGuestFoliosRow.GuestName;
                            if (drowReservationForms != null)
                            {
                                frm.DrowReservationForms = drowReservationForms;
                            }
                        }
                    }
                    else if (m_VGuestFoliosRow.FolioType == "GuestFolio")
                    {

                        // A group member's GuestFolio is filled like an individual folio, but
                        // without any reservation row.
                        frm.FolioId = this.m_VGuestFoliosRow.FolioId;

                        frm.Acano = m_VGuestFoliosRow.ACano;
                        frm.RoomNo = m_VGuestFoliosRow.RoomNo;
                        frm.GuestName = m_VGuestFoliosRow.GuestName;
                    }
                    else
                    {   //结团体或结散客
                        // Group deposit: the form receives the first group row returned for
                        // RegistrationGuestId, so that lookup must return at least one row.
                        frm.Deposit4Group = true;

                        frm.VRegistrationGroupsRow = m_group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGuestId)[0];

                        frm.Acano = this.m_VGuestFoliosRow.ACano;
                    }
                    #endregion




                    frm.ShowDialog();
                    // A confirmed deposit reloads the list and reselects the folio, then
                    // PerformClick re-raises the checkout button's Click event;
                    // Button.PerformClick does nothing when the button cannot be selected, for
                    // example when it is disabled.
                    if (frm.DialogResult == DialogResult.OK)
                    {

                        setFoliosDisplayByTabPageText();
                        setCurrentSelectRow();
                        btnCheckout.PerformClick();
                    }
                    // The flag is reset whatever the deposit dialog returned.
                    this.isCheckOutOpenDeposit = false;
                }
            } 
            #endregion
        }
        /// <summary>
        /// 检查房间是否做了查房操作以及检查状态是否为可退房
        /// </summary>
        /// <param name="roomNo"></param>
        /// <returns></returns>
        private bool Round(string roomNo)
        {
            // Loads registration rows for the room and the rooms joined with it; an empty result
            // returns false without any message, which cancels checkout in the caller. The table
            // stays in the field for use after checkout.
            m_Hotel_RegistrationFormsDT = hotelRound.GetUnionRoomNoIdByRoomNo(roomNo);
            if (m_Hotel_RegistrationFormsDT.Rows.Count <= 0)
            {
                return false;
            }
            for (int i = 0; i < m_Hotel_RegistrationFormsDT.Rows.Count; i++)
            {
                m_Hotel_RegistrationFormsRow = m_Hotel_RegistrationFormsDT[i];
                // Each room needs at least one round record, and only the first returned record's
                // Status is compared with RoundStatus.finish; the first room that fails shows a
                // message and returns false.
                m_Hotel_RoundsDT = hotelRound.GetDataByRoomNo(m_Hotel_RegistrationFormsRow.RoomNo);
                if (m_Hotel_RoundsDT.Rows.Count <= 0)
                {
                    HshotelMessage.ReadFaltMessage("请先查房，然后结账退房");
                    return false;
                }
                m_Hotel_RoundsRow = m_Hotel_RoundsDT[0];
                if (m_Hotel_RoundsRow.Status != (int)RoundStatus.finish)
                {
                    HshotelMessage.ReadFaltMessage("此房间或联房房间未查房完毕，不能退房");
                    return false;
                }
            }
            // Reaching here means every joined room has a finished round.
            return true;
        }

        /// <summary>
        /// 选中当前行
        /// </summary>
        /// <param name="dgv">表格视图</param>
        private void selectCurrentRow(SDataGridViewEx dgv)
        {
            // Requires the grid to have a current row bound to a V_GuestFolios DataRowView; its
            // index and row become the shared selection used by the checkout flow.
            m_SelectRowIndex = dgv.CurrentRow.Index;
            DataRowView dr = dgv.CurrentRow.DataBoundItem as DataRowView;
            m_VGuestFoliosRow = dr.Row as AccountDataSet.V_GuestFoliosRow;
            // The same row is kept in drowVGuestFolios4Display so setCurrentSelectRow can find it
            // again by FolioId after the grids are rebound.
            drowVGuestFolios4Display = this.m_VGuestFoliosRow;
        }

        /// <summary>
        /// 根据选中的TabPage设置账务的显示和账务统计数据
        /// </summary>
        private void setFoliosDisplayByTabPageText()
        {
            // The search boxes and the binding-source filter are cleared first, so the reloaded
            // data is shown unfiltered.
            mfindString = "";
            this.txtName.Text = "";
            this.txtRoomNo.Text = "";
            this.txtTel.Text = "";
            VGuestFoliosDTBindingSource.Filter = "";
            // The tab caption text selects the case, so these literal strings must match the tab
            // captions exactly; an unknown caption leaves the data and buttons as they were once
            // the filter was cleared.
            switch (TabFolios.SelectedTab.Text)
            {
                case "账务列表" :
                    cbCustomerFolios.Checked = false;
                    // All four cases share VGuestFoliosDTBindingSource and swap its DataSource to
                    // a different loader; the count and totals are read from the grid after the
                    // swap, so they reflect the newly loaded rows.
                    this.dtblVGuestFolios = m_GuestFolios.GetMasterFolios();
                    this.VGuestFoliosDTBindingSource.DataSource = dtblVGuestFolios;
                    this.btnCheckout.Enabled = false;
                    this.btnCombineRooms.Enabled = false;
                    this.btnRCheckIn.Visible = false;
                    this.btnReverseFolioPrint.Visible = false;
                    // Totals are summed from the grid cells, not from the table, and shown as
                    // decimal text.
                    this.labelCount.Text = this.dgvFolios.Rows.Count.ToString();
                    this.labelCredit.Text = CalcAmountList("Credit");
                    this.labelDebit.Text = CalcAmountList("Debit");
                    this.labelBalance.Text = CalcAmountList("Balance");
                    break;
                case "散客" :
                    // Combining rooms and checkout are each enabled only when the matching
                    // EnumEmpowerment key is among HsHotelEnvironment.Permit.Keys.
                    if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CombineTheRooms.ToString()))
                    {
                        this.btnCombineRooms.Enabled = false;
                    }
                    else
                    {
                        this.btnCombineRooms.Enabled = true;
                    }
                    if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CheckoutSale.ToString()))
                    {
                        this.btnCheckout.Enabled = false;
                    }
                    else
                    {
                        this.btnCheckout.Enabled = true;
                    }

                    cbCustomerFolios.Checked = false;
                    this.dtblVGuestFolios = m_GuestFolios.GetGuestFolios();
                    this.VGuestFoliosDTBindingSource.DataSource = dtblVGuestFolios;
                    this.btnRCheckIn.Visible = false;
                    this.btnReverseFolioPrint.Visible = false;
                    this.labelCount.Text = this.dgvVGuestFolios.Rows.Count.ToString();
                    this.labelCredit.Text = CalcAmount("Credit");
                    this.labelDebit.Text = CalcAmount("Debit");
                    this.labelBalance.Text = CalcAmount("Balance");
                    break;
                case "团体" :
                    if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CheckoutSale.ToString()))
                    {
                        this.btnCheckout.Enabled = false;
                    }
                    else
                    {
                        this.btnCheckout.Enabled = true;
                    }
                    cbCustomerFolios.Checked = false;
                    this.btnCombineRooms.Enabled = false;
                    this.btnRCheckIn.Visible = false;
                    this.btnReverseFolioPrint.Visible = false;

                    this.dtblVGuestFolios = m_GuestFolios.GetGroupFolios();
                    this.VGuestFoliosDTBindingSource.DataSource = dtblVGuestFolios;

                    // The checkbox is cleared and then set again before getGroupCustomerFolios
                    // runs, so that method loads the members of the group row that is current
                    // after the reload.
                    cbCustomerFolios.Checked = true;
                    getGroupCustomerFolios();
                    this.labelCount.Text = this.dgvVGroupFolios.Rows.Count.ToString();
                    this.labelCredit.Text = CalcAmountGroup("Credit");
                    this.labelDebit.Text = CalcAmountGroup("Debit");
                    this.labelBalance.Text = CalcAmountGroup("Balance");
                    break;
                case "退房挂账" :
                    if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CheckoutSale.ToString()))
                    {
                        this.btnCheckout.Enabled = false;
                    }
                    else
                    {
                        this.btnCheckout.Enabled = true;
                    }

                    // btnRCheckIn and btnReverseFolioPrint are shown only on this tab, each behind
                    // its own permission key.
                    if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CheckInSwitch.ToString()))
                    {
                        this.btnRCheckIn.Visible = false;
                    }
                    else
                    {
                        this.btnRCheckIn.Visible = true;
                    }

                    if (!HsHotelEnvironment.Permit.Keys.Contains("DNCOFolios4RePrint"))
                    {
                        this.btnReverseFolioPrint.Visible = false;
                    }
                    else
                    {
                        this.btnReverseFolioPrint.Visible = true;
                    }

                    cbCustomerFolios.Checked = false;
                    this.dtblVGuestFolios = m_GuestFolios.GetDNCOFolios();
                    this.VGuestFoliosDTBindingSource.DataSource = dtblVGuestFolios;
                    // Status icons are assigned after the rebind, because assigning the data
                    // source rebuilds the grid rows.
                    RoomStatusImageColumn(dgvReverseFolio);
                    this.btnCombineRooms.Enabled = false;
                    this.labelCount.Text = this.dgvReverseFolio.Rows.Count.ToString();
                    this.labelCredit.Text = CalcAmountDNCO("Credit");
                    this.labelDebit.Text = CalcAmountDNCO("Debit");
                    this.labelBalance.Text = CalcAmountDNCO("Balance");
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// 双击记录打开查看账单信息
        /// </summary>
        /// <param name="dgv">显示的表格控件</param>
        /// <param name="btnUnEnabledList">不可用的按钮的名称集合</param>
        private void doubleClickOpenFrmDisplayFolio(SDataGridViewEx dgv, IList<string> btnUnEnabledList)
        {
            // An empty grid is ignored; otherwise the current row becomes the shared selected
            // folio and is shown in FrmDisplayFolio, with the buttons named in btnUnEnabledList
            // disabled.
            if (dgv.Rows.Count <= 0)
            {
                return;
            }
            m_SelectRowIndex = dgv.CurrentRow.Index;
            DataRowView dr = dgv.CurrentRow.DataBoundItem as DataRowView;
            m_VGuestFoliosRow = dr.Row as AccountDataSet.V_GuestFoliosRow;
            FrmDisplayFolio frmDisFolior = new FrmDisplayFolio();
            frmDisFolior.VGuestFoliosRow = m_VGuestFoliosRow;
            frmDisFolior.BtnUnEnabledList = btnUnEnabledList;
            frmDisFolior.ShowDialog();
            // After the display dialog closes, the current tab is reloaded so any change made
            // there appears in the list and the totals.
            setFoliosDisplayByTabPageText();
        }
        /// <summary>
        /// 检查团队成员
        /// </summary>
        private void getGroupCustomerFolios()
        {
            // When ticked, the current group row becomes the selected folio and its members are
            // loaded into the member grid by RegistrationGroupId; an empty group grid enables the
            // member grid but loads nothing.
            if (cbCustomerFolios.Checked)
            {
                this.dgvGroupCustomer.Enabled = true;
                if (dgvVGroupFolios.Rows.Count <= 0)
                {
                    return;
                }
                DataRowView dr = dgvVGroupFolios.CurrentRow.DataBoundItem as DataRowView;
                m_VGuestFoliosRow = dr.Row as AccountDataSet.V_GuestFoliosRow;
                Guid? registrationGroupId = m_VGuestFoliosRow.RegistrationGroupId;

                if (!m_VGuestFoliosRow.IsGroupNameNull())
                {
                    // The checkbox caption shows the group name in parentheses when the row has
                    // one, and the plain caption otherwise.
                    this.cbCustomerFolios.Text = "(" + m_VGuestFoliosRow.GroupName + ")成员账务";
                }
                else
                {
                    this.cbCustomerFolios.Text = "成员账务";
                }
                this.m_VGuestFolios4GroupCustomerDT = m_GuestFolios.GetVGuestFoliosByRegistrationGroupId(registrationGroupId);
                Folios4GroupCustomerBindingSource.DataSource = m_VGuestFolios4GroupCustomerDT;
            }
            else
            {
                // Unticked: the member grid is disabled and the member table emptied, then rebound
                // so the grid shows no rows.
                this.dgvGroupCustomer.Enabled = false;
                m_VGuestFolios4GroupCustomerDT.Clear();
                Folios4GroupCustomerBindingSource.DataSource = m_VGuestFolios4GroupCustomerDT;
            }
        }
        /// <summary>
        /// dgv显示房态图片列
        /// </summary>
        /// <param name="dgv">要显示的表格控件</param>
        private void RoomStatusImageColumn(DataGridView dgv)
        {
            // Statuses are read from dgvReverseFolio's Status column while icons are written to
            // the passed grid; Transfer gets image 0, Account gets image 1, and other statuses
            // keep whatever the cell held.
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgvReverseFolio.Rows[i].Cells["Status"].Value.ToString()) == (int)EnumGuestSatus.Transfer)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                    }
                    if (Convert.ToInt32(dgvReverseFolio.Rows[i].Cells["Status"].Value.ToString()) == (int)EnumGuestSatus.Account)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[1];
                    }
                }
            }
        }
        /// <summary>
        /// 查询账单的收支信息
        /// </summary>
        /// <param name="MasterFilioId">账Id</param>
        private void getChargepaymentsSum(Guid MasterFilioId)
        {
            // The summary is a string-to-string map kept in m_ChargepaymentsSum; only the
            // "balance" entry is used and copied as text into mMoney, and if it is missing, mMoney
            // keeps its earlier value.
            m_ChargepaymentsSum = m_GuestFolios.GetChargePaymentsSummary(MasterFilioId);
            foreach (KeyValuePair<string, string> item in m_ChargepaymentsSum)
            {
                switch (item.Key)
                {
                    case "balance":
                        //余额 
                        mMoney = item.Value;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 选中房间列表dgv中的行
        /// </summary>
        /// <param name="dgv">要设置行的表格控件</param>
        /// <param name="VRoomInventoryRow">房间信息</param>
        private void SetCurrentRow(DataGridView dgv, CommonInfo4HotelDataSet.V_RoomInventoryRow VRoomInventoryRow)
        {
            // Only rooms without a group are located: the first grid row whose roomNo cell text
            // equals the room number is selected and made current at column index 3; grouped
            // rooms, or no match, leave the selection unchanged.
            if (VRoomInventoryRow.IsRegistrationGroupIdNull())
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv["roomNo", i].Value.ToString() == VRoomInventoryRow.RoomNo)
                    {
                        dgv.Rows[i].Selected = true;
                        dgv.CurrentCell = dgv.Rows[i].Cells[3];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// FunGroupSelection
        /// </summary>
        private void FunGroupSelection()
        {
            // Does the same loading as the ticked branch of getGroupCustomerFolios but has no
            // unticked branch, so the member rows follow the group row that setCurrentSelectRow
            // has just made current.
            if (cbCustomerFolios.Checked)
            {
                this.dgvGroupCustomer.Enabled = true;
                if (dgvVGroupFolios.Rows.Count <= 0)
                {
                    return;
                }
                DataRowView dr = dgvVGroupFolios.CurrentRow.DataBoundItem as DataRowView;
                m_VGuestFoliosRow = dr.Row as AccountDataSet.V_GuestFoliosRow;
                Guid? registrationGroupId = m_VGuestFoliosRow.RegistrationGroupId;

                if (!m_VGuestFoliosRow.IsGroupNameNull())
                {
                    this.cbCustomerFolios.Text = "(" + m_VGuestFoliosRow.GroupName + ")成员账务";
                }
                else
                {
                    this.cbCustomerFolios.Text = "成员账务";
                }
                this.m_VGuestFolios4GroupCustomerDT = m_GuestFolios.GetVGuestFoliosByRegistrationGroupId(registrationGroupId);
                Folios4GroupCustomerBindingSource.DataSource = m_VGuestFolios4GroupCustomerDT;
            }
        }
        /// <summary>
        /// 设置当前账单选中行
        /// </summary>
        private void setCurrentSelectRow()
        {
            //根据筛选条件的TabPage，判断选择在那个记录表上面
            string tabSelectedText = TabFolios.SelectedTab.Text;
            // Each grid is searched for the row whose folio-id column text equals
            // drowVGuestFolios4Display.FolioId; the id column name differs per grid (FolioId,
            // FolioIdG, FolioIdDNCO).
            switch (tabSelectedText)
            {
                // The master list tab keeps whatever row the rebind left current.
                case "账务列表":
                    break;
                case "散客":
                    for (int i = 0; i < dgvVGuestFolios.Rows.Count; i++)
                    {
                        if (dgvVGuestFolios["FolioId", i].Value.ToString() == drowVGuestFolios4Display.FolioId.ToString())
                        {
                            dgvVGuestFolios.Rows[i].Selected = true;
                            // Setting CurrentCell also moves the current row; the target column
                            // (index 3, or 4 on the reversed tab) must be visible, because
                            // DataGridView throws when CurrentCell is set to a cell in a hidden
                            // column.
                            dgvVGuestFolios.CurrentCell = dgvVGuestFolios.Rows[i].Cells[3];
                            break;
                        }
                    }
                    break;
                case "团体":
                    for (int i = 0; i < dgvVGroupFolios.Rows.Count; i++)
                    {
                        if (dgvVGroupFolios["FolioIdG", i].Value.ToString() == drowVGuestFolios4Display.FolioId.ToString())
                        {
                            dgvVGroupFolios.Rows[i].Selected = true;
                            dgvVGroupFolios.CurrentCell = dgvVGroupFolios.Rows[i].Cells[3];
                            break;
                        }
                    }
                    // After a group folio is reselected, its members are reloaded to match it.
                    FunGroupSelection();
                    break;
                case "退房挂账":
                    for (int i = 0; i < dgvReverseFolio.Rows.Count; i++)
                    {
                        if (dgvReverseFolio["FolioIdDNCO", i].Value.ToString() == drowVGuestFolios4Display.FolioId.ToString())
                        {
                            dgvReverseFolio.Rows[i].Selected = true;
                            dgvReverseFolio.CurrentCell = dgvReverseFolio.Rows[i].Cells[4];
                            break;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 表合计计算
        /// </summary>
        /// <param name="dtbl">表</param>
        /// <param name="sign">值</param>
        /// <returns>合计值</returns>
        private decimal CalcAmount(AccountDataSet.V_GuestFoliosDataTable dtbl, string sign)
        {
            // Adds one column, picked by sign, over every row of the table; an unknown sign or an
            // empty table returns 0. Example: Credit values 100.00 and 250.50 sum to 350.50.
            decimal returnValue = 0;
            foreach (AccountDataSet.V_GuestFoliosRow r in dtbl)
            {
                switch (sign)
                {
                    case "Credit" :
                        returnValue += r.Credit;
                        break;
                    case "Debit" :
                        returnValue += r.Debit;
                        break;
                    case "Balance" :
                        returnValue += r.Balance;
                        break;
                    default :
                        break;
                }
            }
            return returnValue;
        }
        /// <summary>
        /// dgv合计列值得计算
        /// </summary>
        /// <param name="sign"></param>
        /// <returns>返回合计值</returns>
        private string CalcAmount(string sign)
        {
            // Sums one column of dgvVGuestFolios and returns it as text; Convert.ToDecimal turns a
            // null cell value into 0, while a DBNull value throws. An unknown sign or an empty
            // grid gives "0".
            decimal returnValue = 0;
            switch (sign)
            {
                case "Credit" :
                    if (dgvVGuestFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvVGuestFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvVGuestFolios.Rows[i].Cells["Credit"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                case "Debit" :
                    if (dgvVGuestFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvVGuestFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvVGuestFolios.Rows[i].Cells["Debit"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                case "Balance" :
                    if (dgvVGuestFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvVGuestFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvVGuestFolios.Rows[i].Cells["Balance"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                default :
                    break;
            }
            // decimal.ToString uses the current culture and keeps the scale, so 100.00 plus 250.50
            // prints as 350.50 under a culture that uses a dot separator.
            return returnValue.ToString();
        }
        /// <summary>
        /// dgv列合计计算
        /// </summary>
        /// <param name="sign"></param>
        /// <returns>合计值</returns>
        private string CalcAmountList(string sign)
        {
            // Same summing as CalcAmount(string), but over dgvFolios, whose columns are named
            // CreditList, DebitList and BalanceList; it feeds the master list tab's labels.
            decimal returnValue = 0;
            switch (sign)
            {
                case "Credit" :
                    if (dgvFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvFolios.Rows[i].Cells["CreditList"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                case "Debit" :
                    if (dgvFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvFolios.Rows[i].Cells["DebitList"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                case "Balance" :
                    if (dgvFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvFolios.Rows[i].Cells["BalanceList"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                default :
                    break;
            }
            return returnValue.ToString();
        }
        /// <summary>
        /// dgv列合计计算
        /// </summary>
        /// <param name="sign"></param>
        /// <returns>合计值</returns>
        private string CalcAmountGroup(string sign)
        {
            // Same summing over dgvVGroupFolios with the CreditGroup, DebitGroup and BalanceGroup
            // columns; the group tab calls it after the group folios are rebound.
            decimal returnValue = 0;
            switch (sign)
            {
                case "Credit" :
                    if (dgvVGroupFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvVGroupFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvVGroupFolios.Rows[i].Cells["CreditGroup"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                case "Debit" :
                    if (dgvVGroupFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvVGroupFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvVGroupFolios.Rows[i].Cells["DebitGroup"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                case "Balance" :
                    if (dgvVGroupFolios.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgvVGroupFolios.Rows.Count; i++)
                        {
                            returnValue += Convert.ToDecimal(dgvVGroupFolios.Rows[i].Cells["BalanceGroup"].Value);
                        }
                    }
                    else
                    {
                        returnValue = 0;
                    }
                    break;
                default :
                    break;
            }
            return returnValue.ToString();
        }

    }
  }
