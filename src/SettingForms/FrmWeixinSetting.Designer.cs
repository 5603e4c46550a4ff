namespace Obneza.Hotel.SettingForms
{
    partial class FrmWeixinSetting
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

        private void InitializeComponent()
        {
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.tbaddress = new Obneza.Generic.STextBoxEx();
            this.lbAddress = new Obneza.Generic.SLabelEx();
            this.tbNo = new Obneza.Generic.STextBoxEx();
            this.tbPW = new Obneza.Generic.STextBoxEx();
            this.TxtIMSSn = new Obneza.Generic.STextBoxEx();
            this.txtSN = new Obneza.Generic.STextBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.lbWeixin = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnSettingExit = new Obneza.Generic.SButtonEx();
            this.btnSettingSave = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbEnInputLanguge = new System.Windows.Forms.ComboBox();
            this.gbBackSetting = new System.Windows.Forms.GroupBox();
            this.cbWhyCardPOSDouble = new System.Windows.Forms.CheckBox();
            this.cbPrintVarifyTicketBill = new System.Windows.Forms.CheckBox();
            this.cbPrintPayBill = new System.Windows.Forms.CheckBox();
            this.sGroupBoxEx1.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbBackSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.tbaddress);
            this.sGroupBoxEx1.Controls.Add(this.lbAddress);
            this.sGroupBoxEx1.Controls.Add(this.tbNo);
            this.sGroupBoxEx1.Controls.Add(this.tbPW);
            this.sGroupBoxEx1.Controls.Add(this.TxtIMSSn);
            this.sGroupBoxEx1.Controls.Add(this.txtSN);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.label3);
            this.sGroupBoxEx1.Controls.Add(this.lbWeixin);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(22, 28);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(473, 124);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "配置微信信息";
            // 
            // tbaddress
            // 
            this.tbaddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.tbaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbaddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.tbaddress.Location = new System.Drawing.Point(114, 76);
            this.tbaddress.MaxLength = 100;
            this.tbaddress.Name = "tbaddress";
            this.tbaddress.Size = new System.Drawing.Size(285, 21);
            this.tbaddress.TabIndex = 2;
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Location = new System.Drawing.Point(21, 80);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(77, 12);
            this.lbAddress.TabIndex = 14;
            this.lbAddress.Text = "微信云端地址";
            // 
            // tbNo
            // 
            this.tbNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.tbNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.tbNo.Location = new System.Drawing.Point(182, 126);
            this.tbNo.Name = "tbNo";
            this.tbNo.Size = new System.Drawing.Size(285, 21);
            this.tbNo.TabIndex = 0;
            this.tbNo.Visible = false;
            // 
            // tbPW
            // 
            this.tbPW.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.tbPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPW.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.tbPW.Location = new System.Drawing.Point(182, 126);
            this.tbPW.Name = "tbPW";
            this.tbPW.Size = new System.Drawing.Size(285, 21);
            this.tbPW.TabIndex = 1;
            this.tbPW.Visible = false;
            // 
            // TxtIMSSn
            // 
            this.TxtIMSSn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TxtIMSSn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtIMSSn.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.TxtIMSSn.Location = new System.Drawing.Point(114, 134);
            this.TxtIMSSn.MaxLength = 100;
            this.TxtIMSSn.Name = "TxtIMSSn";
            this.TxtIMSSn.Size = new System.Drawing.Size(285, 21);
            this.TxtIMSSn.TabIndex = 1;
            this.TxtIMSSn.Visible = false;
            // 
            // txtSN
            // 
            this.txtSN.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSN.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtSN.Location = new System.Drawing.Point(114, 38);
            this.txtSN.MaxLength = 100;
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(285, 21);
            this.txtSN.TabIndex = 0;
            this.txtSN.Text = "\r\n";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(21, 136);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx2.TabIndex = 0;
            this.sLabelEx2.Text = "会员通讯标示";
            this.sLabelEx2.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(21, 40);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "门店通讯标识";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "通讯密码";
            this.label3.Visible = false;
            // 
            // lbWeixin
            // 
            this.lbWeixin.AutoSize = true;
            this.lbWeixin.Location = new System.Drawing.Point(27, 129);
            this.lbWeixin.Name = "lbWeixin";
            this.lbWeixin.Size = new System.Drawing.Size(65, 12);
            this.lbWeixin.TabIndex = 11;
            this.lbWeixin.Text = "微信原始Id";
            this.lbWeixin.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.Location = new System.Drawing.Point(36, 234);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(52, 14);
            this.lblMsg.TabIndex = 15;
            this.lblMsg.Text = "未开通";
            // 
            // btnSettingExit
            // 
            this.btnSettingExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSettingExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSettingExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettingExit.ForeColor = System.Drawing.Color.Black;
            this.btnSettingExit.GlowColor = System.Drawing.Color.Empty;
            this.btnSettingExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSettingExit.LeftOrRight = false;
            this.btnSettingExit.Location = new System.Drawing.Point(475, 487);
            this.btnSettingExit.Name = "btnSettingExit";
            this.btnSettingExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSettingExit.PaintImg = false;
            this.btnSettingExit.Selected = false;
            this.btnSettingExit.ShineColor = System.Drawing.Color.Empty;
            this.btnSettingExit.Size = new System.Drawing.Size(75, 23);
            this.btnSettingExit.TabIndex = 1;
            this.btnSettingExit.Tabno1 = "1";
            this.btnSettingExit.Text = "取消(Esc)";
            this.btnSettingExit.UseVisualStyleBackColor = false;
            this.btnSettingExit.Click += new System.EventHandler(this.btnSettingExit_Click);
            // 
            // btnSettingSave
            // 
            this.btnSettingSave.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSettingSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettingSave.ForeColor = System.Drawing.Color.Black;
            this.btnSettingSave.GlowColor = System.Drawing.Color.Empty;
            this.btnSettingSave.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSettingSave.LeftOrRight = false;
            this.btnSettingSave.Location = new System.Drawing.Point(389, 487);
            this.btnSettingSave.Name = "btnSettingSave";
            this.btnSettingSave.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSettingSave.PaintImg = false;
            this.btnSettingSave.Selected = false;
            this.btnSettingSave.ShineColor = System.Drawing.Color.Empty;
            this.btnSettingSave.Size = new System.Drawing.Size(75, 23);
            this.btnSettingSave.TabIndex = 0;
            this.btnSettingSave.Tabno1 = "2";
            this.btnSettingSave.Text = "保存(&O)";
            this.btnSettingSave.UseVisualStyleBackColor = false;
            this.btnSettingSave.Click += new System.EventHandler(this.btnSettingSave_Click);
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.groupBox2);
            this.sGroupBoxEx2.Controls.Add(this.gbBackSetting);
            this.sGroupBoxEx2.Controls.Add(this.lblMsg);
            this.sGroupBoxEx2.Controls.Add(this.sGroupBoxEx1);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(14, 8);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Size = new System.Drawing.Size(539, 473);
            this.sGroupBoxEx2.TabIndex = 1;
            this.sGroupBoxEx2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cbEnInputLanguge);
            this.groupBox2.Location = new System.Drawing.Point(22, 270);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(473, 52);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "英文输入法设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "默认的英文输入法";
            // 
            // cbEnInputLanguge
            // 
            this.cbEnInputLanguge.FormattingEnabled = true;
            this.cbEnInputLanguge.Location = new System.Drawing.Point(128, 20);
            this.cbEnInputLanguge.Name = "cbEnInputLanguge";
            this.cbEnInputLanguge.Size = new System.Drawing.Size(250, 20);
            this.cbEnInputLanguge.TabIndex = 0;
            // 
            // gbBackSetting
            // 
            this.gbBackSetting.Controls.Add(this.cbWhyCardPOSDouble);
            this.gbBackSetting.Controls.Add(this.cbPrintVarifyTicketBill);
            this.gbBackSetting.Controls.Add(this.cbPrintPayBill);
            this.gbBackSetting.Location = new System.Drawing.Point(22, 167);
            this.gbBackSetting.Name = "gbBackSetting";
            this.gbBackSetting.Size = new System.Drawing.Size(473, 50);
            this.gbBackSetting.TabIndex = 16;
            this.gbBackSetting.TabStop = false;
            this.gbBackSetting.Text = "其他配置";
            // 
            // cbWhyCardPOSDouble
            // 
            this.cbWhyCardPOSDouble.AutoSize = true;
            this.cbWhyCardPOSDouble.Location = new System.Drawing.Point(189, 20);
            this.cbWhyCardPOSDouble.Name = "cbWhyCardPOSDouble";
            this.cbWhyCardPOSDouble.Size = new System.Drawing.Size(132, 16);
            this.cbWhyCardPOSDouble.TabIndex = 2;
            this.cbWhyCardPOSDouble.Text = "好会员小票打印双份";
            this.cbWhyCardPOSDouble.UseVisualStyleBackColor = true;
            // 
            // cbPrintVarifyTicketBill
            // 
            this.cbPrintVarifyTicketBill.AutoSize = true;
            this.cbPrintVarifyTicketBill.Location = new System.Drawing.Point(348, 20);
            this.cbPrintVarifyTicketBill.Name = "cbPrintVarifyTicketBill";
            this.cbPrintVarifyTicketBill.Size = new System.Drawing.Size(120, 16);
            this.cbPrintVarifyTicketBill.TabIndex = 1;
            this.cbPrintVarifyTicketBill.Text = "核销卡券打印小票";
            this.cbPrintVarifyTicketBill.UseVisualStyleBackColor = true;
            this.cbPrintVarifyTicketBill.Visible = false;
            // 
            // cbPrintPayBill
            // 
            this.cbPrintPayBill.AutoSize = true;
            this.cbPrintPayBill.Location = new System.Drawing.Point(23, 20);
            this.cbPrintPayBill.Name = "cbPrintPayBill";
            this.cbPrintPayBill.Size = new System.Drawing.Size(132, 16);
            this.cbPrintPayBill.TabIndex = 0;
            this.cbPrintPayBill.Text = "好会员支付打印小票";
            this.cbPrintPayBill.UseVisualStyleBackColor = true;
            // 
            // FrmWeixinSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(567, 518);
            this.Controls.Add(this.sGroupBoxEx2);
            this.Controls.Add(this.btnSettingExit);
            this.Controls.Add(this.btnSettingSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWeixinSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微信设置";
            this.Load += new System.EventHandler(this.FrmWeixinSetting_Load);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbBackSetting.ResumeLayout(false);
            this.gbBackSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SButtonEx btnSettingExit;
        private Obneza.Generic.SButtonEx btnSettingSave;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.STextBoxEx TxtIMSSn;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.STextBoxEx tbaddress;
        private Obneza.Generic.SLabelEx lbAddress;
        private Obneza.Generic.STextBoxEx txtSN;
        private Obneza.Generic.STextBoxEx tbNo;
        private Obneza.Generic.STextBoxEx tbPW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbWeixin;
        private System.Windows.Forms.GroupBox gbBackSetting;
        private System.Windows.Forms.CheckBox cbPrintPayBill;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbEnInputLanguge;
        private System.Windows.Forms.CheckBox cbPrintVarifyTicketBill;
        private System.Windows.Forms.CheckBox cbWhyCardPOSDouble;
    }
}
