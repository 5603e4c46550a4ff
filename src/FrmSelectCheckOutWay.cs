/*
 * Shows a small dialog for choosing how to check out: sign bill, other, online member or cancel.
 * The caller sets IsGroupGuest and IsSignBill before the form loads, and reads the public
 * EnumCheckOutWay field once it closes. Every button routes through closewindow, which records the
 * choice and closes the form.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 结账方式（签单、会员、其它方式）选择界面
    /// </summary>
    public partial class FrmSelectCheckOutWay : Form
    {
        public FrmSelectCheckOutWay()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Read only once, in the Load handler, so set both properties before showing the form.
        /// </summary>
        public Boolean IsGroupGuest { get; set; }
        public Boolean IsSignBill { get; set; }

        /// <summary>
        /// Defaults to cancel, so closing from the title bar without pressing a button reports
        /// cancel.
        /// </summary>
        public EnumCheckOutWay EnumCheckOutWay = EnumCheckOutWay.取消按钮;
        MemberOnLine_Form_SelectCheckoutWay memberOnLine = new MemberOnLine_Form_SelectCheckoutWay();

        private void FrmSelectCheckOutWay_Load(object sender, EventArgs e)
        {
            memberOnLine.IsGroupGuest = IsGroupGuest;
            // IsGroupGuest must be copied to the helper before this call, because the helper
            // adjusts these two buttons after it is set.
            memberOnLine.SetBtnDisplay(btnMemberOnLine, btnOther);

            btnSignBill.Enabled = IsSignBill;
        }


        /// <summary>
        /// 签单
        /// </summary>
        private void btnSignBill_Click(object sender, EventArgs e)
        {
            closewindow(EnumCheckOutWay.签单按钮);
        }

        /// <summary>
        /// 其它结算方式
        /// </summary>
        private void btnOther_Click(object sender, EventArgs e)
        {
            closewindow(EnumCheckOutWay.其它按钮);
        }

        /// <summary>
        /// 会员结账
        /// </summary>
        private void btnMemberOnLine_Click(object sender, EventArgs e)
        {
            closewindow(EnumCheckOutWay.会员按钮);
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnCanel_Click(object sender, EventArgs e)
        {
            closewindow(EnumCheckOutWay.取消按钮);
        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void closewindow(EnumCheckOutWay enumCheckOutWay)
        {
            // Stored before Close so the value is ready when the caller regains control.
            EnumCheckOutWay = enumCheckOutWay;
            this.Close();
        }

    }
}
