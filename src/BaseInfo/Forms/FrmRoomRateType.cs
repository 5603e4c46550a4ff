/*
 * Edits rate types in the base grid, and in a second grid the price of each room type under the
 * selected rate type. LoadRows fills mRates with one row per rate type × room type. Moving through
 * the base grid refilters the rates view. SaveTable writes the rate types through the base form
 * first, then replaces the stored roomrates for each rate row that was changed.
 */
using System;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房价类设置：房价类的增加、修改、删除，及每个房价类下各房类的房价（roomrates）
    /// </summary>
    public partial class FrmRoomRateType : Obneza.BaseInfo.FrmBaseDataList
    {
        /// <summary>
        /// 全部房价类 × 房类的房价（rate 为空表示该房类未定价）
        /// </summary>
        private DataTable mRates;

        public FrmRoomRateType()
        {
            InitializeComponent();
            // dgvRows belongs to the base form. Moving its current cell swaps which rate type's
            // prices are shown.
            dgvRows.CurrentCellChanged += dgvRows_CurrentCellChanged;
        }

        protected override DataTable CreateTable()
        {
            return new CommonInfo4HotelDataSet.RoomRateTypesDataTable();
        }

        protected override string SelectSql
        {
            get { return "select * from roomratetypes order by no"; }
        }

        protected override void DefineColumns()
        {
            AddColumn("No", "编号", true);
            AddColumn("RoomRateTypeName", "房价类名称", true);
            AddColumn("Spell", "简拼");
            AddColumn("IsFreeBreakFast", "含早餐");
            SetUniqueColumn("No");
        }

        /// <summary>
        /// 读出房价类和各房类的房价
        /// </summary>
        internal override void LoadRows()
        {
            base.LoadRows();
            // A cross join with a left join gives every pair even when no price is stored. For
            // example, 3 rate types and 4 room types give 12 rows, and unpriced pairs have a null
            // rate.
            mRates = DbHelper.Fill(new DataTable(),
                "select t.id as roomratetypeid, rt.id as roomtypeid, rt.no, rt.roomtypename, r.rate from roomratetypes t cross join roomtypes rt " +
                "left join roomrates r on r.roomratetypeid = t.id and r.roomtypeid = rt.id order by rt.no");
            // Marks the loaded rows Unchanged, so SaveTable only writes the prices edited
            // afterwards.
            mRates.AcceptChanges();
            // A DataView is used so ShowRates can refilter it without reloading.
            dgvRates.DataSource = new DataView(mRates);
            ShowRates();
        }

        /// <summary>
        /// 新房价类：各房类的房价行（未定价）
        /// </summary>
        protected override void InitNewRow(DataRow row)
        {
            base.InitNewRow(row);
            CommonInfo4HotelDataSet.RoomTypesDataTable roomTypes = DbHelper.Fill(new CommonInfo4HotelDataSet.RoomTypesDataTable(), "select * from roomtypes order by no");
            foreach (CommonInfo4HotelDataSet.RoomTypesRow roomType in roomTypes)
            {
                // Values follow mRates' column order: rate type Id, room type Id, number, name,
                // rate. The row relies on base.InitNewRow having already given the new row its Id.
                mRates.Rows.Add(row["Id"], roomType.Id, roomType.No, roomType.RoomTypeName, DBNull.Value);
            }
        }

        /// <summary>
        /// 某房价类下各房类的房价行
        /// </summary>
        internal DataRow[] GetRates(Guid roomRateTypeId)
        {
            return mRates.Select("roomratetypeid = '" + roomRateTypeId + "'");
        }

        private void ShowRates()
        {
            // With no current row, or a deleted one, the filter "false" hides every price row.
            DataRow row = CurrentRow;
            ((DataView)dgvRates.DataSource).RowFilter = row == null || row.RowState == DataRowState.Deleted
                ? "false" : "roomratetypeid = '" + row["Id"] + "'";
        }

        private void dgvRows_CurrentCellChanged(object sender, EventArgs e)
        {
            // The event can fire before LoadRows has built mRates, so nothing is filtered until
            // then.
            if (mRates != null) ShowRates();
        }

        /// <summary>
        /// 保存房价类，再保存改过的房价；删去的房价类连同其房价一并删去
        /// </summary>
        protected override void SaveTable()
        {
            // Commits any price cell still being edited into mRates before the rows are scanned.
            dgvRates.EndEdit();
            foreach (DataRow row in mTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // Deleted rows only expose their Id through the Original version.
                    DbHelper.Execute("delete from roomrates where roomratetypeid = @p0", row["Id", DataRowVersion.Original]);
                }
            }
            base.SaveTable();
            foreach (DataRow rate in mRates.Rows)
            {
                if (rate.RowState != DataRowState.Added && rate.RowState != DataRowState.Modified) continue;
                if (mTable.Rows.Find(rate["roomratetypeid"]) == null) continue;
                // Saving replaces the stored price: the old row is always deleted, and a new one
                // is inserted only when a rate is set. Clearing a price therefore removes it.
                DbHelper.Execute("delete from roomrates where roomratetypeid = @p0 and roomtypeid = @p1", rate["roomratetypeid"], rate["roomtypeid"]);
                if (!rate.IsNull("rate"))
                {
                    DbHelper.Execute("insert into roomrates (id, roomratetypeid, roomtypeid, rate) values (@p0, @p1, @p2, @p3)",
                        Guid.NewGuid(), rate["roomratetypeid"], rate["roomtypeid"], rate["rate"]);
                }
            }
            // Marks the written prices Unchanged so the next save does not write them again.
            mRates.AcceptChanges();
        }
    }
}
