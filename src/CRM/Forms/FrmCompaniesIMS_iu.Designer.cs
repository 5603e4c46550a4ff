namespace Obneza.CRM
{
    partial class FrmCompaniesIMS_iu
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
            this.lblCompanyNo = new Obneza.Generic.SLabelEx();
            this.txtCompanyNo = new Obneza.Generic.STextBoxEx();
            this.lblCompanyName = new Obneza.Generic.SLabelEx();
            this.txtCompanyName = new Obneza.Generic.STextBoxEx();
            this.lblTel = new Obneza.Generic.SLabelEx();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.lblFax = new Obneza.Generic.SLabelEx();
            this.txtFax = new Obneza.Generic.STextBoxEx();
            this.lblAddress = new Obneza.Generic.SLabelEx();
            this.txtAddress = new Obneza.Generic.STextBoxEx();
            this.lblComment = new Obneza.Generic.SLabelEx();
            this.txtComment = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblCompanyNo
            // 
            this.lblCompanyNo.AutoSize = true;
            this.lblCompanyNo.Location = new System.Drawing.Point(20, 23);
            this.lblCompanyNo.Name = "lblCompanyNo";
            this.lblCompanyNo.Text = "单位编号";
            // 
            // txtCompanyNo
            // 
            this.txtCompanyNo.Location = new System.Drawing.Point(100, 20);
            this.txtCompanyNo.Name = "txtCompanyNo";
            this.txtCompanyNo.Size = new System.Drawing.Size(220, 21);
            this.txtCompanyNo.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(20, 53);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Text = "单位名称";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(100, 50);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(220, 21);
            this.txtCompanyName.TabIndex = 1;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(20, 83);
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = "电话";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(100, 80);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(220, 21);
            this.txtTel.TabIndex = 2;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(20, 113);
            this.lblFax.Name = "lblFax";
            this.lblFax.Text = "传真";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(100, 110);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(220, 21);
            this.txtFax.TabIndex = 3;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(20, 143);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(100, 140);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(220, 21);
            this.txtAddress.TabIndex = 4;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(20, 173);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(100, 170);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(220, 21);
            this.txtComment.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(170, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(255, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "退出";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FrmCompaniesIMS_iu
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.lblCompanyNo);
            this.Controls.Add(this.txtCompanyNo);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCompaniesIMS_iu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增客户";

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblCompanyNo;
        private Obneza.Generic.STextBoxEx txtCompanyNo;
        private Obneza.Generic.SLabelEx lblCompanyName;
        private Obneza.Generic.STextBoxEx txtCompanyName;
        private Obneza.Generic.SLabelEx lblTel;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.SLabelEx lblFax;
        private Obneza.Generic.STextBoxEx txtFax;
        private Obneza.Generic.SLabelEx lblAddress;
        private Obneza.Generic.STextBoxEx txtAddress;
        private Obneza.Generic.SLabelEx lblComment;
        private Obneza.Generic.STextBoxEx txtComment;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
    }
}
