using System;
using System.Data;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using V_ChargePaymentsDataTable = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable;
using V_ChargePaymentsRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsRow;
using V_GuestFoliosRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow;
using ChargePaymentsRow = Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargePaymentsRow;

namespace Obneza.Hotel.Cashier
{
    public class FrmCheckOutRL4PreAuthorization : Form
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
            this.btnFinish = new Obneza.Generic.SButtonEx();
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
            this.sBQuery = new Obneza.Generic.SButtonEx();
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
            this.userPanelSetColor1.Controls.Add(this.sBQuery);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnFinish);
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
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFinish.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFinish.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFinish.GlowColor = System.Drawing.Color.Empty;
            this.btnFinish.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFinish.LeftOrRight = false;
            this.btnFinish.Location = new System.Drawing.Point(543, 8);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFinish.PaintImg = false;
            this.btnFinish.Selected = false;
            this.btnFinish.ShineColor = System.Drawing.Color.Empty;
            this.btnFinish.Size = new System.Drawing.Size(144, 39);
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Tabno1 = null;
            this.btnFinish.Text = "完成预授权(&F)";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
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
            this.btnOK.Location = new System.Drawing.Point(8, 8);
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
            // sBQuery
            // 
            this.sBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sBQuery.Cursor = System.Windows.Forms.Cursors.Default;
            this.sBQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sBQuery.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sBQuery.GlowColor = System.Drawing.Color.Empty;
            this.sBQuery.InnerBorderColor = System.Drawing.Color.Empty;
            this.sBQuery.LeftOrRight = false;
            this.sBQuery.Location = new System.Drawing.Point(160, 8);
            this.sBQuery.Name = "sBQuery";
            this.sBQuery.OuterBorderColor = System.Drawing.Color.Empty;
            this.sBQuery.PaintImg = false;
            this.sBQuery.Selected = false;
            this.sBQuery.ShineColor = System.Drawing.Color.Empty;
            this.sBQuery.Size = new System.Drawing.Size(144, 39);
            this.sBQuery.TabIndex = 2;
            this.sBQuery.Tabno1 = null;
            this.sBQuery.Text = "检测状态(&Q)";
            this.sBQuery.UseVisualStyleBackColor = true;
            this.sBQuery.Click += new System.EventHandler(this.sBQuery_Click);
            // 
            // FrmCheckOutRL4PreAuthorization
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
        #endregion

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
        private Obneza.Generic.SButtonEx btnFinish;
        private Obneza.Generic.SButtonEx sBQuery;

        #region 类实例变量

        private V_ChargePaymentsDataTable mdtVChargePayments;
        private V_GuestFoliosRow m_VGuestFoliosRow;
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable dtPaymentMethods = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable(); //付款方式表
        private decimal mPreAuthorizationMoney;
        private Obneza.Common.PaymentMethod mPaymentMethod = new Common.PaymentMethod();
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow drowPreAuthorization;
        private AccountDataSet.ChargePaymentsDataTable dtChargePayments = new AccountDataSet.ChargePaymentsDataTable();
        private ChargePaymentsRow drowFromTable;
        private Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow PMRow;
        private GuestFolio m_GuestFolio = new GuestFolio();
        private Obneza.Common.OperateLog opLog = new Common.OperateLog();
       
        #endregion

        #region 属性定义
        /// <summary>
        /// 账务明细表
        /// </summary>
        public V_ChargePaymentsDataTable DtVChargePayments
        {
            set { mdtVChargePayments = value; }
            get { return mdtVChargePayments; }
        }
        /// <summary>
        /// 账户表
        /// </summary>
        public V_GuestFoliosRow VGuestFoliosRow
        {
            set { this.m_VGuestFoliosRow = value; }
            get { return this.m_VGuestFoliosRow; }
        }
        /// <summary>
        /// 预授权金额
        /// </summary>
        public decimal PreAuthorizationMoney
        {
            set { mPreAuthorizationMoney = value; }
            get { return mPreAuthorizationMoney; }
        }
        /// <summary>
        /// 预授权row
        /// </summary>
        public Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow DrowPreAuthorization
        {
            set { drowPreAuthorization = value; }
            get { return drowPreAuthorization; }
        }
        #endregion

        #region 类公共方法
        public GuestFolio m_GuestFolios = new GuestFolio();
        #endregion

        public FrmCheckOutRL4PreAuthorization()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
           
        }
        #region 窗体事件
        /// <summary>
        /// 窗体装载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckOutRL4PreAuthorization_Load(object sender, EventArgs e)
        {
            CancelButton = btnExit;//按Esc键就退出
            
            SetDisplayTitle();
            RefreshData();
            Obneza.Hotel.BalanceAccountMethod ba = new Obneza.Hotel.BalanceAccountMethod();
            Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable rowP = new Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsDataTable();
            rowP = ba.GetPaymentMethod4Deposit();
            System.Data.DataRow[] rows = rowP.Select("PaymentMethodName = '手机支付'");
            if (rows.Length > 0)
            {
                this.PMRow = rows[0] as Obneza.HsHotelDAL.HotelBaseInfoDataSet.PaymentMethodsRow;                
               
            }
        }
        #endregion
        #region 事件声明
        /// <summary>
        /// 确认按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            try
            {
            if (dgvchargePayment.Rows.Count < 1)
            {
                return;
            }
            int currentRowIndex = dgvchargePayment.CurrentRow.Index;
            V_ChargePaymentsRow rowChargePayments = (V_ChargePaymentsRow)(((DataRowView)dgvchargePayment.CurrentRow.DataBoundItem).Row);
            if (!rowChargePayments.IsIsTransferNull())
            {
                if (rowChargePayments.IsTransfer)
                {
                    return;
                }
            }
            if (!rowChargePayments.IsIsStrikeABalanceNull())
            {
                if (rowChargePayments.IsStrikeABalance)
                {
                    return;
                }
            }
            if (rowChargePayments.BalanceAccountTypeNo == "01" && rowChargePayments.ItemNo == "04")
            {
                return;
            }
            if (!rowChargePayments.IsDebit)
            {
                if (rowChargePayments.ItemId == this.drowPreAuthorization.Id || rowChargePayments.ChargeTypeName == "手机支付预授权")
                {
                    dtChargePayments = m_GuestFolio.GetChargepaymentsBychargePaymentId(rowChargePayments.ChargePaymentId);
                    if (dtChargePayments.Rows.Count < 1)
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("获取预授权关联记录失败！");
                        return;
                    }
                    drowFromTable = dtChargePayments[0];
                    if (drowFromTable.MasterFolioId != rowChargePayments.MasterFolioId)
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("账务明细有变化");
                        return;
                    }
                    try
                    {
                 
                        if (rowChargePayments.ChargeTypeName == "手机支付预授权")
                        {
                            String checkUrl = Obneza.Common.HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-query";
                            String cancelUrl = Obneza.Common.HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-cancel";
                            Obneza.Common.MobilePayments mp = new Common.MobilePayments();
                            HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable dtmpl = new HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable();
                            dtmpl = mp.GetMobilePaymentsLogsByBillId(rowChargePayments.ChargePaymentId);
                            if (dtmpl.Rows.Count > 0)
                            {
                                CommonPay.RequestPayCommonBean paramObj = new CommonPay.RequestPayCommonBean
                                {
                                    id = Obneza.Common.HsHotelEnvironment.CloudBranchId,
                                    outTradeNo = dtmpl[0].BillNo 
                                };
                                CommonPay.ResponsePayCommonBean resJObject = CommonPay.PayHelper.PayCancelRefundRequest(cancelUrl, paramObj);
                                if (resJObject.code != 0)
                                {
                                    Obneza.Hotel.TxtLogs.WriteMobilePayment("取消" + dtmpl[0].BillNo  + "订单", "失败");
                                    CommonPay.ResponsePayBodyBean response = CommonPay.PayHelper.PayQueryRequest(checkUrl, paramObj);
                                    if (response.code == 0)
                                    {
                                        Obneza.Generic.HshotelMessage.CheckInformationMessage("取消手机支付预授权失败，请重新取消");
                                        return;
                                    }
                                }
                            }
                        }
                        this.m_GuestFolio.AdjustmentBalance(m_VGuestFoliosRow.FolioId,
                                                            rowChargePayments.BalanceAccountTypeNo,
                                                            string.Empty,
                                                            rowChargePayments.ItemId,
                                                            false,
                                                            0 - rowChargePayments.Credit,
                                                            "结账时预授权冲账",
                                                            rowChargePayments.ChargePaymentId, true,
                                                            Obneza.Common.HsHotelEnvironment.CurrentOperator.Id);
                        this.opLog.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(),
                            Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.CheckOutRL.ToString(),
                            "结账时预授权冲账，按单据冲账成功。冲账房间号：" + lbRoomNo.Text.ToString()
                            +"。项目名称："+rowChargePayments.ChargeTypeName+"。金额："+rowChargePayments.Credit.ToString()
                            +"。账务Id："+m_VGuestFoliosRow.FolioId.ToString());
                        RefreshData();
                        RefreshGuestFolioRow();
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("单据号重复"))
                        {
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("解除预授权失败，" + ex.Message);
                        }
                        else
                        {
                            Obneza.Generic.HshotelMessage.DeleteFaltMessage("解除预授权失败，" + ex.Message);
                        }
                        this.opLog.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(),
                            Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.CheckOutRL.ToString(),
                            "结账时预授权冲账失败，冲账房间号：" + lbRoomNo.Text.ToString()
                            + "。项目名称：" + rowChargePayments.ChargeTypeName + "。金额：" + rowChargePayments.Credit.ToString()
                            + "。账务Id：" + m_VGuestFoliosRow.FolioId.ToString()
                            + "。错误消息："+ex.Message+"/r/n 错误跟踪："+ex.StackTrace);
                        return;
                    }
                }

            }
            }
            finally
            {
                btnOK.Enabled = true;
            }
            if (dgvchargePayment.Rows.Count == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {

            this.DialogResult = DialogResult.Cancel;
            this.Close();
           
        }
        #endregion
        /// <summary>
        /// 显示标头
        /// </summary>
        private void SetDisplayTitle()
        {
            lbFoliosNo.Text = m_VGuestFoliosRow.ACano;
            if (!m_VGuestFoliosRow.IsGuestNameNull())
            {
                if (m_VGuestFoliosRow.FolioType == "GuestFolio")
                {
                    lbGuestName.Text = m_VGuestFoliosRow.GuestName;
                }
                else if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                {
                    lbGroupName.Text = m_VGuestFoliosRow.GuestName;//团队眉头显示团名
                }
            }
            if (!m_VGuestFoliosRow.IsRoomNoNull())
            {
                lbRoomNo.Text = m_VGuestFoliosRow.RoomNo;
            }
            lbtArrivalDate.Text = m_VGuestFoliosRow.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
            lbDepartureDate.Text = m_VGuestFoliosRow.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
            //房价显示格式和时间格式混乱，统一为两位小数。
            if (!m_VGuestFoliosRow.IsRoomRateNull())
            {
                string tempstr = "0.00";
                string[] sArray = new string[2];
                decimal newx = m_VGuestFoliosRow.RoomRate;
                tempstr = newx.ToString();
                sArray = (tempstr.IndexOf('.') < 0 ? tempstr + "." : tempstr).Split('.');
                lbRoomRate.Text = sArray[0] + "." + sArray[1].PadRight(2, '0').Substring(0, 2);
            }
            if (!m_VGuestFoliosRow.IsRemarksNull())
            {
                lbDescription.Text = m_VGuestFoliosRow.Remarks;
            }
            if (!m_VGuestFoliosRow.IsCompanyNameNull())
            {
                lbCompany.Text = m_VGuestFoliosRow.CompanyName;
            }
            if (!m_VGuestFoliosRow.IsGroupNoNull())
            {
                lbGroupNo.Text = m_VGuestFoliosRow.GroupNo;
            }
            if (!m_VGuestFoliosRow.IsGroupNameNull())
            {
                lbGroupName.Text = m_VGuestFoliosRow.GroupName;
            }
            lbPreAuthorization.Text =PreAuthorizationMoney.ToString("0.00");
            
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {

            btnFinish.Enabled = false;
            try
            {
            if (dgvchargePayment.Rows.Count < 1)
            {
                return;
            }
            int currentRowIndex = dgvchargePayment.CurrentRow.Index;
            if (this.PMRow== null)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("请维护好手机支付结算方式再操作!");
                return;
            }
            V_ChargePaymentsRow rowChargePayments = (V_ChargePaymentsRow)(((DataRowView)dgvchargePayment.CurrentRow.DataBoundItem).Row);
            if (!rowChargePayments.IsIsTransferNull())
            {
                if (rowChargePayments.IsTransfer)
                {
                    return;
                }
            }
            if (!rowChargePayments.IsIsStrikeABalanceNull())
            {
                if (rowChargePayments.IsStrikeABalance)
                {
                    return;
                }
            }
            if (rowChargePayments.BalanceAccountTypeNo == "01" && rowChargePayments.ItemNo == "04")
            {
                return;
            }
            if (!rowChargePayments.IsDebit && rowChargePayments.ChargeTypeName == "手机支付预授权")
            {
                try
                {
                    Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable dtV_ChargePayment = this.m_GuestFolio.GetV_ChargePaymentDepositByFolioId(this.m_VGuestFoliosRow.FolioId);
                    decimal yUsedYsq=0;
                    foreach (var r in dtV_ChargePayment)
                    {
                        if (!r.IsDebit)
                        {
                            if (r.ItemId == this.drowPreAuthorization.Id || r.ChargeTypeName=="手机支付预授权")
                            {
                                yUsedYsq = yUsedYsq + r.Credit;
                            }
                        }
                    }
                    decimal yYe =this.m_VGuestFoliosRow.Debit;
                    decimal cYe = this.m_VGuestFoliosRow.Credit - yUsedYsq;
                    decimal cd = cYe - yYe;
                    decimal xfjeSjAdj_ = 0;
                    decimal tradeAmount=0;
                    if (cd < 0)
                    {
                        if (rowChargePayments.Credit > -cd)
                        {
                            xfjeSjAdj_ = rowChargePayments.Credit + cd;
                        }
                        if (xfjeSjAdj_ < 0)
                        {
                            xfjeSjAdj_ = 0;
                        }
                    }
                    else
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("预授权金额全部金额请使用取消预授权功能");
                        return;

                    }
                    String checkUrl = Obneza.Common.HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-query";
                    String Url = Obneza.Common.HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-finish";
                    Obneza.Common.MobilePayments mp = new Common.MobilePayments();
                    HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable dtmpl = new HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable();
                    dtmpl = mp.GetMobilePaymentsLogsByBillId(rowChargePayments.ChargePaymentId);
                    if (dtmpl.Rows.Count > 0)
                    {

                        CommonPay.RequestPayCommonBean paramObj = new CommonPay.RequestPayCommonBean
                        {
                            id = Obneza.Common.HsHotelEnvironment.CloudBranchId,
                            outTradeNo = dtmpl[0].BillNo,
                            refundAmount = xfjeSjAdj_ 
                        };
                        CommonPay.ResponsePayBodyBean resJObject = CommonPay.PayHelper.PayQueryRequest(Url, paramObj);
                        if (resJObject.code != 0)
                        {
                            Obneza.Hotel.TxtLogs.WriteMobilePayment("完成" + dtmpl[0].BillNo  + "订单", "失败");
                            CommonPay.ResponsePayBodyBean response = CommonPay.PayHelper.PayQueryRequest(checkUrl, paramObj);
                            if (response.code == 0)
                            {
                                Obneza.Generic.HshotelMessage.CheckInformationMessage("完成手机支付预授权失败，请使用检测状态");
                                return;
                            }
                        }
                        else
                        {
                            tradeAmount = resJObject.body.receiveAmount;
                        }
                    }
                    m_GuestFolio.AdjustmentBalance(m_VGuestFoliosRow.FolioId,
                                                        rowChargePayments.BalanceAccountTypeNo,
                                                        string.Empty,
                                                        rowChargePayments.ItemId,
                                                        false,
                                                        0 - rowChargePayments.Credit,
                                                        "结账时预授权完成冲账",
                                                        rowChargePayments.ChargePaymentId, true,
                                                        Obneza.Common.HsHotelEnvironment.CurrentOperator.Id);
                    if (tradeAmount != 0)
                    {
                        this.m_GuestFolio.EnterPayment(null,
                                              rowChargePayments.RegistrationGuestId,
                                              m_VGuestFoliosRow.FolioId,
                                              this.PMRow.Id,
                                              tradeAmount,
                                              "结账时预授权完成",
                                              rowChargePayments.Status,
                                              null);
                    }
                    this.opLog.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(),
                        Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.CheckOutRL.ToString(),
                        "结账时预授权完成，按单据完成成功。完成房间号：" + lbRoomNo.Text.ToString()
                        + "。项目名称：" + rowChargePayments.ChargeTypeName + "。金额：" + rowChargePayments.Credit.ToString()
                        + "。账务Id：" + m_VGuestFoliosRow.FolioId.ToString());
                    RefreshData();
                    RefreshGuestFolioRow();
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("单据号重复"))
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("完成预授权失败，" + ex.Message);
                    }
                    else
                    {
                        Obneza.Generic.HshotelMessage.DeleteFaltMessage("完成预授权失败，" + ex.Message);
                    }
                    this.opLog.Log(Obneza.HsHotelDAL.HotelDAL.EnumHotel.Hotel.ToString(),
                        Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.CheckOutRL.ToString(),
                        "结账时预授权冲账失败，冲账房间号：" + lbRoomNo.Text.ToString()
                        + "。项目名称：" + rowChargePayments.ChargeTypeName + "。金额：" + rowChargePayments.Credit.ToString()
                        + "。账务Id：" + m_VGuestFoliosRow.FolioId.ToString()
                        + "。错误消息：" + ex.Message + "/r/n 错误跟踪：" + ex.StackTrace);
                    return;
                }
            }
            else
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("非手机支付预授权,不能完成预授权，请使用取消预授权功能操作!");
            }
            }
            finally
            {
                btnFinish.Enabled = true;
            }
            if (dgvchargePayment.Rows.Count == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 刷新预授权记录
        /// </summary>
        private void RefreshData()
        {
            this.mdtVChargePayments = m_GuestFolios.GetV_ChargePaymentDepositByFolioId(m_VGuestFoliosRow.FolioId);
            ChargePaymentsBindingSource.DataSource = DtVChargePayments;

            ChargePaymentsBindingSource.Filter = "(ItemId=" + drowPreAuthorization.Id.ToString() + " or ChargeTypeName = '手机支付预授权') and IsStrikeABalance=0";

        }
        /// <summary>
        /// 刷新账务表
        /// </summary>
        private void RefreshGuestFolioRow()
        {
            AccountDataSet.V_GuestFoliosDataTable dtFolio = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId);
            if (dtFolio.Rows.Count > 0)
            {
                m_VGuestFoliosRow = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId)[0];
            }
        }

        private void sBQuery_Click(object sender, EventArgs e)
        {
            if (dgvchargePayment.Rows.Count < 1)
            {
                
                return;
            }
            int currentRowIndex = dgvchargePayment.CurrentRow.Index;
            if (this.PMRow == null)
            {
                Obneza.Generic.HshotelMessage.CheckInformationMessage("请维护好手机支付结算方式再操作!");
                return;
            }
            V_ChargePaymentsRow rowChargePayments = (V_ChargePaymentsRow)(((DataRowView)dgvchargePayment.CurrentRow.DataBoundItem).Row);
            if (!rowChargePayments.IsIsTransferNull())
            {
                if (rowChargePayments.IsTransfer)
                {
                    return;
                }
            }
            if (!rowChargePayments.IsIsStrikeABalanceNull())
            {
                if (rowChargePayments.IsStrikeABalance)
                {
                    return;
                }
            }
            if (rowChargePayments.BalanceAccountTypeNo == "01" && rowChargePayments.ItemNo == "04")
            {
                return;
            }
            if (!rowChargePayments.IsDebit && rowChargePayments.ChargeTypeName == "手机支付预授权")
            {
                try
                {
                    Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_ChargePaymentsDataTable dtV_ChargePayment = this.m_GuestFolio.GetV_ChargePaymentDepositByFolioId(this.m_VGuestFoliosRow.FolioId);
                    decimal yUsedYsq = 0;
                    foreach (var r in dtV_ChargePayment)
                    {
                        if (!r.IsDebit)
                        {
                            if (r.ItemId == this.drowPreAuthorization.Id || r.ChargeTypeName == "手机支付预授权")
                            {
                                yUsedYsq = yUsedYsq + r.Credit;
                            }
                        }
                    }
                    decimal yYe = this.m_VGuestFoliosRow.Debit;
                    decimal cYe = this.m_VGuestFoliosRow.Credit - yUsedYsq;
                    decimal cd = cYe - yYe;
                    decimal xfjeSjAdj_ = 0;
                    decimal tradeAmount = 0;
                    String Url = Obneza.Common.HsHotelEnvironment.ZFServerAddressV2 + "/pay/v2/preauth-query";
                    Obneza.Common.MobilePayments mp = new Common.MobilePayments();
                    HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable dtmpl = new HsHotelDAL.MobilePaymentDataSet.MobilePaymentLogsDataTable();
                    dtmpl = mp.GetMobilePaymentsLogsByBillId(rowChargePayments.ChargePaymentId);
                    if (dtmpl.Rows.Count > 0)
                    {

                        CommonPay.RequestPayCommonBean paramObj = new CommonPay.RequestPayCommonBean
                        {
                            id = Obneza.Common.HsHotelEnvironment.CloudBranchId,
                            outTradeNo = dtmpl[0].BillNo,
                            refundAmount = xfjeSjAdj_
                        };
                        CommonPay.ResponsePayBodyBean response = CommonPay.PayHelper.PayQueryRequest(Url, paramObj);
                        if (response.code != 0)
                        {
                            Obneza.Generic.HshotelMessage.CheckInformationMessage("查询手机支付预授权失败，请使用稍后重试");
                            return;

                        }
                        else
                        {
                            tradeAmount = response.body.receiveAmount;
                        }
                    }
                    else
                    {
                        Obneza.Generic.HshotelMessage.CheckInformationMessage("获取预授权关联记录失败！");
                        return;
                    }
                    m_GuestFolio.AdjustmentBalance(m_VGuestFoliosRow.FolioId,
                                                    rowChargePayments.BalanceAccountTypeNo,
                                                    string.Empty,
                                                    rowChargePayments.ItemId,
                                                    false,
                                                    0 - rowChargePayments.Credit,
                                                    "结账时预授权完成冲账",
                                                    rowChargePayments.ChargePaymentId, true,
                                                    Obneza.Common.HsHotelEnvironment.CurrentOperator.Id);
                    if (tradeAmount != 0)
                    {
                        this.m_GuestFolio.EnterPayment(null,
                                              rowChargePayments.RegistrationGuestId,
                                              m_VGuestFoliosRow.FolioId,
                                              this.PMRow.Id,
                                              tradeAmount,
                                              "结账时预授权完成",
                                              rowChargePayments.Status,
                                              null);
                    }
                    RefreshData();
                    RefreshGuestFolioRow();
                }
                catch (Exception ex)
                {

                    Obneza.Generic.HshotelMessage.DeleteFaltMessage("查询预授权失败，" + ex.Message);
                    return;
                }
            }
            else
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("非手机支付预授权,不能完成预授权，请使用取消预授权功能操作!");
            }
            btnFinish.Enabled = true;
            if (dgvchargePayment.Rows.Count == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
