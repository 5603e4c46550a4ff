namespace Obneza.Hotel
{
    partial class FrmUniteGuest_iu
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
            this.gbCustomerMessage = new System.Windows.Forms.GroupBox();
            this.CombHelpSex = new Obneza.Generic.SComboBoxEx();
            this.dtBirthDay = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtListIdType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.IdTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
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
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtCustomerName = new Obneza.Generic.STextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx19 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.lstUserTextBoxListBoxEx19 = new Obneza.Generic.SListBox(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.txtAddress = new Obneza.Generic.STextBoxEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.VisaTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VGuestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.gbCustomerMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.userTextBoxListBoxEx19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisaTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCustomerMessage
            // 
            this.gbCustomerMessage.Controls.Add(this.CombHelpSex);
            this.gbCustomerMessage.Controls.Add(this.dtBirthDay);
            this.gbCustomerMessage.Controls.Add(this.txtListIdType);
            this.gbCustomerMessage.Controls.Add(this.txtlistCompany);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx2);
            this.gbCustomerMessage.Controls.Add(this.txtListNation);
            this.gbCustomerMessage.Controls.Add(this.txtListCountry);
            this.gbCustomerMessage.Controls.Add(this.txtListCustomerLevel);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx8);
            this.gbCustomerMessage.Controls.Add(this.txtMobile);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx6);
            this.gbCustomerMessage.Controls.Add(this.txtIdNo);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx3);
            this.gbCustomerMessage.Controls.Add(this.txtCustomerName);
            this.gbCustomerMessage.Controls.Add(this.label11);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx5);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx4);
            this.gbCustomerMessage.Controls.Add(this.pbImage);
            this.gbCustomerMessage.Controls.Add(this.sLabelEx1);
            this.gbCustomerMessage.Controls.Add(this.label19);
            this.gbCustomerMessage.Controls.Add(this.label16);
            this.gbCustomerMessage.Controls.Add(this.label15);
            this.gbCustomerMessage.Controls.Add(this.label28);
            this.gbCustomerMessage.Controls.Add(this.label27);
            this.gbCustomerMessage.Controls.Add(this.label12);
            this.gbCustomerMessage.Controls.Add(this.txtTel);
            this.gbCustomerMessage.Controls.Add(this.label3);
            this.gbCustomerMessage.Controls.Add(this.userTextBoxListBoxEx19);
            this.gbCustomerMessage.Controls.Add(this.label17);
            this.gbCustomerMessage.Controls.Add(this.txtRemark);
            this.gbCustomerMessage.Controls.Add(this.txtAddress);
            this.gbCustomerMessage.Location = new System.Drawing.Point(8, 7);
            this.gbCustomerMessage.Name = "gbCustomerMessage";
            this.gbCustomerMessage.Size = new System.Drawing.Size(647, 282);
            this.gbCustomerMessage.TabIndex = 0;
            this.gbCustomerMessage.TabStop = false;
            this.gbCustomerMessage.Text = "客人信息";
            // 
            // CombHelpSex
            // 
            this.CombHelpSex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.CombHelpSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CombHelpSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CombHelpSex.FormattingEnabled = true;
            this.CombHelpSex.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.CombHelpSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.CombHelpSex.Location = new System.Drawing.Point(273, 22);
            this.CombHelpSex.Name = "CombHelpSex";
            this.CombHelpSex.Size = new System.Drawing.Size(145, 20);
            this.CombHelpSex.TabIndex = 1;
            this.CombHelpSex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CombHelpSex_KeyPress);
            // 
            // dtBirthDay
            // 
            this.dtBirthDay.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtBirthDay.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtBirthDay.Location = new System.Drawing.Point(491, 21);
            this.dtBirthDay.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtBirthDay.MinDate = new System.DateTime(1900, 11, 26, 0, 0, 0, 0);
            this.dtBirthDay.Name = "dtBirthDay";
            this.dtBirthDay.Size = new System.Drawing.Size(145, 21);
            this.dtBirthDay.TabIndex = 2;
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
            this.txtListIdType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListIdType.ReturnCol = "Id";
            this.txtListIdType.ReturnstringId = null;
            this.txtListIdType.Searchbyall = false;
            this.txtListIdType.Searchname = "IDTypeName";
            this.txtListIdType.Searchno = "IDTypeNo";
            this.txtListIdType.Searchspell = "spell";
            this.txtListIdType.ShowList = false;
            this.txtListIdType.Size = new System.Drawing.Size(145, 21);
            this.txtListIdType.TabIndex = 3;
            // 
            // IdTypeBindingSource
            // 
            this.IdTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.IDTypesDataTable);
            // 
            // txtlistCompany
            // 
            this.txtlistCompany.BindingSourceFilterString = "";
            this.txtlistCompany.Datatablesearchbyall = null;
            this.txtlistCompany.Datavalidata = false;
            this.txtlistCompany.DisplayText = null;
            this.txtlistCompany.DisplayTextAllTime = false;
            this.txtlistCompany.Importdatasource = this.CompanyBindingSource;
            this.txtlistCompany.Itemcount = 8;
            this.txtlistCompany.Location = new System.Drawing.Point(62, 89);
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
            this.txtlistCompany.Size = new System.Drawing.Size(145, 21);
            this.txtlistCompany.TabIndex = 6;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(30, 92);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 68;
            this.sLabelEx2.Text = "客户";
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
            this.txtListNation.Location = new System.Drawing.Point(273, 122);
            this.txtListNation.Name = "txtListNation";
            this.txtListNation.Ontouchscreen = false;
            this.txtListNation.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListNation.ReturnCol = "Id";
            this.txtListNation.ReturnstringId = null;
            this.txtListNation.Searchbyall = false;
            this.txtListNation.Searchname = "NationName";
            this.txtListNation.Searchno = "NationNo";
            this.txtListNation.Searchspell = "Spell";
            this.txtListNation.ShowList = false;
            this.txtListNation.Size = new System.Drawing.Size(145, 21);
            this.txtListNation.TabIndex = 10;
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
            this.txtListCountry.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCountry.ReturnCol = "Id";
            this.txtListCountry.ReturnstringId = null;
            this.txtListCountry.Searchbyall = false;
            this.txtListCountry.Searchname = "CountryName";
            this.txtListCountry.Searchno = "No";
            this.txtListCountry.Searchspell = "Spell";
            this.txtListCountry.ShowList = false;
            this.txtListCountry.Size = new System.Drawing.Size(145, 21);
            this.txtListCountry.TabIndex = 9;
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
            this.txtListCustomerLevel.Location = new System.Drawing.Point(491, 56);
            this.txtListCustomerLevel.Name = "txtListCustomerLevel";
            this.txtListCustomerLevel.Ontouchscreen = false;
            this.txtListCustomerLevel.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerLevel.ReturnCol = "Id";
            this.txtListCustomerLevel.ReturnstringId = null;
            this.txtListCustomerLevel.Searchbyall = false;
            this.txtListCustomerLevel.Searchname = "CustomerRankName";
            this.txtListCustomerLevel.Searchno = "CustomerRankNo";
            this.txtListCustomerLevel.Searchspell = "Spell";
            this.txtListCustomerLevel.ShowList = false;
            this.txtListCustomerLevel.Size = new System.Drawing.Size(145, 21);
            this.txtListCustomerLevel.TabIndex = 5;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(436, 59);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx8.TabIndex = 66;
            this.sLabelEx8.Text = "客户级别";
            // 
            // txtMobile
            // 
            this.txtMobile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMobile.Location = new System.Drawing.Point(273, 89);
            this.txtMobile.MaxLength = 15;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(145, 21);
            this.txtMobile.TabIndex = 7;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(241, 92);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx6.TabIndex = 62;
            this.sLabelEx6.Text = "手机";
            // 
            // txtIdNo
            // 
            this.txtIdNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtIdNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIdNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtIdNo.Location = new System.Drawing.Point(273, 56);
            this.txtIdNo.MaxLength = 18;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.Size = new System.Drawing.Size(145, 21);
            this.txtIdNo.TabIndex = 4;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(208, 23);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx3.TabIndex = 43;
            this.sLabelEx3.Text = "*";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCustomerName.Location = new System.Drawing.Point(62, 23);
            this.txtCustomerName.MaxLength = 20;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(145, 21);
            this.txtCustomerName.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 42;
            this.label11.Text = "姓名";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx5.Location = new System.Drawing.Point(421, 23);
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
            this.sLabelEx4.Location = new System.Drawing.Point(208, 57);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx4.TabIndex = 58;
            this.sLabelEx4.Text = "*";
            // 
            // pbImage
            // 
            this.pbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImage.Location = new System.Drawing.Point(491, 151);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(102, 118);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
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
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(30, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 53;
            this.label19.Text = "备注";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(241, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 48;
            this.label16.Text = "性别";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(229, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 46;
            this.label15.Text = "证件号";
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
            this.label27.Location = new System.Drawing.Point(459, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 17;
            this.label27.Text = "生日";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(241, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 43;
            this.label12.Text = "民族";
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(491, 89);
            this.txtTel.MaxLength = 15;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(145, 21);
            this.txtTel.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(459, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 27;
            this.label3.Text = "电话";
            // 
            // userTextBoxListBoxEx19
            // 
            this.userTextBoxListBoxEx19.BindingSourceFilterString = "";
            this.userTextBoxListBoxEx19.Controls.Add(this.lstUserTextBoxListBoxEx19);
            this.userTextBoxListBoxEx19.Datatablesearchbyall = null;
            this.userTextBoxListBoxEx19.Datavalidata = false;
            this.userTextBoxListBoxEx19.DisplayText = null;
            this.userTextBoxListBoxEx19.DisplayTextAllTime = false;
            this.userTextBoxListBoxEx19.Importdatasource = null;
            this.userTextBoxListBoxEx19.Itemcount = 8;
            this.userTextBoxListBoxEx19.Location = new System.Drawing.Point(498, -103);
            this.userTextBoxListBoxEx19.Name = "userTextBoxListBoxEx19";
            this.userTextBoxListBoxEx19.Ontouchscreen = false;
            this.userTextBoxListBoxEx19.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            // lstUserTextBoxListBoxEx19
            // 
            this.lstUserTextBoxListBoxEx19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.lstUserTextBoxListBoxEx19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lstUserTextBoxListBoxEx19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstUserTextBoxListBoxEx19.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstUserTextBoxListBoxEx19.FormattingEnabled = true;
            this.lstUserTextBoxListBoxEx19.ItemHeight = 12;
            this.lstUserTextBoxListBoxEx19.Location = new System.Drawing.Point(0, 0);
            this.lstUserTextBoxListBoxEx19.Name = "lstUserTextBoxListBoxEx19";
            this.lstUserTextBoxListBoxEx19.ScrollAlwaysVisible = true;
            this.lstUserTextBoxListBoxEx19.Size = new System.Drawing.Size(123, 122);
            this.lstUserTextBoxListBoxEx19.TabIndex = 0;
            this.lstUserTextBoxListBoxEx19.TabStop = false;
            this.lstUserTextBoxListBoxEx19.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 49;
            this.label17.Text = "住址";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(62, 183);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(356, 86);
            this.txtRemark.TabIndex = 12;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAddress.Location = new System.Drawing.Point(62, 153);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(356, 21);
            this.txtAddress.TabIndex = 11;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(580, 295);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(499, 295);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnCreateRoomGuest_Click);
            // 
            // VisaTypesBindingSource
            // 
            this.VisaTypesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelBaseInfoDataSet.VisaTypesDataTable);
            // 
            // VGuestBindingSource
            // 
            this.VGuestBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsDataTable);
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx7.Location = new System.Drawing.Point(13, 293);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(202, 14);
            this.sLabelEx7.TabIndex = 15;
            this.sLabelEx7.Text = "联系人信息合并后不能还原！";
            this.sLabelEx7.Click += new System.EventHandler(this.sLabelEx7_Click);
            // 
            // FrmUniteGuest_iu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(663, 324);
            this.Controls.Add(this.sLabelEx7);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbCustomerMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUniteGuest_iu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客史合并";
            this.Load += new System.EventHandler(this.FrmUniteGuest_iu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmUniteGuest_iu_KeyDown);
            this.gbCustomerMessage.ResumeLayout(false);
            this.gbCustomerMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.userTextBoxListBoxEx19.ResumeLayout(false);
            this.userTextBoxListBoxEx19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisaTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbCustomerMessage;
        private Obneza.Generic.UserTextBoxListBoxEx txtListIdType;
        private Obneza.Generic.UserTextBoxListBoxEx txtListNation;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCountry;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCustomerLevel;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.STextBoxEx txtMobile;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.STextBoxEx txtIdNo;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtCustomerName;
        private System.Windows.Forms.Label label11;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.PictureBox pbImage;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label12;
        private Obneza.Generic.STextBoxEx txtTel;
        private System.Windows.Forms.Label label3;
        private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx19;
        private Obneza.Generic.SListBox lstUserTextBoxListBoxEx19;
        private System.Windows.Forms.Label label17;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.STextBoxEx txtAddress;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOk;
        private System.Windows.Forms.BindingSource VisaTypesBindingSource;
        private System.Windows.Forms.BindingSource IdTypeBindingSource;
        private System.Windows.Forms.BindingSource NationBindingSource;
        private System.Windows.Forms.BindingSource CountryBindingSource;
        private System.Windows.Forms.BindingSource customerLevelBindingSource;
        private System.Windows.Forms.BindingSource VGuestBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCompany;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.BindingSource CompanyBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SDateTimerPickerUserEx dtBirthDay;
        private Obneza.Generic.SComboBoxEx CombHelpSex;
    }
}
