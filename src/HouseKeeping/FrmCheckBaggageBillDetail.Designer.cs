namespace Obneza.Hotel.HouseKeeping
{
    partial class FrmCheckBaggageBillDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx16 = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.dtGetBackDateTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtsecretkeyOk = new Obneza.Generic.STextBoxEx();
            this.txtIssecretkey = new Obneza.Generic.STextBoxEx();
            this.sLabelEx15 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.cbIssecretkey = new Obneza.Generic.SCheckBoxEx();
            this.txtComment = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.lbCheckBaggageDateTime = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.lbsecretkey = new Obneza.Generic.SLabelEx();
            this.rvDeposit = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtListRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.BSVregistrationGuest = new System.Windows.Forms.BindingSource(this.components);
            this.txtGuestName = new Obneza.Generic.STextBoxEx();
            this.txtTel = new Obneza.Generic.STextBoxEx();
            this.txtGoods = new Obneza.Generic.STextBoxEx();
            this.txtAmount = new Obneza.Generic.STextBoxEx();
            this.txtBoxNo = new Obneza.Generic.STextBoxEx();
            this.VRegistrationFormsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lbHotelName = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbPrintTime = new Obneza.Generic.SLabelEx();
            this.lbNo = new Obneza.Generic.SLabelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.lbOperatorName = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor14 = new System.Windows.Forms.Panel();
            this.userPanelSetColor13 = new System.Windows.Forms.Panel();
            this.userPanelSetColor21 = new System.Windows.Forms.Panel();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.CheckBaggageDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx1.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSVregistrationGuest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationFormsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBaggageDetailsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx3.Location = new System.Drawing.Point(249, 85);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(111, 28);
            this.sLabelEx3.TabIndex = 1;
            this.sLabelEx3.Text = "柜号";
            this.sLabelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx16
            // 
            this.sLabelEx16.AutoSize = true;
            this.sLabelEx16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx16.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx16.Location = new System.Drawing.Point(4, 114);
            this.sLabelEx16.Name = "sLabelEx16";
            this.sLabelEx16.Size = new System.Drawing.Size(94, 23);
            this.sLabelEx16.TabIndex = 7;
            this.sLabelEx16.Text = "电话";
            this.sLabelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx9.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx9.Location = new System.Drawing.Point(4, 85);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(94, 28);
            this.sLabelEx9.TabIndex = 13;
            this.sLabelEx9.Text = "数量";
            this.sLabelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtGetBackDateTime
            // 
            this.dtGetBackDateTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtGetBackDateTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtGetBackDateTime.Font = new System.Drawing.Font("宋体", 10.5F);
            this.dtGetBackDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtGetBackDateTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtGetBackDateTime.Location = new System.Drawing.Point(367, 34);
            this.dtGetBackDateTime.Name = "dtGetBackDateTime";
            this.dtGetBackDateTime.Size = new System.Drawing.Size(156, 23);
            this.dtGetBackDateTime.TabIndex = 3;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtsecretkeyOk);
            this.sGroupBoxEx1.Controls.Add(this.txtIssecretkey);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx15);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx1.Controls.Add(this.cbIssecretkey);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(30, 276);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(531, 41);
            this.sGroupBoxEx1.TabIndex = 1;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = " 密钥";
            // 
            // txtsecretkeyOk
            // 
            this.txtsecretkeyOk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtsecretkeyOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsecretkeyOk.Enabled = false;
            this.txtsecretkeyOk.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtsecretkeyOk.Location = new System.Drawing.Point(272, 15);
            this.txtsecretkeyOk.MaxLength = 20;
            this.txtsecretkeyOk.Name = "txtsecretkeyOk";
            this.txtsecretkeyOk.PasswordChar = '*';
            this.txtsecretkeyOk.Size = new System.Drawing.Size(119, 21);
            this.txtsecretkeyOk.TabIndex = 3;
            // 
            // txtIssecretkey
            // 
            this.txtIssecretkey.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtIssecretkey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIssecretkey.Enabled = false;
            this.txtIssecretkey.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtIssecretkey.Location = new System.Drawing.Point(82, 15);
            this.txtIssecretkey.MaxLength = 20;
            this.txtIssecretkey.Name = "txtIssecretkey";
            this.txtIssecretkey.PasswordChar = '*';
            this.txtIssecretkey.Size = new System.Drawing.Size(119, 21);
            this.txtIssecretkey.TabIndex = 2;
            // 
            // sLabelEx15
            // 
            this.sLabelEx15.AutoSize = true;
            this.sLabelEx15.Location = new System.Drawing.Point(216, 17);
            this.sLabelEx15.Name = "sLabelEx15";
            this.sLabelEx15.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx15.TabIndex = 3;
            this.sLabelEx15.Text = "确认密钥";
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Location = new System.Drawing.Point(48, 17);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx14.TabIndex = 2;
            this.sLabelEx14.Text = "密钥";
            // 
            // cbIssecretkey
            // 
            this.cbIssecretkey.AutoSize = true;
            this.cbIssecretkey.BackColor = System.Drawing.Color.Transparent;
            this.cbIssecretkey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbIssecretkey.Location = new System.Drawing.Point(4, 0);
            this.cbIssecretkey.Name = "cbIssecretkey";
            this.cbIssecretkey.Size = new System.Drawing.Size(12, 11);
            this.cbIssecretkey.TabIndex = 0;
            this.cbIssecretkey.UseVisualStyleBackColor = true;
            this.cbIssecretkey.CheckedChanged += new System.EventHandler(this.cbIssecretkey_CheckedChanged);
            // 
            // txtComment
            // 
            this.txtComment.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtComment, 3);
            this.txtComment.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtComment.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtComment.Location = new System.Drawing.Point(102, 138);
            this.txtComment.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtComment.MaxLength = 200;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(421, 38);
            this.txtComment.TabIndex = 8;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx7.Location = new System.Drawing.Point(4, 61);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(94, 23);
            this.sLabelEx7.TabIndex = 8;
            this.sLabelEx7.Text = "物品";
            this.sLabelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx6.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx6.Location = new System.Drawing.Point(249, 31);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(111, 29);
            this.sLabelEx6.TabIndex = 5;
            this.sLabelEx6.Text = "预计取回时间";
            this.sLabelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx5.Location = new System.Drawing.Point(4, 138);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(94, 38);
            this.sLabelEx5.TabIndex = 4;
            this.sLabelEx5.Text = "备注";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx4.Location = new System.Drawing.Point(4, 31);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(94, 29);
            this.sLabelEx4.TabIndex = 3;
            this.sLabelEx4.Text = "寄存时间";
            this.sLabelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx2.Location = new System.Drawing.Point(249, 1);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(111, 29);
            this.sLabelEx2.TabIndex = 1;
            this.sLabelEx2.Text = "姓名";
            this.sLabelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.sLabelEx1.Location = new System.Drawing.Point(4, 1);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(94, 29);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "房号";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCheckBaggageDateTime
            // 
            this.lbCheckBaggageDateTime.AutoSize = true;
            this.lbCheckBaggageDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCheckBaggageDateTime.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbCheckBaggageDateTime.Location = new System.Drawing.Point(105, 31);
            this.lbCheckBaggageDateTime.Name = "lbCheckBaggageDateTime";
            this.lbCheckBaggageDateTime.Size = new System.Drawing.Size(137, 29);
            this.lbCheckBaggageDateTime.TabIndex = 2;
            this.lbCheckBaggageDateTime.Text = "2011-04-01 00:00";
            this.lbCheckBaggageDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.lbsecretkey);
            this.userPanelSetColor4.Controls.Add(this.rvDeposit);
            this.userPanelSetColor4.Controls.Add(this.btnExit);
            this.userPanelSetColor4.Controls.Add(this.btnOk);
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 317);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(583, 32);
            this.userPanelSetColor4.TabIndex = 3;
            // 
            // lbsecretkey
            // 
            this.lbsecretkey.AutoSize = true;
            this.lbsecretkey.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbsecretkey.ForeColor = System.Drawing.Color.Maroon;
            this.lbsecretkey.Location = new System.Drawing.Point(37, 8);
            this.lbsecretkey.Name = "lbsecretkey";
            this.lbsecretkey.Size = new System.Drawing.Size(0, 19);
            this.lbsecretkey.TabIndex = 73;
            this.lbsecretkey.Visible = false;
            // 
            // rvDeposit
            // 
            this.rvDeposit.Location = new System.Drawing.Point(219, 2);
            this.rvDeposit.Name = "rvDeposit";
            this.rvDeposit.Size = new System.Drawing.Size(88, 29);
            this.rvDeposit.TabIndex = 72;
            this.rvDeposit.Visible = false;
            this.rvDeposit.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(491, 3);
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
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(410, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel1.Controls.Add(this.txtListRoomNo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtGuestName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtGetBackDateTime, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbCheckBaggageDateTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtComment, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx16, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTel, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGoods, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx9, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtAmount, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtBoxNo, 3, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(30, 75);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(531, 177);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtListRoomNo
            // 
            this.txtListRoomNo.BindingSourceFilterString = "";
            this.txtListRoomNo.Datatablesearchbyall = null;
            this.txtListRoomNo.Datavalidata = false;
            this.txtListRoomNo.DisplayText = null;
            this.txtListRoomNo.DisplayTextAllTime = false;
            this.txtListRoomNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtListRoomNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListRoomNo.Importdatasource = this.BSVregistrationGuest;
            this.txtListRoomNo.Itemcount = 8;
            this.txtListRoomNo.Location = new System.Drawing.Point(102, 4);
            this.txtListRoomNo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtListRoomNo.Name = "txtListRoomNo";
            this.txtListRoomNo.Ontouchscreen = false;
            this.txtListRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomNo.ReturnCol = "RegistrationFormId";
            this.txtListRoomNo.ReturnstringId = null;
            this.txtListRoomNo.Searchbyall = false;
            this.txtListRoomNo.Searchname = "";
            this.txtListRoomNo.Searchno = "RoomNo";
            this.txtListRoomNo.Searchspell = "GuestName";
            this.txtListRoomNo.ShowList = false;
            this.txtListRoomNo.Size = new System.Drawing.Size(140, 23);
            this.txtListRoomNo.TabIndex = 0;
            this.txtListRoomNo.ValueChanged += new System.EventHandler(this.txtListRoomNo_ValueChanged);
            this.txtListRoomNo.Leave += new System.EventHandler(this.txtListRoomNo_Leave);
            // 
            // BSVregistrationGuest
            // 
            this.BSVregistrationGuest.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable);
            // 
            // txtGuestName
            // 
            this.txtGuestName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtGuestName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGuestName.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtGuestName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGuestName.Location = new System.Drawing.Point(367, 4);
            this.txtGuestName.MaxLength = 20;
            this.txtGuestName.Name = "txtGuestName";
            this.txtGuestName.Size = new System.Drawing.Size(156, 23);
            this.txtGuestName.TabIndex = 1;
            // 
            // txtTel
            // 
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtTel, 3);
            this.txtTel.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtTel.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtTel.Location = new System.Drawing.Point(102, 114);
            this.txtTel.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtTel.MaxLength = 20;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(421, 23);
            this.txtTel.TabIndex = 7;
            // 
            // txtGoods
            // 
            this.txtGoods.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtGoods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtGoods, 3);
            this.txtGoods.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtGoods.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtGoods.Location = new System.Drawing.Point(102, 61);
            this.txtGoods.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.txtGoods.MaxLength = 20;
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(421, 23);
            this.txtGoods.TabIndex = 4;
            // 
            // txtAmount
            // 
            this.txtAmount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtAmount.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtAmount.Location = new System.Drawing.Point(102, 88);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtAmount.MaxLength = 3;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(137, 23);
            this.txtAmount.TabIndex = 5;
            // 
            // txtBoxNo
            // 
            this.txtBoxNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtBoxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBoxNo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtBoxNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtBoxNo.Location = new System.Drawing.Point(367, 88);
            this.txtBoxNo.MaxLength = 20;
            this.txtBoxNo.Name = "txtBoxNo";
            this.txtBoxNo.Size = new System.Drawing.Size(156, 23);
            this.txtBoxNo.TabIndex = 6;
            // 
            // VRegistrationFormsBindingSource
            // 
            this.VRegistrationFormsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable);
            // 
            // lbHotelName
            // 
            this.lbHotelName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold);
            this.lbHotelName.Location = new System.Drawing.Point(25, 8);
            this.lbHotelName.Name = "lbHotelName";
            this.lbHotelName.Size = new System.Drawing.Size(551, 35);
            this.lbHotelName.TabIndex = 4;
            this.lbHotelName.Text = "演示宾馆";
            this.lbHotelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold);
            this.sLabelEx10.Location = new System.Drawing.Point(16, 34);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(551, 24);
            this.sLabelEx10.TabIndex = 5;
            this.sLabelEx10.Text = "寄存单";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPrintTime
            // 
            this.lbPrintTime.AutoSize = true;
            this.lbPrintTime.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbPrintTime.Location = new System.Drawing.Point(381, 58);
            this.lbPrintTime.Name = "lbPrintTime";
            this.lbPrintTime.Size = new System.Drawing.Size(182, 14);
            this.lbPrintTime.TabIndex = 7;
            this.lbPrintTime.Text = "时间：2011-01-01 00:00:00";
            // 
            // lbNo
            // 
            this.lbNo.AutoSize = true;
            this.lbNo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lbNo.Location = new System.Drawing.Point(34, 58);
            this.lbNo.Name = "lbNo";
            this.lbNo.Size = new System.Drawing.Size(63, 14);
            this.lbNo.TabIndex = 8;
            this.lbNo.Text = "单据号：";
            this.lbNo.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(459, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "______________";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx11.Location = new System.Drawing.Point(380, 257);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(91, 14);
            this.sLabelEx11.TabIndex = 10;
            this.sLabelEx11.Text = "联系人签字：";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOperatorName
            // 
            this.lbOperatorName.AutoSize = true;
            this.lbOperatorName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperatorName.Location = new System.Drawing.Point(44, 258);
            this.lbOperatorName.Name = "lbOperatorName";
            this.lbOperatorName.Size = new System.Drawing.Size(63, 14);
            this.lbOperatorName.TabIndex = 12;
            this.lbOperatorName.Text = "操纵员：";
            this.lbOperatorName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // userPanelSetColor14
            // 
            this.userPanelSetColor14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor14.Location = new System.Drawing.Point(582, 7);
            this.userPanelSetColor14.Name = "userPanelSetColor14";
            this.userPanelSetColor14.Size = new System.Drawing.Size(1, 342);
            this.userPanelSetColor14.TabIndex = 77;
            // 
            // userPanelSetColor13
            // 
            this.userPanelSetColor13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor13.Location = new System.Drawing.Point(9, 7);
            this.userPanelSetColor13.Name = "userPanelSetColor13";
            this.userPanelSetColor13.Size = new System.Drawing.Size(1, 343);
            this.userPanelSetColor13.TabIndex = 76;
            // 
            // userPanelSetColor21
            // 
            this.userPanelSetColor21.BackColor = System.Drawing.Color.Silver;
            this.userPanelSetColor21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor21.ForeColor = System.Drawing.Color.Black;
            this.userPanelSetColor21.Location = new System.Drawing.Point(10, 7);
            this.userPanelSetColor21.Name = "userPanelSetColor21";
            this.userPanelSetColor21.Size = new System.Drawing.Size(573, 1);
            this.userPanelSetColor21.TabIndex = 74;
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.Silver;
            this.userPanelSetColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor2.ForeColor = System.Drawing.Color.Black;
            this.userPanelSetColor2.Location = new System.Drawing.Point(10, 349);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(573, 1);
            this.userPanelSetColor2.TabIndex = 75;
            // 
            // FrmCheckBaggageBillDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(591, 357);
            this.Controls.Add(this.sLabelEx10);
            this.Controls.Add(this.lbHotelName);
            this.Controls.Add(this.userPanelSetColor14);
            this.Controls.Add(this.userPanelSetColor13);
            this.Controls.Add(this.userPanelSetColor21);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sLabelEx11);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.userPanelSetColor4);
            this.Controls.Add(this.lbNo);
            this.Controls.Add(this.lbPrintTime);
            this.Controls.Add(this.lbOperatorName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCheckBaggageBillDetail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "寄存单明细";
            this.Load += new System.EventHandler(this.FrmCheckBaggageBillDetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCheckBaggageBillDetail_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSVregistrationGuest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VRegistrationFormsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBaggageDetailsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SCheckBoxEx cbIssecretkey;
        private Obneza.Generic.STextBoxEx txtComment;
        private Obneza.Generic.SLabelEx lbCheckBaggageDateTime;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtGetBackDateTime;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.STextBoxEx txtsecretkeyOk;
        private Obneza.Generic.STextBoxEx txtIssecretkey;
        private Obneza.Generic.SLabelEx sLabelEx15;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private Obneza.Generic.SLabelEx sLabelEx16;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkBagGageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn boxNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkGoodsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn checkAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn status;
        private System.Windows.Forms.DataGridViewTextBoxColumn getBackDateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn empNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Microsoft.Reporting.WinForms.ReportViewer rvDeposit;
        private Obneza.Generic.SLabelEx lbHotelName;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx lbPrintTime;
        private Obneza.Generic.STextBoxEx txtTel;
        private Obneza.Generic.STextBoxEx txtGuestName;
        private Obneza.Generic.STextBoxEx txtAmount;
        private Obneza.Generic.STextBoxEx txtGoods;
        private Obneza.Generic.STextBoxEx txtBoxNo;
        private Obneza.Generic.SLabelEx lbNo;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SLabelEx lbOperatorName;
        private Obneza.Generic.SLabelEx lbsecretkey;
        private System.Windows.Forms.BindingSource VRegistrationFormsBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoomNo;
        private System.Windows.Forms.Panel userPanelSetColor14;
        private System.Windows.Forms.Panel userPanelSetColor13;
        private System.Windows.Forms.Panel userPanelSetColor21;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private System.Windows.Forms.BindingSource CheckBaggageDetailsBindingSource;
        private System.Windows.Forms.BindingSource BSVregistrationGuest;
    }
}
