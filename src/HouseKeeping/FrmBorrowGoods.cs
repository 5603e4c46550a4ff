/*
 * Shows borrowed-goods bills in a read-only grid and opens modal dialogs to lend goods, return
 * them or show details, reloading the list after each dialog closes. RefreshDataSource fetches a
 * new table from VGoods and rebinds it. The return and detail actions pass their dialog the typed
 * row behind the grid's current row. Printing sends the most recently fetched table to a report
 * viewer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;


namespace Obneza.Hotel.HouseKeeping
{
     public partial class FrmBorrowGoods : Form
    {
        
        /// <summary>
        /// Data access object; every refresh calls its GetBillsGoods.
        /// </summary>
        VGoods goodsbills = new VGoods();
        /// <summary>
        /// Table from the latest refresh. Printing reads this table rather than the grid.
        /// </summary>
        CommonInfo4HotelDataSet.V_BillsGoodsDataTable dtblvGoodsBills;
        CommonInfo4HotelDataSet.V_BillsGoodsRow drowvGoodsBills;
        CommonInfo4HotelDataSet.V_GoodsBIllDetailsRow drowGoodsBIllDetail;
        int m_RowIndex;

        public FrmBorrowGoods()
        {
            InitializeComponent();

            Common.ColorPlan.SetFrmColor(this);
        }
        #region 借物
        private void btnBorrow_Click(object sender, EventArgs e)
        {
            FrmBorrowGoods_iu frm = new FrmBorrowGoods_iu();
            // ShowDialog blocks, so the refresh below runs only after the dialog is closed.
            frm.ShowDialog();
            this.RefreshDataSource();
        }
        #endregion
        #region 归还 
        /// <summary>
        /// Also runs when the grid is double-clicked, as wired in InitializeComponent.
        /// </summary>
        private void btnGiveBack_Click(object sender, EventArgs e)
        {
            #region 判断
            if (this.dgvBorrowGoods.Rows.Count <= 0)
            {
                return;
            }
            m_RowIndex = dgvBorrowGoods.CurrentRow.Index;
            DataRowView rowview = dgvBorrowGoods.CurrentRow.DataBoundItem as DataRowView;
            // The cast holds because RefreshDataSource only binds V_BillsGoodsDataTable rows.
            drowvGoodsBills = (CommonInfo4HotelDataSet.V_BillsGoodsRow)rowview.Row;
           
            #endregion
            FrmGivebackGoods_iu frmg = new FrmGivebackGoods_iu();
            frmg.RowVBillGoods = drowvGoodsBills;
            // The return dialog receives the chosen row with its room-number input disabled.
            frmg.RoomNoEnabled = false;
            frmg.ShowDialog();
            this.RefreshDataSource();
        }
        #endregion
        #region 窗体加载
        private void FrmBorrowGoods_Load(object sender, EventArgs e)
        {
            this.RefreshDataSource();
            this.WindowState = FormWindowState.Maximized;
            // Pressing Esc is routed to btnExit.
            this.CancelButton = btnExit;
        }
        #endregion
        #region 刷新
        private void RefreshDataSource()
        {

            dtblvGoodsBills = goodsbills.GetBillsGoods();
            // Setting a new DataSource replaces the whole list with the newly fetched table.
            bindingsourceBorrowGoods.DataSource = dtblvGoodsBills;
            dgvBorrowGoods.DataSource = this.bindingsourceBorrowGoods;
       
        }
        #endregion
        #region 明细
        private void btnBorrowDetail_Click(object sender, EventArgs e)
        {
            if (this.dgvBorrowGoods.Rows.Count <= 0)
            {
                return;
            }
            m_RowIndex = dgvBorrowGoods.CurrentRow.Index;
            DataRowView rowview = dgvBorrowGoods.CurrentRow.DataBoundItem as DataRowView;
            drowvGoodsBills = (CommonInfo4HotelDataSet.V_BillsGoodsRow)rowview.Row;

            FrmBorrowDetail_iu frmg = new FrmBorrowDetail_iu();
            frmg.drowGoodsBills = drowvGoodsBills;
            frmg.ShowDialog();
            this.RefreshDataSource();
        }
        #endregion

        private void dgvBorrowGoods_DoubleClick(object sender, EventArgs e)
        {

        }
        #region 打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.dgvBorrowGoods.Rows.Count > 0)
            {
                // The last argument names the report dataset that the table fills.
                FrmBasicViewer.PrintView(@"HotelBusinessReports\GoodsBills.rdlc", this.Text + "打印", dtblvGoodsBills, "Obneza_TalvoZoDAL_HotelDAL_V_GoodsBillsDataTable");
            }
        }
        #endregion
    }
}
