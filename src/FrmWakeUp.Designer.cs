namespace Obneza.Hotel
{
    partial class FrmWakeUp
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
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnComplete = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnAdd = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnDelete = new Obneza.Generic.SButtonEx();
            this.btnModify = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.dgvWakeUp = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGropIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isGroupDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.wakeUpDateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wakeUpStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelStatusDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.editorTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editorEmployeeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editorEmployeeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupRoomDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editorEmployeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isOpenWinDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WakeUpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWakeUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WakeUpBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnComplete);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnAdd);
            this.userPanelSetColor1.Controls.Add(this.btnPrint);
            this.userPanelSetColor1.Controls.Add(this.btnDelete);
            this.userPanelSetColor1.Controls.Add(this.btnModify);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(845, 35);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // btnComplete
            // 
            this.btnComplete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnComplete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnComplete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnComplete.GlowColor = System.Drawing.Color.Empty;
            this.btnComplete.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnComplete.LeftOrRight = false;
            this.btnComplete.Location = new System.Drawing.Point(159, 6);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnComplete.PaintImg = false;
            this.btnComplete.Selected = false;
            this.btnComplete.ShineColor = System.Drawing.Color.Empty;
            this.btnComplete.Size = new System.Drawing.Size(80, 23);
            this.btnComplete.TabIndex = 2;
            this.btnComplete.Tabno1 = null;
            this.btnComplete.Text = "完成叫醒(&C)";
            this.btnComplete.UseVisualStyleBackColor = false;
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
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
            this.btnExit.Location = new System.Drawing.Point(762, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAdd.GlowColor = System.Drawing.Color.Empty;
            this.btnAdd.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.LeftOrRight = false;
            this.btnAdd.Location = new System.Drawing.Point(3, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.PaintImg = false;
            this.btnAdd.Selected = false;
            this.btnAdd.ShineColor = System.Drawing.Color.Empty;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Tabno1 = null;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(684, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.GlowColor = System.Drawing.Color.Empty;
            this.btnDelete.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDelete.LeftOrRight = false;
            this.btnDelete.Location = new System.Drawing.Point(242, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDelete.PaintImg = false;
            this.btnDelete.Selected = false;
            this.btnDelete.ShineColor = System.Drawing.Color.Empty;
            this.btnDelete.Size = new System.Drawing.Size(80, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Tabno1 = null;
            this.btnDelete.Text = "取消叫醒(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnModify.GlowColor = System.Drawing.Color.Empty;
            this.btnModify.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModify.LeftOrRight = false;
            this.btnModify.Location = new System.Drawing.Point(81, 6);
            this.btnModify.Name = "btnModify";
            this.btnModify.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModify.PaintImg = false;
            this.btnModify.Selected = false;
            this.btnModify.ShineColor = System.Drawing.Color.Empty;
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Tabno1 = null;
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.dgvWakeUp);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 35);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Padding = new System.Windows.Forms.Padding(3);
            this.userPanelSetColor2.Size = new System.Drawing.Size(845, 539);
            this.userPanelSetColor2.TabIndex = 1;
            // 
            // dgvWakeUp
            // 
            this.dgvWakeUp.AllowUserToAddRows = false;
            this.dgvWakeUp.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvWakeUp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWakeUp.AutoGenerateColumns = false;
            this.dgvWakeUp.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvWakeUp.BackgroundColor = System.Drawing.Color.White;
            this.dgvWakeUp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvWakeUp.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvWakeUp.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvWakeUp.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWakeUp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWakeUp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.roomNoDataGridViewTextBoxColumn,
            this.telDataGridViewTextBoxColumn,
            this.registrationGropIdDataGridViewTextBoxColumn,
            this.isGroupDataGridViewCheckBoxColumn,
            this.wakeUpDateTimeDataGridViewTextBoxColumn,
            this.wakeUpStatusDataGridViewTextBoxColumn,
            this.cancelStatusDataGridViewCheckBoxColumn,
            this.editorTimeDataGridViewTextBoxColumn,
            this.completeTimeDataGridViewTextBoxColumn,
            this.cancelTimeDataGridViewTextBoxColumn,
            this.editorEmployeeIdDataGridViewTextBoxColumn,
            this.editorEmployeeNoDataGridViewTextBoxColumn,
            this.groupRoomDataGridViewTextBoxColumn,
            this.editorEmployeeNameDataGridViewTextBoxColumn,
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn,
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn,
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn,
            this.isOpenWinDataGridViewCheckBoxColumn,
            this.commentDataGridViewTextBoxColumn});
            this.dgvWakeUp.ColumnTreeView = null;
            this.dgvWakeUp.DataSource = this.WakeUpBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvWakeUp.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvWakeUp.DisplayRowNumber = false;
            this.dgvWakeUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWakeUp.GridColor = System.Drawing.SystemColors.Control;
            this.dgvWakeUp.Location = new System.Drawing.Point(3, 3);
            this.dgvWakeUp.MultiSelect = false;
            this.dgvWakeUp.Name = "dgvWakeUp";
            this.dgvWakeUp.ReadOnly = true;
            this.dgvWakeUp.RowTemplate.Height = 23;
            this.dgvWakeUp.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvWakeUp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWakeUp.Size = new System.Drawing.Size(839, 533);
            this.dgvWakeUp.TabIndex = 0;
            this.dgvWakeUp.DoubleClick += new System.EventHandler(this.btnModify_Click);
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
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Frozen = true;
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Frozen = true;
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名/团体";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.Frozen = true;
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telDataGridViewTextBoxColumn
            // 
            this.telDataGridViewTextBoxColumn.DataPropertyName = "Tel";
            this.telDataGridViewTextBoxColumn.Frozen = true;
            this.telDataGridViewTextBoxColumn.HeaderText = "分机";
            this.telDataGridViewTextBoxColumn.Name = "telDataGridViewTextBoxColumn";
            this.telDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // registrationGropIdDataGridViewTextBoxColumn
            // 
            this.registrationGropIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGropId";
            this.registrationGropIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGropId";
            this.registrationGropIdDataGridViewTextBoxColumn.Name = "registrationGropIdDataGridViewTextBoxColumn";
            this.registrationGropIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGropIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // isGroupDataGridViewCheckBoxColumn
            // 
            this.isGroupDataGridViewCheckBoxColumn.DataPropertyName = "IsGroup";
            this.isGroupDataGridViewCheckBoxColumn.HeaderText = "团体";
            this.isGroupDataGridViewCheckBoxColumn.Name = "isGroupDataGridViewCheckBoxColumn";
            this.isGroupDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // wakeUpDateTimeDataGridViewTextBoxColumn
            // 
            this.wakeUpDateTimeDataGridViewTextBoxColumn.DataPropertyName = "WakeUpDateTime";
            this.wakeUpDateTimeDataGridViewTextBoxColumn.HeaderText = "叫醒时间";
            this.wakeUpDateTimeDataGridViewTextBoxColumn.Name = "wakeUpDateTimeDataGridViewTextBoxColumn";
            this.wakeUpDateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.wakeUpDateTimeDataGridViewTextBoxColumn.Width = 110;
            // 
            // wakeUpStatusDataGridViewTextBoxColumn
            // 
            this.wakeUpStatusDataGridViewTextBoxColumn.DataPropertyName = "WakeUpStatus";
            this.wakeUpStatusDataGridViewTextBoxColumn.HeaderText = "WakeUpStatus";
            this.wakeUpStatusDataGridViewTextBoxColumn.Name = "wakeUpStatusDataGridViewTextBoxColumn";
            this.wakeUpStatusDataGridViewTextBoxColumn.ReadOnly = true;
            this.wakeUpStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // cancelStatusDataGridViewCheckBoxColumn
            // 
            this.cancelStatusDataGridViewCheckBoxColumn.DataPropertyName = "CancelStatus";
            this.cancelStatusDataGridViewCheckBoxColumn.HeaderText = "CancelStatus";
            this.cancelStatusDataGridViewCheckBoxColumn.Name = "cancelStatusDataGridViewCheckBoxColumn";
            this.cancelStatusDataGridViewCheckBoxColumn.ReadOnly = true;
            this.cancelStatusDataGridViewCheckBoxColumn.Visible = false;
            // 
            // editorTimeDataGridViewTextBoxColumn
            // 
            this.editorTimeDataGridViewTextBoxColumn.DataPropertyName = "EditorTime";
            this.editorTimeDataGridViewTextBoxColumn.HeaderText = "录入时间";
            this.editorTimeDataGridViewTextBoxColumn.Name = "editorTimeDataGridViewTextBoxColumn";
            this.editorTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.editorTimeDataGridViewTextBoxColumn.Width = 110;
            // 
            // completeTimeDataGridViewTextBoxColumn
            // 
            this.completeTimeDataGridViewTextBoxColumn.DataPropertyName = "CompleteTime";
            this.completeTimeDataGridViewTextBoxColumn.HeaderText = "CompleteTime";
            this.completeTimeDataGridViewTextBoxColumn.Name = "completeTimeDataGridViewTextBoxColumn";
            this.completeTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.completeTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // cancelTimeDataGridViewTextBoxColumn
            // 
            this.cancelTimeDataGridViewTextBoxColumn.DataPropertyName = "CancelTime";
            this.cancelTimeDataGridViewTextBoxColumn.HeaderText = "CancelTime";
            this.cancelTimeDataGridViewTextBoxColumn.Name = "cancelTimeDataGridViewTextBoxColumn";
            this.cancelTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.cancelTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // editorEmployeeIdDataGridViewTextBoxColumn
            // 
            this.editorEmployeeIdDataGridViewTextBoxColumn.DataPropertyName = "EditorEmployeeId";
            this.editorEmployeeIdDataGridViewTextBoxColumn.HeaderText = "EditorEmployeeId";
            this.editorEmployeeIdDataGridViewTextBoxColumn.Name = "editorEmployeeIdDataGridViewTextBoxColumn";
            this.editorEmployeeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.editorEmployeeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // editorEmployeeNoDataGridViewTextBoxColumn
            // 
            this.editorEmployeeNoDataGridViewTextBoxColumn.DataPropertyName = "EditorEmployeeNo";
            this.editorEmployeeNoDataGridViewTextBoxColumn.HeaderText = "EditorEmployeeNo";
            this.editorEmployeeNoDataGridViewTextBoxColumn.Name = "editorEmployeeNoDataGridViewTextBoxColumn";
            this.editorEmployeeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.editorEmployeeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // groupRoomDataGridViewTextBoxColumn
            // 
            this.groupRoomDataGridViewTextBoxColumn.DataPropertyName = "GroupRoom";
            this.groupRoomDataGridViewTextBoxColumn.HeaderText = "团体在住房间/电话";
            this.groupRoomDataGridViewTextBoxColumn.Name = "groupRoomDataGridViewTextBoxColumn";
            this.groupRoomDataGridViewTextBoxColumn.ReadOnly = true;
            this.groupRoomDataGridViewTextBoxColumn.Width = 170;
            // 
            // editorEmployeeNameDataGridViewTextBoxColumn
            // 
            this.editorEmployeeNameDataGridViewTextBoxColumn.DataPropertyName = "EditorEmployeeName";
            this.editorEmployeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.editorEmployeeNameDataGridViewTextBoxColumn.Name = "editorEmployeeNameDataGridViewTextBoxColumn";
            this.editorEmployeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // completeOrCancelEMployeeIdDataGridViewTextBoxColumn
            // 
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn.DataPropertyName = "CompleteOrCancelEMployeeId";
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn.HeaderText = "CompleteOrCancelEMployeeId";
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn.Name = "completeOrCancelEMployeeIdDataGridViewTextBoxColumn";
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.completeOrCancelEMployeeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // completeOrCancelEmployeeNoDataGridViewTextBoxColumn
            // 
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn.DataPropertyName = "CompleteOrCancelEmployeeNo";
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn.HeaderText = "CompleteOrCancelEmployeeNo";
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn.Name = "completeOrCancelEmployeeNoDataGridViewTextBoxColumn";
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.completeOrCancelEmployeeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // completeOrCancelEmployeeNameDataGridViewTextBoxColumn
            // 
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn.DataPropertyName = "CompleteOrCancelEmployeeName";
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn.HeaderText = "CompleteOrCancelEmployeeName";
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn.Name = "completeOrCancelEmployeeNameDataGridViewTextBoxColumn";
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.completeOrCancelEmployeeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // isOpenWinDataGridViewCheckBoxColumn
            // 
            this.isOpenWinDataGridViewCheckBoxColumn.DataPropertyName = "IsOpenWin";
            this.isOpenWinDataGridViewCheckBoxColumn.HeaderText = "IsOpenWin";
            this.isOpenWinDataGridViewCheckBoxColumn.Name = "isOpenWinDataGridViewCheckBoxColumn";
            this.isOpenWinDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isOpenWinDataGridViewCheckBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // WakeUpBindingSource
            // 
            this.WakeUpBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.WakeUpDataSet.V_WakeUpBillDataTable);
            // 
            // FrmWakeUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(845, 574);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmWakeUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "叫醒管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmWakeUp_Load);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWakeUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WakeUpBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel userPanelSetColor1;
        private Generic.SButtonEx btnComplete;
        private Generic.SButtonEx btnExit;
        private Generic.SButtonEx btnAdd;
        private Generic.SButtonEx btnPrint;
        private Generic.SButtonEx btnDelete;
        private Generic.SButtonEx btnModify;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Generic.SDataGridViewEx dgvWakeUp;
        private System.Windows.Forms.BindingSource WakeUpBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGropIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isGroupDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wakeUpDateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wakeUpStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cancelStatusDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn editorTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cancelTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn editorEmployeeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn editorEmployeeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupRoomDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn editorEmployeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeOrCancelEMployeeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeOrCancelEmployeeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeOrCancelEmployeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isOpenWinDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;

    }
}
