namespace Obneza.Hotel
{
    partial class FrmGuestHistory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GroupFind = new System.Windows.Forms.GroupBox();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.dtpbegin = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtlistCompany = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CompanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.txtClubCardNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.dtpEnd = new Obneza.Generic.SDateTimerPickerUserEx();
            this.lbTime = new Obneza.Generic.SLabelEx();
            this.dgvGuest = new Obneza.Generic.SDataGridViewEx();
            this.guestnameStringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClubCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regIstrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDNODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isHostDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.guestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateTypeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioidDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.btnFind = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.txtGuestName = new Obneza.Generic.STextBoxEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.VGuestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iDTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vHistoryRegistrationGuestsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.dgvDetails = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workshiftNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangePaymentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.lbAmount = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.ChargeDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GroupFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoryRegistrationGuestsDataTableBindingSource)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangePaymentsBindingSource)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeDetailsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupFind
            // 
            this.GroupFind.Controls.Add(this.txtTel);
            this.GroupFind.Controls.Add(this.dtpbegin);
            this.GroupFind.Controls.Add(this.txtlistCompany);
            this.GroupFind.Controls.Add(this.sLabelEx8);
            this.GroupFind.Controls.Add(this.txtClubCardNo);
            this.GroupFind.Controls.Add(this.sLabelEx7);
            this.GroupFind.Controls.Add(this.sLabelEx5);
            this.GroupFind.Controls.Add(this.sLabelEx4);
            this.GroupFind.Controls.Add(this.dtpEnd);
            this.GroupFind.Controls.Add(this.lbTime);
            this.GroupFind.Controls.Add(this.dgvGuest);
            this.GroupFind.Controls.Add(this.sLabelEx6);
            this.GroupFind.Controls.Add(this.txtRoomNo);
            this.GroupFind.Controls.Add(this.sLabelEx3);
            this.GroupFind.Controls.Add(this.btnFind);
            this.GroupFind.Controls.Add(this.btnExit);
            this.GroupFind.Controls.Add(this.txtGuestName);
            this.GroupFind.Controls.Add(this.sLabelEx1);
            this.GroupFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.GroupFind.Location = new System.Drawing.Point(3, 3);
            this.GroupFind.Name = "GroupFind";
            this.GroupFind.Size = new System.Drawing.Size(1012, 514);
            this.GroupFind.TabIndex = 1;
            this.GroupFind.TabStop = false;
            this.GroupFind.Text = "查询条件(按抵店时间查询)";
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(74, 49);
            this.txtTel.MaxLength = 11;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(106, 21);
            this.txtTel.TabIndex = 25;
            // 
            // dtpbegin
            // 
            this.dtpbegin.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpbegin.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpbegin.Location = new System.Drawing.Point(74, 22);
            this.dtpbegin.Name = "dtpbegin";
            this.dtpbegin.Size = new System.Drawing.Size(106, 21);
            this.dtpbegin.TabIndex = 20;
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
            this.txtlistCompany.Location = new System.Drawing.Point(421, 49);
            this.txtlistCompany.Name = "txtlistCompany";
            this.txtlistCompany.Ontouchscreen = false;
            this.txtlistCompany.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistCompany.ReturnCol = "Id";
            this.txtlistCompany.ReturnstringId = "";
            this.txtlistCompany.Searchbyall = false;
            this.txtlistCompany.Searchname = "CompanyName";
            this.txtlistCompany.Searchno = "CompanyNo";
            this.txtlistCompany.Searchspell = "Spell";
            this.txtlistCompany.ShowList = false;
            this.txtlistCompany.Size = new System.Drawing.Size(106, 21);
            this.txtlistCompany.TabIndex = 30;
            // 
            // CompanyBindingSource
            // 
            this.CompanyBindingSource.DataSource = typeof(Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet.CompaniesDataTable);
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(364, 49);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx8.TabIndex = 29;
            this.sLabelEx8.Text = "协议客户";
            // 
            // txtClubCardNo
            // 
            this.txtClubCardNo.BackColor = System.Drawing.Color.White;
            this.txtClubCardNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtClubCardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClubCardNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtClubCardNo.Location = new System.Drawing.Point(249, 49);
            this.txtClubCardNo.MaxLength = 18;
            this.txtClubCardNo.Name = "txtClubCardNo";
            this.txtClubCardNo.Size = new System.Drawing.Size(106, 21);
            this.txtClubCardNo.TabIndex = 28;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(217, 49);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx7.TabIndex = 27;
            this.sLabelEx7.Text = "卡号";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx5.Location = new System.Drawing.Point(57, 0);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(0, 12);
            this.sLabelEx5.TabIndex = 26;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(45, 49);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 24;
            this.sLabelEx4.Text = "手机";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpEnd.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtpEnd.Location = new System.Drawing.Point(249, 22);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(106, 21);
            this.dtpEnd.TabIndex = 22;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Location = new System.Drawing.Point(21, 22);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(53, 12);
            this.lbTime.TabIndex = 19;
            this.lbTime.Text = "开始时间";
            // 
            // dgvGuest
            // 
            this.dgvGuest.AllowUserToAddRows = false;
            this.dgvGuest.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGuest.AutoGenerateColumns = false;
            this.dgvGuest.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuest.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuest.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuest.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuest.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGuest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.guestnameStringDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn2,
            this.roomNoDataGridViewTextBoxColumn2,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.roomRateDataGridViewTextBoxColumn1,
            this.arrivalDateDataGridViewTextBoxColumn1,
            this.departureDateDataGridViewTextBoxColumn,
            this.ClubCardNo,
            this.Mobile,
            this.regIstrationGroupIdDataGridViewTextBoxColumn,
            this.CompanyName,
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn,
            this.iDNODataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.sexDataGridViewTextBoxColumn,
            this.registrationGuestIdDataGridViewTextBoxColumn1,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.isHostDataGridViewCheckBoxColumn,
            this.guestIdDataGridViewTextBoxColumn1,
            this.registrationGuestStatusDataGridViewTextBoxColumn,
            this.reserveNoDataGridViewTextBoxColumn,
            this.roomRateTypeIdDataGridViewTextBoxColumn,
            this.folioidDataGridViewTextBoxColumn1,
            this.masterFolioIdDataGridViewTextBoxColumn1});
            this.dgvGuest.ColumnTreeView = null;
            this.dgvGuest.DataSource = this.GuestDetailsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuest.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGuest.DisplayRowNumber = true;
            this.dgvGuest.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuest.Location = new System.Drawing.Point(11, 76);
            this.dgvGuest.Name = "dgvGuest";
            this.dgvGuest.ReadOnly = true;
            this.dgvGuest.RowTemplate.Height = 23;
            this.dgvGuest.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGuest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuest.Size = new System.Drawing.Size(995, 431);
            this.dgvGuest.TabIndex = 23;
            this.dgvGuest.Click += new System.EventHandler(this.dgvGuest_Click);
            // 
            // guestnameStringDataGridViewTextBoxColumn
            // 
            this.guestnameStringDataGridViewTextBoxColumn.DataPropertyName = "GuestnameString";
            this.guestnameStringDataGridViewTextBoxColumn.HeaderText = "房间客人";
            this.guestnameStringDataGridViewTextBoxColumn.Name = "guestnameStringDataGridViewTextBoxColumn";
            this.guestnameStringDataGridViewTextBoxColumn.ReadOnly = true;
            this.guestnameStringDataGridViewTextBoxColumn.Width = 120;
            // 
            // guestNameDataGridViewTextBoxColumn2
            // 
            this.guestNameDataGridViewTextBoxColumn2.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn2.Name = "guestNameDataGridViewTextBoxColumn2";
            this.guestNameDataGridViewTextBoxColumn2.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn2.Visible = false;
            this.guestNameDataGridViewTextBoxColumn2.Width = 80;
            // 
            // roomNoDataGridViewTextBoxColumn2
            // 
            this.roomNoDataGridViewTextBoxColumn2.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn2.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn2.Name = "roomNoDataGridViewTextBoxColumn2";
            this.roomNoDataGridViewTextBoxColumn2.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn2.Width = 80;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomRateDataGridViewTextBoxColumn1
            // 
            this.roomRateDataGridViewTextBoxColumn1.DataPropertyName = "RoomRate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.roomRateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.roomRateDataGridViewTextBoxColumn1.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn1.Name = "roomRateDataGridViewTextBoxColumn1";
            this.roomRateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn1.Width = 80;
            // 
            // arrivalDateDataGridViewTextBoxColumn1
            // 
            this.arrivalDateDataGridViewTextBoxColumn1.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.arrivalDateDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.arrivalDateDataGridViewTextBoxColumn1.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn1.Name = "arrivalDateDataGridViewTextBoxColumn1";
            this.arrivalDateDataGridViewTextBoxColumn1.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn1.Width = 120;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.departureDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "离店时间";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departureDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // ClubCardNo
            // 
            this.ClubCardNo.DataPropertyName = "ClubCardNo";
            this.ClubCardNo.HeaderText = "卡号";
            this.ClubCardNo.Name = "ClubCardNo";
            this.ClubCardNo.ReadOnly = true;
            // 
            // Mobile
            // 
            this.Mobile.DataPropertyName = "Mobile";
            this.Mobile.HeaderText = "手机";
            this.Mobile.Name = "Mobile";
            this.Mobile.ReadOnly = true;
            // 
            // regIstrationGroupIdDataGridViewTextBoxColumn
            // 
            this.regIstrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegIstrationGroupId";
            dataGridViewCellStyle7.NullValue = "否";
            this.regIstrationGroupIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.regIstrationGroupIdDataGridViewTextBoxColumn.HeaderText = "团体";
            this.regIstrationGroupIdDataGridViewTextBoxColumn.Name = "regIstrationGroupIdDataGridViewTextBoxColumn";
            this.regIstrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.regIstrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            this.regIstrationGroupIdDataGridViewTextBoxColumn.Width = 80;
            // 
            // CompanyName
            // 
            this.CompanyName.DataPropertyName = "CompanyName";
            this.CompanyName.HeaderText = "协议客户";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.ReadOnly = true;
            // 
            // registrationGuestStatusTypeDataGridViewTextBoxColumn
            // 
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestStatusType";
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn.HeaderText = "状态";
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn.Name = "registrationGuestStatusTypeDataGridViewTextBoxColumn";
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGuestStatusTypeDataGridViewTextBoxColumn.Width = 80;
            // 
            // iDNODataGridViewTextBoxColumn
            // 
            this.iDNODataGridViewTextBoxColumn.DataPropertyName = "IDNO";
            this.iDNODataGridViewTextBoxColumn.HeaderText = "证件号";
            this.iDNODataGridViewTextBoxColumn.Name = "iDNODataGridViewTextBoxColumn";
            this.iDNODataGridViewTextBoxColumn.ReadOnly = true;
            this.iDNODataGridViewTextBoxColumn.Visible = false;
            this.iDNODataGridViewTextBoxColumn.Width = 120;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Visible = false;
            this.addressDataGridViewTextBoxColumn.Width = 170;
            // 
            // sexDataGridViewTextBoxColumn
            // 
            this.sexDataGridViewTextBoxColumn.DataPropertyName = "sex";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.sexDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.sexDataGridViewTextBoxColumn.HeaderText = "性别";
            this.sexDataGridViewTextBoxColumn.Name = "sexDataGridViewTextBoxColumn";
            this.sexDataGridViewTextBoxColumn.ReadOnly = true;
            this.sexDataGridViewTextBoxColumn.Visible = false;
            this.sexDataGridViewTextBoxColumn.Width = 60;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn1
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn1.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn1.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn1.Name = "registrationGuestIdDataGridViewTextBoxColumn1";
            this.registrationGuestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "registrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "registrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // isHostDataGridViewCheckBoxColumn
            // 
            this.isHostDataGridViewCheckBoxColumn.DataPropertyName = "isHost";
            this.isHostDataGridViewCheckBoxColumn.HeaderText = "isHost";
            this.isHostDataGridViewCheckBoxColumn.Name = "isHostDataGridViewCheckBoxColumn";
            this.isHostDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isHostDataGridViewCheckBoxColumn.Visible = false;
            // 
            // guestIdDataGridViewTextBoxColumn1
            // 
            this.guestIdDataGridViewTextBoxColumn1.DataPropertyName = "GuestId";
            this.guestIdDataGridViewTextBoxColumn1.HeaderText = "GuestId";
            this.guestIdDataGridViewTextBoxColumn1.Name = "guestIdDataGridViewTextBoxColumn1";
            this.guestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // registrationGuestStatusDataGridViewTextBoxColumn
            // 
            this.registrationGuestStatusDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestStatus";
            this.registrationGuestStatusDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestStatus";
            this.registrationGuestStatusDataGridViewTextBoxColumn.Name = "registrationGuestStatusDataGridViewTextBoxColumn";
            this.registrationGuestStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGuestStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // reserveNoDataGridViewTextBoxColumn
            // 
            this.reserveNoDataGridViewTextBoxColumn.DataPropertyName = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.HeaderText = "ReserveNo";
            this.reserveNoDataGridViewTextBoxColumn.Name = "reserveNoDataGridViewTextBoxColumn";
            this.reserveNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomRateTypeIdDataGridViewTextBoxColumn
            // 
            this.roomRateTypeIdDataGridViewTextBoxColumn.DataPropertyName = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.HeaderText = "RoomRateTypeId";
            this.roomRateTypeIdDataGridViewTextBoxColumn.Name = "roomRateTypeIdDataGridViewTextBoxColumn";
            this.roomRateTypeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateTypeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioidDataGridViewTextBoxColumn1
            // 
            this.folioidDataGridViewTextBoxColumn1.DataPropertyName = "folioid";
            this.folioidDataGridViewTextBoxColumn1.HeaderText = "folioid";
            this.folioidDataGridViewTextBoxColumn1.Name = "folioidDataGridViewTextBoxColumn1";
            this.folioidDataGridViewTextBoxColumn1.ReadOnly = true;
            this.folioidDataGridViewTextBoxColumn1.Visible = false;
            // 
            // masterFolioIdDataGridViewTextBoxColumn1
            // 
            this.masterFolioIdDataGridViewTextBoxColumn1.DataPropertyName = "masterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn1.HeaderText = "masterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn1.Name = "masterFolioIdDataGridViewTextBoxColumn1";
            this.masterFolioIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.masterFolioIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // GuestDetailsBindingSource
            // 
            this.GuestDetailsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GuestDataSet.Hotel_GuestDetailsDataTable);
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(193, 22);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 21;
            this.sLabelEx6.Text = "结束时间";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BackColor = System.Drawing.Color.White;
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(570, 22);
            this.txtRoomNo.MaxLength = 8;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(106, 21);
            this.txtRoomNo.TabIndex = 18;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(540, 22);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 17;
            this.sLabelEx3.Text = "房号";
            // 
            // btnFind
            // 
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFind.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFind.GlowColor = System.Drawing.Color.Empty;
            this.btnFind.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFind.LeftOrRight = false;
            this.btnFind.Location = new System.Drawing.Point(849, 15);
            this.btnFind.Name = "btnFind";
            this.btnFind.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFind.PaintImg = false;
            this.btnFind.Selected = false;
            this.btnFind.ShineColor = System.Drawing.Color.Empty;
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 5;
            this.btnFind.Tabno1 = null;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(930, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtGuestName
            // 
            this.txtGuestName.BackColor = System.Drawing.Color.White;
            this.txtGuestName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtGuestName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGuestName.Location = new System.Drawing.Point(421, 22);
            this.txtGuestName.MaxLength = 16;
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(106, 21);
            this.txtGuestName.TabIndex = 0;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(388, 22);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "姓名";
            // 
            // VGuestBindingSource
            // 
            this.VGuestBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GuestDataSet.V_GuestsNotIncludeCustomerDataTable);
            // 
            // vHistoryRegistrationGuestsDataTableBindingSource
            // 
            this.vHistoryRegistrationGuestsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GuestDataSet.GuestsHistoryDetailsDataTable);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor2);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 523);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(1015, 217);
            this.sGroupBoxEx1.TabIndex = 2;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "客人消费";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.dgvDetails);
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor1);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(3, 17);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(1009, 197);
            this.userPanelSetColor2.TabIndex = 1;
            // 
            // dgvDetails
            // 
            this.dgvDetails.AllowUserToAddRows = false;
            this.dgvDetails.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDetails.AutoGenerateColumns = false;
            this.dgvDetails.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDetails.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvDetails.ColumnDeep = 1;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.workshiftNameDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn});
            this.dgvDetails.ColumnTreeView = null;
            this.dgvDetails.DataSource = this.ChangePaymentsBindingSource;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetails.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvDetails.DisplayRowNumber = true;
            this.dgvDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetails.GridColor = System.Drawing.SystemColors.Control;
            this.dgvDetails.Location = new System.Drawing.Point(0, 34);
            this.dgvDetails.MultiSelect = false;
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.ReadOnly = true;
            this.dgvDetails.RowTemplate.Height = 23;
            this.dgvDetails.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetails.Size = new System.Drawing.Size(1009, 163);
            this.dgvDetails.TabIndex = 0;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "项目名称";
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            this.itemNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.creditDataGridViewTextBoxColumn.HeaderText = "收款";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.debitDataGridViewTextBoxColumn.HeaderText = "消费";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "occurDate";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "发生时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 130;
            // 
            // workshiftNameDataGridViewTextBoxColumn
            // 
            this.workshiftNameDataGridViewTextBoxColumn.DataPropertyName = "workshiftName";
            this.workshiftNameDataGridViewTextBoxColumn.HeaderText = "班次";
            this.workshiftNameDataGridViewTextBoxColumn.Name = "workshiftNameDataGridViewTextBoxColumn";
            this.workshiftNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ChangePaymentsBindingSource
            // 
            this.ChangePaymentsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.Hotel_ChargePaymentsByFolioidOrBalanceTicketIdDataTable);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.lbAmount);
            this.userPanelSetColor1.Controls.Add(this.lbName);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(1009, 34);
            this.userPanelSetColor1.TabIndex = 2;
            // 
            // lbAmount
            // 
            this.lbAmount.AutoSize = true;
            this.lbAmount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAmount.ForeColor = System.Drawing.Color.Maroon;
            this.lbAmount.Location = new System.Drawing.Point(66, 10);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(33, 12);
            this.lbAmount.TabIndex = 2;
            this.lbAmount.Text = "0.00";
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.ForeColor = System.Drawing.Color.Maroon;
            this.lbName.Location = new System.Drawing.Point(3, 10);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(57, 12);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "账务明细";
            // 
            // ChargeDetailsBindingSource
            // 
            this.ChargeDetailsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_AllChargePaymentsDataTable);
            // 
            // FrmGuestHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.GroupFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGuestHistory";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "宾客查询";
            this.Load += new System.EventHandler(this.FrmGuestHistory_Load);
            this.GroupFind.ResumeLayout(false);
            this.GroupFind.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VGuestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iDTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoryRegistrationGuestsDataTableBindingSource)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChangePaymentsBindingSource)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeDetailsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupFind;
        private Obneza.Generic.SButtonEx btnFind;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.STextBoxEx txtGuestName;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.BindingSource iDTypeBindingSource;
        private System.Windows.Forms.BindingSource VGuestBindingSource;
        private System.Windows.Forms.BindingSource vHistoryRegistrationGuestsDataTableBindingSource;
        private System.Windows.Forms.BindingSource CompanyBindingSource;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SLabelEx lbName;
        private Obneza.Generic.SDataGridViewEx dgvDetails;
        private System.Windows.Forms.BindingSource ChargeDetailsBindingSource;
        private Obneza.Generic.SLabelEx lbTime;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SDateTimerPickerUserEx dtpEnd;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SDateTimerPickerUserEx dtpbegin;
        private Obneza.Generic.SDataGridViewEx dgvGuest;
        private System.Windows.Forms.BindingSource GuestDetailsBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SLabelEx lbAmount;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.STextBoxEx txtClubCardNo;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistCompany;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestnameStringDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClubCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn regIstrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestStatusTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDNODataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isHostDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateTypeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioidDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource ChangePaymentsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workshiftNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
    }
}
