namespace Obneza.BaseInfo
{
    partial class FrmBlackName_iu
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
            this.lblGuestName = new Obneza.Generic.SLabelEx();
            this.txtGuestName = new Obneza.Generic.STextBoxEx();
            this.lblIDNo = new Obneza.Generic.SLabelEx();
            this.txtIDNo = new Obneza.Generic.STextBoxEx();
            this.lblReason = new Obneza.Generic.SLabelEx();
            this.txtReason = new Obneza.Generic.STextBoxEx();
            this.btnSave = new Obneza.Generic.SButtonEx();
            this.btnClose = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblGuestName
            // 
            this.lblGuestName.Location = new System.Drawing.Point(12, 15);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Size = new System.Drawing.Size(70, 20);
            this.lblGuestName.Text = "客人姓名";
            // 
            // txtGuestName
            // 
            this.txtGuestName.Location = new System.Drawing.Point(88, 12);
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(260, 21);
            this.txtGuestName.TabIndex = 0;
            // 
            // lblIDNo
            // 
            this.lblIDNo.Location = new System.Drawing.Point(12, 45);
            this.lblIDNo.Name = "lblIDNo";
            this.lblIDNo.Size = new System.Drawing.Size(70, 20);
            this.lblIDNo.Text = "证件号码";
            // 
            // txtIDNo
            // 
            this.txtIDNo.Location = new System.Drawing.Point(88, 42);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.Size = new System.Drawing.Size(260, 21);
            this.txtIDNo.TabIndex = 1;
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(12, 75);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(70, 20);
            this.lblReason.Text = "原因";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(88, 72);
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(260, 80);
            this.txtReason.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(192, 162);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(273, 162);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            // 
            // FrmBlackName_iu
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(362, 202);
            this.Controls.Add(this.lblGuestName);
            this.Controls.Add(this.txtGuestName);
            this.Controls.Add(this.lblIDNo);
            this.Controls.Add(this.txtIDNo);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBlackName_iu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "黑名单";
            this.Load += new System.EventHandler(this.FrmBlackName_iu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblGuestName;
        private Obneza.Generic.STextBoxEx txtGuestName;
        private Obneza.Generic.SLabelEx lblIDNo;
        private Obneza.Generic.STextBoxEx txtIDNo;
        private Obneza.Generic.SLabelEx lblReason;
        private Obneza.Generic.STextBoxEx txtReason;
        private Obneza.Generic.SButtonEx btnSave;
        private Obneza.Generic.SButtonEx btnClose;
    }
}
