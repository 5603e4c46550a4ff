namespace Obneza.Hotel.Cashier
{
    partial class FrmDepositWXCard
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
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.lblRoomNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtMoney = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtAuthCode = new Obneza.Generic.STextBoxEx();
            this.lblMessage = new Obneza.Generic.SLabelEx();
            this.btnPay = new Obneza.Generic.SButtonEx();
            this.btnQuery = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx1.Location = new System.Drawing.Point(20, 20);
            this.sLabelEx1.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx1.Text = "房号：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // lblRoomNo
            // 
            this.lblRoomNo.AutoSize = false;
            this.lblRoomNo.Font = new System.Drawing.Font("宋体", 12F);
            this.lblRoomNo.Location = new System.Drawing.Point(100, 20);
            this.lblRoomNo.Size = new System.Drawing.Size(230, 22);
            this.lblRoomNo.Text = "";
            this.lblRoomNo.Name = "lblRoomNo";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(20, 56);
            this.sLabelEx2.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx2.Text = "金额：";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("宋体", 12F);
            this.txtMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMoney.Location = new System.Drawing.Point(100, 52);
            this.txtMoney.MaxLength = 20;
            this.txtMoney.Size = new System.Drawing.Size(200, 26);
            this.txtMoney.TabIndex = 0;
            this.txtMoney.Name = "txtMoney";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx3.Location = new System.Drawing.Point(20, 94);
            this.sLabelEx3.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx3.Text = "付款码：";
            this.sLabelEx3.Name = "sLabelEx3";
            // 
            // txtAuthCode
            // 
            this.txtAuthCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAuthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuthCode.Font = new System.Drawing.Font("宋体", 12F);
            this.txtAuthCode.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAuthCode.Location = new System.Drawing.Point(100, 90);
            this.txtAuthCode.MaxLength = 18;
            this.txtAuthCode.Size = new System.Drawing.Size(200, 26);
            this.txtAuthCode.TabIndex = 1;
            this.txtAuthCode.Name = "txtAuthCode";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = false;
            this.lblMessage.Font = new System.Drawing.Font("宋体", 12F);
            this.lblMessage.Location = new System.Drawing.Point(20, 130);
            this.lblMessage.Size = new System.Drawing.Size(320, 40);
            this.lblMessage.Text = "请确定金额后，扫描付款码";
            this.lblMessage.Name = "lblMessage";
            // 
            // btnPay
            // 
            this.btnPay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPay.Font = new System.Drawing.Font("宋体", 12F);
            this.btnPay.Location = new System.Drawing.Point(60, 190);
            this.btnPay.Size = new System.Drawing.Size(90, 32);
            this.btnPay.TabIndex = 2;
            this.btnPay.Text = "收款(&P)";
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            this.btnPay.Name = "btnPay";
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuery.Font = new System.Drawing.Font("宋体", 12F);
            this.btnQuery.Location = new System.Drawing.Point(160, 190);
            this.btnQuery.Size = new System.Drawing.Size(80, 32);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnQuery.Name = "btnQuery";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(250, 190);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            // 
            // FrmDepositWXCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(360, 250);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lblRoomNo);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.txtAuthCode);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDepositWXCard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "刷卡收款";
            this.Load += new System.EventHandler(this.FrmDepositWXCard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx lblRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.STextBoxEx txtMoney;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtAuthCode;
        private Obneza.Generic.SLabelEx lblMessage;
        private Obneza.Generic.SButtonEx btnPay;
        private Obneza.Generic.SButtonEx btnQuery;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
