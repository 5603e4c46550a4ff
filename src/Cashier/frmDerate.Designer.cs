namespace Obneza.Hotel.Cashier
{
    partial class frmDerate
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
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDeratAppovers = new Obneza.Generic.UserTextBoxListBoxEx();
            this.DerateAppoversbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtPass = new Obneza.Generic.STextBoxEx();
            this.txtReason = new Obneza.Generic.UserTextBoxListBoxEx();
            this.DeratebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtAmount = new Obneza.Generic.STextBoxEx();
            this.miniKeyBord1 = new Obneza.Generic.MiniKeyBord();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DerateAppoversbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeratebindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Transparent;
            this.userPanelSetColor1.Controls.Add(this.txtDeratAppovers);
            this.userPanelSetColor1.Controls.Add(this.txtReason);
            this.userPanelSetColor1.Controls.Add(this.txtAmount);
            this.userPanelSetColor1.Controls.Add(this.txtPass);
            this.userPanelSetColor1.Controls.Add(this.label2);
            this.userPanelSetColor1.Controls.Add(this.label4);
            this.userPanelSetColor1.Controls.Add(this.label3);
            this.userPanelSetColor1.Controls.Add(this.label5);
            this.userPanelSetColor1.Size = new System.Drawing.Size(279, 403);
            this.userPanelSetColor1.TabIndex = 0;
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnExit, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.btnOK, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label5, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label3, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label4, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.label2, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtPass, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtAmount, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtReason, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.txtDeratAppovers, 0);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("宋体", 18F);
            this.btnExit.Size = new System.Drawing.Size(130, 66);
            this.btnExit.TabIndex = 5;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 18F);
            this.btnOK.Location = new System.Drawing.Point(5, 334);
            this.btnOK.Size = new System.Drawing.Size(130, 66);
            this.btnOK.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 18F);
            this.label4.Location = new System.Drawing.Point(3, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 24);
            this.label4.TabIndex = 59;
            this.label4.Text = "  密码";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 18F);
            this.label3.Location = new System.Drawing.Point(6, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 24);
            this.label3.TabIndex = 9;
            this.label3.Text = "批准人";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 18F);
            this.label5.Location = new System.Drawing.Point(3, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 24);
            this.label5.TabIndex = 62;
            this.label5.Text = "  原因";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 18F);
            this.label2.Location = new System.Drawing.Point(3, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 24);
            this.label2.TabIndex = 56;
            this.label2.Text = "  金额";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtDeratAppovers
            // 
            this.txtDeratAppovers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtDeratAppovers.BindingSourceFilterString = "";
            this.txtDeratAppovers.Datatablesearchbyall = null;
            this.txtDeratAppovers.Datavalidata = false;
            this.txtDeratAppovers.DisplayText = null;
            this.txtDeratAppovers.DisplayTextAllTime = false;
            this.txtDeratAppovers.Font = new System.Drawing.Font("宋体", 18F);
            this.txtDeratAppovers.Importdatasource = this.DerateAppoversbindingSource;
            this.txtDeratAppovers.Itemcount = 16;
            this.txtDeratAppovers.Location = new System.Drawing.Point(90, 12);
            this.txtDeratAppovers.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.txtDeratAppovers.Name = "txtDeratAppovers";
            this.txtDeratAppovers.Ontouchscreen = false;
            this.txtDeratAppovers.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtDeratAppovers.ReturnCol = "id";
            this.txtDeratAppovers.ReturnstringId = null;
            this.txtDeratAppovers.Searchbyall = false;
            this.txtDeratAppovers.Searchname = "EmployeeName";
            this.txtDeratAppovers.Searchno = "EmployeeNo";
            this.txtDeratAppovers.Searchspell = "Spell";
            this.txtDeratAppovers.ShowList = false;
            this.txtDeratAppovers.Size = new System.Drawing.Size(175, 35);
            this.txtDeratAppovers.TabIndex = 0;
            this.txtDeratAppovers.Load += new System.EventHandler(this.txtDeratAppovers_Load);
            // 
            // DerateAppoversbindingSource
            // 
            this.DerateAppoversbindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            this.DerateAppoversbindingSource.CurrentChanged += new System.EventHandler(this.DerateAppoversbindingSource_CurrentChanged);
            // 
            // txtPass
            // 
            this.txtPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtPass.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPass.Font = new System.Drawing.Font("宋体", 18F);
            this.txtPass.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtPass.Location = new System.Drawing.Point(90, 57);
            this.txtPass.MaxLength = 50;
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(175, 35);
            this.txtPass.TabIndex = 1;
            this.txtPass.TextChanged += new System.EventHandler(this.txtPass_TextChanged);
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtReason.BindingSourceFilterString = "";
            this.txtReason.Datatablesearchbyall = null;
            this.txtReason.Datavalidata = false;
            this.txtReason.DisplayText = null;
            this.txtReason.DisplayTextAllTime = false;
            this.txtReason.Font = new System.Drawing.Font("宋体", 18F);
            this.txtReason.Importdatasource = this.DeratebindingSource;
            this.txtReason.Itemcount = 14;
            this.txtReason.Location = new System.Drawing.Point(90, 102);
            this.txtReason.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.txtReason.Name = "txtReason";
            this.txtReason.Ontouchscreen = false;
            this.txtReason.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtReason.ReturnCol = "id";
            this.txtReason.ReturnstringId = null;
            this.txtReason.Searchbyall = false;
            this.txtReason.Searchname = "Description";
            this.txtReason.Searchno = "No";
            this.txtReason.Searchspell = "spell";
            this.txtReason.ShowList = false;
            this.txtReason.Size = new System.Drawing.Size(175, 35);
            this.txtReason.TabIndex = 2;
            this.txtReason.Load += new System.EventHandler(this.txtReason_Load);
            // 
            // DeratebindingSource
            // 
            this.DeratebindingSource.DataSource = typeof(Obneza.HsHotelDAL.MealDAL.MealBusinessBaseInfoDataSet.DerationsDataTable);
            this.DeratebindingSource.CurrentChanged += new System.EventHandler(this.DeratebindingSource_CurrentChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtAmount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 18F);
            this.txtAmount.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAmount.Location = new System.Drawing.Point(90, 146);
            this.txtAmount.MaxLength = 9;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(175, 35);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // miniKeyBord1
            // 
            this.miniKeyBord1.BackColor = System.Drawing.Color.Transparent;
            this.miniKeyBord1.DisplayMode = Obneza.Generic.MiniKeyBord.enumDisPlayMode.Vertical;
            this.miniKeyBord1.Location = new System.Drawing.Point(287, 6);
            this.miniKeyBord1.Name = "miniKeyBord1";
            this.miniKeyBord1.Size = new System.Drawing.Size(232, 399);
            this.miniKeyBord1.TabIndex = 68;
            this.miniKeyBord1.UpDownVisible = false;
            // 
            // frmDerate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 415);
            this.Controls.Add(this.miniKeyBord1);
            this.Name = "frmDerate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "减免";
            this.Load += new System.EventHandler(this.frmDerate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDerate_KeyDown);
            this.Controls.SetChildIndex(this.userPanelSetColor1, 0);
            this.Controls.SetChildIndex(this.miniKeyBord1, 0);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DerateAppoversbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeratebindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Obneza.Generic.UserTextBoxListBoxEx txtReason;
        private Obneza.Generic.STextBoxEx txtPass;
        private Obneza.Generic.UserTextBoxListBoxEx txtDeratAppovers;
        private Obneza.Generic.STextBoxEx txtAmount;
        private Obneza.Generic.MiniKeyBord miniKeyBord1;
        private System.Windows.Forms.BindingSource DerateAppoversbindingSource;
        private System.Windows.Forms.BindingSource DeratebindingSource;
    }
}
