/*
 * Edits the shift table in a grid and saves it back through WorkShift. Load fetches the table,
 * hooks TableNewRow so that each row added from the grid gets an Id, and then binds the grid to
 * the table. Save commits pending edits, validates every live row with CheckWorkShifts, and writes
 * only if no error message comes back. When the form is opened modally, a successful save also
 * closes it with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.BaseInfo.Hotel
{
    /// <summary>
    /// 班次设置：班次的增加、修改、删除（编号、名称、起止时间 HH:mm、是否首班）
    /// </summary>
    public partial class FrmWorkShift : Form
    {
        private WorkShift mWorkShift = new WorkShift();
        private NightAuditDataSet.WorkShiftsDataTable mWorkShifts;

        public FrmWorkShift()
        {
            InitializeComponent();
        }

        private void FrmWorkShift_Load(object sender, EventArgs e)
        {
            mWorkShifts = mWorkShift.GetWorkShifts();
            mWorkShifts.TableNewRow += WorkShifts_TableNewRow;
            dgvWorkShifts.DataSource = mWorkShifts;
        }

        /// <summary>
        /// 新班次取现有最大 Id 加一
        /// </summary>
        private void WorkShifts_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            int maxId = 0;
            foreach (NightAuditDataSet.WorkShiftsRow row in mWorkShifts)
            {
                // Deleted rows are skipped because reading Id from a deleted row throws. For
                // example, live Ids 1, 2 and 5 give the new row Id 6.
                if (row.RowState != DataRowState.Deleted && row.Id > maxId) maxId = row.Id;
            }
            ((NightAuditDataSet.WorkShiftsRow)e.Row).Id = maxId + 1;
            ((NightAuditDataSet.WorkShiftsRow)e.Row).IsFirstHours = false;
        }

        /// <summary>
        /// 检查班次：编号、名称不能为空，编号不能重复，起止时间须为时间
        /// </summary>
        internal static string CheckWorkShifts(NightAuditDataSet.WorkShiftsDataTable workShifts)
        {
            // This list holds the trimmed numbers already seen, so " A1" and "A1" count as
            // duplicates.
            System.Collections.Generic.List<string> nos = new System.Collections.Generic.List<string>();
            foreach (NightAuditDataSet.WorkShiftsRow row in workShifts)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                if (row.IsNoNull() || row.No.Trim() == "" || row.IsWorkShiftNameNull() || row.WorkShiftName.Trim() == "")
                    return "班次编号和名称不能为空";
                if (nos.Contains(row.No.Trim())) return "班次编号" + row.No + "重复";
                nos.Add(row.No.Trim());
                DateTime t;
                // Each time must parse with DateTime.TryParse, for example 08:00; the parsed value
                // itself is discarded.
                if (row.IsBeginTimeNull() || row.IsEndTimeNull() || !DateTime.TryParse(row.BeginTime, out t) || !DateTime.TryParse(row.EndTime, out t))
                    return "班次" + row.No + "的开始、结束时间须为时间（如 08:00）";
            }
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both calls push any edit still open in the grid into the DataTable, so the check and
            // the save include the last typed cell.
            dgvWorkShifts.EndEdit();
            BindingContext[mWorkShifts].EndCurrentEdit();
            string error = CheckWorkShifts(mWorkShifts);
            if (error != null)
            {
                lblMessage.Text = error;
                return;
            }
            mWorkShift.UpdateWorkShifts(mWorkShifts);
            lblMessage.Text = "";
            // 作为对话框打开时（无班次时的启动），保存即确认
            if (Modal) DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
