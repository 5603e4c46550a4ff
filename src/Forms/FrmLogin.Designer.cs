namespace Obneza.Hotel
{
    partial class FrmLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblModule = new System.Windows.Forms.Label();
            this.lblOperatorNo = new System.Windows.Forms.Label();
            this.txtOperatorNo = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblWorkShift = new System.Windows.Forms.Label();
            this.txtWorkShift = new System.Windows.Forms.TextBox();
            this.lblBusinessDate = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblModule
            // 
            this.lblModule.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblModule.Location = new System.Drawing.Point(20, 12);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(290, 22);
            // 
            // lblOperatorNo
            // 
            this.lblOperatorNo.Location = new System.Drawing.Point(20, 48);
            this.lblOperatorNo.Name = "lblOperatorNo";
            this.lblOperatorNo.Size = new System.Drawing.Size(80, 20);
            this.lblOperatorNo.Text = "操作员编号";
            // 
            // txtOperatorNo
            // 
            this.txtOperatorNo.Location = new System.Drawing.Point(105, 45);
            this.txtOperatorNo.Name = "txtOperatorNo";
            this.txtOperatorNo.Size = new System.Drawing.Size(200, 21);
            this.txtOperatorNo.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(20, 78);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(80, 20);
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(105, 75);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // lblWorkShift
            // 
            this.lblWorkShift.Location = new System.Drawing.Point(20, 108);
            this.lblWorkShift.Name = "lblWorkShift";
            this.lblWorkShift.Size = new System.Drawing.Size(80, 20);
            this.lblWorkShift.Text = "班次";
            // 
            // txtWorkShift
            // 
            this.txtWorkShift.Location = new System.Drawing.Point(105, 105);
            this.txtWorkShift.Name = "txtWorkShift";
            this.txtWorkShift.Size = new System.Drawing.Size(200, 21);
            this.txtWorkShift.TabIndex = 2;
            // 
            // lblBusinessDate
            // 
            this.lblBusinessDate.Location = new System.Drawing.Point(20, 135);
            this.lblBusinessDate.Name = "lblBusinessDate";
            this.lblBusinessDate.Size = new System.Drawing.Size(285, 20);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(20, 158);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(285, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(149, 185);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "登录";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 225);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.lblOperatorNo);
            this.Controls.Add(this.txtOperatorNo);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblWorkShift);
            this.Controls.Add(this.txtWorkShift);
            this.Controls.Add(this.lblBusinessDate);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.Label lblOperatorNo;
        private System.Windows.Forms.TextBox txtOperatorNo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblWorkShift;
        public System.Windows.Forms.TextBox txtWorkShift;
        private System.Windows.Forms.Label lblBusinessDate;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
