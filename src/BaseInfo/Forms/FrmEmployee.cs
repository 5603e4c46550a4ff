/*
 * Grid editor for employees, with a side panel for the selected employee's password and permits.
 * LoadRows reads the employees, the known permit codes and each employee's codes into mPermits.
 * Moving the grid's current cell refills the check list. Ticking a box goes through SetPermit,
 * which records the employee in mChangedPermits. SaveTable first clears the permits of deleted
 * employees, saves the employee rows, then rewrites the permit rows of every changed employee.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL;

namespace Obneza.BaseInfo
{
    /// <summary>
    /// 员工设置：员工（操作员）的增加、修改、删除；密码以 HotelPassword.EncryptPasswordDES 加密后保存，
    /// 权限保存在 employeepermits（每员工每权限编码一行）
    /// </summary>
    public partial class FrmEmployee : FrmBaseDataList
    {
        /// <summary>
        /// 各员工的权限编码
        /// </summary>
        private readonly Dictionary<Guid, List<string>> mPermits = new Dictionary<Guid, List<string>>();
        /// <summary>
        /// 权限改过、保存时须重写的员工
        /// </summary>
        private readonly List<Guid> mChangedPermits = new List<Guid>();
        /// <summary>
        /// Distinct permit codes with one name each, taken from the existing employeepermits rows.
        /// A code no employee holds yet is therefore not offered.
        /// </summary>
        private DataTable mAllPermits;
        /// <summary>
        /// True while ShowPermits refills the list, so ticks set by the code are not recorded as
        /// user changes.
        /// </summary>
        private bool mShowingPermits;

        public FrmEmployee()
        {
            InitializeComponent();
            // The permit panel follows whichever row is current in the grid.
            dgvRows.CurrentCellChanged += dgvRows_CurrentCellChanged;
        }

        protected override DataTable CreateTable()
        {
            return new EmployeeDataSet.EmployeesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from employees order by employeeno"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("EmployeeNo", "工号", true);
            AddColumn("EmployeeName", "姓名", true);
            AddColumn("Spell", "简拼");
            AddColumn("Sex", "性别");
            AddLookupColumn("DepartmentId", "部门", DbHelper.Fill(new EmployeeDataSet.DepartmentsDataTable(), "select * from departments order by departmentno"), "Id", "DepartmentName");
            AddColumn("IsOperator", "操作员");
            AddColumn("EnableDerate", "可减免");
            AddColumn("EnableLoginPDA", "可登录PDA");
            AddColumn("IsDimission", "离职");
            AddColumn("Comment", "备注");
            SetUniqueColumn("EmployeeNo");
        }

        /// <summary>
        /// 读出员工、全部权限项与各员工的权限
        /// </summary>
        internal override void LoadRows()
        {
            base.LoadRows();
            // max(permitname) picks a single name per code when rows store different names for it.
            mAllPermits = DbHelper.Fill(new DataTable(), "select permitcode, max(permitname) as permitname from employeepermits group by permitcode order by permitcode");
            mPermits.Clear();
            // Reloading discards permit edits that were not saved.
            mChangedPermits.Clear();
            DataTable permits = DbHelper.Fill(new DataTable(), "select employeeid, permitcode from employeepermits");
            foreach (DataRow permit in permits.Rows)
            {
                // employeeid must hold a Guid, because it is cast directly.
                GetPermits((Guid)permit["employeeid"]).Add((string)permit["permitcode"]);
            }
            // Runs after mAllPermits is filled, since ShowPermits lists nothing while it is null.
            ShowPermits();
        }

        /// <summary>
        /// 某员工的权限编码（可改）
        /// </summary>
        internal List<string> GetPermits(Guid employeeId)
        {
            List<string> codes;
            // An employee with no entry gets an empty list, which is stored at once. The returned
            // list is the stored one, so editing it changes mPermits without marking the employee
            // changed.
            if (!mPermits.TryGetValue(employeeId, out codes))
            {
                codes = new List<string>();
                mPermits[employeeId] = codes;
            }
            return codes;
        }

        /// <summary>
        /// 给员工某项权限或取消之
        /// </summary>
        internal void SetPermit(Guid employeeId, string permitCode, bool granted)
        {
            List<string> codes = GetPermits(employeeId);
            // Remove before Add keeps one copy at most. For example, with [A, B], granting A again
            // gives [B, A] and revoking A gives [B].
            codes.Remove(permitCode);
            if (granted) codes.Add(permitCode);
            // Each employee is listed once, however many boxes are ticked.
            if (!mChangedPermits.Contains(employeeId)) mChangedPermits.Add(employeeId);
        }

        /// <summary>
        /// 设置员工的密码（存加密后的值，保存后生效）
        /// </summary>
        internal void SetPassword(DataRow employee, string password)
        {
            ((EmployeeDataSet.EmployeesRow)employee).Password = HotelPassword.EncryptPasswordDES(password);
        }

        /// <summary>
        /// 新员工的密码为空密码（加密后）
        /// </summary>
        protected override void InitNewRow(DataRow row)
        {
            base.InitNewRow(row);
            // The password is set after the base initialisation, so a new employee starts with the
            // encrypted empty password.
            SetPassword(row, "");
        }

        private void ShowPermits()
        {
            mShowingPermits = true;
            clbPermits.Items.Clear();
            DataRow row = CurrentRow;
            // Fields of a deleted row cannot be read. mAllPermits is null before the first
            // LoadRows.
            if (row != null && row.RowState != DataRowState.Deleted && mAllPermits != null)
            {
                List<string> codes = GetPermits((Guid)row["Id"]);
                foreach (DataRow permit in mAllPermits.Rows)
                {
                    string code = (string)permit["permitcode"];
                    // Each known code is listed and ticked if the employee holds it.
                    clbPermits.Items.Add(code, codes.Contains(code));
                }
            }
            mShowingPermits = false;
        }

        private void dgvRows_CurrentCellChanged(object sender, EventArgs e)
        {
            ShowPermits();
        }

        private void clbPermits_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            DataRow row = CurrentRow;
            if (mShowingPermits || row == null) return;
            // ItemCheck fires before the box changes, so NewValue is the state being set, not the
            // current one.
            SetPermit((Guid)row["Id"], (string)clbPermits.Items[e.Index], e.NewValue == CheckState.Checked);
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            DataRow row = CurrentRow;
            if (row == null) return;
            SetPassword(row, txtPassword.Text);
            // The box is cleared once the encrypted value is in the row. It reaches the database
            // only when the table is saved.
            txtPassword.Text = "";
            lblMessage.Text = "密码已改，保存后生效";
        }

        /// <summary>
        /// 删去的员工先删其权限；保存员工后重写改过的权限
        /// </summary>
        protected override void SaveTable()
        {
            // This runs before base.SaveTable, so the deleted rows can still be read through their
            // Original version.
            foreach (DataRow row in mTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    DbHelper.Execute("delete from employeepermits where employeeid = @p0", row["Id", DataRowVersion.Original]);
                }
            }
            base.SaveTable();
            foreach (Guid employeeId in mChangedPermits)
            {
                // Permits are written only for employees that Find still returns from mTable.
                if (mTable.Rows.Find(employeeId) == null) continue;
                // Delete then insert replaces the employee's permit rows with the current list.
                DbHelper.Execute("delete from employeepermits where employeeid = @p0", employeeId);
                foreach (string code in GetPermits(employeeId))
                {
                    // Single quotes are doubled for the DataTable.Select filter. The stored name
                    // comes from mAllPermits, or is the code itself when none is found.
                    DataRow[] permit = mAllPermits.Select("permitcode = '" + code.Replace("'", "''") + "'");
                    DbHelper.Execute("insert into employeepermits (employeeid, permitcode, permitname) values (@p0, @p1, @p2)",
                        employeeId, code, permit.Length > 0 ? permit[0]["permitname"] : code);
                }
            }
            // Cleared so the next save does not rewrite the same employees.
            mChangedPermits.Clear();
        }
    }
}
