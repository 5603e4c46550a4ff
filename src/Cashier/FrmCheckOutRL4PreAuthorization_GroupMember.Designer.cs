namespace Obneza.Hotel.Cashier
{
    partial class FrmCheckOutRL4PreAuthorization_GroupMember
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.lbDescription = new Obneza.Generic.SLabelEx();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbCompany = new Obneza.Generic.SLabelEx();
            this.lbRoomRate = new Obneza.Generic.SLabelEx();
            this.lbGroupName = new Obneza.Generic.SLabelEx();
            this.lbGroupNo = new Obneza.Generic.SLabelEx();
            this.lbDepartureDate = new Obneza.Generic.SLabelEx();
            this.lbtArrivalDate = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.lbFoliosNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbGuestName = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbPreAuthorization = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.dgvchargePayment = new Obneza.Generic.SDataGridViewEx();
            this.chargePaymentIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioAcaNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDebitDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.balanceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceAccountTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balanceAccountTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isTransferDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isStrikeABalanceDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.businessDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workShiftNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVoidDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment4DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.comment2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment3DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.comment5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChargePaymentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvchargePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargePaymentsBindingSource)).BeginInit();
            this.userPanelSetColor3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.lbDescription);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx16);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.lbCompany);
            this.sGroupBoxEx1.Controls.Add(this.lbRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupName);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupNo);
            this.sGroupBoxEx1.Controls.Add(this.lbDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.lbtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.lbRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.lbFoliosNo);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.lbGuestName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(839, 107);
            this.sGroupBoxEx1.TabIndex = 2;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "主账户信息";
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(50, 77);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(0, 12);
            this.lbDescription.TabIndex = 16;
            // 
            // sLabelEx16
            // 
            this.sLabelEx16.AutoSize = true;
            this.sLabelEx16.Location = new System.Drawing.Point(11, 77);
            this.sLabelEx16.Name = "sLabelEx16";
            this.sLabelEx16.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx16.TabIndex = 15;
            this.sLabelEx16.Text = "备注：";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(392, 20);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx8.TabIndex = 0;
            this.sLabelEx8.Text = "房价：";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(162, 20);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx2.TabIndex = 12;
            this.sLabelEx2.Text = "姓名：";
            // 
            // lbCompany
            // 
            this.lbCompany.AutoSize = true;
            this.lbCompany.Location = new System.Drawing.Point(50, 58);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(0, 12);
            this.lbCompany.TabIndex = 10;
            // 
            // lbRoomRate
            // 
            this.lbRoomRate.AutoSize = true;
            this.lbRoomRate.Location = new System.Drawing.Point(433, 20);
            this.lbRoomRate.Name = "lbRoomRate";
            this.lbRoomRate.Size = new System.Drawing.Size(0, 12);
            this.lbRoomRate.TabIndex = 9;
            // 
            // lbGroupName
            // 
            this.lbGroupName.AutoSize = true;
            this.lbGroupName.Location = new System.Drawing.Point(54, 39);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new System.Drawing.Size(0, 12);
            this.lbGroupName.TabIndex = 8;
            // 
            // lbGroupNo
            // 
            this.lbGroupNo.AutoSize = true;
            this.lbGroupNo.Location = new System.Drawing.Point(206, 39);
            this.lbGroupNo.Name = "lbGroupNo";
            this.lbGroupNo.Size = new System.Drawing.Size(0, 12);
            this.lbGroupNo.TabIndex = 7;
            // 
            // lbDepartureDate
            // 
            this.lbDepartureDate.AutoSize = true;
            this.lbDepartureDate.Location = new System.Drawing.Point(558, 20);
            this.lbDepartureDate.Name = "lbDepartureDate";
            this.lbDepartureDate.Size = new System.Drawing.Size(0, 12);
            this.lbDepartureDate.TabIndex = 6;
            // 
            // lbtArrivalDate
            // 
            this.lbtArrivalDate.AutoSize = true;
            this.lbtArrivalDate.Location = new System.Drawing.Point(558, 39);
            this.lbtArrivalDate.Name = "lbtArrivalDate";
            this.lbtArrivalDate.Size = new System.Drawing.Size(0, 12);
            this.lbtArrivalDate.TabIndex = 5;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Location = new System.Drawing.Point(327, 20);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(0, 12);
            this.lbRoomNo.TabIndex = 4;
            // 
            // lbFoliosNo
            // 
            this.lbFoliosNo.AutoSize = true;
            this.lbFoliosNo.Location = new System.Drawing.Point(52, 20);
            this.lbFoliosNo.Name = "lbFoliosNo";
            this.lbFoliosNo.Size = new System.Drawing.Size(0, 12);
            this.lbFoliosNo.TabIndex = 2;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(517, 20);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "离店：";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(11, 58);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx9.TabIndex = 0;
            this.sLabelEx9.Text = "客户：";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(517, 39);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "抵店：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(288, 20);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "房号：";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(11, 39);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx7.TabIndex = 0;
            this.sLabelEx7.Text = "团名：";
            // 
            // lbGuestName
            // 
            this.lbGuestName.AutoSize = true;
            this.lbGuestName.Location = new System.Drawing.Point(206, 20);
            this.lbGuestName.Name = "lbGuestName";
            this.lbGuestName.Size = new System.Drawing.Size(0, 12);
            this.lbGuestName.TabIndex = 0;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(162, 39);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "团号：";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(11, 20);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "账号：";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx10.Location = new System.Drawing.Point(3, 10);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(193, 29);
            this.sLabelEx10.TabIndex = 16;
            this.sLabelEx10.Text = "预授权金额：";
            // 
            // lbPreAuthorization
            // 
            this.lbPreAuthorization.AutoSize = true;
            this.lbPreAuthorization.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPreAuthorization.ForeColor = System.Drawing.Color.Red;
            this.lbPreAuthorization.Location = new System.Drawing.Point(189, 10);
            this.lbPreAuthorization.Name = "lbPreAuthorization";
            this.lbPreAuthorization.Size = new System.Drawing.Size(109, 29);
            this.lbPreAuthorization.TabIndex = 17;
            this.lbPreAuthorization.Text = "123456";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 558);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(839, 55);
            this.userPanelSetColor1.TabIndex = 18;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(695, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(136, 39);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(ESC)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(543, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(144, 39);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "解除预授权(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.dgvchargePayment);
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor3);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 107);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(839, 451);
            this.userPanelSetColor2.TabIndex = 23;
            // 
            // dgvchargePayment
            // 
            this.dgvchargePayment.AllowUserToAddRows = false;
            this.dgvchargePayment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvchargePayment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvchargePayment.AutoGenerateColumns = false;
            this.dgvchargePayment.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvchargePayment.BackgroundColor = System.Drawing.Color.White;
            this.dgvchargePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvchargePayment.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvchargePayment.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvchargePayment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvchargePayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvchargePayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chargePaymentIdDataGridViewTextBoxColumn,
            this.chargePaymentNoDataGridViewTextBoxColumn,
            this.roomNo,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.masterFolioIdDataGridViewTextBoxColumn,
            this.masterFolioAcaNoDataGridViewTextBoxColumn,
            this.occurDateDataGridViewTextBoxColumn,
            this.itemIdDataGridViewTextBoxColumn,
            this.itemNoDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.cashierIdDataGridViewTextBoxColumn,
            this.cashierNoDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this.isDebitDataGridViewCheckBoxColumn,
            this.balanceDataGridViewTextBoxColumn,
            this.chargeTypeNoDataGridViewTextBoxColumn,
            this.chargeTypeNameDataGridViewTextBoxColumn,
            this.balanceAccountTypeNoDataGridViewTextBoxColumn,
            this.balanceAccountTypeNameDataGridViewTextBoxColumn,
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn,
            this.cardNoDataGridViewTextBoxColumn,
            this.isTransferDataGridViewCheckBoxColumn,
            this.isStrikeABalanceDataGridViewCheckBoxColumn,
            this.businessDateDataGridViewTextBoxColumn,
            this.workShiftIdDataGridViewTextBoxColumn,
            this.workShiftNoDataGridViewTextBoxColumn,
            this.workShiftNameDataGridViewTextBoxColumn,
            this.isVoidDataGridViewCheckBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.comment1DataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.statusNameDataGridViewTextBoxColumn,
            this.comment4DataGridViewCheckBoxColumn,
            this.comment2DataGridViewTextBoxColumn,
            this.comment3DataGridViewCheckBoxColumn,
            this.comment5DataGridViewTextBoxColumn,
            this.comment6DataGridViewTextBoxColumn});
            this.dgvchargePayment.ColumnTreeView = null;
            this.dgvchargePayment.DataSource = this.ChargePaymentsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvchargePayment.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvchargePayment.DisplayRowNumber = false;
            this.dgvchargePayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvchargePayment.GridColor = System.Drawing.SystemColors.Control;
            this.dgvchargePayment.Location = new System.Drawing.Point(0, 51);
            this.dgvchargePayment.Name = "dgvchargePayment";
            this.dgvchargePayment.RowTemplate.Height = 23;
            this.dgvchargePayment.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvchargePayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvchargePayment.Size = new System.Drawing.Size(839, 400);
            this.dgvchargePayment.TabIndex = 25;
            // 
            // chargePaymentIdDataGridViewTextBoxColumn
            // 
            this.chargePaymentIdDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.HeaderText = "ChargePaymentId";
            this.chargePaymentIdDataGridViewTextBoxColumn.Name = "chargePaymentIdDataGridViewTextBoxColumn";
            this.chargePaymentIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargePaymentNoDataGridViewTextBoxColumn
            // 
            this.chargePaymentNoDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.HeaderText = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.Name = "chargePaymentNoDataGridViewTextBoxColumn";
            this.chargePaymentNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            // 
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // masterFolioIdDataGridViewTextBoxColumn
            // 
            this.masterFolioIdDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.HeaderText = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.Name = "masterFolioIdDataGridViewTextBoxColumn";
            this.masterFolioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // masterFolioAcaNoDataGridViewTextBoxColumn
            // 
            this.masterFolioAcaNoDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioAcaNo";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.HeaderText = "MasterFolioAcaNo";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.Name = "masterFolioAcaNoDataGridViewTextBoxColumn";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "发生时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.Width = 150;
            // 
            // itemIdDataGridViewTextBoxColumn
            // 
            this.itemIdDataGridViewTextBoxColumn.DataPropertyName = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.HeaderText = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.Name = "itemIdDataGridViewTextBoxColumn";
            this.itemIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemNoDataGridViewTextBoxColumn
            // 
            this.itemNoDataGridViewTextBoxColumn.DataPropertyName = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.HeaderText = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.Name = "itemNoDataGridViewTextBoxColumn";
            this.itemNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "ItemName";
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "结算方式";
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            this.debitDataGridViewTextBoxColumn.HeaderText = "Debit";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.Visible = false;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "0.00";
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.creditDataGridViewTextBoxColumn.HeaderText = "金额";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            // 
            // cashierIdDataGridViewTextBoxColumn
            // 
            this.cashierIdDataGridViewTextBoxColumn.DataPropertyName = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.HeaderText = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.Name = "cashierIdDataGridViewTextBoxColumn";
            this.cashierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // cashierNoDataGridViewTextBoxColumn
            // 
            this.cashierNoDataGridViewTextBoxColumn.DataPropertyName = "CashierNo";
            this.cashierNoDataGridViewTextBoxColumn.HeaderText = "CashierNo";
            this.cashierNoDataGridViewTextBoxColumn.Name = "cashierNoDataGridViewTextBoxColumn";
            this.cashierNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            // 
            // isDebitDataGridViewCheckBoxColumn
            // 
            this.isDebitDataGridViewCheckBoxColumn.DataPropertyName = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.HeaderText = "IsDebit";
            this.isDebitDataGridViewCheckBoxColumn.Name = "isDebitDataGridViewCheckBoxColumn";
            this.isDebitDataGridViewCheckBoxColumn.Visible = false;
            // 
            // balanceDataGridViewTextBoxColumn
            // 
            this.balanceDataGridViewTextBoxColumn.DataPropertyName = "Balance";
            this.balanceDataGridViewTextBoxColumn.HeaderText = "Balance";
            this.balanceDataGridViewTextBoxColumn.Name = "balanceDataGridViewTextBoxColumn";
            this.balanceDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargeTypeNoDataGridViewTextBoxColumn
            // 
            this.chargeTypeNoDataGridViewTextBoxColumn.DataPropertyName = "ChargeTypeNo";
            this.chargeTypeNoDataGridViewTextBoxColumn.HeaderText = "ChargeTypeNo";
            this.chargeTypeNoDataGridViewTextBoxColumn.Name = "chargeTypeNoDataGridViewTextBoxColumn";
            this.chargeTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // chargeTypeNameDataGridViewTextBoxColumn
            // 
            this.chargeTypeNameDataGridViewTextBoxColumn.DataPropertyName = "ChargeTypeName";
            this.chargeTypeNameDataGridViewTextBoxColumn.HeaderText = "ChargeTypeName";
            this.chargeTypeNameDataGridViewTextBoxColumn.Name = "chargeTypeNameDataGridViewTextBoxColumn";
            this.chargeTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceAccountTypeNoDataGridViewTextBoxColumn
            // 
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.DataPropertyName = "BalanceAccountTypeNo";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.HeaderText = "BalanceAccountTypeNo";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.Name = "balanceAccountTypeNoDataGridViewTextBoxColumn";
            this.balanceAccountTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // balanceAccountTypeNameDataGridViewTextBoxColumn
            // 
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.DataPropertyName = "BalanceAccountTypeName";
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.HeaderText = "BalanceAccountTypeName";
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.Name = "balanceAccountTypeNameDataGridViewTextBoxColumn";
            this.balanceAccountTypeNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // isAdjustmentBalanceDataGridViewCheckBoxColumn
            // 
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.DataPropertyName = "IsAdjustmentBalance";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.HeaderText = "IsAdjustmentBalance";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.Name = "isAdjustmentBalanceDataGridViewCheckBoxColumn";
            this.isAdjustmentBalanceDataGridViewCheckBoxColumn.Visible = false;
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            this.cardNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isTransferDataGridViewCheckBoxColumn
            // 
            this.isTransferDataGridViewCheckBoxColumn.DataPropertyName = "IsTransfer";
            this.isTransferDataGridViewCheckBoxColumn.HeaderText = "IsTransfer";
            this.isTransferDataGridViewCheckBoxColumn.Name = "isTransferDataGridViewCheckBoxColumn";
            this.isTransferDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isStrikeABalanceDataGridViewCheckBoxColumn
            // 
            this.isStrikeABalanceDataGridViewCheckBoxColumn.DataPropertyName = "IsStrikeABalance";
            this.isStrikeABalanceDataGridViewCheckBoxColumn.HeaderText = "IsStrikeABalance";
            this.isStrikeABalanceDataGridViewCheckBoxColumn.Name = "isStrikeABalanceDataGridViewCheckBoxColumn";
            this.isStrikeABalanceDataGridViewCheckBoxColumn.Visible = false;
            // 
            // businessDateDataGridViewTextBoxColumn
            // 
            this.businessDateDataGridViewTextBoxColumn.DataPropertyName = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.HeaderText = "BusinessDate";
            this.businessDateDataGridViewTextBoxColumn.Name = "businessDateDataGridViewTextBoxColumn";
            this.businessDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftIdDataGridViewTextBoxColumn
            // 
            this.workShiftIdDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftId";
            this.workShiftIdDataGridViewTextBoxColumn.HeaderText = "WorkShiftId";
            this.workShiftIdDataGridViewTextBoxColumn.Name = "workShiftIdDataGridViewTextBoxColumn";
            this.workShiftIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftNoDataGridViewTextBoxColumn
            // 
            this.workShiftNoDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftNo";
            this.workShiftNoDataGridViewTextBoxColumn.HeaderText = "WorkShiftNo";
            this.workShiftNoDataGridViewTextBoxColumn.Name = "workShiftNoDataGridViewTextBoxColumn";
            this.workShiftNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // workShiftNameDataGridViewTextBoxColumn
            // 
            this.workShiftNameDataGridViewTextBoxColumn.DataPropertyName = "WorkShiftName";
            this.workShiftNameDataGridViewTextBoxColumn.HeaderText = "班次";
            this.workShiftNameDataGridViewTextBoxColumn.Name = "workShiftNameDataGridViewTextBoxColumn";
            // 
            // isVoidDataGridViewCheckBoxColumn
            // 
            this.isVoidDataGridViewCheckBoxColumn.DataPropertyName = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.HeaderText = "IsVoid";
            this.isVoidDataGridViewCheckBoxColumn.Name = "isVoidDataGridViewCheckBoxColumn";
            this.isVoidDataGridViewCheckBoxColumn.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // comment1DataGridViewTextBoxColumn
            // 
            this.comment1DataGridViewTextBoxColumn.DataPropertyName = "Comment1";
            this.comment1DataGridViewTextBoxColumn.HeaderText = "Comment1";
            this.comment1DataGridViewTextBoxColumn.Name = "comment1DataGridViewTextBoxColumn";
            this.comment1DataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusNameDataGridViewTextBoxColumn
            // 
            this.statusNameDataGridViewTextBoxColumn.DataPropertyName = "StatusName";
            this.statusNameDataGridViewTextBoxColumn.HeaderText = "StatusName";
            this.statusNameDataGridViewTextBoxColumn.Name = "statusNameDataGridViewTextBoxColumn";
            this.statusNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // comment4DataGridViewCheckBoxColumn
            // 
            this.comment4DataGridViewCheckBoxColumn.DataPropertyName = "Comment4";
            this.comment4DataGridViewCheckBoxColumn.HeaderText = "Comment4";
            this.comment4DataGridViewCheckBoxColumn.Name = "comment4DataGridViewCheckBoxColumn";
            this.comment4DataGridViewCheckBoxColumn.Visible = false;
            // 
            // comment2DataGridViewTextBoxColumn
            // 
            this.comment2DataGridViewTextBoxColumn.DataPropertyName = "Comment2";
            this.comment2DataGridViewTextBoxColumn.HeaderText = "Comment2";
            this.comment2DataGridViewTextBoxColumn.Name = "comment2DataGridViewTextBoxColumn";
            this.comment2DataGridViewTextBoxColumn.Visible = false;
            // 
            // comment3DataGridViewCheckBoxColumn
            // 
            this.comment3DataGridViewCheckBoxColumn.DataPropertyName = "Comment3";
            this.comment3DataGridViewCheckBoxColumn.HeaderText = "Comment3";
            this.comment3DataGridViewCheckBoxColumn.Name = "comment3DataGridViewCheckBoxColumn";
            this.comment3DataGridViewCheckBoxColumn.Visible = false;
            // 
            // comment5DataGridViewTextBoxColumn
            // 
            this.comment5DataGridViewTextBoxColumn.DataPropertyName = "Comment5";
            this.comment5DataGridViewTextBoxColumn.HeaderText = "Comment5";
            this.comment5DataGridViewTextBoxColumn.Name = "comment5DataGridViewTextBoxColumn";
            this.comment5DataGridViewTextBoxColumn.Visible = false;
            // 
            // comment6DataGridViewTextBoxColumn
            // 
            this.comment6DataGridViewTextBoxColumn.DataPropertyName = "Comment6";
            this.comment6DataGridViewTextBoxColumn.HeaderText = "Comment6";
            this.comment6DataGridViewTextBoxColumn.Name = "comment6DataGridViewTextBoxColumn";
            this.comment6DataGridViewTextBoxColumn.Visible = false;
            // 
            // ChargePaymentsBindingSource
            // 
            this.ChargePaymentsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.lbPreAuthorization);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx10);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(839, 51);
            this.userPanelSetColor3.TabIndex = 24;
            // 
            // FrmCheckOutRL4PreAuthorization_GroupMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(839, 613);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCheckOutRL4PreAuthorization";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "解除预授权";
            this.Load += new System.EventHandler(this.FrmCheckOutRL4PreAuthorization_Load);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvchargePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargePaymentsBindingSource)).EndInit();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SLabelEx lbDescription;
        private Obneza.Generic.SLabelEx sLabelEx16;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbCompany;
        private Obneza.Generic.SLabelEx lbRoomRate;
        private Obneza.Generic.SLabelEx lbGroupName;
        private Obneza.Generic.SLabelEx lbGroupNo;
        private Obneza.Generic.SLabelEx lbDepartureDate;
        private Obneza.Generic.SLabelEx lbtArrivalDate;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.SLabelEx lbFoliosNo;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx lbGuestName;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx lbPreAuthorization;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOK;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private Obneza.Generic.SDataGridViewEx dgvchargePayment;
        private System.Windows.Forms.BindingSource ChargePaymentsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargePaymentNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn masterFolioAcaNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isDebitDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn chargeTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn balanceAccountTypeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAdjustmentBalanceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isTransferDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isStrikeABalanceDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn businessDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workShiftNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVoidDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn comment4DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn comment3DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment6DataGridViewTextBoxColumn;
    }
}
