namespace Obneza.Hotel
{
    partial class FrmReserveMeetingSearch4Date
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.dgvReserveGroup = new Obneza.Generic.SDataGridViewEx();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.btnBackWeek = new Obneza.Generic.SButtonEx();
            this.btnBackDay = new Obneza.Generic.SButtonEx();
            this.dtpStartDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.btnFrontWeek = new Obneza.Generic.SButtonEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.btnFrontDay = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.userPanelSetColor7 = new System.Windows.Forms.Panel();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panl2 = new System.Windows.Forms.Panel();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.dgvReserveMeeting4Group = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHoursIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingHoursNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AllReadlyEnterCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingStyleNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reserveMeetingDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meetingStyleIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.BSReserve = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveGroup)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveMeeting4Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserveMeeting4Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserve)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.userPanelSetColor2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvReserveMeeting4Group);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(873, 596);
            this.splitContainer1.SplitterDistance = 304;
            this.splitContainer1.TabIndex = 8;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor3);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Padding = new System.Windows.Forms.Padding(3);
            this.userPanelSetColor2.Size = new System.Drawing.Size(873, 304);
            this.userPanelSetColor2.TabIndex = 4;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvReserveGroup);
            this.userPanelSetColor3.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor3.Location = new System.Drawing.Point(3, 3);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(867, 298);
            this.userPanelSetColor3.TabIndex = 4;
            // 
            // dgvReserveGroup
            // 
            this.dgvReserveGroup.AllowUserToAddRows = false;
            this.dgvReserveGroup.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReserveGroup.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReserveGroup.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReserveGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReserveGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReserveGroup.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReserveGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReserveGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReserveGroup.ColumnTreeView = new System.Windows.Forms.TreeView[] {
        this.treeView1};
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReserveGroup.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReserveGroup.DisplayRowNumber = false;
            this.dgvReserveGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReserveGroup.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvReserveGroup.Location = new System.Drawing.Point(0, 59);
            this.dgvReserveGroup.Margin = new System.Windows.Forms.Padding(6);
            this.dgvReserveGroup.Name = "dgvReserveGroup";
            this.dgvReserveGroup.ReadOnly = true;
            this.dgvReserveGroup.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReserveGroup.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReserveGroup.RowTemplate.Height = 23;
            this.dgvReserveGroup.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReserveGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvReserveGroup.Size = new System.Drawing.Size(867, 239);
            this.dgvReserveGroup.TabIndex = 0;
            this.dgvReserveGroup.Sorted += new System.EventHandler(this.dgvReserveGroup_Sorted);
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.btnBackWeek);
            this.sGroupBoxEx1.Controls.Add(this.btnBackDay);
            this.sGroupBoxEx1.Controls.Add(this.dtpStartDate);
            this.sGroupBoxEx1.Controls.Add(this.btnFrontWeek);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.btnFrontDay);
            this.sGroupBoxEx1.Controls.Add(this.btnExit);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor5);
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor7);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx1.Margin = new System.Windows.Forms.Padding(0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Padding = new System.Windows.Forms.Padding(0);
            this.sGroupBoxEx1.Size = new System.Drawing.Size(867, 59);
            this.sGroupBoxEx1.TabIndex = 2;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "时间";
            // 
            // btnBackWeek
            // 
            this.btnBackWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackWeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackWeek.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBackWeek.GlowColor = System.Drawing.Color.Empty;
            this.btnBackWeek.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBackWeek.LeftOrRight = false;
            this.btnBackWeek.Location = new System.Drawing.Point(542, 14);
            this.btnBackWeek.Name = "btnBackWeek";
            this.btnBackWeek.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBackWeek.PaintImg = false;
            this.btnBackWeek.Selected = false;
            this.btnBackWeek.ShineColor = System.Drawing.Color.Empty;
            this.btnBackWeek.Size = new System.Drawing.Size(75, 23);
            this.btnBackWeek.TabIndex = 3;
            this.btnBackWeek.Tabno1 = null;
            this.btnBackWeek.Text = "下一周";
            this.btnBackWeek.UseVisualStyleBackColor = false;
            this.btnBackWeek.Click += new System.EventHandler(this.btnBackWeek_Click);
            // 
            // btnBackDay
            // 
            this.btnBackDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackDay.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBackDay.GlowColor = System.Drawing.Color.Empty;
            this.btnBackDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBackDay.LeftOrRight = false;
            this.btnBackDay.Location = new System.Drawing.Point(461, 14);
            this.btnBackDay.Name = "btnBackDay";
            this.btnBackDay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBackDay.PaintImg = false;
            this.btnBackDay.Selected = false;
            this.btnBackDay.ShineColor = System.Drawing.Color.Empty;
            this.btnBackDay.Size = new System.Drawing.Size(75, 23);
            this.btnBackDay.TabIndex = 2;
            this.btnBackDay.Tabno1 = null;
            this.btnBackDay.Text = "后一天";
            this.btnBackDay.UseVisualStyleBackColor = false;
            this.btnBackDay.Click += new System.EventHandler(this.btnBackDay_Click);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtpStartDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtpStartDate.Location = new System.Drawing.Point(167, 14);
            this.dtpStartDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(113, 21);
            this.dtpStartDate.TabIndex = 21;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            // 
            // btnFrontWeek
            // 
            this.btnFrontWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontWeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontWeek.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFrontWeek.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.LeftOrRight = false;
            this.btnFrontWeek.Location = new System.Drawing.Point(290, 14);
            this.btnFrontWeek.Name = "btnFrontWeek";
            this.btnFrontWeek.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.PaintImg = false;
            this.btnFrontWeek.Selected = false;
            this.btnFrontWeek.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFrontWeek.TabIndex = 1;
            this.btnFrontWeek.Tabno1 = null;
            this.btnFrontWeek.Text = "上一周";
            this.btnFrontWeek.UseVisualStyleBackColor = false;
            this.btnFrontWeek.Click += new System.EventHandler(this.btnFrontWeek_Click);
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(132, 16);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 20;
            this.sLabelEx1.Text = "日期";
            // 
            // btnFrontDay
            // 
            this.btnFrontDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontDay.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFrontDay.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.LeftOrRight = false;
            this.btnFrontDay.Location = new System.Drawing.Point(371, 14);
            this.btnFrontDay.Name = "btnFrontDay";
            this.btnFrontDay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.PaintImg = false;
            this.btnFrontDay.Selected = false;
            this.btnFrontDay.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontDay.Size = new System.Drawing.Size(75, 23);
            this.btnFrontDay.TabIndex = 0;
            this.btnFrontDay.Tabno1 = null;
            this.btnFrontDay.Text = "前一天";
            this.btnFrontDay.UseVisualStyleBackColor = false;
            this.btnFrontDay.Click += new System.EventHandler(this.btnFrontDay_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(783, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 19;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(781, 39);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx4.TabIndex = 13;
            this.sLabelEx4.Text = "团体已经入账";
            this.sLabelEx4.Visible = false;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.BackColor = System.Drawing.Color.FromArgb(28, 107, 13);
            this.userPanelSetColor5.Location = new System.Drawing.Point(757, 36);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(18, 18);
            this.userPanelSetColor5.TabIndex = 12;
            this.userPanelSetColor5.Visible = false;
            // 
            // userPanelSetColor7
            // 
            this.userPanelSetColor7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.userPanelSetColor7.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor7.Controls.Add(this.panel1);
            this.userPanelSetColor7.Controls.Add(this.panl2);
            this.userPanelSetColor7.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor7.Location = new System.Drawing.Point(4, 11);
            this.userPanelSetColor7.Margin = new System.Windows.Forms.Padding(0);
            this.userPanelSetColor7.Name = "userPanelSetColor7";
            this.userPanelSetColor7.Size = new System.Drawing.Size(124, 42);
            this.userPanelSetColor7.TabIndex = 12;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(33, 3);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx3.TabIndex = 9;
            this.sLabelEx3.Text = "会议室占用";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(5, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(18, 18);
            this.panel1.TabIndex = 11;
            // 
            // panl2
            // 
            this.panl2.BackColor = System.Drawing.Color.FromArgb(192, 17, 18);
            this.panl2.Location = new System.Drawing.Point(5, 0);
            this.panl2.Name = "panl2";
            this.panl2.Size = new System.Drawing.Size(18, 18);
            this.panl2.TabIndex = 10;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(33, 25);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx2.TabIndex = 8;
            this.sLabelEx2.Text = "会议室未占用";
            // 
            // dgvReserveMeeting4Group
            // 
            this.dgvReserveMeeting4Group.AllowUserToAddRows = false;
            this.dgvReserveMeeting4Group.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReserveMeeting4Group.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReserveMeeting4Group.AutoGenerateColumns = false;
            this.dgvReserveMeeting4Group.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReserveMeeting4Group.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveMeeting4Group.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReserveMeeting4Group.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReserveMeeting4Group.ColumnDeep = 1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReserveMeeting4Group.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReserveMeeting4Group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReserveMeeting4Group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.meetingIdDataGridViewTextBoxColumn,
            this.meetingHoursIdDataGridViewTextBoxColumn,
            this.GroupName,
            this.meetingNameDataGridViewTextBoxColumn,
            this.meetingHoursNameDataGridViewTextBoxColumn,
            this.AllReadlyEnterCharge,
            this.meetingStyleNameDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.startTimeDataGridViewTextBoxColumn,
            this.endTimeDataGridViewTextBoxColumn,
            this.reserveMeetingDateDataGridViewTextBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.meetingStyleIdDataGridViewTextBoxColumn,
            this.Status,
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReserveMeeting4Group.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvReserveMeeting4Group.DisplayRowNumber = true;
            this.dgvReserveMeeting4Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReserveMeeting4Group.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReserveMeeting4Group.Location = new System.Drawing.Point(0, 0);
            this.dgvReserveMeeting4Group.MultiSelect = false;
            this.dgvReserveMeeting4Group.Name = "dgvReserveMeeting4Group";
            this.dgvReserveMeeting4Group.ReadOnly = true;
            this.dgvReserveMeeting4Group.RowTemplate.Height = 23;
            this.dgvReserveMeeting4Group.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReserveMeeting4Group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReserveMeeting4Group.Size = new System.Drawing.Size(873, 288);
            this.dgvReserveMeeting4Group.TabIndex = 7;
            this.dgvReserveMeeting4Group.Sorted += new System.EventHandler(this.dgvReserveMeeting4Group_Sorted);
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
            // GroupName
            // 
            this.GroupName.DataPropertyName = "GroupName";
            this.GroupName.Frozen = true;
            this.GroupName.HeaderText = "团体";
            this.GroupName.Name = "GroupName";
            this.GroupName.ReadOnly = true;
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
            // AllReadlyEnterCharge
            // 
            this.AllReadlyEnterCharge.HeaderText = "入账";
            this.AllReadlyEnterCharge.Name = "AllReadlyEnterCharge";
            this.AllReadlyEnterCharge.ReadOnly = true;
            this.AllReadlyEnterCharge.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AllReadlyEnterCharge.Width = 80;
            // 
            // meetingStyleNameDataGridViewTextBoxColumn
            // 
            this.meetingStyleNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleName";
            this.meetingStyleNameDataGridViewTextBoxColumn.HeaderText = "会议室样式";
            this.meetingStyleNameDataGridViewTextBoxColumn.Name = "meetingStyleNameDataGridViewTextBoxColumn";
            this.meetingStyleNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.rateDataGridViewTextBoxColumn.HeaderText = "价格";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rateDataGridViewTextBoxColumn.Width = 80;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle9.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "开始时间";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.startTimeDataGridViewTextBoxColumn.Width = 120;
            // 
            // endTimeDataGridViewTextBoxColumn
            // 
            this.endTimeDataGridViewTextBoxColumn.DataPropertyName = "EndTime";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle10.NullValue = null;
            this.endTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.endTimeDataGridViewTextBoxColumn.HeaderText = "结束时间";
            this.endTimeDataGridViewTextBoxColumn.Name = "endTimeDataGridViewTextBoxColumn";
            this.endTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.endTimeDataGridViewTextBoxColumn.Width = 120;
            // 
            // reserveMeetingDateDataGridViewTextBoxColumn
            // 
            this.reserveMeetingDateDataGridViewTextBoxColumn.DataPropertyName = "ReserveMeetingDate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle11.NullValue = null;
            this.reserveMeetingDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.reserveMeetingDateDataGridViewTextBoxColumn.HeaderText = "预订时间";
            this.reserveMeetingDateDataGridViewTextBoxColumn.Name = "reserveMeetingDateDataGridViewTextBoxColumn";
            this.reserveMeetingDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveMeetingDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // meetingStyleIdDataGridViewTextBoxColumn
            // 
            this.meetingStyleIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleId";
            this.meetingStyleIdDataGridViewTextBoxColumn.HeaderText = "MeetingStyleId";
            this.meetingStyleIdDataGridViewTextBoxColumn.Name = "meetingStyleIdDataGridViewTextBoxColumn";
            this.meetingStyleIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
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
            // FrmReserveMeetingSearch4Date
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(873, 596);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReserveMeetingSearch4Date";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按时间查询会议室";
            this.Load += new System.EventHandler(this.FrmReserveMeetingSearch4Date_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveGroup)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.userPanelSetColor7.ResumeLayout(false);
            this.userPanelSetColor7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveMeeting4Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserveMeeting4Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserve)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private Obneza.Generic.SDataGridViewEx dgvReserveGroup;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private System.Windows.Forms.Panel userPanelSetColor7;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panl2;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SButtonEx btnBackWeek;
        private Obneza.Generic.SButtonEx btnBackDay;
        private Obneza.Generic.SButtonEx btnFrontWeek;
        private Obneza.Generic.SButtonEx btnFrontDay;
        private Obneza.Generic.SButtonEx btnExit;
        private System.Windows.Forms.BindingSource BSReserve;
        private System.Windows.Forms.BindingSource BSReserveMeeting4Group;
        private Obneza.Generic.SDataGridViewEx dgvReserveMeeting4Group;
        private Obneza.Generic.SDateTimerPickerUserEx dtpStartDate;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHoursIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingHoursNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AllReadlyEnterCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingStyleNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reserveMeetingDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn meetingStyleIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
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
