/*
 * Records a commission payout against rooms that are currently occupied. On load, GetDate fills
 * the lookup pickers and the occupied-room grid, and the form closes if there are no commission
 * types or no rooms. The user filters rooms by type and double-clicks a room to add a commission
 * line with a zero amount to dtblCommission, which backs the lower grid. The amount is then typed
 * into the debit column, where a key filter, a cell check and RefreshCountAndAmount govern it. OK
 * runs CheckData, which fills ApproverId, CommissionTypeId and paymentId; it then checks each
 * amount and calls GenerateRow, which reads those three fields. The header row and the lines are
 * saved together through ReturnCommission, the save is logged, and the slip can optionally be
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Hotel.Reception;

using Obneza.HsHotelDAL;

using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 佣金单
    /// </summary>
    public partial class FrmReturnCommission : Form
    {
        #region 全局访问变量

        /// <summary>
        /// 最大金额
        /// </summary>
        private const decimal MaxReturnCommission = 999999.99M;

        /// <summary>
        /// 门市价
        /// </summary>
        private decimal RackRate;

        /// <summary>
        /// 总金额
        /// </summary>
        private decimal totalMoney = 0;

        /// <summary>
        /// 总数量
        /// </summary>
        private decimal totalQuantity = 0;

        /// <summary>
        /// 业务设置
        /// </summary>
        private Obneza.Hotel.Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        /// <summary>
        /// 数据错误标记
        /// </summary>
        private bool flg = false;

        /// <summary>
        /// 佣金类型
        /// </summary>
        private CommissionType mCommisssionType = new CommissionType();

        /// <summary>
        /// 结算方式
        /// </summary>
        private BalanceAccountMethod balanceAccountMethod = new BalanceAccountMethod();

        /// <summary>
        /// 员工
        /// </summary>
        private Employee mEmployee = new Employee();

        /// <summary>
        /// 房间类型
        /// </summary>
        private RoomType mRoomType = new RoomType();

        /// <summary>
        /// 登记单
        /// </summary>
        private RegistrationForm mRegistrationForm = new RegistrationForm();

        /// <summary>
        /// 回佣
        /// </summary>
        private ReturnCommission mReturnCommission = new ReturnCommission();

        /// <summary>
        /// 房间类型记录
        /// </summary>
        private CommonInfo4HotelDataSet.RoomTypesDataTable dtblRoomType = new CommonInfo4HotelDataSet.RoomTypesDataTable();

        /// <summary>
        /// 佣金类型记录
        /// </summary>
        private CommissionDataSet.CommissionTypeDataTable dtblCommissionType = new CommissionDataSet.CommissionTypeDataTable();

        /// <summary>
        /// 结算方式记录
        /// </summary>
        private HotelBaseInfoDataSet.PaymentMethodsDataTable dtblPayment = new HotelBaseInfoDataSet.PaymentMethodsDataTable();

        /// <summary>
        /// 员工记录
        /// </summary>
        private EmployeeDataSet.EmployeesDataTable employeesDT = new EmployeeDataSet.EmployeesDataTable();

        /// <summary>
        /// 当前单号
        /// </summary>
        private string strCurrentNo = string.Empty;

        /// <summary>
        /// 登记记录
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable dtblRegistrationGuest = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// 回佣记录
        /// </summary>
        private CommissionDataSet.ReturnCommissionDataTable dtblReturnCommission = new CommissionDataSet.ReturnCommissionDataTable();

        /// <summary>
        /// 佣金记录
        /// </summary>
        private CommissionDataSet.CommissionChargePaymentsDataTable dtblCommission = new CommissionDataSet.CommissionChargePaymentsDataTable();

        /// <summary>
        /// 批准人编号
        /// </summary>
        private Guid ApproverId = Guid.Empty;

        /// <summary>
        /// 佣金类型编号
        /// </summary>
        private Guid CommissionTypeId = Guid.Empty;

        /// <summary>
        /// 结算方式编号
        /// </summary>
        private int paymentId;

        /// <summary>
        /// 预授权结算方式
        /// </summary>
        private HotelBaseInfoDataSet.PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods;

        /// <summary>
        /// 打开对象标记
        /// </summary>
        private EnumOpenFormFlag mOpenFlag;

        /// <summary>
        /// 正在编辑的单元格控件
        /// </summary>
        System.Windows.Forms.TextBox Cellcontrol;

        /// <summary>
        /// 打开对象标记
        /// </summary>
        public EnumOpenFormFlag OpenFlag
        {
            // Set by the caller before the form is shown; when the flag is ReadOnly,
            // double-clicking a room adds no commission line.
            get { return mOpenFlag; }
            set { mOpenFlag = value; }
        }
      
        #endregion

        #region 窗体函数
        public FrmReturnCommission()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colour plan works on controls that must
            // already exist.
            ColorPlan.SetFrmColor(this);
        }

        private void FrmReturnCommission_Load(object sender, EventArgs e)
        {
            // Esc closes the form through the cancel button, and KeyPreview lets
            // FrmReturnCommission_KeyDown see Ctrl+Enter before the focused control does.
            this.CancelButton = this.btnCancel;
            this.KeyPreview = true;
            // GetDate must run before both checks below, because it fills the commission-type
            // table and the binding source behind dgvRooms.
            GetDate();
            //没有佣金类型无法生成佣金单
            if (dtblCommissionType.Count < 1)
            {
                HshotelMessage.CheckInformationMessage("没有佣金类型，不能添加佣金，请到基本信息中添加佣金类型");
                this.Close();
                return;
            }
            // The row count reflects the occupied-guest rows bound in GetDate, so an empty hotel
            // stops the form here.
            if (this.dgvRooms.Rows.Count < 1)
            {
                HshotelMessage.CheckInformationMessage("没有在住房间，不能添加佣金。");
                this.Close();
                return;
            }
            lbOperator.Text = lbOperator.Text + " " + HsHotelEnvironment.CurrentOperator.EmployeeName;
            lbDateTime.Text = lbDateTime.Text + " " + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd");
            // Fetches the next document number into txtNo; if that fails, txtNo stays empty and
            // CheckData later refuses to save.
            this.GetCurrentNo();
            // Binds the commission lines only now, so rows added by double-clicking rooms appear
            // in dgvCommissions.
            CommissionChargePaymentbindingSource.DataSource = dtblCommission;

            // No rows exist yet at load; dgvRooms_DoubleClick calls this again after each line is
            // added.
            setColor();
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            // Header validation comes first; it also stores the selected ids that GenerateRow
            // reads.
            if (!CheckData(out message))
            {
                HshotelMessage.CheckInformationMessage(message);
                return;
            }

            decimal dAmount = new decimal(0);
            for (int i = 0; i < dtblCommission.Count; i++)
            {
                CommissionDataSet.CommissionChargePaymentsRow CommRow = dtblCommission[i];
                // Rounds each amount to cents and writes the result back into the row, so the
                // saved line matches the total; for example, 12.345 becomes 12.35 and 12.344
                // becomes 12.34.
                CommRow.Debit = Decimal.Round(CommRow.Debit, 2, MidpointRounding.AwayFromZero);
                // Lines added by double-click start at 0, so every line needs a typed amount
                // before the save can go ahead.
                if (CommRow.Debit <= 0)
                {
                    HshotelMessage.CheckInformationMessage("佣金应大于0");
                    return;
                }

                // The cap is 999999.99 per line, not per slip; 1000000.00 on one line is rejected.
                if (CommRow.Debit > MaxReturnCommission)
                {
                    HshotelMessage.CheckInformationMessage("佣金已超过最大值，请重新输入");
                    return;
                }

                dAmount += CommRow.Debit;
            }
            // The header amount is the sum of the rounded lines; for example, lines of 100.00 and
            // 50.50 give 150.50.
            CommissionDataSet.ReturnCommissionRow row = GenerateRow(dAmount);

            OperateLog mOperateLog = new OperateLog();
            try
            {
                // Saves the header row and every row of dtblCommission in one call; the log line
                // is written only if that call returns.
                mReturnCommission.SaveReturnCommission(row, dtblCommission);
                mOperateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Cashier.ToString(), "佣金保存成功。单据号：" + this.txtNo.Text.Trim() + " 金额" + dAmount + " 结算方式：" + this.txtListPayment.textBox.Text);

                //自动打印佣金单
                #region 佣金单打印
                if (mSetting.ReturnCommission == "1" && HshotelMessage.DeleteQueryMessage("佣金保存成功，是否打印佣金单？"))
                {
                    //佣金单打印
                    FrmReturnCommission_PrintRL RetunCommissionPrint = new FrmReturnCommission_PrintRL();
                    RetunCommissionPrint.ReturnCommissionId = row.Id;
                    RetunCommissionPrint.ShowDialog();
                    // Only OK or Cancel from the print dialog counts as normal; any other result
                    // shows a failure and returns, so the form stays open even though the save
                    // already happened.
                    if (RetunCommissionPrint.DialogResult != DialogResult.OK && RetunCommissionPrint.DialogResult != DialogResult.Cancel)
                    {
                        HshotelMessage.DeleteFaltMessage("佣金单打印失败！");
                        return;
                    }
                }
                #endregion
            }
            catch (Exception mex)
            {
                // On a save failure the form stays open, with the entered data kept, and the error
                // and stack trace are written to the operate log.
                HshotelMessage.SaveFaltMessage("佣金保存失败，" + mex.Message);
                mOperateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.Cashier.ToString(), "佣金保存失败。单据号：" + this.txtNo.Text.Trim() + " 金额" + dAmount + " 结算方式：" + this.txtListPayment.textBox.Text + "。错误信息：" + mex.Message + "。错误跟踪:" + mex.StackTrace);
                return;
            }
            this.Close();
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 选择房间类型事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void txtlistRoomType_ValueChanged(object sender, EventArgs e)
        {
            // This text matches the synthetic all-types row that GetDate adds to the room-type
            // table, and it clears the filter.
            if (this.txtlistRoomType.textBox.Text == "全部")
            {
                RoomNoBindingSource.Filter = "";
            }
            else if (txtlistRoomType.ReturnstringId != null)
            {
                // Filters the occupied-room view to one room type, using the picker's returned Id
                // column as a quoted string in a DataView filter expression.
                RoomNoBindingSource.Filter = "RoomTypeId='" + txtlistRoomType.ReturnstringId + "'";
            }
            else
            {
                // Text that matches no entry leaves ReturnstringId null, so the full room list is
                // shown.
                RoomNoBindingSource.Filter = "";
            }
        }

        /// <summary>
        /// 双击房间记录事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void dgvRooms_DoubleClick(object sender, EventArgs e)
        {
            if (mOpenFlag == EnumOpenFormFlag.ReadOnly)
            {
                return;
            }
            if (dgvRooms.RowCount < 1)
            {
                return;
            }
            // Reads the guest row behind the current grid row; dgvRooms is read-only and full-row
            // select, so a whole room is picked.
            DataRowView drv = dgvRooms.CurrentRow.DataBoundItem as DataRowView;
            CheckInDataSet.V_RegistrationGuestsRow row = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;
            CommissionDataSet.CommissionChargePaymentsRow comRow = dtblCommission.NewCommissionChargePaymentsRow();

            // Each commission line gets a fresh Id; the guest's folio serves as both the folio and
            // the master folio.
            comRow.Id = Guid.NewGuid();
            comRow.RoomNo = row.RoomNo;
            comRow.FolioId = row.FolioId;
            comRow.MasterFolioId = row.FolioId;
            comRow.OccurDate = HsHotelEnvironment.GetServerDatetime();
            // The account type code and item id are fixed values that every commission line
            // carries.
            comRow.BalanceAccountTypeNo = "02";
            comRow.ItemId = 1;
            comRow.IsDebit = true;
            // Starts at zero so that the OK check forces the user to enter an amount.
            comRow.Debit = 0;
            comRow.CashierId = HsHotelEnvironment.CurrentOperator.Id;
            comRow.IsVoid = false;
            comRow.IsAdjustmentBalance = false;
			comRow.IsAutoPost = false;
            comRow.RegistrationGuestId = row.Id;
            comRow.BusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
            comRow.WorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;
            // Adding the row to the bound table makes it the last row of dgvCommissions, because
            // the grid's columns are not sortable.
            dtblCommission.AddCommissionChargePaymentsRow(comRow);

            //房费费率
            dgvCommissions["RoomRate", dgvCommissions.Rows.Count - 1].Value = row.RoomRate;

            // Finds the rack rate of the guest's room type for the display-only column, matching
            // on the type Id as a string.
            DataRow[] Rows = dtblRoomType.Select("Id='" + row.RoomTypeId.ToString() + "' ");
            if (Rows.Length > 0)
            {
                CommonInfo4HotelDataSet.RoomTypesRow rowRoomtype = (CommonInfo4HotelDataSet.RoomTypesRow)Rows[0];
                RackRate = rowRoomtype.RackRate;
            }
            // RoomRate and RaceRate have no DataPropertyName, so these values live only in the
            // grid cells and are not stored in dtblCommission.
            dgvCommissions["RaceRate", dgvCommissions.Rows.Count - 1].Value = RackRate;

            // Selects the new last row and clears the selection on the row before it, so only the
            // new line is highlighted.
            dgvCommissions.Rows[dgvCommissions.Rows.Count - 1].Selected = true;
            if (dgvCommissions.Rows.Count - 1 > 0)
            {
                dgvCommissions.Rows[dgvCommissions.Rows.Count - 2].Selected = false;
            }
            RefreshCountAndAmount();
            setColor();
        }

        /// <summary>
        /// 双击佣金记录事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void dgvCommissions_DoubleClick(object sender, EventArgs e)
        {
            if (dgvCommissions.RowCount < 1)
            {
                return;
            }
            DataRowView drv = dgvCommissions.CurrentRow.DataBoundItem as DataRowView;
            CommissionDataSet.CommissionChargePaymentsRow row = drv.Row as CommissionDataSet.CommissionChargePaymentsRow;
            if (row == null)
            {
                return;
            }
            // DataRowCollection.Remove takes the row out of the table completely, instead of
            // marking it deleted, so it is not part of the later save.
            dtblCommission.Rows.Remove(row);
            RefreshCountAndAmount();
        }

        private void dgvCommissions_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvCommissions.RowCount < 1)
            {
                return;
            }
            DataRowView drv = this.dgvCommissions.CurrentRow.DataBoundItem as DataRowView;
            CommissionDataSet.CommissionChargePaymentsRow row = drv.Row as CommissionDataSet.CommissionChargePaymentsRow;
            if (row == null)
            {
                return;
            }
            // Catches amounts whose text form runs past nine characters; for example, 1234567.89
            // has ten characters and is reset to 0, and the method returns before the totals are
            // refreshed.
            if (row.Debit.ToString().Length > 9)
            {
                row.Debit = 0;
                return;
            }
            // Keeps the count and the total labels in line with the amount that was just edited.
            RefreshCountAndAmount();
        }

        /// <summary>
        ///跳过单元格事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void dgvCommissions_Click(object sender, EventArgs e)
        {
            if (this.dgvCommissions.Rows.Count < 1)
            {
                return;
            }
            int rowIndex = this.dgvCommissions.CurrentRow.Index;
            // Cells[3] is the debit column, the fourth column added to the grid, so a click on any
            // cell moves editing to the commission amount.
            if (this.dgvCommissions.CurrentCell != this.dgvCommissions.Rows[rowIndex].Cells[3])
            {
                this.dgvCommissions.CurrentCell = this.dgvCommissions.Rows[rowIndex].Cells[3];
            }

        }

        //金额过大时不弹出错误提示窗体
        private void dgvCommissions_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handles only errors that would not be rethrown, such as a value too large for the
            // Debit column; it sets flg and keeps the bad cell selected and current instead of
            // showing the default error dialog.
            if (e.ThrowException == false && e.Exception != null)
            {
                this.flg = true;
                e.Cancel = false;
                dgvCommissions[e.ColumnIndex, e.RowIndex].Selected = true;
                this.dgvCommissions.CurrentCell = dgvCommissions[e.ColumnIndex, e.RowIndex];
            }
        }

        /// <summary>
        /// 防止佣金格输入超出最大值的解决办法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCommission_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Cellcontrol = new TextBox();
            // Casts the grid's editing control to TextBox; the debit column is the only visible
            // column that can be edited.
            Cellcontrol = (System.Windows.Forms.TextBox)e.Control;
            // Attaches the key filter below to the control that is editing the current cell.
            Cellcontrol.KeyPress += new KeyPressEventHandler(cotrol_KeyPress);
        }

        /// <summary>
        /// 防止佣金格输入超出最大值的解决办法
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cotrol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, the decimal point and backspace pass while the text is under nine
            // characters; for example, with "12345678" one more digit is allowed, but with
            // "123456789" it is refused.
            if (Char.IsNumber(e.KeyChar) || Char.ToString(e.KeyChar) == "." || Char.ToString(e.KeyChar) == ((char)8).ToString())
            {
                if (Cellcontrol.Text.Length < 9)
                {
                    e.Handled = false;
                    return;
                }
            }
            // Once the length limit is reached, backspace is the only key that still gets through,
            // so the user can shorten the value.
            if (Char.ToString(e.KeyChar) == ((char)8).ToString())
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #endregion

        #region 键盘事件

        private void FrmReturnCommission_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Ctrl+Enter saves from anywhere in the form by clicking the OK
            // button.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOK.PerformClick();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // keyData includes modifier keys, so only a plain Enter moves focus to the next
            // control; Ctrl+Enter is left to the KeyDown handler.
            if (keyData == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            // The base call still runs after the focus move, so normal dialog-key handling
            // continues.
            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region 函数

        /// <summary>
        /// 获取房间类型，佣金类型，结算方式， 
        /// </summary>
        private void GetDate()
        {
            //佣金类型
            dtblCommissionType = mCommisssionType.GetCommissionTypes();
            // The commission-type table filled here is the one that FrmReturnCommission_Load
            // checks for at least one row.
            this.CommissionTypebindingSource.DataSource = dtblCommissionType;

            //选择结算方式
            dtblPayment = balanceAccountMethod.GetPaymentMethod4Deposit();
            this.PayMentBindingSource.DataSource = dtblPayment;

            //筛选结算方式
            m_DrowPreAuthorization4PaymentMethods = HotelEnvironmentSetting.GetPreAuthorization();
            if (m_DrowPreAuthorization4PaymentMethods != null)
            {
                // Hides two fixed payment method names and the pre-authorization method from the
                // payment picker; single quotes in that method's name are doubled so that the
                // filter expression stays valid.
                this.txtListPayment.BindingSourceFilterString = "PaymentMethodName not in ('签单','会员卡','" + m_DrowPreAuthorization4PaymentMethods.PaymentMethodName.Replace("'", "''") + "')";
            }
            else
            {
                this.txtListPayment.BindingSourceFilterString = "PaymentMethodName not in ('签单','会员卡')";
            }

            // Only employees who hold the commission-approver power are offered as approvers.
            this.employeesDT = mEmployee.GetEmployeesByModelPowerment("HotelBusiness", "CommissionApprover4Hotel");
            this.employeeBindingSource.DataSource = this.employeesDT;
            //默认批准人
            if (HsHotelEnvironment.Permit.Keys.Contains("CommissionApprover4Hotel"))
            {
                // An operator who holds the approver permission is preselected as approver, and
                // CheckData then skips the password for them.
                this.txtlistApprover.ReturnstringId = HsHotelEnvironment.CurrentOperator.Id.ToString();
            }
            //在住房间
            this.dtblRegistrationGuest = mRegistrationForm.GetRegistrationGuests4IsHostTrue();
            // Loads the occupied-room guest rows that feed dgvRooms and the room-count check in
            // FrmReturnCommission_Load.
            this.RoomNoBindingSource.DataSource = this.dtblRegistrationGuest;
           
            //选择房类
            this.dtblRoomType = this.mRoomType.GetRoomTypes();
            // Builds an extra all-types row that the room-type picker can offer;
            // txtlistRoomType_ValueChanged recognizes it by its display text, not by its random
            // Id.
            CommonInfo4HotelDataSet.RoomTypesRow rootRow = this.dtblRoomType.NewRoomTypesRow();

            rootRow.BaseDuration4HourRoom = 0;
            rootRow.BaseRate4HourRoom = 0;
            rootRow.BedsCount = Convert.ToByte(0);
            rootRow.Description = "";
            rootRow.Id = Guid.NewGuid();
            rootRow.No = "%%";
            rootRow.RackRate = 0;
            rootRow.RoomTypeName = "全部";
            rootRow.SemidiurnalRate = 0;
            rootRow.Spell = "qb";
            rootRow.UnitRate4HourRoom = 0;
            rootRow.HourRoomPriceType = 1;
            rootRow.StopOpenHour = false;
            this.dtblRoomType.AddRoomTypesRow(rootRow);
            this.RoomTypeBindingSource.DataSource = this.dtblRoomType;
            // Orders the room-type picker by its No column, and the synthetic row takes part in
            // that sort.
            this.RoomTypeBindingSource.Sort = "No";
        }
      
        /// <summary>
        /// 编号
        /// </summary>
        private void GetCurrentNo()
        {
            this.strCurrentNo = string.Empty;
            string mstrEorrMessage = string.Empty;
            // Both arguments are passed by ref: on success the number lands in strCurrentNo, and
            // on failure the reason is returned in mstrEorrMessage.
            if (mReturnCommission.GetCurrentNo(ref this.strCurrentNo, ref mstrEorrMessage))
            {
                this.txtNo.Text = this.strCurrentNo;
            }
            else
            {
                HshotelMessage.CheckInformationMessage("编号生成失败，" + mstrEorrMessage);
            }
        }

        /// <summary>
        /// 刷新金额
        /// </summary>
        private void RefreshCountAndAmount()
        {
            // Recomputes the total from scratch on each call, so added, removed and edited lines
            // all count correctly; for example, 100 and 50.5 give "150.50".
            totalMoney = 0;
            for (int i = 0; i < dtblCommission.Rows.Count; i++)
            {
                totalMoney += dtblCommission[i].Debit;
            }
            this.lbCount.Text = "记录数：" + dtblCommission.Rows.Count.ToString("0");
            this.lbAmount.Text = "佣金合计：" + totalMoney.ToString("0.00");
        }

        /// <summary>
        /// 检查数据验证
        /// </summary>
        /// <param name="errormessage">提示信息</param>
        /// <returns>bool</returns>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            // Fields are checked in on-screen order, and focus moves to the first control that
            // fails so the user can correct it.
            if (this.dgvCommissions.Rows.Count <= 0)
            {
                errormessage = "没有佣金明细，不能保存";
                return false;
            }
            if (this.txtRecipients.Text.Trim().Length < 1)
            {
                errormessage = "请输入领取人";
                this.txtRecipients.Focus();
                return false;
            }
            if (this.txtListCommissionType.textBox.Text.Trim().Length == 0 || this.txtListCommissionType.ReturnstringId == null)
            {
                errormessage = "请选择佣金类型！";
                this.txtListCommissionType.Focus();
                return false;
            }
            // Parsing the picker's returned Id into a Guid here is what later gives GenerateRow
            // its commission type.
            this.CommissionTypeId = new Guid(txtListCommissionType.ReturnstringId);
            if (this.txtListPayment.textBox.Text == "" || this.txtListPayment.textBox.Text.Trim().Length == 0 || this.txtListPayment.ReturnstringId == null)
            {
                errormessage = "请选择结算方式！";
                this.txtListPayment.Focus();
                return false;
            }
            // Payment method ids are integers, unlike the Guid ids used for the commission type
            // and the approver.
            this.paymentId = Convert.ToInt32(txtListPayment.ReturnstringId);
            if (this.txtNo.Text.Trim().Length < 1)
            {
                errormessage = "请输入单据号";
                this.txtNo.Focus();
                return false;
            }
            if (this.txtlistApprover.ReturnstringId == null || this.txtlistApprover.ReturnstringId.Trim().Length == 0 || this.txtlistApprover.textBox.Text.Trim() == "")
            {
                errormessage = "请选择批准人！";
                this.txtlistApprover.textBox.Focus();
                return false;
            }
            this.ApproverId = new Guid(txtlistApprover.ReturnstringId);
            // A password is required only when the approver is someone other than the logged-in
            // operator; GetAnEmployee returning null counts as a wrong password.
            if (txtlistApprover.ReturnstringId != HsHotelEnvironment.CurrentOperator.Id.ToString())
            {
                Employee mEmployee = new Employee();
                if (mEmployee.GetAnEmployee(new Guid(txtlistApprover.ReturnstringId), this.txtPwd.Text) == null)
                {
                    errormessage = "批准人密码错误！";
                    this.txtPwd.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 生成回佣记录
        /// </summary>
        /// <param name="amount">金额</param>
        /// <returns>dtblReturnCommission.ReturnCommissionRow</returns>
        private CommissionDataSet.ReturnCommissionRow GenerateRow(decimal amount)
        {
            // Must be called after CheckData succeeds, because ApproverId, CommissionTypeId and
            // paymentId come from that check.
            CommissionDataSet.ReturnCommissionRow row = this.dtblReturnCommission.NewReturnCommissionRow();
            row.Id = Guid.NewGuid();
            row.Amount = amount;
            row.BusinessDate = HotelEnvironmentSetting.HotelBusinessDate;
            row.CommissionApproverId = this.ApproverId;
            row.CommissionTypeId = this.CommissionTypeId;
            row.LicensePlate = this.txtLicensePlate.Text;
            row.No = this.txtNo.Text;
            row.OccurDate = HsHotelEnvironment.GetServerDatetime();
            row.OperatorId = HsHotelEnvironment.CurrentOperator.Id;
            row.PaymentId = this.paymentId;
            row.Recipients = this.txtRecipients.Text;
            row.Remarks = this.txtRemarks.Text;
            row.Telephone = this.txtTel.Text;
            // A new slip always starts with the NewBuild status and is marked as entered by hand,
            // not as an automatic input.
            row.Status = (int)EnumReturnCommission.NewBuild;
            row.WorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;
            row.IsAutoInput = false;
            // The header row is added to the local table before it is returned and passed to
            // SaveReturnCommission.
            this.dtblReturnCommission.AddReturnCommissionRow(row);
            return row;

        }

        /// <summary>
        /// 设置整行颜色
        /// </summary>
        private void setColor()
        {
            if (this.dgvCommissions.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvCommissions.Rows.Count; i++)
                {
                    // Tints every debit cell to show users which column takes input.
                    this.dgvCommissions["debit", i].Style.BackColor = Color.SeaShell;
                }
            }
        }
     
        #endregion
    }
}
