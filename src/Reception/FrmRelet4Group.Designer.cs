namespace Obneza.Hotel.Reception
{
    partial class FrmRelet4Group
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("房号");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("房类");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("2009-11-07");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("星期0", new System.Windows.Forms.TreeNode[] { treeNode3 });
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("2009-11-08");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("星期1", new System.Windows.Forms.TreeNode[] { treeNode5 });
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("2009-11-09");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("星期2", new System.Windows.Forms.TreeNode[] { treeNode7 });
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("2009-11-10");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("星期3", new System.Windows.Forms.TreeNode[] { treeNode9 });
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("2009-11-11");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("星期4", new System.Windows.Forms.TreeNode[] { treeNode11 });
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("2009-11-12");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("星期5", new System.Windows.Forms.TreeNode[] { treeNode13 });
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("2009-11-13");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("星期6", new System.Windows.Forms.TreeNode[] { treeNode15 });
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
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("房类");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("房价");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("2009-11-07");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("星期0", new System.Windows.Forms.TreeNode[] { treeNode19 });
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("2009-11-08");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("星期1", new System.Windows.Forms.TreeNode[] { treeNode21 });
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("2009-11-09");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("星期2", new System.Windows.Forms.TreeNode[] { treeNode23 });
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("2009-11-10");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("星期3", new System.Windows.Forms.TreeNode[] { treeNode25 });
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("2009-11-11");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("星期4", new System.Windows.Forms.TreeNode[] { treeNode27 });
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("2009-11-12");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("星期5", new System.Windows.Forms.TreeNode[] { treeNode29 });
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("2009-11-13");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("星期6", new System.Windows.Forms.TreeNode[] { treeNode31 });
            this.BSVRegistrationGuest = new System.Windows.Forms.BindingSource(this.components);
            this.ufnGetAvailableRoomType4WeekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AvailableRooms4WeekBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VRegistrationGuestBinding = new System.Windows.Forms.BindingSource(this.components);
            this.dgvAvailableRooms4Week = new Obneza.Generic.SDataGridViewEx();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dgvufnGetAvailableRoomType4Week = new Obneza.Generic.SDataGridViewEx();
            this.roomTypeNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date0DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date1DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date2DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date3DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date4DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date5DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date6DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.dtCurrentDep = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbGroupName = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtOringinalDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtDayCount = new Obneza.Generic.STextBoxEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.BSVRegistrationGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnGetAvailableRoomType4WeekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableRooms4WeekBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGuestBinding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableRooms4Week)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvufnGetAvailableRoomType4Week)).BeginInit();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BSVRegistrationGuest
            // 
            this.BSVRegistrationGuest.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // ufnGetAvailableRoomType4WeekBindingSource
            // 
            this.ufnGetAvailableRoomType4WeekBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable);
            // 
            // AvailableRooms4WeekBindingSource
            // 
            this.AvailableRooms4WeekBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable);
            // 
            // VRegistrationGuestBinding
            // 
            this.VRegistrationGuestBinding.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // dgvAvailableRooms4Week
            // 
            this.dgvAvailableRooms4Week.AllowUserToAddRows = false;
            this.dgvAvailableRooms4Week.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvAvailableRooms4Week.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAvailableRooms4Week.AutoGenerateColumns = false;
            this.dgvAvailableRooms4Week.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvAvailableRooms4Week.BackgroundColor = System.Drawing.Color.White;
            this.dgvAvailableRooms4Week.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAvailableRooms4Week.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvAvailableRooms4Week.ColumnDeep = 2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAvailableRooms4Week.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAvailableRooms4Week.ColumnHeadersHeight = 34;
            this.dgvAvailableRooms4Week.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAvailableRooms4Week.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNoDataGridViewTextBoxColumn,
            this.roomTypeNameDataGridViewTextBoxColumn,
            this.date0DataGridViewTextBoxColumn,
            this.date1DataGridViewTextBoxColumn,
            this.date2DataGridViewTextBoxColumn,
            this.date3DataGridViewTextBoxColumn,
            this.date4DataGridViewTextBoxColumn,
            this.date5DataGridViewTextBoxColumn,
            this.date6DataGridViewTextBoxColumn});
            this.dgvAvailableRooms4Week.ColumnTreeView = new System.Windows.Forms.TreeView[] {
            this.treeView1};
            this.dgvAvailableRooms4Week.DataSource = this.AvailableRooms4WeekBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAvailableRooms4Week.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAvailableRooms4Week.DisplayRowNumber = false;
            this.dgvAvailableRooms4Week.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvAvailableRooms4Week.Location = new System.Drawing.Point(9, 29);
            this.dgvAvailableRooms4Week.MultiSelect = false;
            this.dgvAvailableRooms4Week.Name = "dgvAvailableRooms4Week";
            this.dgvAvailableRooms4Week.ReadOnly = true;
            this.dgvAvailableRooms4Week.RowHeadersVisible = false;
            this.dgvAvailableRooms4Week.RowHeadersWidth = 4;
            this.dgvAvailableRooms4Week.RowTemplate.Height = 23;
            this.dgvAvailableRooms4Week.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvAvailableRooms4Week.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAvailableRooms4Week.Size = new System.Drawing.Size(894, 261);
            this.dgvAvailableRooms4Week.TabIndex = 7;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 80;
            // 
            // roomTypeNameDataGridViewTextBoxColumn
            // 
            this.roomTypeNameDataGridViewTextBoxColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn.Name = "roomTypeNameDataGridViewTextBoxColumn";
            this.roomTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // date0DataGridViewTextBoxColumn
            // 
            this.date0DataGridViewTextBoxColumn.DataPropertyName = "Date0";
            this.date0DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date0DataGridViewTextBoxColumn.Name = "date0DataGridViewTextBoxColumn";
            this.date0DataGridViewTextBoxColumn.ReadOnly = true;
            this.date0DataGridViewTextBoxColumn.Width = 80;
            // 
            // date1DataGridViewTextBoxColumn
            // 
            this.date1DataGridViewTextBoxColumn.DataPropertyName = "Date1";
            this.date1DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date1DataGridViewTextBoxColumn.Name = "date1DataGridViewTextBoxColumn";
            this.date1DataGridViewTextBoxColumn.ReadOnly = true;
            this.date1DataGridViewTextBoxColumn.Width = 80;
            // 
            // date2DataGridViewTextBoxColumn
            // 
            this.date2DataGridViewTextBoxColumn.DataPropertyName = "Date2";
            this.date2DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date2DataGridViewTextBoxColumn.Name = "date2DataGridViewTextBoxColumn";
            this.date2DataGridViewTextBoxColumn.ReadOnly = true;
            this.date2DataGridViewTextBoxColumn.Width = 80;
            // 
            // date3DataGridViewTextBoxColumn
            // 
            this.date3DataGridViewTextBoxColumn.DataPropertyName = "Date3";
            this.date3DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date3DataGridViewTextBoxColumn.Name = "date3DataGridViewTextBoxColumn";
            this.date3DataGridViewTextBoxColumn.ReadOnly = true;
            this.date3DataGridViewTextBoxColumn.Width = 80;
            // 
            // date4DataGridViewTextBoxColumn
            // 
            this.date4DataGridViewTextBoxColumn.DataPropertyName = "Date4";
            this.date4DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date4DataGridViewTextBoxColumn.Name = "date4DataGridViewTextBoxColumn";
            this.date4DataGridViewTextBoxColumn.ReadOnly = true;
            this.date4DataGridViewTextBoxColumn.Width = 80;
            // 
            // date5DataGridViewTextBoxColumn
            // 
            this.date5DataGridViewTextBoxColumn.DataPropertyName = "Date5";
            this.date5DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date5DataGridViewTextBoxColumn.Name = "date5DataGridViewTextBoxColumn";
            this.date5DataGridViewTextBoxColumn.ReadOnly = true;
            this.date5DataGridViewTextBoxColumn.Width = 80;
            // 
            // date6DataGridViewTextBoxColumn
            // 
            this.date6DataGridViewTextBoxColumn.DataPropertyName = "Date6";
            this.date6DataGridViewTextBoxColumn.HeaderText = "可用";
            this.date6DataGridViewTextBoxColumn.Name = "date6DataGridViewTextBoxColumn";
            this.date6DataGridViewTextBoxColumn.ReadOnly = true;
            this.date6DataGridViewTextBoxColumn.Width = 80;
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "RoomNo";
            treeNode1.Text = "房号";
            treeNode2.Name = "RoomTypeName";
            treeNode2.Text = "房类";
            treeNode3.Name = "Date0";
            treeNode3.Text = "2009-11-07";
            treeNode4.Name = "WeekDay0";
            treeNode4.Text = "星期0";
            treeNode5.Name = "Date1";
            treeNode5.Text = "2009-11-08";
            treeNode6.Name = "WeekDay1";
            treeNode6.Text = "星期1";
            treeNode7.Name = "Date2";
            treeNode7.Text = "2009-11-09";
            treeNode8.Name = "WeekDay2";
            treeNode8.Text = "星期2";
            treeNode9.Name = "Date3";
            treeNode9.Text = "2009-11-10";
            treeNode10.Name = "WeekDay3";
            treeNode10.Text = "星期3";
            treeNode11.Name = "Date4";
            treeNode11.Text = "2009-11-11";
            treeNode12.Name = "WeekDay4";
            treeNode12.Text = "星期4";
            treeNode13.Name = "Date5";
            treeNode13.Text = "2009-11-12";
            treeNode14.Name = "WeekDay5";
            treeNode14.Text = "星期5";
            treeNode15.Name = "Date6";
            treeNode15.Text = "2009-11-13";
            treeNode16.Name = "WeekDay6";
            treeNode16.Text = "星期6";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode4,
            treeNode6,
            treeNode8,
            treeNode10,
            treeNode12,
            treeNode14,
            treeNode16});
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // dgvufnGetAvailableRoomType4Week
            // 
            this.dgvufnGetAvailableRoomType4Week.AllowUserToAddRows = false;
            this.dgvufnGetAvailableRoomType4Week.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvufnGetAvailableRoomType4Week.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvufnGetAvailableRoomType4Week.AutoGenerateColumns = false;
            this.dgvufnGetAvailableRoomType4Week.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvufnGetAvailableRoomType4Week.BackgroundColor = System.Drawing.Color.White;
            this.dgvufnGetAvailableRoomType4Week.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvufnGetAvailableRoomType4Week.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvufnGetAvailableRoomType4Week.ColumnDeep = 2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvufnGetAvailableRoomType4Week.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvufnGetAvailableRoomType4Week.ColumnHeadersHeight = 34;
            this.dgvufnGetAvailableRoomType4Week.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvufnGetAvailableRoomType4Week.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomTypeNameDataGridViewTextBoxColumn1,
            this.roomRateDataGridViewTextBoxColumn,
            this.date0DataGridViewTextBoxColumn1,
            this.date1DataGridViewTextBoxColumn1,
            this.date2DataGridViewTextBoxColumn1,
            this.date3DataGridViewTextBoxColumn1,
            this.date4DataGridViewTextBoxColumn1,
            this.date5DataGridViewTextBoxColumn1,
            this.date6DataGridViewTextBoxColumn1});
            this.dgvufnGetAvailableRoomType4Week.ColumnTreeView = new System.Windows.Forms.TreeView[] {
            this.treeView2};
            this.dgvufnGetAvailableRoomType4Week.DataSource = this.ufnGetAvailableRoomType4WeekBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvufnGetAvailableRoomType4Week.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvufnGetAvailableRoomType4Week.DisplayRowNumber = false;
            this.dgvufnGetAvailableRoomType4Week.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvufnGetAvailableRoomType4Week.Location = new System.Drawing.Point(8, 326);
            this.dgvufnGetAvailableRoomType4Week.MultiSelect = false;
            this.dgvufnGetAvailableRoomType4Week.Name = "dgvufnGetAvailableRoomType4Week";
            this.dgvufnGetAvailableRoomType4Week.ReadOnly = true;
            this.dgvufnGetAvailableRoomType4Week.RowHeadersVisible = false;
            this.dgvufnGetAvailableRoomType4Week.RowHeadersWidth = 4;
            this.dgvufnGetAvailableRoomType4Week.RowTemplate.Height = 23;
            this.dgvufnGetAvailableRoomType4Week.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvufnGetAvailableRoomType4Week.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvufnGetAvailableRoomType4Week.Size = new System.Drawing.Size(665, 219);
            this.dgvufnGetAvailableRoomType4Week.TabIndex = 8;
            // 
            // roomTypeNameDataGridViewTextBoxColumn1
            // 
            this.roomTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "RoomTypeName";
            this.roomTypeNameDataGridViewTextBoxColumn1.HeaderText = "房类";
            this.roomTypeNameDataGridViewTextBoxColumn1.Name = "roomTypeNameDataGridViewTextBoxColumn1";
            this.roomTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.roomTypeNameDataGridViewTextBoxColumn1.Width = 80;
            // 
            // roomRateDataGridViewTextBoxColumn
            // 
            this.roomRateDataGridViewTextBoxColumn.DataPropertyName = "RoomRate";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.roomRateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.roomRateDataGridViewTextBoxColumn.HeaderText = "房价";
            this.roomRateDataGridViewTextBoxColumn.Name = "roomRateDataGridViewTextBoxColumn";
            this.roomRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomRateDataGridViewTextBoxColumn.Width = 80;
            // 
            // date0DataGridViewTextBoxColumn1
            // 
            this.date0DataGridViewTextBoxColumn1.DataPropertyName = "Date0";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date0DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.date0DataGridViewTextBoxColumn1.HeaderText = "Date0";
            this.date0DataGridViewTextBoxColumn1.Name = "date0DataGridViewTextBoxColumn1";
            this.date0DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date0DataGridViewTextBoxColumn1.Width = 80;
            // 
            // date1DataGridViewTextBoxColumn1
            // 
            this.date1DataGridViewTextBoxColumn1.DataPropertyName = "Date1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date1DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.date1DataGridViewTextBoxColumn1.HeaderText = "Date1";
            this.date1DataGridViewTextBoxColumn1.Name = "date1DataGridViewTextBoxColumn1";
            this.date1DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date1DataGridViewTextBoxColumn1.Width = 80;
            // 
            // date2DataGridViewTextBoxColumn1
            // 
            this.date2DataGridViewTextBoxColumn1.DataPropertyName = "Date2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date2DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.date2DataGridViewTextBoxColumn1.HeaderText = "Date2";
            this.date2DataGridViewTextBoxColumn1.Name = "date2DataGridViewTextBoxColumn1";
            this.date2DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date2DataGridViewTextBoxColumn1.Width = 80;
            // 
            // date3DataGridViewTextBoxColumn1
            // 
            this.date3DataGridViewTextBoxColumn1.DataPropertyName = "Date3";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date3DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle11;
            this.date3DataGridViewTextBoxColumn1.HeaderText = "Date3";
            this.date3DataGridViewTextBoxColumn1.Name = "date3DataGridViewTextBoxColumn1";
            this.date3DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date3DataGridViewTextBoxColumn1.Width = 80;
            // 
            // date4DataGridViewTextBoxColumn1
            // 
            this.date4DataGridViewTextBoxColumn1.DataPropertyName = "Date4";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date4DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.date4DataGridViewTextBoxColumn1.HeaderText = "Date4";
            this.date4DataGridViewTextBoxColumn1.Name = "date4DataGridViewTextBoxColumn1";
            this.date4DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date4DataGridViewTextBoxColumn1.Width = 80;
            // 
            // date5DataGridViewTextBoxColumn1
            // 
            this.date5DataGridViewTextBoxColumn1.DataPropertyName = "Date5";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date5DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.date5DataGridViewTextBoxColumn1.HeaderText = "Date5";
            this.date5DataGridViewTextBoxColumn1.Name = "date5DataGridViewTextBoxColumn1";
            this.date5DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date5DataGridViewTextBoxColumn1.Width = 80;
            // 
            // date6DataGridViewTextBoxColumn1
            // 
            this.date6DataGridViewTextBoxColumn1.DataPropertyName = "Date6";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.date6DataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
            this.date6DataGridViewTextBoxColumn1.HeaderText = "Date6";
            this.date6DataGridViewTextBoxColumn1.Name = "date6DataGridViewTextBoxColumn1";
            this.date6DataGridViewTextBoxColumn1.ReadOnly = true;
            this.date6DataGridViewTextBoxColumn1.Width = 80;
            // 
            // treeView2
            // 
            this.treeView2.LineColor = System.Drawing.Color.Empty;
            this.treeView2.Location = new System.Drawing.Point(0, 0);
            this.treeView2.Name = "treeView2";
            treeNode17.Name = "RoomTypeName";
            treeNode17.Text = "房类";
            treeNode18.Name = "RoomRate";
            treeNode18.Text = "房价";
            treeNode19.Name = "Date0";
            treeNode19.Text = "2009-11-07";
            treeNode20.Name = "WeekDay0";
            treeNode20.Text = "星期0";
            treeNode21.Name = "Date1";
            treeNode21.Text = "2009-11-08";
            treeNode22.Name = "WeekDay1";
            treeNode22.Text = "星期1";
            treeNode23.Name = "Date2";
            treeNode23.Text = "2009-11-09";
            treeNode24.Name = "WeekDay2";
            treeNode24.Text = "星期2";
            treeNode25.Name = "Date3";
            treeNode25.Text = "2009-11-10";
            treeNode26.Name = "WeekDay3";
            treeNode26.Text = "星期3";
            treeNode27.Name = "Date4";
            treeNode27.Text = "2009-11-11";
            treeNode28.Name = "WeekDay4";
            treeNode28.Text = "星期4";
            treeNode29.Name = "Date5";
            treeNode29.Text = "2009-11-12";
            treeNode30.Name = "WeekDay5";
            treeNode30.Text = "星期5";
            treeNode31.Name = "Date6";
            treeNode31.Text = "2009-11-13";
            treeNode32.Name = "WeekDay6";
            treeNode32.Text = "星期6";
            this.treeView2.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode20,
            treeNode22,
            treeNode24,
            treeNode26,
            treeNode28,
            treeNode30,
            treeNode32});
            this.treeView2.Size = new System.Drawing.Size(121, 97);
            this.treeView2.TabIndex = 0;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.dtCurrentDep);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.dtOringinalDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.dtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.txtDayCount);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(679, 318);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(225, 227);
            this.sGroupBoxEx1.TabIndex = 4;
            this.sGroupBoxEx1.TabStop = false;
            // 
            // dtCurrentDep
            // 
            this.dtCurrentDep.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtCurrentDep.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtCurrentDep.Location = new System.Drawing.Point(74, 153);
            this.dtCurrentDep.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtCurrentDep.Name = "dtCurrentDep";
            this.dtCurrentDep.Size = new System.Drawing.Size(120, 21);
            this.dtCurrentDep.TabIndex = 24;
            this.dtCurrentDep.ValueChanged += new System.EventHandler(this.dtCurrentDep_ValueChanged_1);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(6, 156);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx2.TabIndex = 25;
            this.sLabelEx2.Text = "现离店时间";
            // 
            // lbGroupName
            // 
            this.lbGroupName.AutoSize = true;
            this.lbGroupName.Location = new System.Drawing.Point(77, 17);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new System.Drawing.Size(53, 12);
            this.lbGroupName.TabIndex = 23;
            this.lbGroupName.Text = "团体名称";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(18, 17);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx1.TabIndex = 22;
            this.sLabelEx1.Text = "团体名称";
            // 
            // dtOringinalDepartureDate
            // 
            this.dtOringinalDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtOringinalDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtOringinalDepartureDate.Location = new System.Drawing.Point(74, 84);
            this.dtOringinalDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtOringinalDepartureDate.Name = "dtOringinalDepartureDate";
            this.dtOringinalDepartureDate.Size = new System.Drawing.Size(120, 21);
            this.dtOringinalDepartureDate.TabIndex = 7;
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.dtArrivalDate.Location = new System.Drawing.Point(74, 48);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(120, 21);
            this.dtArrivalDate.TabIndex = 6;
            // 
            // txtDayCount
            // 
            this.txtDayCount.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtDayCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayCount.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtDayCount.Location = new System.Drawing.Point(74, 117);
            this.txtDayCount.MaxLength = 3;
            this.txtDayCount.Name = "txtDayCount";
            this.txtDayCount.Size = new System.Drawing.Size(120, 21);
            this.txtDayCount.TabIndex = 8;
            this.txtDayCount.Text = "1";
            this.txtDayCount.TextChanged += new System.EventHandler(this.txtDayCount_TextChanged);
            this.txtDayCount.Validated += new System.EventHandler(this.txtDayCount_Validated);
            this.txtDayCount.Validating += new System.ComponentModel.CancelEventHandler(this.txtDayCount_Validating);
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(197, 121);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx9.TabIndex = 16;
            this.sLabelEx9.Text = "天";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(42, 120);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx7.TabIndex = 12;
            this.sLabelEx7.Text = "续住";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(18, 51);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 21;
            this.sLabelEx6.Text = "抵店时间";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(6, 87);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx5.TabIndex = 19;
            this.sLabelEx5.Text = "原离店时间";
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(830, 554);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(749, 554);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Location = new System.Drawing.Point(348, -85);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(101, 12);
            this.sLabelEx14.TabIndex = 0;
            this.sLabelEx14.Text = "酒店一周订房情况";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Location = new System.Drawing.Point(7, 301);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(101, 12);
            this.sLabelEx11.TabIndex = 0;
            this.sLabelEx11.Text = "酒店一周订房情况";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new System.Drawing.Point(9, 10);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(197, 12);
            this.sLabelEx12.TabIndex = 5;
            this.sLabelEx12.Text = "一周相关房间预订情况（包括联房）";
            // 
            // FrmRelet4Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(912, 586);
            this.Controls.Add(this.dgvAvailableRooms4Week);
            this.Controls.Add(this.dgvufnGetAvailableRoomType4Week);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.sLabelEx14);
            this.Controls.Add(this.sLabelEx11);
            this.Controls.Add(this.sLabelEx12);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRelet4Group";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "续住";
            this.Load += new System.EventHandler(this.FrmRelet_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRelet_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.BSVRegistrationGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ufnGetAvailableRoomType4WeekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableRooms4WeekBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationGuestBinding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvailableRooms4Week)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvufnGetAvailableRoomType4Week)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtOringinalDepartureDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalDate;
        private Obneza.Generic.STextBoxEx txtDayCount;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SDataGridViewEx dgvufnGetAvailableRoomType4Week;
        private Obneza.Generic.SDataGridViewEx dgvAvailableRooms4Week;
        private System.Windows.Forms.BindingSource AvailableRooms4WeekBindingSource;
        private System.Windows.Forms.BindingSource ufnGetAvailableRoomType4WeekBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date6DataGridViewTextBoxColumn;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TreeView treeView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomTypeNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn date0DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date1DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date2DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date3DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date4DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date5DataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date6DataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource BSVRegistrationGuest;
        private System.Windows.Forms.BindingSource VRegistrationGuestBinding;
        private Obneza.Generic.SLabelEx lbGroupName;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtCurrentDep;
        private Obneza.Generic.SLabelEx sLabelEx2;
    }
}
