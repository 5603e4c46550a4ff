/*
 * Lists folios due for a deposit reminder, filtered by a room-number pattern, and shows their
 * count and money totals in the status strip. Both the search button and typing in the room box go
 * through RefreshDataSource, which reloads the table and recomputes every total with CalcAmount.
 * The reminder button, or a double-click on a row, opens the deposit form for the selected row and
 * reloads the list when that form returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmDepositReminder : FrmReportBase
    {
        /// <summary>
        /// Replaced with a new table on every refresh, so it only holds the rows of the most recent
        /// query.
        /// </summary>
        private AccountDataSet.V_DepositReminderDataTable vDepositReminderDT = new AccountDataSet.V_DepositReminderDataTable();

        private GuestFolio mGuestFolio = new GuestFolio();
        private Group m_group = new Group();
        public FrmDepositReminder()
        {
            InitializeComponent();

            Common.ColorPlan.SetFrmColor(this);
        }

        private void FrmDepositReminder_Load(object sender, EventArgs e)
        {
            panelRight.Width = 165;
            lableArrow.Text = ">";
            this.KeyPreview = true;
            this.CancelButton = btnExit;
            this.WindowState = FormWindowState.Maximized;

            // "%" is the match-everything pattern, so the form opens with all rooms listed.
            RefreshDataSource("%");

            // Operators without the DepositReminder permission can still search and print, but
            // cannot open the deposit form from the button.
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.DepositReminder.ToString()))
            {
                btnChance.Enabled = false;
            }

            dgvDepositreminder.BackgroundColor = Color.White;
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                lableArrow.BackColor = HsHotelEnvironment.Color2;
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search matches the text anywhere in the room number: "80" becomes "%80%", unlike the
            // prefix-only pattern used while typing.
            string mRoomNo = "%";
            if (txtRoomNo.Text.Trim().Length > 0)
            {
                mRoomNo = "%" + txtRoomNo.Text.Trim() + "%";
            }

            RefreshDataSource(mRoomNo);
        }

        private void btnChance_Click(object sender, EventArgs e)
        {
            if (dgvDepositreminder.RowCount < 1)
            {
                return;
            }
            // Under the "Complete" chain type, operator "001" is refused before any row is read.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能做催缴押金操作!");
                return;
            }
            // RowCount was checked above, so a current row is expected to exist here.
            DataRowView drv = dgvDepositreminder.CurrentRow.DataBoundItem as DataRowView;
            AccountDataSet.V_DepositReminderRow dr = drv.Row as AccountDataSet.V_DepositReminderRow;

            FrmDeposit frm = new FrmDeposit();

            // Rows with no group name, or with FolioType "GuestFolio", are charged to the single
            // folio; all other rows switch the deposit form to group mode.
            if (dr.IsGroupNameNull() || dr.GroupName == "")
            {
                frm.FolioId = dr.FolioId;
                frm.Acano = dr.ACano;
                frm.RoomNo = dr.RoomNo;
                frm.GuestName = dr.GuestName;
            }
            else
            {
                if (dr.FolioType == "GuestFolio")
                {
                    frm.FolioId = dr.FolioId;
                    frm.Acano = dr.ACano;
                    frm.RoomNo = dr.RoomNo;
                    frm.GuestName = dr.GuestName;
                }
                else
                {
                    frm.Deposit4Group = true;
                    // The group is looked up by the row's RegistrationGuestId, and its first row
                    // is used; when nothing is found the form is never shown.
                    GroupDataSet.V_RegistrationGroupsDataTable vgroups = m_group.GetCurrentGroup(dr.RegistrationGuestId);
                    if (vgroups != null && vgroups.Rows.Count > 0)
                    {
                        frm.VRegistrationGroupsRow = m_group.GetCurrentGroup(dr.RegistrationGuestId)[0];
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("没有找到团体信息");
                        return;
                    }
                }
            }

            frm.ShowDialog();
            // A reload runs only when the deposit form returns OK, and it goes through the search
            // button, so the contains-style filter is applied.
            if (frm.DialogResult == DialogResult.OK)
            {
                btnSearch.PerformClick();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            FrmDepositReminderReport frm = new FrmDepositReminderReport();
            // Passing the binding source means the report prints whatever rows the last refresh
            // loaded.
            frm.ShowViewer("DepositReminder", this.depositReminderBindingSource);
        }

        private void txtRoomNo_TextChanged(object sender, EventArgs e)
        {
            string mRoomNo = "%";
            if (txtRoomNo.Text.Trim().Length > 0)
            {
                // Prefix match while typing: "80" becomes "80%", and clearing the box falls back
                // to "%".
                mRoomNo = txtRoomNo.Text.Trim() + "%";
            }
            RefreshDataSource(mRoomNo);
        }

        private void dgvDepositreminder_DoubleClick(object sender, EventArgs e)
        {
            btnChance.PerformClick();
        }

        private void RefreshDataSource(string mRoomNo)
        {
            vDepositReminderDT = mGuestFolio.GetDepositReminder(mRoomNo);

            depositReminderBindingSource.DataSource = vDepositReminderDT;

            dgvDepositreminder.DataSource = depositReminderBindingSource;
            // The count and the four totals are rebuilt from the new table, so they always match
            // the grid.
            labelCount.Text = vDepositReminderDT.Count.ToString();
            this.labelCredit.Text = this.CalcAmount(vDepositReminderDT, "Credit").ToString("0.00");
            this.labelDebit.Text = this.CalcAmount(vDepositReminderDT, "Debit").ToString("0.00");
            this.labelBalance.Text = this.CalcAmount(vDepositReminderDT, "Balance").ToString("0.00");
            this.labelRenewDeposit.Text = this.CalcAmount(vDepositReminderDT, "RenewDeposit").ToString("0.00");
        }

        /// <summary>
        /// Adds up one money column over every row; an empty table or an unrecognised sign gives 0.
        /// With Credit values 500 and 300 the result is 800, shown as "800.00".
        /// </summary>
        private decimal CalcAmount(AccountDataSet.V_DepositReminderDataTable dtbl, string sign)
        {
            decimal amount = 0;
            foreach (AccountDataSet.V_DepositReminderRow dtRow in dtbl)
            {
                switch (sign)
                {
                    case "Credit":
                        amount += dtRow.Credit;
                        break;
                    case "Debit":
                        amount += dtRow.Debit;
                        break;
                    case "Balance":
                        amount += dtRow.Balance;
                        break;
                    case "RenewDeposit":
                        amount += dtRow.RenewDeposit;
                        break;
                    default:
                        break;
                }
            }
            return amount;
        }
    }
}
