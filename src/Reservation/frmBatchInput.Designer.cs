namespace Obneza.Hotel
{
    partial class frmBatchInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvMembers = new Obneza.Generic.SDataGridViewEx();
            this.lblCharge = new Obneza.Generic.SLabelEx();
            this.cbCharge = new Obneza.Generic.SComboBoxEx();
            this.lblAmount = new Obneza.Generic.SLabelEx();
            this.txtAmount = new Obneza.Generic.STextBoxEx();
            this.lblComment = new Obneza.Generic.SLabelEx();
            this.txtComment = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMembers
            // 
            this.dgvMembers.AllowUserToAddRows = false;
            this.dgvMembers.AllowUserToDeleteRows = false;
            this.dgvMembers.Location = new System.Drawing.Point(12, 12);
            this.dgvMembers.Name = "dgvMembers";
            this.dgvMembers.Size = new System.Drawing.Size(520, 260);
            this.dgvMembers.TabIndex = 0;
            // 
            // lblCharge
            // 
            this.lblCharge.Location = new System.Drawing.Point(12, 284);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(70, 20);
            this.lblCharge.Text = "消费项目";
            // 
            // cbCharge
            // 
            this.cbCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCharge.Location = new System.Drawing.Point(88, 281);
            this.cbCharge.Name = "cbCharge";
            this.cbCharge.Size = new System.Drawing.Size(150, 20);
            this.cbCharge.TabIndex = 1;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(256, 284);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(70, 20);
            this.lblAmount.Text = "每间金额";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(332, 281);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 21);
            this.txtAmount.TabIndex = 2;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 314);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(70, 20);
            this.lblComment.Text = "备注";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(88, 311);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(344, 21);
            this.txtComment.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(370, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(457, 345);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出(Esc)";
            // 
            // frmBatchInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(544, 382);
            this.Controls.Add(this.dgvMembers);
            this.Controls.Add(this.lblCharge);
            this.Controls.Add(this.cbCharge);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmBatchInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "团体批量录入消费";
            this.Load += new System.EventHandler(this.frmBatchInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMembers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Obneza.Generic.SDataGridViewEx dgvMembers;
        private Obneza.Generic.SLabelEx lblCharge;
        private Obneza.Generic.SComboBoxEx cbCharge;
        private Obneza.Generic.SLabelEx lblAmount;
        private Obneza.Generic.STextBoxEx txtAmount;
        private Obneza.Generic.SLabelEx lblComment;
        private Obneza.Generic.STextBoxEx txtComment;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
