namespace Obneza.Common
{
    partial class FrmAbout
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
            this.lblProduct = new Obneza.Generic.SLabelEx();
            this.lblVersion = new Obneza.Generic.SLabelEx();
            this.lblCopyright = new Obneza.Generic.SLabelEx();
            this.lblDescription = new Obneza.Generic.SLabelEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(16, 16);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(340, 22);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(16, 44);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(340, 22);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(16, 72);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(340, 22);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(16, 100);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(340, 44);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(281, 152);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.Text = "确定";
            // 
            // FrmAbout
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(372, 192);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
        }

        #endregion

        private Obneza.Generic.SLabelEx lblProduct;
        private Obneza.Generic.SLabelEx lblVersion;
        private Obneza.Generic.SLabelEx lblCopyright;
        private Obneza.Generic.SLabelEx lblDescription;
        private Obneza.Generic.SButtonEx btnOk;
    }
}
