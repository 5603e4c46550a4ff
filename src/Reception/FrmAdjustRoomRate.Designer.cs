namespace Obneza.Hotel.Reception
{
    partial class FrmAdjustRoomRate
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
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancle = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor21 = new System.Windows.Forms.Panel();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.txtListRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtListOringinalRoomRate = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtCurrentRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListGuestName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.V_RegistrationFormsGuestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtOringinalRoomRate = new Obneza.Generic.STextBoxEx();
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor13 = new System.Windows.Forms.Panel();
            this.userPanelSetColor14 = new System.Windows.Forms.Panel();
            this.txtDescription = new Obneza.Generic.STextBoxEx();
            this.txtlistEployees = new Obneza.Generic.UserTextBoxListBoxEx();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbOperatorName = new Obneza.Generic.SLabelEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtlistCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtCurrentRoomRate = new Obneza.Generic.STextBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtPassWord = new Obneza.Generic.STextBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.lbHotelName = new Obneza.Generic.SLabelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbPrintTime = new Obneza.Generic.SLabelEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormsGuestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomRateTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(9, 39);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(573, 21);
            this.sLabelEx1.TabIndex = 4;
            this.sLabelEx1.Text = "房价折扣单";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(4, 1);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx3.TabIndex = 9;
            this.sLabelEx3.Text = "房号";
            this.sLabelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx4.Location = new System.Drawing.Point(31, 69);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(49, 14);
            this.sLabelEx4.TabIndex = 20;
            this.sLabelEx4.Text = "编号：";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(274, 1);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx5.TabIndex = 10;
            this.sLabelEx5.Text = "姓名";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.Location = new System.Drawing.Point(274, 61);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx7.TabIndex = 12;
            this.sLabelEx7.Text = "原房价";
            this.sLabelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDateTime
            // 
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateTime.Location = new System.Drawing.Point(383, 69);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(49, 14);
            this.lbDateTime.TabIndex = 2;
            this.lbDateTime.Text = "时间：";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx9.Location = new System.Drawing.Point(4, 91);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx9.TabIndex = 13;
            this.sLabelEx9.Text = "新房价类";
            this.sLabelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(274, 91);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx10.TabIndex = 14;
            this.sLabelEx10.Text = "新房价";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx11.Location = new System.Drawing.Point(4, 121);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx11.TabIndex = 15;
            this.sLabelEx11.Text = "批准人";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx13.Location = new System.Drawing.Point(4, 151);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(76, 39);
            this.sLabelEx13.TabIndex = 17;
            this.sLabelEx13.Text = "调整原因";
            this.sLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(419, 293);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancle.GlowColor = System.Drawing.Color.Empty;
            this.btnCancle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancle.LeftOrRight = false;
            this.btnCancle.Location = new System.Drawing.Point(500, 293);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancle.PaintImg = false;
            this.btnCancle.Selected = false;
            this.btnCancle.ShineColor = System.Drawing.Color.Empty;
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 12;
            this.btnCancle.Tabno1 = null;
            this.btnCancle.Text = "取消(&Esc)";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.MouseLeave += new System.EventHandler(this.btnCancle_MouseLeave);
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            this.btnCancle.MouseEnter += new System.EventHandler(this.btnCancle_MouseEnter);
            // 
            // userPanelSetColor21
            // 
            this.userPanelSetColor21.BackColor = System.Drawing.Color.Silver;
            this.userPanelSetColor21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor21.ForeColor = System.Drawing.Color.Black;
            this.userPanelSetColor21.Location = new System.Drawing.Point(9, 7);
            this.userPanelSetColor21.Name = "userPanelSetColor21";
            this.userPanelSetColor21.Size = new System.Drawing.Size(579, 1);
            this.userPanelSetColor21.TabIndex = 59;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Silver;
            this.userPanelSetColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor1.ForeColor = System.Drawing.Color.Black;
            this.userPanelSetColor1.Location = new System.Drawing.Point(9, 326);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(579, 1);
            this.userPanelSetColor1.TabIndex = 60;
            // 
            // txtListRoomNo
            // 
            this.txtListRoomNo.BackColor = System.Drawing.Color.White;
            this.txtListRoomNo.BindingSourceFilterString = "";
            this.txtListRoomNo.Datatablesearchbyall = null;
            this.txtListRoomNo.Datavalidata = false;
            this.txtListRoomNo.DisplayText = null;
            this.txtListRoomNo.DisplayTextAllTime = false;
            this.txtListRoomNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtListRoomNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListRoomNo.ForeColor = System.Drawing.Color.Black;
            this.txtListRoomNo.Importdatasource = this.RoomNoBindingSource;
            this.txtListRoomNo.Itemcount = 8;
            this.txtListRoomNo.Location = new System.Drawing.Point(87, 4);
            this.txtListRoomNo.Name = "txtListRoomNo";
            this.txtListRoomNo.Ontouchscreen = false;
            this.txtListRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomNo.ReturnCol = "Id";
            this.txtListRoomNo.ReturnstringId = null;
            this.txtListRoomNo.Searchbyall = false;
            this.txtListRoomNo.Searchname = "";
            this.txtListRoomNo.Searchno = "No";
            this.txtListRoomNo.Searchspell = "";
            this.txtListRoomNo.ShowList = false;
            this.txtListRoomNo.Size = new System.Drawing.Size(180, 23);
            this.txtListRoomNo.TabIndex = 0;
            this.txtListRoomNo.ValueChanged += new System.EventHandler(this.txtListRoomNo_ValueChanged);
            this.txtListRoomNo.Validated += new System.EventHandler(this.txtListRoomNo_ValueChanged);
            // 
            // txtListOringinalRoomRate
            // 
            this.txtListOringinalRoomRate.BackColor = System.Drawing.Color.White;
            this.txtListOringinalRoomRate.BindingSourceFilterString = "";
            this.txtListOringinalRoomRate.Datatablesearchbyall = null;
            this.txtListOringinalRoomRate.Datavalidata = false;
            this.txtListOringinalRoomRate.DisplayText = null;
            this.txtListOringinalRoomRate.DisplayTextAllTime = false;
            this.txtListOringinalRoomRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtListOringinalRoomRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListOringinalRoomRate.ForeColor = System.Drawing.Color.Black;
            this.txtListOringinalRoomRate.Importdatasource = this.roomRateTypeBindingSource;
            this.txtListOringinalRoomRate.Itemcount = 8;
            this.txtListOringinalRoomRate.Location = new System.Drawing.Point(87, 64);
            this.txtListOringinalRoomRate.Name = "txtListOringinalRoomRate";
            this.txtListOringinalRoomRate.Ontouchscreen = false;
            this.txtListOringinalRoomRate.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListOringinalRoomRate.ReturnCol = "Id";
            this.txtListOringinalRoomRate.ReturnstringId = null;
            this.txtListOringinalRoomRate.Searchbyall = false;
            this.txtListOringinalRoomRate.Searchname = "RoomRateTypeName";
            this.txtListOringinalRoomRate.Searchno = "No";
            this.txtListOringinalRoomRate.Searchspell = "Spell";
            this.txtListOringinalRoomRate.ShowList = false;
            this.txtListOringinalRoomRate.Size = new System.Drawing.Size(180, 23);
            this.txtListOringinalRoomRate.TabIndex = 3;
            // 
            // txtCurrentRoomRateType
            // 
            this.txtCurrentRoomRateType.BackColor = System.Drawing.Color.White;
            this.txtCurrentRoomRateType.BindingSourceFilterString = "";
            this.txtCurrentRoomRateType.Datatablesearchbyall = null;
            this.txtCurrentRoomRateType.Datavalidata = false;
            this.txtCurrentRoomRateType.DisplayText = null;
            this.txtCurrentRoomRateType.DisplayTextAllTime = false;
            this.txtCurrentRoomRateType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrentRoomRateType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentRoomRateType.ForeColor = System.Drawing.Color.Black;
            this.txtCurrentRoomRateType.Importdatasource = this.roomRateTypeBindingSource;
            this.txtCurrentRoomRateType.Itemcount = 6;
            this.txtCurrentRoomRateType.Location = new System.Drawing.Point(87, 94);
            this.txtCurrentRoomRateType.Name = "txtCurrentRoomRateType";
            this.txtCurrentRoomRateType.Ontouchscreen = false;
            this.txtCurrentRoomRateType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtCurrentRoomRateType.ReturnCol = "Id";
            this.txtCurrentRoomRateType.ReturnstringId = null;
            this.txtCurrentRoomRateType.Searchbyall = false;
            this.txtCurrentRoomRateType.Searchname = "RoomRateTypeName";
            this.txtCurrentRoomRateType.Searchno = "No";
            this.txtCurrentRoomRateType.Searchspell = "Spell";
            this.txtCurrentRoomRateType.ShowList = false;
            this.txtCurrentRoomRateType.Size = new System.Drawing.Size(180, 23);
            this.txtCurrentRoomRateType.TabIndex = 5;
            this.txtCurrentRoomRateType.ValueChanged += new System.EventHandler(this.txtCurrentRoomRateType_ValueChanged);
            this.txtCurrentRoomRateType.Validated += new System.EventHandler(this.txtCurrentRoomRateType_ValueChanged);
            this.txtCurrentRoomRateType.Enter += new System.EventHandler(this.txtCurrentRoomRateType_Click);
            // 
            // companyBindingSource
            // 
            this.companyBindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
            // 
            // txtListGuestName
            // 
            this.txtListGuestName.BackColor = System.Drawing.Color.White;
            this.txtListGuestName.BindingSourceFilterString = "IsHost=1";
            this.txtListGuestName.Datatablesearchbyall = null;
            this.txtListGuestName.Datavalidata = false;
            this.txtListGuestName.DisplayText = null;
            this.txtListGuestName.DisplayTextAllTime = false;
            this.txtListGuestName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtListGuestName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListGuestName.ForeColor = System.Drawing.Color.Black;
            this.txtListGuestName.Importdatasource = this.V_RegistrationFormsGuestBindingSource;
            this.txtListGuestName.Itemcount = 8;
            this.txtListGuestName.Location = new System.Drawing.Point(357, 4);
            this.txtListGuestName.Name = "txtListGuestName";
            this.txtListGuestName.Ontouchscreen = false;
            this.txtListGuestName.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListGuestName.ReturnCol = "Id";
            this.txtListGuestName.ReturnstringId = null;
            this.txtListGuestName.Searchbyall = false;
            this.txtListGuestName.Searchname = "GuestName";
            this.txtListGuestName.Searchno = "";
            this.txtListGuestName.Searchspell = "";
            this.txtListGuestName.ShowList = false;
            this.txtListGuestName.Size = new System.Drawing.Size(182, 23);
            this.txtListGuestName.TabIndex = 1;
            this.txtListGuestName.ValueChanged += new System.EventHandler(this.txtListGuestName_ValueChanged);
            // 
            // V_RegistrationFormsGuestBindingSource
            // 
            this.V_RegistrationFormsGuestBindingSource.Filter = "IsHost=1";
            // 
            // txtOringinalRoomRate
            // 
            this.txtOringinalRoomRate.BorderColor = System.Drawing.Color.White;
            this.txtOringinalRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOringinalRoomRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOringinalRoomRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOringinalRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtOringinalRoomRate.Location = new System.Drawing.Point(357, 64);
            this.txtOringinalRoomRate.MaxLength = 8;
            this.txtOringinalRoomRate.Multiline = true;
            this.txtOringinalRoomRate.Name = "txtOringinalRoomRate";
            this.txtOringinalRoomRate.Size = new System.Drawing.Size(182, 23);
            this.txtOringinalRoomRate.TabIndex = 4;
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.White;
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(70, 67);
            this.txtNo.MaxLength = 15;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(129, 23);
            this.txtNo.TabIndex = 10;
            // 
            // userPanelSetColor13
            // 
            this.userPanelSetColor13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor13.Location = new System.Drawing.Point(9, 7);
            this.userPanelSetColor13.Name = "userPanelSetColor13";
            this.userPanelSetColor13.Size = new System.Drawing.Size(1, 320);
            this.userPanelSetColor13.TabIndex = 72;
            // 
            // userPanelSetColor14
            // 
            this.userPanelSetColor14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor14.Location = new System.Drawing.Point(587, 7);
            this.userPanelSetColor14.Name = "userPanelSetColor14";
            this.userPanelSetColor14.Size = new System.Drawing.Size(1, 320);
            this.userPanelSetColor14.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.BorderColor = System.Drawing.Color.White;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDescription.Location = new System.Drawing.Point(84, 151);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(0);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(458, 39);
            this.txtDescription.TabIndex = 9;
            // 
            // txtlistEployees
            // 
            this.txtlistEployees.BackColor = System.Drawing.Color.White;
            this.txtlistEployees.BindingSourceFilterString = "";
            this.txtlistEployees.Datatablesearchbyall = null;
            this.txtlistEployees.Datavalidata = false;
            this.txtlistEployees.DisplayText = null;
            this.txtlistEployees.DisplayTextAllTime = false;
            this.txtlistEployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtlistEployees.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlistEployees.ForeColor = System.Drawing.Color.Black;
            this.txtlistEployees.Importdatasource = this.employeeBindingSource;
            this.txtlistEployees.Itemcount = 4;
            this.txtlistEployees.Location = new System.Drawing.Point(87, 124);
            this.txtlistEployees.Name = "txtlistEployees";
            this.txtlistEployees.Ontouchscreen = false;
            this.txtlistEployees.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistEployees.ReturnCol = "Id";
            this.txtlistEployees.ReturnstringId = null;
            this.txtlistEployees.Searchbyall = false;
            this.txtlistEployees.Searchname = "";
            this.txtlistEployees.Searchno = "EmployeeName";
            this.txtlistEployees.Searchspell = "Spell";
            this.txtlistEployees.ShowList = false;
            this.txtlistEployees.Size = new System.Drawing.Size(180, 23);
            this.txtlistEployees.TabIndex = 7;
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // lbOperatorName
            // 
            this.lbOperatorName.AutoSize = true;
            this.lbOperatorName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperatorName.Location = new System.Drawing.Point(31, 291);
            this.lbOperatorName.Name = "lbOperatorName";
            this.lbOperatorName.Size = new System.Drawing.Size(63, 14);
            this.lbOperatorName.TabIndex = 76;
            this.lbOperatorName.Text = "操作员：";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.35567F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.64309F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.35858F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.64265F));
            this.tableLayoutPanel1.Controls.Add(this.txtListGuestName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtListRoomNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtlistCompany, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtListOringinalRoomRate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrentRoomRateType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtlistEployees, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtOringinalRoomRate, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx10, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx9, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx13, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrentRoomRate, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx6, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx11, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtPassWord, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx8, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(27, 96);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(543, 191);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtlistCompany
            // 
            this.txtlistCompany.BackColor = System.Drawing.Color.White;
            this.txtlistCompany.BindingSourceFilterString = "";
            this.tableLayoutPanel1.SetColumnSpan(this.txtlistCompany, 3);
            this.txtlistCompany.Datatablesearchbyall = null;
            this.txtlistCompany.Datavalidata = false;
            this.txtlistCompany.DisplayText = null;
            this.txtlistCompany.DisplayTextAllTime = false;
            this.txtlistCompany.Enabled = false;
            this.txtlistCompany.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlistCompany.ForeColor = System.Drawing.Color.Black;
            this.txtlistCompany.Importdatasource = this.companyBindingSource;
            this.txtlistCompany.Itemcount = 6;
            this.txtlistCompany.Location = new System.Drawing.Point(87, 34);
            this.txtlistCompany.Name = "txtlistCompany";
            this.txtlistCompany.Ontouchscreen = false;
            this.txtlistCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistCompany.ReturnCol = "Id";
            this.txtlistCompany.ReturnstringId = null;
            this.txtlistCompany.Searchbyall = false;
            this.txtlistCompany.Searchname = "";
            this.txtlistCompany.Searchno = "CompanyName";
            this.txtlistCompany.Searchspell = "Spell";
            this.txtlistCompany.ShowList = false;
            this.txtlistCompany.Size = new System.Drawing.Size(452, 23);
            this.txtlistCompany.TabIndex = 2;
            this.txtlistCompany.ValueChanged += new System.EventHandler(this.txtlistCompany_Validated);
            this.txtlistCompany.Validated += new System.EventHandler(this.txtlistCompany_Validated);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.Location = new System.Drawing.Point(4, 61);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx2.TabIndex = 11;
            this.sLabelEx2.Text = "原房价类";
            this.sLabelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCurrentRoomRate
            // 
            this.txtCurrentRoomRate.BorderColor = System.Drawing.Color.White;
            this.txtCurrentRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrentRoomRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrentRoomRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCurrentRoomRate.Location = new System.Drawing.Point(357, 94);
            this.txtCurrentRoomRate.MaxLength = 9;
            this.txtCurrentRoomRate.Multiline = true;
            this.txtCurrentRoomRate.Name = "txtCurrentRoomRate";
            this.txtCurrentRoomRate.Size = new System.Drawing.Size(182, 23);
            this.txtCurrentRoomRate.TabIndex = 6;
            this.txtCurrentRoomRate.Validated += new System.EventHandler(this.txtCurrentRoomRate_Validated);
            this.txtCurrentRoomRate.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrentRoomRate_Validating);
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.Location = new System.Drawing.Point(274, 121);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx6.TabIndex = 16;
            this.sLabelEx6.Text = "密码";
            this.sLabelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPassWord
            // 
            this.txtPassWord.BorderColor = System.Drawing.Color.White;
            this.txtPassWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassWord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassWord.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtPassWord.Location = new System.Drawing.Point(357, 124);
            this.txtPassWord.MaxLength = 25;
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(182, 23);
            this.txtPassWord.TabIndex = 8;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx8.Location = new System.Drawing.Point(4, 31);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(76, 29);
            this.sLabelEx8.TabIndex = 18;
            this.sLabelEx8.Text = "协议客户";
            this.sLabelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHotelName
            // 
            this.lbHotelName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHotelName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHotelName.Location = new System.Drawing.Point(10, 8);
            this.lbHotelName.Name = "lbHotelName";
            this.lbHotelName.Size = new System.Drawing.Size(575, 31);
            this.lbHotelName.TabIndex = 77;
            this.lbHotelName.Text = "示例宾馆";
            this.lbHotelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPrintTime
            // 
            this.lbPrintTime.AutoSize = true;
            this.lbPrintTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrintTime.Location = new System.Drawing.Point(200, 69);
            this.lbPrintTime.Name = "lbPrintTime";
            this.lbPrintTime.Size = new System.Drawing.Size(77, 14);
            this.lbPrintTime.TabIndex = 78;
            this.lbPrintTime.Text = "打印时间：";
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.AllowNew = false;
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // roomRateTypeBindingSource
            // 
            this.roomRateTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable);
            // 
            // FrmAdjustRoomRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(595, 335);
            this.Controls.Add(this.lbPrintTime);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbHotelName);
            this.Controls.Add(this.userPanelSetColor14);
            this.Controls.Add(this.userPanelSetColor13);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.userPanelSetColor21);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbDateTime);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lbOperatorName);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.sLabelEx4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdjustRoomRate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "房价折扣单";
            this.Load += new System.EventHandler(this.FrmAdjustRoomRate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAdjustRoomRate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormsGuestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomRateTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx lbDateTime;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancle;
        private System.Windows.Forms.Panel userPanelSetColor21;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoomNo;
        private Obneza.Generic.UserTextBoxListBoxEx txtListOringinalRoomRate;
        private Obneza.Generic.UserTextBoxListBoxEx txtCurrentRoomRateType;
        private Obneza.Generic.UserTextBoxListBoxEx txtListGuestName;
        private Obneza.Generic.STextBoxEx txtOringinalRoomRate;
        private Obneza.Generic.STextBoxEx txtNo;
        private System.Windows.Forms.Panel userPanelSetColor13;
        private System.Windows.Forms.Panel userPanelSetColor14;
        private Obneza.Generic.STextBoxEx txtDescription;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistEployees;
        private System.Windows.Forms.BindingSource roomRateTypeBindingSource;
        private System.Windows.Forms.BindingSource companyBindingSource;
        private System.Windows.Forms.BindingSource employeeBindingSource;
        private Obneza.Generic.SLabelEx lbOperatorName;
        private System.Windows.Forms.BindingSource V_RegistrationFormsGuestBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbHotelName;
        private Obneza.Generic.STextBoxEx txtCurrentRoomRate;
        private System.Windows.Forms.Timer timer1;
        private Obneza.Generic.SLabelEx lbPrintTime;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.STextBoxEx txtPassWord;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCompany;
        private Obneza.Generic.SLabelEx sLabelEx8;
    }
}
