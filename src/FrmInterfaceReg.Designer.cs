namespace Obneza.Hotel
{
    partial class FrmInterfaceReg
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.cbxIdCardReaderType = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.cbxTravelTradeType = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sbtRegister = new Obneza.Generic.SButtonEx();
            this.sbtCanCel = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.cbxIdCardReaderType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.cbxTravelTradeType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(8, 12);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(321, 155);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "接口类型";
            // 
            // cbxIdCardReaderType
            // 
            this.cbxIdCardReaderType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbxIdCardReaderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxIdCardReaderType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbxIdCardReaderType.FormattingEnabled = true;
            this.cbxIdCardReaderType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbxIdCardReaderType.Location = new System.Drawing.Point(143, 33);
            this.cbxIdCardReaderType.Name = "cbxIdCardReaderType";
            this.cbxIdCardReaderType.Size = new System.Drawing.Size(130, 20);
            this.cbxIdCardReaderType.TabIndex = 1;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx8.Location = new System.Drawing.Point(38, 125);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(185, 12);
            this.sLabelEx8.TabIndex = 9;
            this.sLabelEx8.Text = "注：请正确选择二代证阅读器类型";
            // 
            // cbxTravelTradeType
            // 
            this.cbxTravelTradeType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbxTravelTradeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTravelTradeType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbxTravelTradeType.FormattingEnabled = true;
            this.cbxTravelTradeType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbxTravelTradeType.Location = new System.Drawing.Point(143, 82);
            this.cbxTravelTradeType.Name = "cbxTravelTradeType";
            this.cbxTravelTradeType.Size = new System.Drawing.Size(130, 20);
            this.cbxTravelTradeType.TabIndex = 3;
            this.cbxTravelTradeType.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(26, 85);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(113, 12);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "旅游业管理系统类型";
            this.sLabelEx2.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(38, 36);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(101, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "二代证阅读器类型";
            // 
            // sbtRegister
            // 
            this.sbtRegister.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbtRegister.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sbtRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sbtRegister.GlowColor = System.Drawing.Color.Empty;
            this.sbtRegister.InnerBorderColor = System.Drawing.Color.Empty;
            this.sbtRegister.LeftOrRight = false;
            this.sbtRegister.Location = new System.Drawing.Point(168, 183);
            this.sbtRegister.Name = "sbtRegister";
            this.sbtRegister.OuterBorderColor = System.Drawing.Color.Empty;
            this.sbtRegister.PaintImg = false;
            this.sbtRegister.Selected = false;
            this.sbtRegister.ShineColor = System.Drawing.Color.Empty;
            this.sbtRegister.Size = new System.Drawing.Size(75, 23);
            this.sbtRegister.TabIndex = 2;
            this.sbtRegister.Tabno1 = null;
            this.sbtRegister.Text = "保存";
            this.sbtRegister.UseVisualStyleBackColor = false;
            this.sbtRegister.Click += new System.EventHandler(this.sbtRegister_Click);
            // 
            // sbtCanCel
            // 
            this.sbtCanCel.Cursor = System.Windows.Forms.Cursors.Default;
            this.sbtCanCel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sbtCanCel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sbtCanCel.GlowColor = System.Drawing.Color.Empty;
            this.sbtCanCel.InnerBorderColor = System.Drawing.Color.Empty;
            this.sbtCanCel.LeftOrRight = false;
            this.sbtCanCel.Location = new System.Drawing.Point(249, 183);
            this.sbtCanCel.Name = "sbtCanCel";
            this.sbtCanCel.OuterBorderColor = System.Drawing.Color.Empty;
            this.sbtCanCel.PaintImg = false;
            this.sbtCanCel.Selected = false;
            this.sbtCanCel.ShineColor = System.Drawing.Color.Empty;
            this.sbtCanCel.Size = new System.Drawing.Size(75, 23);
            this.sbtCanCel.TabIndex = 4;
            this.sbtCanCel.Tabno1 = null;
            this.sbtCanCel.Text = "取消(Esc)";
            this.sbtCanCel.UseVisualStyleBackColor = false;
            this.sbtCanCel.Click += new System.EventHandler(this.sbtCanCel_Click);
            // 
            // FrmInterfaceReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(336, 217);
            this.Controls.Add(this.sbtCanCel);
            this.Controls.Add(this.sbtRegister);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInterfaceReg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "二代证设置";
            this.Load += new System.EventHandler(this.FrmInterfaceReg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmInterfaceReg_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SComboBoxEx cbxIdCardReaderType;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SComboBoxEx cbxTravelTradeType;
        private Obneza.Generic.SButtonEx sbtRegister;
        private Obneza.Generic.SButtonEx sbtCanCel;
        private Obneza.Generic.SLabelEx sLabelEx8;
    }
}
