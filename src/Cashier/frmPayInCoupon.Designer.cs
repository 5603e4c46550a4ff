namespace Obneza.Hotel.Cashier
{
    partial class frmPayInCoupon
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtmoney = new Obneza.Generic.STextBoxEx();
            this.miniKeyBord1 = new Obneza.Generic.MiniKeyBord();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Transparent;
            this.userPanelSetColor1.Controls.Add(this.label2);
            this.userPanelSetColor1.Controls.Add(this.txtmoney);
            this.userPanelSetColor1.Size = new System.Drawing.Size(279, 403);
            this.userPanelSetColor1.TabIndex = 0;
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnOK, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtmoney, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnExit, 0);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(138, 334);
            this.btnExit.Size = new System.Drawing.Size(129, 66);
            this.btnExit.TabIndex = 4;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Size = new System.Drawing.Size(129, 66);
            this.btnOK.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 18F);
            this.label2.Location = new System.Drawing.Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 24);
            this.label2.TabIndex = 56;
            this.label2.Text = "金额";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtmoney
            // 
            this.txtmoney.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtmoney.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtmoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtmoney.Location = new System.Drawing.Point(70, 18);
            this.txtmoney.MaxLength = 10;
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(192, 35);
            this.txtmoney.TabIndex = 1;
            this.txtmoney.TextChanged += new System.EventHandler(this.txtmoney_TextChanged);
            this.txtmoney.Enter += new System.EventHandler(this.txtmoney_Enter);
            // 
            // miniKeyBord1
            // 
            this.miniKeyBord1.BackColor = System.Drawing.Color.Transparent;
            this.miniKeyBord1.DisplayMode = Obneza.Generic.MiniKeyBord.enumDisPlayMode.Vertical;
            this.miniKeyBord1.Location = new System.Drawing.Point(287, 6);
            this.miniKeyBord1.Name = "miniKeyBord1";
            this.miniKeyBord1.Size = new System.Drawing.Size(229, 403);
            this.miniKeyBord1.TabIndex = 2;
            this.miniKeyBord1.UpDownVisible = false;
            this.miniKeyBord1.Load += new System.EventHandler(this.miniKeyBord1_Load);
            // 
            // frmPayInCoupon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 415);
            this.Controls.Add(this.miniKeyBord1);
            this.Name = "frmPayInCoupon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优惠券收款";
            this.Load += new System.EventHandler(this.frmPayInCoupon_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayInCoupon_KeyDown);
            this.Controls.SetChildIndex(this.userPanelSetColor1, 0);
            this.Controls.SetChildIndex(this.miniKeyBord1, 0);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private Obneza.Generic.MiniKeyBord miniKeyBord1;
        private Obneza.Generic.STextBoxEx txtmoney;
    }
}
