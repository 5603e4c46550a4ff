/*
 * Shows a filterable grid of return-commission records and lets the user issue a new commission,
 * reprint the slip of the selected record, or strike (reverse) it. On load, GetData fills the
 * lookup boxes' binding sources, the boxes are set to the "全部" text, buttons are hidden by
 * permission, and a search runs. btnSearch_Click turns each filter into a "%"-style pattern,
 * queries mReturnCommission, binds the result to the grid and updates the count and amount labels.
 * Every handler that changes data ends with btnSearch.PerformClick, so the grid and totals are
 * re-queried afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Cashier
{
	public class FrmReturnCommission_List : FrmReportBase
	{
		/// <summary>
		/// Typed row read from the grid's current row by the print and strike handlers; each click
		/// overwrites it.
		/// </summary>
		private CommissionDataSet.V_ReturnCommissionRow drowVReturnCommission;

		/// <summary>
		/// The seven filter strings are rebuilt on every search; each holds "%" when its filter is
		/// unused.
		/// </summary>
		private string strCommissionType;

		private string strApprover;

		private string strOperator;

		private string strWorkShift;

		private string strPayment;

		private string strRoomNo;

		private string strReceiptens;

		private CommissionType mCommissionType = new CommissionType();

		private Employee mEmployee = new Employee();

		private PaymentMethod mPaymentMethod = new PaymentMethod();

		/// <summary>
		/// Business object that runs both the list query and the strike.
		/// </summary>
		private ReturnCommission mReturnCommission = new ReturnCommission();

		private CommissionDataSet.ufnGetQueryAllCommissionTypeDataTable dtblCommissionType = new CommissionDataSet.ufnGetQueryAllCommissionTypeDataTable();

		/// <summary>
		/// Replaced by each search; it is bound to V_ReturnCommissionbindingSource and also counted
		/// and summed for the status bar.
		/// </summary>
		private CommissionDataSet.V_ReturnCommissionDataTable dtblVReturnCommission = new CommissionDataSet.V_ReturnCommissionDataTable();

		private IContainer components;

		private StatusStrip StatusCommission;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel labelCount;

		private ToolStripStatusLabel toolStripStatusLabel4;

		private ToolStripStatusLabel toolStripStatusLabel2;

		private ToolStripStatusLabel labelAmount;

		private UserTextBoxListBoxEx txtListOperator;

		private UserTextBoxListBoxEx txtlistWorkShift;

		private SLabelEx sLabelEx5;

		private SLabelEx sLabelEx4;

		private SButtonEx btnReturnCommission;

		private SButtonEx btnCommissionPrint;

		private SButtonEx btnReverseFolio;

		private UserTextBoxListBoxEx txtListCommissionType;

		private SLabelEx sLabelEx3;

		private SLabelEx sLabelEx7;

		private UserTextBoxListBoxEx txtListApprover;

		private SLabelEx sLabelEx6;

		private UserTextBoxListBoxEx txtListPayment;

		private SLabelEx sLabelEx8;

		private STextBoxEx txtRecipients;

		private STextBoxEx txtRoomNo;

		private SLabelEx sLabelEx9;

		private BindingSource CommissionTypebindingSource;

		private BindingSource PayMentBindingSource;

		private BindingSource employeeBindingSource;

		private BindingSource ApproverbindingSource;

		private BindingSource workShiftBindingSource;

		private SDataGridViewEx dgvReport;

		private BindingSource V_ReturnCommissionbindingSource;

		private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn recipientsDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn licensePlateDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn telephoneDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionTypeNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn paymentMethodNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn relevanceRoomNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionArroverDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn operatorNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn workShiftNameDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionApproverIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionApproverNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionTypeIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionTypeNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn commissionRuleIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn companyIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn customerIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn paymentIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn paymentNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn operatorNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn workShiftIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn workShiftNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn strikeDateDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn strikeReasonDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn strikeOperatorIdDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn strikeOperatorNoDataGridViewTextBoxColumn;

		private DataGridViewTextBoxColumn strikeOperatorNameDataGridViewTextBoxColumn;

		private DataGridViewCheckBoxColumn isAutoInputDataGridViewCheckBoxColumn;

		/// <summary>
		/// InitializeComponent must run first so ColorPlan.SetFrmColor finds the controls already
		/// created.
		/// </summary>
		public FrmReturnCommission_List()
		{
			InitializeComponent();
			ColorPlan.SetFrmColor(this);
		}

		private void FrmReturnCommission_List_Load(object sender, EventArgs e)
		{
			base.KeyPreview = true;
			base.CancelButton = btnExit;
			// GetData must come before the search below, because the lookup boxes read their
			// binding sources.
			GetData();
			// These five texts match the "全部" test in btnSearch_Click, so the first search is
			// unfiltered.
			txtListApprover.textBox.Text = "全部";
			txtListCommissionType.textBox.Text = "全部";
			txtlistWorkShift.textBox.Text = "全部";
			txtListPayment.textBox.Text = "全部";
			txtListOperator.textBox.Text = "全部";
			// A missing permit key only hides the button; the handlers themselves do not check it
			// again.
			if (!HsHotelEnvironment.Permit.Keys.Contains("ReturnCommission"))
			{
				btnReturnCommission.Visible = false;
			}
			if (!HsHotelEnvironment.Permit.Keys.Contains("ReturnCommissionStrike"))
			{
				btnReverseFolio.Visible = false;
			}
			// Fills the grid and the status bar when the form opens.
			btnSearch.PerformClick();
			if (HsHotelEnvironment.ColorPlan != "默认")
			{
				lableArrow.BackColor = HsHotelEnvironment.Color2;
			}
		}

		private void btnReturnCommission_Click(object sender, EventArgs e)
		{
			// Under the "Complete" chain type, operator "001" is refused with a message;
			// btnReverseFolio_Click has the same guard.
			if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
			{
				HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能做佣金操作!");
			}
			else
			{
				FrmReturnCommission frmReturnCommission = new FrmReturnCommission();
				frmReturnCommission.OpenFlag = EnumOpenFormFlag.Edit;
				// ShowDialog blocks until the editor closes, and the search then reloads the grid
				// so a new record shows up.
				frmReturnCommission.ShowDialog();
				btnSearch.PerformClick();
			}
		}

		private void btnCommissionPrint_Click(object sender, EventArgs e)
		{
			// Also wired to the grid's DoubleClick; it does nothing when the grid has no rows.
			if (dgvReport.Rows.Count >= 1)
			{
				DataRowView dataRowView = dgvReport.CurrentRow.DataBoundItem as DataRowView;
				// The grid is bound through a DataRowView, so its Row is cast back to the typed
				// view row to read Id.
				drowVReturnCommission = (CommissionDataSet.V_ReturnCommissionRow)dataRowView.Row;
				FrmReturnCommission_PrintRL frmReturnCommission_PrintRL = new FrmReturnCommission_PrintRL();
				frmReturnCommission_PrintRL.ReturnCommissionId = drowVReturnCommission.Id;
				frmReturnCommission_PrintRL.ShowDialog();
			}
		}

		private void btnReverseFolio_Click(object sender, EventArgs e)
		{
			if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
			{
				HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能做佣金冲账操作!");
			}
			else
			{
				if (dgvReport.Rows.Count <= 0)
				{
					return;
				}
				DataRowView dataRowView = dgvReport.CurrentRow.DataBoundItem as DataRowView;
				drowVReturnCommission = (CommissionDataSet.V_ReturnCommissionRow)dataRowView.Row;
				// Status 8 is the value this handler treats as already struck; such a row is
				// rejected before any dialog opens.
				if (drowVReturnCommission.Status == 8)
				{
					HshotelMessage.CheckInformationMessage("已经冲账");
					return;
				}
				FrmComment frmComment = new FrmComment();
				frmComment.InputDescription = "冲账原因";
				frmComment.FrmTitle = "佣金冲账";
				// The reason is optional, so the remark sent below may be only the fixed prefix.
				frmComment.IsMustFill = false;
				frmComment.ShowDialog();
				// Cancelling the comment dialog leaves the record untouched.
				if (frmComment.DialogResult == DialogResult.OK)
				{
					OperateLog operateLog = new OperateLog();
					try
					{
						// The strike comes first, then the log entry, the message and the refresh.
						// If StrikeReturnCommission throws, the catch shows the error and logs
						// number, amount, message and stack trace instead.
						mReturnCommission.StrikeReturnCommission(drowVReturnCommission.Id, "佣金冲账," + frmComment.Remark);
						operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.ApplyAccount.ToString(), "佣金冲账成功。单据号：" + drowVReturnCommission.No + " 金额" + drowVReturnCommission.Amount.ToString());
						HshotelMessage.CheckInformationMessage("冲账成功。");
						btnSearch.PerformClick();
					}
					catch (Exception ex)
					{
						HshotelMessage.DeleteFaltMessage("冲账失败，" + ex.Message);
						operateLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.ApplyAccount.ToString(), "佣金冲账失败。单据号：" + drowVReturnCommission.No + " 金额" + drowVReturnCommission.Amount.ToString() + "。错误信息：" + ex.Message + "。错误跟踪:" + ex.StackTrace);
					}
				}
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			// For each lookup box, an empty or "全部" text gives "%"; any other text sends the box's
			// ReturnstringId, which is the ReturnCol value of the chosen row (for example
			// EmployeeNo for the operator box).
			strCommissionType = ((txtListCommissionType.textBox.Text.Trim().Length >= 1 && txtListCommissionType.textBox.Text.Trim() != "全部") ? txtListCommissionType.ReturnstringId.ToString() : "%");
			strApprover = ((txtListApprover.textBox.Text.Trim() != "" && txtListApprover.textBox.Text.Trim() != "全部") ? txtListApprover.ReturnstringId.ToString() : "%");
			strOperator = ((txtListOperator.textBox.Text.Trim() != "" && txtListOperator.textBox.Text.Trim() != "全部") ? txtListOperator.ReturnstringId.ToString() : "%");
			strPayment = ((txtListPayment.textBox.Text.Trim() != "" && txtListPayment.textBox.Text.Trim() != "全部") ? txtListPayment.ReturnstringId.ToString() : "%");
			strWorkShift = ((txtlistWorkShift.textBox.Text.Trim() != "" && txtlistWorkShift.textBox.Text.Trim() != "全部") ? txtlistWorkShift.ReturnstringId.ToString() : "%");
			// Room text "12" becomes "%12%", so a room number is matched anywhere inside the
			// value.
			strRoomNo = ((txtRoomNo.Text.Trim().Length >= 1) ? ("%" + txtRoomNo.Text.Trim() + "%") : "%");
			// The length test trims, but the untrimmed text goes into the pattern: " ab " becomes
			// "% ab %".
			strReceiptens = ((txtRecipients.Text.Trim().Length >= 1) ? ("%" + txtRecipients.Text + "%") : "%");
			// The argument order differs from the field order: type, shift, operator, approver,
			// recipients, payment, room.
			dtblVReturnCommission = mReturnCommission.CurrentReturnCommissionQuery(strCommissionType, strWorkShift, strOperator, strApprover, strReceiptens, strPayment, strRoomNo);
			V_ReturnCommissionbindingSource.DataSource = dtblVReturnCommission;
			labelCount.Text = dtblVReturnCommission.Count.ToString();
			// Amounts 100.5 and 20 show as "120.50"; an empty result shows "0" and "0.00".
			labelAmount.Text = CalcAmount(dtblVReturnCommission).ToString("0.00");
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			// The report gets the same binding source, so it prints exactly the rows now filtered
			// in the grid.
			if (dgvReport.Rows.Count > 0)
			{
				FrmReturnCommission_Report frmReturnCommission_Report = new FrmReturnCommission_Report();
				frmReturnCommission_Report.ShowViewer("ReturnCommissionCurrentQuery", V_ReturnCommissionbindingSource);
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void GetData()
		{
			// The commission-type table gets no added "all" row; for that box the "all" case rests
			// only on the text test in the search.
			dtblCommissionType = mCommissionType.GetAllCommissionTpe();
			CommissionTypebindingSource.DataSource = dtblCommissionType;
			DataBingPayment();
			DataBingWorkShift();
			DataBingApprover();
			DataBingOperator();
		}

		/// <summary>
		/// Adds a first row labelled "全部" with number "%%" to the payment-method list. When the box
		/// shows that label, the search sends "%" rather than "%%".
		/// </summary>
		private void DataBingPayment()
		{
			HotelBaseInfoDataSet.PaymentMethodsDataTable paymentMethods = mPaymentMethod.GetPaymentMethods();
			HotelBaseInfoDataSet.PaymentMethodsRow paymentMethodsRow = paymentMethods.NewPaymentMethodsRow();
			paymentMethodsRow.IsInActive = false;
			paymentMethodsRow.PaymentMethodName = "全部";
			paymentMethodsRow.PaymentMethodNo = "%%";
			paymentMethodsRow.Spell = "qb";
			// InsertAt 0 both adds the row to the table and puts it at the top of the list.
			paymentMethods.Rows.InsertAt(paymentMethodsRow, 0);
			PayMentBindingSource.DataSource = paymentMethods;
		}

		private void DataBingWorkShift()
		{
			NightAuditDataSet.WorkShiftsDataTable workShifts = new Obneza.Hotel.WorkShift().GetWorkShifts();
			NightAuditDataSet.WorkShiftsRow workShiftsRow = workShifts.NewWorkShiftsRow();
			// Id -1 marks the added row as separate from loaded shifts.
			workShiftsRow.Id = -1;
			workShiftsRow.IsFirstHours = false;
			workShiftsRow.No = "%%";
			workShiftsRow.Spell = "qb";
			workShiftsRow.WorkShiftName = "全部";
			workShifts.Rows.InsertAt(workShiftsRow, 0);
			workShiftBindingSource.DataSource = workShifts;
		}

		private void DataBingApprover()
		{
			// Fills the approver list with an added "全部" row at the top; fresh Guids give that row
			// its own ids.
			EmployeeDataSet.EmployeesDataTable employees = mEmployee.GetEmployees(true);
			EmployeeDataSet.EmployeesRow employeesRow = employees.NewEmployeesRow();
			employeesRow.Birthday = DateTime.Today;
			employeesRow.Comment = "";
			employeesRow.DepartmentId = Guid.NewGuid();
			employeesRow.EmployeeName = "全部";
			employeesRow.EmployeeNo = "%%";
			employeesRow.EnableDerate = false;
			employeesRow.EnableLoginPDA = false;
			employeesRow.Id = Guid.NewGuid();
			employeesRow.IsDimission = false;
			employeesRow.IsOperator = false;
			employeesRow.NationId = 0;
			employeesRow.Sex = "男";
			employeesRow.Spell = "%%";
			employees.Rows.InsertAt(employeesRow, 0);
			ApproverbindingSource.DataSource = employees;
		}

		private void DataBingOperator()
		{
			// Same as DataBingApprover but on a second GetEmployees table, so the operator and
			// approver boxes never share one table or its added row.
			EmployeeDataSet.EmployeesDataTable employees = mEmployee.GetEmployees(true);
			EmployeeDataSet.EmployeesRow employeesRow = employees.NewEmployeesRow();
			employeesRow.Birthday = DateTime.Today;
			employeesRow.Comment = "";
			employeesRow.DepartmentId = Guid.NewGuid();
			employeesRow.EmployeeName = "全部";
			employeesRow.EmployeeNo = "%%";
			employeesRow.EnableDerate = false;
			employeesRow.EnableLoginPDA = false;
			employeesRow.Id = Guid.NewGuid();
			employeesRow.IsDimission = false;
			employeesRow.IsOperator = false;
			employeesRow.NationId = 0;
			employeesRow.Sex = "男";
			employeesRow.Spell = "%%";
			employees.Rows.InsertAt(employeesRow, 0);
			employeeBindingSource.DataSource = employees;
		}

		/// <summary>
		/// Adds up Amount over every row with no status check, so struck rows are included; an
		/// empty table gives 0.
		/// </summary>
		private decimal CalcAmount(CommissionDataSet.V_ReturnCommissionDataTable dtbl)
		{
			decimal num = default(decimal);
			foreach (CommissionDataSet.V_ReturnCommissionRow item in dtbl)
			{
				num += item.Amount;
			}
			return num;
		}

		/// <summary>
		/// Disposes the designer container (and the binding sources it owns) before the base form
		/// cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the controls and wires events: the button Click handlers, the grid's
		/// DoubleClick to the reprint handler, and Load. It also sets each lookup's ReturnCol,
		/// which decides what ReturnstringId gives the search.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			StatusCommission = new System.Windows.Forms.StatusStrip();
			toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			labelCount = new System.Windows.Forms.ToolStripStatusLabel();
			toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			labelAmount = new System.Windows.Forms.ToolStripStatusLabel();
			txtListOperator = new Obneza.Generic.UserTextBoxListBoxEx();
			employeeBindingSource = new System.Windows.Forms.BindingSource(components);
			txtlistWorkShift = new Obneza.Generic.UserTextBoxListBoxEx();
			workShiftBindingSource = new System.Windows.Forms.BindingSource(components);
			sLabelEx5 = new Obneza.Generic.SLabelEx();
			sLabelEx4 = new Obneza.Generic.SLabelEx();
			btnReturnCommission = new Obneza.Generic.SButtonEx();
			btnCommissionPrint = new Obneza.Generic.SButtonEx();
			btnReverseFolio = new Obneza.Generic.SButtonEx();
			txtListCommissionType = new Obneza.Generic.UserTextBoxListBoxEx();
			CommissionTypebindingSource = new System.Windows.Forms.BindingSource(components);
			sLabelEx3 = new Obneza.Generic.SLabelEx();
			txtListPayment = new Obneza.Generic.UserTextBoxListBoxEx();
			PayMentBindingSource = new System.Windows.Forms.BindingSource(components);
			sLabelEx8 = new Obneza.Generic.SLabelEx();
			txtListApprover = new Obneza.Generic.UserTextBoxListBoxEx();
			ApproverbindingSource = new System.Windows.Forms.BindingSource(components);
			sLabelEx6 = new Obneza.Generic.SLabelEx();
			sLabelEx7 = new Obneza.Generic.SLabelEx();
			txtRecipients = new Obneza.Generic.STextBoxEx();
			txtRoomNo = new Obneza.Generic.STextBoxEx();
			sLabelEx9 = new Obneza.Generic.SLabelEx();
			dgvReport = new Obneza.Generic.SDataGridViewEx();
			V_ReturnCommissionbindingSource = new System.Windows.Forms.BindingSource(components);
			idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			recipientsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			licensePlateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			telephoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			paymentMethodNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			relevanceRoomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionArroverDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			operatorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			workShiftNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionApproverIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionApproverNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			commissionRuleIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			companyIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			customerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			paymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			paymentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			operatorIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			operatorNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			workShiftIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			workShiftNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			strikeDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			strikeReasonDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			strikeOperatorIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			strikeOperatorNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			strikeOperatorNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			isAutoInputDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			sgpTime.SuspendLayout();
			userPanelSetColor3.SuspendLayout();
			userPanelSetColor2.SuspendLayout();
			panelRight.SuspendLayout();
			userPanelSetColor1.SuspendLayout();
			StatusCommission.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)employeeBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)workShiftBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)CommissionTypebindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)PayMentBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)ApproverbindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)dgvReport).BeginInit();
			((System.ComponentModel.ISupportInitialize)V_ReturnCommissionbindingSource).BeginInit();
			SuspendLayout();
			sgpTime.Dock = System.Windows.Forms.DockStyle.None;
			sgpTime.Location = new System.Drawing.Point(707, 212);
			sgpTime.Visible = false;
			btnSearch.Location = new System.Drawing.Point(0, 120);
			btnSearch.Size = new System.Drawing.Size(0, 40);
			btnSearch.Click += new System.EventHandler(btnSearch_Click);
			btnPrint.Location = new System.Drawing.Point(0, 160);
			btnPrint.Size = new System.Drawing.Size(0, 40);
			btnPrint.Click += new System.EventHandler(btnPrint_Click);
			btnExit.Location = new System.Drawing.Point(0, 200);
			btnExit.Size = new System.Drawing.Size(0, 40);
			btnExit.Click += new System.EventHandler(btnExit_Click);
			userPanelSetColor3.Controls.Add(dgvReport);
			userPanelSetColor3.Size = new System.Drawing.Size(863, 637);
			userPanelSetColor2.Controls.Add(btnReturnCommission);
			userPanelSetColor2.Controls.Add(btnCommissionPrint);
			userPanelSetColor2.Controls.Add(btnReverseFolio);
			userPanelSetColor2.Location = new System.Drawing.Point(0, 397);
			userPanelSetColor2.Size = new System.Drawing.Size(0, 240);
			userPanelSetColor2.Controls.SetChildIndex(btnExit, 0);
			userPanelSetColor2.Controls.SetChildIndex(btnPrint, 0);
			userPanelSetColor2.Controls.SetChildIndex(btnSearch, 0);
			userPanelSetColor2.Controls.SetChildIndex(btnReverseFolio, 0);
			userPanelSetColor2.Controls.SetChildIndex(btnCommissionPrint, 0);
			userPanelSetColor2.Controls.SetChildIndex(btnReturnCommission, 0);
			panelRight.Location = new System.Drawing.Point(873, 0);
			panelRight.Size = new System.Drawing.Size(0, 637);
			userPanelSetColor1.Controls.Add(txtRecipients);
			userPanelSetColor1.Controls.Add(txtListCommissionType);
			userPanelSetColor1.Controls.Add(txtListPayment);
			userPanelSetColor1.Controls.Add(txtListApprover);
			userPanelSetColor1.Controls.Add(txtListOperator);
			userPanelSetColor1.Controls.Add(txtlistWorkShift);
			userPanelSetColor1.Controls.Add(txtRoomNo);
			userPanelSetColor1.Controls.Add(sLabelEx9);
			userPanelSetColor1.Controls.Add(sLabelEx7);
			userPanelSetColor1.Controls.Add(sLabelEx6);
			userPanelSetColor1.Controls.Add(sLabelEx8);
			userPanelSetColor1.Controls.Add(sLabelEx3);
			userPanelSetColor1.Controls.Add(sLabelEx5);
			userPanelSetColor1.Controls.Add(sLabelEx4);
			userPanelSetColor1.Size = new System.Drawing.Size(0, 391);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx4, 0);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx5, 0);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx3, 0);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx8, 0);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx6, 0);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx7, 0);
			userPanelSetColor1.Controls.SetChildIndex(sLabelEx9, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtRoomNo, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtlistWorkShift, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtListOperator, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtListApprover, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtListPayment, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtListCommissionType, 0);
			userPanelSetColor1.Controls.SetChildIndex(txtRecipients, 0);
			userPanelSetColor1.Controls.SetChildIndex(sgpTime, 0);
			panelLable.Location = new System.Drawing.Point(863, 0);
			panellock.Size = new System.Drawing.Size(0, 0);
			rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
			rvPrint.Size = new System.Drawing.Size(0, 0);
			StatusCommission.Items.AddRange(new System.Windows.Forms.ToolStripItem[5]
			{
				toolStripStatusLabel1,
				labelCount,
				toolStripStatusLabel4,
				toolStripStatusLabel2,
				labelAmount
			});
			StatusCommission.Location = new System.Drawing.Point(0, 615);
			StatusCommission.Name = "StatusCommission";
			StatusCommission.Size = new System.Drawing.Size(863, 22);
			StatusCommission.TabIndex = 10;
			StatusCommission.Text = "statusStrip1";
			toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			toolStripStatusLabel1.Size = new System.Drawing.Size(53, 17);
			toolStripStatusLabel1.Text = "记录数：";
			labelCount.Name = "labelCount";
			labelCount.Size = new System.Drawing.Size(11, 17);
			labelCount.Text = "0";
			toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
			toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			toolStripStatusLabel4.Size = new System.Drawing.Size(4, 17);
			toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			toolStripStatusLabel2.Size = new System.Drawing.Size(65, 17);
			toolStripStatusLabel2.Text = "佣金合计：";
			labelAmount.Name = "labelAmount";
			labelAmount.Size = new System.Drawing.Size(29, 17);
			labelAmount.Text = "0.00";
			txtListOperator.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			txtListOperator.BindingSourceFilterString = "";
			txtListOperator.Datatablesearchbyall = null;
			txtListOperator.Datavalidata = false;
			txtListOperator.DisplayText = null;
			txtListOperator.DisplayTextAllTime = false;
			txtListOperator.Importdatasource = employeeBindingSource;
			txtListOperator.Itemcount = 5;
			txtListOperator.Location = new System.Drawing.Point(56, 118);
			txtListOperator.Name = "txtListOperator";
			txtListOperator.Ontouchscreen = false;
			txtListOperator.ReturnCol = "EmployeeNo";
			txtListOperator.ReturnstringId = null;
			txtListOperator.Searchbyall = false;
			txtListOperator.Searchname = "EmployeeName";
			txtListOperator.Searchno = "EmployeeNo";
			txtListOperator.Searchspell = "spell";
			txtListOperator.ShowList = false;
			txtListOperator.Size = new System.Drawing.Size(101, 21);
			txtListOperator.TabIndex = 29;
			employeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
			txtlistWorkShift.BindingSourceFilterString = "";
			txtlistWorkShift.Datatablesearchbyall = null;
			txtlistWorkShift.Datavalidata = false;
			txtlistWorkShift.DisplayText = null;
			txtlistWorkShift.DisplayTextAllTime = false;
			txtlistWorkShift.Importdatasource = workShiftBindingSource;
			txtlistWorkShift.Itemcount = 5;
			txtlistWorkShift.Location = new System.Drawing.Point(56, 144);
			txtlistWorkShift.Name = "txtlistWorkShift";
			txtlistWorkShift.Ontouchscreen = false;
			txtlistWorkShift.ReturnCol = "No";
			txtlistWorkShift.ReturnstringId = null;
			txtlistWorkShift.Searchbyall = false;
			txtlistWorkShift.Searchname = "WorkShiftName";
			txtlistWorkShift.Searchno = "no";
			txtlistWorkShift.Searchspell = "spell";
			txtlistWorkShift.ShowList = false;
			txtlistWorkShift.Size = new System.Drawing.Size(101, 21);
			txtlistWorkShift.TabIndex = 31;
			workShiftBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.NightAuditDataSet.WorkShiftsDataTable);
			sLabelEx5.AutoSize = true;
			sLabelEx5.Location = new System.Drawing.Point(3, 147);
			sLabelEx5.Name = "sLabelEx5";
			sLabelEx5.Size = new System.Drawing.Size(29, 12);
			sLabelEx5.TabIndex = 30;
			sLabelEx5.Text = "班次";
			sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			sLabelEx4.AutoSize = true;
			sLabelEx4.Location = new System.Drawing.Point(3, 121);
			sLabelEx4.Name = "sLabelEx4";
			sLabelEx4.Size = new System.Drawing.Size(41, 12);
			sLabelEx4.TabIndex = 28;
			sLabelEx4.Text = "操作员";
			sLabelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnReturnCommission.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			btnReturnCommission.Dock = System.Windows.Forms.DockStyle.Bottom;
			btnReturnCommission.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			btnReturnCommission.GlowColor = System.Drawing.Color.FromArgb(135, 206, 250);
			btnReturnCommission.InnerBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			btnReturnCommission.LeftOrRight = false;
			btnReturnCommission.Location = new System.Drawing.Point(0, 0);
			btnReturnCommission.Name = "btnReturnCommission";
			btnReturnCommission.OuterBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnReturnCommission.PaintImg = false;
			btnReturnCommission.Selected = false;
			btnReturnCommission.ShineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnReturnCommission.Size = new System.Drawing.Size(0, 40);
			btnReturnCommission.TabIndex = 22;
			btnReturnCommission.Tabno1 = null;
			btnReturnCommission.Text = "佣金";
			btnReturnCommission.Click += new System.EventHandler(btnReturnCommission_Click);
			btnCommissionPrint.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			btnCommissionPrint.Dock = System.Windows.Forms.DockStyle.Bottom;
			btnCommissionPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			btnCommissionPrint.GlowColor = System.Drawing.Color.FromArgb(135, 206, 250);
			btnCommissionPrint.InnerBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			btnCommissionPrint.LeftOrRight = false;
			btnCommissionPrint.Location = new System.Drawing.Point(0, 40);
			btnCommissionPrint.Name = "btnCommissionPrint";
			btnCommissionPrint.OuterBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnCommissionPrint.PaintImg = false;
			btnCommissionPrint.Selected = false;
			btnCommissionPrint.ShineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnCommissionPrint.Size = new System.Drawing.Size(0, 40);
			btnCommissionPrint.TabIndex = 21;
			btnCommissionPrint.Tabno1 = null;
			btnCommissionPrint.Text = "佣金单补打";
			btnCommissionPrint.Click += new System.EventHandler(btnCommissionPrint_Click);
			btnReverseFolio.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
			btnReverseFolio.Dock = System.Windows.Forms.DockStyle.Bottom;
			btnReverseFolio.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			btnReverseFolio.GlowColor = System.Drawing.Color.FromArgb(135, 206, 250);
			btnReverseFolio.InnerBorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
			btnReverseFolio.LeftOrRight = false;
			btnReverseFolio.Location = new System.Drawing.Point(0, 80);
			btnReverseFolio.Name = "btnReverseFolio";
			btnReverseFolio.OuterBorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnReverseFolio.PaintImg = false;
			btnReverseFolio.Selected = false;
			btnReverseFolio.ShineColor = System.Drawing.Color.FromArgb(255, 255, 255);
			btnReverseFolio.Size = new System.Drawing.Size(0, 40);
			btnReverseFolio.TabIndex = 20;
			btnReverseFolio.Tabno1 = null;
			btnReverseFolio.Text = "冲账(&C)";
			btnReverseFolio.Click += new System.EventHandler(btnReverseFolio_Click);
			txtListCommissionType.BindingSourceFilterString = "";
			txtListCommissionType.Datatablesearchbyall = null;
			txtListCommissionType.Datavalidata = false;
			txtListCommissionType.DisplayText = null;
			txtListCommissionType.DisplayTextAllTime = false;
			txtListCommissionType.Importdatasource = CommissionTypebindingSource;
			txtListCommissionType.Itemcount = 5;
			txtListCommissionType.Location = new System.Drawing.Point(56, 40);
			txtListCommissionType.Name = "txtListCommissionType";
			txtListCommissionType.Ontouchscreen = false;
			txtListCommissionType.ReturnCol = "CommissionTypeNo";
			txtListCommissionType.ReturnstringId = null;
			txtListCommissionType.Searchbyall = false;
			txtListCommissionType.Searchname = "CommissionTypeName";
			txtListCommissionType.Searchno = "CommissionTypeNo";
			txtListCommissionType.Searchspell = "Spell";
			txtListCommissionType.ShowList = false;
			txtListCommissionType.Size = new System.Drawing.Size(101, 21);
			txtListCommissionType.TabIndex = 32;
			CommissionTypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommissionDataSet.ufnGetQueryAllCommissionTypeDataTable);
			sLabelEx3.AutoSize = true;
			sLabelEx3.Location = new System.Drawing.Point(3, 43);
			sLabelEx3.Name = "sLabelEx3";
			sLabelEx3.Size = new System.Drawing.Size(53, 12);
			sLabelEx3.TabIndex = 33;
			sLabelEx3.Text = "佣金类型";
			txtListPayment.BindingSourceFilterString = "";
			txtListPayment.Datatablesearchbyall = null;
			txtListPayment.Datavalidata = false;
			txtListPayment.DisplayText = null;
			txtListPayment.DisplayTextAllTime = false;
			txtListPayment.Importdatasource = PayMentBindingSource;
			txtListPayment.Itemcount = 5;
			txtListPayment.Location = new System.Drawing.Point(56, 66);
			txtListPayment.Name = "txtListPayment";
			txtListPayment.Ontouchscreen = false;
			txtListPayment.ReturnCol = "PaymentMethodNo";
			txtListPayment.ReturnstringId = null;
			txtListPayment.Searchbyall = false;
			txtListPayment.Searchname = "PaymentMethodName";
			txtListPayment.Searchno = "PaymentMethodNo";
			txtListPayment.Searchspell = "Spell";
			txtListPayment.ShowList = false;
			txtListPayment.Size = new System.Drawing.Size(101, 21);
			txtListPayment.TabIndex = 34;
			PayMentBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable);
			sLabelEx8.AutoSize = true;
			sLabelEx8.Location = new System.Drawing.Point(3, 69);
			sLabelEx8.Name = "sLabelEx8";
			sLabelEx8.Size = new System.Drawing.Size(53, 12);
			sLabelEx8.TabIndex = 35;
			sLabelEx8.Text = "结算方式";
			txtListApprover.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			txtListApprover.BindingSourceFilterString = "";
			txtListApprover.Datatablesearchbyall = null;
			txtListApprover.Datavalidata = false;
			txtListApprover.DisplayText = null;
			txtListApprover.DisplayTextAllTime = false;
			txtListApprover.Importdatasource = ApproverbindingSource;
			txtListApprover.Itemcount = 5;
			txtListApprover.Location = new System.Drawing.Point(56, 92);
			txtListApprover.Name = "txtListApprover";
			txtListApprover.Ontouchscreen = false;
			txtListApprover.ReturnCol = "EmployeeNo";
			txtListApprover.ReturnstringId = null;
			txtListApprover.Searchbyall = false;
			txtListApprover.Searchname = "EmployeeName";
			txtListApprover.Searchno = "EmployeeNo";
			txtListApprover.Searchspell = "spell";
			txtListApprover.ShowList = false;
			txtListApprover.Size = new System.Drawing.Size(101, 21);
			txtListApprover.TabIndex = 37;
			ApproverbindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
			sLabelEx6.AutoSize = true;
			sLabelEx6.Location = new System.Drawing.Point(3, 95);
			sLabelEx6.Name = "sLabelEx6";
			sLabelEx6.Size = new System.Drawing.Size(41, 12);
			sLabelEx6.TabIndex = 36;
			sLabelEx6.Text = "批准人";
			sLabelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			sLabelEx7.AutoSize = true;
			sLabelEx7.Location = new System.Drawing.Point(3, 17);
			sLabelEx7.Name = "sLabelEx7";
			sLabelEx7.Size = new System.Drawing.Size(41, 12);
			sLabelEx7.TabIndex = 38;
			sLabelEx7.Text = "领取人";
			sLabelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			txtRecipients.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			txtRecipients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtRecipients.Location = new System.Drawing.Point(56, 14);
			txtRecipients.Name = "txtRecipients";
			txtRecipients.Size = new System.Drawing.Size(101, 21);
			txtRecipients.TabIndex = 39;
			txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			txtRoomNo.Location = new System.Drawing.Point(56, 170);
			txtRoomNo.Name = "txtRoomNo";
			txtRoomNo.Size = new System.Drawing.Size(101, 21);
			txtRoomNo.TabIndex = 41;
			sLabelEx9.AutoSize = true;
			sLabelEx9.Location = new System.Drawing.Point(3, 173);
			sLabelEx9.Name = "sLabelEx9";
			sLabelEx9.Size = new System.Drawing.Size(29, 12);
			sLabelEx9.TabIndex = 40;
			sLabelEx9.Text = "房号";
			sLabelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			dgvReport.AllowUserToAddRows = false;
			dgvReport.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dgvReport.AutoGenerateColumns = false;
			dgvReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			dgvReport.BackgroundColor = System.Drawing.Color.White;
			dgvReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dgvReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
			dgvReport.ColumnDeep = 1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvReport.Columns.AddRange(idDataGridViewTextBoxColumn, noDataGridViewTextBoxColumn, recipientsDataGridViewTextBoxColumn, licensePlateDataGridViewTextBoxColumn, telephoneDataGridViewTextBoxColumn, commissionTypeNameDataGridViewTextBoxColumn, paymentMethodNameDataGridViewTextBoxColumn, amountDataGridViewTextBoxColumn, relevanceRoomNoDataGridViewTextBoxColumn, commissionArroverDataGridViewTextBoxColumn, businessDateDataGridViewTextBoxColumn, occurDateDataGridViewTextBoxColumn, operatorNameDataGridViewTextBoxColumn, workShiftNameDataGridViewTextBoxColumn, commissionApproverIdDataGridViewTextBoxColumn, commissionApproverNoDataGridViewTextBoxColumn, commissionTypeIdDataGridViewTextBoxColumn, commissionTypeNoDataGridViewTextBoxColumn, commissionRuleIdDataGridViewTextBoxColumn, companyIdDataGridViewTextBoxColumn, customerIdDataGridViewTextBoxColumn, paymentIdDataGridViewTextBoxColumn, paymentNoDataGridViewTextBoxColumn, remarksDataGridViewTextBoxColumn, statusDataGridViewTextBoxColumn, operatorIdDataGridViewTextBoxColumn, operatorNoDataGridViewTextBoxColumn, workShiftIdDataGridViewTextBoxColumn, workShiftNoDataGridViewTextBoxColumn, strikeDateDataGridViewTextBoxColumn, strikeReasonDataGridViewTextBoxColumn, strikeOperatorIdDataGridViewTextBoxColumn, strikeOperatorNoDataGridViewTextBoxColumn, strikeOperatorNameDataGridViewTextBoxColumn, isAutoInputDataGridViewCheckBoxColumn);
			dgvReport.ColumnTreeView = null;
			dgvReport.DataSource = V_ReturnCommissionbindingSource;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgvReport.DefaultCellStyle = dataGridViewCellStyle3;
			dgvReport.DisplayRowNumber = true;
			dgvReport.GridColor = System.Drawing.SystemColors.Control;
			dgvReport.Location = new System.Drawing.Point(0, 0);
			dgvReport.MultiSelect = false;
			dgvReport.Name = "dgvReport";
			dgvReport.ReadOnly = true;
			dgvReport.RowTemplate.Height = 23;
			dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvReport.Size = new System.Drawing.Size(863, 612);
			dgvReport.TabIndex = 2;
			dgvReport.DoubleClick += new System.EventHandler(btnCommissionPrint_Click);
			V_ReturnCommissionbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommissionDataSet.V_ReturnCommissionDataTable);
			idDataGridViewTextBoxColumn.DataPropertyName = "Id";
			idDataGridViewTextBoxColumn.HeaderText = "Id";
			idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
			idDataGridViewTextBoxColumn.ReadOnly = true;
			idDataGridViewTextBoxColumn.Visible = false;
			noDataGridViewTextBoxColumn.DataPropertyName = "No";
			noDataGridViewTextBoxColumn.HeaderText = "单据号";
			noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
			noDataGridViewTextBoxColumn.ReadOnly = true;
			recipientsDataGridViewTextBoxColumn.DataPropertyName = "Recipients";
			recipientsDataGridViewTextBoxColumn.HeaderText = "领取人";
			recipientsDataGridViewTextBoxColumn.Name = "recipientsDataGridViewTextBoxColumn";
			recipientsDataGridViewTextBoxColumn.ReadOnly = true;
			recipientsDataGridViewTextBoxColumn.Width = 70;
			licensePlateDataGridViewTextBoxColumn.DataPropertyName = "LicensePlate";
			licensePlateDataGridViewTextBoxColumn.HeaderText = "车牌号";
			licensePlateDataGridViewTextBoxColumn.Name = "licensePlateDataGridViewTextBoxColumn";
			licensePlateDataGridViewTextBoxColumn.ReadOnly = true;
			licensePlateDataGridViewTextBoxColumn.Visible = false;
			licensePlateDataGridViewTextBoxColumn.Width = 70;
			telephoneDataGridViewTextBoxColumn.DataPropertyName = "Telephone";
			telephoneDataGridViewTextBoxColumn.HeaderText = "联系方式";
			telephoneDataGridViewTextBoxColumn.Name = "telephoneDataGridViewTextBoxColumn";
			telephoneDataGridViewTextBoxColumn.ReadOnly = true;
			telephoneDataGridViewTextBoxColumn.Width = 80;
			commissionTypeNameDataGridViewTextBoxColumn.DataPropertyName = "CommissionTypeName";
			commissionTypeNameDataGridViewTextBoxColumn.HeaderText = "佣金类型";
			commissionTypeNameDataGridViewTextBoxColumn.Name = "commissionTypeNameDataGridViewTextBoxColumn";
			commissionTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
			paymentMethodNameDataGridViewTextBoxColumn.DataPropertyName = "PaymentMethodName";
			paymentMethodNameDataGridViewTextBoxColumn.HeaderText = "结算方式";
			paymentMethodNameDataGridViewTextBoxColumn.Name = "paymentMethodNameDataGridViewTextBoxColumn";
			paymentMethodNameDataGridViewTextBoxColumn.ReadOnly = true;
			paymentMethodNameDataGridViewTextBoxColumn.Width = 80;
			amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			amountDataGridViewTextBoxColumn.HeaderText = "佣金金额";
			amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
			amountDataGridViewTextBoxColumn.ReadOnly = true;
			relevanceRoomNoDataGridViewTextBoxColumn.DataPropertyName = "RelevanceRoomNo";
			relevanceRoomNoDataGridViewTextBoxColumn.HeaderText = "房号";
			relevanceRoomNoDataGridViewTextBoxColumn.Name = "relevanceRoomNoDataGridViewTextBoxColumn";
			relevanceRoomNoDataGridViewTextBoxColumn.ReadOnly = true;
			commissionArroverDataGridViewTextBoxColumn.DataPropertyName = "CommissionArrover";
			commissionArroverDataGridViewTextBoxColumn.HeaderText = "批准人";
			commissionArroverDataGridViewTextBoxColumn.Name = "commissionArroverDataGridViewTextBoxColumn";
			commissionArroverDataGridViewTextBoxColumn.ReadOnly = true;
			commissionArroverDataGridViewTextBoxColumn.Width = 80;
			businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.Format = "yyyy-MM-dd";
			businessDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			businessDateDataGridViewTextBoxColumn.HeaderText = "营业日期";
			businessDateDataGridViewTextBoxColumn.Name = "businessDateDataGridViewTextBoxColumn";
			businessDateDataGridViewTextBoxColumn.ReadOnly = true;
			occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Format = "yyyy-MM-dd HH:mm";
			dataGridViewCellStyle6.NullValue = null;
			occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			occurDateDataGridViewTextBoxColumn.HeaderText = "录单时间";
			occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
			occurDateDataGridViewTextBoxColumn.ReadOnly = true;
			occurDateDataGridViewTextBoxColumn.Width = 120;
			operatorNameDataGridViewTextBoxColumn.DataPropertyName = "OperatorName";
			operatorNameDataGridViewTextBoxColumn.HeaderText = "操作员";
			operatorNameDataGridViewTextBoxColumn.Name = "operatorNameDataGridViewTextBoxColumn";
			operatorNameDataGridViewTextBoxColumn.ReadOnly = true;
			workShiftNameDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftName";
			workShiftNameDataGridViewTextBoxColumn.HeaderText = "班次";
			workShiftNameDataGridViewTextBoxColumn.Name = "workShiftNameDataGridViewTextBoxColumn";
			workShiftNameDataGridViewTextBoxColumn.ReadOnly = true;
			commissionApproverIdDataGridViewTextBoxColumn.DataPropertyName = "CommissionApproverId";
			commissionApproverIdDataGridViewTextBoxColumn.HeaderText = "CommissionApproverId";
			commissionApproverIdDataGridViewTextBoxColumn.Name = "commissionApproverIdDataGridViewTextBoxColumn";
			commissionApproverIdDataGridViewTextBoxColumn.ReadOnly = true;
			commissionApproverIdDataGridViewTextBoxColumn.Visible = false;
			commissionApproverNoDataGridViewTextBoxColumn.DataPropertyName = "CommissionApproverNo";
			commissionApproverNoDataGridViewTextBoxColumn.HeaderText = "CommissionApproverNo";
			commissionApproverNoDataGridViewTextBoxColumn.Name = "commissionApproverNoDataGridViewTextBoxColumn";
			commissionApproverNoDataGridViewTextBoxColumn.ReadOnly = true;
			commissionApproverNoDataGridViewTextBoxColumn.Visible = false;
			commissionTypeIdDataGridViewTextBoxColumn.DataPropertyName = "CommissionTypeId";
			commissionTypeIdDataGridViewTextBoxColumn.HeaderText = "CommissionTypeId";
			commissionTypeIdDataGridViewTextBoxColumn.Name = "commissionTypeIdDataGridViewTextBoxColumn";
			commissionTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
			commissionTypeIdDataGridViewTextBoxColumn.Visible = false;
			commissionTypeNoDataGridViewTextBoxColumn.DataPropertyName = "CommissionTypeNo";
			commissionTypeNoDataGridViewTextBoxColumn.HeaderText = "CommissionTypeNo";
			commissionTypeNoDataGridViewTextBoxColumn.Name = "commissionTypeNoDataGridViewTextBoxColumn";
			commissionTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
			commissionTypeNoDataGridViewTextBoxColumn.Visible = false;
			commissionRuleIdDataGridViewTextBoxColumn.DataPropertyName = "CommissionRuleId";
			commissionRuleIdDataGridViewTextBoxColumn.HeaderText = "CommissionRuleId";
			commissionRuleIdDataGridViewTextBoxColumn.Name = "commissionRuleIdDataGridViewTextBoxColumn";
			commissionRuleIdDataGridViewTextBoxColumn.ReadOnly = true;
			commissionRuleIdDataGridViewTextBoxColumn.Visible = false;
			companyIdDataGridViewTextBoxColumn.DataPropertyName = "CompanyId";
			companyIdDataGridViewTextBoxColumn.HeaderText = "CompanyId";
			companyIdDataGridViewTextBoxColumn.Name = "companyIdDataGridViewTextBoxColumn";
			companyIdDataGridViewTextBoxColumn.ReadOnly = true;
			companyIdDataGridViewTextBoxColumn.Visible = false;
			customerIdDataGridViewTextBoxColumn.DataPropertyName = "CustomerId";
			customerIdDataGridViewTextBoxColumn.HeaderText = "CustomerId";
			customerIdDataGridViewTextBoxColumn.Name = "customerIdDataGridViewTextBoxColumn";
			customerIdDataGridViewTextBoxColumn.ReadOnly = true;
			customerIdDataGridViewTextBoxColumn.Visible = false;
			paymentIdDataGridViewTextBoxColumn.DataPropertyName = "PaymentId";
			paymentIdDataGridViewTextBoxColumn.HeaderText = "PaymentId";
			paymentIdDataGridViewTextBoxColumn.Name = "paymentIdDataGridViewTextBoxColumn";
			paymentIdDataGridViewTextBoxColumn.ReadOnly = true;
			paymentIdDataGridViewTextBoxColumn.Visible = false;
			paymentNoDataGridViewTextBoxColumn.DataPropertyName = "PaymentNo";
			paymentNoDataGridViewTextBoxColumn.HeaderText = "PaymentNo";
			paymentNoDataGridViewTextBoxColumn.Name = "paymentNoDataGridViewTextBoxColumn";
			paymentNoDataGridViewTextBoxColumn.ReadOnly = true;
			paymentNoDataGridViewTextBoxColumn.Visible = false;
			remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
			remarksDataGridViewTextBoxColumn.HeaderText = "Remarks";
			remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
			remarksDataGridViewTextBoxColumn.ReadOnly = true;
			remarksDataGridViewTextBoxColumn.Visible = false;
			statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
			statusDataGridViewTextBoxColumn.HeaderText = "Status";
			statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
			statusDataGridViewTextBoxColumn.ReadOnly = true;
			statusDataGridViewTextBoxColumn.Visible = false;
			operatorIdDataGridViewTextBoxColumn.DataPropertyName = "OperatorId";
			operatorIdDataGridViewTextBoxColumn.HeaderText = "OperatorId";
			operatorIdDataGridViewTextBoxColumn.Name = "operatorIdDataGridViewTextBoxColumn";
			operatorIdDataGridViewTextBoxColumn.ReadOnly = true;
			operatorIdDataGridViewTextBoxColumn.Visible = false;
			operatorNoDataGridViewTextBoxColumn.DataPropertyName = "OperatorNo";
			operatorNoDataGridViewTextBoxColumn.HeaderText = "OperatorNo";
			operatorNoDataGridViewTextBoxColumn.Name = "operatorNoDataGridViewTextBoxColumn";
			operatorNoDataGridViewTextBoxColumn.ReadOnly = true;
			operatorNoDataGridViewTextBoxColumn.Visible = false;
			workShiftIdDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftId";
			workShiftIdDataGridViewTextBoxColumn.HeaderText = "WorkShiftId";
			workShiftIdDataGridViewTextBoxColumn.Name = "workShiftIdDataGridViewTextBoxColumn";
			workShiftIdDataGridViewTextBoxColumn.ReadOnly = true;
			workShiftIdDataGridViewTextBoxColumn.Visible = false;
			workShiftNoDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftNo";
			workShiftNoDataGridViewTextBoxColumn.HeaderText = "WorkShiftNo";
			workShiftNoDataGridViewTextBoxColumn.Name = "workShiftNoDataGridViewTextBoxColumn";
			workShiftNoDataGridViewTextBoxColumn.ReadOnly = true;
			workShiftNoDataGridViewTextBoxColumn.Visible = false;
			strikeDateDataGridViewTextBoxColumn.DataPropertyName = "StrikeDate";
			strikeDateDataGridViewTextBoxColumn.HeaderText = "StrikeDate";
			strikeDateDataGridViewTextBoxColumn.Name = "strikeDateDataGridViewTextBoxColumn";
			strikeDateDataGridViewTextBoxColumn.ReadOnly = true;
			strikeDateDataGridViewTextBoxColumn.Visible = false;
			strikeReasonDataGridViewTextBoxColumn.DataPropertyName = "StrikeReason";
			strikeReasonDataGridViewTextBoxColumn.HeaderText = "StrikeReason";
			strikeReasonDataGridViewTextBoxColumn.Name = "strikeReasonDataGridViewTextBoxColumn";
			strikeReasonDataGridViewTextBoxColumn.ReadOnly = true;
			strikeReasonDataGridViewTextBoxColumn.Visible = false;
			strikeOperatorIdDataGridViewTextBoxColumn.DataPropertyName = "StrikeOperatorId";
			strikeOperatorIdDataGridViewTextBoxColumn.HeaderText = "StrikeOperatorId";
			strikeOperatorIdDataGridViewTextBoxColumn.Name = "strikeOperatorIdDataGridViewTextBoxColumn";
			strikeOperatorIdDataGridViewTextBoxColumn.ReadOnly = true;
			strikeOperatorIdDataGridViewTextBoxColumn.Visible = false;
			strikeOperatorNoDataGridViewTextBoxColumn.DataPropertyName = "StrikeOperatorNo";
			strikeOperatorNoDataGridViewTextBoxColumn.HeaderText = "StrikeOperatorNo";
			strikeOperatorNoDataGridViewTextBoxColumn.Name = "strikeOperatorNoDataGridViewTextBoxColumn";
			strikeOperatorNoDataGridViewTextBoxColumn.ReadOnly = true;
			strikeOperatorNoDataGridViewTextBoxColumn.Visible = false;
			strikeOperatorNameDataGridViewTextBoxColumn.DataPropertyName = "StrikeOperatorName";
			strikeOperatorNameDataGridViewTextBoxColumn.HeaderText = "StrikeOperatorName";
			strikeOperatorNameDataGridViewTextBoxColumn.Name = "strikeOperatorNameDataGridViewTextBoxColumn";
			strikeOperatorNameDataGridViewTextBoxColumn.ReadOnly = true;
			strikeOperatorNameDataGridViewTextBoxColumn.Visible = false;
			isAutoInputDataGridViewCheckBoxColumn.DataPropertyName = "IsAutoInput";
			isAutoInputDataGridViewCheckBoxColumn.HeaderText = "IsAutoInput";
			isAutoInputDataGridViewCheckBoxColumn.Name = "isAutoInputDataGridViewCheckBoxColumn";
			isAutoInputDataGridViewCheckBoxColumn.ReadOnly = true;
			isAutoInputDataGridViewCheckBoxColumn.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.ClientSize = new System.Drawing.Size(873, 637);
			base.Controls.Add(StatusCommission);
			base.Name = "FrmReturnCommission_List";
			Text = "当日佣金";
			base.Load += new System.EventHandler(FrmReturnCommission_List_Load);
			base.Controls.SetChildIndex(panelRight, 0);
			base.Controls.SetChildIndex(panelLable, 0);
			base.Controls.SetChildIndex(userPanelSetColor3, 0);
			base.Controls.SetChildIndex(rvPrint, 0);
			base.Controls.SetChildIndex(StatusCommission, 0);
			sgpTime.ResumeLayout(false);
			sgpTime.PerformLayout();
			userPanelSetColor3.ResumeLayout(false);
			userPanelSetColor2.ResumeLayout(false);
			panelRight.ResumeLayout(false);
			userPanelSetColor1.ResumeLayout(false);
			userPanelSetColor1.PerformLayout();
			StatusCommission.ResumeLayout(false);
			StatusCommission.PerformLayout();
			((System.ComponentModel.ISupportInitialize)employeeBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)workShiftBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)CommissionTypebindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)PayMentBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)ApproverbindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)dgvReport).EndInit();
			((System.ComponentModel.ISupportInitialize)V_ReturnCommissionbindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
