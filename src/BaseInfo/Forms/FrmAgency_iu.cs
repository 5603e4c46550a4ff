/*
 * Lists the agencies from the database in a grid and lets the user pick one or add one, leaving
 * the chosen or created row in mAgencyrow. Load reads the table and sets focus and the select
 * button's visibility from openflg and isCheckIn, so callers must set both before the form is
 * shown. Adding goes through AddAgency, which checks the input, writes the row and returns an
 * error text or null. The add button then either closes with OK (check-in) or clears the inputs
 * and reloads the grid so the new agency shows.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 中介的选择与新增：从列表选一个中介，或新增一个；确定后 mAgencyrow 为所选（所增）的中介。
    /// openflg 为 SelectForm 时以选择为主（焦点在列表），IUView 时以新增为主（焦点在输入框）；
    /// isCheckIn 为真（入住时打开）时选定或新增即返回，否则新增后留在本窗体继续录入。
    /// </summary>
    public partial class FrmAgency_iu : Form
    {
        /// <summary>
        /// 打开方式：SelectForm 选择；IUView 新增
        /// </summary>
        public EnumOpenFormFlag openflg;
        /// <summary>
        /// 是否由入住（登记）打开
        /// </summary>
        public bool isCheckIn;
        /// <summary>
        /// 选定或新增的中介
        /// </summary>
        public CommonInfo4HotelDataSet.AgenciesRow mAgencyrow;
        /// <summary>
        /// Data source of the grid, replaced on every LoadAgencies; SelectCurrent returns rows that
        /// belong to it.
        /// </summary>
        private CommonInfo4HotelDataSet.AgenciesDataTable mAgencies;

        public FrmAgency_iu()
        {
            InitializeComponent();
        }

        private void FrmAgency_iu_Load(object sender, EventArgs e)
        {
            LoadAgencies();
            // Choosing an existing agency, by the button or by double-click, is only possible in
            // check-in mode.
            btnSelect.Visible = isCheckIn;
            if (openflg == EnumOpenFormFlag.IUView)
            {
                ActiveControl = txtNo;
            }
            else
            {
                ActiveControl = dgvAgencies;
            }
        }

        private void LoadAgencies()
        {
            // Sorted by number; re-reading after an add makes the new agency appear in its sorted
            // place.
            mAgencies = DbHelper.Fill(new CommonInfo4HotelDataSet.AgenciesDataTable(), "select * from agencies order by no");
            dgvAgencies.DataSource = mAgencies;
        }

        /// <summary>
        /// 新增中介：编号、名称不能为空，编号不能与已有的重复，佣金须为数字；成功时 mAgencyrow 为新中介，否则返回错误信息
        /// </summary>
        internal string AddAgency(string no, string agencyName, string telephone, string commission)
        {
            if (no.Trim() == "" || agencyName.Trim() == "") return "编号和中介名称不能为空";
            // An empty commission stays 0; "12.5" gives 12.5, while "abc" returns the error below.
            decimal commissionValue = 0;
            if (commission.Trim() != "" && !decimal.TryParse(commission.Trim(), out commissionValue)) return "佣金须为数字";
            // The duplicate check uses the trimmed number, so " A01 " clashes with an existing
            // "A01".
            if (DbHelper.Scalar("select 1 from agencies where no = @p0", no.Trim()) != null) return "中介编号“" + no.Trim() + "”已有";
            // The new row lives in its own table, not in mAgencies, so the grid shows it only
            // after LoadAgencies.
            CommonInfo4HotelDataSet.AgenciesDataTable table = new CommonInfo4HotelDataSet.AgenciesDataTable();
            CommonInfo4HotelDataSet.AgenciesRow row = table.NewAgenciesRow();
            row.Id = Guid.NewGuid();
            row.No = no.Trim();
            row.AgencyName = agencyName.Trim();
            row.Telephone = telephone.Trim();
            row.Commission = commissionValue;
            table.AddAgenciesRow(row);
            DbHelper.Update(table, "agencies");
            // Set only after the write returns; on an early error return mAgencyrow keeps whatever
            // it held before.
            mAgencyrow = row;
            return null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string error = AddAgency(txtNo.Text, txtAgencyName.Text, txtTelephone.Text, txtCommission.Text);
            if (error != null)
            {
                HshotelMessage.CheckInformationMessage(error);
                return;
            }
            if (isCheckIn)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            txtNo.Text = txtAgencyName.Text = txtTelephone.Text = txtCommission.Text = "";
            LoadAgencies();
        }

        private void SelectCurrent()
        {
            // With no current row, for example an empty grid, nothing is chosen and the dialog
            // stays open.
            if (dgvAgencies.CurrentRow == null) return;
            // A grid bound to a DataTable yields DataRowView items, so the typed row is reached
            // through Row.
            mAgencyrow = (CommonInfo4HotelDataSet.AgenciesRow)((System.Data.DataRowView)dgvAgencies.CurrentRow.DataBoundItem).Row;
            DialogResult = DialogResult.OK;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        private void dgvAgencies_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (isCheckIn && e.RowIndex >= 0) SelectCurrent();
        }
    }
}
