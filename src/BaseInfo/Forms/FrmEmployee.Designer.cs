namespace Obneza.BaseInfo
{
    partial class FrmEmployee
    {
        /// <summary>
        /// 右侧：当前员工的密码设置与权限勾选
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlEmployee = new System.Windows.Forms.Panel();
            this.lblPassword = new Obneza.Generic.SLabelEx();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnSetPassword = new Obneza.Generic.SButtonEx();
            this.lblPermits = new Obneza.Generic.SLabelEx();
            this.clbPermits = new System.Windows.Forms.CheckedListBox();
            this.pnlEmployee.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEmployee
            // 
            this.pnlEmployee.Controls.Add(this.clbPermits);
            this.pnlEmployee.Controls.Add(this.lblPermits);
            this.pnlEmployee.Controls.Add(this.btnSetPassword);
            this.pnlEmployee.Controls.Add(this.txtPassword);
            this.pnlEmployee.Controls.Add(this.lblPassword);
            this.pnlEmployee.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Width = 260;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(6, 10);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(50, 20);
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(58, 8);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(110, 21);
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(174, 5);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(80, 26);
            this.btnSetPassword.Text = "设置密码";
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // lblPermits
            // 
            this.lblPermits.Location = new System.Drawing.Point(6, 40);
            this.lblPermits.Name = "lblPermits";
            this.lblPermits.Size = new System.Drawing.Size(120, 20);
            this.lblPermits.Text = "权限";
            // 
            // clbPermits
            // 
            this.clbPermits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.clbPermits.CheckOnClick = true;
            this.clbPermits.Location = new System.Drawing.Point(6, 62);
            this.clbPermits.Name = "clbPermits";
            this.clbPermits.Size = new System.Drawing.Size(248, 340);
            this.clbPermits.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbPermits_ItemCheck);
            // 
            // FrmEmployee
            // 
            this.Controls.Add(this.pnlEmployee);
            this.Controls.SetChildIndex(this.pnlEmployee, 1);
            this.Name = "FrmEmployee";
            this.Text = "员工";
            this.pnlEmployee.ResumeLayout(false);
            this.pnlEmployee.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlEmployee;
        private Obneza.Generic.SLabelEx lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private Obneza.Generic.SButtonEx btnSetPassword;
        private Obneza.Generic.SLabelEx lblPermits;
        private System.Windows.Forms.CheckedListBox clbPermits;
    }
}
