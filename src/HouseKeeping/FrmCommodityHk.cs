/*
 * Maintains the commodity list. It loads all charge items and all commodities into binding sources
 * shown in DGVCommodity, and hands add and modify to the modal FrmCommodityHk_iu dialog along with
 * the shared commodityTable and an open flag. Delete is done here, one row at a time through
 * commodities.Update, after which RefreshDataSource reloads the whole table from the database.
 * clickButtonFlag carries the last action to DGVCommodity_DataBindingComplete, which moves focus
 * to the last row whenever binding completes after an add.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 商品资料
    /// </summary>
    public partial class FrmCommodityHk : Form, IIdParameter
    {
        /// <summary>
        /// Holds print data only. It is a different table type from the grid's and is filled by
        /// GetCommoditie in btnPrint_Click.
        /// </summary>
        private DS4HotelBaseInfoDataSet.CommoditieDataTable dtCommoditie = new DS4HotelBaseInfoDataSet.CommoditieDataTable();
        /// <summary>
        /// The grid's data. RefreshDataSource replaces it with a fresh table on each call, so the
        /// dialog gets whichever instance is current when it opens.
        /// </summary>
        private AccountDataSet.CommoditiesDataTable commodityTable = new AccountDataSet.CommoditiesDataTable();
        private AccountDataSet.CommoditiesDataTable dtblSelectedCommodities = new AccountDataSet.CommoditiesDataTable();
        private AccountDataSet.CommoditiesRow commodityrow;
        Commodity mCommodity = new Commodity();

        Commodity commodities = new Commodity();

        //消费项目信息
        AccountDataSet.ChargesDataTable mChargeTble = new AccountDataSet.ChargesDataTable();
        private AccountDataSet.ChargesRow mChargerow;
        Charge mCharges = new Charge();

        /// <summary>
        /// Last action taken, read by DGVCommodity_DataBindingComplete. Modify sets the dialog's
        /// flag directly and leaves this field unchanged.
        /// </summary>
        EnumOpenFormFlag clickButtonFlag;

        public FrmCommodityHk()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        private string idParameter = string.Empty;

        private void FrmCommodityHk_Load(object sender, EventArgs e)
        {
            //获取消费项目数据
            mChargeTble = mCharges.GetAllCharges();
            // Charges are bound before RefreshDataSource so the ChargeId combo column can show
            // each Id as its ChargeName when the rows are bound.
            ChargebindingSource.DataSource = mChargeTble;

            // With KeyPreview on, Esc acts as btnExit and closes the form.
            this.CancelButton = this.btnExit;
            clickButtonFlag = EnumOpenFormFlag.进入;
            this.KeyPreview = true;
            this.WindowState = FormWindowState.Maximized;
            RefreshDataSource();
            clsIme.SetIme(this);
        }

        int rowIndex;
        public string IdParameter
        {
            get
            {
                return idParameter;
            }
            set
            {
                idParameter = value;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Every commodity belongs to a charge item, so adding is blocked until at least one
            // charge exists.
            if (mChargeTble.Rows.Count <= 0)
            {
                MessageBox.Show("消费项目为空,请添加消费项目后再添加消费项目商品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FrmCommodityHk_iu mFrmCommodityHk_iu = new FrmCommodityHk_iu();
            mFrmCommodityHk_iu.Text = "新增" + this.Text;
            mFrmCommodityHk_iu.groupboxmessage = this.Text;
            clickButtonFlag = EnumOpenFormFlag.新增;
            mFrmCommodityHk_iu.openflg = clickButtonFlag;
            mFrmCommodityHk_iu.mCommodityTable = commodityTable;
            mFrmCommodityHk_iu.ShowDialog();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            if (DGVCommodity.RowCount < 1)
                return;
            // Also reached by double-clicking the grid. rowIndex is kept so the same row can be
            // selected again after the dialog closes.
            rowIndex = DGVCommodity.CurrentRow.Index;
            DataRowView drvCommodityRecord = (DataRowView)DGVCommodity.CurrentRow.DataBoundItem;
            commodityrow = (AccountDataSet.CommoditiesRow)drvCommodityRecord.Row;

            Obneza.Hotel.HouseKeeping.FrmCommodityHk_iu mFrmCommodityHk_iu = new Obneza.Hotel.HouseKeeping.FrmCommodityHk_iu();
            mFrmCommodityHk_iu.mCommodityrow = commodityrow;
            mFrmCommodityHk_iu.mCommodityTable = commodityTable;
            mFrmCommodityHk_iu.Text = "修改" + this.Text;
            mFrmCommodityHk_iu.groupboxmessage = this.Text;
            mFrmCommodityHk_iu.openflg = EnumOpenFormFlag.修改;
            mFrmCommodityHk_iu.ShowDialog();
            DGVCommodity.Rows[rowIndex].Selected = true;
            // Cells[1] is used because column 0 (Id) is hidden, and a hidden cell cannot become
            // the current cell.
            DGVCommodity.CurrentCell=DGVCommodity.Rows[rowIndex].Cells[1];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string commoditysName;
            if (DGVCommodity.Rows.Count < 1)
                return;

            DataRowView drvCommodityRecord = (DataRowView)DGVCommodity.CurrentRow.DataBoundItem;
            commodityrow = (AccountDataSet.CommoditiesRow)drvCommodityRecord.Row;
            //获取删除后的下一条坐标
            int la_rowIndex = DGVCommodity.CurrentRow.Index;
            commoditysName = commodityrow.CommodityName;

            clickButtonFlag = EnumOpenFormFlag.删除;

            // Built-in rows are refused before the confirm prompt, and the list is reloaded so the
            // grid matches the database.
            if (commodityrow.IsBuildin)
            {
                HshotelMessage.CheckInformationMessage("“" + commoditysName + "”为系统保留，不能删除！");
                commodityTable = commodities.GetAllCommodities();
                RefreshDataSource();
                return;
            }
            if (!HshotelMessage.DeleteQueryMessage("确实要删除“" + commoditysName + "”吗？"))
            {
                return;
            }
            try
            {
                commodityrow.Delete();
                // The row is marked deleted and then passed to Update, which sends the delete to
                // the database.
                commodities.Update(commodityrow);
            }
            catch (System.Data.Common.DbException sqlexp)
            {
                // These foreign-key names in the message show that sales rows still refer to this
                // commodity. Unlike the general catch, this branch does not return, so the reload
                // and reselection below still run.
                if (sqlexp.Message.Contains("FK_CommoditiesSale_Commodities"))
                    HshotelMessage.DeleteFaltMessage("删除失败,商品“" + commoditysName + "”已被引用，不能删除。");
                if (sqlexp.Message.Contains("FK_CommoditiesSale_ChargePayments"))
                    HshotelMessage.DeleteFaltMessage("删除失败,商品“" + commoditysName + "”已被引用，不能删除。");
                commodityTable = commodities.GetAllCommodities();
                RefreshDataSource();
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("“" + commoditysName + "”删除失败，" + ex.Message);
                commodityTable = commodities.GetAllCommodities();
                RefreshDataSource();
                return;
            }
            RefreshDataSource();

            // Focus moves to the row above the deleted one, so deleting row 3 of 5 selects row 2.
            // Deleting row 0 selects the new first row if any rows remain.
            if (la_rowIndex != 0)
            {
                DGVCommodity.Rows[la_rowIndex - 1].Selected = true;
                DGVCommodity.CurrentCell = DGVCommodity.Rows[la_rowIndex - 1].Cells[1];
            }
            if (la_rowIndex == 0 && DGVCommodity.Rows.Count > 0)
            {

                DGVCommodity.Rows[0].Selected = true;
                DGVCommodity.CurrentCell = DGVCommodity.Rows[0].Cells[1];
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region 显示数据到表格
        /// <summary>
        /// 显示数据源
        /// </summary>
        private void RefreshDataSource()
        {            
            // Every call re-reads all commodities from the database and discards any unsaved
            // changes in the old table.
            commodityTable = commodities.GetAllCommodities();
            //将数据绑定到数据集中
            CommodityBindingSource.DataSource = commodityTable;
            //将数据集表中的数据显示到数据表格中
            DGVCommodity.DataSource = CommodityBindingSource;
        }

        /// <summary>
        /// 焦点切换到新增或修改记录
        /// </summary>
        private void DGVCommodity_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (DGVCommodity.RowCount <= 0)
                return;
            // After an add the new record is expected at the end, so the last row gets focus.
            // After other actions the grid keeps its own position.
            if (clickButtonFlag == EnumOpenFormFlag.新增)
            {
                SetCurrentRow(DGVCommodity, DGVCommodity.RowCount - 1);
            }
        }

        /// <summary>
        /// 设置行焦点
        /// </summary>
        /// <param name="dgv">表格控件</param>
        /// <param name="index">行号</param>
        private void SetCurrentRow(DataGridView dgv, int index)
        {
            dgv.Rows[index].Selected = true;
            dgv.CurrentCell = dgv.Rows[index].Cells[1];
        }
        #endregion

        /// <summary>
        /// 打印商品资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DGVCommodity.Rows.Count > 0)
            {
                dtCommoditie = commodities.GetCommoditie();
                // The report path is relative, and the last argument is the data set name passed
                // with the table.
                FrmBasicViewer.PrintView("HotelBaseInfoReports\\Commodity.rdlc", this.Text + "打印"
                , dtCommoditie, "DS4HotelBaseInfoDataSet_Commoditie");
            }
        }
    }
}
