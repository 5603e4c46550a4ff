namespace Obneza.Hotel
{
    partial class FrmPaymentBase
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
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Left;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(279, 403);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F);
            this.btnOK.Location = new System.Drawing.Point(5, 334);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(129, 66);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F);
            this.btnExit.Location = new System.Drawing.Point(138, 334);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(129, 66);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // FrmPaymentBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(518, 415);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPaymentBase";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收款";
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 输入面板（派生窗体把输入控件放在其中）
        /// </summary>
        protected System.Windows.Forms.Panel userPanelSetColor1;

        /// <summary>
        /// 确定
        /// </summary>
        protected Obneza.Generic.SButtonEx btnOK;

        /// <summary>
        /// 取消
        /// </summary>
        protected Obneza.Generic.SButtonEx btnExit;
    }
}
