namespace Obneza.Hotel
{
    partial class FrmShowWebForm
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
            this.lblAddress = new Obneza.Generic.SLabelEx();
            this.txtAddress = new Obneza.Generic.STextBoxEx();
            this.lblNote = new Obneza.Generic.SLabelEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(20, 23);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Text = "网页地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(90, 20);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(460, 21);
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(20, 55);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(530, 40);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(475, 100);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 28);
            this.btnExit.Text = "退出";
            // 
            // FrmShowWebForm
            // 
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(570, 145);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowWebForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "好会员管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Obneza.Generic.SLabelEx lblAddress;
        private Obneza.Generic.STextBoxEx txtAddress;
        private Obneza.Generic.SLabelEx lblNote;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
