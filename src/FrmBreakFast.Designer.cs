namespace Obneza.Hotel
{
    partial class FrmBreakFast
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtEat = new Obneza.Generic.STextBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.txtRoomPeople = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.cmbRoomLockPort = new Obneza.Generic.SComboBoxEx();
            this.cmbRoomLockType = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnReadCard = new Obneza.Generic.SButtonEx();
            this.dgvBreakDetail = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.breakFastIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peopleNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BreakFastBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelDown = new System.Windows.Forms.Panel();
            this.lbPer = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lbEatCount = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.lbAllPeople = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreakDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakFastBindingSource)).BeginInit();
            this.panelDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtEat);
            this.panelTop.Controls.Add(this.sLabelEx8);
            this.panelTop.Controls.Add(this.txtRoomPeople);
            this.panelTop.Controls.Add(this.sLabelEx7);
            this.panelTop.Controls.Add(this.txtRoomNo);
            this.panelTop.Controls.Add(this.cmbRoomLockPort);
            this.panelTop.Controls.Add(this.cmbRoomLockType);
            this.panelTop.Controls.Add(this.sLabelEx3);
            this.panelTop.Controls.Add(this.sLabelEx2);
            this.panelTop.Controls.Add(this.sLabelEx1);
            this.panelTop.Controls.Add(this.btnExit);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.btnReadCard);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(867, 37);
            this.panelTop.TabIndex = 0;
            // 
            // txtEat
            // 
            this.txtEat.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtEat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEat.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtEat.Location = new System.Drawing.Point(435, 7);
            this.txtEat.MaxLength = 1;
            this.txtEat.Name = "txtEat";
            this.txtEat.Size = new System.Drawing.Size(62, 21);
            this.txtEat.TabIndex = 3;
            this.txtEat.Text = "1";
            this.txtEat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(382, 7);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx8.TabIndex = 11;
            this.sLabelEx8.Text = "就餐人数";
            // 
            // txtRoomPeople
            // 
            this.txtRoomPeople.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomPeople.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomPeople.Enabled = false;
            this.txtRoomPeople.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomPeople.Location = new System.Drawing.Point(554, 7);
            this.txtRoomPeople.Name = "txtRoomPeople";
            this.txtRoomPeople.Size = new System.Drawing.Size(60, 21);
            this.txtRoomPeople.TabIndex = 4;
            this.txtRoomPeople.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(503, 7);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx7.TabIndex = 9;
            this.sLabelEx7.Text = "在住人数";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(301, 7);
            this.txtRoomNo.MaxLength = 10;
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(77, 21);
            this.txtRoomNo.TabIndex = 2;
            // 
            // cmbRoomLockPort
            // 
            this.cmbRoomLockPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cmbRoomLockPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomLockPort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRoomLockPort.FormattingEnabled = true;
            this.cmbRoomLockPort.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cmbRoomLockPort.Items.AddRange(new object[] {
            "Com1",
            "Com2",
            "Com3",
            "Com4",
            "Com5",
            "Com6",
            "Com7",
            "Com8",
            "Com9",
            "Com10",
            "Com11",
            "Com12",
            "Com13",
            "Com14",
            "Com15",
            "Com16"});
            this.cmbRoomLockPort.Location = new System.Drawing.Point(188, 7);
            this.cmbRoomLockPort.Name = "cmbRoomLockPort";
            this.cmbRoomLockPort.Size = new System.Drawing.Size(82, 20);
            this.cmbRoomLockPort.TabIndex = 1;
            // 
            // cmbRoomLockType
            // 
            this.cmbRoomLockType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cmbRoomLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomLockType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRoomLockType.FormattingEnabled = true;
            this.cmbRoomLockType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cmbRoomLockType.Location = new System.Drawing.Point(62, 7);
            this.cmbRoomLockType.Name = "cmbRoomLockType";
            this.cmbRoomLockType.Size = new System.Drawing.Size(83, 20);
            this.cmbRoomLockType.TabIndex = 0;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(273, 7);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 7;
            this.sLabelEx3.Text = "房号";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(148, 7);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx2.TabIndex = 5;
            this.sLabelEx2.Text = "端口号";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(11, 7);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx1.TabIndex = 3;
            this.sLabelEx1.Text = "门锁类型";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(785, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(702, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReadCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadCard.GlowColor = System.Drawing.Color.Empty;
            this.btnReadCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReadCard.LeftOrRight = false;
            this.btnReadCard.Location = new System.Drawing.Point(619, 6);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReadCard.PaintImg = false;
            this.btnReadCard.Selected = false;
            this.btnReadCard.ShineColor = System.Drawing.Color.Empty;
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 5;
            this.btnReadCard.Tabno1 = null;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.UseVisualStyleBackColor = false;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // dgvBreakDetail
            // 
            this.dgvBreakDetail.AllowUserToAddRows = false;
            this.dgvBreakDetail.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBreakDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBreakDetail.AutoGenerateColumns = false;
            this.dgvBreakDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvBreakDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvBreakDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBreakDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvBreakDetail.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBreakDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBreakDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBreakDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.breakFastIdDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.peopleNumberDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departDateDataGridViewTextBoxColumn,
            this.occurdateDataGridViewTextBoxColumn});
            this.dgvBreakDetail.ColumnTreeView = null;
            this.dgvBreakDetail.DataSource = this.BreakFastBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBreakDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBreakDetail.DisplayRowNumber = false;
            this.dgvBreakDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBreakDetail.GridColor = System.Drawing.SystemColors.Control;
            this.dgvBreakDetail.Location = new System.Drawing.Point(3, 40);
            this.dgvBreakDetail.MultiSelect = false;
            this.dgvBreakDetail.Name = "dgvBreakDetail";
            this.dgvBreakDetail.ReadOnly = true;
            this.dgvBreakDetail.RowTemplate.Height = 23;
            this.dgvBreakDetail.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvBreakDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBreakDetail.Size = new System.Drawing.Size(867, 504);
            this.dgvBreakDetail.TabIndex = 1;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // breakFastIdDataGridViewTextBoxColumn
            // 
            this.breakFastIdDataGridViewTextBoxColumn.DataPropertyName = "BreakFastId";
            this.breakFastIdDataGridViewTextBoxColumn.HeaderText = "BreakFastId";
            this.breakFastIdDataGridViewTextBoxColumn.Name = "breakFastIdDataGridViewTextBoxColumn";
            this.breakFastIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.breakFastIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // peopleNumberDataGridViewTextBoxColumn
            // 
            this.peopleNumberDataGridViewTextBoxColumn.DataPropertyName = "PeopleNumber";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.peopleNumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.peopleNumberDataGridViewTextBoxColumn.HeaderText = "人数";
            this.peopleNumberDataGridViewTextBoxColumn.Name = "peopleNumberDataGridViewTextBoxColumn";
            this.peopleNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "f";
            dataGridViewCellStyle5.NullValue = null;
            this.arrivalDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "抵店时间";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.arrivalDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // departDateDataGridViewTextBoxColumn
            // 
            this.departDateDataGridViewTextBoxColumn.DataPropertyName = "DepartDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "f";
            dataGridViewCellStyle6.NullValue = null;
            this.departDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.departDateDataGridViewTextBoxColumn.HeaderText = "预离时间";
            this.departDateDataGridViewTextBoxColumn.Name = "departDateDataGridViewTextBoxColumn";
            this.departDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.departDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // occurdateDataGridViewTextBoxColumn
            // 
            this.occurdateDataGridViewTextBoxColumn.DataPropertyName = "Occurdate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "f";
            dataGridViewCellStyle7.NullValue = null;
            this.occurdateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.occurdateDataGridViewTextBoxColumn.HeaderText = "就餐时间";
            this.occurdateDataGridViewTextBoxColumn.Name = "occurdateDataGridViewTextBoxColumn";
            this.occurdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurdateDataGridViewTextBoxColumn.Width = 120;
            // 
            // BreakFastBindingSource
            // 
            this.BreakFastBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.Hotel_BreakFastDetailsDataTable);
            // 
            // panelDown
            // 
            this.panelDown.Controls.Add(this.lbPer);
            this.panelDown.Controls.Add(this.sLabelEx5);
            this.panelDown.Controls.Add(this.lbEatCount);
            this.panelDown.Controls.Add(this.sLabelEx6);
            this.panelDown.Controls.Add(this.lbAllPeople);
            this.panelDown.Controls.Add(this.sLabelEx4);
            this.panelDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDown.Location = new System.Drawing.Point(3, 544);
            this.panelDown.Name = "panelDown";
            this.panelDown.Size = new System.Drawing.Size(867, 44);
            this.panelDown.TabIndex = 2;
            // 
            // lbPer
            // 
            this.lbPer.AutoSize = true;
            this.lbPer.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPer.Location = new System.Drawing.Point(625, 13);
            this.lbPer.Name = "lbPer";
            this.lbPer.Size = new System.Drawing.Size(34, 21);
            this.lbPer.TabIndex = 5;
            this.lbPer.Text = "0%";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(525, 13);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(110, 21);
            this.sLabelEx5.TabIndex = 4;
            this.sLabelEx5.Text = "就餐比例:";
            // 
            // lbEatCount
            // 
            this.lbEatCount.AutoSize = true;
            this.lbEatCount.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbEatCount.Location = new System.Drawing.Point(244, 13);
            this.lbEatCount.Name = "lbEatCount";
            this.lbEatCount.Size = new System.Drawing.Size(22, 21);
            this.lbEatCount.TabIndex = 3;
            this.lbEatCount.Text = "0";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.Location = new System.Drawing.Point(323, 13);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(110, 21);
            this.sLabelEx6.TabIndex = 2;
            this.sLabelEx6.Text = "在住人数:";
            // 
            // lbAllPeople
            // 
            this.lbAllPeople.AutoSize = true;
            this.lbAllPeople.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAllPeople.Location = new System.Drawing.Point(431, 13);
            this.lbAllPeople.Name = "lbAllPeople";
            this.lbAllPeople.Size = new System.Drawing.Size(22, 21);
            this.lbAllPeople.TabIndex = 1;
            this.lbAllPeople.Text = "0";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx4.Location = new System.Drawing.Point(134, 13);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(110, 21);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "就餐人数:";
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable);
            this.RoomNoBindingSource.Filter = "Status=2 or Status=16";
            // 
            // FrmBreakFast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(873, 591);
            this.Controls.Add(this.dgvBreakDetail);
            this.Controls.Add(this.panelDown);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBreakFast";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "早餐管理";
            this.Load += new System.EventHandler(this.FrmBreakFast_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBreakDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakFastBindingSource)).EndInit();
            this.panelDown.ResumeLayout(false);
            this.panelDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnReadCard;
        private Obneza.Generic.SDataGridViewEx dgvBreakDetail;
        private System.Windows.Forms.BindingSource BreakFastBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn breakFastIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn peopleNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panelDown;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SComboBoxEx cmbRoomLockType;
        private Obneza.Generic.SComboBoxEx cmbRoomLockPort;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;

        private Obneza.Generic.STextBoxEx txtRoomNo;
        
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbEatCount;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx lbAllPeople;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx lbPer;
        private Obneza.Generic.STextBoxEx txtRoomPeople;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.STextBoxEx txtEat;
        private Obneza.Generic.SLabelEx sLabelEx8;
    }
}
