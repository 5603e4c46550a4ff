/*
 * Prompts for an operator number, a password and optionally a shift, and reports the result
 * through read-only properties. Callers set Modulelabeltext, WorkShiftVisible and HotelBusinesDate
 * before showing the form, because the Load handler copies them into the labels once. Clicking OK
 * checks the inputs in order and then calls Operator.Login. Only when the login succeeds does it
 * fill OperatorNo and WorkShift and close with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;

namespace Obneza.Hotel
{
    /// <summary>
    /// 登录窗口（重新登录、交班时下一操作员登录）：操作员编号、密码，可带班次
    /// </summary>
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// 登录的模块名称（显示在窗口上方）
        /// </summary>
        public string Modulelabeltext { get; set; }

        /// <summary>
        /// 是否要输入班次
        /// </summary>
        public bool WorkShiftVisible { get; set; }

        /// <summary>
        /// 营业日期（显示用）
        /// </summary>
        public DateTime HotelBusinesDate { get; set; }

        /// <summary>
        /// 登录成功的操作员编号
        /// </summary>
        public string OperatorNo { get; private set; }

        /// <summary>
        /// 输入的班次编号
        /// </summary>
        public string WorkShift { get; private set; }

        public FrmLogin()
        {
            InitializeComponent();
            // These start as empty strings so that callers never read null after a cancelled
            // dialog.
            OperatorNo = "";
            WorkShift = "";
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            lblModule.Text = Modulelabeltext;
            lblWorkShift.Visible = WorkShiftVisible;
            txtWorkShift.Visible = WorkShiftVisible;
            // An unset date keeps its default of DateTime.MinValue and shows no line; any other
            // date is shown as yyyy-MM-dd.
            lblBusinessDate.Text = HotelBusinesDate == DateTime.MinValue ? "" : "营业日期：" + HotelBusinesDate.ToString("yyyy-MM-dd");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtOperatorNo.Text.Trim() == "")
            {
                lblMessage.Text = "操作员编号不能为空";
                txtOperatorNo.Focus();
                return;
            }
            if (WorkShiftVisible && txtWorkShift.Text.Trim() == "")
            {
                lblMessage.Text = "班次不能为空";
                txtWorkShift.Focus();
                return;
            }
            // The number is trimmed, but the password is passed exactly as typed.
            if (!new Operator().Login(txtOperatorNo.Text.Trim(), txtPassword.Text))
            {
                lblMessage.Text = "操作员编号或密码错误";
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            OperatorNo = txtOperatorNo.Text.Trim();
            WorkShift = txtWorkShift.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
