using System;
using System.Windows.Forms;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
    partial class FrmTransfer4MBill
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

        #region 窗体设计器生成的代码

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.txtlistChargeName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.SummaryByChargeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbFoiloNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtlistRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.roomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbUpperWordMoney = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtReason = new Obneza.Generic.STextBoxEx();
            this.lbMoney = new Obneza.Generic.SLabelEx();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.dgvGuestFoliosDeatils = new Obneza.Generic.SDataGridViewEx();
            this.isCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.roomNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.occurDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.employeeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargeTypeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsTransfer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsStrikeABalance = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chargePaymentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargePaymentNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceAccountTypeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BalanceAccountTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGuestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.masterFolioAcaNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDebit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chargeTypeNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuestFoliosDeatilsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sButtonEx2 = new Obneza.Generic.SButtonEx();
            this.btnSelectAll = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.rbCharge = new Obneza.Generic.SRadioButtonEx();
            this.rbDeposit = new Obneza.Generic.SRadioButtonEx();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryByChargeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuestFoliosDeatils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestFoliosDeatilsBindingSource)).BeginInit();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.46863F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.42066F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.65314F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.45018F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.83764F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.98524F));
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtlistChargeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbFoiloNo, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbRoomNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx12, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx5, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtlistRoomNo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtlistName, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx11, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx7, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbUpperWordMoney, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtReason, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbMoney, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(575, 150);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.Location = new System.Drawing.Point(4, 34);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(70, 29);
            this.sLabelEx2.TabIndex = 105;
            this.sLabelEx2.Text = "项目名称";
            this.sLabelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtlistChargeName
            // 
            this.txtlistChargeName.BindingSourceFilterString = "";
            this.txtlistChargeName.Datatablesearchbyall = null;
            this.txtlistChargeName.Datavalidata = false;
            this.txtlistChargeName.DisplayText = null;
            this.txtlistChargeName.DisplayTextAllTime = false;
            this.txtlistChargeName.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlistChargeName.Importdatasource = this.SummaryByChargeBindingSource;
            this.txtlistChargeName.Itemcount = 6;
            this.txtlistChargeName.Location = new System.Drawing.Point(81, 37);
            this.txtlistChargeName.Name = "txtlistChargeName";
            this.txtlistChargeName.Ontouchscreen = false;
            this.txtlistChargeName.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistChargeName.ReturnCol = "Id";
            this.txtlistChargeName.ReturnstringId = null;
            this.txtlistChargeName.Searchbyall = false;
            this.txtlistChargeName.Searchname = "ChargeName";
            this.txtlistChargeName.Searchno = "";
            this.txtlistChargeName.Searchspell = "";
            this.txtlistChargeName.ShowList = false;
            this.txtlistChargeName.Size = new System.Drawing.Size(87, 23);
            this.txtlistChargeName.TabIndex = 0;
            this.txtlistChargeName.ValueChanged += new System.EventHandler(this.txtlistChargeName_ValueChanged);
            // 
            // SummaryByChargeBindingSource
            // 
            this.SummaryByChargeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable);
            // 
            // lbFoiloNo
            // 
            this.lbFoiloNo.AutoSize = true;
            this.lbFoiloNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFoiloNo.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFoiloNo.Location = new System.Drawing.Point(437, 4);
            this.lbFoiloNo.Name = "lbFoiloNo";
            this.lbFoiloNo.Size = new System.Drawing.Size(134, 29);
            this.lbFoiloNo.TabIndex = 99;
            this.lbFoiloNo.Text = "20091219001";
            this.lbFoiloNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(4, 4);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(70, 29);
            this.sLabelEx10.TabIndex = 6;
            this.sLabelEx10.Text = "转出房号";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = true;
            this.lbRoomNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRoomNo.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRoomNo.Location = new System.Drawing.Point(81, 4);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(87, 29);
            this.lbRoomNo.TabIndex = 95;
            this.lbRoomNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx12.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx12.Location = new System.Drawing.Point(175, 4);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(71, 29);
            this.sLabelEx12.TabIndex = 96;
            this.sLabelEx12.Text = "姓名";
            this.sLabelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.Location = new System.Drawing.Point(253, 4);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(98, 29);
            this.lbName.TabIndex = 97;
            this.lbName.Text = "张三";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(4, 64);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(70, 29);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "转账金额";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx6.Location = new System.Drawing.Point(175, 34);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(71, 29);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "转入房号";
            this.sLabelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(358, 34);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(72, 29);
            this.sLabelEx5.TabIndex = 0;
            this.sLabelEx5.Text = "转入账户";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtlistRoomNo
            // 
            this.txtlistRoomNo.BindingSourceFilterString = "";
            this.txtlistRoomNo.Datatablesearchbyall = null;
            this.txtlistRoomNo.Datavalidata = false;
            this.txtlistRoomNo.DisplayText = null;
            this.txtlistRoomNo.DisplayTextAllTime = false;
            this.txtlistRoomNo.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlistRoomNo.Importdatasource = this.roomNoBindingSource;
            this.txtlistRoomNo.Itemcount = 6;
            this.txtlistRoomNo.Location = new System.Drawing.Point(253, 37);
            this.txtlistRoomNo.Name = "txtlistRoomNo";
            this.txtlistRoomNo.Ontouchscreen = false;
            this.txtlistRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomNo.ReturnCol = "FolioId";
            this.txtlistRoomNo.ReturnstringId = null;
            this.txtlistRoomNo.Searchbyall = false;
            this.txtlistRoomNo.Searchname = "RoomNo";
            this.txtlistRoomNo.Searchno = "";
            this.txtlistRoomNo.Searchspell = "";
            this.txtlistRoomNo.ShowList = false;
            this.txtlistRoomNo.Size = new System.Drawing.Size(98, 23);
            this.txtlistRoomNo.TabIndex = 1;
            this.txtlistRoomNo.ValueChanged += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            // 
            // roomNoBindingSource
            // 
            this.roomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable);
            // 
            // txtlistName
            // 
            this.txtlistName.BindingSourceFilterString = "";
            this.txtlistName.Datatablesearchbyall = null;
            this.txtlistName.Datavalidata = false;
            this.txtlistName.DisplayText = null;
            this.txtlistName.DisplayTextAllTime = false;
            this.txtlistName.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtlistName.Importdatasource = this.roomNoBindingSource;
            this.txtlistName.Itemcount = 6;
            this.txtlistName.Location = new System.Drawing.Point(437, 37);
            this.txtlistName.Name = "txtlistName";
            this.txtlistName.Ontouchscreen = false;
            this.txtlistName.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistName.ReturnCol = "FolioId";
            this.txtlistName.ReturnstringId = null;
            this.txtlistName.Searchbyall = false;
            this.txtlistName.Searchname = "GuestName";
            this.txtlistName.Searchno = "";
            this.txtlistName.Searchspell = "";
            this.txtlistName.ShowList = false;
            this.txtlistName.Size = new System.Drawing.Size(134, 23);
            this.txtlistName.TabIndex = 2;
            this.txtlistName.ValueChanged += new System.EventHandler(this.txtlistName_ValueChanged);
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx11.Location = new System.Drawing.Point(358, 4);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(72, 29);
            this.sLabelEx11.TabIndex = 98;
            this.sLabelEx11.Text = "转出账号";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.Location = new System.Drawing.Point(253, 64);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(98, 29);
            this.sLabelEx7.TabIndex = 80;
            this.sLabelEx7.Text = "大写";
            this.sLabelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUpperWordMoney
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lbUpperWordMoney, 2);
            this.lbUpperWordMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUpperWordMoney.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUpperWordMoney.Location = new System.Drawing.Point(358, 64);
            this.lbUpperWordMoney.Name = "lbUpperWordMoney";
            this.lbUpperWordMoney.Size = new System.Drawing.Size(213, 29);
            this.lbUpperWordMoney.TabIndex = 5;
            this.lbUpperWordMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.Location = new System.Drawing.Point(4, 94);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(70, 52);
            this.sLabelEx3.TabIndex = 102;
            this.sLabelEx3.Text = "摘要";
            this.sLabelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReason
            // 
            this.txtReason.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tableLayoutPanel1.SetColumnSpan(this.txtReason, 5);
            this.txtReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReason.Font = new System.Drawing.Font("宋体", 10.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReason.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtReason.Location = new System.Drawing.Point(78, 94);
            this.txtReason.Margin = new System.Windows.Forms.Padding(0);
            this.txtReason.MaxLength = 200;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(496, 52);
            this.txtReason.TabIndex = 4;
            // 
            // lbMoney
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lbMoney, 2);
            this.lbMoney.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbMoney.Location = new System.Drawing.Point(81, 64);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(165, 29);
            this.lbMoney.TabIndex = 106;
            this.lbMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(511, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(433, 1);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvGuestFoliosDeatils
            // 
            this.dgvGuestFoliosDeatils.AllowUserToAddRows = false;
            this.dgvGuestFoliosDeatils.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuestFoliosDeatils.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGuestFoliosDeatils.AutoGenerateColumns = false;
            this.dgvGuestFoliosDeatils.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGuestFoliosDeatils.BackgroundColor = System.Drawing.Color.White;
            this.dgvGuestFoliosDeatils.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGuestFoliosDeatils.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGuestFoliosDeatils.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGuestFoliosDeatils.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGuestFoliosDeatils.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGuestFoliosDeatils.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isCheck,
            this.roomNoDataGridViewTextBoxColumn,
            this.guestNameDataGridViewTextBoxColumn1,
            this.itemName,
            this.Credit,
            this.Debit,
            this.occurDateDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.employeeNameDataGridViewTextBoxColumn,
            this._Balance,
            this.chargeTypeNameDataGridViewTextBoxColumn,
            this.IsTransfer,
            this.IsStrikeABalance,
            this.chargePaymentId,
            this.chargePaymentNoDataGridViewTextBoxColumn,
            this.BalanceAccountTypeNo,
            this.dataGridViewTextBoxColumn1,
            this.BalanceAccountTypeName,
            this.registrationGuestIdDataGridViewTextBoxColumn,
            this.folioIdDataGridViewTextBoxColumn,
            this.masterFolioIdDataGridViewTextBoxColumn,
            this.masterFolioAcaNoDataGridViewTextBoxColumn,
            this.itemIdDataGridViewTextBoxColumn,
            this.itemNoDataGridViewTextBoxColumn,
            this.cashierIdDataGridViewTextBoxColumn,
            this.cashierNoDataGridViewTextBoxColumn,
            this.isDebit,
            this.chargeTypeNoDataGridViewTextBoxColumn});
            this.dgvGuestFoliosDeatils.ColumnTreeView = null;
            this.dgvGuestFoliosDeatils.DataSource = this.GuestFoliosDeatilsBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGuestFoliosDeatils.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGuestFoliosDeatils.DisplayRowNumber = true;
            this.dgvGuestFoliosDeatils.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGuestFoliosDeatils.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGuestFoliosDeatils.Location = new System.Drawing.Point(10, 21);
            this.dgvGuestFoliosDeatils.MultiSelect = false;
            this.dgvGuestFoliosDeatils.Name = "dgvGuestFoliosDeatils";
            this.dgvGuestFoliosDeatils.ReadOnly = true;
            this.dgvGuestFoliosDeatils.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvGuestFoliosDeatils.RowTemplate.Height = 23;
            this.dgvGuestFoliosDeatils.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGuestFoliosDeatils.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuestFoliosDeatils.Size = new System.Drawing.Size(575, 381);
            this.dgvGuestFoliosDeatils.TabIndex = 5;
            this.dgvGuestFoliosDeatils.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGuestFoliosDeatils_CellPainting);
            this.dgvGuestFoliosDeatils.Click += new System.EventHandler(this.dgvGuestFoliosDeatils_Click);
            // 
            // isCheck
            // 
            this.isCheck.HeaderText = "";
            this.isCheck.Name = "isCheck";
            this.isCheck.ReadOnly = true;
            this.isCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.isCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.isCheck.Width = 25;
            // 
            // roomNoDataGridViewTextBoxColumn
            // 
            this.roomNoDataGridViewTextBoxColumn.DataPropertyName = "RoomNo";
            this.roomNoDataGridViewTextBoxColumn.HeaderText = "房号";
            this.roomNoDataGridViewTextBoxColumn.Name = "roomNoDataGridViewTextBoxColumn";
            this.roomNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.roomNoDataGridViewTextBoxColumn.Width = 60;
            // 
            // guestNameDataGridViewTextBoxColumn1
            // 
            this.guestNameDataGridViewTextBoxColumn1.DataPropertyName = "GuestName";
            this.guestNameDataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.guestNameDataGridViewTextBoxColumn1.Name = "guestNameDataGridViewTextBoxColumn1";
            this.guestNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.guestNameDataGridViewTextBoxColumn1.Width = 80;
            // 
            // itemName
            // 
            this.itemName.DataPropertyName = "ItemName";
            this.itemName.HeaderText = "项目名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 90;
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "#########0.00";
            dataGridViewCellStyle4.NullValue = null;
            this.Credit.DefaultCellStyle = dataGridViewCellStyle4;
            this.Credit.HeaderText = "收款";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            this.Credit.Width = 75;
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#########0.00";
            dataGridViewCellStyle5.NullValue = null;
            this.Debit.DefaultCellStyle = dataGridViewCellStyle5;
            this.Debit.HeaderText = "消费";
            this.Debit.Name = "Debit";
            this.Debit.ReadOnly = true;
            this.Debit.Width = 75;
            // 
            // occurDateDataGridViewTextBoxColumn
            // 
            this.occurDateDataGridViewTextBoxColumn.DataPropertyName = "OccurDate";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.occurDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.occurDateDataGridViewTextBoxColumn.HeaderText = "时间";
            this.occurDateDataGridViewTextBoxColumn.Name = "occurDateDataGridViewTextBoxColumn";
            this.occurDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.occurDateDataGridViewTextBoxColumn.Width = 110;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "摘要";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.descriptionDataGridViewTextBoxColumn.Visible = false;
            this.descriptionDataGridViewTextBoxColumn.Width = 110;
            // 
            // employeeNameDataGridViewTextBoxColumn
            // 
            this.employeeNameDataGridViewTextBoxColumn.DataPropertyName = "EmployeeName";
            this.employeeNameDataGridViewTextBoxColumn.HeaderText = "操作员";
            this.employeeNameDataGridViewTextBoxColumn.Name = "employeeNameDataGridViewTextBoxColumn";
            this.employeeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.employeeNameDataGridViewTextBoxColumn.Visible = false;
            this.employeeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // _Balance
            // 
            this._Balance.DataPropertyName = "Balance";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "#########0.00";
            dataGridViewCellStyle7.NullValue = null;
            this._Balance.DefaultCellStyle = dataGridViewCellStyle7;
            this._Balance.HeaderText = "余额";
            this._Balance.Name = "_Balance";
            this._Balance.ReadOnly = true;
            this._Balance.Visible = false;
            this._Balance.Width = 75;
            // 
            // chargeTypeNameDataGridViewTextBoxColumn
            // 
            this.chargeTypeNameDataGridViewTextBoxColumn.DataPropertyName = "ChargeTypeName";
            this.chargeTypeNameDataGridViewTextBoxColumn.HeaderText = "消费类型";
            this.chargeTypeNameDataGridViewTextBoxColumn.Name = "chargeTypeNameDataGridViewTextBoxColumn";
            this.chargeTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeTypeNameDataGridViewTextBoxColumn.Visible = false;
            this.chargeTypeNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // IsTransfer
            // 
            this.IsTransfer.DataPropertyName = "IsTransfer";
            this.IsTransfer.HeaderText = "转账标志";
            this.IsTransfer.Name = "IsTransfer";
            this.IsTransfer.ReadOnly = true;
            this.IsTransfer.Visible = false;
            // 
            // IsStrikeABalance
            // 
            this.IsStrikeABalance.DataPropertyName = "IsStrikeABalance";
            this.IsStrikeABalance.HeaderText = "冲账标志";
            this.IsStrikeABalance.Name = "IsStrikeABalance";
            this.IsStrikeABalance.ReadOnly = true;
            this.IsStrikeABalance.Visible = false;
            // 
            // chargePaymentId
            // 
            this.chargePaymentId.DataPropertyName = "ChargePaymentId";
            this.chargePaymentId.HeaderText = "ChargePaymentId";
            this.chargePaymentId.Name = "chargePaymentId";
            this.chargePaymentId.ReadOnly = true;
            this.chargePaymentId.Visible = false;
            // 
            // chargePaymentNoDataGridViewTextBoxColumn
            // 
            this.chargePaymentNoDataGridViewTextBoxColumn.DataPropertyName = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.HeaderText = "ChargePaymentNo";
            this.chargePaymentNoDataGridViewTextBoxColumn.Name = "chargePaymentNoDataGridViewTextBoxColumn";
            this.chargePaymentNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargePaymentNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // BalanceAccountTypeNo
            // 
            this.BalanceAccountTypeNo.DataPropertyName = "BalanceAccountTypeNo";
            this.BalanceAccountTypeNo.HeaderText = "BalanceAccountTypeNo";
            this.BalanceAccountTypeNo.Name = "BalanceAccountTypeNo";
            this.BalanceAccountTypeNo.ReadOnly = true;
            this.BalanceAccountTypeNo.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BalanceAccountTypeName";
            this.dataGridViewTextBoxColumn1.HeaderText = "BalanceAccountTypeName";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // BalanceAccountTypeName
            // 
            this.BalanceAccountTypeName.DataPropertyName = "BalanceAccountTypeName";
            this.BalanceAccountTypeName.HeaderText = "BalanceAccountTypeName";
            this.BalanceAccountTypeName.Name = "BalanceAccountTypeName";
            this.BalanceAccountTypeName.ReadOnly = true;
            this.BalanceAccountTypeName.Visible = false;
            // 
            // registrationGuestIdDataGridViewTextBoxColumn
            // 
            this.registrationGuestIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGuestId";
            this.registrationGuestIdDataGridViewTextBoxColumn.Name = "registrationGuestIdDataGridViewTextBoxColumn";
            this.registrationGuestIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGuestIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // folioIdDataGridViewTextBoxColumn
            // 
            this.folioIdDataGridViewTextBoxColumn.DataPropertyName = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.HeaderText = "FolioId";
            this.folioIdDataGridViewTextBoxColumn.Name = "folioIdDataGridViewTextBoxColumn";
            this.folioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.folioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // masterFolioIdDataGridViewTextBoxColumn
            // 
            this.masterFolioIdDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.HeaderText = "MasterFolioId";
            this.masterFolioIdDataGridViewTextBoxColumn.Name = "masterFolioIdDataGridViewTextBoxColumn";
            this.masterFolioIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.masterFolioIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // masterFolioAcaNoDataGridViewTextBoxColumn
            // 
            this.masterFolioAcaNoDataGridViewTextBoxColumn.DataPropertyName = "MasterFolioAcaNo";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.HeaderText = "MasterFolioAcaNo";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.Name = "masterFolioAcaNoDataGridViewTextBoxColumn";
            this.masterFolioAcaNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.masterFolioAcaNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemIdDataGridViewTextBoxColumn
            // 
            this.itemIdDataGridViewTextBoxColumn.DataPropertyName = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.HeaderText = "ItemId";
            this.itemIdDataGridViewTextBoxColumn.Name = "itemIdDataGridViewTextBoxColumn";
            this.itemIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemNoDataGridViewTextBoxColumn
            // 
            this.itemNoDataGridViewTextBoxColumn.DataPropertyName = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.HeaderText = "ItemNo";
            this.itemNoDataGridViewTextBoxColumn.Name = "itemNoDataGridViewTextBoxColumn";
            this.itemNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // cashierIdDataGridViewTextBoxColumn
            // 
            this.cashierIdDataGridViewTextBoxColumn.DataPropertyName = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.HeaderText = "CashierId";
            this.cashierIdDataGridViewTextBoxColumn.Name = "cashierIdDataGridViewTextBoxColumn";
            this.cashierIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.cashierIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // cashierNoDataGridViewTextBoxColumn
            // 
            this.cashierNoDataGridViewTextBoxColumn.DataPropertyName = "CashierNo";
            this.cashierNoDataGridViewTextBoxColumn.HeaderText = "CashierNo";
            this.cashierNoDataGridViewTextBoxColumn.Name = "cashierNoDataGridViewTextBoxColumn";
            this.cashierNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cashierNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // isDebit
            // 
            this.isDebit.DataPropertyName = "IsDebit";
            this.isDebit.HeaderText = "IsDebit";
            this.isDebit.Name = "isDebit";
            this.isDebit.ReadOnly = true;
            this.isDebit.Visible = false;
            // 
            // chargeTypeNoDataGridViewTextBoxColumn
            // 
            this.chargeTypeNoDataGridViewTextBoxColumn.DataPropertyName = "ChargeTypeNo";
            this.chargeTypeNoDataGridViewTextBoxColumn.HeaderText = "ChargeTypeNo";
            this.chargeTypeNoDataGridViewTextBoxColumn.Name = "chargeTypeNoDataGridViewTextBoxColumn";
            this.chargeTypeNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.chargeTypeNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // GuestFoliosDeatilsBindingSource
            // 
            this.GuestFoliosDeatilsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable);
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(182, 2);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(17, 12);
            this.sLabelEx9.TabIndex = 2;
            this.sLabelEx9.Text = "）";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.ForeColor = System.Drawing.Color.Maroon;
            this.sLabelEx8.Location = new System.Drawing.Point(84, 2);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(101, 12);
            this.sLabelEx8.TabIndex = 1;
            this.sLabelEx8.Text = "请先确认项目名称";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(1, 2);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(89, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "选择转账记录（";
            // 
            // sButtonEx2
            // 
            this.sButtonEx2.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sButtonEx2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.sButtonEx2.GlowColor = System.Drawing.Color.Empty;
            this.sButtonEx2.InnerBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx2.LeftOrRight = false;
            this.sButtonEx2.Location = new System.Drawing.Point(88, 1);
            this.sButtonEx2.Name = "sButtonEx2";
            this.sButtonEx2.OuterBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx2.PaintImg = false;
            this.sButtonEx2.Selected = false;
            this.sButtonEx2.ShineColor = System.Drawing.Color.Empty;
            this.sButtonEx2.Size = new System.Drawing.Size(75, 23);
            this.sButtonEx2.TabIndex = 95;
            this.sButtonEx2.Tabno1 = null;
            this.sButtonEx2.Text = "全清(&C)";
            this.sButtonEx2.UseVisualStyleBackColor = false;
            this.sButtonEx2.Click += new System.EventHandler(this.sButtonEx2_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSelectAll.GlowColor = System.Drawing.Color.Empty;
            this.btnSelectAll.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.LeftOrRight = false;
            this.btnSelectAll.Location = new System.Drawing.Point(8, 1);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnSelectAll.PaintImg = false;
            this.btnSelectAll.Selected = false;
            this.btnSelectAll.ShineColor = System.Drawing.Color.Empty;
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 94;
            this.btnSelectAll.Tabno1 = null;
            this.btnSelectAll.Text = "全选(&S)";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnCancel);
            this.userPanelSetColor1.Controls.Add(this.sButtonEx2);
            this.userPanelSetColor1.Controls.Add(this.btnSelectAll);
            this.userPanelSetColor1.Controls.Add(this.btnOK);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 593);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(593, 28);
            this.userPanelSetColor1.TabIndex = 96;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.dgvGuestFoliosDeatils);
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor3);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 185);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Padding = new System.Windows.Forms.Padding(10, 0, 8, 6);
            this.userPanelSetColor2.Size = new System.Drawing.Size(593, 408);
            this.userPanelSetColor2.TabIndex = 97;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.sLabelEx8);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor3.Controls.Add(this.sLabelEx9);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(10, 0);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(575, 21);
            this.userPanelSetColor3.TabIndex = 6;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.rbCharge);
            this.userPanelSetColor4.Controls.Add(this.rbDeposit);
            this.userPanelSetColor4.Controls.Add(this.tableLayoutPanel1);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(593, 185);
            this.userPanelSetColor4.TabIndex = 98;
            // 
            // rbCharge
            // 
            this.rbCharge.AutoSize = true;
            this.rbCharge.BackColor = System.Drawing.Color.Transparent;
            this.rbCharge.Checked = true;
            this.rbCharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbCharge.Location = new System.Drawing.Point(108, 7);
            this.rbCharge.Name = "rbCharge";
            this.rbCharge.Size = new System.Drawing.Size(70, 16);
            this.rbCharge.TabIndex = 3;
            this.rbCharge.TabStop = true;
            this.rbCharge.Text = "消费项目";
            this.rbCharge.UseVisualStyleBackColor = true;
            this.rbCharge.Click += new System.EventHandler(this.rbCharge_Click);
            // 
            // rbDeposit
            // 
            this.rbDeposit.AutoSize = true;
            this.rbDeposit.BackColor = System.Drawing.Color.Transparent;
            this.rbDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDeposit.Location = new System.Drawing.Point(17, 7);
            this.rbDeposit.Name = "rbDeposit";
            this.rbDeposit.Size = new System.Drawing.Size(70, 16);
            this.rbDeposit.TabIndex = 2;
            this.rbDeposit.Text = "付款方式";
            this.rbDeposit.UseVisualStyleBackColor = true;
            this.rbDeposit.CheckedChanged += new System.EventHandler(this.rbDeposit_CheckedChanged);
            // 
            // FrmTransfer4MBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(593, 621);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.userPanelSetColor4);
            this.Controls.Add(this.userPanelSetColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTransfer4MBill";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "多单据转账";
            this.Load += new System.EventHandler(this.FrmTransfer4MBill_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SummaryByChargeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuestFoliosDeatils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuestFoliosDeatilsBindingSource)).EndInit();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor3.PerformLayout();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private TableLayoutPanel tableLayoutPanel1;
        private SLabelEx lbFoiloNo;
        private SLabelEx sLabelEx10;
        private SLabelEx lbRoomNo;
        private SLabelEx sLabelEx12;
        private SLabelEx lbName;
        private SLabelEx sLabelEx1;
        private SLabelEx sLabelEx6;
        private SLabelEx sLabelEx5;
        private UserTextBoxListBoxEx txtlistRoomNo;
        private UserTextBoxListBoxEx txtlistName;
        private SLabelEx sLabelEx11;
        private SLabelEx sLabelEx7;
        private SLabelEx lbUpperWordMoney;
        private SLabelEx sLabelEx3;
        private Obneza.Generic.STextBoxEx txtReason;
        private BindingSource roomNoBindingSource;
        private System.Drawing.Printing.PrintDocument printDocument1;

        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable m_SummaryByChargeDT;
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeRow m_SummaryByChargeRow;
        private SButtonEx btnCancel;
        private SButtonEx btnOK;
        private BindingSource SummaryByChargeBindingSource;
        private UserTextBoxListBoxEx txtlistChargeName;
        private SLabelEx sLabelEx2;
        private SLabelEx lbMoney;
        private Panel userPanelSetColor1;
        private Panel userPanelSetColor2;
        private Panel userPanelSetColor3;
        private Panel userPanelSetColor4;


        private string strFolioId;
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow newFolio;
        private Obneza.Common.OperateLog opLog = new Obneza.Common.OperateLog();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable m_ChargePaymentsDT;
        private Obneza.Hotel.Room mRoom = new Obneza.Hotel.Room();

        private BindingSource GuestFoliosDeatilsBindingSource;
        private Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        private Obneza.Hotel.HotelEnvironmentSetting hoelEnvironmentSetting = new Obneza.Hotel.HotelEnvironmentSetting();
        private GuestFolio mGuestFolio = new GuestFolio();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable vGuestFoliosDT = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;

        private SDataGridViewEx dgvGuestFoliosDeatils;
        private DataGridViewCheckBoxColumn isCheck;
        private DataGridViewTextBoxColumn roomNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guestNameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn Credit;
        private DataGridViewTextBoxColumn Debit;
        private DataGridViewTextBoxColumn occurDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn employeeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn _Balance;
        private DataGridViewTextBoxColumn chargeTypeNameDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn IsTransfer;
        private DataGridViewCheckBoxColumn IsStrikeABalance;
        private DataGridViewTextBoxColumn chargePaymentId;
        private DataGridViewTextBoxColumn chargePaymentNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn BalanceAccountTypeNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn BalanceAccountTypeName;
        private DataGridViewTextBoxColumn registrationGuestIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn folioIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn masterFolioIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn masterFolioAcaNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cashierIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cashierNoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn isDebit;
        private DataGridViewTextBoxColumn chargeTypeNoDataGridViewTextBoxColumn;
        private SRadioButtonEx rbCharge;
        private SRadioButtonEx rbDeposit;

        private bool selectDebit = true;
        private Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable m_SummaryByChargeTemp = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ufnLedgerSummaryByChargeDataTable();
        private bool mIsTransferBalance4Bill = false;
        private SLabelEx sLabelEx4;
        private SButtonEx sButtonEx2;
        private SButtonEx btnSelectAll;
        private SLabelEx sLabelEx9;
        private SLabelEx sLabelEx8;
        private System.Collections.Generic.List<Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow> mListBill = new System.Collections.Generic.List<Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow>();
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow m_DrowPreAuthorization4PaymentMethods = null;

        /// <summary>
        /// V_GuestFoliosRow对象
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow VGuestFoliosRow
        {
            get { return m_VGuestFoliosRow; }
            set { m_VGuestFoliosRow = value; }
        }

        /// <summary>
        /// 进行转帐时判断是否为对账户转账
        /// </summary>
        public bool IsTransferBalance4Bill
        {
            get { return mIsTransferBalance4Bill; }
            set { mIsTransferBalance4Bill = value; }
        }

        public Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow DrowPreAuthorization4PaymentMethods
        {
            get
            {
                return m_DrowPreAuthorization4PaymentMethods;
               
            }
            set
            {
                m_DrowPreAuthorization4PaymentMethods = value;
            }
        }
        #region 打印

        private Obneza.Hotel.Properties.Settings mSetting = global::Obneza.Hotel.HotelBuisnessSettings.BuisnessSettings;
        private string cReportLocalName = "转账单.grf";//默认 转账单.grf
        //报表
        private grproLib.GridppReport mReport = new grproLib.GridppReportClass();
        private AxgrproLib.AxGRPrintViewer axGRPrintViewerChange = new AxgrproLib.AxGRPrintViewer();

        #endregion

        /// <summary>
        /// 微信付款
        /// </summary>

        private Obneza.HsHotelDAL.HotelDAL.WXSettingDataSet.Hotel_ChargePaymentsExDataTable IsWXPaytable = new Obneza.HsHotelDAL.HotelDAL.WXSettingDataSet.Hotel_ChargePaymentsExDataTable();

        private Hotel_RoomTypes IsWXPay = new Hotel_RoomTypes();
    }
}
