using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Security;
using System.Net.Sockets;
using Obneza.Generic;

namespace Obneza.Hotel
{
    partial class FrmLogOffRoomCards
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
            this.txtMessage1 = new Obneza.Generic.STextBoxEx();
            this.btnReadCard = new Obneza.Generic.SButtonEx();
            this.btnResetCard = new Obneza.Generic.SButtonEx();
            this.cmbRoomLockType = new Obneza.Generic.SComboBoxEx();
            this.sComboBoxEx2 = new Obneza.Generic.SComboBoxEx();
            this.cmbRoomLockPort = new Obneza.Generic.SComboBoxEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.lblRoomNo = new Obneza.Generic.SLabelEx();
            this.txtListRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.btnClose = new Obneza.Generic.SButtonEx();
            this.btnNoCardReset = new Obneza.Generic.SButtonEx();
            this.TxtGuestname = new Obneza.Generic.STextBoxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx3 = new System.Windows.Forms.GroupBox();
            this.dgvRoomCardDeatils = new Obneza.Generic.SDataGridViewEx();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.folioId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.房号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.房卡状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenCardTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepartureTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckOutTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LogOffTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.注销原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpenCardEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CloseCardEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApproverName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoomCardBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx6 = new System.Windows.Forms.GroupBox();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            this.sGroupBoxEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomCardDeatils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomCardBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMessage1
            // 
            this.txtMessage1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtMessage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage1.Enabled = false;
            this.txtMessage1.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMessage1.Location = new System.Drawing.Point(15, 257);
            this.txtMessage1.Margin = new System.Windows.Forms.Padding(0);
            this.txtMessage1.Multiline = true;
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.Size = new System.Drawing.Size(185, 252);
            this.txtMessage1.TabIndex = 0;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnReadCard.Enabled = false;
            this.btnReadCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnReadCard.GlowColor = System.Drawing.Color.Empty;
            this.btnReadCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnReadCard.LeftOrRight = false;
            this.btnReadCard.Location = new System.Drawing.Point(15, 662);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnReadCard.PaintImg = false;
            this.btnReadCard.Selected = false;
            this.btnReadCard.ShineColor = System.Drawing.Color.Empty;
            this.btnReadCard.Size = new System.Drawing.Size(74, 29);
            this.btnReadCard.TabIndex = 1;
            this.btnReadCard.Tabno1 = null;
            this.btnReadCard.Tag = "1";
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.UseVisualStyleBackColor = false;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnResetCard
            // 
            this.btnResetCard.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnResetCard.Enabled = false;
            this.btnResetCard.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnResetCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnResetCard.GlowColor = System.Drawing.Color.Empty;
            this.btnResetCard.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnResetCard.LeftOrRight = false;
            this.btnResetCard.Location = new System.Drawing.Point(127, 662);
            this.btnResetCard.Name = "btnResetCard";
            this.btnResetCard.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnResetCard.PaintImg = false;
            this.btnResetCard.Selected = false;
            this.btnResetCard.ShineColor = System.Drawing.Color.Empty;
            this.btnResetCard.Size = new System.Drawing.Size(76, 29);
            this.btnResetCard.TabIndex = 1;
            this.btnResetCard.Tabno1 = null;
            this.btnResetCard.Tag = "2";
            this.btnResetCard.Text = "注销";
            this.btnResetCard.UseVisualStyleBackColor = false;
            this.btnResetCard.Click += new System.EventHandler(this.btnResetCard_Click);
            // 
            // cmbRoomLockType
            // 
            this.cmbRoomLockType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cmbRoomLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomLockType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbRoomLockType.FormattingEnabled = true;
            this.cmbRoomLockType.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cmbRoomLockType.Location = new System.Drawing.Point(43, 17);
            this.cmbRoomLockType.Name = "cmbRoomLockType";
            this.cmbRoomLockType.Size = new System.Drawing.Size(138, 20);
            this.cmbRoomLockType.TabIndex = 2;
            this.cmbRoomLockType.SelectedIndexChanged += new System.EventHandler(this.cmbRoomLockType_SelectedIndexChanged);
            // 
            // sComboBoxEx2
            // 
            this.sComboBoxEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.sComboBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sComboBoxEx2.FormattingEnabled = true;
            this.sComboBoxEx2.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.sComboBoxEx2.Location = new System.Drawing.Point(43, 71);
            this.sComboBoxEx2.Name = "sComboBoxEx2";
            this.sComboBoxEx2.Size = new System.Drawing.Size(138, 20);
            this.sComboBoxEx2.TabIndex = 2;
            this.sComboBoxEx2.Visible = false;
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
            this.cmbRoomLockPort.Location = new System.Drawing.Point(43, 45);
            this.cmbRoomLockPort.Name = "cmbRoomLockPort";
            this.cmbRoomLockPort.Size = new System.Drawing.Size(138, 20);
            this.cmbRoomLockPort.TabIndex = 2;
            this.cmbRoomLockPort.SelectedIndexChanged += new System.EventHandler(this.cmbRoomLockPort_SelectedIndexChanged);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.cmbRoomLockPort);
            this.sGroupBoxEx1.Controls.Add(this.cmbRoomLockType);
            this.sGroupBoxEx1.Controls.Add(this.sComboBoxEx2);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(6, 19);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(210, 99);
            this.sGroupBoxEx1.TabIndex = 3;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "门锁";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(7, 45);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 3;
            this.sLabelEx3.Text = "端口";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(7, 17);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 3;
            this.sLabelEx2.Text = "型号";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(7, 71);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 3;
            this.sLabelEx1.Text = "厂商";
            this.sLabelEx1.Visible = false;
            // 
            // lblRoomNo
            // 
            this.lblRoomNo.AutoSize = true;
            this.lblRoomNo.Location = new System.Drawing.Point(13, 137);
            this.lblRoomNo.Name = "lblRoomNo";
            this.lblRoomNo.Size = new System.Drawing.Size(29, 12);
            this.lblRoomNo.TabIndex = 5;
            this.lblRoomNo.Text = "房号";
            // 
            // txtListRoomNo
            // 
            this.txtListRoomNo.BindingSourceFilterString = "Status=2 or Status=16";
            this.txtListRoomNo.Datatablesearchbyall = null;
            this.txtListRoomNo.Datavalidata = false;
            this.txtListRoomNo.DisplayText = "请选择";
            this.txtListRoomNo.DisplayTextAllTime = false;
            this.txtListRoomNo.Enabled = false;
            this.txtListRoomNo.Importdatasource = this.RoomNoBindingSource;
            this.txtListRoomNo.Itemcount = 8;
            this.txtListRoomNo.Location = new System.Drawing.Point(49, 137);
            this.txtListRoomNo.Name = "txtListRoomNo";
            this.txtListRoomNo.Ontouchscreen = false;
            this.txtListRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomNo.ReturnCol = "RegistrationGuestId";
            this.txtListRoomNo.ReturnstringId = null;
            this.txtListRoomNo.Searchbyall = false;
            this.txtListRoomNo.Searchname = "";
            this.txtListRoomNo.Searchno = "RoomNo";
            this.txtListRoomNo.Searchspell = "GuestName";
            this.txtListRoomNo.ShowList = false;
            this.txtListRoomNo.Size = new System.Drawing.Size(138, 21);
            this.txtListRoomNo.TabIndex = 6;
            this.txtListRoomNo.ValueChanged += new System.EventHandler(this.txtListRoomNo_ValueChanged);
            // 
            // RoomNoBindingSource
            // 
            this.RoomNoBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable);
            this.RoomNoBindingSource.Filter = "Status=2 or Status=16";
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.AutoSize = true;
            this.sGroupBoxEx2.Controls.Add(this.btnClose);
            this.sGroupBoxEx2.Controls.Add(this.btnNoCardReset);
            this.sGroupBoxEx2.Controls.Add(this.txtListRoomNo);
            this.sGroupBoxEx2.Controls.Add(this.TxtGuestname);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx2.Controls.Add(this.sGroupBoxEx1);
            this.sGroupBoxEx2.Controls.Add(this.lblRoomNo);
            this.sGroupBoxEx2.Controls.Add(this.btnResetCard);
            this.sGroupBoxEx2.Controls.Add(this.btnReadCard);
            this.sGroupBoxEx2.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx2.Controls.Add(this.txtMessage1);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(1186, 0);
            this.sGroupBoxEx2.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(225, 746);
            this.sGroupBoxEx2.TabIndex = 7;
            this.sGroupBoxEx2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.GlowColor = System.Drawing.Color.Empty;
            this.btnClose.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnClose.LeftOrRight = false;
            this.btnClose.Location = new System.Drawing.Point(125, 703);
            this.btnClose.Name = "btnClose";
            this.btnClose.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnClose.PaintImg = false;
            this.btnClose.Selected = false;
            this.btnClose.ShineColor = System.Drawing.Color.Empty;
            this.btnClose.Size = new System.Drawing.Size(78, 29);
            this.btnClose.TabIndex = 13;
            this.btnClose.Tabno1 = null;
            this.btnClose.Tag = "4";
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNoCardReset
            // 
            this.btnNoCardReset.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNoCardReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNoCardReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnNoCardReset.GlowColor = System.Drawing.Color.Empty;
            this.btnNoCardReset.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNoCardReset.LeftOrRight = false;
            this.btnNoCardReset.Location = new System.Drawing.Point(13, 703);
            this.btnNoCardReset.Name = "btnNoCardReset";
            this.btnNoCardReset.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNoCardReset.PaintImg = false;
            this.btnNoCardReset.Selected = false;
            this.btnNoCardReset.ShineColor = System.Drawing.Color.Empty;
            this.btnNoCardReset.Size = new System.Drawing.Size(76, 29);
            this.btnNoCardReset.TabIndex = 12;
            this.btnNoCardReset.Tabno1 = null;
            this.btnNoCardReset.Tag = "3";
            this.btnNoCardReset.Text = "无卡注销";
            this.btnNoCardReset.UseVisualStyleBackColor = false;
            this.btnNoCardReset.Click += new System.EventHandler(this.btnNoCardReset_Click);
            // 
            // TxtGuestname
            // 
            this.TxtGuestname.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.TxtGuestname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtGuestname.Enabled = false;
            this.TxtGuestname.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.TxtGuestname.Location = new System.Drawing.Point(49, 168);
            this.TxtGuestname.Name = "TxtGuestname";
            this.TxtGuestname.Size = new System.Drawing.Size(138, 21);
            this.TxtGuestname.TabIndex = 8;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(13, 168);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 7;
            this.sLabelEx4.Text = "姓名";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(13, 233);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 14;
            this.sLabelEx5.Text = "房卡信息";
            // 
            // sGroupBoxEx3
            // 
            this.sGroupBoxEx3.Controls.Add(this.dgvRoomCardDeatils);
            this.sGroupBoxEx3.Controls.Add(this.sGroupBoxEx6);
            this.sGroupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx3.Location = new System.Drawing.Point(6, 0);
            this.sGroupBoxEx3.Name = "sGroupBoxEx3";
            this.sGroupBoxEx3.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.sGroupBoxEx3.Size = new System.Drawing.Size(1180, 746);
            this.sGroupBoxEx3.TabIndex = 8;
            this.sGroupBoxEx3.TabStop = false;
            // 
            // dgvRoomCardDeatils
            // 
            this.dgvRoomCardDeatils.AllowUserToAddRows = false;
            this.dgvRoomCardDeatils.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRoomCardDeatils.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRoomCardDeatils.AutoGenerateColumns = false;
            this.dgvRoomCardDeatils.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvRoomCardDeatils.BackgroundColor = System.Drawing.Color.White;
            this.dgvRoomCardDeatils.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRoomCardDeatils.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvRoomCardDeatils.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRoomCardDeatils.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRoomCardDeatils.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRoomCardDeatils.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.folioId,
            this.Status,
            this.Reason,
            this.房号,
            this.房卡状态,
            this.OpenCardTime,
            this.DepartureTime,
            this.CheckOutTime,
            this.LogOffTime,
            this.注销原因,
            this.OpenCardEmployeeName,
            this.CloseCardEmployeeName,
            this.ApproverName});
            this.dgvRoomCardDeatils.ColumnTreeView = null;
            this.dgvRoomCardDeatils.DataSource = this.RoomCardBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRoomCardDeatils.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRoomCardDeatils.DisplayRowNumber = true;
            this.dgvRoomCardDeatils.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvRoomCardDeatils.GridColor = System.Drawing.SystemColors.Control;
            this.dgvRoomCardDeatils.Location = new System.Drawing.Point(6, 14);
            this.dgvRoomCardDeatils.MultiSelect = false;
            this.dgvRoomCardDeatils.Name = "dgvRoomCardDeatils";
            this.dgvRoomCardDeatils.ReadOnly = true;
            this.dgvRoomCardDeatils.RowTemplate.Height = 23;
            this.dgvRoomCardDeatils.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvRoomCardDeatils.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRoomCardDeatils.Size = new System.Drawing.Size(1168, 726);
            this.dgvRoomCardDeatils.TabIndex = 4;
            this.dgvRoomCardDeatils.Sorted += new System.EventHandler(this.afterSort_Click);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            // 
            // folioId
            // 
            this.folioId.DataPropertyName = "FolioId";
            this.folioId.HeaderText = "FolioId";
            this.folioId.Name = "folioId";
            this.folioId.ReadOnly = true;
            this.folioId.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // Reason
            // 
            this.Reason.DataPropertyName = "Reason";
            this.Reason.HeaderText = "Reason";
            this.Reason.Name = "Reason";
            this.Reason.ReadOnly = true;
            this.Reason.Visible = false;
            // 
            // 房号
            // 
            this.房号.DataPropertyName = "RoomNo";
            this.房号.HeaderText = "房号";
            this.房号.Name = "房号";
            this.房号.ReadOnly = true;
            this.房号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.房号.Width = 60;
            // 
            // 房卡状态
            // 
            this.房卡状态.HeaderText = "房卡状态";
            this.房卡状态.Name = "房卡状态";
            this.房卡状态.ReadOnly = true;
            this.房卡状态.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OpenCardTime
            // 
            this.OpenCardTime.DataPropertyName = "OpenCardTime";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.OpenCardTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.OpenCardTime.HeaderText = "开卡时间";
            this.OpenCardTime.Name = "OpenCardTime";
            this.OpenCardTime.ReadOnly = true;
            this.OpenCardTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.OpenCardTime.Width = 120;
            // 
            // DepartureTime
            // 
            this.DepartureTime.DataPropertyName = "DepartureTime";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DepartureTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.DepartureTime.HeaderText = "预离时间";
            this.DepartureTime.Name = "DepartureTime";
            this.DepartureTime.ReadOnly = true;
            this.DepartureTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DepartureTime.Width = 120;
            // 
            // CheckOutTime
            // 
            this.CheckOutTime.DataPropertyName = "CheckOutTime";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CheckOutTime.DefaultCellStyle = dataGridViewCellStyle6;
            this.CheckOutTime.HeaderText = "退房时间";
            this.CheckOutTime.Name = "CheckOutTime";
            this.CheckOutTime.ReadOnly = true;
            this.CheckOutTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CheckOutTime.Width = 120;
            // 
            // LogOffTime
            // 
            this.LogOffTime.DataPropertyName = "LogOffTime";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.LogOffTime.DefaultCellStyle = dataGridViewCellStyle7;
            this.LogOffTime.HeaderText = "注销时间";
            this.LogOffTime.Name = "LogOffTime";
            this.LogOffTime.ReadOnly = true;
            this.LogOffTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LogOffTime.Width = 120;
            // 
            // 注销原因
            // 
            this.注销原因.HeaderText = "注销原因";
            this.注销原因.Name = "注销原因";
            this.注销原因.ReadOnly = true;
            this.注销原因.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // OpenCardEmployeeName
            // 
            this.OpenCardEmployeeName.DataPropertyName = "OpenCardEmployeeName";
            this.OpenCardEmployeeName.HeaderText = "开卡操作人";
            this.OpenCardEmployeeName.Name = "OpenCardEmployeeName";
            this.OpenCardEmployeeName.ReadOnly = true;
            this.OpenCardEmployeeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CloseCardEmployeeName
            // 
            this.CloseCardEmployeeName.DataPropertyName = "CloseCardEmployeeName";
            this.CloseCardEmployeeName.HeaderText = "注销操作人";
            this.CloseCardEmployeeName.Name = "CloseCardEmployeeName";
            this.CloseCardEmployeeName.ReadOnly = true;
            this.CloseCardEmployeeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApproverName
            // 
            this.ApproverName.DataPropertyName = "ApproverName";
            this.ApproverName.HeaderText = "无卡注销批准人";
            this.ApproverName.Name = "ApproverName";
            this.ApproverName.ReadOnly = true;
            this.ApproverName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ApproverName.Width = 120;
            // 
            // RoomCardBindingSource
            // 
            this.RoomCardBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable);
            // 
            // sGroupBoxEx6
            // 
            this.sGroupBoxEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx6.Location = new System.Drawing.Point(6, 17);
            this.sGroupBoxEx6.Name = "sGroupBoxEx6";
            this.sGroupBoxEx6.Size = new System.Drawing.Size(1168, 656);
            this.sGroupBoxEx6.TabIndex = 22;
            this.sGroupBoxEx6.TabStop = false;
            this.sGroupBoxEx6.Text = "房卡信息";
            // 
            // FrmLogOffRoomCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(1417, 752);
            this.Controls.Add(this.sGroupBoxEx3);
            this.Controls.Add(this.sGroupBoxEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogOffRoomCards";
            this.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注销房卡";
            this.Load += new System.EventHandler(this.FrmLogOffRoomCard_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLogOffRoomCard_FormClosed);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomNoBindingSource)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.sGroupBoxEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRoomCardDeatils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomCardBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private STextBoxEx txtMessage1;
        private SButtonEx btnReadCard;
        private SButtonEx btnResetCard;
        private SComboBoxEx cmbRoomLockType;
        private SComboBoxEx sComboBoxEx2;
        private SComboBoxEx cmbRoomLockPort;
        private GroupBox sGroupBoxEx1;
        private SLabelEx sLabelEx3;
        private SLabelEx sLabelEx2;
        private SLabelEx sLabelEx1;
        private SLabelEx lblRoomNo;
        private BindingSource RoomNoBindingSource;
        private GroupBox sGroupBoxEx2;
        private GroupBox sGroupBoxEx3;
        private SLabelEx sLabelEx4;
        private STextBoxEx TxtGuestname;
        private SDataGridViewEx dgvRoomCardDeatils;
        private BindingSource RoomCardBindingSource;
        private GroupBox sGroupBoxEx6;
        private SButtonEx btnClose;
        private SButtonEx btnNoCardReset;
        private SLabelEx sLabelEx5;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn folioId;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn Reason;
        private DataGridViewTextBoxColumn 房号;
        private DataGridViewTextBoxColumn 房卡状态;
        private DataGridViewTextBoxColumn OpenCardTime;
        private DataGridViewTextBoxColumn DepartureTime;
        private DataGridViewTextBoxColumn CheckOutTime;
        private DataGridViewTextBoxColumn LogOffTime;
        private DataGridViewTextBoxColumn 注销原因;
        private DataGridViewTextBoxColumn OpenCardEmployeeName;
        private DataGridViewTextBoxColumn CloseCardEmployeeName;
        private DataGridViewTextBoxColumn ApproverName;

        private UserTextBoxListBoxEx txtListRoomNo;
       
    }
}
