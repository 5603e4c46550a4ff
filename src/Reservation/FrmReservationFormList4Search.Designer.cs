namespace Obneza.Hotel.Reservation
{
    partial class FrmReservationFormList4Search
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
            this.txtName = new Obneza.Generic.STextBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.txtlistCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanybindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.txtlistAgency = new Obneza.Generic.UserTextBoxListBoxEx();
            this.AgencybindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtlistEmployee = new Obneza.Generic.UserTextBoxListBoxEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.txtlistReserveChannel = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveChannelbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistReserveType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.ReserveTypebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddr = new Obneza.Generic.STextBoxEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.CompanybindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencybindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveChannelbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveTypebindingSource)).BeginInit();
            this.gbSearch.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtName.Location = new System.Drawing.Point(63, 25);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(136, 21);
            this.txtName.TabIndex = 0;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(32, 26);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 2;
            this.sLabelEx1.Text = "姓名";
            // 
            // dtDepartureDate
            // 
            this.dtDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtDepartureDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtDepartureDate.Location = new System.Drawing.Point(301, 59);
            this.dtDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtDepartureDate.MinDate = new System.DateTime(1998, 11, 26, 0, 0, 0, 0);
            this.dtDepartureDate.Name = "dtDepartureDate";
            this.dtDepartureDate.Size = new System.Drawing.Size(136, 21);
            this.dtDepartureDate.TabIndex = 3;
            this.dtDepartureDate.Value = new System.DateTime(2078, 1, 1, 10, 51, 0, 0);
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtArrivalDate.Location = new System.Drawing.Point(301, 25);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.MinDate = new System.DateTime(1998, 11, 26, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(136, 21);
            this.dtArrivalDate.TabIndex = 1;
            this.dtArrivalDate.Value = new System.DateTime(2000, 1, 1, 10, 51, 0, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 50;
            this.label8.Text = "抵店时间段 从";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 54;
            this.label7.Text = "电话";
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(63, 93);
            this.txtTel.MaxLength = 15;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(134, 21);
            this.txtTel.TabIndex = 4;
            // 
            // txtlistCompany
            // 
            this.txtlistCompany.BindingSourceFilterString = "";
            this.txtlistCompany.Datatablesearchbyall = null;
            this.txtlistCompany.Datavalidata = false;
            this.txtlistCompany.DisplayText = null;
            this.txtlistCompany.DisplayTextAllTime = false;
            this.txtlistCompany.Importdatasource = this.CompanybindingSource;
            this.txtlistCompany.Itemcount = 5;
            this.txtlistCompany.Location = new System.Drawing.Point(63, 59);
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
            this.txtlistCompany.Size = new System.Drawing.Size(136, 21);
            this.txtlistCompany.TabIndex = 2;
            // 
            // CompanybindingSource
            // 
            this.CompanybindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 56;
            this.label12.Text = "协议客户";
            // 
            // txtlistAgency
            // 
            this.txtlistAgency.BindingSourceFilterString = "";
            this.txtlistAgency.Datatablesearchbyall = null;
            this.txtlistAgency.Datavalidata = false;
            this.txtlistAgency.DisplayText = null;
            this.txtlistAgency.DisplayTextAllTime = false;
            this.txtlistAgency.Importdatasource = this.AgencybindingSource;
            this.txtlistAgency.Itemcount = 3;
            this.txtlistAgency.Location = new System.Drawing.Point(63, 161);
            this.txtlistAgency.Name = "txtlistAgency";
            this.txtlistAgency.Ontouchscreen = false;
            this.txtlistAgency.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistAgency.ReturnCol = "Id";
            this.txtlistAgency.ReturnstringId = null;
            this.txtlistAgency.Searchbyall = false;
            this.txtlistAgency.Searchname = "";
            this.txtlistAgency.Searchno = "AgencyName";
            this.txtlistAgency.Searchspell = "Spell";
            this.txtlistAgency.ShowList = false;
            this.txtlistAgency.Size = new System.Drawing.Size(134, 21);
            this.txtlistAgency.TabIndex = 8;
            // 
            // AgencybindingSource
            // 
            this.AgencybindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.AgenciesDataTable);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 58;
            this.label4.Text = "销售代理";
            // 
            // txtlistEmployee
            // 
            this.txtlistEmployee.BindingSourceFilterString = "";
            this.txtlistEmployee.Datatablesearchbyall = null;
            this.txtlistEmployee.Datavalidata = false;
            this.txtlistEmployee.DisplayText = null;
            this.txtlistEmployee.DisplayTextAllTime = false;
            this.txtlistEmployee.Importdatasource = this.EmployeeBindingSource;
            this.txtlistEmployee.Itemcount = 5;
            this.txtlistEmployee.Location = new System.Drawing.Point(301, 93);
            this.txtlistEmployee.Name = "txtlistEmployee";
            this.txtlistEmployee.Ontouchscreen = false;
            this.txtlistEmployee.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistEmployee.ReturnCol = "Id";
            this.txtlistEmployee.ReturnstringId = null;
            this.txtlistEmployee.Searchbyall = false;
            this.txtlistEmployee.Searchname = "";
            this.txtlistEmployee.Searchno = "EmployeeName";
            this.txtlistEmployee.Searchspell = "Spell";
            this.txtlistEmployee.ShowList = false;
            this.txtlistEmployee.Size = new System.Drawing.Size(136, 21);
            this.txtlistEmployee.TabIndex = 5;
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 60;
            this.label5.Text = "客户经理";
            // 
            // txtlistReserveChannel
            // 
            this.txtlistReserveChannel.BindingSourceFilterString = "";
            this.txtlistReserveChannel.Datatablesearchbyall = null;
            this.txtlistReserveChannel.Datavalidata = false;
            this.txtlistReserveChannel.DisplayText = null;
            this.txtlistReserveChannel.DisplayTextAllTime = false;
            this.txtlistReserveChannel.Importdatasource = this.ReserveChannelbindingSource;
            this.txtlistReserveChannel.Itemcount = 5;
            this.txtlistReserveChannel.Location = new System.Drawing.Point(301, 127);
            this.txtlistReserveChannel.Name = "txtlistReserveChannel";
            this.txtlistReserveChannel.Ontouchscreen = false;
            this.txtlistReserveChannel.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistReserveChannel.ReturnCol = "Id";
            this.txtlistReserveChannel.ReturnstringId = null;
            this.txtlistReserveChannel.Searchbyall = false;
            this.txtlistReserveChannel.Searchname = "";
            this.txtlistReserveChannel.Searchno = "ReserveChannelName";
            this.txtlistReserveChannel.Searchspell = "Spell";
            this.txtlistReserveChannel.ShowList = false;
            this.txtlistReserveChannel.Size = new System.Drawing.Size(136, 21);
            this.txtlistReserveChannel.TabIndex = 7;
            // 
            // ReserveChannelbindingSource
            // 
            this.ReserveChannelbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveChannelsDataTable);
            // 
            // txtlistReserveType
            // 
            this.txtlistReserveType.BindingSourceFilterString = "";
            this.txtlistReserveType.Datatablesearchbyall = null;
            this.txtlistReserveType.Datavalidata = false;
            this.txtlistReserveType.DisplayText = null;
            this.txtlistReserveType.DisplayTextAllTime = false;
            this.txtlistReserveType.Importdatasource = this.ReserveTypebindingSource;
            this.txtlistReserveType.Itemcount = 5;
            this.txtlistReserveType.Location = new System.Drawing.Point(63, 127);
            this.txtlistReserveType.Name = "txtlistReserveType";
            this.txtlistReserveType.Ontouchscreen = false;
            this.txtlistReserveType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistReserveType.ReturnCol = "Id";
            this.txtlistReserveType.ReturnstringId = null;
            this.txtlistReserveType.Searchbyall = false;
            this.txtlistReserveType.Searchname = "";
            this.txtlistReserveType.Searchno = "ReserveTypeName";
            this.txtlistReserveType.Searchspell = "Spell";
            this.txtlistReserveType.ShowList = false;
            this.txtlistReserveType.Size = new System.Drawing.Size(134, 21);
            this.txtlistReserveType.TabIndex = 6;
            // 
            // ReserveTypebindingSource
            // 
            this.ReserveTypebindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReserveTypesDataTable);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(240, 128);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 64;
            this.sLabelEx5.Text = "预订渠道";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 195);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 66;
            this.label3.Text = "地址";
            // 
            // txtAddr
            // 
            this.txtAddr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddr.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAddr.Location = new System.Drawing.Point(63, 195);
            this.txtAddr.MaxLength = 100;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(374, 21);
            this.txtAddr.TabIndex = 9;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(276, 60);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx2.TabIndex = 67;
            this.sLabelEx2.Text = "到";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(288, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(369, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(8, 128);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx3.TabIndex = 70;
            this.sLabelEx3.Text = "预订类型";
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.txtlistEmployee);
            this.gbSearch.Controls.Add(this.txtlistCompany);
            this.gbSearch.Controls.Add(this.txtlistReserveType);
            this.gbSearch.Controls.Add(this.txtlistAgency);
            this.gbSearch.Controls.Add(this.txtlistReserveChannel);
            this.gbSearch.Controls.Add(this.sLabelEx1);
            this.gbSearch.Controls.Add(this.sLabelEx3);
            this.gbSearch.Controls.Add(this.txtName);
            this.gbSearch.Controls.Add(this.label8);
            this.gbSearch.Controls.Add(this.dtArrivalDate);
            this.gbSearch.Controls.Add(this.sLabelEx2);
            this.gbSearch.Controls.Add(this.dtDepartureDate);
            this.gbSearch.Controls.Add(this.label3);
            this.gbSearch.Controls.Add(this.txtTel);
            this.gbSearch.Controls.Add(this.txtAddr);
            this.gbSearch.Controls.Add(this.label7);
            this.gbSearch.Controls.Add(this.label12);
            this.gbSearch.Controls.Add(this.sLabelEx5);
            this.gbSearch.Controls.Add(this.label4);
            this.gbSearch.Controls.Add(this.label5);
            this.gbSearch.Location = new System.Drawing.Point(6, 9);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(448, 229);
            this.gbSearch.TabIndex = 71;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "查询条件";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOk);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 245);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(451, 32);
            this.userPanelSetColor1.TabIndex = 72;
            // 
            // FrmReservationFormList4Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(457, 280);
            this.Controls.Add(this.gbSearch);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReservationFormList4Search";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查询预订单";
            this.Load += new System.EventHandler(this.FrmReservationFormList4Search_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReservationFormList4Search_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CompanybindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencybindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveChannelbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReserveTypebindingSource)).EndInit();
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.STextBoxEx txtName;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtDepartureDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCompany;
        private System.Windows.Forms.Label label12;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistAgency;
        private System.Windows.Forms.Label label4;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistEmployee;
        private System.Windows.Forms.Label label5;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistReserveChannel;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistReserveType;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private System.Windows.Forms.Label label3;
        private Obneza.Generic.STextBoxEx txtAddr;
        private System.Windows.Forms.BindingSource CompanybindingSource;
        private System.Windows.Forms.BindingSource AgencybindingSource;
        private System.Windows.Forms.BindingSource ReserveTypebindingSource;
        private System.Windows.Forms.BindingSource ReserveChannelbindingSource;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Panel userPanelSetColor1;


    }
}
