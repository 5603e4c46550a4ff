namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmBorrowGoods_iu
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
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtlistRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblArriveDate = new Obneza.Generic.SLabelEx();
            this.lblLeaveDate = new Obneza.Generic.SLabelEx();
            this.lblArrive = new Obneza.Generic.SLabelEx();
            this.lblLeave = new Obneza.Generic.SLabelEx();
            this.lblName = new Obneza.Generic.SLabelEx();
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.lbACano = new Obneza.Generic.SLabelEx();
            this.lbBalance = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.CommoditiesSaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CommoditiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ChargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.dgvAllGoods = new Obneza.Generic.SDataGridViewEx();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specificationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isInActiveDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.commentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodAmountIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemainAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vGoodsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.dgvEntry = new Obneza.Generic.SDataGridViewEx();
            this.goodsNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specificationDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canreturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commentDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnBillDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.registrationFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.completeStatusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operatorIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vGoodsBillsDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.txtRemark = new Obneza.Generic.STextBoxEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VRoomInventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesSaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).BeginInit();
            this.userPanelSetColor2.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGoodsDataTableBindingSource)).BeginInit();
            this.userPanelSetColor3.SuspendLayout();
            this.sGroupBoxEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGoodsBillsDataTableBindingSource)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VRoomInventoryBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.lblArriveDate);
            this.sGroupBoxEx1.Controls.Add(this.lblLeaveDate);
            this.sGroupBoxEx1.Controls.Add(this.lblArrive);
            this.sGroupBoxEx1.Controls.Add(this.lblLeave);
            this.sGroupBoxEx1.Controls.Add(this.lblName);
            this.sGroupBoxEx1.Controls.Add(this.txtNo);
            this.sGroupBoxEx1.Controls.Add(this.lbACano);
            this.sGroupBoxEx1.Controls.Add(this.lbBalance);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx1.Controls.Add(this.lbName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(8, 9);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(394, 107);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "客人信息";
            // 
            // txtlistRoomNo
            // 
            this.txtlistRoomNo.BindingSourceFilterString = "";
            this.txtlistRoomNo.Datatablesearchbyall = null;
            this.txtlistRoomNo.Datavalidata = false;
            this.txtlistRoomNo.DisplayText = null;
            this.txtlistRoomNo.DisplayTextAllTime = false;
            this.txtlistRoomNo.Importdatasource = this.RoomNoBindingSource;
            this.txtlistRoomNo.Itemcount = 5;
            this.txtlistRoomNo.Location = new System.Drawing.Point(74, 20);
            this.txtlistRoomNo.Name = "txtlistRoomNo";
            this.txtlistRoomNo.Ontouchscreen = false;
            this.txtlistRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomNo.ReturnCol = "RegistrationFormId";
            this.txtlistRoomNo.ReturnstringId = null;
            this.txtlistRoomNo.Searchbyall = false;
            this.txtlistRoomNo.Searchname = "";
            this.txtlistRoomNo.Searchno = "RoomNo";
            this.txtlistRoomNo.Searchspell = "GuestName";
            this.txtlistRoomNo.ShowList = false;
            this.txtlistRoomNo.Size = new System.Drawing.Size(109, 21);
            this.txtlistRoomNo.TabIndex = 0;
            this.txtlistRoomNo.ValueChanged += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            this.txtlistRoomNo.Validated += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // lblArriveDate
            // 
            this.lblArriveDate.AutoSize = true;
            this.lblArriveDate.Location = new System.Drawing.Point(72, 82);
            this.lblArriveDate.Name = "lblArriveDate";
            this.lblArriveDate.Size = new System.Drawing.Size(0, 12);
            this.lblArriveDate.TabIndex = 54;
            // 
            // lblLeaveDate
            // 
            this.lblLeaveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeaveDate.AutoSize = true;
            this.lblLeaveDate.Font = new System.Drawing.Font("宋体", 9F);
            this.lblLeaveDate.Location = new System.Drawing.Point(253, 82);
            this.lblLeaveDate.Name = "lblLeaveDate";
            this.lblLeaveDate.Size = new System.Drawing.Size(0, 12);
            this.lblLeaveDate.TabIndex = 51;
            this.lblLeaveDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblArrive
            // 
            this.lblArrive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArrive.AutoSize = true;
            this.lblArrive.Font = new System.Drawing.Font("宋体", 9F);
            this.lblArrive.Location = new System.Drawing.Point(7, 82);
            this.lblArrive.Name = "lblArrive";
            this.lblArrive.Size = new System.Drawing.Size(65, 12);
            this.lblArrive.TabIndex = 53;
            this.lblArrive.Text = "抵店时间：";
            this.lblArrive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeave
            // 
            this.lblLeave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeave.AutoSize = true;
            this.lblLeave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeave.Location = new System.Drawing.Point(190, 82);
            this.lblLeave.Name = "lblLeave";
            this.lblLeave.Size = new System.Drawing.Size(65, 12);
            this.lblLeave.TabIndex = 52;
            this.lblLeave.Text = "预离时间：";
            this.lblLeave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(72, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 12);
            this.lblName.TabIndex = 50;
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(254, 19);
            this.txtNo.MaxLength = 15;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(130, 21);
            this.txtNo.TabIndex = 1;
            // 
            // lbACano
            // 
            this.lbACano.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbACano.AutoSize = true;
            this.lbACano.Font = new System.Drawing.Font("宋体", 9F);
            this.lbACano.Location = new System.Drawing.Point(253, 55);
            this.lbACano.Name = "lbACano";
            this.lbACano.Size = new System.Drawing.Size(0, 12);
            this.lbACano.TabIndex = 3;
            this.lbACano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBalance.AutoSize = true;
            this.lbBalance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbBalance.Location = new System.Drawing.Point(262, 55);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(0, 12);
            this.lbBalance.TabIndex = 5;
            this.lbBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx11.Location = new System.Drawing.Point(202, 22);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx11.TabIndex = 45;
            this.sLabelEx11.Text = "单据号";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbName
            // 
            this.lbName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("宋体", 9F);
            this.lbName.Location = new System.Drawing.Point(59, 55);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(0, 12);
            this.lbName.TabIndex = 2;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx13.Location = new System.Drawing.Point(31, 55);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx13.TabIndex = 20;
            this.sLabelEx13.Text = "姓名：";
            this.sLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(27, 22);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 17;
            this.sLabelEx5.Text = "房间号";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx14.Location = new System.Drawing.Point(214, 55);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx14.TabIndex = 19;
            this.sLabelEx14.Text = "账号：";
            this.sLabelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CommoditiesSaleBindingSource
            // 
            this.CommoditiesSaleBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HouseKeepingDataSet.CommoditiesSaleDataTable);
            // 
            // CommoditiesBindingSource
            // 
            this.CommoditiesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.CommoditiesDataTable);
            // 
            // ChargeBindingSource
            // 
            this.ChargeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // lbDateTime
            // 
            this.lbDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateTime.Location = new System.Drawing.Point(229, 479);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(41, 12);
            this.lbDateTime.TabIndex = 44;
            this.lbDateTime.Text = "日期：";
            this.lbDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx2.Location = new System.Drawing.Point(3, 3);
            this.sLabelEx2.Margin = new System.Windows.Forms.Padding(3);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(209, 12);
            this.sLabelEx2.TabIndex = 40;
            this.sLabelEx2.Text = "双击物品增加到左侧“所借物品”列表";
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor2.Controls.Add(this.sGroupBoxEx3);
            this.userPanelSetColor2.Controls.Add(this.lbDateTime);
            this.userPanelSetColor2.Controls.Add(this.sGroupBoxEx2);
            this.userPanelSetColor2.Controls.Add(this.btnCancel);
            this.userPanelSetColor2.Controls.Add(this.btnOK);
            this.userPanelSetColor2.Controls.Add(this.lbOperator);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(785, 515);
            this.userPanelSetColor2.TabIndex = 51;
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.dgvAllGoods);
            this.sGroupBoxEx3.Controls.Add(this.userPanelSetColor3);
            this.sGroupBoxEx3.Location = new System.Drawing.Point(408, 9);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx3.Size = new System.Drawing.Size(374, 455);
            this.sGroupBoxEx3.TabIndex = 1;
            this.sGroupBoxEx3.TabStop = false;
            this.sGroupBoxEx3.Text = "物品";
            // 
            // dgvAllGoods
            // 
            this.dgvAllGoods.AllowUserToAddRows = false;
            this.dgvAllGoods.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvAllGoods.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAllGoods.AutoGenerateColumns = false;
            this.dgvAllGoods.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvAllGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvAllGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAllGoods.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvAllGoods.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAllGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.noDataGridViewTextBoxColumn,
            this.goodsNameDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.specificationDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.isInActiveDataGridViewCheckBoxColumn,
            this.commentDataGridViewTextBoxColumn,
            this.goodAmountIDDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.RemainAmount,
            this.UseAmount});
            this.dgvAllGoods.ColumnTreeView = null;
            this.dgvAllGoods.DataSource = this.vGoodsDataTableBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllGoods.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAllGoods.DisplayRowNumber = true;
            this.dgvAllGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAllGoods.GridColor = System.Drawing.SystemColors.Control;
            this.dgvAllGoods.Location = new System.Drawing.Point(6, 38);
            this.dgvAllGoods.MultiSelect = false;
            this.dgvAllGoods.Name = "dgvAllGoods";
            this.dgvAllGoods.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllGoods.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAllGoods.RowTemplate.Height = 23;
            this.dgvAllGoods.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAllGoods.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvAllGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllGoods.Size = new System.Drawing.Size(362, 411);
            this.dgvAllGoods.TabIndex = 39;
            this.dgvAllGoods.DoubleClick += new System.EventHandler(this.dgvAllGoods_DoubleClick);
            this.dgvAllGoods.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvAllGoods_CellPainting);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            this.noDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodsNameDataGridViewTextBoxColumn
            // 
            this.goodsNameDataGridViewTextBoxColumn.DataPropertyName = "GoodsName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.goodsNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.goodsNameDataGridViewTextBoxColumn.HeaderText = "名称";
            this.goodsNameDataGridViewTextBoxColumn.Name = "goodsNameDataGridViewTextBoxColumn";
            this.goodsNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodsNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.ReadOnly = true;
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // specificationDataGridViewTextBoxColumn
            // 
            this.specificationDataGridViewTextBoxColumn.DataPropertyName = "Specification";
            this.specificationDataGridViewTextBoxColumn.HeaderText = "规格";
            this.specificationDataGridViewTextBoxColumn.Name = "specificationDataGridViewTextBoxColumn";
            this.specificationDataGridViewTextBoxColumn.ReadOnly = true;
            this.specificationDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.specificationDataGridViewTextBoxColumn.Width = 60;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.priceDataGridViewTextBoxColumn.HeaderText = "金额";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn.Width = 70;
            // 
            // isInActiveDataGridViewCheckBoxColumn
            // 
            this.isInActiveDataGridViewCheckBoxColumn.DataPropertyName = "IsInActive";
            this.isInActiveDataGridViewCheckBoxColumn.HeaderText = "停用";
            this.isInActiveDataGridViewCheckBoxColumn.Name = "isInActiveDataGridViewCheckBoxColumn";
            this.isInActiveDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isInActiveDataGridViewCheckBoxColumn.Visible = false;
            this.isInActiveDataGridViewCheckBoxColumn.Width = 50;
            // 
            // commentDataGridViewTextBoxColumn
            // 
            this.commentDataGridViewTextBoxColumn.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn.HeaderText = "备注";
            this.commentDataGridViewTextBoxColumn.Name = "commentDataGridViewTextBoxColumn";
            this.commentDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodAmountIDDataGridViewTextBoxColumn
            // 
            this.goodAmountIDDataGridViewTextBoxColumn.DataPropertyName = "GoodAmountID";
            this.goodAmountIDDataGridViewTextBoxColumn.HeaderText = "GoodAmountID";
            this.goodAmountIDDataGridViewTextBoxColumn.Name = "goodAmountIDDataGridViewTextBoxColumn";
            this.goodAmountIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.goodAmountIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = null;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.amountDataGridViewTextBoxColumn.HeaderText = "物品总数量";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            this.amountDataGridViewTextBoxColumn.Visible = false;
            this.amountDataGridViewTextBoxColumn.Width = 80;
            // 
            // RemainAmount
            // 
            this.RemainAmount.DataPropertyName = "RemainAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.RemainAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.RemainAmount.HeaderText = "可借数量";
            this.RemainAmount.Name = "RemainAmount";
            this.RemainAmount.ReadOnly = true;
            this.RemainAmount.Width = 80;
            // 
            // UseAmount
            // 
            this.UseAmount.DataPropertyName = "UseAmount";
            this.UseAmount.HeaderText = "以借数量";
            this.UseAmount.Name = "UseAmount";
            this.UseAmount.ReadOnly = true;
            this.UseAmount.Visible = false;
            // 
            // vGoodsDataTableBindingSource
            // 
            this.vGoodsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsDataTable);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(6, 16);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(362, 22);
            this.userPanelSetColor3.TabIndex = 41;
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvEntry);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor1);
            this.sGroupBoxEx2.Controls.Add(this.userPanelSetColor4);
            this.sGroupBoxEx2.Location = new System.Drawing.Point(8, 122);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(394, 342);
            this.sGroupBoxEx2.TabIndex = 2;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "所借物品";
            // 
            // dgvEntry
            // 
            this.dgvEntry.AllowUserToAddRows = false;
            this.dgvEntry.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEntry.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvEntry.AutoGenerateColumns = false;
            this.dgvEntry.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvEntry.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEntry.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvEntry.ColumnDeep = 1;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntry.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsNameDataGridViewTextBoxColumn1,
            this.specificationDataGridViewTextBoxColumn1,
            this.canreturn,
            this.priceDataGridViewTextBoxColumn1,
            this.spellDataGridViewTextBoxColumn1,
            this.commentDataGridViewTextBoxColumn1,
            this.roomNo,
            this.guestNameDataGridViewTextBoxColumn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.occurdateDataGridViewTextBoxColumn,
            this.isReturnBillDataGridViewCheckBoxColumn,
            this.registrationFormId,
            this.completeStatusDataGridViewTextBoxColumn,
            this.operatorIdDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.goodidDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.billNoDataGridViewTextBoxColumn,
            this.billIdDataGridViewTextBoxColumn});
            this.dgvEntry.ColumnTreeView = null;
            this.dgvEntry.DataSource = this.vGoodsBillsDataTableBindingSource;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntry.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvEntry.DisplayRowNumber = true;
            this.dgvEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEntry.GridColor = System.Drawing.SystemColors.Control;
            this.dgvEntry.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvEntry.Location = new System.Drawing.Point(6, 38);
            this.dgvEntry.MultiSelect = false;
            this.dgvEntry.Name = "dgvEntry";
            this.dgvEntry.RowTemplate.Height = 23;
            this.dgvEntry.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvEntry.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvEntry.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEntry.Size = new System.Drawing.Size(382, 215);
            this.dgvEntry.TabIndex = 44;
            this.dgvEntry.DoubleClick += new System.EventHandler(this.dgvEntry_DoubleClick);
            this.dgvEntry.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEntry_CellValidated);
            this.dgvEntry.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvEntry_CellPainting);
            this.dgvEntry.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvEntry_EditingControlShowing);
            this.dgvEntry.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvEntry_DataError);
            this.dgvEntry.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvEntry_Paint);
            this.dgvEntry.Click += new System.EventHandler(this.dgvEntry_Click);
            // 
            // goodsNameDataGridViewTextBoxColumn1
            // 
            this.goodsNameDataGridViewTextBoxColumn1.DataPropertyName = "GoodsName";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.goodsNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle12;
            this.goodsNameDataGridViewTextBoxColumn1.HeaderText = "名称";
            this.goodsNameDataGridViewTextBoxColumn1.Name = "goodsNameDataGridViewTextBoxColumn1";
            this.goodsNameDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goodsNameDataGridViewTextBoxColumn1.Width = 120;
            // 
            // specificationDataGridViewTextBoxColumn1
            // 
            this.specificationDataGridViewTextBoxColumn1.DataPropertyName = "Specification";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.specificationDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle13;
            this.specificationDataGridViewTextBoxColumn1.HeaderText = "规格";
            this.specificationDataGridViewTextBoxColumn1.Name = "specificationDataGridViewTextBoxColumn1";
            this.specificationDataGridViewTextBoxColumn1.ReadOnly = true;
            this.specificationDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.specificationDataGridViewTextBoxColumn1.Width = 98;
            // 
            // canreturn
            // 
            this.canreturn.DataPropertyName = "canreturn";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.canreturn.DefaultCellStyle = dataGridViewCellStyle14;
            this.canreturn.HeaderText = "数量";
            this.canreturn.Name = "canreturn";
            this.canreturn.ReadOnly = true;
            this.canreturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.canreturn.Width = 80;
            // 
            // priceDataGridViewTextBoxColumn1
            // 
            this.priceDataGridViewTextBoxColumn1.DataPropertyName = "Price";
            this.priceDataGridViewTextBoxColumn1.HeaderText = "Price";
            this.priceDataGridViewTextBoxColumn1.Name = "priceDataGridViewTextBoxColumn1";
            this.priceDataGridViewTextBoxColumn1.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn1
            // 
            this.spellDataGridViewTextBoxColumn1.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn1.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn1.Name = "spellDataGridViewTextBoxColumn1";
            this.spellDataGridViewTextBoxColumn1.Visible = false;
            // 
            // commentDataGridViewTextBoxColumn1
            // 
            this.commentDataGridViewTextBoxColumn1.DataPropertyName = "Comment";
            this.commentDataGridViewTextBoxColumn1.HeaderText = "Comment";
            this.commentDataGridViewTextBoxColumn1.Name = "commentDataGridViewTextBoxColumn1";
            this.commentDataGridViewTextBoxColumn1.Visible = false;
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.HeaderText = "RoomNo";
            this.roomNo.Name = "roomNo";
            this.roomNo.Visible = false;
            // 
            // guestNameDataGridViewTextBoxColumn
            // 
            this.guestNameDataGridViewTextBoxColumn.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.HeaderText = "GuestName";
            this.guestNameDataGridViewTextBoxColumn.Name = "guestNameDataGridViewTextBoxColumn";
            this.guestNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // occurdateDataGridViewTextBoxColumn
            // 
            this.occurdateDataGridViewTextBoxColumn.DataPropertyName = "Occurdate";
            this.occurdateDataGridViewTextBoxColumn.HeaderText = "Occurdate";
            this.occurdateDataGridViewTextBoxColumn.Name = "occurdateDataGridViewTextBoxColumn";
            this.occurdateDataGridViewTextBoxColumn.Visible = false;
            // 
            // isReturnBillDataGridViewCheckBoxColumn
            // 
            this.isReturnBillDataGridViewCheckBoxColumn.DataPropertyName = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.HeaderText = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.Name = "isReturnBillDataGridViewCheckBoxColumn";
            this.isReturnBillDataGridViewCheckBoxColumn.Visible = false;
            // 
            // registrationFormId
            // 
            this.registrationFormId.DataPropertyName = "RegistrationFormId";
            this.registrationFormId.HeaderText = "RegistrationFormId";
            this.registrationFormId.Name = "registrationFormId";
            this.registrationFormId.Visible = false;
            // 
            // completeStatusDataGridViewTextBoxColumn
            // 
            this.completeStatusDataGridViewTextBoxColumn.DataPropertyName = "CompleteStatus";
            this.completeStatusDataGridViewTextBoxColumn.HeaderText = "CompleteStatus";
            this.completeStatusDataGridViewTextBoxColumn.Name = "completeStatusDataGridViewTextBoxColumn";
            this.completeStatusDataGridViewTextBoxColumn.Visible = false;
            // 
            // operatorIdDataGridViewTextBoxColumn
            // 
            this.operatorIdDataGridViewTextBoxColumn.DataPropertyName = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn.HeaderText = "operatorId";
            this.operatorIdDataGridViewTextBoxColumn.Name = "operatorIdDataGridViewTextBoxColumn";
            this.operatorIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // goodidDataGridViewTextBoxColumn
            // 
            this.goodidDataGridViewTextBoxColumn.DataPropertyName = "goodid";
            this.goodidDataGridViewTextBoxColumn.HeaderText = "goodid";
            this.goodidDataGridViewTextBoxColumn.Name = "goodidDataGridViewTextBoxColumn";
            this.goodidDataGridViewTextBoxColumn.Visible = false;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // billNoDataGridViewTextBoxColumn
            // 
            this.billNoDataGridViewTextBoxColumn.DataPropertyName = "BillNo";
            this.billNoDataGridViewTextBoxColumn.HeaderText = "BillNo";
            this.billNoDataGridViewTextBoxColumn.Name = "billNoDataGridViewTextBoxColumn";
            this.billNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // billIdDataGridViewTextBoxColumn
            // 
            this.billIdDataGridViewTextBoxColumn.DataPropertyName = "BillId";
            this.billIdDataGridViewTextBoxColumn.HeaderText = "BillId";
            this.billIdDataGridViewTextBoxColumn.Name = "billIdDataGridViewTextBoxColumn";
            this.billIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // vGoodsBillsDataTableBindingSource
            // 
            this.vGoodsBillsDataTableBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsDataTable);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.txtRemark);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx10);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 253);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(382, 83);
            this.userPanelSetColor1.TabIndex = 47;
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemark.Location = new System.Drawing.Point(0, 18);
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(382, 57);
            this.txtRemark.TabIndex = 0;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(4, 3);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx10.TabIndex = 40;
            this.sLabelEx10.Text = "备注";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.sLabelEx8);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(6, 16);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(382, 22);
            this.userPanelSetColor4.TabIndex = 46;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx8.Location = new System.Drawing.Point(4, 4);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(299, 12);
            this.sLabelEx8.TabIndex = 42;
            this.sLabelEx8.Text = "双击删除物品；所借物品数量默认为1，单击数量可修改";
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(703, 474);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(626, 474);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(73, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperator.Location = new System.Drawing.Point(14, 479);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(53, 12);
            this.lbOperator.TabIndex = 31;
            this.lbOperator.Text = "操作员：";
            this.lbOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // VRoomInventoryBindingSource
            // 
            this.VRoomInventoryBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable);
            // 
            // FrmBorrowGoods_iu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(785, 515);
            this.Controls.Add(this.userPanelSetColor2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBorrowGoods_iu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "借物";
            this.Load += new System.EventHandler(this.FrmBorrowGoods_iu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBorrowGoods_iu_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesSaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommoditiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeBindingSource)).EndInit();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor2.PerformLayout();
            this.sGroupBoxEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGoodsDataTableBindingSource)).EndInit();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.sGroupBoxEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGoodsBillsDataTableBindingSource)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VRoomInventoryBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private System.Windows.Forms.BindingSource RoomNoBindingSource;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.SLabelEx lbACano;
        private Obneza.Generic.SLabelEx lbBalance;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SLabelEx lbName;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private System.Windows.Forms.BindingSource CommoditiesSaleBindingSource;
        private System.Windows.Forms.BindingSource CommoditiesBindingSource;
        private System.Windows.Forms.BindingSource ChargeBindingSource;
        private Obneza.Generic.SLabelEx lbDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.GroupBox sGroupBoxEx3;
        private Obneza.Generic.SDataGridViewEx dgvAllGoods;
        private System.Windows.Forms.Panel userPanelSetColor3;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SLabelEx lbOperator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private Obneza.Generic.SDataGridViewEx dgvEntry;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private System.Windows.Forms.BindingSource vGoodsDataTableBindingSource;
        private Obneza.Generic.SLabelEx lblName;
        private Obneza.Generic.SLabelEx lblArriveDate;
        private Obneza.Generic.SLabelEx lblLeaveDate;
        private Obneza.Generic.SLabelEx lblArrive;
        private Obneza.Generic.SLabelEx lblLeave;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomNo;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.STextBoxEx txtRemark;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private System.Windows.Forms.BindingSource vGoodsBillsDataTableBindingSource;
        private System.Windows.Forms.BindingSource VRoomInventoryBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specificationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isInActiveDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodAmountIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemainAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn specificationDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn canreturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn occurdateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnBillDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormId;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn operatorIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billIdDataGridViewTextBoxColumn;
    }
}
