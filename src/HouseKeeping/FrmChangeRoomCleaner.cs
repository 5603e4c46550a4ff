/*
 * Lets a user reassign the cleaner recorded on a room-cleaning record for the current business
 * date. Load fills the combo box with employees not marked as left and lists the day's records.
 * The modify button writes the chosen employee's Id onto the selected record and then reloads the
 * list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 修改清洁员：当前营业日转干净房所记的清洁员可改为另一员工
    /// </summary>
    public partial class FrmChangeRoomCleaner : Form
    {
        public FrmChangeRoomCleaner()
        {
            InitializeComponent();
        }

        private void FrmChangeRoomCleaner_Load(object sender, EventArgs e)
        {
            // A null isdimission counts as false, so employees with no value set are included.
            EmployeeDataSet.EmployeesDataTable employees = DbHelper.Fill(new EmployeeDataSet.EmployeesDataTable(),
                "select * from employees where not coalesce(isdimission, false) order by employeeno");
            // The display and value members are set before DataSource, so SelectedValue yields the
            // employee Id as a Guid for the update.
            cmbCleaner.DisplayMember = "EmployeeName";
            cmbCleaner.ValueMember = "Id";
            cmbCleaner.DataSource = employees;
            RefreshCleaners();
        }

        /// <summary>
        /// 列出当前营业日的清扫记录
        /// </summary>
        private void RefreshCleaners()
        {
            // The left join keeps records whose employeeid matches no employee, and these show an
            // empty name; records are listed newest first.
            dgvCleaners.DataSource = DbHelper.Fill(new DataTable(),
                "select c.id, c.roomno, e.employeename, c.occurtime, c.description from hotel_roomcleaners c " +
                "left join employees e on e.id = c.employeeid where c.businessdate = @p0 order by c.occurtime desc",
                HotelEnvironmentSetting.HotelBusinessDate.Date);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvCleaners.CurrentRow == null || cmbCleaner.SelectedValue == null)
            {
                HshotelMessage.CheckInformationMessage("请选择清扫记录和清洁员！");
                return;
            }
            DataRowView row = (DataRowView)dgvCleaners.CurrentRow.DataBoundItem;
            try
            {
                DbHelper.Execute("update hotel_roomcleaners set employeeid = @p0 where id = @p1", (Guid)cmbCleaner.SelectedValue, (Guid)row["id"]);
                RefreshCleaners();
            }
            catch (Exception ex)
            {
                HshotelMessage.SaveFaltMessage("修改失败！" + ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
