namespace Obneza.Hotel.Reception
{
    partial class FrmCombineRooms
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.lbSerialNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbCustomerName = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.lbMoney = new Obneza.Generic.SLabelEx();
            this.lbSpellRoom = new Obneza.Generic.SLabelEx();
            this.txtlistSpellRoom = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.gbCanSelect = new System.Windows.Forms.GroupBox();
            this.dgvSelectRooms = new Obneza.Generic.SDataGridViewEx();
            this.gbComRoom = new System.Windows.Forms.GroupBox();
            this.dgvComRoomNo = new Obneza.Generic.SDataGridViewEx();
            this.gbSelected = new System.Windows.Forms.GroupBox();
            this.dgvSelectRoomsOver = new Obneza.Generic.SDataGridViewEx();
            this.btnCombineRoom = new Obneza.Generic.SButtonEx();
            this.btnSplitRoom = new Obneza.Generic.SButtonEx();
            this.btnCanel = new Obneza.Generic.SButtonEx();
            this.selectRoomsRoomNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsRoomTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsGuestNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsACanoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comRoomNoRoomNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comRoomNoGuestNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comRoomNoACanoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverRoomNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverRoomTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverGuestNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverACanoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CanSelectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SelectRoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SpellRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComRoomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRoomsOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSelectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComRoomBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpellRoomBindingSource)).BeginInit();
            this.gbCanSelect.SuspendLayout();
            this.gbComRoom.SuspendLayout();
            this.gbSelected.SuspendLayout();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Location = new System.Drawing.Point(12, 15);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Text = "账号：";
            // 
            // lbSerialNo
            // 
            this.lbSerialNo.AutoSize = false;
            this.lbSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.lbSerialNo.Location = new System.Drawing.Point(50, 15);
            this.lbSerialNo.Name = "lbSerialNo";
            this.lbSerialNo.Size = new System.Drawing.Size(110, 12);
            this.lbSerialNo.Text = "";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Location = new System.Drawing.Point(170, 15);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Text = "客人：";
            // 
            // lbCustomerName
            // 
            this.lbCustomerName.AutoSize = false;
            this.lbCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lbCustomerName.Location = new System.Drawing.Point(208, 15);
            this.lbCustomerName.Name = "lbCustomerName";
            this.lbCustomerName.Size = new System.Drawing.Size(110, 12);
            this.lbCustomerName.Text = "";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx3.Location = new System.Drawing.Point(328, 15);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Text = "房号：";
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = false;
            this.lbRoomNo.BackColor = System.Drawing.Color.Transparent;
            this.lbRoomNo.Location = new System.Drawing.Point(366, 15);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(60, 12);
            this.lbRoomNo.Text = "";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx4.Location = new System.Drawing.Point(436, 15);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Text = "房价：";
            // 
            // lbMoney
            // 
            this.lbMoney.AutoSize = false;
            this.lbMoney.BackColor = System.Drawing.Color.Transparent;
            this.lbMoney.Location = new System.Drawing.Point(474, 15);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(70, 12);
            this.lbMoney.Text = "";
            // 
            // lbSpellRoom
            // 
            this.lbSpellRoom.AutoSize = true;
            this.lbSpellRoom.BackColor = System.Drawing.Color.Transparent;
            this.lbSpellRoom.Location = new System.Drawing.Point(554, 15);
            this.lbSpellRoom.Name = "lbSpellRoom";
            this.lbSpellRoom.Text = "拼房：";
            this.lbSpellRoom.Visible = false;
            // 
            // txtlistSpellRoom
            // 
            this.txtlistSpellRoom.BindingSourceFilterString = "";
            this.txtlistSpellRoom.Datatablesearchbyall = null;
            this.txtlistSpellRoom.Datavalidata = false;
            this.txtlistSpellRoom.DisplayText = null;
            this.txtlistSpellRoom.DisplayTextAllTime = false;
            this.txtlistSpellRoom.Importdatasource = this.SpellRoomBindingSource;
            this.txtlistSpellRoom.Itemcount = 8;
            this.txtlistSpellRoom.Location = new System.Drawing.Point(592, 11);
            this.txtlistSpellRoom.Name = "txtlistSpellRoom";
            this.txtlistSpellRoom.Ontouchscreen = false;
            this.txtlistSpellRoom.ReturnCol = "RegistrationGuestId";
            this.txtlistSpellRoom.ReturnstringId = null;
            this.txtlistSpellRoom.Searchbyall = false;
            this.txtlistSpellRoom.Searchname = "GuestName";
            this.txtlistSpellRoom.Searchno = "RoomNo";
            this.txtlistSpellRoom.Searchspell = "RoomNo";
            this.txtlistSpellRoom.ShowList = false;
            this.txtlistSpellRoom.Size = new System.Drawing.Size(120, 21);
            this.txtlistSpellRoom.Visible = false;
            this.txtlistSpellRoom.ValueChanged += new System.EventHandler(this.txtlistSpellRoom_ValueChanged);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx5.Location = new System.Drawing.Point(12, 45);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Text = "房类：";
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(50, 41);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "No";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(120, 21);
            this.txtlistRoomType.ValueChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // gbCanSelect
            // 
            this.gbCanSelect.Controls.Add(this.dgvSelectRooms);
            this.gbCanSelect.Location = new System.Drawing.Point(12, 72);
            this.gbCanSelect.Name = "gbCanSelect";
            this.gbCanSelect.Size = new System.Drawing.Size(340, 240);
            this.gbCanSelect.TabStop = false;
            this.gbCanSelect.Text = "未联房间";
            // 
            // dgvSelectRooms
            // 
            this.dgvSelectRooms.AllowUserToAddRows = false;
            this.dgvSelectRooms.AllowUserToDeleteRows = false;
            this.dgvSelectRooms.AutoGenerateColumns = false;
            this.dgvSelectRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectRoomsRoomNoColumn,
            this.selectRoomsRoomTypeNameColumn,
            this.selectRoomsGuestNameColumn,
            this.selectRoomsACanoColumn});
            this.dgvSelectRooms.DataSource = this.CanSelectBindingSource;
            this.dgvSelectRooms.Location = new System.Drawing.Point(6, 18);
            this.dgvSelectRooms.MultiSelect = false;
            this.dgvSelectRooms.Name = "dgvSelectRooms";
            this.dgvSelectRooms.ReadOnly = true;
            this.dgvSelectRooms.RowHeadersVisible = false;
            this.dgvSelectRooms.RowTemplate.Height = 23;
            this.dgvSelectRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectRooms.Size = new System.Drawing.Size(328, 214);
            this.dgvSelectRooms.Click += new System.EventHandler(this.dgvSelectRooms_Click);
            // 
            // selectRoomsRoomNoColumn
            // 
            this.selectRoomsRoomNoColumn.DataPropertyName = "RoomNo";
            this.selectRoomsRoomNoColumn.HeaderText = "房号";
            this.selectRoomsRoomNoColumn.Name = "selectRoomsRoomNoColumn";
            this.selectRoomsRoomNoColumn.ReadOnly = true;
            this.selectRoomsRoomNoColumn.Width = 60;
            // 
            // selectRoomsRoomTypeNameColumn
            // 
            this.selectRoomsRoomTypeNameColumn.DataPropertyName = "RoomTypeName";
            this.selectRoomsRoomTypeNameColumn.HeaderText = "房类";
            this.selectRoomsRoomTypeNameColumn.Name = "selectRoomsRoomTypeNameColumn";
            this.selectRoomsRoomTypeNameColumn.ReadOnly = true;
            this.selectRoomsRoomTypeNameColumn.Width = 90;
            // 
            // selectRoomsGuestNameColumn
            // 
            this.selectRoomsGuestNameColumn.DataPropertyName = "GuestName";
            this.selectRoomsGuestNameColumn.HeaderText = "客人";
            this.selectRoomsGuestNameColumn.Name = "selectRoomsGuestNameColumn";
            this.selectRoomsGuestNameColumn.ReadOnly = true;
            this.selectRoomsGuestNameColumn.Width = 90;
            // 
            // selectRoomsACanoColumn
            // 
            this.selectRoomsACanoColumn.DataPropertyName = "ACano";
            this.selectRoomsACanoColumn.HeaderText = "账号";
            this.selectRoomsACanoColumn.Name = "selectRoomsACanoColumn";
            this.selectRoomsACanoColumn.ReadOnly = true;
            this.selectRoomsACanoColumn.Width = 90;
            // 
            // gbComRoom
            // 
            this.gbComRoom.Controls.Add(this.dgvComRoomNo);
            this.gbComRoom.Location = new System.Drawing.Point(12, 318);
            this.gbComRoom.Name = "gbComRoom";
            this.gbComRoom.Size = new System.Drawing.Size(340, 150);
            this.gbComRoom.TabStop = false;
            this.gbComRoom.Text = "同账房间(一起联入)";
            // 
            // dgvComRoomNo
            // 
            this.dgvComRoomNo.AllowUserToAddRows = false;
            this.dgvComRoomNo.AllowUserToDeleteRows = false;
            this.dgvComRoomNo.AutoGenerateColumns = false;
            this.dgvComRoomNo.BackgroundColor = System.Drawing.Color.White;
            this.dgvComRoomNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.comRoomNoRoomNoColumn,
            this.comRoomNoGuestNameColumn,
            this.comRoomNoACanoColumn});
            this.dgvComRoomNo.DataSource = this.ComRoomBindingSource;
            this.dgvComRoomNo.Location = new System.Drawing.Point(6, 18);
            this.dgvComRoomNo.MultiSelect = false;
            this.dgvComRoomNo.Name = "dgvComRoomNo";
            this.dgvComRoomNo.ReadOnly = true;
            this.dgvComRoomNo.RowHeadersVisible = false;
            this.dgvComRoomNo.RowTemplate.Height = 23;
            this.dgvComRoomNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComRoomNo.Size = new System.Drawing.Size(328, 124);
            // 
            // comRoomNoRoomNoColumn
            // 
            this.comRoomNoRoomNoColumn.DataPropertyName = "RoomNo";
            this.comRoomNoRoomNoColumn.HeaderText = "房号";
            this.comRoomNoRoomNoColumn.Name = "comRoomNoRoomNoColumn";
            this.comRoomNoRoomNoColumn.ReadOnly = true;
            this.comRoomNoRoomNoColumn.Width = 60;
            // 
            // comRoomNoGuestNameColumn
            // 
            this.comRoomNoGuestNameColumn.DataPropertyName = "GuestName";
            this.comRoomNoGuestNameColumn.HeaderText = "客人";
            this.comRoomNoGuestNameColumn.Name = "comRoomNoGuestNameColumn";
            this.comRoomNoGuestNameColumn.ReadOnly = true;
            this.comRoomNoGuestNameColumn.Width = 90;
            // 
            // comRoomNoACanoColumn
            // 
            this.comRoomNoACanoColumn.DataPropertyName = "ACano";
            this.comRoomNoACanoColumn.HeaderText = "账号";
            this.comRoomNoACanoColumn.Name = "comRoomNoACanoColumn";
            this.comRoomNoACanoColumn.ReadOnly = true;
            this.comRoomNoACanoColumn.Width = 90;
            // 
            // gbSelected
            // 
            this.gbSelected.Controls.Add(this.dgvSelectRoomsOver);
            this.gbSelected.Location = new System.Drawing.Point(452, 72);
            this.gbSelected.Name = "gbSelected";
            this.gbSelected.Size = new System.Drawing.Size(340, 396);
            this.gbSelected.TabStop = false;
            this.gbSelected.Text = "已联房间";
            // 
            // dgvSelectRoomsOver
            // 
            this.dgvSelectRoomsOver.AllowUserToAddRows = false;
            this.dgvSelectRoomsOver.AllowUserToDeleteRows = false;
            this.dgvSelectRoomsOver.AutoGenerateColumns = false;
            this.dgvSelectRoomsOver.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectRoomsOver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectRoomsOverRoomNoColumn,
            this.selectRoomsOverRoomTypeNameColumn,
            this.selectRoomsOverGuestNameColumn,
            this.selectRoomsOverACanoColumn});
            this.dgvSelectRoomsOver.DataSource = this.SelectRoomNoBindingSource;
            this.dgvSelectRoomsOver.Location = new System.Drawing.Point(6, 18);
            this.dgvSelectRoomsOver.MultiSelect = false;
            this.dgvSelectRoomsOver.Name = "dgvSelectRoomsOver";
            this.dgvSelectRoomsOver.ReadOnly = true;
            this.dgvSelectRoomsOver.RowHeadersVisible = false;
            this.dgvSelectRoomsOver.RowTemplate.Height = 23;
            this.dgvSelectRoomsOver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectRoomsOver.Size = new System.Drawing.Size(328, 370);
            // 
            // selectRoomsOverRoomNoColumn
            // 
            this.selectRoomsOverRoomNoColumn.DataPropertyName = "RoomNo";
            this.selectRoomsOverRoomNoColumn.HeaderText = "房号";
            this.selectRoomsOverRoomNoColumn.Name = "selectRoomsOverRoomNoColumn";
            this.selectRoomsOverRoomNoColumn.ReadOnly = true;
            this.selectRoomsOverRoomNoColumn.Width = 60;
            // 
            // selectRoomsOverRoomTypeNameColumn
            // 
            this.selectRoomsOverRoomTypeNameColumn.DataPropertyName = "RoomTypeName";
            this.selectRoomsOverRoomTypeNameColumn.HeaderText = "房类";
            this.selectRoomsOverRoomTypeNameColumn.Name = "selectRoomsOverRoomTypeNameColumn";
            this.selectRoomsOverRoomTypeNameColumn.ReadOnly = true;
            this.selectRoomsOverRoomTypeNameColumn.Width = 90;
            // 
            // selectRoomsOverGuestNameColumn
            // 
            this.selectRoomsOverGuestNameColumn.DataPropertyName = "GuestName";
            this.selectRoomsOverGuestNameColumn.HeaderText = "客人";
            this.selectRoomsOverGuestNameColumn.Name = "selectRoomsOverGuestNameColumn";
            this.selectRoomsOverGuestNameColumn.ReadOnly = true;
            this.selectRoomsOverGuestNameColumn.Width = 90;
            // 
            // selectRoomsOverACanoColumn
            // 
            this.selectRoomsOverACanoColumn.DataPropertyName = "ACano";
            this.selectRoomsOverACanoColumn.HeaderText = "账号";
            this.selectRoomsOverACanoColumn.Name = "selectRoomsOverACanoColumn";
            this.selectRoomsOverACanoColumn.ReadOnly = true;
            this.selectRoomsOverACanoColumn.Width = 90;
            // 
            // btnCombineRoom
            // 
            this.btnCombineRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCombineRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCombineRoom.Location = new System.Drawing.Point(360, 180);
            this.btnCombineRoom.Name = "btnCombineRoom";
            this.btnCombineRoom.Size = new System.Drawing.Size(84, 26);
            this.btnCombineRoom.Text = "联入(&J) >>";
            this.btnCombineRoom.UseVisualStyleBackColor = false;
            this.btnCombineRoom.Click += new System.EventHandler(this.btnCombineRoom_Click);
            // 
            // btnSplitRoom
            // 
            this.btnSplitRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSplitRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSplitRoom.Location = new System.Drawing.Point(360, 220);
            this.btnSplitRoom.Name = "btnSplitRoom";
            this.btnSplitRoom.Size = new System.Drawing.Size(84, 26);
            this.btnSplitRoom.Text = "<< 取消(&S)";
            this.btnSplitRoom.UseVisualStyleBackColor = false;
            this.btnSplitRoom.Click += new System.EventHandler(this.btnSplitRoom_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCanel.Location = new System.Drawing.Point(708, 478);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(84, 26);
            this.btnCanel.Text = "退出(&X)";
            this.btnCanel.UseVisualStyleBackColor = false;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // FrmCombineRooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCanel;
            this.ClientSize = new System.Drawing.Size(804, 514);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lbSerialNo);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.lbCustomerName);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.lbRoomNo);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.lbSpellRoom);
            this.Controls.Add(this.txtlistSpellRoom);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.txtlistRoomType);
            this.Controls.Add(this.gbCanSelect);
            this.Controls.Add(this.gbComRoom);
            this.Controls.Add(this.gbSelected);
            this.Controls.Add(this.btnCombineRoom);
            this.Controls.Add(this.btnSplitRoom);
            this.Controls.Add(this.btnCanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCombineRooms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "联房";
            this.Load += new System.EventHandler(this.FrmCombineRooms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComRoomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRoomsOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSelectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComRoomBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpellRoomBindingSource)).EndInit();
            this.gbCanSelect.ResumeLayout(false);
            this.gbComRoom.ResumeLayout(false);
            this.gbSelected.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx lbSerialNo;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbCustomerName;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx lbMoney;
        private Obneza.Generic.SLabelEx lbSpellRoom;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistSpellRoom;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private System.Windows.Forms.GroupBox gbCanSelect;
        private Obneza.Generic.SDataGridViewEx dgvSelectRooms;
        private System.Windows.Forms.GroupBox gbComRoom;
        private Obneza.Generic.SDataGridViewEx dgvComRoomNo;
        private System.Windows.Forms.GroupBox gbSelected;
        private Obneza.Generic.SDataGridViewEx dgvSelectRoomsOver;
        private Obneza.Generic.SButtonEx btnCombineRoom;
        private Obneza.Generic.SButtonEx btnSplitRoom;
        private Obneza.Generic.SButtonEx btnCanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsRoomNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsRoomTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsGuestNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsACanoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comRoomNoRoomNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comRoomNoGuestNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comRoomNoACanoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverRoomNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverRoomTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverGuestNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverACanoColumn;
        private System.Windows.Forms.BindingSource CanSelectBindingSource;
        private System.Windows.Forms.BindingSource ComRoomBindingSource;
        private System.Windows.Forms.BindingSource SelectRoomNoBindingSource;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private System.Windows.Forms.BindingSource SpellRoomBindingSource;
    }
}
