namespace Obneza.Hotel
{
    partial class FrmResidence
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
            this.gbCustomerMessage = new System.Windows.Forms.GroupBox();
            this.txtListSignType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.VisaTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListIdType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.IdTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListNation = new Obneza.Generic.UserTextBoxListBoxEx();
            this.NationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCountry = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CountryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCustomerLevel = new Obneza.Generic.UserTextBoxListBoxEx();
            this.customerLevelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.txtMobile = new Obneza.Generic.STextBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtIdNo = new Obneza.Generic.STextBoxEx();
            this.btnCustomer = new Obneza.Generic.SButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtCustomerName = new Obneza.Generic.STextBoxEx();
            this.combSex = new Obneza.Generic.SComboBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtVisa = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtBirthDay = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label19 = new System.Windows.Forms.Label();
            this.btnCountry = new Obneza.Generic.SButtonEx();
            this.btnNation = new Obneza.Generic.SButtonEx();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx19 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.txtAddress = new Obneza.Generic.STextBoxEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtListRoom = new Obneza.Generic.UserTextBoxListBoxEx();
            this.gbRoom = new System.Windows.Forms.GroupBox();
            this.txtRoomRate = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnCreateRoomGuest = new Obneza.Generic.SButtonEx();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.cbCustomerMessage = new Obneza.Generic.SCheckBoxEx();
            this.gbCustomerMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisaTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.gbRoom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCustomerMessage
            // 
            this.gbCustomerMessage.Controls.Add(this.txtListSignType);
            this.gbCustomerMessage.Controls.Add(this.txtListIdType);
            this.gbCustomerMessage.Controls.Add(this.txtListNation);
            this.gbCustomerMessage.Controls.Add(this.txtListCountry);
            this.gbCustomerMessage.Controls.Add(this.txtListCustomerLevel);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx8);
            this.gbCustomerMessage.Controls.Add(this.txtMobile);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx6);
            this.gbCustomerMessage.Controls.Add(this.txtIdNo);
            this.gbCustomerMessage.Controls.Add(this.btnCustomer);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx3);
            this.gbCustomerMessage.Controls.Add(this.txtCustomerName);
            this.gbCustomerMessage.Controls.Add(this.combSex);
            this.gbCustomerMessage.Controls.Add(this.label11);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx5);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx4);
            this.gbCustomerMessage.Controls.Add(this.pbImage);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx1);
            this.gbCustomerMessage.Controls.Add(this.dtVisa);
            this.gbCustomerMessage.Controls.Add(this.dtBirthDay);
            this.gbCustomerMessage.Controls.Add(this.label19);
            this.gbCustomerMessage.Controls.Add(this.btnCountry);
            this.gbCustomerMessage.Controls.Add(this.btnNation);
            this.gbCustomerMessage.Controls.Add(this.label16);
            this.gbCustomerMessage.Controls.Add(this.label15);
            this.gbCustomerMessage.Controls.Add(this.label6);
            this.gbCustomerMessage.Controls.Add(this.label28);
            this.gbCustomerMessage.Controls.Add(this.label27);
            this.gbCustomerMessage.Controls.Add(this.label12);
            this.gbCustomerMessage.Controls.Add(this.txtTel);
            this.gbCustomerMessage.Controls.Add(this.label3);
            this.gbCustomerMessage.Controls.Add(this.userTextBoxListBoxEx19);
            this.gbCustomerMessage.Controls.Add(this.label4);
            this.gbCustomerMessage.Controls.Add(this.label17);
            this.gbCustomerMessage.Controls.Add(this.txtRemark);
            this.gbCustomerMessage.Controls.Add(this.txtAddress);
            this.gbCustomerMessage.Location = new System.Drawing.Point(8, 76);
            this.gbCustomerMessage.Name = "gbCustomerMessage";
            this.gbCustomerMessage.Size = new System.Drawing.Size(667, 299);
            this.gbCustomerMessage.TabIndex = 1;
            this.gbCustomerMessage.TabStop = false;
            this.gbCustomerMessage.Text = "客人信息";
            // 
            // txtListSignType
            // 
            this.txtListSignType.BindingSourceFilterString = "";
            this.txtListSignType.Datatablesearchbyall = null;
            this.txtListSignType.Datavalidata = false;
            this.txtListSignType.DisplayText = null;
            this.txtListSignType.DisplayTextAllTime = false;
            this.txtListSignType.Importdatasource = this.VisaTypesBindingSource;
            this.txtListSignType.Itemcount = 8;
            this.txtListSignType.Location = new System.Drawing.Point(305, 122);
            this.txtListSignType.Name = "txtListSignType";
            this.txtListSignType.Ontouchscreen = false;
            this.txtListSignType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListSignType.ReturnCol = "Id";
            this.txtListSignType.ReturnstringId = null;
            this.txtListSignType.Searchbyall = false;
            this.txtListSignType.Searchname = "VisaTypeName";
            this.txtListSignType.Searchno = "No";
            this.txtListSignType.Searchspell = "Spell";
            this.txtListSignType.ShowList = false;
            this.txtListSignType.Size = new System.Drawing.Size(145, 21);
            this.txtListSignType.TabIndex = 11;
            this.txtListSignType.Load += new System.EventHandler(this.txtListSignType_Load);
            // 
            // VisaTypesBindingSource
            // 
            this.VisaTypesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable);
            // 
            // txtListIdType
            // 
            this.txtListIdType.BindingSourceFilterString = "";
            this.txtListIdType.Datatablesearchbyall = null;
            this.txtListIdType.Datavalidata = false;
            this.txtListIdType.DisplayText = null;
            this.txtListIdType.DisplayTextAllTime = false;
            this.txtListIdType.Importdatasource = this.IdTypeBindingSource;
            this.txtListIdType.Itemcount = 8;
            this.txtListIdType.Location = new System.Drawing.Point(62, 56);
            this.txtListIdType.Name = "txtListIdType";
            this.txtListIdType.Ontouchscreen = false;
            this.txtListIdType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListIdType.ReturnCol = "Id";
            this.txtListIdType.ReturnstringId = null;
            this.txtListIdType.Searchbyall = false;
            this.txtListIdType.Searchname = "IDTypeName";
            this.txtListIdType.Searchno = "IDTypeNo";
            this.txtListIdType.Searchspell = "spell";
            this.txtListIdType.ShowList = false;
            this.txtListIdType.Size = new System.Drawing.Size(145, 21);
            this.txtListIdType.TabIndex = 4;
            this.txtListIdType.Load += new System.EventHandler(this.txtListIdType_Load);
            // 
            // IdTypeBindingSource
            // 
            this.IdTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesDataTable);
            // 
            // txtListNation
            // 
            this.txtListNation.BindingSourceFilterString = "";
            this.txtListNation.Datatablesearchbyall = null;
            this.txtListNation.Datavalidata = false;
            this.txtListNation.DisplayText = null;
            this.txtListNation.DisplayTextAllTime = false;
            this.txtListNation.Importdatasource = this.NationBindingSource;
            this.txtListNation.Itemcount = 8;
            this.txtListNation.Location = new System.Drawing.Point(62, 89);
            this.txtListNation.Name = "txtListNation";
            this.txtListNation.Ontouchscreen = false;
            this.txtListNation.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListNation.ReturnCol = "Id";
            this.txtListNation.ReturnstringId = null;
            this.txtListNation.Searchbyall = false;
            this.txtListNation.Searchname = "NationName";
            this.txtListNation.Searchno = "NationNo";
            this.txtListNation.Searchspell = "Spell";
            this.txtListNation.ShowList = false;
            this.txtListNation.Size = new System.Drawing.Size(145, 21);
            this.txtListNation.TabIndex = 7;
            this.txtListNation.Load += new System.EventHandler(this.txtListNation_Load);
            // 
            // NationBindingSource
            // 
            this.NationBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.NationsDataTable);
            // 
            // txtListCountry
            // 
            this.txtListCountry.BindingSourceFilterString = "";
            this.txtListCountry.Datatablesearchbyall = null;
            this.txtListCountry.Datavalidata = false;
            this.txtListCountry.DisplayText = null;
            this.txtListCountry.DisplayTextAllTime = false;
            this.txtListCountry.Importdatasource = this.CountryBindingSource;
            this.txtListCountry.Itemcount = 8;
            this.txtListCountry.Location = new System.Drawing.Point(62, 122);
            this.txtListCountry.Name = "txtListCountry";
            this.txtListCountry.Ontouchscreen = false;
            this.txtListCountry.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListCountry.ReturnCol = "Id";
            this.txtListCountry.ReturnstringId = null;
            this.txtListCountry.Searchbyall = false;
            this.txtListCountry.Searchname = "CountryName";
            this.txtListCountry.Searchno = "No";
            this.txtListCountry.Searchspell = "Spell";
            this.txtListCountry.ShowList = false;
            this.txtListCountry.Size = new System.Drawing.Size(145, 21);
            this.txtListCountry.TabIndex = 10;
            // 
            // CountryBindingSource
            // 
            this.CountryBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.CountriesDataTable);
            // 
            // txtListCustomerLevel
            // 
            this.txtListCustomerLevel.BindingSourceFilterString = "";
            this.txtListCustomerLevel.Datatablesearchbyall = null;
            this.txtListCustomerLevel.Datavalidata = false;
            this.txtListCustomerLevel.DisplayText = null;
            this.txtListCustomerLevel.DisplayTextAllTime = false;
            this.txtListCustomerLevel.Importdatasource = this.customerLevelBindingSource;
            this.txtListCustomerLevel.Itemcount = 8;
            this.txtListCustomerLevel.Location = new System.Drawing.Point(512, 56);
            this.txtListCustomerLevel.Name = "txtListCustomerLevel";
            this.txtListCustomerLevel.Ontouchscreen = false;
            this.txtListCustomerLevel.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListCustomerLevel.ReturnCol = "Id";
            this.txtListCustomerLevel.ReturnstringId = null;
            this.txtListCustomerLevel.Searchbyall = false;
            this.txtListCustomerLevel.Searchname = "CustomerRankName";
            this.txtListCustomerLevel.Searchno = "CustomerRankNo";
            this.txtListCustomerLevel.Searchspell = "Spell";
            this.txtListCustomerLevel.ShowList = false;
            this.txtListCustomerLevel.Size = new System.Drawing.Size(145, 21);
            this.txtListCustomerLevel.TabIndex = 6;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(457, 59);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx8.TabIndex = 66;
            this.sLabelEx8.Text = "客户级别";
            // 
            // txtMobile
            // 
            this.txtMobile.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtMobile.Location = new System.Drawing.Point(305, 89);
            this.txtMobile.MaxLength = 15;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(145, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(273, 92);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx6.TabIndex = 62;
            this.sLabelEx6.Text = "手机";
            // 
            // txtIdNo
            // 
            this.txtIdNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtIdNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtIdNo.Location = new System.Drawing.Point(305, 56);
            this.txtIdNo.MaxLength = 18;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.Size = new System.Drawing.Size(145, 21);
            this.txtIdNo.TabIndex = 5;
            this.txtIdNo.Validated += new System.EventHandler(this.txtIdNo_Validated);
            this.txtIdNo.Enter += new System.EventHandler(this.txtIdNo_Enter);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCustomer.GlowColor = System.Drawing.Color.Empty;
            this.btnCustomer.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.LeftOrRight = false;
            this.btnCustomer.Location = new System.Drawing.Point(224, 23);
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCustomer.PaintImg = false;
            this.btnCustomer.Selected = false;
            this.btnCustomer.ShineColor = System.Drawing.Color.Empty;
            this.btnCustomer.Size = new System.Drawing.Size(30, 23);
            this.btnCustomer.TabIndex = 1;
            this.btnCustomer.Tabno1 = null;
            this.btnCustomer.Text = "...";
            this.btnCustomer.UseVisualStyleBackColor = false;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(208, 27);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx3.TabIndex = 43;
            this.sLabelEx3.Text = "*";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtCustomerName.Location = new System.Drawing.Point(62, 23);
            this.txtCustomerName.MaxLength = 20;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(145, 21);
            this.txtCustomerName.TabIndex = 0;
            this.txtCustomerName.Leave += new System.EventHandler(this.txtCustomerName_Leave);
            // 
            // combSex
            // 
            this.combSex.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.combSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.combSex.FormattingEnabled = true;
            this.combSex.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.combSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.combSex.Location = new System.Drawing.Point(305, 23);
            this.combSex.Name = "combSex";
            this.combSex.Size = new System.Drawing.Size(145, 20);
            this.combSex.TabIndex = 2;
            this.combSex.Text = "男";
            this.combSex.MouseUp += new System.Windows.Forms.MouseEventHandler(this.combSex_MouseUp);
            this.combSex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combSex_KeyPress);
            this.combSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.combSex_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 42;
            this.label11.Text = "客人姓名";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx5.Location = new System.Drawing.Point(453, 26);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx5.TabIndex = 59;
            this.sLabelEx5.Text = "*";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx4.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx4.Location = new System.Drawing.Point(208, 59);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx4.TabIndex = 58;
            this.sLabelEx4.Text = "*";
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImage.Location = new System.Drawing.Point(580, 188);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(74, 91);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 57;
            this.pbImage.TabStop = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(30, 125);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 56;
            this.sLabelEx1.Text = "国家";
            // 
            // dtVisa
            // 
            this.dtVisa.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtVisa.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtVisa.Location = new System.Drawing.Point(512, 122);
            this.dtVisa.Name = "dtVisa";
            this.dtVisa.Size = new System.Drawing.Size(145, 21);
            this.dtVisa.TabIndex = 12;
            // 
            // dtBirthDay
            // 
            this.dtBirthDay.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtBirthDay.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtBirthDay.Location = new System.Drawing.Point(512, 23);
            this.dtBirthDay.Name = "dtBirthDay";
            this.dtBirthDay.Size = new System.Drawing.Size(145, 21);
            this.dtBirthDay.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(29, 191);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 53;
            this.label19.Text = "备注";
            // 
            // btnCountry
            // 
            this.btnCountry.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCountry.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCountry.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCountry.GlowColor = System.Drawing.Color.Empty;
            this.btnCountry.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCountry.LeftOrRight = false;
            this.btnCountry.Location = new System.Drawing.Point(211, 122);
            this.btnCountry.Name = "btnCountry";
            this.btnCountry.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCountry.PaintImg = false;
            this.btnCountry.Selected = false;
            this.btnCountry.ShineColor = System.Drawing.Color.Empty;
            this.btnCountry.Size = new System.Drawing.Size(30, 23);
            this.btnCountry.TabIndex = 51;
            this.btnCountry.Tabno1 = null;
            this.btnCountry.Text = "...";
            this.btnCountry.UseVisualStyleBackColor = false;
            this.btnCountry.Visible = false;
            // 
            // btnNation
            // 
            this.btnNation.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNation.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnNation.GlowColor = System.Drawing.Color.Empty;
            this.btnNation.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNation.LeftOrRight = false;
            this.btnNation.Location = new System.Drawing.Point(211, 89);
            this.btnNation.Name = "btnNation";
            this.btnNation.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNation.PaintImg = false;
            this.btnNation.Selected = false;
            this.btnNation.ShineColor = System.Drawing.Color.Empty;
            this.btnNation.Size = new System.Drawing.Size(30, 23);
            this.btnNation.TabIndex = 51;
            this.btnNation.Tabno1 = null;
            this.btnNation.Text = "...";
            this.btnNation.UseVisualStyleBackColor = false;
            this.btnNation.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(273, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 48;
            this.label16.Text = "性别";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(261, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 46;
            this.label15.Text = "证件号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(456, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 43;
            this.label6.Text = "签证日期";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 59);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 43;
            this.label28.Text = "证件类型";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(480, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 17;
            this.label27.Text = "生日";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 92);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 43;
            this.label12.Text = "民族";
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtTel.Location = new System.Drawing.Point(512, 89);
            this.txtTel.MaxLength = 15;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(145, 21);
            this.txtTel.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(480, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "电话";
            // 
            // userTextBoxListBoxEx19
            // 
            this.userTextBoxListBoxEx19.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx19.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx19.Datavalidata = false;
            this.userTextBoxListBoxEx19.DisplayText = null;
            this.userTextBoxListBoxEx19.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx19.Importdatasource = null;
            this.userTextBoxListBoxEx19.Itemcount = 8;
            this.userTextBoxListBoxEx19.Location = new System.Drawing.Point(498, -103);
            this.userTextBoxListBoxEx19.Name = "userTextBoxListBoxEx19";
            this.userTextBoxListBoxEx19.Ontouchscreen = false;
            this.userTextBoxListBoxEx19.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.userTextBoxListBoxEx19.ReturnCol = null;
            this.userTextBoxListBoxEx19.ReturnstringId = null;
            this.userTextBoxListBoxEx19.Searchbyall = false;
            this.userTextBoxListBoxEx19.Searchname = null;
            this.userTextBoxListBoxEx19.Searchno = null;
            this.userTextBoxListBoxEx19.Searchspell = null;
            this.userTextBoxListBoxEx19.ShowList = false;
            this.userTextBoxListBoxEx19.Size = new System.Drawing.Size(123, 21);
            this.userTextBoxListBoxEx19.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(249, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "签证类别";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 158);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 49;
            this.label17.Text = "住址";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRemark.Location = new System.Drawing.Point(62, 188);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(507, 91);
            this.txtRemark.TabIndex = 14;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtAddress.Location = new System.Drawing.Point(62, 155);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(388, 21);
            this.txtAddress.TabIndex = 13;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(516, 381);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 39;
            this.label2.Text = "房间号";
            // 
            // txtListRoom
            // 
            this.txtListRoom.BindingSourceFilterString = "";
            this.txtListRoom.Datatablesearchbyall = null;
            this.txtListRoom.Datavalidata = false;
            this.txtListRoom.DisplayText = null;
            this.txtListRoom.DisplayTextAllTime = false;
            this.txtListRoom.Enabled = false;
            this.txtListRoom.Importdatasource = null;
            this.txtListRoom.Itemcount = 8;
            this.txtListRoom.Location = new System.Drawing.Point(62, 25);
            this.txtListRoom.Name = "txtListRoom";
            this.txtListRoom.Ontouchscreen = false;
            this.txtListRoom.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtListRoom.ReturnCol = null;
            this.txtListRoom.ReturnstringId = null;
            this.txtListRoom.Searchbyall = false;
            this.txtListRoom.Searchname = null;
            this.txtListRoom.Searchno = null;
            this.txtListRoom.Searchspell = null;
            this.txtListRoom.ShowList = false;
            this.txtListRoom.Size = new System.Drawing.Size(145, 21);
            this.txtListRoom.TabIndex = 0;
            // 
            // gbRoom
            // 
            this.gbRoom.Controls.Add(this.txtRoomRate);
            this.gbRoom.Controls.Add(this.txtListRoom);
            this.gbRoom.Controls.Add(this.label2);
            this.gbRoom.Controls.Add(this.sLabelEx2);
            this.gbRoom.Location = new System.Drawing.Point(8, 7);
            this.gbRoom.Name = "gbRoom";
            this.gbRoom.Size = new System.Drawing.Size(667, 66);
            this.gbRoom.TabIndex = 0;
            this.gbRoom.TabStop = false;
            this.gbRoom.Text = "房间信息";
            // 
            // txtRoomRate
            // 
            this.txtRoomRate.AccessibleDescription = "";
            this.txtRoomRate.BackColor = System.Drawing.SystemColors.Control;
            this.txtRoomRate.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRoomRate.Labeltext = "实际房价";
            this.txtRoomRate.LableRightvisible = true;
            this.txtRoomRate.Location = new System.Drawing.Point(252, 25);
            this.txtRoomRate.Maxlen = 5;
            this.txtRoomRate.Name = "txtRoomRate";
            this.txtRoomRate.Size = new System.Drawing.Size(219, 22);
            this.txtRoomRate.TabIndex = 1;
            this.txtRoomRate.Textbox = "";
            this.txtRoomRate.Textboxenable = true;
            this.txtRoomRate.Textboxmultiline = false;
            this.txtRoomRate.Textboxpassword = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx2.Location = new System.Drawing.Point(210, 28);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx2.TabIndex = 42;
            this.sLabelEx2.Text = "*";
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(594, 381);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCreateRoomGuest
            // 
            this.btnCreateRoomGuest.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCreateRoomGuest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreateRoomGuest.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCreateRoomGuest.GlowColor = System.Drawing.Color.Empty;
            this.btnCreateRoomGuest.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCreateRoomGuest.LeftOrRight = false;
            this.btnCreateRoomGuest.Location = new System.Drawing.Point(516, 381);
            this.btnCreateRoomGuest.Name = "btnCreateRoomGuest";
            this.btnCreateRoomGuest.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCreateRoomGuest.PaintImg = false;
            this.btnCreateRoomGuest.Selected = false;
            this.btnCreateRoomGuest.ShineColor = System.Drawing.Color.Empty;
            this.btnCreateRoomGuest.Size = new System.Drawing.Size(75, 23);
            this.btnCreateRoomGuest.TabIndex = 5;
            this.btnCreateRoomGuest.Tabno1 = null;
            this.btnCreateRoomGuest.Text = "确定(&O)";
            this.btnCreateRoomGuest.UseVisualStyleBackColor = false;
            this.btnCreateRoomGuest.Visible = false;
            this.btnCreateRoomGuest.Click += new System.EventHandler(this.btnCreateRoomGuest_Click);
            // 
            // cbCustomerMessage
            // 
            this.cbCustomerMessage.AutoSize = true;
            this.cbCustomerMessage.BackColor = System.Drawing.Color.Transparent;
            this.cbCustomerMessage.Enabled = false;
            this.cbCustomerMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCustomerMessage.Location = new System.Drawing.Point(429, 384);
            this.cbCustomerMessage.Name = "cbCustomerMessage";
            this.cbCustomerMessage.Size = new System.Drawing.Size(81, 16);
            this.cbCustomerMessage.TabIndex = 91;
            this.cbCustomerMessage.Text = "阅读器状态";
            this.cbCustomerMessage.UseVisualStyleBackColor = true;
            // 
            // FrmResidence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(682, 420);
            this.Controls.Add(this.cbCustomerMessage);
            this.Controls.Add(this.btnCreateRoomGuest);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.gbCustomerMessage);
            this.Controls.Add(this.gbRoom);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmResidence";
            this.Text = "住客信息";
            this.Load += new System.EventHandler(this.FrmResidence_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmResidence_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmResidence_KeyDown);
            this.gbCustomerMessage.ResumeLayout(false);
            this.gbCustomerMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisaTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.gbRoom.ResumeLayout(false);
            this.gbRoom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbCustomerMessage;
        private Obneza.Generic.STextBoxEx txtRemark;
        private System.Windows.Forms.Label label19;
        private Obneza.Generic.SButtonEx btnCustomer;
        private Obneza.Generic.SButtonEx btnNation;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private Obneza.Generic.SComboBoxEx combSex;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx19;
        private Obneza.Generic.UserTextBoxListBoxEx txtListIdType;
        private Obneza.Generic.UserTextBoxListBoxEx txtListNation;
        private Obneza.Generic.SDateTimerPickerUserEx dtBirthDay;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.Label label4;
        private Obneza.Generic.STextBoxEx txtTel;
        private System.Windows.Forms.Label label3;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCountry;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbImage;
        private Obneza.Generic.SButtonEx btnCountry;
        private Obneza.Generic.SButtonEx btnOk;
        private System.Windows.Forms.Label label2;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoom;
        private System.Windows.Forms.GroupBox gbRoom;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.UserlabeltextboxEx txtRoomRate;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.STextBoxEx txtIdNo;
        private Obneza.Generic.STextBoxEx txtCustomerName;
        private Obneza.Generic.STextBoxEx txtAddress;
        private System.Windows.Forms.BindingSource IdTypeBindingSource;
        private System.Windows.Forms.BindingSource NationBindingSource;
        private System.Windows.Forms.BindingSource CountryBindingSource;
        private System.Windows.Forms.BindingSource VisaTypesBindingSource;
        private Obneza.Generic.SButtonEx btnExit;
        public Obneza.Generic.UserTextBoxListBoxEx txtListSignType;
        public Obneza.Generic.SDateTimerPickerUserEx dtVisa;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.STextBoxEx txtMobile;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCustomerLevel;
        private System.Windows.Forms.BindingSource customerLevelBindingSource;
        private Obneza.Generic.SButtonEx btnCreateRoomGuest;
        private System.Windows.Forms.Timer timer;
        private Obneza.Generic.SCheckBoxEx cbCustomerMessage;
    }
}
