namespace Obneza.Hotel.Cashier
{
    partial class FrmOnTicket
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtmoneyed = new Obneza.Generic.STextBoxEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtlimitmoney = new Obneza.Generic.STextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.picOnTicket = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtListcustomer = new Obneza.Generic.UserTextBoxListBoxEx();
            this.customerDataTablebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtmoney = new Obneza.Generic.STextBoxEx();
            this.miniKeyBord1 = new Obneza.Generic.MiniKeyBord();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.userPanelSetColor1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataTablebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Transparent;
            this.userPanelSetColor1.Controls.Add(this.txtListCompany);
            this.userPanelSetColor1.Controls.Add(this.txtListcustomer);
            this.userPanelSetColor1.Controls.Add(this.label2);
            this.userPanelSetColor1.Controls.Add(this.groupBox3);
            this.userPanelSetColor1.Controls.Add(this.txtmoney);
            this.userPanelSetColor1.Controls.Add(this.groupBox2);
            this.userPanelSetColor1.Controls.Add(this.label6);
            this.userPanelSetColor1.Controls.Add(this.label1);
            this.userPanelSetColor1.Controls.Add(this.picOnTicket);
            this.userPanelSetColor1.Size = new System.Drawing.Size(439, 410);
            this.userPanelSetColor1.TabIndex = 0;
            this.userPanelSetColor1.Controls.SetChildIndex(this.picOnTicket, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label1, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label6, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.groupBox2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtmoney, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.groupBox3, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnOK, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtListcustomer, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtListCompany, 0);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.Location = new System.Drawing.Point(295, 331);
            this.btnExit.Size = new System.Drawing.Size(129, 66);
            this.btnExit.TabIndex = 4;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(160, 331);
            this.btnOK.Size = new System.Drawing.Size(129, 66);
            this.btnOK.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.txtmoneyed);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 18F);
            this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox3.Location = new System.Drawing.Point(212, 137);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(210, 72);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "已签单";
            // 
            // txtmoneyed
            // 
            this.txtmoneyed.BackColor = System.Drawing.SystemColors.Control;
            this.txtmoneyed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtmoneyed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmoneyed.Enabled = false;
            this.txtmoneyed.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtmoneyed.Location = new System.Drawing.Point(7, 28);
            this.txtmoneyed.Name = "txtmoneyed";
            this.txtmoneyed.Size = new System.Drawing.Size(194, 35);
            this.txtmoneyed.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtlimitmoney);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 18F);
            this.groupBox2.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox2.Location = new System.Drawing.Point(13, 137);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(206, 72);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "签单限额";
            // 
            // txtlimitmoney
            // 
            this.txtlimitmoney.BackColor = System.Drawing.SystemColors.Control;
            this.txtlimitmoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtlimitmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlimitmoney.Enabled = false;
            this.txtlimitmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtlimitmoney.Location = new System.Drawing.Point(7, 28);
            this.txtlimitmoney.Name = "txtlimitmoney";
            this.txtlimitmoney.Size = new System.Drawing.Size(186, 35);
            this.txtlimitmoney.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 18F);
            this.label6.Location = new System.Drawing.Point(16, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 24);
            this.label6.TabIndex = 63;
            this.label6.Text = "客户";
            // 
            // picOnTicket
            // 
            this.picOnTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.picOnTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picOnTicket.Location = new System.Drawing.Point(15, 226);
            this.picOnTicket.Name = "picOnTicket";
            this.picOnTicket.Size = new System.Drawing.Size(409, 99);
            this.picOnTicket.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOnTicket.TabIndex = 60;
            this.picOnTicket.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 18F);
            this.label2.Location = new System.Drawing.Point(16, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 24);
            this.label2.TabIndex = 56;
            this.label2.Text = "金额";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 18F);
            this.label1.Location = new System.Drawing.Point(-5, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 24);
            this.label1.TabIndex = 55;
            this.label1.Text = "联系人";
            // 
            // txtListcustomer
            // 
            this.txtListcustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListcustomer.BindingSourceFilterString = "";
            this.txtListcustomer.Datatablesearchbyall = null;
            this.txtListcustomer.Datavalidata = false;
            this.txtListcustomer.DisplayText = null;
            this.txtListcustomer.DisplayTextAllTime = false;
            this.txtListcustomer.Font = new System.Drawing.Font("宋体", 18F);
            this.txtListcustomer.Importdatasource = this.customerDataTablebindingSource;
            this.txtListcustomer.Itemcount = 16;
            this.txtListcustomer.Location = new System.Drawing.Point(75, 56);
            this.txtListcustomer.Margin = new System.Windows.Forms.Padding(4);
            this.txtListcustomer.Name = "txtListcustomer";
            this.txtListcustomer.Ontouchscreen = false;
            this.txtListcustomer.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListcustomer.ReturnCol = "id";
            this.txtListcustomer.ReturnstringId = null;
            this.txtListcustomer.Searchbyall = false;
            this.txtListcustomer.Searchname = "CustomerName";
            this.txtListcustomer.Searchno = "CustomerNo";
            this.txtListcustomer.Searchspell = "Spell";
            this.txtListcustomer.ShowList = false;
            this.txtListcustomer.Size = new System.Drawing.Size(347, 35);
            this.txtListcustomer.TabIndex = 1;
            this.txtListcustomer.ValueChanged += new System.EventHandler(this.txtListcustomer_ValueChanged);
            // 
            // customerDataTablebindingSource
            // 
            this.customerDataTablebindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CustomersDataTable);
            // 
            // txtmoney
            // 
            this.txtmoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtmoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtmoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmoney.Enabled = false;
            this.txtmoney.Font = new System.Drawing.Font("宋体", 18F);
            this.txtmoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtmoney.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtmoney.Location = new System.Drawing.Point(75, 95);
            this.txtmoney.MaxLength = 10;
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(347, 35);
            this.txtmoney.TabIndex = 2;
            // 
            // miniKeyBord1
            // 
            this.miniKeyBord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(218)))), ((int)(((byte)(237)))));
            this.miniKeyBord1.DisplayMode = Obneza.Generic.MiniKeyBord.enumDisPlayMode.Number;
            this.miniKeyBord1.Location = new System.Drawing.Point(287, 6);
            this.miniKeyBord1.Name = "miniKeyBord1";
            this.miniKeyBord1.Size = new System.Drawing.Size(226, 402);
            this.miniKeyBord1.TabIndex = 67;
            this.miniKeyBord1.UpDownVisible = false;
            // 
            // CompanyBindingSource
            // 
            this.CompanyBindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
            this.CompanyBindingSource.Filter = " HasContract=\'true\'";
            // 
            // txtListCompany
            // 
            this.txtListCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCompany.BindingSourceFilterString = " HasContract=\'true\'";
            this.txtListCompany.Datatablesearchbyall = null;
            this.txtListCompany.Datavalidata = false;
            this.txtListCompany.DisplayText = null;
            this.txtListCompany.DisplayTextAllTime = false;
            this.txtListCompany.Font = new System.Drawing.Font("宋体", 18F);
            this.txtListCompany.Importdatasource = this.CompanyBindingSource;
            this.txtListCompany.Itemcount = 12;
            this.txtListCompany.Location = new System.Drawing.Point(75, 16);
            this.txtListCompany.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.txtListCompany.Name = "txtListCompany";
            this.txtListCompany.Ontouchscreen = false;
            this.txtListCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCompany.ReturnCol = "id";
            this.txtListCompany.ReturnstringId = null;
            this.txtListCompany.Searchbyall = false;
            this.txtListCompany.Searchname = "CompanyName";
            this.txtListCompany.Searchno = "CompanyNo";
            this.txtListCompany.Searchspell = "Spell";
            this.txtListCompany.ShowList = false;
            this.txtListCompany.Size = new System.Drawing.Size(347, 35);
            this.txtListCompany.TabIndex = 0;
            this.txtListCompany.ValueChanged += new System.EventHandler(this.txtListCompany_ValueChanged);
            this.txtListCompany.Leave += new System.EventHandler(this.txtListCompany_Leave);
            // 
            // FrmOnTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 422);
            this.Name = "FrmOnTicket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签单收款";
            this.Load += new System.EventHandler(this.FrmOnTicket_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOnTicket_KeyDown);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerDataTablebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picOnTicket;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private Obneza.Generic.UserTextBoxListBoxEx txtListcustomer;
        private Obneza.Generic.MiniKeyBord miniKeyBord1;
        private System.Windows.Forms.BindingSource customerDataTablebindingSource;
        private Obneza.Generic.STextBoxEx txtmoney;
        private Obneza.Generic.STextBoxEx txtlimitmoney;
        private Obneza.Generic.STextBoxEx txtmoneyed;
        private System.Windows.Forms.BindingSource CompanyBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCompany;
    }
}
