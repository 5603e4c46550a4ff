/*
 * Lets the operator override room rates, per room type, for a set of registration guest rows. On
 * load, the guest rows supplied by the caller decide which room types the grid shows (through a No
 * IN filter on the room type table), and each row's unbound Money cell is seeded with the guest's
 * current rate; the operator's minimum rates are loaded afterwards. KeyDown and KeyPress together
 * limit typing to digits and navigation keys, and cell validation rejects a rate below the
 * operator's minimum for that room type. OK copies each Money value back into every guest row of
 * the matching room type and returns DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using System.Collections;

namespace Obneza.Hotel
{
    /// <summary>
    /// 描述:自定义房价
    /// 创建日期:2010-07-12
    /// </summary>
    public partial class FrmFreeDiscount4RoomType : Form
    {
        private RoomType roomtype = new RoomType();
        /// <summary>
        /// Quoted, comma-separated RoomTypeNo list built by GetRoomTypeString. With no guest rows
        /// it stays empty, and Load then applies no filter, so every room type is shown.
        /// </summary>
        private string RoomTypeNoString = "";
        /// <summary>
        /// Minimum rates per room type for the current operator; it is empty until the end of Load,
        /// and CellValidating reads it.
        /// </summary>
        private CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable dtEmployeeMinRoomRate = new CommonInfo4HotelDataSet.EmployeeMinRoomRateDataTable();
        private CommonInfo4HotelDataSet.RoomTypesDataTable dtRoomType;
        private CommonInfo4HotelDataSet.RoomTypesRow roomtyperow;
        private CommonInfo4HotelDataSet.EmployeeMinRoomRateRow drowEmployeeMinRoomRate;

        public FrmFreeDiscount4RoomType()
        {
            InitializeComponent();
            Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Set this before the form loads. The setter keeps the caller's list, so the RoomRate
        /// values written in btnOk_Click land in the caller's own row objects.
        /// </summary>
        public IList<CheckInDataSet.V_RegistrationGuestsRow> IListV_RegistrationGuestsRow
        {
            get { return iListV_RegistrationGuestsRow; }
            set { iListV_RegistrationGuestsRow = value; }
        }

        private IList<CheckInDataSet.V_RegistrationGuestsRow> iListV_RegistrationGuestsRow = new List<CheckInDataSet.V_RegistrationGuestsRow>();

        private void FrmFreeDiscount4RoomType_Load(object sender, EventArgs e)
        {
            CancelButton = btnExit;
            KeyPreview = true;
            GetRoomTypeString();
            dtRoomType = roomtype.GetRoomTypes();
            RoomTypeBindingSource.DataSource = dtRoomType;
            if (RoomTypeNoString.Trim().Length > 0)
            {
                RoomTypeBindingSource.Filter = "No in (" + RoomTypeNoString + ")";
            }
            // Money has no DataPropertyName, so its value lives only in the grid. Each row is
            // seeded by matching the hidden id column against RoomTypeId; a type with no matching
            // guest shows its NullValue "0".
            for (int i = 0; i < dgvFreeDiscount4RoomType.Rows.Count; i++)
            {
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in iListV_RegistrationGuestsRow)
                {
                    if (dgvFreeDiscount4RoomType["id", i].Value.ToString() == row.RoomTypeId.ToString())
                    {
                        dgvFreeDiscount4RoomType["Money", i].Value = row.RoomRate.ToString("0.00");
                    }
                }
            }

            // The designer made the whole grid read-only; this unlocks only the Money column and
            // selects the first row's rate.
            SetReadOlny();
            // Loaded after the grid is filled, so the seeded values above are not checked against
            // these minimums.
            dtEmployeeMinRoomRate = roomtype.GetEmployeeMinRoomRateByEmployeeId(Common.HsHotelEnvironment.CurrentOperator.Id); 
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                for (int i = 0; i < dgvFreeDiscount4RoomType.Rows.Count; i++)
                {
                    foreach (CheckInDataSet.V_RegistrationGuestsRow row in iListV_RegistrationGuestsRow)
                    {
                        if (dgvFreeDiscount4RoomType["id", i].Value.ToString() == row.RoomTypeId.ToString())
                        {
                            // An empty or cleared cell is saved as a rate of 0 rather than leaving
                            // the guest's rate unchanged.
                            if (dgvFreeDiscount4RoomType["Money", i].Value == null || dgvFreeDiscount4RoomType["Money", i].Value.ToString() == "")
                            {
                                row.RoomRate = 0;
                            }
                            else
                            {
                                row.RoomRate = Convert.ToDecimal(dgvFreeDiscount4RoomType["Money", i].Value);
                            }
                        }
                    }
                }
            }
            // On a form shown with ShowDialog, setting DialogResult closes it, so no Close call is
            // needed here.
            DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FrmFreeDiscount4RoomType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks the shifted symbols that KeyDown lets through, because Shift+1 reports the
            // same key as 1. '.' is blocked too, so a decimal point cannot be typed.
            if (e.KeyChar.ToString() == "!" || e.KeyChar.ToString() == "@" || e.KeyChar.ToString() == "#" || e.KeyChar.ToString() == "$"
                    || e.KeyChar.ToString() == "%" || e.KeyChar.ToString() == "^" || e.KeyChar.ToString() == "&" || e.KeyChar.ToString() == "*"
                    || e.KeyChar.ToString() == "(" || e.KeyChar.ToString() == ")" || e.KeyChar.ToString() == "_" || e.KeyChar.ToString() == "+"
                    || e.KeyChar.ToString() == "|" || e.KeyChar.ToString() == "~" || e.KeyChar.ToString() == ".")
            {
                e.Handled = true;
            }
        }

        private void dgvFreeDiscount4RoomType_Click(object sender, EventArgs e)
        {
            if (dgvFreeDiscount4RoomType.Rows.Count < 1)
            {
                return;
            }
            // Moves the current cell to the clicked row's Money cell, so typing always edits the
            // rate and never the name.
            int rowIndex = dgvFreeDiscount4RoomType.CurrentRow.Index;
            if (dgvFreeDiscount4RoomType.CurrentCell != dgvFreeDiscount4RoomType.Rows[rowIndex].Cells["Money"])
            {
                dgvFreeDiscount4RoomType.CurrentCell = dgvFreeDiscount4RoomType.Rows[rowIndex].Cells["Money"];
            }
        }

        private void GetRoomTypeString()
        {
            if (iListV_RegistrationGuestsRow.Count > 0)
            {
                foreach (CheckInDataSet.V_RegistrationGuestsRow row in iListV_RegistrationGuestsRow)
                {
                    // For guests in types A and B the loop builds 'A','B', (with a trailing
                    // comma), which becomes the filter No in ('A','B').
                    RoomTypeNoString = RoomTypeNoString + "'" + row.RoomTypeNo + "',";
                }
                // Strips the trailing comma left by the last pass of the loop.
                RoomTypeNoString = RoomTypeNoString.Trim(new char[] { ',' });
            }
        }

        private void SetReadOlny()
        {
            dgvFreeDiscount4RoomType.ReadOnly = false;
            dgvFreeDiscount4RoomType.Columns["roomTypeName"].ReadOnly = true;
            dgvFreeDiscount4RoomType.Columns["Money"].ReadOnly = false;
            for (int i = 0; i < dgvFreeDiscount4RoomType.Rows.Count; i++)
            {
                dgvFreeDiscount4RoomType["Money", i].Style.BackColor = Color.SeaShell;
            }
            dgvFreeDiscount4RoomType.Rows[0].Selected = true;
            dgvFreeDiscount4RoomType["Money", 0].Selected = true;
        }

        private void FrmCheckin4Modify_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+O is the mnemonic of the OK caption. KeyValue 48–57 and 96–105 are the top-row
            // and numeric-pad digit keys. Every other key is suppressed, so it never reaches the
            // cell editor.
            if (e.Alt && e.KeyValue == 79)
            {
                e.SuppressKeyPress = false;
            }
            else if (e.KeyValue >= 48 && e.KeyValue <= 57 || e.KeyValue >= 96 && e.KeyValue <= 105 || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left || e.KeyCode == Keys.Tab || e.KeyCode == Keys.Back)
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }

            // Ctrl+Enter confirms from anywhere, including while a cell is being edited.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOk.PerformClick();
            }

            if (e.KeyCode == Keys.Escape)
            {
                btnExit.PerformClick();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter moves focus to the next tab stop, wrapping at the end, and still falls
                // through to the base handling.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        private void dgvFreeDiscount4RoomType_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            decimal roomrate = 0; 
            // The check is skipped only for operator "001" when that operator has no minimum-rate
            // rows. Any other operator is always checked, and an empty table simply matches
            // nothing.
            if (Common.HsHotelEnvironment.CurrentOperator.EmployeeNo != "001" || dtEmployeeMinRoomRate.Rows.Count > 0)
            {
                if (e.ColumnIndex == 1)
                {
                    // If the text cannot be parsed, roomrate stays 0, so text such as "abc" is
                    // rejected whenever that type has a positive minimum.
                    decimal.TryParse(dgvFreeDiscount4RoomType[e.ColumnIndex, e.RowIndex].EditedFormattedValue.ToString(), out roomrate);
                    foreach (CommonInfo4HotelDataSet.EmployeeMinRoomRateRow dr in dtEmployeeMinRoomRate)
                    {
                        // Column 2 is the hidden id column. Example: minimum 180.00 for this type
                        // and typed 150 gives 180 > 150, so the edit is refused.
                        if (dr.RoomTypeId == new Guid(dgvFreeDiscount4RoomType[2, e.RowIndex].Value.ToString()))
                        {
                            if (dr.MinRoomRate > roomrate)
                            {
                                HshotelMessage.CheckInformationMessage("房价不能小于操作员的最低折扣房价" + dr.MinRoomRate.ToString("0.00"));
                                // Cancelling keeps the cell in edit mode until a valid rate is
                                // entered or the edit is abandoned.
                                e.Cancel = true;
                            }
                            else
                            {
                                // Stops at the first row for this room type that the rate
                                // satisfies.
                                break;
                            }
                        }
                    }
                }
            }
        }

    }
}
