namespace Obneza.Hotel.Cashier
{
    partial class frmPayByOtherMethod
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtmoney = new Obneza.Generic.STextBoxEx();
            this.miniKeyBord1 = new Obneza.Generic.MiniKeyBord();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Transparent;
            this.userPanelSetColor1.Controls.Add(this.txtmoney);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor1.Size = new System.Drawing.Size(279, 403);
            this.userPanelSetColor1.TabIndex = 0;
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnOK, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sLabelEx1, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtmoney, 0);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F);
            this.btnExit.Location = new System.Drawing.Point(138, 334);
            this.btnExit.Size = new System.Drawing.Size(129, 66);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Size = new System.Drawing.Size(129, 66);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx1.Location = new System.Drawing.Point(13, 21);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(58, 24);
            this.sLabelEx1.TabIndex = 8;
            this.sLabelEx1.Text = "金额";
            // 
            // txtmoney
            // 
            this.txtmoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtmoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtmoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtmoney.Location = new System.Drawing.Point(74, 18);
            this.txtmoney.MaxLength = 10;
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(186, 35);
            this.txtmoney.TabIndex = 1;
            // 
            // miniKeyBord1
            // 
            this.miniKeyBord1.BackColor = System.Drawing.Color.Transparent;
            this.miniKeyBord1.DisplayMode = Obneza.Generic.MiniKeyBord.enumDisPlayMode.Standard;
            this.miniKeyBord1.Location = new System.Drawing.Point(287, 6);
            this.miniKeyBord1.Name = "miniKeyBord1";
            this.miniKeyBord1.Size = new System.Drawing.Size(226, 402);
            this.miniKeyBord1.TabIndex = 1;
            this.miniKeyBord1.UpDownVisible = false;
            // 
            // frmPayByOtherMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 415);
            this.Controls.Add(this.miniKeyBord1);
            this.Name = "frmPayByOtherMethod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmPayByOtherMethod_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayByOtherMethod_KeyDown);
            this.Controls.SetChildIndex(this.userPanelSetColor1, 0);
            this.Controls.SetChildIndex(this.miniKeyBord1, 0);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Generic.STextBoxEx txtmoney;
        private Generic.SLabelEx sLabelEx1;
        private Generic.MiniKeyBord miniKeyBord1;
    }
}
