namespace Obneza.Hotel
{
    partial class FrmGroupSpellRoom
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbRoom = new System.Windows.Forms.GroupBox();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.cbVip = new Obneza.Generic.SCheckBoxEx();
            this.txtChildren = new Obneza.Generic.STextBoxEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.cbSecrecy = new Obneza.Generic.SCheckBoxEx();
            this.cbBreakFast = new Obneza.Generic.SCheckBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCustomerNumber = new Obneza.Generic.UserlabeltextboxEx();
            this.txtDayNumber = new Obneza.Generic.STextBoxEx();
            this.txtRoomRate = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtlistRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.BSRoomRateType = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtComeDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtComeTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtGoTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtGoDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtListRoom = new Obneza.Generic.UserTextBoxListBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.label10 = new System.Windows.Forms.Label();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.gbCustomerMessage = new System.Windows.Forms.GroupBox();
            this.txtListCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label50 = new System.Windows.Forms.Label();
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
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.userTextBoxListBoxEx19 = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sListBox1 = new Obneza.Generic.SListBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.txtAddress = new Obneza.Generic.STextBoxEx();
            this.cbCustomerMessage = new Obneza.Generic.SCheckBoxEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.gbOldRoomMessage = new System.Windows.Forms.GroupBox();
            this.txtOldRoomRate = new Obneza.Generic.STextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOldCustomerName = new Obneza.Generic.STextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.gbRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSRoomRateType)).BeginInit();
            this.gbCustomerMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisaTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.userTextBoxListBoxEx19.SuspendLayout();
            this.gbOldRoomMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRoom
            // 
            this.gbRoom.Controls.Add(this.sLabelEx11);
            this.gbRoom.Controls.Add(this.cbVip);
            this.gbRoom.Controls.Add(this.txtChildren);
            this.gbRoom.Controls.Add(this.sLabelEx10);
            this.gbRoom.Controls.Add(this.cbSecrecy);
            this.gbRoom.Controls.Add(this.cbBreakFast);
            this.gbRoom.Controls.Add(this.label9);
            this.gbRoom.Controls.Add(this.txtCustomerNumber);
            this.gbRoom.Controls.Add(this.txtDayNumber);
            this.gbRoom.Controls.Add(this.txtRoomRate);
            this.gbRoom.Controls.Add(this.sLabelEx7);
            this.gbRoom.Controls.Add(this.label5);
            this.gbRoom.Controls.Add(this.txtlistRoomRateType);
            this.gbRoom.Controls.Add(this.label1);
            this.gbRoom.Controls.Add(this.label8);
            this.gbRoom.Controls.Add(this.dtComeDate);
            this.gbRoom.Controls.Add(this.dtComeTime);
            this.gbRoom.Controls.Add(this.dtGoTime);
            this.gbRoom.Controls.Add(this.dtGoDate);
            this.gbRoom.Controls.Add(this.txtListRoom);
            this.gbRoom.Controls.Add(this.label2);
            this.gbRoom.Controls.Add(this.sLabelEx2);
            this.gbRoom.Controls.Add(this.label10);
            this.gbRoom.Controls.Add(this.sLabelEx9);
            this.gbRoom.Location = new System.Drawing.Point(12, 12);
            this.gbRoom.Name = "gbRoom";
            this.gbRoom.Size = new System.Drawing.Size(667, 130);
            this.gbRoom.TabIndex = 0;
            this.gbRoom.TabStop = false;
            this.gbRoom.Text = "拼房信息";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new System.Drawing.Point(450, 86);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx11.TabIndex = 127;
            this.sLabelEx11.Text = "成人/儿童";
            // 
            // cbVip
            // 
            this.cbVip.AutoSize = true;
            this.cbVip.BackColor = System.Drawing.Color.Transparent;
            this.cbVip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVip.Location = new System.Drawing.Point(513, 109);
            this.cbVip.Name = "cbVip";
            this.cbVip.Size = new System.Drawing.Size(39, 16);
            this.cbVip.TabIndex = 11;
            this.cbVip.Text = "VIP";
            this.cbVip.UseVisualStyleBackColor = true;
            // 
            // txtChildren
            // 
            this.txtChildren.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChildren.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtChildren.Location = new System.Drawing.Point(600, 82);
            this.txtChildren.MaxLength = 3;
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(45, 21);
            this.txtChildren.TabIndex = 10;
            this.txtChildren.Text = "0";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(585, 87);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx10.TabIndex = 120;
            this.sLabelEx10.Text = "/";
            // 
            // cbSecrecy
            // 
            this.cbSecrecy.AutoSize = true;
            this.cbSecrecy.BackColor = System.Drawing.Color.Transparent;
            this.cbSecrecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecrecy.Location = new System.Drawing.Point(607, 109);
            this.cbSecrecy.Name = "cbSecrecy";
            this.cbSecrecy.Size = new System.Drawing.Size(45, 16);
            this.cbSecrecy.TabIndex = 13;
            this.cbSecrecy.Text = "保密";
            this.cbSecrecy.UseVisualStyleBackColor = true;
            // 
            // cbBreakFast
            // 
            this.cbBreakFast.AutoSize = true;
            this.cbBreakFast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakFast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakFast.Location = new System.Drawing.Point(560, 109);
            this.cbBreakFast.Name = "cbBreakFast";
            this.cbBreakFast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakFast.TabIndex = 12;
            this.cbBreakFast.Text = "早餐";
            this.cbBreakFast.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(480, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 124;
            this.label9.Text = "天数";
            // 
            // txtCustomerNumber
            // 
            this.txtCustomerNumber.AccessibleDescription = "";
            this.txtCustomerNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtCustomerNumber.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCustomerNumber.Labeltext = "";
            this.txtCustomerNumber.LableRightvisible = false;
            this.txtCustomerNumber.Location = new System.Drawing.Point(512, 82);
            this.txtCustomerNumber.Maxlen = 3;
            this.txtCustomerNumber.Name = "txtCustomerNumber";
            this.txtCustomerNumber.Size = new System.Drawing.Size(71, 22);
            this.txtCustomerNumber.TabIndex = 9;
            this.txtCustomerNumber.Textbox = "1";
            this.txtCustomerNumber.Textboxenable = true;
            this.txtCustomerNumber.Textboxmultiline = false;
            this.txtCustomerNumber.Textboxpassword = false;
            // 
            // txtDayNumber
            // 
            this.txtDayNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtDayNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDayNumber.Location = new System.Drawing.Point(512, 54);
            this.txtDayNumber.MaxLength = 3;
            this.txtDayNumber.Name = "txtDayNumber";
            this.txtDayNumber.Size = new System.Drawing.Size(133, 21);
            this.txtDayNumber.TabIndex = 7;
            this.txtDayNumber.Leave += new System.EventHandler(this.txtDayNumber_Leave);
            // 
            // txtRoomRate
            // 
            this.txtRoomRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomRate.Location = new System.Drawing.Point(512, 25);
            this.txtRoomRate.MaxLength = 18;
            this.txtRoomRate.Name = "txtRoomRate";
            this.txtRoomRate.Size = new System.Drawing.Size(133, 21);
            this.txtRoomRate.TabIndex = 3;
            this.txtRoomRate.TextChanged += new System.EventHandler(this.txtRoomRate_TextChanged);
            this.txtRoomRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRoomRate_KeyPress);
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx7.Location = new System.Drawing.Point(443, 25);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx7.TabIndex = 117;
            this.sLabelEx7.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(456, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 68;
            this.label5.Text = "实际房价";
            // 
            // txtlistRoomRateType
            // 
            this.txtlistRoomRateType.BindingSourceFilterString = "";
            this.txtlistRoomRateType.Datatablesearchbyall = null;
            this.txtlistRoomRateType.Datavalidata = false;
            this.txtlistRoomRateType.DisplayText = null;
            this.txtlistRoomRateType.DisplayTextAllTime = false;
            this.txtlistRoomRateType.Importdatasource = this.BSRoomRateType;
            this.txtlistRoomRateType.Itemcount = 4;
            this.txtlistRoomRateType.Location = new System.Drawing.Point(295, 25);
            this.txtlistRoomRateType.Name = "txtlistRoomRateType";
            this.txtlistRoomRateType.Ontouchscreen = false;
            this.txtlistRoomRateType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomRateType.ReturnCol = "Id";
            this.txtlistRoomRateType.ReturnstringId = null;
            this.txtlistRoomRateType.Searchbyall = false;
            this.txtlistRoomRateType.Searchname = "RoomRateTypeName";
            this.txtlistRoomRateType.Searchno = "No";
            this.txtlistRoomRateType.Searchspell = "Spell";
            this.txtlistRoomRateType.ShowList = false;
            this.txtlistRoomRateType.Size = new System.Drawing.Size(145, 21);
            this.txtlistRoomRateType.TabIndex = 1;
            this.txtlistRoomRateType.ValueChanged += new System.EventHandler(this.txtlistRoomRateType_ValueChanged);
            // 
            // BSRoomRateType
            // 
            this.BSRoomRateType.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(252, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 116;
            this.label1.Text = "房价类";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 113;
            this.label8.Text = "预抵时间";
            // 
            // dtComeDate
            // 
            this.dtComeDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtComeDate.Enabled = false;
            this.dtComeDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtComeDate.Location = new System.Drawing.Point(60, 54);
            this.dtComeDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtComeDate.Name = "dtComeDate";
            this.dtComeDate.Size = new System.Drawing.Size(145, 21);
            this.dtComeDate.TabIndex = 4;
            // 
            // dtComeTime
            // 
            this.dtComeTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtComeTime.Enabled = false;
            this.dtComeTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtComeTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtComeTime.Location = new System.Drawing.Point(60, 82);
            this.dtComeTime.Name = "dtComeTime";
            this.dtComeTime.ShowUpDown = true;
            this.dtComeTime.Size = new System.Drawing.Size(145, 21);
            this.dtComeTime.TabIndex = 7;
            // 
            // dtGoTime
            // 
            this.dtGoTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtGoTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtGoTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtGoTime.Location = new System.Drawing.Point(295, 82);
            this.dtGoTime.Name = "dtGoTime";
            this.dtGoTime.ShowUpDown = true;
            this.dtGoTime.Size = new System.Drawing.Size(145, 21);
            this.dtGoTime.TabIndex = 6;
            this.dtGoTime.Value = new System.DateTime(2009, 8, 26, 12, 0, 0, 0);
            // 
            // dtGoDate
            // 
            this.dtGoDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtGoDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtGoDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtGoDate.Location = new System.Drawing.Point(295, 54);
            this.dtGoDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtGoDate.Name = "dtGoDate";
            this.dtGoDate.Size = new System.Drawing.Size(145, 21);
            this.dtGoDate.TabIndex = 5;
            this.dtGoDate.ValueChanged += new System.EventHandler(this.dtGoDate_ValueChanged);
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
            this.txtListRoom.Location = new System.Drawing.Point(60, 25);
            this.txtListRoom.Name = "txtListRoom";
            this.txtListRoom.Ontouchscreen = false;
            this.txtListRoom.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 39;
            this.label2.Text = "房间号";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx2.Location = new System.Drawing.Point(207, 24);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx2.TabIndex = 42;
            this.sLabelEx2.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(240, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 114;
            this.label10.Text = "预离时间";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx9.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx9.Location = new System.Drawing.Point(647, 25);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx9.TabIndex = 118;
            this.sLabelEx9.Text = "*";
            // 
            // gbCustomerMessage
            // 
            this.gbCustomerMessage.Controls.Add(this.txtListCompany);
            this.gbCustomerMessage.Controls.Add(this.label50);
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
            this.gbCustomerMessage.Location = new System.Drawing.Point(12, 147);
            this.gbCustomerMessage.Name = "gbCustomerMessage";
            this.gbCustomerMessage.Size = new System.Drawing.Size(667, 287);
            this.gbCustomerMessage.TabIndex = 1;
            this.gbCustomerMessage.TabStop = false;
            this.gbCustomerMessage.Text = "客人信息";
            // 
            // txtListCompany
            // 
            this.txtListCompany.BindingSourceFilterString = "";
            this.txtListCompany.Datatablesearchbyall = null;
            this.txtListCompany.Datavalidata = false;
            this.txtListCompany.DisplayText = null;
            this.txtListCompany.DisplayTextAllTime = false;
            this.txtListCompany.Importdatasource = this.CompanyBindingSource;
            this.txtListCompany.Itemcount = 8;
            this.txtListCompany.Location = new System.Drawing.Point(512, 155);
            this.txtListCompany.Name = "txtListCompany";
            this.txtListCompany.Ontouchscreen = false;
            this.txtListCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCompany.ReturnCol = "Id";
            this.txtListCompany.ReturnstringId = null;
            this.txtListCompany.Searchbyall = false;
            this.txtListCompany.Searchname = "";
            this.txtListCompany.Searchno = "CompanyName";
            this.txtListCompany.Searchspell = "Spell";
            this.txtListCompany.ShowList = false;
            this.txtListCompany.Size = new System.Drawing.Size(133, 21);
            this.txtListCompany.TabIndex = 14;
            this.txtListCompany.ValueChanged += new System.EventHandler(this.txtListCompany_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(456, 158);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 77;
            this.label50.Text = "协议客户";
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
            this.txtListSignType.Location = new System.Drawing.Point(295, 122);
            this.txtListSignType.Name = "txtListSignType";
            this.txtListSignType.Ontouchscreen = false;
            this.txtListSignType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListSignType.ReturnCol = "Id";
            this.txtListSignType.ReturnstringId = null;
            this.txtListSignType.Searchbyall = false;
            this.txtListSignType.Searchname = "VisaTypeName";
            this.txtListSignType.Searchno = "No";
            this.txtListSignType.Searchspell = "Spell";
            this.txtListSignType.ShowList = false;
            this.txtListSignType.Size = new System.Drawing.Size(145, 21);
            this.txtListSignType.TabIndex = 11;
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
            this.txtListIdType.Location = new System.Drawing.Point(60, 56);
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
            this.txtListIdType.TabIndex = 4;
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
            this.txtListNation.Location = new System.Drawing.Point(60, 89);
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
            this.txtListNation.TabIndex = 7;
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
            this.txtListCountry.Location = new System.Drawing.Point(60, 122);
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
            this.txtListCustomerLevel.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerLevel.ReturnCol = "Id";
            this.txtListCustomerLevel.ReturnstringId = null;
            this.txtListCustomerLevel.Searchbyall = false;
            this.txtListCustomerLevel.Searchname = "CustomerRankName";
            this.txtListCustomerLevel.Searchno = "CustomerRankNo";
            this.txtListCustomerLevel.Searchspell = "Spell";
            this.txtListCustomerLevel.ShowList = false;
            this.txtListCustomerLevel.Size = new System.Drawing.Size(133, 21);
            this.txtListCustomerLevel.TabIndex = 6;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(456, 59);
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
            this.txtMobile.Location = new System.Drawing.Point(295, 89);
            this.txtMobile.MaxLength = 15;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(145, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(264, 92);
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
            this.txtIdNo.Location = new System.Drawing.Point(295, 56);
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
            this.btnCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.sLabelEx3.Location = new System.Drawing.Point(208, 25);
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
            this.txtCustomerName.Location = new System.Drawing.Point(60, 23);
            this.txtCustomerName.MaxLength = 20;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(145, 21);
            this.txtCustomerName.TabIndex = 0;
            this.txtCustomerName.Leave += new System.EventHandler(this.txtCustomerName_Leave);
            // 
            // combSex
            // 
            this.combSex.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.combSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.combSex.FormattingEnabled = true;
            this.combSex.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.combSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.combSex.Location = new System.Drawing.Point(295, 23);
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
            this.sLabelEx5.Location = new System.Drawing.Point(443, 25);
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
            this.sLabelEx4.Location = new System.Drawing.Point(208, 58);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx4.TabIndex = 58;
            this.sLabelEx4.Text = "*";
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbImage.Image = global::Obneza.Hotel.Properties.Resources.住客房;
            this.pbImage.Location = new System.Drawing.Point(580, 188);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(74, 91);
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
            // dtVisa
            // 
            this.dtVisa.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtVisa.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtVisa.Location = new System.Drawing.Point(512, 122);
            this.dtVisa.Name = "dtVisa";
            this.dtVisa.Size = new System.Drawing.Size(133, 21);
            this.dtVisa.TabIndex = 12;
            // 
            // dtBirthDay
            // 
            this.dtBirthDay.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtBirthDay.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtBirthDay.Location = new System.Drawing.Point(512, 23);
            this.dtBirthDay.Name = "dtBirthDay";
            this.dtBirthDay.Size = new System.Drawing.Size(133, 21);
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
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(264, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 48;
            this.label16.Text = "性别";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(252, 59);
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
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(512, 89);
            this.txtTel.MaxLength = 15;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(133, 21);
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
            this.userTextBoxListBoxEx19.Controls.Add(this.sListBox1);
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
            // sListBox1
            // 
            this.sListBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.sListBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.sListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sListBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sListBox1.FormattingEnabled = true;
            this.sListBox1.ItemHeight = 12;
            this.sListBox1.Location = new System.Drawing.Point(0, 0);
            this.sListBox1.Name = "sListBox1";
            this.sListBox1.ScrollAlwaysVisible = true;
            this.sListBox1.Size = new System.Drawing.Size(123, 122);
            this.sListBox1.TabIndex = 0;
            this.sListBox1.TabStop = false;
            this.sListBox1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 125);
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
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(62, 188);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(507, 91);
            this.txtRemark.TabIndex = 15;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAddress.Location = new System.Drawing.Point(60, 155);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(380, 21);
            this.txtAddress.TabIndex = 13;
            // 
            // cbCustomerMessage
            // 
            this.cbCustomerMessage.AutoSize = true;
            this.cbCustomerMessage.BackColor = System.Drawing.Color.Transparent;
            this.cbCustomerMessage.Enabled = false;
            this.cbCustomerMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCustomerMessage.Location = new System.Drawing.Point(440, 441);
            this.cbCustomerMessage.Name = "cbCustomerMessage";
            this.cbCustomerMessage.Size = new System.Drawing.Size(81, 16);
            this.cbCustomerMessage.TabIndex = 4;
            this.cbCustomerMessage.Text = "阅读器状态";
            this.cbCustomerMessage.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(605, 438);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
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
            this.btnOk.Location = new System.Drawing.Point(527, 438);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // gbOldRoomMessage
            // 
            this.gbOldRoomMessage.Controls.Add(this.txtOldRoomRate);
            this.gbOldRoomMessage.Controls.Add(this.label13);
            this.gbOldRoomMessage.Controls.Add(this.txtOldCustomerName);
            this.gbOldRoomMessage.Controls.Add(this.label7);
            this.gbOldRoomMessage.Location = new System.Drawing.Point(685, 12);
            this.gbOldRoomMessage.Name = "gbOldRoomMessage";
            this.gbOldRoomMessage.Size = new System.Drawing.Size(224, 130);
            this.gbOldRoomMessage.TabIndex = 6;
            this.gbOldRoomMessage.TabStop = false;
            this.gbOldRoomMessage.Text = "原住客信息";
            // 
            // txtOldRoomRate
            // 
            this.txtOldRoomRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtOldRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOldRoomRate.Enabled = false;
            this.txtOldRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtOldRoomRate.Location = new System.Drawing.Point(73, 55);
            this.txtOldRoomRate.MaxLength = 20;
            this.txtOldRoomRate.Name = "txtOldRoomRate";
            this.txtOldRoomRate.Size = new System.Drawing.Size(145, 21);
            this.txtOldRoomRate.TabIndex = 45;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(45, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 46;
            this.label13.Text = "房价";
            // 
            // txtOldCustomerName
            // 
            this.txtOldCustomerName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtOldCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOldCustomerName.Enabled = false;
            this.txtOldCustomerName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtOldCustomerName.Location = new System.Drawing.Point(73, 24);
            this.txtOldCustomerName.MaxLength = 20;
            this.txtOldCustomerName.Name = "txtOldCustomerName";
            this.txtOldCustomerName.Size = new System.Drawing.Size(145, 21);
            this.txtOldCustomerName.TabIndex = 43;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 44;
            this.label7.Text = "原客人姓名";
            // 
            // FrmGroupSpellRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(917, 466);
            this.Controls.Add(this.gbOldRoomMessage);
            this.Controls.Add(this.cbCustomerMessage);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbCustomerMessage);
            this.Controls.Add(this.gbRoom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGroupSpellRoom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "团体成员拼房";
            this.Load += new System.EventHandler(this.FrmGroupSpellRoom_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGroupSpellRoom_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGroupSpellRoom_KeyDown);
            this.gbRoom.ResumeLayout(false);
            this.gbRoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSRoomRateType)).EndInit();
            this.gbCustomerMessage.ResumeLayout(false);
            this.gbCustomerMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisaTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerLevelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.userTextBoxListBoxEx19.ResumeLayout(false);
            this.userTextBoxListBoxEx19.PerformLayout();
            this.gbOldRoomMessage.ResumeLayout(false);
            this.gbOldRoomMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbRoom;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoom;
        private System.Windows.Forms.Label label2;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.GroupBox gbCustomerMessage;
        private Obneza.Generic.UserTextBoxListBoxEx txtListIdType;
        private Obneza.Generic.UserTextBoxListBoxEx txtListNation;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCountry;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCustomerLevel;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.STextBoxEx txtMobile;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.STextBoxEx txtIdNo;
        private Obneza.Generic.SButtonEx btnCustomer;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtCustomerName;
        private Obneza.Generic.SComboBoxEx combSex;
        private System.Windows.Forms.Label label11;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.PictureBox pbImage;
        private Obneza.Generic.SLabelEx sLabelEx1;
        public Obneza.Generic.SDateTimerPickerUserEx dtVisa;
        private Obneza.Generic.SDateTimerPickerUserEx dtBirthDay;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label12;
        private Obneza.Generic.STextBoxEx txtTel;
        private System.Windows.Forms.Label label3;
        private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx19;
        private Obneza.Generic.SListBox sListBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.STextBoxEx txtAddress;
        private Obneza.Generic.SCheckBoxEx cbCustomerMessage;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOk;
        private System.Windows.Forms.Label label8;
        private Obneza.Generic.SDateTimerPickerUserEx dtComeDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtComeTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtGoTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtGoDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.BindingSource VisaTypesBindingSource;
        private System.Windows.Forms.BindingSource IdTypeBindingSource;
        private System.Windows.Forms.BindingSource NationBindingSource;
        private System.Windows.Forms.BindingSource CountryBindingSource;
        private System.Windows.Forms.BindingSource customerLevelBindingSource;
        private System.Windows.Forms.BindingSource BSRoomRateType;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomRateType;
        private System.Windows.Forms.Timer timer;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.STextBoxEx txtRoomRate;
        private System.Windows.Forms.Label label5;
        public Obneza.Generic.UserTextBoxListBoxEx txtListSignType;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCompany;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.BindingSource CompanyBindingSource;
        private Obneza.Generic.SCheckBoxEx cbVip;
        private Obneza.Generic.STextBoxEx txtChildren;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SCheckBoxEx cbSecrecy;
        private Obneza.Generic.SCheckBoxEx cbBreakFast;
        private System.Windows.Forms.Label label9;
        private Obneza.Generic.UserlabeltextboxEx txtCustomerNumber;
        private Obneza.Generic.STextBoxEx txtDayNumber;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private System.Windows.Forms.GroupBox gbOldRoomMessage;
        private Obneza.Generic.STextBoxEx txtOldRoomRate;
        private System.Windows.Forms.Label label13;
        private Obneza.Generic.STextBoxEx txtOldCustomerName;
        private System.Windows.Forms.Label label7;
    }
}
