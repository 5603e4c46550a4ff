namespace Obneza.Hotel.Cashier
{
    partial class FrmReturnDeposit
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
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.txtlistPayment = new Obneza.Generic.UserTextBoxListBoxEx();
            this.PaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtMoney = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.miniKeyBord1 = new Obneza.Generic.MiniKeyBord();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentBindingSource)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx1.Location = new System.Drawing.Point(1, 24);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(106, 24);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "退款方式";
            // 
            // txtlistPayment
            // 
            this.txtlistPayment.BindingSourceFilterString = "";
            this.txtlistPayment.Datatablesearchbyall = null;
            this.txtlistPayment.Datavalidata = false;
            this.txtlistPayment.DisplayText = null;
            this.txtlistPayment.DisplayTextAllTime = false;
            this.txtlistPayment.Font = new System.Drawing.Font("宋体", 18F);
            this.txtlistPayment.Importdatasource = this.PaymentBindingSource;
            this.txtlistPayment.Itemcount = 8;
            this.txtlistPayment.Location = new System.Drawing.Point(110, 20);
            this.txtlistPayment.Margin = new System.Windows.Forms.Padding(6);
            this.txtlistPayment.Name = "txtlistPayment";
            this.txtlistPayment.Ontouchscreen = false;
            this.txtlistPayment.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistPayment.ReturnCol = "Id";
            this.txtlistPayment.ReturnstringId = null;
            this.txtlistPayment.Searchbyall = false;
            this.txtlistPayment.Searchname = "PaymentMethodName";
            this.txtlistPayment.Searchno = "PaymentMethodNo";
            this.txtlistPayment.Searchspell = "Spell";
            this.txtlistPayment.ShowList = false;
            this.txtlistPayment.Size = new System.Drawing.Size(152, 38);
            this.txtlistPayment.TabIndex = 1;
            this.txtlistPayment.Validated += new System.EventHandler(this.txtlistPayment_Validated);
            // 
            // PaymentBindingSource
            // 
            this.PaymentBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 18F);
            this.sLabelEx2.Location = new System.Drawing.Point(49, 84);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(58, 24);
            this.sLabelEx2.TabIndex = 2;
            this.sLabelEx2.Text = "金额";
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMoney.Location = new System.Drawing.Point(110, 81);
            this.txtMoney.MaxLength = 9;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(152, 35);
            this.txtMoney.TabIndex = 2;
            this.txtMoney.Text = "0";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.txtlistPayment);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor1.Controls.Add(this.txtMoney);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Left;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(278, 403);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(139, 333);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(129, 64);
            this.btnExit.TabIndex = 4;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(7, 333);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(129, 64);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // miniKeyBord1
            // 
            this.miniKeyBord1.BackColor = System.Drawing.Color.Transparent;
            this.miniKeyBord1.DisplayMode = Obneza.Generic.MiniKeyBord.enumDisPlayMode.中威;
            this.miniKeyBord1.Location = new System.Drawing.Point(288, 5);
            this.miniKeyBord1.Name = "miniKeyBord1";
            this.miniKeyBord1.Size = new System.Drawing.Size(227, 403);
            this.miniKeyBord1.TabIndex = 5;
            this.miniKeyBord1.UpDownVisible = false;
            // 
            // FrmReturnDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(518, 415);
            this.Controls.Add(this.miniKeyBord1);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReturnDeposit";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "退押金";
            this.Load += new System.EventHandler(this.FrmReturnDeposit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReturnDeposit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PaymentBindingSource)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.STextBoxEx txtMoney;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistPayment;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.MiniKeyBord miniKeyBord1;
        private System.Windows.Forms.BindingSource PaymentBindingSource;
    }
}
