namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmCheckBaggageBill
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnGetBack = new Obneza.Generic.SButtonEx();
            this.btnModify = new Obneza.Generic.SButtonEx();
            this.btnBaggage = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.dgvCheckBaggage = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationFormIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkGoodsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issecretKeyDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.secretKeyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBaggageDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expectedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getBackDateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getBackEmpIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getBackEmpNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBaggageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnPrint4Bill = new Obneza.Generic.SButtonEx();
            this.lbPass = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckBaggage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBaggageBindingSource)).BeginInit();
            this.userPanelSetColor2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(754, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Tabno1 = "1";
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(673, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Tabno1 = "2";
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGetBack
            // 
            this.btnGetBack.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGetBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGetBack.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnGetBack.GlowColor = System.Drawing.Color.Empty;
            this.btnGetBack.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnGetBack.LeftOrRight = true;
            this.btnGetBack.Location = new System.Drawing.Point(163, 3);
            this.btnGetBack.Name = "btnGetBack";
            this.btnGetBack.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnGetBack.PaintImg = false;
            this.btnGetBack.Selected = false;
            this.btnGetBack.ShineColor = System.Drawing.Color.Empty;
            this.btnGetBack.Size = new System.Drawing.Size(75, 23);
            this.btnGetBack.TabIndex = 2;
            this.btnGetBack.Tabno1 = "3";
            this.btnGetBack.Text = "取回(&G)";
            this.btnGetBack.UseVisualStyleBackColor = false;
            this.btnGetBack.Click += new System.EventHandler(this.btnGetBack_Click);
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnModify.GlowColor = System.Drawing.Color.Empty;
            this.btnModify.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModify.LeftOrRight = true;
            this.btnModify.Location = new System.Drawing.Point(83, 3);
            this.btnModify.Name = "btnModify";
            this.btnModify.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModify.PaintImg = false;
            this.btnModify.Selected = false;
            this.btnModify.ShineColor = System.Drawing.Color.Empty;
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Tabno1 = "2";
            this.btnModify.Text = "修改(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnBaggage
            // 
            this.btnBaggage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBaggage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBaggage.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBaggage.GlowColor = System.Drawing.Color.Empty;
            this.btnBaggage.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBaggage.LeftOrRight = true;
            this.btnBaggage.Location = new System.Drawing.Point(3, 3);
            this.btnBaggage.Name = "btnBaggage";
            this.btnBaggage.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBaggage.PaintImg = false;
            this.btnBaggage.Selected = false;
            this.btnBaggage.ShineColor = System.Drawing.Color.Empty;
            this.btnBaggage.Size = new System.Drawing.Size(75, 23);
            this.btnBaggage.TabIndex = 0;
            this.btnBaggage.Tabno1 = "1";
            this.btnBaggage.Text = "寄存(&A)";
            this.btnBaggage.UseVisualStyleBackColor = false;
            this.btnBaggage.Click += new System.EventHandler(this.btnBaggage_Click);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.dgvCheckBaggage);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 39);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(832, 534);
            this.userPanelSetColor1.TabIndex = 1;
            // 
            // dgvCheckBaggage
            // 
            this.dgvCheckBaggage.AllowUserToAddRows = false;
            this.dgvCheckBaggage.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCheckBaggage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCheckBaggage.AutoGenerateColumns = false;
            this.dgvCheckBaggage.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvCheckBaggage.BackgroundColor = System.Drawing.Color.White;
            this.dgvCheckBaggage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCheckBaggage.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCheckBaggage.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCheckBaggage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCheckBaggage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheckBaggage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.No,
            this.roomNoDataGridViewTextBoxColumn,
            this.registrationFormIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.telDataGridViewTextBoxColumn,
            this.boxNoDataGridViewTextBoxColumn,
            this.checkGoodsDataGridViewTextBoxColumn,
            this.checkAmountDataGridViewTextBoxColumn,
            this.issecretKeyDataGridViewCheckBoxColumn,
            this.secretKeyDataGridViewTextBoxColumn,
            this.checkBaggageDateDataGridViewTextBoxColumn,
            this.expectedDateDataGridViewTextBoxColumn,
            this.getBackDateTimeDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.empIdDataGridViewTextBoxColumn,
            this.getBackEmpIdDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.getBackEmpNameDataGridViewTextBoxColumn});
            this.dgvCheckBaggage.ColumnTreeView = null;
            this.dgvCheckBaggage.DataSource = this.CheckBaggageBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCheckBaggage.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCheckBaggage.DisplayRowNumber = false;
            this.dgvCheckBaggage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCheckBaggage.GridColor = System.Drawing.SystemColors.Control;
            this.dgvCheckBaggage.Location = new System.Drawing.Point(0, 0);
            this.dgvCheckBaggage.MultiSelect = false;
            this.dgvCheckBaggage.Name = "dgvCheckBaggage";
            this.dgvCheckBaggage.ReadOnly = true;
            this.dgvCheckBaggage.RowTemplate.Height = 23;
            this.dgvCheckBaggage.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvCheckBaggage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheckBaggage.Size = new System.Drawing.Size(832, 534);
            this.dgvCheckBaggage.TabIndex = 0;
            this.dgvCheckBaggage.Sorted += new System.EventHandler(this.dgvCheckBaggage_Sorted);
            this.dgvCheckBaggage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvCheckBaggage_MouseClick);
            this.dgvCheckBaggage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvCheckBaggage_MouseDoubleClick);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            this.No.HeaderText = "单据号";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // registrationFormIdDataGridViewTextBoxColumn
            // 
            this.registrationFormIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.HeaderText = "RegistrationFormId";
            this.registrationFormIdDataGridViewTextBoxColumn.Name = "registrationFormIdDataGridViewTextBoxColumn";
            this.registrationFormIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationFormIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telDataGridViewTextBoxColumn
            // 
            this.telDataGridViewTextBoxColumn.DataPropertyName = "Tel";
            this.telDataGridViewTextBoxColumn.HeaderText = "电话";
            this.telDataGridViewTextBoxColumn.Name = "telDataGridViewTextBoxColumn";
            this.telDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // boxNoDataGridViewTextBoxColumn
            // 
            this.boxNoDataGridViewTextBoxColumn.DataPropertyName = "BoxNo";
            this.boxNoDataGridViewTextBoxColumn.HeaderText = "柜号";
            this.boxNoDataGridViewTextBoxColumn.Name = "boxNoDataGridViewTextBoxColumn";
            this.boxNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // checkGoodsDataGridViewTextBoxColumn
            // 
            this.checkGoodsDataGridViewTextBoxColumn.DataPropertyName = "CheckGoods";
            this.checkGoodsDataGridViewTextBoxColumn.HeaderText = "物品";
            this.checkGoodsDataGridViewTextBoxColumn.Name = "checkGoodsDataGridViewTextBoxColumn";
            this.checkGoodsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // checkAmountDataGridViewTextBoxColumn
            // 
            this.checkAmountDataGridViewTextBoxColumn.DataPropertyName = "CheckAmount";
            this.checkAmountDataGridViewTextBoxColumn.HeaderText = "数量";
            this.checkAmountDataGridViewTextBoxColumn.Name = "checkAmountDataGridViewTextBoxColumn";
            this.checkAmountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // issecretKeyDataGridViewCheckBoxColumn
            // 
            this.issecretKeyDataGridViewCheckBoxColumn.DataPropertyName = "IssecretKey";
            this.issecretKeyDataGridViewCheckBoxColumn.HeaderText = "密钥";
            this.issecretKeyDataGridViewCheckBoxColumn.Name = "issecretKeyDataGridViewCheckBoxColumn";
            this.issecretKeyDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // secretKeyDataGridViewTextBoxColumn
            // 
            this.secretKeyDataGridViewTextBoxColumn.DataPropertyName = "SecretKey";
            this.secretKeyDataGridViewTextBoxColumn.HeaderText = "SecretKey";
            this.secretKeyDataGridViewTextBoxColumn.Name = "secretKeyDataGridViewTextBoxColumn";
            this.secretKeyDataGridViewTextBoxColumn.ReadOnly = true;
            this.secretKeyDataGridViewTextBoxColumn.Visible = false;
            // 
            // checkBaggageDateDataGridViewTextBoxColumn
            // 
            this.checkBaggageDateDataGridViewTextBoxColumn.DataPropertyName = "CheckBaggageDate";
            this.checkBaggageDateDataGridViewTextBoxColumn.HeaderText = "寄存时间";
            this.checkBaggageDateDataGridViewTextBoxColumn.Name = "checkBaggageDateDataGridViewTextBoxColumn";
            this.checkBaggageDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.checkBaggageDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // expectedDateDataGridViewTextBoxColumn
            // 
            this.expectedDateDataGridViewTextBoxColumn.DataPropertyName = "ExpectedDate";
            this.expectedDateDataGridViewTextBoxColumn.HeaderText = "预计取回时间";
            this.expectedDateDataGridViewTextBoxColumn.Name = "expectedDateDataGridViewTextBoxColumn";
            this.expectedDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.expectedDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // getBackDateTimeDataGridViewTextBoxColumn
            // 
            this.getBackDateTimeDataGridViewTextBoxColumn.DataPropertyName = "GetBackDateTime";
            this.getBackDateTimeDataGridViewTextBoxColumn.HeaderText = "GetBackDateTime";
            this.getBackDateTimeDataGridViewTextBoxColumn.Name = "getBackDateTimeDataGridViewTextBoxColumn";
            this.getBackDateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.getBackDateTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // empIdDataGridViewTextBoxColumn
            // 
            this.empIdDataGridViewTextBoxColumn.DataPropertyName = "EmpId";
            this.empIdDataGridViewTextBoxColumn.HeaderText = "EmpId";
            this.empIdDataGridViewTextBoxColumn.Name = "empIdDataGridViewTextBoxColumn";
            this.empIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.empIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // getBackEmpIdDataGridViewTextBoxColumn
            // 
            this.getBackEmpIdDataGridViewTextBoxColumn.DataPropertyName = "GetBackEmpId";
            this.getBackEmpIdDataGridViewTextBoxColumn.HeaderText = "GetBackEmpId";
            this.getBackEmpIdDataGridViewTextBoxColumn.Name = "getBackEmpIdDataGridViewTextBoxColumn";
            this.getBackEmpIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.getBackEmpIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // getBackEmpNameDataGridViewTextBoxColumn
            // 
            this.getBackEmpNameDataGridViewTextBoxColumn.DataPropertyName = "GetBackEmpName";
            this.getBackEmpNameDataGridViewTextBoxColumn.HeaderText = "GetBackEmpName";
            this.getBackEmpNameDataGridViewTextBoxColumn.Name = "getBackEmpNameDataGridViewTextBoxColumn";
            this.getBackEmpNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.getBackEmpNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // CheckBaggageBindingSource
            // 
            this.CheckBaggageBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillDataTable);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnPrint4Bill);
            this.userPanelSetColor2.Controls.Add(this.lbPass);
            this.userPanelSetColor2.Controls.Add(this.btnGetBack);
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Controls.Add(this.btnModify);
            this.userPanelSetColor2.Controls.Add(this.btnPrint);
            this.userPanelSetColor2.Controls.Add(this.btnBaggage);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(832, 39);
            this.userPanelSetColor2.TabIndex = 2;
            // 
            // btnPrint4Bill
            // 
            this.btnPrint4Bill.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint4Bill.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint4Bill.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnPrint4Bill.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint4Bill.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint4Bill.LeftOrRight = true;
            this.btnPrint4Bill.Location = new System.Drawing.Point(244, 3);
            this.btnPrint4Bill.Name = "btnPrint4Bill";
            this.btnPrint4Bill.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint4Bill.PaintImg = false;
            this.btnPrint4Bill.Selected = false;
            this.btnPrint4Bill.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint4Bill.Size = new System.Drawing.Size(75, 23);
            this.btnPrint4Bill.TabIndex = 6;
            this.btnPrint4Bill.Tabno1 = "3";
            this.btnPrint4Bill.Text = "补打寄存单";
            this.btnPrint4Bill.UseVisualStyleBackColor = false;
            this.btnPrint4Bill.Click += new System.EventHandler(this.btnPrint4Bill_Click);
            // 
            // lbPass
            // 
            this.lbPass.AutoSize = true;
            this.lbPass.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPass.ForeColor = System.Drawing.Color.Maroon;
            this.lbPass.Location = new System.Drawing.Point(338, 10);
            this.lbPass.Name = "lbPass";
            this.lbPass.Size = new System.Drawing.Size(0, 19);
            this.lbPass.TabIndex = 5;
            // 
            // FrmCheckBaggageBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(832, 573);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.userPanelSetColor2);
            this.Name = "FrmCheckBaggageBill";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "寄存管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.FrmCheckBaggageBill_Load);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheckBaggage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBaggageBindingSource)).EndInit();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SButtonEx btnModify;
        private Obneza.Generic.SButtonEx btnBaggage;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnGetBack;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SDataGridViewEx dgvCheckBaggage;
        private System.Windows.Forms.BindingSource CheckBaggageBindingSource;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private Obneza.Generic.SLabelEx lbPass;
        private Obneza.Generic.SButtonEx btnPrint4Bill;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkBaggageNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn telDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn boxNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkGoodsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn issecretKeyDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn secretKeyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkBaggageDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn expectedDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn getBackDateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn getBackEmpIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn getBackEmpNameDataGridViewTextBoxColumn;
    }
}
