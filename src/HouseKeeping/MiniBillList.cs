/*
 * Shows a grid of commodity sales filtered by commodity name, operator, room number and date
 * range. On load the commodity and employee lookup tables are filled, each gets a "全部" row at the
 * front, and an unfiltered query runs. btnSearch_Click builds the filters, using "%" for any empty
 * or "全部" field, and passes them to RefreshDataSource, which rebinds the grid. The designer also
 * wires btnSearch_Click to the filter boxes' Validated and ValueChanged events, so leaving or
 * changing a filter re-queries. Printing hands the same binding source to a report viewer.
 */
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using System;
using System.Windows.Forms;
using Obneza.Common;
using CommoditiesDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesDataTable;
using CommoditiesRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesRow;
using EmployeesDataTable = Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable;
using EmployeesRow = Obneza.HsHotelDAL.EmployeeDataSet.EmployeesRow;
using V_CommoditiesSalesDataTable = Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CommoditiesSalesDataTable;

namespace Obneza.Hotel.HouseKeeping
{
    public partial class MiniBillList : FrmReportBase
    {
        public MiniBillList()
        {
            // Runs first so every designer control exists when the form colors are applied.
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        #region 定义局部全局变量
        //商品资料表
        private CommoditiesDataTable CommoditiesDT = new CommoditiesDataTable();
        EmployeesRow row;
        //账户商品资料类
        Commodity mCommodity = new Commodity();
        //员工资料表
        private EmployeesDataTable EmployeesDT = new EmployeesDataTable();
        //员工类
        Employee mEmployee = new Employee();

        /// <summary>
        /// Replaced on each RefreshDataSource call rather than refilled.
        /// </summary>
        private V_CommoditiesSalesDataTable VCommoditiesSalesDT = new V_CommoditiesSalesDataTable();

        private HouseKeeping mHouseKeeping = new HouseKeeping();
        #endregion

        #region 窗口事件

        /// <summary>
        /// 商品销售明细窗体-----载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMiniBillList_Load(object sender, System.EventArgs e)
        {
            // Lets the form see key presses before the focused control.
            this.KeyPreview = true;

            // Pressing Esc acts as a click on btnExit.
            this.CancelButton = btnExit;

            txtlistCommodities.textBox.Focus();

            NumeralTextBox.Numeralization(this.txtRoomNo);

            this.WindowState = FormWindowState.Maximized;

            CommoditiesDT = mCommodity.GetAllCommodities();

            this.CommoditiesBindingSource.DataSource = this.CommoditiesDT;

            // The "全部" row goes in at index 0, so CommoditiesDT[0] on the next line is that row,
            // and btnSearch_Click treats that text as no commodity filter.
            CreateNewCommoditiesRow();

            this.txtlistCommodities.textBox.Text = CommoditiesDT[0].CommodityName;

            // The prepended row has ChargeId 0, so it stays in the filtered list only if
            // EnumCharge.F_B converts to 0.
            this.CommoditiesBindingSource.Filter = "ChargeId=" + Convert.ToInt32(EnumCharge.F_B);

            this.EmployeesDT = mEmployee.GetEmployees();

            this.OperatorsBindingSource.DataSource = this.EmployeesDT;

            CreateNewEmployeeRow();

            // As with commodities, index 0 is the inserted "全部" row.
            this.txtlistOperator.textBox.Text = EmployeesDT[0].EmployeeName;

            // The end bound is the last second of the chosen day: an end date of the 5th becomes
            // the 5th at 23:59:59.
            RefreshDataSource("%", "%", "%", this.dtpBegintime.Value.Date, this.dtpEndtime.Value.Date.AddDays(1).AddSeconds(-1));
        }

      


        #endregion

        #region 方法
        /// <summary>
        /// 刷新数据源
        /// </summary>
        private void RefreshDataSource(string commodityName,string RoomNo, string CashierNo, DateTime dtpBegin,DateTime dtpEnd)
        {
            VCommoditiesSalesDT = mHouseKeeping.GetAllCommoditiesSales(commodityName,RoomNo, CashierNo, dtpBegin, dtpEnd);
            this.vCommoditiesSalesDataTableBindingSource.DataSource = this.VCommoditiesSalesDT;

            // The designer already binds the grid to this source; assigning it again does not
            // change the binding.
            this.dgvCommoditiesSale.DataSource = vCommoditiesSalesDataTableBindingSource;
        }

        #endregion
        #region 按钮事件
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string roomno = "%";
            string comodityNo = "%";
            string CashierNo = "%";
            //为查询条件--商品
            if (this.txtlistCommodities.textBox.Text == "全部" || this.txtlistCommodities.textBox.Text == "")
            {
                comodityNo = "%";
            }
            else
            {
                // The commodity filter is the displayed name text, passed where RefreshDataSource
                // expects commodityName.
                comodityNo =
                    this.txtlistCommodities.textBox.Text ;
            }

           
            if (this.txtlistOperator.textBox.Text == "全部" 
                || this.txtlistOperator.textBox.Text == "")
            {
                CashierNo = "%";
            }
            else
            {
                // The operator filter is the EmployeeNo of the row selected in the list, not the
                // typed text.
                CashierNo = ((EmployeesRow)this.txtlistOperator.SelectedRow).EmployeeNo;
            }

            if (this.txtRoomNo.Text == "")
            {
                roomno = "%";
            }
            else
            {
                // Room numbers match as a prefix: "80" becomes "80%".
                roomno = this.txtRoomNo.Text + "%";
            }

            // Uses the same end-of-day bound as the load query.
            RefreshDataSource(comodityNo, roomno, CashierNo, this.dtpBegintime.Value.Date, this.dtpEndtime.Value.Date.AddDays(1).AddSeconds(-1));
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With AllowUserToAddRows off, this counts only result rows, so an empty result opens
            // no report.
            if (dgvCommoditiesSale.Rows.Count > 0)
            {
                FrmMiNiReport fMiNiReport = new FrmMiNiReport();
                // Passing the binding source prints exactly the rows of the current search.
                fMiNiReport.ShowViewer("CommoditiesSales", vCommoditiesSalesDataTableBindingSource);
            }

        }

        #endregion

        #region  根据员工表建立一个新的"全部"记录
        private void CreateNewEmployeeRow()
        {

            // Every column gets a value before insertion; the Guid Id and DepartmentId belong to
            // no real employee.
            EmployeesRow newemployeesrow = this.EmployeesDT.NewEmployeesRow();
            newemployeesrow.Id = Guid.NewGuid();
            newemployeesrow.EmployeeName = "全部";
            newemployeesrow.EmployeeNo = "%%";
            newemployeesrow.DepartmentId = Guid.NewGuid();
            newemployeesrow.Spell = string.Empty;
            newemployeesrow.Sex = string.Empty;
            newemployeesrow.IsOperator = false;
            newemployeesrow.EnableLoginPDA = false;
            newemployeesrow.EnableDerate = false;
            newemployeesrow.Birthday = HsHotelEnvironment.GetServerDatetime();
            newemployeesrow.IsDimission = false;

            // Inserting at position 0 keeps this row first, which the load code relies on.
            this.EmployeesDT.Rows.InsertAt(newemployeesrow, 0);
        }

        #endregion

        #region  根据商品资料表建立一个新的"全部"记录
        private void CreateNewCommoditiesRow()
        {
            CommoditiesRow commodityrow = this.CommoditiesDT.NewCommoditiesRow();
            commodityrow.Id = Guid.NewGuid();
            // The "%%" number belongs only to this "全部" row; searches pass "%" when the name is
            // "全部".
            commodityrow.No = "%%";
            commodityrow.CommodityName = "全部";
            commodityrow.Spell = string.Empty;
            commodityrow.Specification = string.Empty;
            commodityrow.Price = 0; ;
            commodityrow.Comment = string.Empty;
            commodityrow.IsBuildin = false;
            commodityrow.ChargeId = 0;
            this.CommoditiesDT.Rows.InsertAt(commodityrow, 0);
        }

        #endregion



        #region  ProcessDialogKey:重载按键事件
        /// <summary>
        /// 重载按键事件
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {

            //1、捕捉"Enter"按键
            if (keyData == Keys.Enter)
            {
                //2、"Enter"按键转换成"Tab"按键功能
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

            // Focus has already moved for Enter; the base class still handles the key afterwards.
            return base.ProcessDialogKey(keyData);



        }
        #endregion

        #region  Dispose - 使用此代码片有助于确保周到的释放适当的资源
        /// <summary>
        /// 清除任何使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources the designer created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

        }
        #endregion
    }
}
