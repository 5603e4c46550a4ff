namespace Obneza.Hotel.Cashier
{
    partial class FrmPayByClubCard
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
            this.txtcardcurrentmoney = new Obneza.Generic.STextBoxEx();
            this.txtcardlastmoney = new Obneza.Generic.STextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtjifen = new Obneza.Generic.STextBoxEx();
            this.txtcardno = new Obneza.Generic.STextBoxEx();
            this.txtcustmomer = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtmoney = new Obneza.Generic.STextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.userPanelSetColor1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Transparent;
            this.userPanelSetColor1.Controls.Add(this.groupBox1);
            this.userPanelSetColor1.Controls.Add(this.txtcardcurrentmoney);
            this.userPanelSetColor1.Controls.Add(this.txtcardlastmoney);
            this.userPanelSetColor1.Controls.Add(this.label2);
            this.userPanelSetColor1.Controls.Add(this.txtmoney);
            this.userPanelSetColor1.Controls.Add(this.label6);
            this.userPanelSetColor1.Controls.Add(this.label4);
            this.userPanelSetColor1.Size = new System.Drawing.Size(276, 403);
            this.userPanelSetColor1.TabIndex = 0;
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnOK, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label4, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label6, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtmoney, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtcardlastmoney, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtcardcurrentmoney, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.groupBox1, 0);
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
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F);
            this.btnOK.Size = new System.Drawing.Size(129, 66);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtcardcurrentmoney
            // 
            this.txtcardcurrentmoney.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtcardcurrentmoney.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtcardcurrentmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcardcurrentmoney.Enabled = false;
            this.txtcardcurrentmoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtcardcurrentmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtcardcurrentmoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtcardcurrentmoney.Location = new System.Drawing.Point(111, 7);
            this.txtcardcurrentmoney.MaxLength = 9;
            this.txtcardcurrentmoney.Name = "txtcardcurrentmoney";
            this.txtcardcurrentmoney.Size = new System.Drawing.Size(150, 35);
            this.txtcardcurrentmoney.TabIndex = 68;
            this.txtcardcurrentmoney.TabStop = false;
            // 
            // txtcardlastmoney
            // 
            this.txtcardlastmoney.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtcardlastmoney.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtcardlastmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcardlastmoney.Enabled = false;
            this.txtcardlastmoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtcardlastmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtcardlastmoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtcardlastmoney.Location = new System.Drawing.Point(111, 102);
            this.txtcardlastmoney.MaxLength = 9;
            this.txtcardlastmoney.Name = "txtcardlastmoney";
            this.txtcardlastmoney.Size = new System.Drawing.Size(150, 35);
            this.txtcardlastmoney.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 24);
            this.label2.TabIndex = 72;
            this.label2.Text = "卡存金额";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txtjifen);
            this.groupBox1.Controls.Add(this.txtcardno);
            this.groupBox1.Controls.Add(this.txtcustmomer);
            this.groupBox1.Controls.Add(this.sLabelEx3);
            this.groupBox1.Controls.Add(this.sLabelEx2);
            this.groupBox1.Controls.Add(this.sLabelEx1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 12F);
            this.groupBox1.Location = new System.Drawing.Point(3, 146);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 167);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员卡信息";
            // 
            // txtjifen
            // 
            this.txtjifen.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtjifen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtjifen.Enabled = false;
            this.txtjifen.Font = new System.Drawing.Font("宋体", 18F);
            this.txtjifen.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtjifen.Location = new System.Drawing.Point(60, 113);
            this.txtjifen.Name = "txtjifen";
            this.txtjifen.Size = new System.Drawing.Size(197, 35);
            this.txtjifen.TabIndex = 5;
            // 
            // txtcardno
            // 
            this.txtcardno.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtcardno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcardno.Enabled = false;
            this.txtcardno.Font = new System.Drawing.Font("宋体", 18F);
            this.txtcardno.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtcardno.Location = new System.Drawing.Point(60, 68);
            this.txtcardno.Name = "txtcardno";
            this.txtcardno.Size = new System.Drawing.Size(197, 35);
            this.txtcardno.TabIndex = 3;
            // 
            // txtcustmomer
            // 
            this.txtcustmomer.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtcustmomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcustmomer.Enabled = false;
            this.txtcustmomer.Font = new System.Drawing.Font("宋体", 18F);
            this.txtcustmomer.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtcustmomer.Location = new System.Drawing.Point(60, 24);
            this.txtcustmomer.MaxLength = 25;
            this.txtcustmomer.Name = "txtcustmomer";
            this.txtcustmomer.Size = new System.Drawing.Size(197, 35);
            this.txtcustmomer.TabIndex = 1;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx3.Location = new System.Drawing.Point(4, 116);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(58, 24);
            this.sLabelEx3.TabIndex = 4;
            this.sLabelEx3.Text = "积分";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx2.Location = new System.Drawing.Point(4, 71);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(58, 24);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "卡号";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx1.Location = new System.Drawing.Point(4, 27);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(58, 24);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "姓名";
            // 
            // txtmoney
            // 
            this.txtmoney.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtmoney.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtmoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtmoney.Location = new System.Drawing.Point(111, 55);
            this.txtmoney.MaxLength = 10;
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(150, 35);
            this.txtmoney.TabIndex = 0;
            this.txtmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            this.txtmoney.Enter += new System.EventHandler(this.txtmoney_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 18F);
            this.label6.Location = new System.Drawing.Point(3, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 24);
            this.label6.TabIndex = 74;
            this.label6.Text = "本次余额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 18F);
            this.label4.Location = new System.Drawing.Point(3, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 24);
            this.label4.TabIndex = 73;
            this.label4.Text = "本次消费";
            // 
            // FrmPayByClubCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 415);
            this.Name = "FrmPayByClubCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员卡收款";
            this.Load += new System.EventHandler(this.FrmPayByClubCard_Load);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Obneza.Generic.STextBoxEx txtcardcurrentmoney;
        private Obneza.Generic.STextBoxEx txtcardlastmoney;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Obneza.Generic.STextBoxEx txtjifen;
        private Obneza.Generic.STextBoxEx txtcardno;
        private Obneza.Generic.STextBoxEx txtcustmomer;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.STextBoxEx txtmoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
    }
}
