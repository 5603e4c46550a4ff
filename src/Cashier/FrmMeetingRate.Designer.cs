namespace Obneza.Hotel.Cashier
{
    partial class FrmMeetingRate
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbNow = new Obneza.Generic.SLabelEx();
            this.lbBalance = new Obneza.Generic.SLabelEx();
            this.grpDaily = new System.Windows.Forms.GroupBox();
            this.dgvReserveMeeting4Group = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHoursIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHoursNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingStyleNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveMeetingDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingStyleIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peopleNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingStyleNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingStyleStopDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.meetingStyleRemarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHoursNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHourEndTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHourRemarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BSReserveMeeting4Group = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.lblDailyRatePrompt = new Obneza.Generic.SLabelEx();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.grpDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveMeeting4Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserveMeeting4Group)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNow
            // 
            this.lbNow.AutoSize = true;
            this.lbNow.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNow.Location = new System.Drawing.Point(12, 9);
            this.lbNow.Name = "lbNow";
            this.lbNow.Size = new System.Drawing.Size(82, 14);
            this.lbNow.TabIndex = 4;
            this.lbNow.Text = "当前时间：";
            // 
            // lbBalance
            // 
            this.lbBalance.AutoSize = true;
            this.lbBalance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbBalance.Location = new System.Drawing.Point(277, 9);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(82, 14);
            this.lbBalance.TabIndex = 5;
            this.lbBalance.Text = "账户余额：";
            // 
            // grpDaily
            // 
            this.grpDaily.Controls.Add(this.dgvReserveMeeting4Group);
            this.grpDaily.Controls.Add(this.userPanelSetColor1);
            this.grpDaily.Location = new System.Drawing.Point(2, 29);
            this.grpDaily.Name = "grpDaily";
            this.grpDaily.Size = new System.Drawing.Size(573, 432);
            this.grpDaily.TabIndex = 6;
            this.grpDaily.TabStop = false;
            this.grpDaily.Text = "加收会议室费用";
            // 
            // dgvReserveMeeting4Group
            // 
            this.dgvReserveMeeting4Group.AllowUserToAddRows = false;
            this.dgvReserveMeeting4Group.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReserveMeeting4Group.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReserveMeeting4Group.AutoGenerateColumns = false;
            this.dgvReserveMeeting4Group.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReserveMeeting4Group.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveMeeting4Group.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReserveMeeting4Group.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReserveMeeting4Group.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReserveMeeting4Group.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReserveMeeting4Group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReserveMeeting4Group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.meetingIdDataGridViewTextBoxColumn,
            this.meetingHoursIdDataGridViewTextBoxColumn,
            this.meetingNameDataGridViewTextBoxColumn,
            this.meetingHoursNameDataGridViewTextBoxColumn,
            this.meetingStyleNameDataGridViewTextBoxColumn,
            this.startTimeDataGridViewTextBoxColumn,
            this.endTimeDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.reserveMeetingDateDataGridViewTextBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.meetingStyleIdDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.meetingNoDataGridViewTextBoxColumn,
            this.peopleNumberDataGridViewTextBoxColumn,
            this.meetingRateDataGridViewTextBoxColumn,
            this.meetingStyleNoDataGridViewTextBoxColumn,
            this.meetingStyleStopDataGridViewCheckBoxColumn,
            this.meetingStyleRemarkDataGridViewTextBoxColumn,
            this.meetingHoursNoDataGridViewTextBoxColumn,
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn,
            this.meetingHourEndTimeDataGridViewTextBoxColumn,
            this.meetingHourRemarkDataGridViewTextBoxColumn});
            this.dgvReserveMeeting4Group.ColumnTreeView = null;
            this.dgvReserveMeeting4Group.DataSource = this.BSReserveMeeting4Group;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReserveMeeting4Group.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReserveMeeting4Group.DisplayRowNumber = true;
            this.dgvReserveMeeting4Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReserveMeeting4Group.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReserveMeeting4Group.Location = new System.Drawing.Point(3, 49);
            this.dgvReserveMeeting4Group.MultiSelect = false;
            this.dgvReserveMeeting4Group.Name = "dgvReserveMeeting4Group";
            this.dgvReserveMeeting4Group.ReadOnly = true;
            this.dgvReserveMeeting4Group.RowTemplate.Height = 23;
            this.dgvReserveMeeting4Group.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvReserveMeeting4Group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReserveMeeting4Group.Size = new System.Drawing.Size(567, 380);
            this.dgvReserveMeeting4Group.TabIndex = 7;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.Frozen = true;
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Frozen = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingIdDataGridViewTextBoxColumn
            // 
            this.meetingIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingId";
            this.meetingIdDataGridViewTextBoxColumn.Frozen = true;
            this.meetingIdDataGridViewTextBoxColumn.HeaderText = "MeetingId";
            this.meetingIdDataGridViewTextBoxColumn.Name = "meetingIdDataGridViewTextBoxColumn";
            this.meetingIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHoursIdDataGridViewTextBoxColumn
            // 
            this.meetingHoursIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursId";
            this.meetingHoursIdDataGridViewTextBoxColumn.Frozen = true;
            this.meetingHoursIdDataGridViewTextBoxColumn.HeaderText = "MeetingHoursId";
            this.meetingHoursIdDataGridViewTextBoxColumn.Name = "meetingHoursIdDataGridViewTextBoxColumn";
            this.meetingHoursIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingNameDataGridViewTextBoxColumn
            // 
            this.meetingNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingName";
            this.meetingNameDataGridViewTextBoxColumn.Frozen = true;
            this.meetingNameDataGridViewTextBoxColumn.HeaderText = "会议室";
            this.meetingNameDataGridViewTextBoxColumn.Name = "meetingNameDataGridViewTextBoxColumn";
            this.meetingNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // meetingHoursNameDataGridViewTextBoxColumn
            // 
            this.meetingHoursNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursName";
            this.meetingHoursNameDataGridViewTextBoxColumn.Frozen = true;
            this.meetingHoursNameDataGridViewTextBoxColumn.HeaderText = "场次";
            this.meetingHoursNameDataGridViewTextBoxColumn.Name = "meetingHoursNameDataGridViewTextBoxColumn";
            this.meetingHoursNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // meetingStyleNameDataGridViewTextBoxColumn
            // 
            this.meetingStyleNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleName";
            this.meetingStyleNameDataGridViewTextBoxColumn.HeaderText = "会议室样式";
            this.meetingStyleNameDataGridViewTextBoxColumn.Name = "meetingStyleNameDataGridViewTextBoxColumn";
            this.meetingStyleNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle4.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "开始时间";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.startTimeDataGridViewTextBoxColumn.Width = 110;
            // 
            // endTimeDataGridViewTextBoxColumn
            // 
            this.endTimeDataGridViewTextBoxColumn.DataPropertyName = "EndTime";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle5.NullValue = null;
            this.endTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.endTimeDataGridViewTextBoxColumn.HeaderText = "结束时间";
            this.endTimeDataGridViewTextBoxColumn.Name = "endTimeDataGridViewTextBoxColumn";
            this.endTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.endTimeDataGridViewTextBoxColumn.Width = 110;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.rateDataGridViewTextBoxColumn.HeaderText = "价格";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // reserveMeetingDateDataGridViewTextBoxColumn
            // 
            this.reserveMeetingDateDataGridViewTextBoxColumn.DataPropertyName = "ReserveMeetingDate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle7.NullValue = null;
            this.reserveMeetingDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.reserveMeetingDateDataGridViewTextBoxColumn.HeaderText = "预订时间";
            this.reserveMeetingDateDataGridViewTextBoxColumn.Name = "reserveMeetingDateDataGridViewTextBoxColumn";
            this.reserveMeetingDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveMeetingDateDataGridViewTextBoxColumn.Visible = false;
            this.reserveMeetingDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            this.remarksDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingStyleIdDataGridViewTextBoxColumn
            // 
            this.meetingStyleIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleId";
            this.meetingStyleIdDataGridViewTextBoxColumn.HeaderText = "MeetingStyleId";
            this.meetingStyleIdDataGridViewTextBoxColumn.Name = "meetingStyleIdDataGridViewTextBoxColumn";
            this.meetingStyleIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "状态";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingNoDataGridViewTextBoxColumn
            // 
            this.meetingNoDataGridViewTextBoxColumn.DataPropertyName = "MeetingNo";
            this.meetingNoDataGridViewTextBoxColumn.HeaderText = "MeetingNo";
            this.meetingNoDataGridViewTextBoxColumn.Name = "meetingNoDataGridViewTextBoxColumn";
            this.meetingNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // peopleNumberDataGridViewTextBoxColumn
            // 
            this.peopleNumberDataGridViewTextBoxColumn.DataPropertyName = "PeopleNumber";
            this.peopleNumberDataGridViewTextBoxColumn.HeaderText = "容纳人数";
            this.peopleNumberDataGridViewTextBoxColumn.Name = "peopleNumberDataGridViewTextBoxColumn";
            this.peopleNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.peopleNumberDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingRateDataGridViewTextBoxColumn
            // 
            this.meetingRateDataGridViewTextBoxColumn.DataPropertyName = "MeetingRate";
            this.meetingRateDataGridViewTextBoxColumn.HeaderText = "MeetingRate";
            this.meetingRateDataGridViewTextBoxColumn.Name = "meetingRateDataGridViewTextBoxColumn";
            this.meetingRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingStyleNoDataGridViewTextBoxColumn
            // 
            this.meetingStyleNoDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleNo";
            this.meetingStyleNoDataGridViewTextBoxColumn.HeaderText = "MeetingStyleNo";
            this.meetingStyleNoDataGridViewTextBoxColumn.Name = "meetingStyleNoDataGridViewTextBoxColumn";
            this.meetingStyleNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingStyleStopDataGridViewCheckBoxColumn
            // 
            this.meetingStyleStopDataGridViewCheckBoxColumn.DataPropertyName = "MeetingStyleStop";
            this.meetingStyleStopDataGridViewCheckBoxColumn.HeaderText = "MeetingStyleStop";
            this.meetingStyleStopDataGridViewCheckBoxColumn.Name = "meetingStyleStopDataGridViewCheckBoxColumn";
            this.meetingStyleStopDataGridViewCheckBoxColumn.ReadOnly = true;
            this.meetingStyleStopDataGridViewCheckBoxColumn.Visible = false;
            // 
            // meetingStyleRemarkDataGridViewTextBoxColumn
            // 
            this.meetingStyleRemarkDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleRemark";
            this.meetingStyleRemarkDataGridViewTextBoxColumn.HeaderText = "MeetingStyleRemark";
            this.meetingStyleRemarkDataGridViewTextBoxColumn.Name = "meetingStyleRemarkDataGridViewTextBoxColumn";
            this.meetingStyleRemarkDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleRemarkDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHoursNoDataGridViewTextBoxColumn
            // 
            this.meetingHoursNoDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursNo";
            this.meetingHoursNoDataGridViewTextBoxColumn.HeaderText = "MeetingHoursNo";
            this.meetingHoursNoDataGridViewTextBoxColumn.Name = "meetingHoursNoDataGridViewTextBoxColumn";
            this.meetingHoursNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHoursBeginTimeDataGridViewTextBoxColumn
            // 
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursBeginTime";
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.HeaderText = "MeetingHoursBeginTime";
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.Name = "meetingHoursBeginTimeDataGridViewTextBoxColumn";
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHourEndTimeDataGridViewTextBoxColumn
            // 
            this.meetingHourEndTimeDataGridViewTextBoxColumn.DataPropertyName = "MeetingHourEndTime";
            this.meetingHourEndTimeDataGridViewTextBoxColumn.HeaderText = "MeetingHourEndTime";
            this.meetingHourEndTimeDataGridViewTextBoxColumn.Name = "meetingHourEndTimeDataGridViewTextBoxColumn";
            this.meetingHourEndTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHourEndTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHourRemarkDataGridViewTextBoxColumn
            // 
            this.meetingHourRemarkDataGridViewTextBoxColumn.DataPropertyName = "MeetingHourRemark";
            this.meetingHourRemarkDataGridViewTextBoxColumn.HeaderText = "MeetingHourRemark";
            this.meetingHourRemarkDataGridViewTextBoxColumn.Name = "meetingHourRemarkDataGridViewTextBoxColumn";
            this.meetingHourRemarkDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHourRemarkDataGridViewTextBoxColumn.Visible = false;
            // 
            // BSReserveMeeting4Group
            // 
            this.BSReserveMeeting4Group.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingDataTable);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.lblDailyRatePrompt);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 17);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(567, 32);
            this.userPanelSetColor1.TabIndex = 4;
            // 
            // lblDailyRatePrompt
            // 
            this.lblDailyRatePrompt.AutoSize = true;
            this.lblDailyRatePrompt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDailyRatePrompt.Location = new System.Drawing.Point(3, 10);
            this.lblDailyRatePrompt.Name = "lblDailyRatePrompt";
            this.lblDailyRatePrompt.Size = new System.Drawing.Size(97, 14);
            this.lblDailyRatePrompt.TabIndex = 3;
            this.lblDailyRatePrompt.Text = "请选择加收：";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Controls.Add(this.btnOK);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(280, 464);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(294, 28);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(216, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(135, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmMeetingRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(580, 503);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.grpDaily);
            this.Controls.Add(this.lbNow);
            this.Controls.Add(this.lbBalance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMeetingRate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "加收会议室费用";
            this.Load += new System.EventHandler(this.FrmMeetingRate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMeetingRate_KeyDown);
            this.grpDaily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveMeeting4Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserveMeeting4Group)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx lbNow;
        private Obneza.Generic.SLabelEx lbBalance;
        private System.Windows.Forms.GroupBox grpDaily;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SLabelEx lblDailyRatePrompt;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOK;
        private System.Windows.Forms.BindingSource BSReserveMeeting4Group;
        private Obneza.Generic.SDataGridViewEx dgvReserveMeeting4Group;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHoursIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHoursNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingStyleNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveMeetingDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingStyleIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn peopleNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingStyleNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn meetingStyleStopDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingStyleRemarkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHoursNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHoursBeginTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHourEndTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHourRemarkDataGridViewTextBoxColumn;
    }
}
