/*
 * Base dialog for the round forms. On load and in RefreshRounds, it takes the table from the
 * overridable LoadRounds, adds a StatusName text column filled from Status, and binds the table to
 * the grid. The button runs the overridable DoAction and closes with OK when that returns true;
 * exceptions are shown as a save failure. Subclasses share mHotelRound and mRoundsDT, and
 * SelectedRound maps the grid's current row back to its typed row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 查房窗体的共同部分：列出查房记录（房号、查房状态、时间、操作员），按钮做各窗体自己的处理
    /// </summary>
    public partial class FrmRoundsBase : Form
    {
        /// <summary>
        /// 查房
        /// </summary>
        protected HotelRound mHotelRound = new HotelRound();

        /// <summary>
        /// 列出的查房记录
        /// </summary>
        protected RoundRoomsDataSet.Hotel_RoundsDataTable mRoundsDT = new RoundRoomsDataSet.Hotel_RoundsDataTable();

        public FrmRoundsBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查房状态的名称：1 申请查房、4 查房完成、8 已退房
        /// </summary>
        public static string StatusName(int status)
        {
            switch (status)
            {
                case 1: return "申请查房";
                case 4: return "查房完成";
                case 8: return "已退房";
                // Any other value, including 0, gives an empty name.
                default: return "";
            }
        }

        /// <summary>
        /// 取要列出的查房记录（各窗体自定）
        /// </summary>
        protected virtual RoundRoomsDataSet.Hotel_RoundsDataTable LoadRounds()
        {
            // By default the current table is returned, so a refresh rebinds it unchanged.
            return mRoundsDT;
        }

        /// <summary>
        /// 按钮的处理（各窗体自定）；返回真时关闭窗体
        /// </summary>
        protected virtual bool DoAction()
        {
            // By default the first press closes the form.
            return true;
        }

        /// <summary>
        /// 当前选中的查房记录
        /// </summary>
        protected RoundRoomsDataSet.Hotel_RoundsRow SelectedRound
        {
            get
            {
                // Null when the grid has no current row, or when the bound item is not a
                // DataRowView.
                if (dgvRounds.CurrentRow == null) return null;
                DataRowView view = dgvRounds.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : (RoundRoomsDataSet.Hotel_RoundsRow)view.Row;
            }
        }

        /// <summary>
        /// 重新列出查房记录
        /// </summary>
        protected void RefreshRounds()
        {
            // mRoundsDT is replaced here, so a subclass's DoAction always iterates the latest
            // list.
            mRoundsDT = LoadRounds();
            // The column is added only once; a table reused across refreshes already has it.
            if (!mRoundsDT.Columns.Contains("StatusName"))
            {
                mRoundsDT.Columns.Add("StatusName", typeof(string));
            }
            foreach (RoundRoomsDataSet.Hotel_RoundsRow row in mRoundsDT)
            {
                // A null Status shows as an empty name.
                row["StatusName"] = row.IsStatusNull() ? "" : StatusName(row.Status);
            }
            // Accepting changes keeps the filled StatusName values from leaving rows marked as
            // modified.
            mRoundsDT.AcceptChanges();
            // The table is bound only after StatusName is filled, so the grid's status column
            // shows the names at once.
            dgvRounds.DataSource = mRoundsDT;
        }

        private void FrmRoundsBase_Load(object sender, EventArgs e)
        {
            RefreshRounds();
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            try
            {
                if (DoAction())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.SaveFaltMessage("保存失败！" + ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
