namespace Obneza.Hotel.Cashier
{
    partial class FrmInvoice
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
            this.chkInvoice = new Obneza.Generic.SCheckBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtInvoiceNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtAmount = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.SuspendLayout();
            // 
            // chkInvoice
            // 
            this.chkInvoice.AutoSize = true;
            this.chkInvoice.Location = new System.Drawing.Point(20, 20);
            this.chkInvoice.Text = "开发票";
            this.chkInvoice.TabIndex = 0;
            this.chkInvoice.Name = "chkInvoice";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx1.Location = new System.Drawing.Point(20, 56);
            this.sLabelEx1.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx1.Text = "发票号：";
            this.sLabelEx1.Name = "sLabelEx1";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtInvoiceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoiceNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtInvoiceNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtInvoiceNo.Location = new System.Drawing.Point(100, 52);
            this.txtInvoiceNo.MaxLength = 20;
            this.txtInvoiceNo.Size = new System.Drawing.Size(190, 26);
            this.txtInvoiceNo.TabIndex = 1;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 12F);
            this.sLabelEx2.Location = new System.Drawing.Point(20, 94);
            this.sLabelEx2.Size = new System.Drawing.Size(70, 22);
            this.sLabelEx2.Text = "金额：";
            this.sLabelEx2.Name = "sLabelEx2";
            // 
            // txtAmount
            // 
            this.txtAmount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.txtAmount.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAmount.Location = new System.Drawing.Point(100, 90);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Size = new System.Drawing.Size(190, 26);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Name = "txtAmount";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 12F);
            this.btnOK.Location = new System.Drawing.Point(100, 140);
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Name = "btnOK";
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExit.Location = new System.Drawing.Point(200, 140);
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Name = "btnExit";
            // 
            // FrmInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(320, 190);
            this.Controls.Add(this.chkInvoice);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInvoice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发票";
            this.Load += new System.EventHandler(this.FrmInvoice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SCheckBoxEx chkInvoice;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.STextBoxEx txtInvoiceNo;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.STextBoxEx txtAmount;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
    }
}
