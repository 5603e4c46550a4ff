namespace Obneza.Hotel
{
    partial class FrmWorkShift4Employee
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
            this.lblCurrent = new Obneza.Generic.SLabelEx();
            this.txtEmployeeNo = new Obneza.Generic.UserlabeltextboxEx();
            this.txtPassword = new Obneza.Generic.UserlabeltextboxEx();
            this.lblWorkShift = new Obneza.Generic.SLabelEx();
            this.cmbWorkShift = new Obneza.Generic.SComboBoxEx();
            this.txtRemark = new Obneza.Generic.UserlabeltextboxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(12, 12);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(280, 20);
            // 
            // txtEmployeeNo
            // 
            this.txtEmployeeNo.Labeltext = "接班人编号";
            this.txtEmployeeNo.Location = new System.Drawing.Point(12, 40);
            this.txtEmployeeNo.Name = "txtEmployeeNo";
            this.txtEmployeeNo.Size = new System.Drawing.Size(280, 24);
            this.txtEmployeeNo.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Labeltext = "接班人密码";
            this.txtPassword.Location = new System.Drawing.Point(12, 70);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(280, 24);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Textboxpassword = true;
            // 
            // lblWorkShift
            // 
            this.lblWorkShift.AutoSize = true;
            this.lblWorkShift.Location = new System.Drawing.Point(12, 104);
            this.lblWorkShift.Name = "lblWorkShift";
            this.lblWorkShift.Text = "接班班次";
            // 
            // cmbWorkShift
            // 
            this.cmbWorkShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkShift.Location = new System.Drawing.Point(90, 100);
            this.cmbWorkShift.Name = "cmbWorkShift";
            this.cmbWorkShift.Size = new System.Drawing.Size(202, 20);
            this.cmbWorkShift.TabIndex = 2;
            // 
            // txtRemark
            // 
            this.txtRemark.Labeltext = "交班说明";
            this.txtRemark.Location = new System.Drawing.Point(12, 130);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(280, 24);
            this.txtRemark.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(136, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "交班";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(217, 168);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmWorkShift4Employee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(306, 208);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.txtEmployeeNo);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblWorkShift);
            this.Controls.Add(this.cmbWorkShift);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWorkShift4Employee";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员交班";
            this.Load += new System.EventHandler(this.FrmWorkShift4Employee_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblCurrent;
        private Obneza.Generic.UserlabeltextboxEx txtEmployeeNo;
        private Obneza.Generic.UserlabeltextboxEx txtPassword;
        private Obneza.Generic.SLabelEx lblWorkShift;
        private Obneza.Generic.SComboBoxEx cmbWorkShift;
        private Obneza.Generic.UserlabeltextboxEx txtRemark;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
