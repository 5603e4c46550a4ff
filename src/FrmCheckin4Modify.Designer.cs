using Obneza.Generic;
namespace Obneza.Hotel
{
    partial class FrmCheckin4Modify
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
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtListDiscountReason = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateDiscountReasonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListCustomerManage = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CustomerManageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbLongStay = new Obneza.Generic.SCheckBoxEx();
            this.cbVip = new Obneza.Generic.SCheckBoxEx();
            this.txtListCustomerType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.CustomerTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtListAgency = new Obneza.Generic.UserTextBoxListBoxEx();
            this.AgencyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.label29 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWhereCome = new Obneza.Generic.STextBoxEx();
            this.txtFavourites = new Obneza.Generic.STextBoxEx();
            this.txtChildren = new Obneza.Generic.STextBoxEx();
            this.btnAgencySelect = new Obneza.Generic.SButtonEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.label44 = new System.Windows.Forms.Label();
            this.cbSecrecy = new Obneza.Generic.SCheckBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.cbBreakFast = new Obneza.Generic.SCheckBoxEx();
            this.txtCustomerNumber = new Obneza.Generic.UserlabeltextboxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.lbDiscountReason = new System.Windows.Forms.Label();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.dtDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.label10 = new System.Windows.Forms.Label();
            this.dtDepartureTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerManageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.dtDepartureTime);
            this.sGroupBoxEx1.Controls.Add(this.dtDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.label10);
            this.sGroupBoxEx1.Controls.Add(this.txtListDiscountReason);
            this.sGroupBoxEx1.Controls.Add(this.txtListCustomerManage);
            this.sGroupBoxEx1.Controls.Add(this.cbLongStay);
            this.sGroupBoxEx1.Controls.Add(this.cbVip);
            this.sGroupBoxEx1.Controls.Add(this.txtListCustomerType);
            this.sGroupBoxEx1.Controls.Add(this.txtListAgency);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.label29);
            this.sGroupBoxEx1.Controls.Add(this.label6);
            this.sGroupBoxEx1.Controls.Add(this.txtWhereCome);
            this.sGroupBoxEx1.Controls.Add(this.txtFavourites);
            this.sGroupBoxEx1.Controls.Add(this.txtChildren);
            this.sGroupBoxEx1.Controls.Add(this.btnAgencySelect);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.label44);
            this.sGroupBoxEx1.Controls.Add(this.cbSecrecy);
            this.sGroupBoxEx1.Controls.Add(this.label14);
            this.sGroupBoxEx1.Controls.Add(this.cbBreakFast);
            this.sGroupBoxEx1.Controls.Add(this.txtCustomerNumber);
            this.sGroupBoxEx1.Controls.Add(this.label2);
            this.sGroupBoxEx1.Controls.Add(this.lbDiscountReason);
            this.sGroupBoxEx1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(12, 12);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(574, 259);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "登记信息";
            // 
            // txtListDiscountReason
            // 
            this.txtListDiscountReason.BindingSourceFilterString = "";
            this.txtListDiscountReason.Datatablesearchbyall = null;
            this.txtListDiscountReason.Datavalidata = false;
            this.txtListDiscountReason.DisplayText = null;
            this.txtListDiscountReason.DisplayTextAllTime = false;
            this.txtListDiscountReason.Importdatasource = this.RoomRateDiscountReasonBindingSource;
            this.txtListDiscountReason.Itemcount = 8;
            this.txtListDiscountReason.Location = new System.Drawing.Point(454, 21);
            this.txtListDiscountReason.Name = "txtListDiscountReason";
            this.txtListDiscountReason.Ontouchscreen = false;
            this.txtListDiscountReason.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListDiscountReason.ReturnCol = "Id";
            this.txtListDiscountReason.ReturnstringId = null;
            this.txtListDiscountReason.Searchbyall = false;
            this.txtListDiscountReason.Searchname = "RoomRateDiscountReason";
            this.txtListDiscountReason.Searchno = "No";
            this.txtListDiscountReason.Searchspell = "Spell";
            this.txtListDiscountReason.ShowList = false;
            this.txtListDiscountReason.Size = new System.Drawing.Size(109, 21);
            this.txtListDiscountReason.TabIndex = 3;
            // 
            // RoomRateDiscountReasonBindingSource
            // 
            this.RoomRateDiscountReasonBindingSource.AllowNew = false;
            // 
            // txtListCustomerManage
            // 
            this.txtListCustomerManage.BindingSourceFilterString = "";
            this.txtListCustomerManage.Datatablesearchbyall = null;
            this.txtListCustomerManage.Datavalidata = false;
            this.txtListCustomerManage.DisplayText = null;
            this.txtListCustomerManage.DisplayTextAllTime = false;
            this.txtListCustomerManage.Importdatasource = this.CustomerManageBindingSource;
            this.txtListCustomerManage.Itemcount = 8;
            this.txtListCustomerManage.Location = new System.Drawing.Point(454, 51);
            this.txtListCustomerManage.Name = "txtListCustomerManage";
            this.txtListCustomerManage.Ontouchscreen = false;
            this.txtListCustomerManage.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerManage.ReturnCol = "Id";
            this.txtListCustomerManage.ReturnstringId = null;
            this.txtListCustomerManage.Searchbyall = false;
            this.txtListCustomerManage.Searchname = "EmployeeName";
            this.txtListCustomerManage.Searchno = "EmployeeNo";
            this.txtListCustomerManage.Searchspell = "Spell";
            this.txtListCustomerManage.ShowList = false;
            this.txtListCustomerManage.Size = new System.Drawing.Size(109, 21);
            this.txtListCustomerManage.TabIndex = 6;
            // 
            // CustomerManageBindingSource
            // 
            this.CustomerManageBindingSource.AllowNew = false;
            // 
            // cbLongStay
            // 
            this.cbLongStay.AutoSize = true;
            this.cbLongStay.BackColor = System.Drawing.Color.Transparent;
            this.cbLongStay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLongStay.Location = new System.Drawing.Point(506, 129);
            this.cbLongStay.Name = "cbLongStay";
            this.cbLongStay.Size = new System.Drawing.Size(57, 16);
            this.cbLongStay.TabIndex = 11;
            this.cbLongStay.Text = "长包房";
            this.cbLongStay.UseVisualStyleBackColor = true;
            // 
            // cbVip
            // 
            this.cbVip.AutoSize = true;
            this.cbVip.BackColor = System.Drawing.Color.Transparent;
            this.cbVip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVip.Location = new System.Drawing.Point(457, 129);
            this.cbVip.Name = "cbVip";
            this.cbVip.Size = new System.Drawing.Size(39, 16);
            this.cbVip.TabIndex = 10;
            this.cbVip.Text = "VIP";
            this.cbVip.UseVisualStyleBackColor = true;
            // 
            // txtListCustomerType
            // 
            this.txtListCustomerType.BindingSourceFilterString = "";
            this.txtListCustomerType.Datatablesearchbyall = null;
            this.txtListCustomerType.Datavalidata = false;
            this.txtListCustomerType.DisplayText = null;
            this.txtListCustomerType.DisplayTextAllTime = false;
            this.txtListCustomerType.Importdatasource = this.CustomerTypeBindingSource;
            this.txtListCustomerType.Itemcount = 8;
            this.txtListCustomerType.Location = new System.Drawing.Point(61, 51);
            this.txtListCustomerType.Name = "txtListCustomerType";
            this.txtListCustomerType.Ontouchscreen = false;
            this.txtListCustomerType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCustomerType.ReturnCol = "Id";
            this.txtListCustomerType.ReturnstringId = null;
            this.txtListCustomerType.Searchbyall = false;
            this.txtListCustomerType.Searchname = "GuestCateGoryName";
            this.txtListCustomerType.Searchno = "No";
            this.txtListCustomerType.Searchspell = "Spell";
            this.txtListCustomerType.ShowList = false;
            this.txtListCustomerType.Size = new System.Drawing.Size(109, 21);
            this.txtListCustomerType.TabIndex = 4;
            // 
            // CustomerTypeBindingSource
            // 
            this.CustomerTypeBindingSource.AllowNew = false;
            // 
            // txtListAgency
            // 
            this.txtListAgency.BindingSourceFilterString = "";
            this.txtListAgency.Datatablesearchbyall = null;
            this.txtListAgency.Datavalidata = false;
            this.txtListAgency.DisplayText = null;
            this.txtListAgency.DisplayTextAllTime = false;
            this.txtListAgency.Importdatasource = this.AgencyBindingSource;
            this.txtListAgency.Itemcount = 8;
            this.txtListAgency.Location = new System.Drawing.Point(242, 51);
            this.txtListAgency.Name = "txtListAgency";
            this.txtListAgency.Ontouchscreen = false;
            this.txtListAgency.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListAgency.ReturnCol = "Id";
            this.txtListAgency.ReturnstringId = null;
            this.txtListAgency.Searchbyall = false;
            this.txtListAgency.Searchname = "AgencyName";
            this.txtListAgency.Searchno = "No";
            this.txtListAgency.Searchspell = "Spell";
            this.txtListAgency.ShowList = false;
            this.txtListAgency.Size = new System.Drawing.Size(109, 21);
            this.txtListAgency.TabIndex = 5;
            // 
            // AgencyBindingSource
            // 
            this.AgencyBindingSource.AllowNew = false;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Enabled = false;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(61, 21);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(109, 21);
            this.txtRoomNo.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(29, 107);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 84;
            this.label29.Text = "来自";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 87;
            this.label6.Text = "喜好";
            // 
            // txtWhereCome
            // 
            this.txtWhereCome.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtWhereCome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWhereCome.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtWhereCome.Location = new System.Drawing.Point(60, 105);
            this.txtWhereCome.Name = "txtWhereCome";
            this.txtWhereCome.Size = new System.Drawing.Size(503, 21);
            this.txtWhereCome.TabIndex = 7;
            // 
            // txtFavourites
            // 
            this.txtFavourites.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtFavourites.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFavourites.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtFavourites.Location = new System.Drawing.Point(61, 151);
            this.txtFavourites.MaxLength = 200;
            this.txtFavourites.Multiline = true;
            this.txtFavourites.Name = "txtFavourites";
            this.txtFavourites.Size = new System.Drawing.Size(502, 98);
            this.txtFavourites.TabIndex = 12;
            // 
            // txtChildren
            // 
            this.txtChildren.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChildren.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtChildren.Location = new System.Drawing.Point(307, 21);
            this.txtChildren.MaxLength = 3;
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(45, 21);
            this.txtChildren.TabIndex = 2;
            this.txtChildren.Text = "0";
            // 
            // btnAgencySelect
            // 
            this.btnAgencySelect.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnAgencySelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAgencySelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnAgencySelect.GlowColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.LeftOrRight = false;
            this.btnAgencySelect.Location = new System.Drawing.Point(355, 50);
            this.btnAgencySelect.Name = "btnAgencySelect";
            this.btnAgencySelect.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.PaintImg = false;
            this.btnAgencySelect.Selected = false;
            this.btnAgencySelect.ShineColor = System.Drawing.Color.Empty;
            this.btnAgencySelect.Size = new System.Drawing.Size(30, 23);
            this.btnAgencySelect.TabIndex = 15;
            this.btnAgencySelect.Tabno1 = null;
            this.btnAgencySelect.TabStop = false;
            this.btnAgencySelect.Text = "新";
            this.btnAgencySelect.UseVisualStyleBackColor = false;
            this.btnAgencySelect.Click += new System.EventHandler(this.btnAgencySelect_Click);
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(289, 24);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(11, 12);
            this.sLabelEx6.TabIndex = 3;
            this.sLabelEx6.Text = "/";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(186, 53);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx10.TabIndex = 24;
            this.sLabelEx10.Text = "销售代理";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 53);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 59;
            this.label44.Text = "散客类别";
            // 
            // cbSecrecy
            // 
            this.cbSecrecy.AutoSize = true;
            this.cbSecrecy.BackColor = System.Drawing.Color.Transparent;
            this.cbSecrecy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSecrecy.Location = new System.Drawing.Point(400, 129);
            this.cbSecrecy.Name = "cbSecrecy";
            this.cbSecrecy.Size = new System.Drawing.Size(45, 16);
            this.cbSecrecy.TabIndex = 9;
            this.cbSecrecy.Text = "保密";
            this.cbSecrecy.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(398, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 45;
            this.label14.Text = "客户经理";
            // 
            // cbBreakFast
            // 
            this.cbBreakFast.AutoSize = true;
            this.cbBreakFast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakFast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakFast.Location = new System.Drawing.Point(340, 129);
            this.cbBreakFast.Name = "cbBreakFast";
            this.cbBreakFast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakFast.TabIndex = 8;
            this.cbBreakFast.Text = "早餐";
            this.cbBreakFast.UseVisualStyleBackColor = true;
            // 
            // txtCustomerNumber
            // 
            this.txtCustomerNumber.AccessibleDescription = "";
            this.txtCustomerNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtCustomerNumber.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNumber.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCustomerNumber.Labeltext = "成人/儿童";
            this.txtCustomerNumber.LableRightvisible = false;
            this.txtCustomerNumber.Location = new System.Drawing.Point(184, 21);
            this.txtCustomerNumber.Maxlen = 3;
            this.txtCustomerNumber.Name = "txtCustomerNumber";
            this.txtCustomerNumber.Size = new System.Drawing.Size(99, 22);
            this.txtCustomerNumber.TabIndex = 1;
            this.txtCustomerNumber.Textbox = "1";
            this.txtCustomerNumber.Textboxenable = true;
            this.txtCustomerNumber.Textboxmultiline = false;
            this.txtCustomerNumber.Textboxpassword = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "房间号";
            // 
            // lbDiscountReason
            // 
            this.lbDiscountReason.AutoSize = true;
            this.lbDiscountReason.Location = new System.Drawing.Point(398, 23);
            this.lbDiscountReason.Name = "lbDiscountReason";
            this.lbDiscountReason.Size = new System.Drawing.Size(53, 12);
            this.lbDiscountReason.TabIndex = 28;
            this.lbDiscountReason.Text = "折扣原因";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(432, 277);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(511, 277);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dtDepartureDate
            // 
            this.dtDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtDepartureDate.CustomFormat = "yyyy-mm-dd hh:nn";
            this.dtDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtDepartureDate.Location = new System.Drawing.Point(61, 78);
            this.dtDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtDepartureDate.Name = "dtDepartureDate";
            this.dtDepartureDate.Size = new System.Drawing.Size(109, 21);
            this.dtDepartureDate.TabIndex = 88;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 89;
            this.label10.Text = "预离时间";
            // 
            // dtDepartureTime
            // 
            this.dtDepartureTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtDepartureTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtDepartureTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtDepartureTime.Location = new System.Drawing.Point(174, 78);
            this.dtDepartureTime.Name = "dtDepartureTime";
            this.dtDepartureTime.ShowUpDown = true;
            this.dtDepartureTime.Size = new System.Drawing.Size(109, 21);
            this.dtDepartureTime.TabIndex = 90;
            this.dtDepartureTime.Value = new System.DateTime(2009, 8, 26, 12, 0, 0, 0);
            // 
            // FrmCheckin4Modify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(598, 303);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCheckin4Modify";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改入住单";
            this.Load += new System.EventHandler(this.FrmCheckin4Modify_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCheckin4Modify_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateDiscountReasonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerManageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgencyBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private UserTextBoxListBoxEx txtListCustomerType;
        private UserTextBoxListBoxEx txtListAgency;
        private UserTextBoxListBoxEx txtListCustomerManage;
        private UserTextBoxListBoxEx txtListDiscountReason;
        private STextBoxEx txtChildren;
        private SButtonEx btnAgencySelect;
        private SLabelEx sLabelEx6;
        private SLabelEx sLabelEx10;
        private System.Windows.Forms.Label label44;
        private SCheckBoxEx cbSecrecy;
        private System.Windows.Forms.Label label14;
        private SCheckBoxEx cbBreakFast;
        private UserlabeltextboxEx txtCustomerNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbDiscountReason;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label6;
        private STextBoxEx txtWhereCome;
        private STextBoxEx txtFavourites;
        private SButtonEx btnOk;
        private SButtonEx btnExit;
        private System.Windows.Forms.BindingSource CustomerManageBindingSource;
        private System.Windows.Forms.BindingSource CustomerTypeBindingSource;
        private System.Windows.Forms.BindingSource RoomRateDiscountReasonBindingSource;
        private System.Windows.Forms.BindingSource AgencyBindingSource;
        private STextBoxEx txtRoomNo;
        private SCheckBoxEx cbLongStay;
        private SCheckBoxEx cbVip;
        private SDateTimerPickerUserEx dtDepartureDate;
        private System.Windows.Forms.Label label10;
        private SDateTimerPickerUserEx dtDepartureTime;
    }
}
