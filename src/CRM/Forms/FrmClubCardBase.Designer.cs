namespace Obneza.CRM
{
    partial class FrmClubCardBase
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
            this.lblCardNo = new Obneza.Generic.SLabelEx();
            this.txtCardNo = new Obneza.Generic.STextBoxEx();
            this.btnRead = new Obneza.Generic.SButtonEx();
            this.lblCardInfo = new Obneza.Generic.SLabelEx();
            this.lblAmount = new Obneza.Generic.SLabelEx();
            this.txtAmount = new Obneza.Generic.STextBoxEx();
            this.lblComment = new Obneza.Generic.SLabelEx();
            this.txtComment = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(20, 23);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Text = "卡号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(90, 20);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(180, 21);
            this.txtCardNo.TabIndex = 0;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(280, 18);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 25);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "读卡";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lblCardInfo
            // 
            this.lblCardInfo.Location = new System.Drawing.Point(20, 52);
            this.lblCardInfo.Name = "lblCardInfo";
            this.lblCardInfo.Size = new System.Drawing.Size(340, 96);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(20, 161);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "金额";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(90, 158);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(180, 21);
            this.txtAmount.TabIndex = 2;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(20, 191);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(90, 188);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(265, 21);
            this.txtComment.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(199, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(280, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "退出";
            // 
            // FrmClubCardBase
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 270);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lblCardInfo);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClubCardBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员卡";
            this.Load += new System.EventHandler(this.FrmClubCardBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected Obneza.Generic.SLabelEx lblCardNo;
        protected Obneza.Generic.STextBoxEx txtCardNo;
        protected Obneza.Generic.SButtonEx btnRead;
        protected Obneza.Generic.SLabelEx lblCardInfo;
        protected Obneza.Generic.SLabelEx lblAmount;
        protected Obneza.Generic.STextBoxEx txtAmount;
        protected Obneza.Generic.SLabelEx lblComment;
        protected Obneza.Generic.STextBoxEx txtComment;
        protected Obneza.Generic.SButtonEx btnOK;
        protected Obneza.Generic.SButtonEx btnCancel;
    }
}
