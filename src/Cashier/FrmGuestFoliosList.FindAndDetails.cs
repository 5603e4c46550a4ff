/*
 * Filters the guest-folio list, shows the count and totals of the reverse-folio grid, edits the
 * checkout remark of the selected folio, opens the folio details report, and reselects a room's
 * row once a timer fires. btnFind_Click may first resolve a phone number into a guest name from
 * the lazily loaded dtVGuest table. It then filters by name and room-number prefix and refreshes
 * the labels through CalcAmountDNCO. timer1_Tick reads the shared mDrowVRoomInventory and
 * m_selectTabName to decide which grid to search and which row to select.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmGuestFoliosList : Form
    {
        #region "房态图"

        /// <summary>
        /// Sums the chosen DNCO column over every row dgvReverseFolio currently shows and returns
        /// it as text. For example, Credit cells of 100 and 50.5 give "150.5". An empty grid, or a
        /// sign other than Credit, Debit or Balance, leaves the total at 0 and returns "0".
        /// </summary>
        private string CalcAmountDNCO(string sign)
        {
            decimal decTotal = 0;
            switch (sign)
            {
                case "Credit":
                    if (dgvReverseFolio.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dgvReverseFolio.Rows.Count; i++)
                            decTotal += Convert.ToDecimal(this.dgvReverseFolio.Rows[i].Cells["CreditDNCO"].Value);
                    }
                    else
                    {
                        decTotal = 0;
                    }
                    break;
                case "Debit":
                    if (dgvReverseFolio.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dgvReverseFolio.Rows.Count; i++)
                            decTotal += Convert.ToDecimal(this.dgvReverseFolio.Rows[i].Cells["DebitDNCO"].Value);
                    }
                    else
                    {
                        decTotal = 0;
                    }
                    break;
                case "Balance":
                    if (dgvReverseFolio.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dgvReverseFolio.Rows.Count; i++)
                            decTotal += Convert.ToDecimal(this.dgvReverseFolio.Rows[i].Cells["BalanceDNCO"].Value);
                    }
                    else
                    {
                        decTotal = 0;
                    }

                    break;

            }
            return decTotal.ToString();
        }
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from scratch on each search, so an earlier search's conditions
            // never carry over.
            mfindString = "";
            // Guests are loaded only when the cache is missing or empty, so later searches reuse
            // the same table.
            if (dtVGuest == null || dtVGuest.Rows.Count < 1)
            {
                dtVGuest = new Obneza.Hotel.Guest().GetAllGuests();
            }
            // Exactly 11 trimmed characters start a phone lookup. Any other non-empty length stops
            // the search with a message and leaves the current filter as it is.
            if (txtTel.Text.Trim().Length == 11)
            { 
                //通过手机检索联系人
                bool bl = false;
                // Takes the first guest whose Mobile or Telephone equals the input and overwrites
                // txtName with that guest's name. The name condition built below then narrows the
                // list to that guest.
                foreach (GuestDataSet.V_GuestsRow row in dtVGuest)
                {
                    if (!row.IsMobileNull() && row.Mobile == txtTel.Text.Trim())
                    {
                        txtName.Text = row.GuestName;
                        bl = true;
                        break;
                    }
                    if (!row.IsTelephoneNull() && row.Telephone == txtTel.Text.Trim())
                    {
                        txtName.Text = row.GuestName;
                        bl = true;
                        break;
                    }
                }
                if (!bl)
                {
                    HshotelMessage.CheckInformationMessage("未找到手机号对应的联系人");
                    txtTel.Focus();
                    return;
                }
            }
            else if (txtTel.Text.Trim().Length > 0)
            {
                HshotelMessage.CheckInformationMessage("请录入11位有效手机号");
                txtTel.Focus();
                return;
            }

            if (txtName.Text.Trim().Length > 0)
            {
                // Prefix match with single quotes doubled for the filter syntax. For example,
                // O'Neil becomes " GuestName like 'O''Neil%' ".
                mfindString = " GuestName like '" + txtName.Text.Trim().Replace("'", "''") + "%' ";
            }
            else
            {
                mfindString = "";
            }
            // The room condition is joined with "and" when a name condition exists. Name "Li" and
            // room "30" give " GuestName like 'Li%'  and RoomNo like '30%'". With both boxes empty
            // the filter is "", which shows all rows.
            if (txtRoomNo.Text.Trim().Length > 0)
            {
                if (mfindString != "")
                {
                    mfindString = mfindString + " and RoomNo like '" + txtRoomNo.Text.Trim().Replace("'", "''") + "%'";
                }
                else
                {
                    mfindString = " RoomNo like '" + txtRoomNo.Text.Trim().Replace("'", "''") + "%'";
                }
            }

            this.VGuestFoliosDTBindingSource.Filter = mfindString;
            // Counts and totals are read from the grid only after the filter and the room-status
            // column update, so they reflect the rows now on screen.
            RoomStatusImageColumn(this.dgvReverseFolio);
            this.labelCount.Text = this.dgvReverseFolio.Rows.Count.ToString();
            this.labelCredit.Text = CalcAmountDNCO("Credit");
            this.labelDebit.Text = CalcAmountDNCO("Debit");
            this.labelBalance.Text = CalcAmountDNCO("Balance");


        }
        /// <summary>
        /// 回车即是Tab键
        /// </summary>
        protected override bool  ProcessDialogKey(Keys keyData)
        {
 	        // Return moves focus to the next control, but the key is still passed to the base
 	        // handler afterwards.
 	        if(keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
 	            return base.ProcessDialogKey(keyData);
        }

        private void btnModifyCommon_Click(object sender, EventArgs e)
        {
            if (dgvReverseFolio.Rows.Count < 1) return;
            // The selected row is set first because drowVGuestFolios4Display is read right after
            // it.
            this.selectCurrentRow(dgvReverseFolio);
            // Folios with status 32 are refused with a message, and the list is not refreshed.
            if (drowVGuestFolios4Display.Status == 32)
            {
                HshotelMessage.CheckInformationMessage("错账重结不能修改备注");
                return;
            }
            // Only the first registration form linked to this folio id is edited. When none is
            // found, no dialog opens and the code goes straight to the refresh.
            dtRegistrationForms = new RegistrationForm().GetRegistrationFormsByPrimaryFolioId(drowVGuestFolios4Display.FolioId);
            if (dtRegistrationForms.Rows.Count > 0)
            {
                FrmHotelComment FrmCommon = new Obneza.Hotel.FrmHotelComment();
                FrmCommon.InputDescription = "退房挂账备注";
                FrmCommon.FrmTitle = "修改退房挂账备注";
                FrmCommon.IsMustFill = false;
                // A null remark is shown as an empty string so the dialog never receives null.
                if (!dtRegistrationForms[0].IsRemarksNull())
                {
                    FrmCommon.Remark = dtRegistrationForms[0].Remarks;
                }
                else
                {
                    FrmCommon.Remark = "";
                }
                FrmCommon.ShowDialog();
                if (FrmCommon.DialogResult == DialogResult.OK)
                {
                    dtRegistrationForms[0].Remarks = FrmCommon.Remark;
                    try
                    {
                        // The whole table is written back. A save failure only shows the exception
                        // text, and the edited remark stays in the in-memory row.
                        new RegistrationForm().UpDataRegistrationForms(dtRegistrationForms);
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.CheckInformationMessage("备注保存失败：" + ex.Message);
                    }
                }
            }
            // Runs on every path past the status check, including cancel and no forms, so the grid
            // always refreshes.
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 账务详细报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFoliosDetails_Click(object sender, EventArgs e)
        {
            // Opens the report center with its left panels hidden and the viewer visible, in
            // single-report mode, and prints FoliosDetailsReport directly.
            FrmLocalReportsCenter FrmLocal = new FrmLocalReportsCenter();
            FrmLocal.panelLeft.Visible = false;
            FrmLocal.panelLabelLeft.Visible = false;
            FrmLocal.IsFirstOpenForm = false;
            FrmLocal.rvPrint.Visible = true;
            FrmLocal.IsSingle = true;
            FrmLocal.ReportHeadName = "账务详细信息报表";
            FrmLocal.PrintViewFirst("FoliosDetailsReport", true, true);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each start of the timer perform this selection only once.
            timer1.Stop();
            if (mDrowVRoomInventory == null) return;
            switch (m_selectTabName)
            {
                case "散客":
                    // For individual guests the list is filtered down to the room. The first row
                    // with that room then becomes selected and current at column 3.
                    this.VGuestFoliosDTBindingSource.Filter = "RoomNo='" + mDrowVRoomInventory.RoomNo + "'";
                    for (int i = 0; i < this.dgvVGuestFolios.Rows.Count; i++)
                    {
                        if (this.dgvVGuestFolios["RoomNo", i].Value.ToString() == mDrowVRoomInventory.RoomNo)
                        {
                            this.dgvVGuestFolios.Rows[i].Selected = true;
                            this.dgvVGuestFolios.CurrentCell = this.dgvVGuestFolios.Rows[i].Cells[3];
                            break;
                        }
                    }
                    break;
                case "团体":
                    // For groups, the group row is matched by RegistrationGroupId and selected
                    // before FunGroupSelection runs. When customer folios are shown, the guest row
                    // for the room is then selected inside that group.
                    for (int i = 0; i < this.dgvVGroupFolios.Rows.Count; i++)
                    {
                        if (this.dgvVGroupFolios["RegistrationGroupId", i].Value.ToString() == mDrowVRoomInventory.RegistrationGroupId.ToString())
                        {
                            this.dgvVGroupFolios.Rows[i].Selected = true;
                            this.dgvVGroupFolios.CurrentCell = this.dgvVGroupFolios.Rows[i].Cells[3];
                            break;
                        }
                    }
                    FunGroupSelection();
                    if (cbCustomerFolios.Checked)
                    {
                        for (int i = 0; i < this.dgvGroupCustomer.Rows.Count; i++)
                        {
                            if (this.dgvGroupCustomer["Room", i].Value.ToString() == mDrowVRoomInventory.RoomNo)
                            {
                                this.dgvGroupCustomer.Rows[i].Selected = true;
                                this.dgvGroupCustomer.CurrentCell = this.dgvGroupCustomer.Rows[i].Cells[3];
                                break;
                            }
                        }
                    }
                    break;
            }
        }
        #endregion

    }
}
