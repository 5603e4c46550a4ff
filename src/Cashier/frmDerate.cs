/*
 * A dialog that records a reduction on a bill, taking an approver, the approver's password, a
 * reason and an amount. The caller sets CanDerateMoney before showing it. On load, the approver
 * list is filled with employees who hold the Derate right and the reason list with the rows from
 * GetDerations. OK runs CheckData, then requires a selected approver row and reason row, then
 * checks the password. Only after all of these pass does it fill ReturnMoney, DerateReason,
 * DerateApproverId and Derateid and close with DialogResult.OK, so the caller should read them
 * only on OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    public partial class frmDerate : FrmPaymentBase
    {
        private Employee employee = new Employee();
        private HsHotelDAL.EmployeeDataSet.EmployeesDataTable employeesDT = new HsHotelDAL.EmployeeDataSet.EmployeesDataTable();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.DerationsDataTable derationDT = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.DerationsDataTable();
        private Deration mDeration = new Deration();
        /// <summary>
        /// This is the upper limit for the amount. It stays 0 unless the caller sets it, and then
        /// CheckData rejects every positive amount. For example, with a limit of 120, an entry of
        /// 150 is refused and 120 is accepted.
        /// </summary>
        private decimal m_CanDerateMoney;
        public decimal CanDerateMoney
        {
            get { return m_CanDerateMoney; }
            set { m_CanDerateMoney = value; }
        }

        /// <summary>
        /// The entered amount is written here only after every check in btnOK_Click has passed.
        /// </summary>
        private decimal m_ReturnMoney;

        public decimal ReturnMoney
        {
            get { return m_ReturnMoney; }
            set { m_ReturnMoney = value; }
        }
        private string m_DerateReason = "";

        public string DerateReason
        {
            get { return m_DerateReason; }
            set { m_DerateReason = value; }
        }
        public frmDerate()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// This is the Id of the approver row picked from the list, not anything parsed from the
        /// typed text.
        /// </summary>
        private Guid mDerateApproverId;

        public Guid DerateApproverId
        {
            get { return mDerateApproverId; }
            set { mDerateApproverId = value; }
        }

        /// <summary>
        /// This is the Id of the selected reason row; DerateReason holds the text shown for it.
        /// </summary>
        private Int32 mDerateid;
        public Int32 Derateid
        {
            get { return mDerateid; }
            set { mDerateid = value; }
        }

        /// <summary>
        /// The approver list is limited to employees that GetEmployeesByModelPowerment returns for
        /// the "HotelBusiness" module and the Derate right name.
        /// </summary>
        private void frmDerate_Load(object sender, EventArgs e)
        {

            this.CancelButton = this.btnExit;
            this.KeyPreview = true;
            this.txtDeratAppovers.textBox.Focus();
            NumeralTextBox.Numeralization(this.txtAmount, true, false, 2);

            employeesDT = employee.GetEmployeesByModelPowerment(
                "HotelBusiness",
                EnumEmpowerment.Derate.ToString()
                );
            DerateAppoversbindingSource.DataSource = employeesDT;
            this.txtDeratAppovers.Importdatasource = this.DerateAppoversbindingSource;
            // When the current operator holds the Derate right, they are preselected as approver,
            // but their password is still checked on OK.
            if (HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.Derate.ToString()))
            {
                this.txtDeratAppovers.ReturnstringId = HsHotelEnvironment.CurrentOperator.Id.ToString();
            }

            derationDT = mDeration.GetDerations();
            DeratebindingSource.DataSource = derationDT;
            this.txtReason.Importdatasource = this.DeratebindingSource;

            clsIme.SetIme(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errormessage;
            // The text checks run first, so empty fields are reported before the row lookups and
            // the password lookup.
            if (!CheckData(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                return;
            }
            // The approver and reason rows come from the list-box selection, not the typed text.
            // If the typed text matches no row, the cast yields null and the entry is refused.
            HsHotelDAL.EmployeeDataSet.EmployeesRow empRow = this.txtDeratAppovers.SelectedRow as HsHotelDAL.EmployeeDataSet.EmployeesRow;
            if (empRow == null)
            {
                HshotelMessage.CheckInformationMessage("请选择批准人");
                return;
            }
            // This field is assigned before the reason and password checks. If a later check fails
            // it keeps this value, but the dialog does not return OK.
            mDerateApproverId = empRow.Id;

            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.DerationsRow tyepRow = this.txtReason.SelectedRow as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.DerationsRow;
            if (tyepRow == null)
            {
                HshotelMessage.CheckInformationMessage("请选择减免原因");
                return;
            }
            mDerateid = tyepRow.Id;
            Employee employee = new Employee();
            // A null result means the Id and password pair matched no employee, so the reduction
            // is blocked.
            if (employee.GetAnEmployee(empRow.Id, txtPass.Text) == null)
            {
                HshotelMessage.CheckInformationMessage("批准人或密码错误，无法减免！");
                return;
            }
            try
            {
                // By this point CheckData has already confirmed that the text converts to a value
                // in the range (0, CanDerateMoney].
                m_ReturnMoney = Convert.ToDecimal(this.txtAmount.Text);
                m_DerateReason = this.txtReason.textBox.Text;
            }
            catch (Exception ee)
            {
                HshotelMessage.CheckInformationMessage(ee.Message);
                this.txtPass.Focus();
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The checks run in order: approver text, reason text, a lone half-width or full-width
        /// decimal point, empty amount, amount of zero or less, and amount above CanDerateMoney.
        /// The first failure sets the message, moves focus to that field and returns false. For
        /// example, with a limit of 80, "80.5" fails only the last check.
        /// </summary>
        private bool CheckData(out string errormessage)
        {
            errormessage = "";
            if (this.txtDeratAppovers.textBox.Text.Trim().Length == 0)
            {
                errormessage = "减免批准人不能为空";
                this.txtDeratAppovers.Focus();
                return false;
            }

            if (this.txtReason.textBox.Text.Trim().Length == 0)
            {
                errormessage = "减免原因不能为空";
                this.txtReason.Focus();
                return false;
            }

            // A bare point is caught here before the conversions below, because Convert.ToDecimal
            // would throw on it.
            if (this.txtAmount.Text.Trim() == "." || this.txtAmount.Text.Trim() == "。")
            {
                errormessage = "金额错误，重新录入";
                this.txtAmount.Focus();
                return false;
            }

            if (this.txtAmount.Text.Trim() == "")
            {
                errormessage = "金额不能为空";
                this.txtAmount.Focus();
                return false;
            }

            if (Convert.ToDecimal(this.txtAmount.Text.Trim()) <= 0)
            {
                errormessage = "金额应大于0";
                this.txtAmount.Focus();
                return false;
            }

            if (Convert.ToDecimal(this.txtAmount.Text.Trim()) > m_CanDerateMoney)
            {
                errormessage = "减免金额不能大于实际消费总金额（" + m_CanDerateMoney.ToString() + "），重新录入";
                this.txtAmount.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enter moves focus to the next control in tab order and is then still passed on to base
        /// processing.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Ctrl+Enter confirms the dialog from any field; this works because the load handler sets
        /// KeyPreview.
        /// </summary>
        private void frmDerate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.Enter))
            {
                btnOK.PerformClick();
            }
        }
        public HsHotelDAL.EmployeeDataSet.EmployeesDataTable Approverdatatable;
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.DerationsRow derationRow;
        private void txtDeratAppovers_Load(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void DerateAppoversbindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void txtPass_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtReason_Load(object sender, EventArgs e)
        {

        }

        private void DeratebindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
