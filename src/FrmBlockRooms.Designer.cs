namespace Obneza.Hotel
{
    partial class FrmBlockRooms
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
            System.Windows.Forms.BindingSource bindingSource1;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("房类");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("房价");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("10/11", new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("星期0", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("10/12", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("星期一", new System.Windows.Forms.TreeNode[] {
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("10/13", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("星期二", new System.Windows.Forms.TreeNode[] {
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("10/14", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16});
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("星期三", new System.Windows.Forms.TreeNode[] {
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("10/15", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("星期四", new System.Windows.Forms.TreeNode[] {
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("10/16", new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("星期五", new System.Windows.Forms.TreeNode[] {
            treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("可用");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("预订");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("10/17", new System.Windows.Forms.TreeNode[] {
            treeNode27,
            treeNode28});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("星期六", new System.Windows.Forms.TreeNode[] {
            treeNode29});
            this.lbGoDate = new Obneza.Generic.SLabelEx();
            this.lbGroupName = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.lbArriveDate = new Obneza.Generic.SLabelEx();
            this.lbRoomRateType = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.btnBackWeek = new Obneza.Generic.SButtonEx();
            this.btnBackDay = new Obneza.Generic.SButtonEx();
            this.btnFrontWeek = new Obneza.Generic.SButtonEx();
            this.btnFrontDay = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.dgvRoomTypeInventory = new Obneza.Generic.SDataGridViewEx();
            this.roomTypeNameColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.roomRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.count6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.block6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.DTStartDate = new System.Windows.Forms.DateTimePicker();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbNumberOfDays = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.lbNumberOfCustomer = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.lbNumberOfRooms = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.lbFree = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomTypeInventory)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.sGroupBoxEx1.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            bindingSource1.AllowNew = false;
            bindingSource1.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomTypeAvailableByDateDataTable);
            // 
            // lbGoDate
            // 
            this.lbGoDate.AutoSize = true;
            this.lbGoDate.Location = new System.Drawing.Point(187, 57);
            this.lbGoDate.Name = "lbGoDate";
            this.lbGoDate.Size = new System.Drawing.Size(65, 12);
            this.lbGoDate.TabIndex = 5;
            this.lbGoDate.Text = "2009-10-16";
            // 
            // lbGroupName
            // 
            this.lbGroupName.AutoSize = true;
            this.lbGroupName.Location = new System.Drawing.Point(186, 28);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new System.Drawing.Size(65, 12);
            this.lbGroupName.TabIndex = 5;
            this.lbGroupName.Text = "示例团队";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(24, 57);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx8.TabIndex = 5;
            this.sLabelEx8.Text = "预抵：";
            // 
            // lbArriveDate
            // 
            this.lbArriveDate.AutoSize = true;
            this.lbArriveDate.Location = new System.Drawing.Point(69, 57);
            this.lbArriveDate.Name = "lbArriveDate";
            this.lbArriveDate.Size = new System.Drawing.Size(65, 12);
            this.lbArriveDate.TabIndex = 5;
            this.lbArriveDate.Text = "2009-10-10";
            // 
            // lbRoomRateType
            // 
            this.lbRoomRateType.AutoSize = true;
            this.lbRoomRateType.Location = new System.Drawing.Point(66, 28);
            this.lbRoomRateType.Name = "lbRoomRateType";
            this.lbRoomRateType.Size = new System.Drawing.Size(41, 12);
            this.lbRoomRateType.TabIndex = 5;
            this.lbRoomRateType.Text = "特惠价";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(141, 57);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 5;
            this.sLabelEx5.Text = "预离：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(141, 28);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 5;
            this.sLabelEx3.Text = "姓名：";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(12, 28);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx1.TabIndex = 5;
            this.sLabelEx1.Text = "房价类：";
            // 
            // btnBackWeek
            // 
            this.btnBackWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackWeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackWeek.GlowColor = System.Drawing.Color.Empty;
            this.btnBackWeek.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBackWeek.LeftOrRight = false;
            this.btnBackWeek.Location = new System.Drawing.Point(273, 6);
            this.btnBackWeek.Name = "btnBackWeek";
            this.btnBackWeek.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBackWeek.PaintImg = false;
            this.btnBackWeek.Selected = false;
            this.btnBackWeek.ShineColor = System.Drawing.Color.Empty;
            this.btnBackWeek.Size = new System.Drawing.Size(75, 23);
            this.btnBackWeek.TabIndex = 2;
            this.btnBackWeek.Tabno1 = null;
            this.btnBackWeek.Text = "下一周";
            this.btnBackWeek.UseVisualStyleBackColor = false;
            this.btnBackWeek.Click += new System.EventHandler(this.btnBackWeek_Click);
            // 
            // btnBackDay
            // 
            this.btnBackDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackDay.GlowColor = System.Drawing.Color.Empty;
            this.btnBackDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBackDay.LeftOrRight = false;
            this.btnBackDay.Location = new System.Drawing.Point(194, 6);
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
            // btnFrontWeek
            // 
            this.btnFrontWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontWeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontWeek.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFrontWeek.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.LeftOrRight = false;
            this.btnFrontWeek.Location = new System.Drawing.Point(6, 6);
            this.btnFrontWeek.Name = "btnFrontWeek";
            this.btnFrontWeek.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.PaintImg = false;
            this.btnFrontWeek.Selected = false;
            this.btnFrontWeek.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFrontWeek.TabIndex = 2;
            this.btnFrontWeek.Tabno1 = null;
            this.btnFrontWeek.Text = "上一周";
            this.btnFrontWeek.UseVisualStyleBackColor = false;
            this.btnFrontWeek.Click += new System.EventHandler(this.btnFrontWeek_Click);
            // 
            // btnFrontDay
            // 
            this.btnFrontDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontDay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFrontDay.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.LeftOrRight = false;
            this.btnFrontDay.Location = new System.Drawing.Point(85, 6);
            this.btnFrontDay.Name = "btnFrontDay";
            this.btnFrontDay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.PaintImg = false;
            this.btnFrontDay.Selected = false;
            this.btnFrontDay.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontDay.Size = new System.Drawing.Size(75, 23);
            this.btnFrontDay.TabIndex = 2;
            this.btnFrontDay.Tabno1 = null;
            this.btnFrontDay.Text = "前一天";
            this.btnFrontDay.UseVisualStyleBackColor = false;
            this.btnFrontDay.Click += new System.EventHandler(this.btnFrontDay_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(768, 6);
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
            this.btnExit.MouseLeave += new System.EventHandler(this.btnExit_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnExit_MouseEnter);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(690, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvRoomTypeInventory
            // 
            this.dgvRoomTypeInventory.AllowUserToAddRows = false;
            this.dgvRoomTypeInventory.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaShell;
            this.dgvRoomTypeInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoomTypeInventory.AutoGenerateColumns = false;
            this.dgvRoomTypeInventory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRoomTypeInventory.BackgroundColor = System.Drawing.Color.White;
            this.dgvRoomTypeInventory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoomTypeInventory.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRoomTypeInventory.ColumnDeep = 3;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomTypeInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoomTypeInventory.ColumnHeadersHeight = 51;
            this.dgvRoomTypeInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRoomTypeInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomTypeNameColumn,
            this.roomRate,
            this.count0DataGridViewTextBoxColumn,
            this.block0,
            this.count1DataGridViewTextBoxColumn,
            this.block1,
            this.count2DataGridViewTextBoxColumn,
            this.block2,
            this.count3DataGridViewTextBoxColumn,
            this.block3,
            this.count4DataGridViewTextBoxColumn,
            this.block4,
            this.count5DataGridViewTextBoxColumn,
            this.block5,
            this.count6DataGridViewTextBoxColumn,
            this.block6,
            this.RoomTypeId});
            this.dgvRoomTypeInventory.ColumnTreeView = new System.Windows.Forms.TreeView[] {
        this.treeView2};
            this.dgvRoomTypeInventory.DataSource = bindingSource1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoomTypeInventory.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoomTypeInventory.DisplayRowNumber = false;
            this.dgvRoomTypeInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRoomTypeInventory.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvRoomTypeInventory.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvRoomTypeInventory.Location = new System.Drawing.Point(6, 38);
            this.dgvRoomTypeInventory.MultiSelect = false;
            this.dgvRoomTypeInventory.Name = "dgvRoomTypeInventory";
            this.dgvRoomTypeInventory.RowHeadersVisible = false;
            this.dgvRoomTypeInventory.RowHeadersWidth = 4;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.SeaShell;
            this.dgvRoomTypeInventory.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRoomTypeInventory.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRoomTypeInventory.RowTemplate.Height = 23;
            this.dgvRoomTypeInventory.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRoomTypeInventory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRoomTypeInventory.Size = new System.Drawing.Size(834, 415);
            this.dgvRoomTypeInventory.TabIndex = 0;
            this.dgvRoomTypeInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoomTypeInventory_CellValidated);
            this.dgvRoomTypeInventory.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRoomTypeInventory_CellValidating);
            this.dgvRoomTypeInventory.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgvRoomTypeInventory_CellToolTipTextNeeded);
            // 
            // roomTypeNameColumn
            // 
            this.roomTypeNameColumn.DataPropertyName = "RoomTypeName";
            this.roomTypeNameColumn.HeaderText = "房类";
            this.roomTypeNameColumn.Name = "roomTypeNameColumn";
            this.roomTypeNameColumn.ReadOnly = true;
            this.roomTypeNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.roomTypeNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.roomTypeNameColumn.Width = 80;
            // 
            // roomRate
            // 
            this.roomRate.DataPropertyName = "RoomRate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle5.Format = "0.00";
            this.roomRate.DefaultCellStyle = dataGridViewCellStyle5;
            this.roomRate.HeaderText = "房价";
            this.roomRate.MaxInputLength = 5;
            this.roomRate.Name = "roomRate";
            this.roomRate.ReadOnly = true;
            this.roomRate.Width = 50;
            // 
            // count0DataGridViewTextBoxColumn
            // 
            this.count0DataGridViewTextBoxColumn.DataPropertyName = "Count0";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Pink;
            this.count0DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.count0DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count0DataGridViewTextBoxColumn.Name = "count0DataGridViewTextBoxColumn";
            this.count0DataGridViewTextBoxColumn.ReadOnly = true;
            this.count0DataGridViewTextBoxColumn.Width = 50;
            // 
            // block0
            // 
            this.block0.DataPropertyName = "Block0";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0";
            this.block0.DefaultCellStyle = dataGridViewCellStyle7;
            this.block0.HeaderText = "预订";
            this.block0.Name = "block0";
            this.block0.Width = 50;
            // 
            // count1DataGridViewTextBoxColumn
            // 
            this.count1DataGridViewTextBoxColumn.DataPropertyName = "Count1";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            this.count1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.count1DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count1DataGridViewTextBoxColumn.Name = "count1DataGridViewTextBoxColumn";
            this.count1DataGridViewTextBoxColumn.ReadOnly = true;
            this.count1DataGridViewTextBoxColumn.Width = 50;
            // 
            // block1
            // 
            this.block1.DataPropertyName = "Block1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.block1.DefaultCellStyle = dataGridViewCellStyle9;
            this.block1.HeaderText = "预订";
            this.block1.Name = "block1";
            this.block1.ReadOnly = true;
            this.block1.Width = 50;
            // 
            // count2DataGridViewTextBoxColumn
            // 
            this.count2DataGridViewTextBoxColumn.DataPropertyName = "Count2";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Silver;
            this.count2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.count2DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count2DataGridViewTextBoxColumn.Name = "count2DataGridViewTextBoxColumn";
            this.count2DataGridViewTextBoxColumn.ReadOnly = true;
            this.count2DataGridViewTextBoxColumn.Width = 50;
            // 
            // block2
            // 
            this.block2.DataPropertyName = "Block2";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.block2.DefaultCellStyle = dataGridViewCellStyle11;
            this.block2.HeaderText = "预订";
            this.block2.Name = "block2";
            this.block2.ReadOnly = true;
            this.block2.Width = 50;
            // 
            // count3DataGridViewTextBoxColumn
            // 
            this.count3DataGridViewTextBoxColumn.DataPropertyName = "Count3";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Silver;
            this.count3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.count3DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count3DataGridViewTextBoxColumn.Name = "count3DataGridViewTextBoxColumn";
            this.count3DataGridViewTextBoxColumn.ReadOnly = true;
            this.count3DataGridViewTextBoxColumn.Width = 50;
            // 
            // block3
            // 
            this.block3.DataPropertyName = "Block3";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.block3.DefaultCellStyle = dataGridViewCellStyle13;
            this.block3.HeaderText = "预订";
            this.block3.Name = "block3";
            this.block3.ReadOnly = true;
            this.block3.Width = 50;
            // 
            // count4DataGridViewTextBoxColumn
            // 
            this.count4DataGridViewTextBoxColumn.DataPropertyName = "Count4";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Silver;
            this.count4DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.count4DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count4DataGridViewTextBoxColumn.Name = "count4DataGridViewTextBoxColumn";
            this.count4DataGridViewTextBoxColumn.ReadOnly = true;
            this.count4DataGridViewTextBoxColumn.Width = 50;
            // 
            // block4
            // 
            this.block4.DataPropertyName = "Block4";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.block4.DefaultCellStyle = dataGridViewCellStyle15;
            this.block4.HeaderText = "预订";
            this.block4.Name = "block4";
            this.block4.ReadOnly = true;
            this.block4.Width = 50;
            // 
            // count5DataGridViewTextBoxColumn
            // 
            this.count5DataGridViewTextBoxColumn.DataPropertyName = "Count5";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.Silver;
            this.count5DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.count5DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count5DataGridViewTextBoxColumn.Name = "count5DataGridViewTextBoxColumn";
            this.count5DataGridViewTextBoxColumn.ReadOnly = true;
            this.count5DataGridViewTextBoxColumn.Width = 50;
            // 
            // block5
            // 
            this.block5.DataPropertyName = "Block5";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.block5.DefaultCellStyle = dataGridViewCellStyle17;
            this.block5.HeaderText = "预订";
            this.block5.Name = "block5";
            this.block5.ReadOnly = true;
            this.block5.Width = 50;
            // 
            // count6DataGridViewTextBoxColumn
            // 
            this.count6DataGridViewTextBoxColumn.DataPropertyName = "Count6";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Silver;
            this.count6DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.count6DataGridViewTextBoxColumn.HeaderText = "可用";
            this.count6DataGridViewTextBoxColumn.Name = "count6DataGridViewTextBoxColumn";
            this.count6DataGridViewTextBoxColumn.ReadOnly = true;
            this.count6DataGridViewTextBoxColumn.Width = 50;
            // 
            // block6
            // 
            this.block6.DataPropertyName = "Block6";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.block6.DefaultCellStyle = dataGridViewCellStyle19;
            this.block6.HeaderText = "预订";
            this.block6.Name = "block6";
            this.block6.ReadOnly = true;
            this.block6.Width = 50;
            // 
            // RoomTypeId
            // 
            this.RoomTypeId.DataPropertyName = "RoomTypeId";
            this.RoomTypeId.HeaderText = "RoomTypeId";
            this.RoomTypeId.Name = "RoomTypeId";
            this.RoomTypeId.Visible = false;
            // 
            // treeView2
            // 
            this.treeView2.LineColor = System.Drawing.Color.Empty;
            this.treeView2.Location = new System.Drawing.Point(0, 0);
            this.treeView2.Name = "treeView2";
            treeNode1.Name = "RoomType";
            treeNode1.Text = "房类";
            treeNode2.Name = "RoomRate";
            treeNode2.Text = "房价";
            treeNode3.Name = "Available0";
            treeNode3.Text = "可用";
            treeNode4.Name = "Block0";
            treeNode4.Text = "预订";
            treeNode5.Name = "Date0";
            treeNode5.Text = "10/11";
            treeNode6.Name = "WeekDay0";
            treeNode6.Text = "星期0";
            treeNode7.Name = "Available1";
            treeNode7.Text = "可用";
            treeNode8.Name = "Block1";
            treeNode8.Text = "预订";
            treeNode9.Name = "Date1";
            treeNode9.Text = "10/12";
            treeNode10.Name = "WeekDay1";
            treeNode10.Text = "星期一";
            treeNode11.Name = "Available2";
            treeNode11.Text = "可用";
            treeNode12.Name = "Block2";
            treeNode12.Text = "预订";
            treeNode13.Name = "Date2";
            treeNode13.Text = "10/13";
            treeNode14.Name = "WeekDay2";
            treeNode14.Text = "星期二";
            treeNode15.Name = "Available3";
            treeNode15.Text = "可用";
            treeNode16.Name = "Block3";
            treeNode16.Text = "预订";
            treeNode17.Name = "Date3";
            treeNode17.Text = "10/14";
            treeNode18.Name = "WeekDay3";
            treeNode18.Text = "星期三";
            treeNode19.Name = "Available4";
            treeNode19.Text = "可用";
            treeNode20.Name = "Block4";
            treeNode20.Text = "预订";
            treeNode21.Name = "Date4";
            treeNode21.Text = "10/15";
            treeNode22.Name = "WeekDay4";
            treeNode22.Text = "星期四";
            treeNode23.Name = "Available5";
            treeNode23.Text = "可用";
            treeNode24.Name = "Block5";
            treeNode24.Text = "预订";
            treeNode25.Name = "Date5";
            treeNode25.Text = "10/16";
            treeNode26.Name = "WeekDay5";
            treeNode26.Text = "星期五";
            treeNode27.Name = "Available6";
            treeNode27.Text = "可用";
            treeNode28.Name = "Block6";
            treeNode28.Text = "预订";
            treeNode29.Name = "Date6";
            treeNode29.Text = "10/17";
            treeNode30.Name = "WeekDay6";
            treeNode30.Text = "星期六";
            this.treeView2.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode6,
            treeNode10,
            treeNode14,
            treeNode18,
            treeNode22,
            treeNode26,
            treeNode30});
            this.treeView2.Size = new System.Drawing.Size(121, 97);
            this.treeView2.TabIndex = 0;
            // 
            // DTStartDate
            // 
            this.DTStartDate.Location = new System.Drawing.Point(475, 9);
            this.DTStartDate.Name = "DTStartDate";
            this.DTStartDate.Size = new System.Drawing.Size(133, 21);
            this.DTStartDate.TabIndex = 6;
            this.DTStartDate.Visible = false;
            this.DTStartDate.ValueChanged += new System.EventHandler(this.DTStartDate_ValueChanged);
            this.DTStartDate.CloseUp += new System.EventHandler(this.DTStartDate_CloseUp);
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(395, 12);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx9.TabIndex = 5;
            this.sLabelEx9.Text = "起始日期选择";
            this.sLabelEx9.Visible = false;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(328, 57);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(71, 12);
            this.sLabelEx10.TabIndex = 5;
            this.sLabelEx10.Text = "成人/儿童：";
            // 
            // lbNumberOfDays
            // 
            this.lbNumberOfDays.AutoSize = true;
            this.lbNumberOfDays.Location = new System.Drawing.Point(301, 57);
            this.lbNumberOfDays.Name = "lbNumberOfDays";
            this.lbNumberOfDays.Size = new System.Drawing.Size(11, 12);
            this.lbNumberOfDays.TabIndex = 5;
            this.lbNumberOfDays.Text = "7";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Location = new System.Drawing.Point(261, 57);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx12.TabIndex = 5;
            this.sLabelEx12.Text = "天数：";
            // 
            // lbNumberOfCustomer
            // 
            this.lbNumberOfCustomer.AutoSize = true;
            this.lbNumberOfCustomer.Location = new System.Drawing.Point(400, 57);
            this.lbNumberOfCustomer.Name = "lbNumberOfCustomer";
            this.lbNumberOfCustomer.Size = new System.Drawing.Size(17, 12);
            this.lbNumberOfCustomer.TabIndex = 5;
            this.lbNumberOfCustomer.Text = "16";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 6);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(846, 98);
            this.userPanelSetColor1.TabIndex = 7;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.lbNumberOfRooms);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.lbRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.lbNumberOfCustomer);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.lbNumberOfDays);
            this.sGroupBoxEx1.Controls.Add(this.lbGoDate);
            this.sGroupBoxEx1.Controls.Add(this.lbArriveDate);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(846, 85);
            this.sGroupBoxEx1.TabIndex = 6;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "预订单信息";
            // 
            // lbNumberOfRooms
            // 
            this.lbNumberOfRooms.AutoSize = true;
            this.lbNumberOfRooms.Location = new System.Drawing.Point(494, 57);
            this.lbNumberOfRooms.Name = "lbNumberOfRooms";
            this.lbNumberOfRooms.Size = new System.Drawing.Size(17, 12);
            this.lbNumberOfRooms.TabIndex = 6;
            this.lbNumberOfRooms.Text = "16";
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Location = new System.Drawing.Point(444, 57);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx14.TabIndex = 7;
            this.sLabelEx14.Text = "房间数：";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvRoomTypeInventory);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor3);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(6, 104);
            this.sGroupBoxEx2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(846, 459);
            this.sGroupBoxEx2.TabIndex = 7;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "预订房间设置";
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.lbFree);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(6, 14);
            this.userPanelSetColor3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(834, 24);
            this.userPanelSetColor3.TabIndex = 1;
            // 
            // lbFree
            // 
            this.lbFree.AutoSize = true;
            this.lbFree.ForeColor = System.Drawing.Color.Maroon;
            this.lbFree.Location = new System.Drawing.Point(297, 6);
            this.lbFree.Name = "lbFree";
            this.lbFree.Size = new System.Drawing.Size(221, 12);
            this.lbFree.TabIndex = 2;
            this.lbFree.Text = "自由折扣房价请直接修改房类对应的房价";
            this.lbFree.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx2.Location = new System.Drawing.Point(3, 6);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(269, 12);
            this.sLabelEx2.TabIndex = 1;
            this.sLabelEx2.Text = "单击预抵时间下的预订框录入相应房类的预订房数";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnFrontWeek);
            this.userPanelSetColor2.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor2.Controls.Add(this.DTStartDate);
            this.userPanelSetColor2.Controls.Add(this.btnOK);
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Controls.Add(this.btnBackWeek);
            this.userPanelSetColor2.Controls.Add(this.btnBackDay);
            this.userPanelSetColor2.Controls.Add(this.btnFrontDay);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor2.Location = new System.Drawing.Point(6, 563);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(846, 35);
            this.userPanelSetColor2.TabIndex = 8;
            // 
            // FrmBlockRooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(858, 604);
            this.Controls.Add(this.sGroupBoxEx2);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBlockRooms";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "订房";
            this.Load += new System.EventHandler(this.FrmBlockRooms_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmBlockRooms_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBlockRooms_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomTypeInventory)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SDataGridViewEx dgvRoomTypeInventory;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnFrontDay;
        private Obneza.Generic.SButtonEx btnBackDay;
        private Obneza.Generic.SButtonEx btnBackWeek;
        private Obneza.Generic.SButtonEx btnFrontWeek;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx lbRoomRateType;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbGroupName;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbArriveDate;
        private Obneza.Generic.SLabelEx lbGoDate;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.DateTimePicker DTStartDate;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx lbNumberOfDays;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx lbNumberOfCustomer;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private Obneza.Generic.SLabelEx lbNumberOfRooms;
        private System.Windows.Forms.TreeView treeView2;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private Obneza.Generic.SLabelEx lbFree;
        private System.Windows.Forms.DataGridViewLinkColumn roomTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn count0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block0;
        private System.Windows.Forms.DataGridViewTextBoxColumn count1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block1;
        private System.Windows.Forms.DataGridViewTextBoxColumn count2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block2;
        private System.Windows.Forms.DataGridViewTextBoxColumn count3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block3;
        private System.Windows.Forms.DataGridViewTextBoxColumn count4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block4;
        private System.Windows.Forms.DataGridViewTextBoxColumn count5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block5;
        private System.Windows.Forms.DataGridViewTextBoxColumn count6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn block6;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoomTypeId;
    }
}
