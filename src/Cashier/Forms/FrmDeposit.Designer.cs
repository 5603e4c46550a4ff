namespace Obneza.Hotel
{
    partial class FrmDeposit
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
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.lblAcano = new Obneza.Generic.SLabelEx();
            this.lblRoomNo = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.lblGuestName = new Obneza.Generic.SLabelEx();
            this.lblUpperMoney = new Obneza.Generic.SLabelEx();
            this.txtlistPayment = new Obneza.Generic.UserTextBoxListBoxEx();
            this.PaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtMoney = new Obneza.Generic.STextBoxEx();
            this.txtCardNo = new Obneza.Generic.STextBoxEx();
            this.txtComment = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx1.Location = new System.Drawing.Point(20, 20);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx1.Text = "账号：";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx2.Location = new System.Drawing.Point(20, 55);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx2.Text = "房号：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx3.Location = new System.Drawing.Point(20, 90);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx3.Text = "姓名：";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx4.Location = new System.Drawing.Point(20, 130);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx4.Text = "付款方式：";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx5.Location = new System.Drawing.Point(20, 175);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx5.Text = "金额：";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx6.Location = new System.Drawing.Point(20, 215);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx6.Text = "大写：";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx7.Location = new System.Drawing.Point(20, 250);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx7.Text = "卡号：";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 14F);
            this.sLabelEx8.Location = new System.Drawing.Point(20, 290);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(100, 19);
            this.sLabelEx8.Text = "备注：";
            // 
            // lblAcano
            // 
            this.lblAcano.AutoSize = false;
            this.lblAcano.Font = new System.Drawing.Font("宋体", 14F);
            this.lblAcano.Location = new System.Drawing.Point(125, 20);
            this.lblAcano.Name = "lblAcano";
            this.lblAcano.Size = new System.Drawing.Size(240, 24);
            this.lblAcano.Text = "";
            // 
            // txtRoomNo（从菜单打开、没有账户时按房号找在住账户）
            //
            this.txtRoomNo.Font = new System.Drawing.Font("宋体", 14F);
            this.txtRoomNo.Location = new System.Drawing.Point(125, 52);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(120, 29);
            this.txtRoomNo.Visible = false;
            this.txtRoomNo.Validated += new System.EventHandler(this.txtRoomNo_Validated);
            //
            // lblRoomNo
            // 
            this.lblRoomNo.AutoSize = false;
            this.lblRoomNo.Font = new System.Drawing.Font("宋体", 14F);
            this.lblRoomNo.Location = new System.Drawing.Point(125, 55);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new System.Drawing.Size(240, 24);
            this.lblRoomNo.Text = "";
            // 
            // lblGuestName
            // 
            this.lblGuestName.AutoSize = false;
            this.lblGuestName.Font = new System.Drawing.Font("宋体", 14F);
            this.lblGuestName.Location = new System.Drawing.Point(125, 90);
            this.lblGuestName.Name = "lblGuestName";
            this.lblGuestName.Size = new System.Drawing.Size(240, 24);
            this.lblGuestName.Text = "";
            // 
            // lblUpperMoney
            // 
            this.lblUpperMoney.AutoSize = false;
            this.lblUpperMoney.Font = new System.Drawing.Font("宋体", 14F);
            this.lblUpperMoney.Location = new System.Drawing.Point(125, 215);
            this.lblUpperMoney.Name = "lblUpperMoney";
            this.lblUpperMoney.Size = new System.Drawing.Size(240, 24);
            this.lblUpperMoney.Text = "";
            // 
            // txtlistPayment
            // 
            this.txtlistPayment.Font = new System.Drawing.Font("宋体", 14F);
            this.txtlistPayment.Importdatasource = this.PaymentBindingSource;
            this.txtlistPayment.Itemcount = 8;
            this.txtlistPayment.Location = new System.Drawing.Point(125, 124);
            this.txtlistPayment.Name = "txtlistPayment";
            this.txtlistPayment.ReturnCol = "Id";
            this.txtlistPayment.Searchname = "PaymentMethodName";
            this.txtlistPayment.Searchno = "PaymentMethodNo";
            this.txtlistPayment.Searchspell = "Spell";
            this.txtlistPayment.Size = new System.Drawing.Size(200, 32);
            this.txtlistPayment.TabIndex = 0;
            // 
            // PaymentBindingSource
            // 
            this.PaymentBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable);
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("宋体", 14F);
            this.txtMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMoney.Location = new System.Drawing.Point(125, 170);
            this.txtMoney.MaxLength = 10;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(200, 29);
            this.txtMoney.TabIndex = 1;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            // 
            // txtCardNo
            // 
            this.txtCardNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardNo.Font = new System.Drawing.Font("宋体", 14F);
            this.txtCardNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCardNo.Location = new System.Drawing.Point(125, 245);
            this.txtCardNo.MaxLength = 50;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(200, 29);
            this.txtCardNo.TabIndex = 2;
            // 
            // txtComment
            // 
            this.txtComment.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComment.Font = new System.Drawing.Font("宋体", 14F);
            this.txtComment.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtComment.Location = new System.Drawing.Point(125, 285);
            this.txtComment.MaxLength = 200;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(240, 29);
            this.txtComment.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 14F);
            this.btnOK.Location = new System.Drawing.Point(80, 335);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 45);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 14F);
            this.btnExit.Location = new System.Drawing.Point(220, 335);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 45);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Font = new System.Drawing.Font("宋体", 14F);
            this.btnPrint.Location = new System.Drawing.Point(80, 335);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 45);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FrmDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(400, 395);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.sLabelEx6);
            this.Controls.Add(this.sLabelEx7);
            this.Controls.Add(this.sLabelEx8);
            this.Controls.Add(this.lblAcano);
            this.Controls.Add(this.lblRoomNo);
            this.Controls.Add(this.txtRoomNo);
            this.Controls.Add(this.lblGuestName);
            this.Controls.Add(this.lblUpperMoney);
            this.Controls.Add(this.txtlistPayment);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeposit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "押金";
            this.Load += new System.EventHandler(this.FrmDeposit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PaymentBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx lblAcano;
        private Obneza.Generic.SLabelEx lblRoomNo;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SLabelEx lblGuestName;
        private Obneza.Generic.SLabelEx lblUpperMoney;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistPayment;
        private System.Windows.Forms.BindingSource PaymentBindingSource;
        private Obneza.Generic.STextBoxEx txtMoney;
        private Obneza.Generic.STextBoxEx txtCardNo;
        private Obneza.Generic.STextBoxEx txtComment;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnPrint;
    }
}
