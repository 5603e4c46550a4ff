#region

using System;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
using static Obneza.HsHotelDAL.HotelDAL.MeetingDataSet;

#endregion

namespace Obneza.Hotel
{
    partial class FrmReserveMeeting4Group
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
            components = new System.ComponentModel.Container();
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
            dgvReserveGroup = new SDataGridViewEx();
            treeView1 = new System.Windows.Forms.TreeView();
            BSReserve = new System.Windows.Forms.BindingSource(components);
            sButtonEx1 = new SButtonEx();
            sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            sLabelEx4 = new SLabelEx();
            userPanelSetColor5 = new System.Windows.Forms.Panel();
            userPanelSetColor7 = new System.Windows.Forms.Panel();
            sLabelEx3 = new SLabelEx();
            panel1 = new System.Windows.Forms.Panel();
            panl2 = new System.Windows.Forms.Panel();
            sLabelEx2 = new SLabelEx();
            lbRemarks = new SLabelEx();
            lbDep = new SLabelEx();
            lbArrival = new SLabelEx();
            lbGuestNumber = new SLabelEx();
            lbGroupType = new SLabelEx();
            lbGroupName = new SLabelEx();
            userPanelSetColor1 = new System.Windows.Forms.Panel();
            cbMeetingStyle = new SComboBoxEx();
            txtRemarks = new STextBoxEx();
            btnOk = new SButtonEx();
            btnBackWeek = new SButtonEx();
            btnBackDay = new SButtonEx();
            sLabelEx1 = new SLabelEx();
            btnFrontWeek = new SButtonEx();
            lbMeetingStyle = new SLabelEx();
            btnFrontDay = new SButtonEx();
            userPanelSetColor2 = new System.Windows.Forms.Panel();
            userPanelSetColor3 = new System.Windows.Forms.Panel();
            dgvReserveMeeting4Group = new SDataGridViewEx();
            idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            registrationGroupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingHoursIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingHoursNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            AllReadlyEnterCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingStyleNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            endTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            reserveMeetingDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            remarksDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingStyleIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            peopleNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingStyleNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingStyleStopDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            meetingStyleRemarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingHoursNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingHoursBeginTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingHourEndTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            meetingHourRemarkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BSReserveMeeting4Group = new System.Windows.Forms.BindingSource(components);
            btnModify = new SButtonEx();
            btnCheckIn = new SButtonEx();
            btnDel = new SButtonEx();
            splitContainer1 = new SplitContainer();
            userPanelSetColor4 = new System.Windows.Forms.Panel();
            btnExit = new SButtonEx();
            ((System.ComponentModel.ISupportInitialize)(dgvReserveGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BSReserve)).BeginInit();
            sGroupBoxEx1.SuspendLayout();
            userPanelSetColor7.SuspendLayout();
            userPanelSetColor1.SuspendLayout();
            userPanelSetColor2.SuspendLayout();
            userPanelSetColor3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvReserveMeeting4Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BSReserveMeeting4Group)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            userPanelSetColor4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReserveGroup
            // 
            this.dgvReserveGroup.AllowUserToAddRows = false;
            this.dgvReserveGroup.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReserveGroup.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReserveGroup.AutoGenerateColumns = false;
            this.dgvReserveGroup.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReserveGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReserveGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReserveGroup.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReserveGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReserveGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReserveGroup.ColumnTreeView = new System.Windows.Forms.TreeView[] {treeView1};
            this.dgvReserveGroup.DataSource = BSReserve;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReserveGroup.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReserveGroup.DisplayRowNumber = false;
            this.dgvReserveGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReserveGroup.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvReserveGroup.Location = new System.Drawing.Point(0, 59);
            this.dgvReserveGroup.Margin = new System.Windows.Forms.Padding(6);
            this.dgvReserveGroup.Name = "dgvReserveGroup";
            this.dgvReserveGroup.ReadOnly = true;
            this.dgvReserveGroup.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReserveGroup.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReserveGroup.RowTemplate.Height = 23;
            this.dgvReserveGroup.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReserveGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvReserveGroup.Size = new System.Drawing.Size(863, 223);
            this.dgvReserveGroup.TabIndex = 0;
            this.dgvReserveGroup.Sorted += new System.EventHandler(this.dgvReserveGroup_Sorted);
            // 
            // treeView1
            // 
            this.treeView1.LineColor = System.Drawing.Color.Empty;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // sButtonEx1
            // 
            this.sButtonEx1.Cursor = System.Windows.Forms.Cursors.Default;
            this.sButtonEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.sButtonEx1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.sButtonEx1.GlowColor = System.Drawing.Color.Empty;
            this.sButtonEx1.InnerBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx1.LeftOrRight = false;
            this.sButtonEx1.Location = new System.Drawing.Point(890, 684);
            this.sButtonEx1.Name = "sButtonEx1";
            this.sButtonEx1.OuterBorderColor = System.Drawing.Color.Empty;
            this.sButtonEx1.PaintImg = false;
            this.sButtonEx1.Selected = false;
            this.sButtonEx1.ShineColor = System.Drawing.Color.Empty;
            this.sButtonEx1.Size = new System.Drawing.Size(75, 23);
            this.sButtonEx1.TabIndex = 1;
            this.sButtonEx1.Tabno1 = null;
            this.sButtonEx1.Text = "sButtonEx1";
            this.sButtonEx1.UseVisualStyleBackColor = false;
            this.sButtonEx1.Click += new System.EventHandler(this.sButtonEx1_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor5);
            this.sGroupBoxEx1.Controls.Add(this.userPanelSetColor7);
            this.sGroupBoxEx1.Controls.Add(this.lbRemarks);
            this.sGroupBoxEx1.Controls.Add(this.lbDep);
            this.sGroupBoxEx1.Controls.Add(this.lbArrival);
            this.sGroupBoxEx1.Controls.Add(this.lbGuestNumber);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupType);
            this.sGroupBoxEx1.Controls.Add(this.lbGroupName);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.sGroupBoxEx1.Margin = new System.Windows.Forms.Padding(0);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Padding = new System.Windows.Forms.Padding(0);
            this.sGroupBoxEx1.Size = new System.Drawing.Size(863, 59);
            this.sGroupBoxEx1.TabIndex = 2;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "团体信息";
            this.sGroupBoxEx1.Enter += new System.EventHandler(this.sGroupBoxEx1_Enter);
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(529, 36);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx4.TabIndex = 13;
            this.sLabelEx4.Text = "团体已经入账";
            this.sLabelEx4.Visible = false;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.BackColor = System.Drawing.Color.FromArgb(28, 107, 13);
            this.userPanelSetColor5.Location = new System.Drawing.Point(505, 33);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(18, 18);
            this.userPanelSetColor5.TabIndex = 12;
            this.userPanelSetColor5.Visible = false;
            // 
            // userPanelSetColor7
            // 
            this.userPanelSetColor7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.userPanelSetColor7.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor7.Controls.Add(this.panel1);
            this.userPanelSetColor7.Controls.Add(this.panl2);
            this.userPanelSetColor7.Controls.Add(this.sLabelEx2);
            this.userPanelSetColor7.Location = new System.Drawing.Point(740, 11);
            this.userPanelSetColor7.Margin = new System.Windows.Forms.Padding(0);
            this.userPanelSetColor7.Name = "userPanelSetColor7";
            this.userPanelSetColor7.Size = new System.Drawing.Size(118, 42);
            this.userPanelSetColor7.TabIndex = 12;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(33, 3);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx3.TabIndex = 9;
            this.sLabelEx3.Text = "其他团体占用";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(38, 133, 230);
            this.panel1.Location = new System.Drawing.Point(5, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(18, 18);
            this.panel1.TabIndex = 11;
            // 
            // panl2
            // 
            this.panl2.BackColor = System.Drawing.Color.FromArgb(192, 17, 18);
            this.panl2.Location = new System.Drawing.Point(5, 0);
            this.panl2.Name = "panl2";
            this.panl2.Size = new System.Drawing.Size(18, 18);
            this.panl2.TabIndex = 10;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(33, 25);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(77, 12);
            this.sLabelEx2.TabIndex = 8;
            this.sLabelEx2.Text = "当前团体占用";
            // 
            // lbRemarks
            // 
            this.lbRemarks.AutoSize = true;
            this.lbRemarks.Location = new System.Drawing.Point(188, 36);
            this.lbRemarks.Name = "lbRemarks";
            this.lbRemarks.Size = new System.Drawing.Size(41, 12);
            this.lbRemarks.TabIndex = 5;
            this.lbRemarks.Text = "备注：";
            // 
            // lbDep
            // 
            this.lbDep.AutoSize = true;
            this.lbDep.Location = new System.Drawing.Point(387, 14);
            this.lbDep.Name = "lbDep";
            this.lbDep.Size = new System.Drawing.Size(65, 12);
            this.lbDep.TabIndex = 4;
            this.lbDep.Text = "预离时间：";
            // 
            // lbArrival
            // 
            this.lbArrival.AutoSize = true;
            this.lbArrival.Location = new System.Drawing.Point(188, 14);
            this.lbArrival.Name = "lbArrival";
            this.lbArrival.Size = new System.Drawing.Size(65, 12);
            this.lbArrival.TabIndex = 3;
            this.lbArrival.Text = "预抵时间：";
            // 
            // lbGuestNumber
            // 
            this.lbGuestNumber.AutoSize = true;
            this.lbGuestNumber.Location = new System.Drawing.Point(565, 14);
            this.lbGuestNumber.Name = "lbGuestNumber";
            this.lbGuestNumber.Size = new System.Drawing.Size(41, 12);
            this.lbGuestNumber.TabIndex = 2;
            this.lbGuestNumber.Text = "人数：";
            // 
            // lbGroupType
            // 
            this.lbGroupType.AutoSize = true;
            this.lbGroupType.Location = new System.Drawing.Point(3, 36);
            this.lbGroupType.Name = "lbGroupType";
            this.lbGroupType.Size = new System.Drawing.Size(65, 12);
            this.lbGroupType.TabIndex = 1;
            this.lbGroupType.Text = "团体类别：";
            // 
            // lbGroupName
            // 
            this.lbGroupName.AutoSize = true;
            this.lbGroupName.Location = new System.Drawing.Point(3, 14);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new System.Drawing.Size(65, 12);
            this.lbGroupName.TabIndex = 0;
            this.lbGroupName.Text = "团体名称：";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.cbMeetingStyle);
            this.userPanelSetColor1.Controls.Add(this.txtRemarks);
            this.userPanelSetColor1.Controls.Add(this.btnOk);
            this.userPanelSetColor1.Controls.Add(this.btnBackWeek);
            this.userPanelSetColor1.Controls.Add(this.btnBackDay);
            this.userPanelSetColor1.Controls.Add(this.sLabelEx1);
            this.userPanelSetColor1.Controls.Add(this.btnFrontWeek);
            this.userPanelSetColor1.Controls.Add(this.lbMeetingStyle);
            this.userPanelSetColor1.Controls.Add(this.btnFrontDay);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(3, 285);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(863, 39);
            this.userPanelSetColor1.TabIndex = 3;
            // 
            // cbMeetingStyle
            // 
            this.cbMeetingStyle.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.cbMeetingStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeetingStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMeetingStyle.FormattingEnabled = true;
            this.cbMeetingStyle.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.cbMeetingStyle.Location = new System.Drawing.Point(404, 4);
            this.cbMeetingStyle.Name = "cbMeetingStyle";
            this.cbMeetingStyle.Size = new System.Drawing.Size(95, 20);
            this.cbMeetingStyle.TabIndex = 18;
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
            this.txtRemarks.Location = new System.Drawing.Point(540, 3);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 21);
            this.txtRemarks.TabIndex = 15;
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(785, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 17;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnBackWeek
            // 
            this.btnBackWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackWeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackWeek.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBackWeek.GlowColor = System.Drawing.Color.Empty;
            this.btnBackWeek.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBackWeek.LeftOrRight = false;
            this.btnBackWeek.Location = new System.Drawing.Point(256, 3);
            this.btnBackWeek.Name = "btnBackWeek";
            this.btnBackWeek.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnBackWeek.PaintImg = false;
            this.btnBackWeek.Selected = false;
            this.btnBackWeek.ShineColor = System.Drawing.Color.Empty;
            this.btnBackWeek.Size = new System.Drawing.Size(75, 23);
            this.btnBackWeek.TabIndex = 3;
            this.btnBackWeek.Tabno1 = null;
            this.btnBackWeek.Text = "下一周";
            this.btnBackWeek.UseVisualStyleBackColor = false;
            this.btnBackWeek.Click += new System.EventHandler(this.btnBackWeek_Click);
            // 
            // btnBackDay
            // 
            this.btnBackDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBackDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackDay.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnBackDay.GlowColor = System.Drawing.Color.Empty;
            this.btnBackDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnBackDay.LeftOrRight = false;
            this.btnBackDay.Location = new System.Drawing.Point(175, 3);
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
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(505, 8);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx1.TabIndex = 12;
            this.sLabelEx1.Text = "备注：";
            // 
            // btnFrontWeek
            // 
            this.btnFrontWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontWeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontWeek.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFrontWeek.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.LeftOrRight = false;
            this.btnFrontWeek.Location = new System.Drawing.Point(4, 3);
            this.btnFrontWeek.Name = "btnFrontWeek";
            this.btnFrontWeek.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.PaintImg = false;
            this.btnFrontWeek.Selected = false;
            this.btnFrontWeek.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFrontWeek.TabIndex = 1;
            this.btnFrontWeek.Tabno1 = null;
            this.btnFrontWeek.Text = "上一周";
            this.btnFrontWeek.UseVisualStyleBackColor = false;
            this.btnFrontWeek.Click += new System.EventHandler(this.btnFrontWeek_Click);
            // 
            // lbMeetingStyle
            // 
            this.lbMeetingStyle.AutoSize = true;
            this.lbMeetingStyle.Location = new System.Drawing.Point(333, 8);
            this.lbMeetingStyle.Name = "lbMeetingStyle";
            this.lbMeetingStyle.Size = new System.Drawing.Size(77, 12);
            this.lbMeetingStyle.TabIndex = 11;
            this.lbMeetingStyle.Text = "会议室样式：";
            // 
            // btnFrontDay
            // 
            this.btnFrontDay.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFrontDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFrontDay.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnFrontDay.GlowColor = System.Drawing.Color.Empty;
            this.btnFrontDay.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.LeftOrRight = false;
            this.btnFrontDay.Location = new System.Drawing.Point(85, 3);
            this.btnFrontDay.Name = "btnFrontDay";
            this.btnFrontDay.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnFrontDay.PaintImg = false;
            this.btnFrontDay.Selected = false;
            this.btnFrontDay.ShineColor = System.Drawing.Color.Empty;
            this.btnFrontDay.Size = new System.Drawing.Size(75, 23);
            this.btnFrontDay.TabIndex = 0;
            this.btnFrontDay.Tabno1 = null;
            this.btnFrontDay.Text = "前一天";
            this.btnFrontDay.UseVisualStyleBackColor = false;
            this.btnFrontDay.Click += new System.EventHandler(this.btnFrontDay_Click);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor3);
            this.userPanelSetColor2.Controls.Add(this.userPanelSetColor1);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Padding = new System.Windows.Forms.Padding(3);
            this.userPanelSetColor2.Size = new System.Drawing.Size(869, 327);
            this.userPanelSetColor2.TabIndex = 4;
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.dgvReserveGroup);
            this.userPanelSetColor3.Controls.Add(this.sGroupBoxEx1);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor3.Location = new System.Drawing.Point(3, 3);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(863, 282);
            this.userPanelSetColor3.TabIndex = 4;
            // 
            // dgvReserveMeeting4Group
            // 
            this.dgvReserveMeeting4Group.AllowUserToAddRows = false;
            this.dgvReserveMeeting4Group.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReserveMeeting4Group.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReserveMeeting4Group.AutoGenerateColumns = false;
            this.dgvReserveMeeting4Group.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvReserveMeeting4Group.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveMeeting4Group.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvReserveMeeting4Group.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvReserveMeeting4Group.ColumnDeep = 1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReserveMeeting4Group.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReserveMeeting4Group.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReserveMeeting4Group.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.registrationGroupIdDataGridViewTextBoxColumn,
            this.meetingIdDataGridViewTextBoxColumn,
            this.meetingHoursIdDataGridViewTextBoxColumn,
            this.meetingNameDataGridViewTextBoxColumn,
            this.meetingHoursNameDataGridViewTextBoxColumn,
            this.AllReadlyEnterCharge,
            this.meetingStyleNameDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.startTimeDataGridViewTextBoxColumn,
            this.endTimeDataGridViewTextBoxColumn,
            this.reserveMeetingDateDataGridViewTextBoxColumn,
            this.remarksDataGridViewTextBoxColumn,
            this.meetingStyleIdDataGridViewTextBoxColumn,
            this.Status,
            this.meetingNoDataGridViewTextBoxColumn,
            this.peopleNumberDataGridViewTextBoxColumn,
            this.meetingRateDataGridViewTextBoxColumn,
            this.meetingStyleNoDataGridViewTextBoxColumn,
            this.meetingStyleStopDataGridViewCheckBoxColumn,
            this.meetingStyleRemarkDataGridViewTextBoxColumn,
            this.meetingHoursNoDataGridViewTextBoxColumn,
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn,
            this.meetingHourEndTimeDataGridViewTextBoxColumn,
            this.meetingHourRemarkDataGridViewTextBoxColumn});
            this.dgvReserveMeeting4Group.ColumnTreeView = null;
            this.dgvReserveMeeting4Group.DataSource = this.BSReserveMeeting4Group;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReserveMeeting4Group.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvReserveMeeting4Group.DisplayRowNumber = true;
            this.dgvReserveMeeting4Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReserveMeeting4Group.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReserveMeeting4Group.Location = new System.Drawing.Point(0, 0);
            this.dgvReserveMeeting4Group.MultiSelect = false;
            this.dgvReserveMeeting4Group.Name = "dgvReserveMeeting4Group";
            this.dgvReserveMeeting4Group.ReadOnly = true;
            this.dgvReserveMeeting4Group.RowTemplate.Height = 23;
            this.dgvReserveMeeting4Group.SelectBackColor = System.Drawing.Color.FromArgb(220, 240, 255);
            this.dgvReserveMeeting4Group.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReserveMeeting4Group.Size = new System.Drawing.Size(786, 261);
            this.dgvReserveMeeting4Group.TabIndex = 6;
            this.dgvReserveMeeting4Group.Sorted += new System.EventHandler(this.dgvReserveMeeting4Group_Sorted);
            this.dgvReserveMeeting4Group.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvReserveMeeting4Group_MouseDoubleClick);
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
            // registrationGroupIdDataGridViewTextBoxColumn
            // 
            this.registrationGroupIdDataGridViewTextBoxColumn.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Frozen = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.HeaderText = "RegistrationGroupId";
            this.registrationGroupIdDataGridViewTextBoxColumn.Name = "registrationGroupIdDataGridViewTextBoxColumn";
            this.registrationGroupIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.registrationGroupIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingIdDataGridViewTextBoxColumn
            // 
            this.meetingIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingId";
            this.meetingIdDataGridViewTextBoxColumn.Frozen = true;
            this.meetingIdDataGridViewTextBoxColumn.HeaderText = "MeetingId";
            this.meetingIdDataGridViewTextBoxColumn.Name = "meetingIdDataGridViewTextBoxColumn";
            this.meetingIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHoursIdDataGridViewTextBoxColumn
            // 
            this.meetingHoursIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursId";
            this.meetingHoursIdDataGridViewTextBoxColumn.Frozen = true;
            this.meetingHoursIdDataGridViewTextBoxColumn.HeaderText = "MeetingHoursId";
            this.meetingHoursIdDataGridViewTextBoxColumn.Name = "meetingHoursIdDataGridViewTextBoxColumn";
            this.meetingHoursIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingNameDataGridViewTextBoxColumn
            // 
            this.meetingNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingName";
            this.meetingNameDataGridViewTextBoxColumn.Frozen = true;
            this.meetingNameDataGridViewTextBoxColumn.HeaderText = "会议室";
            this.meetingNameDataGridViewTextBoxColumn.Name = "meetingNameDataGridViewTextBoxColumn";
            this.meetingNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // meetingHoursNameDataGridViewTextBoxColumn
            // 
            this.meetingHoursNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursName";
            this.meetingHoursNameDataGridViewTextBoxColumn.Frozen = true;
            this.meetingHoursNameDataGridViewTextBoxColumn.HeaderText = "场次";
            this.meetingHoursNameDataGridViewTextBoxColumn.Name = "meetingHoursNameDataGridViewTextBoxColumn";
            this.meetingHoursNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // AllReadlyEnterCharge
            // 
            this.AllReadlyEnterCharge.Frozen = true;
            this.AllReadlyEnterCharge.HeaderText = "入账";
            this.AllReadlyEnterCharge.Name = "AllReadlyEnterCharge";
            this.AllReadlyEnterCharge.ReadOnly = true;
            this.AllReadlyEnterCharge.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AllReadlyEnterCharge.Width = 80;
            // 
            // meetingStyleNameDataGridViewTextBoxColumn
            // 
            this.meetingStyleNameDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleName";
            this.meetingStyleNameDataGridViewTextBoxColumn.HeaderText = "会议室样式";
            this.meetingStyleNameDataGridViewTextBoxColumn.Name = "meetingStyleNameDataGridViewTextBoxColumn";
            this.meetingStyleNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.rateDataGridViewTextBoxColumn.HeaderText = "价格";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            this.rateDataGridViewTextBoxColumn.Width = 80;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle9.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "开始时间";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.startTimeDataGridViewTextBoxColumn.Width = 120;
            // 
            // endTimeDataGridViewTextBoxColumn
            // 
            this.endTimeDataGridViewTextBoxColumn.DataPropertyName = "EndTime";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle10.NullValue = null;
            this.endTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.endTimeDataGridViewTextBoxColumn.HeaderText = "结束时间";
            this.endTimeDataGridViewTextBoxColumn.Name = "endTimeDataGridViewTextBoxColumn";
            this.endTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.endTimeDataGridViewTextBoxColumn.Width = 120;
            // 
            // reserveMeetingDateDataGridViewTextBoxColumn
            // 
            this.reserveMeetingDateDataGridViewTextBoxColumn.DataPropertyName = "ReserveMeetingDate";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "yyyy-MM-dd HH:mm";
            dataGridViewCellStyle11.NullValue = null;
            this.reserveMeetingDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.reserveMeetingDateDataGridViewTextBoxColumn.HeaderText = "预订时间";
            this.reserveMeetingDateDataGridViewTextBoxColumn.Name = "reserveMeetingDateDataGridViewTextBoxColumn";
            this.reserveMeetingDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.reserveMeetingDateDataGridViewTextBoxColumn.Width = 120;
            // 
            // remarksDataGridViewTextBoxColumn
            // 
            this.remarksDataGridViewTextBoxColumn.DataPropertyName = "Remarks";
            this.remarksDataGridViewTextBoxColumn.HeaderText = "备注";
            this.remarksDataGridViewTextBoxColumn.Name = "remarksDataGridViewTextBoxColumn";
            this.remarksDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // meetingStyleIdDataGridViewTextBoxColumn
            // 
            this.meetingStyleIdDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleId";
            this.meetingStyleIdDataGridViewTextBoxColumn.HeaderText = "MeetingStyleId";
            this.meetingStyleIdDataGridViewTextBoxColumn.Name = "meetingStyleIdDataGridViewTextBoxColumn";
            this.meetingStyleIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // meetingNoDataGridViewTextBoxColumn
            // 
            this.meetingNoDataGridViewTextBoxColumn.DataPropertyName = "MeetingNo";
            this.meetingNoDataGridViewTextBoxColumn.HeaderText = "MeetingNo";
            this.meetingNoDataGridViewTextBoxColumn.Name = "meetingNoDataGridViewTextBoxColumn";
            this.meetingNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // peopleNumberDataGridViewTextBoxColumn
            // 
            this.peopleNumberDataGridViewTextBoxColumn.DataPropertyName = "PeopleNumber";
            this.peopleNumberDataGridViewTextBoxColumn.HeaderText = "容纳人数";
            this.peopleNumberDataGridViewTextBoxColumn.Name = "peopleNumberDataGridViewTextBoxColumn";
            this.peopleNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.peopleNumberDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingRateDataGridViewTextBoxColumn
            // 
            this.meetingRateDataGridViewTextBoxColumn.DataPropertyName = "MeetingRate";
            this.meetingRateDataGridViewTextBoxColumn.HeaderText = "MeetingRate";
            this.meetingRateDataGridViewTextBoxColumn.Name = "meetingRateDataGridViewTextBoxColumn";
            this.meetingRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingRateDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingStyleNoDataGridViewTextBoxColumn
            // 
            this.meetingStyleNoDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleNo";
            this.meetingStyleNoDataGridViewTextBoxColumn.HeaderText = "MeetingStyleNo";
            this.meetingStyleNoDataGridViewTextBoxColumn.Name = "meetingStyleNoDataGridViewTextBoxColumn";
            this.meetingStyleNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingStyleStopDataGridViewCheckBoxColumn
            // 
            this.meetingStyleStopDataGridViewCheckBoxColumn.DataPropertyName = "MeetingStyleStop";
            this.meetingStyleStopDataGridViewCheckBoxColumn.HeaderText = "MeetingStyleStop";
            this.meetingStyleStopDataGridViewCheckBoxColumn.Name = "meetingStyleStopDataGridViewCheckBoxColumn";
            this.meetingStyleStopDataGridViewCheckBoxColumn.ReadOnly = true;
            this.meetingStyleStopDataGridViewCheckBoxColumn.Visible = false;
            // 
            // meetingStyleRemarkDataGridViewTextBoxColumn
            // 
            this.meetingStyleRemarkDataGridViewTextBoxColumn.DataPropertyName = "MeetingStyleRemark";
            this.meetingStyleRemarkDataGridViewTextBoxColumn.HeaderText = "MeetingStyleRemark";
            this.meetingStyleRemarkDataGridViewTextBoxColumn.Name = "meetingStyleRemarkDataGridViewTextBoxColumn";
            this.meetingStyleRemarkDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingStyleRemarkDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHoursNoDataGridViewTextBoxColumn
            // 
            this.meetingHoursNoDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursNo";
            this.meetingHoursNoDataGridViewTextBoxColumn.HeaderText = "MeetingHoursNo";
            this.meetingHoursNoDataGridViewTextBoxColumn.Name = "meetingHoursNoDataGridViewTextBoxColumn";
            this.meetingHoursNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHoursBeginTimeDataGridViewTextBoxColumn
            // 
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.DataPropertyName = "MeetingHoursBeginTime";
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.HeaderText = "MeetingHoursBeginTime";
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.Name = "meetingHoursBeginTimeDataGridViewTextBoxColumn";
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHoursBeginTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHourEndTimeDataGridViewTextBoxColumn
            // 
            this.meetingHourEndTimeDataGridViewTextBoxColumn.DataPropertyName = "MeetingHourEndTime";
            this.meetingHourEndTimeDataGridViewTextBoxColumn.HeaderText = "MeetingHourEndTime";
            this.meetingHourEndTimeDataGridViewTextBoxColumn.Name = "meetingHourEndTimeDataGridViewTextBoxColumn";
            this.meetingHourEndTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHourEndTimeDataGridViewTextBoxColumn.Visible = false;
            // 
            // meetingHourRemarkDataGridViewTextBoxColumn
            // 
            this.meetingHourRemarkDataGridViewTextBoxColumn.DataPropertyName = "MeetingHourRemark";
            this.meetingHourRemarkDataGridViewTextBoxColumn.HeaderText = "MeetingHourRemark";
            this.meetingHourRemarkDataGridViewTextBoxColumn.Name = "meetingHourRemarkDataGridViewTextBoxColumn";
            this.meetingHourRemarkDataGridViewTextBoxColumn.ReadOnly = true;
            this.meetingHourRemarkDataGridViewTextBoxColumn.Visible = false;
            // 
            // BSReserveMeeting4Group
            // 
            this.BSReserveMeeting4Group.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingDataTable);
            // 
            // btnModify
            // 
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnModify.GlowColor = System.Drawing.Color.Empty;
            this.btnModify.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnModify.LeftOrRight = false;
            this.btnModify.Location = new System.Drawing.Point(3, 3);
            this.btnModify.Name = "btnModify";
            this.btnModify.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnModify.PaintImg = false;
            this.btnModify.Selected = false;
            this.btnModify.ShineColor = System.Drawing.Color.Empty;
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 16;
            this.btnModify.Tabno1 = null;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCheckIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckIn.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnCheckIn.GlowColor = System.Drawing.Color.Empty;
            this.btnCheckIn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn.LeftOrRight = false;
            this.btnCheckIn.Location = new System.Drawing.Point(3, 30);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCheckIn.PaintImg = false;
            this.btnCheckIn.Selected = false;
            this.btnCheckIn.ShineColor = System.Drawing.Color.Empty;
            this.btnCheckIn.Size = new System.Drawing.Size(75, 23);
            this.btnCheckIn.TabIndex = 17;
            this.btnCheckIn.Tabno1 = null;
            this.btnCheckIn.Text = "入账";
            this.btnCheckIn.UseVisualStyleBackColor = false;
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnDel
            // 
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnDel.GlowColor = System.Drawing.Color.Empty;
            this.btnDel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDel.LeftOrRight = false;
            this.btnDel.Location = new System.Drawing.Point(3, 59);
            this.btnDel.Name = "btnDel";
            this.btnDel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDel.PaintImg = false;
            this.btnDel.Selected = false;
            this.btnDel.ShineColor = System.Drawing.Color.Empty;
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 18;
            this.btnDel.Tabno1 = null;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.userPanelSetColor2);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvReserveMeeting4Group);
            this.splitContainer1.Panel2.Controls.Add(this.userPanelSetColor4);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(869, 592);
            this.splitContainer1.SplitterDistance = 327;
            this.splitContainer1.TabIndex = 7;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.btnModify);
            this.userPanelSetColor4.Controls.Add(this.btnExit);
            this.userPanelSetColor4.Controls.Add(this.btnCheckIn);
            this.userPanelSetColor4.Controls.Add(this.btnDel);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Right;
            this.userPanelSetColor4.Location = new System.Drawing.Point(786, 0);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(83, 261);
            this.userPanelSetColor4.TabIndex = 20;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(3, 88);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 19;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmReserveMeeting4Group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.ClientSize = new System.Drawing.Size(875, 598);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.sButtonEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReserveMeeting4Group";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预订会议室";
            this.Load += new System.EventHandler(this.FrmReserveMeeting4Group_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserve)).EndInit();
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.userPanelSetColor7.ResumeLayout(false);
            this.userPanelSetColor7.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReserveMeeting4Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSReserveMeeting4Group)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BindingSource BSReserve;
        private SDataGridViewEx dgvReserveGroup;
        private SButtonEx sButtonEx1;
        private GroupBox sGroupBoxEx1;
        private SLabelEx lbGuestNumber;
        private SLabelEx lbGroupType;
        private SLabelEx lbGroupName;
        private SLabelEx lbRemarks;
        private SLabelEx lbDep;
        private SLabelEx lbArrival;
        private Panel userPanelSetColor1;
        private SButtonEx btnBackWeek;
        private SButtonEx btnBackDay;
        private SButtonEx btnFrontWeek;
        private SButtonEx btnFrontDay;
        private Panel userPanelSetColor2;
        private SLabelEx lbMeetingStyle;
        private SDataGridViewEx dgvReserveMeeting4Group;
        private STextBoxEx txtRemarks;
        private SButtonEx btnModify;
        private SButtonEx btnDel;
        private SButtonEx btnCheckIn;
        private SButtonEx btnOk;
        private SplitContainer splitContainer1;
        private Panel userPanelSetColor3;
        private BindingSource BSReserveMeeting4Group;
        private SComboBoxEx cbMeetingStyle;
        private SButtonEx btnExit;
        private TreeView treeView1;
        private Panel userPanelSetColor4;
        private Panel userPanelSetColor7;
        private SLabelEx sLabelEx1;
        private SLabelEx sLabelEx2;
        private SLabelEx sLabelEx3;
        private Panel panel1;
        private Panel panl2;
        private SLabelEx sLabelEx4;
        private Panel userPanelSetColor5;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn registrationGroupIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingHoursIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingHoursNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn AllReadlyEnterCharge;
        private DataGridViewTextBoxColumn meetingStyleNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn endTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn reserveMeetingDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn remarksDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingStyleIdDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn meetingNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn peopleNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingRateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingStyleNoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn meetingStyleStopDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn meetingStyleRemarkDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingHoursNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingHoursBeginTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingHourEndTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn meetingHourRemarkDataGridViewTextBoxColumn;
    }
}
