/*
 * Hands the current shift over to another employee. Load shows who is handing over and binds the
 * shift list. OK calls Relieve, which logs the successor in, records the handover and switches the
 * process-wide current shift. A start-work record for the successor is added only when none exists
 * for that business date and shift, and IsReLogin tells the caller that the logged-in operator
 * changed.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 人员交班：当前操作员交出当前班次，接班人以编号和密码登录并在所选班次上班
    /// </summary>
    public partial class FrmWorkShift4Employee : Form
    {
        private WorkShift mWorkShift = new WorkShift();
        private WorkShift4Employee mWorkShift4Employee = new WorkShift4Employee();
        /// <summary>
        /// Filled in Load and reused by Relieve to look up the chosen shift row, so Load must run
        /// before OK.
        /// </summary>
        private NightAuditDataSet.WorkShiftsDataTable mWorkShiftsDT;

        /// <summary>
        /// 交班后接班人已登录（主窗体须按新操作员刷新菜单）
        /// </summary>
        public bool IsReLogin { get; private set; }

        public FrmWorkShift4Employee()
        {
            InitializeComponent();
        }

        private void FrmWorkShift4Employee_Load(object sender, EventArgs e)
        {
            lblCurrent.Text = "交班人：" + HsHotelEnvironment.CurrentOperator.EmployeeName
                + "    班次：" + (HotelEnvironmentSetting.CurrentWorkShift == null ? "" : HotelEnvironmentSetting.CurrentWorkShift.WorkShiftName);
            mWorkShiftsDT = mWorkShift.GetWorkShifts();
            cmbWorkShift.DisplayMember = "WorkShiftName";
            cmbWorkShift.ValueMember = "Id";
            cmbWorkShift.DataSource = mWorkShiftsDT;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (Relieve())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.SaveFaltMessage("交班失败！" + ex.Message);
            }
        }

        /// <summary>
        /// 交班：接班人登录成功后，交班人本班次记为已交班，接班人在所选班次上班（并记上班时间）
        /// </summary>
        private bool Relieve()
        {
            if (HotelEnvironmentSetting.CurrentWorkShift == null || cmbWorkShift.SelectedValue == null)
            {
                HshotelMessage.CheckInformationMessage("请选择接班班次！");
                return false;
            }
            // The outgoing operator and shift are captured before Login, because CurrentOperator
            // is read again after a successful login as the incoming operator.
            EmployeeDataSet.EmployeesRow oldOperator = HsHotelEnvironment.CurrentOperator;
            int oldWorkShiftId = HotelEnvironmentSetting.CurrentWorkShift.Id;
            // A failed login returns before anything is written, so the old shift stays current.
            if (!new Operator().Login(txtEmployeeNo.Text.Trim(), txtPassword.Text))
            {
                HshotelMessage.CheckInformationMessage("接班人编号或密码错误！");
                return false;
            }
            // SelectedValue holds the bound Id column and is cast to int here.
            int newWorkShiftId = (int)cmbWorkShift.SelectedValue;
            EmployeeDataSet.EmployeesRow newOperator = HsHotelEnvironment.CurrentOperator;
            mWorkShift.Relieve(oldWorkShiftId, oldOperator.Id, newWorkShiftId, newOperator.Id, txtRemark.Text.Trim());
            HotelEnvironmentSetting.CurrentWorkShift = mWorkShiftsDT.FindById(newWorkShiftId);

            DateTime businessDate = HotelEnvironmentSetting.HotelBusinessDate.Date;
            NightAuditDataSet.Hotel_StartWorkDataTable startWork = mWorkShift4Employee.GetHotelStartWork(newOperator.Id, businessDate, newWorkShiftId);
            // Looking up by employee, business date and shift means a second handover into the
            // same shift on the same day adds no further start-work row.
            if (startWork.Count == 0)
            {
                NightAuditDataSet.Hotel_StartWorkRow row = startWork.NewHotel_StartWorkRow();
                row.Id = Guid.NewGuid();
                row.EmployeeId = newOperator.Id;
                row.BuesinessDate = businessDate;
                row.WorkShiftId = newWorkShiftId;
                row.BeginTime = HsHotelEnvironment.GetServerDatetime();
                startWork.AddHotel_StartWorkRow(row);
                mWorkShift4Employee.UpdateHotelStartWork(startWork);
            }
            IsReLogin = true;
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
