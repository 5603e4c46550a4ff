namespace Obneza.Hotel.Reception {
    partial class FrmResident2HourRoom {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCheckInTime = new Obneza.Generic.STextBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbRaiseAnHour = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.lb = new Obneza.Generic.SLabelEx();
            this.txtlistRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtName = new Obneza.Generic.STextBoxEx();
            this.lbBegionRoomRate = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbHours = new Obneza.Generic.STextBoxEx();
            this.comHours = new Obneza.Generic.SComboBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtApproverPwd = new Obneza.Generic.STextBoxEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.employeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistEmployees = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.txtCheckInTime);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.dtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.lbRaiseAnHour);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.lb);
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomType);
            this.sGroupBoxEx1.Controls.Add(this.txtName);
            this.sGroupBoxEx1.Controls.Add(this.lbBegionRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.lbHours);
            this.sGroupBoxEx1.Controls.Add(this.comHours);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(5, 5);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(459, 160);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "普通转钟点";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(236, 88);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(59, 12);
            this.sLabelEx10.TabIndex = 18;
            this.sLabelEx10.Text = "加价/小时";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(14, 88);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 17;
            this.sLabelEx6.Text = "起始房价";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BindingSourceFilterString = "";
            this.txtRoomNo.Datatablesearchbyall = null;
            this.txtRoomNo.Datavalidata = false;
            this.txtRoomNo.DisplayText = null;
            this.txtRoomNo.DisplayTextAllTime = false;
            this.txtRoomNo.Importdatasource = this.RoomNoBindingSource;
            this.txtRoomNo.Itemcount = 8;
            this.txtRoomNo.Location = new System.Drawing.Point(67, 26);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Ontouchscreen = false;
            this.txtRoomNo.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtRoomNo.ReturnCol = "RoomId";
            this.txtRoomNo.ReturnstringId = null;
            this.txtRoomNo.Searchbyall = false;
            this.txtRoomNo.Searchname = "RoomNo";
            this.txtRoomNo.Searchno = "";
            this.txtRoomNo.Searchspell = "";
            this.txtRoomNo.ShowList = false;
            this.txtRoomNo.Size = new System.Drawing.Size(122, 21);
            this.txtRoomNo.TabIndex = 0;
            this.txtRoomNo.ValueChanged += new System.EventHandler(this.txtRoomNo_ValueChanged);
            this.txtRoomNo.Leave += new System.EventHandler(this.txtRoomNo_Leave);
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            this.RoomNoBindingSource.Filter = "isHost=1 and IsHourRoom=false and RegistrationGroupId is null and IsSpellRoom=0";
            // 
            // txtCheckInTime
            // 
            this.txtCheckInTime.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtCheckInTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCheckInTime.Enabled = false;
            this.txtCheckInTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtCheckInTime.Location = new System.Drawing.Point(296, 117);
            this.txtCheckInTime.Name = "txtCheckInTime";
            this.txtCheckInTime.Size = new System.Drawing.Size(121, 21);
            this.txtCheckInTime.TabIndex = 8;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(230, 119);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx1.TabIndex = 14;
            this.sLabelEx1.Text = "已入住时间";
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtArrivalDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtArrivalDate.Enabled = false;
            this.dtArrivalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtArrivalDate.Location = new System.Drawing.Point(68, 117);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(122, 21);
            this.dtArrivalDate.TabIndex = 7;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(14, 119);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx2.TabIndex = 12;
            this.sLabelEx2.Text = "抵店时间";
            // 
            // lbRaiseAnHour
            // 
            this.lbRaiseAnHour.AccessibleDescription = "";
            this.lbRaiseAnHour.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.lbRaiseAnHour.Forecolor = System.Drawing.SystemColors.ControlText;
            this.lbRaiseAnHour.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.lbRaiseAnHour.Labeltext = "";
            this.lbRaiseAnHour.LableRightvisible = false;
            this.lbRaiseAnHour.Location = new System.Drawing.Point(296, 86);
            this.lbRaiseAnHour.Maxlen = 4;
            this.lbRaiseAnHour.Name = "lbRaiseAnHour";
            this.lbRaiseAnHour.Size = new System.Drawing.Size(121, 21);
            this.lbRaiseAnHour.TabIndex = 6;
            this.lbRaiseAnHour.Textbox = "";
            this.lbRaiseAnHour.Textboxenable = true;
            this.lbRaiseAnHour.Textboxmultiline = false;
            this.lbRaiseAnHour.Textboxpassword = false;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx9.Enabled = false;
            this.sLabelEx9.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx9.Location = new System.Drawing.Point(132, 89);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx9.TabIndex = 4;
            this.sLabelEx9.Text = "/";
            // 
            // lb
            // 
            this.lb.AutoSize = true;
            this.lb.ForeColor = System.Drawing.Color.Black;
            this.lb.Location = new System.Drawing.Point(191, 88);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(29, 12);
            this.lb.TabIndex = 2;
            this.lb.Text = "小时";
            // 
            // txtlistRoomRateType
            // 
            this.txtlistRoomRateType.BindingSourceFilterString = "";
            this.txtlistRoomRateType.Datatablesearchbyall = null;
            this.txtlistRoomRateType.Datavalidata = false;
            this.txtlistRoomRateType.DisplayText = null;
            this.txtlistRoomRateType.DisplayTextAllTime = false;
            this.txtlistRoomRateType.Enabled = false;
            this.txtlistRoomRateType.Importdatasource = this.RoomRateTypeBindingSource;
            this.txtlistRoomRateType.Itemcount = 8;
            this.txtlistRoomRateType.Location = new System.Drawing.Point(296, 56);
            this.txtlistRoomRateType.Name = "txtlistRoomRateType";
            this.txtlistRoomRateType.Ontouchscreen = false;
            this.txtlistRoomRateType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistRoomRateType.ReturnCol = "Id";
            this.txtlistRoomRateType.ReturnstringId = null;
            this.txtlistRoomRateType.Searchbyall = false;
            this.txtlistRoomRateType.Searchname = "RoomRateTypeName";
            this.txtlistRoomRateType.Searchno = "";
            this.txtlistRoomRateType.Searchspell = "";
            this.txtlistRoomRateType.ShowList = false;
            this.txtlistRoomRateType.Size = new System.Drawing.Size(121, 21);
            this.txtlistRoomRateType.TabIndex = 3;
            // 
            // RoomRateTypeBindingSource
            // 
            this.RoomRateTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable);
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Enabled = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(68, 57);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(122, 21);
            this.txtlistRoomType.TabIndex = 2;
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtName.Location = new System.Drawing.Point(296, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(121, 21);
            this.txtName.TabIndex = 1;
            // 
            // lbBegionRoomRate
            // 
            this.lbBegionRoomRate.AccessibleDescription = "";
            this.lbBegionRoomRate.BackColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.lbBegionRoomRate.Enabled = false;
            this.lbBegionRoomRate.Forecolor = System.Drawing.SystemColors.ControlText;
            this.lbBegionRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.lbBegionRoomRate.Labeltext = "";
            this.lbBegionRoomRate.LableRightvisible = false;
            this.lbBegionRoomRate.Location = new System.Drawing.Point(68, 86);
            this.lbBegionRoomRate.Maxlen = 32767;
            this.lbBegionRoomRate.Name = "lbBegionRoomRate";
            this.lbBegionRoomRate.Size = new System.Drawing.Size(55, 21);
            this.lbBegionRoomRate.TabIndex = 4;
            this.lbBegionRoomRate.Textbox = "";
            this.lbBegionRoomRate.Textboxenable = true;
            this.lbBegionRoomRate.Textboxmultiline = false;
            this.lbBegionRoomRate.Textboxpassword = false;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(38, 28);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 4;
            this.sLabelEx4.Text = "房号";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(266, 28);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 5;
            this.sLabelEx3.Text = "姓名";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(38, 58);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx8.TabIndex = 6;
            this.sLabelEx8.Text = "房类";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(254, 58);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx7.TabIndex = 7;
            this.sLabelEx7.Text = "房价类";
            // 
            // lbHours
            // 
            this.lbHours.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.lbHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbHours.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.lbHours.Location = new System.Drawing.Point(149, 86);
            this.lbHours.Name = "lbHours";
            this.lbHours.Size = new System.Drawing.Size(40, 21);
            this.lbHours.TabIndex = 5;
            // 
            // comHours
            // 
            this.comHours.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.comHours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comHours.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comHours.FormattingEnabled = true;
            this.comHours.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.comHours.Location = new System.Drawing.Point(149, 86);
            this.comHours.Name = "comHours";
            this.comHours.Size = new System.Drawing.Size(40, 20);
            this.comHours.TabIndex = 6;
            this.comHours.TextChanged += new System.EventHandler(this.comHours_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(310, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 22);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(389, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(31, 173);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 16;
            this.sLabelEx5.Text = "批准人";
            // 
            // txtApproverPwd
            // 
            this.txtApproverPwd.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtApproverPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApproverPwd.Enabled = false;
            this.txtApproverPwd.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtApproverPwd.Location = new System.Drawing.Point(301, 171);
            this.txtApproverPwd.Name = "txtApproverPwd";
            this.txtApproverPwd.PasswordChar = '*';
            this.txtApproverPwd.Size = new System.Drawing.Size(121, 21);
            this.txtApproverPwd.TabIndex = 17;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new System.Drawing.Point(271, 175);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx11.TabIndex = 18;
            this.sLabelEx11.Text = "密码";
            // 
            // employeeBindingSource
            // 
            this.employeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // txtlistEmployees
            // 
            this.txtlistEmployees.BindingSourceFilterString = "";
            this.txtlistEmployees.Datatablesearchbyall = null;
            this.txtlistEmployees.Datavalidata = false;
            this.txtlistEmployees.DisplayText = null;
            this.txtlistEmployees.DisplayTextAllTime = false;
            this.txtlistEmployees.Importdatasource = this.employeeBindingSource;
            this.txtlistEmployees.Itemcount = 3;
            this.txtlistEmployees.Location = new System.Drawing.Point(72, 171);
            this.txtlistEmployees.Name = "txtlistEmployees";
            this.txtlistEmployees.Ontouchscreen = false;
            this.txtlistEmployees.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
            this.txtlistEmployees.ReturnCol = "Id";
            this.txtlistEmployees.ReturnstringId = null;
            this.txtlistEmployees.Searchbyall = false;
            this.txtlistEmployees.Searchname = "EmployeeName";
            this.txtlistEmployees.Searchno = "EmployeeNo";
            this.txtlistEmployees.Searchspell = "Spell";
            this.txtlistEmployees.ShowList = false;
            this.txtlistEmployees.Size = new System.Drawing.Size(122, 21);
            this.txtlistEmployees.TabIndex = 19;
            this.txtlistEmployees.ValueChanged += new System.EventHandler(this.txtlistEployees_ValueChanged);
            // 
            // FrmResident2HourRoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(470, 234);
            this.Controls.Add(this.txtlistEmployees);
            this.Controls.Add(this.txtApproverPwd);
            this.Controls.Add(this.sLabelEx11);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmResident2HourRoom";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "普通转钟点";
            this.Load += new System.EventHandler(this.FrmResident2HourRoom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmResident2HourRoom_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.UserTextBoxListBoxEx txtRoomNo;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomRateType;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private Obneza.Generic.STextBoxEx txtName;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SComboBoxEx comHours;
        private Obneza.Generic.STextBoxEx lbHours;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx lb;
        private Obneza.Generic.UserlabeltextboxEx lbRaiseAnHour;
        private Obneza.Generic.UserlabeltextboxEx lbBegionRoomRate;
        private Obneza.Generic.STextBoxEx txtCheckInTime;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalDate;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;
        private System.Windows.Forms.BindingSource RoomRateTypeBindingSource;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.STextBoxEx txtApproverPwd;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private System.Windows.Forms.BindingSource employeeBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistEmployees;
    }
}
