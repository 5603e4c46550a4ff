namespace Obneza.Hotel
{
    partial class FrmEnterCharge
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancle = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor21 = new System.Windows.Forms.Panel();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.V_RegistrationFormsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ChargesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.V_RegistrationFormsGuestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.userPanelSetColor13 = new System.Windows.Forms.Panel();
            this.userPanelSetColor14 = new System.Windows.Forms.Panel();
            this.lbOperatorName = new Obneza.Generic.SLabelEx();
            this.EmployeeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.V_RegistrationGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbContinue = new Obneza.Generic.SCheckBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.lbMoney = new Obneza.Generic.SLabelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.lbHotelName = new Obneza.Generic.SLabelEx();
            this.lbUpperWordMoney = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.txtDescription = new Obneza.Generic.STextBoxEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.lb_GroupName = new Obneza.Generic.SLabelEx();
            this.lbFoiloNo = new Obneza.Generic.SLabelEx();
            this.txtMoney = new Obneza.Generic.UserlabeltextboxEx();
            this.txtListRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtListCharge = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtListGuestName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbPrintTime = new Obneza.Generic.SLabelEx();
            this.V_ReservationFormsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnPrint = new Obneza.Generic.SButtonEx();
            this.btnHandPen = new Obneza.Generic.SButtonEx();
            this.pbHandPen = new System.Windows.Forms.PictureBox();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.lbLockAmount = new Obneza.Generic.SLabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormsGuestBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationGroupsBindingSource)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.V_ReservationFormsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHandPen)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx1.Location = new System.Drawing.Point(11, 37);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(573, 21);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "消费单";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx4.Location = new System.Drawing.Point(30, 62);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(63, 14);
            this.sLabelEx4.TabIndex = 20;
            this.sLabelEx4.Text = "单据号：";
            // 
            // lbDateTime
            // 
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateTime.Location = new System.Drawing.Point(388, 62);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(49, 14);
            this.lbDateTime.TabIndex = 2;
            this.lbDateTime.Text = "时间：";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(414, 310);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancle.GlowColor = System.Drawing.Color.Empty;
            this.btnCancle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancle.LeftOrRight = false;
            this.btnCancle.Location = new System.Drawing.Point(495, 310);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancle.PaintImg = false;
            this.btnCancle.Selected = false;
            this.btnCancle.ShineColor = System.Drawing.Color.Empty;
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 3;
            this.btnCancle.Tabno1 = null;
            this.btnCancle.Text = "取消(&Esc)";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // userPanelSetColor21
            // 
            this.userPanelSetColor21.BackColor = System.Drawing.Color.Silver;
            this.userPanelSetColor21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor21.ForeColor = System.Drawing.Color.Black;
            this.userPanelSetColor21.Location = new System.Drawing.Point(9, 7);
            this.userPanelSetColor21.Name = "userPanelSetColor21";
            this.userPanelSetColor21.Size = new System.Drawing.Size(579, 1);
            this.userPanelSetColor21.TabIndex = 59;
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.Silver;
            this.userPanelSetColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor1.ForeColor = System.Drawing.Color.Black;
            this.userPanelSetColor1.Location = new System.Drawing.Point(9, 352);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(579, 1);
            this.userPanelSetColor1.TabIndex = 60;
            // 
            // V_RegistrationFormsbindingSource
            // 
            this.V_RegistrationFormsbindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable);
            // 
            // ChargesBindingSource
            // 
            this.ChargesBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.AccountDataSet.ChargesDataTable);
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.White;
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(79, 59);
            this.txtNo.MaxLength = 15;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(126, 23);
            this.txtNo.TabIndex = 2;
            // 
            // userPanelSetColor13
            // 
            this.userPanelSetColor13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor13.Location = new System.Drawing.Point(9, 7);
            this.userPanelSetColor13.Name = "userPanelSetColor13";
            this.userPanelSetColor13.Size = new System.Drawing.Size(1, 346);
            this.userPanelSetColor13.TabIndex = 72;
            // 
            // userPanelSetColor14
            // 
            this.userPanelSetColor14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userPanelSetColor14.Location = new System.Drawing.Point(587, 7);
            this.userPanelSetColor14.Name = "userPanelSetColor14";
            this.userPanelSetColor14.Size = new System.Drawing.Size(1, 346);
            this.userPanelSetColor14.TabIndex = 73;
            // 
            // lbOperatorName
            // 
            this.lbOperatorName.AutoSize = true;
            this.lbOperatorName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperatorName.Location = new System.Drawing.Point(31, 260);
            this.lbOperatorName.Name = "lbOperatorName";
            this.lbOperatorName.Size = new System.Drawing.Size(63, 14);
            this.lbOperatorName.TabIndex = 76;
            this.lbOperatorName.Text = "操作员：";
            // 
            // EmployeeBindingSource
            // 
            this.EmployeeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.EmployeeDataSet.EmployeesDataTable);
            // 
            // V_RegistrationGroupsBindingSource
            // 
            this.V_RegistrationGroupsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.GroupDataSet.V_RegistrationGroupsDataTable);
            // 
            // cbContinue
            // 
            this.cbContinue.AutoSize = true;
            this.cbContinue.BackColor = System.Drawing.Color.Transparent;
            this.cbContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbContinue.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cbContinue.Location = new System.Drawing.Point(34, 313);
            this.cbContinue.Name = "cbContinue";
            this.cbContinue.Size = new System.Drawing.Size(79, 18);
            this.cbContinue.TabIndex = 4;
            this.cbContinue.Text = "连续录入";
            this.cbContinue.UseVisualStyleBackColor = true;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx8.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx8.Location = new System.Drawing.Point(32, 288);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(63, 14);
            this.sLabelEx8.TabIndex = 81;
            this.sLabelEx8.Text = "账户余额";
            this.sLabelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMoney
            // 
            this.lbMoney.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbMoney.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMoney.ForeColor = System.Drawing.Color.Red;
            this.lbMoney.Location = new System.Drawing.Point(101, 286);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(89, 23);
            this.lbMoney.TabIndex = 79;
            this.lbMoney.Text = "000.00";
            this.lbMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(465, 286);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 83;
            this.label1.Text = "______________";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(393, 267);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(91, 14);
            this.sLabelEx5.TabIndex = 82;
            this.sLabelEx5.Text = "联系人签字：";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHotelName
            // 
            this.lbHotelName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHotelName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHotelName.Location = new System.Drawing.Point(12, 10);
            this.lbHotelName.Name = "lbHotelName";
            this.lbHotelName.Size = new System.Drawing.Size(572, 23);
            this.lbHotelName.TabIndex = 84;
            this.lbHotelName.Text = "示例宾馆";
            this.lbHotelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUpperWordMoney
            // 
            this.lbUpperWordMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbUpperWordMoney.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUpperWordMoney.Location = new System.Drawing.Point(367, 61);
            this.lbUpperWordMoney.Name = "lbUpperWordMoney";
            this.lbUpperWordMoney.Size = new System.Drawing.Size(172, 29);
            this.lbUpperWordMoney.TabIndex = 5;
            this.lbUpperWordMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx2.Location = new System.Drawing.Point(4, 31);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(87, 29);
            this.sLabelEx2.TabIndex = 3;
            this.sLabelEx2.Text = "账号";
            this.sLabelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx13.Location = new System.Drawing.Point(4, 91);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(87, 68);
            this.sLabelEx13.TabIndex = 2;
            this.sLabelEx13.Text = "摘要";
            this.sLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.BorderColor = System.Drawing.Color.White;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescription.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDescription.Location = new System.Drawing.Point(95, 91);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(0);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(447, 68);
            this.txtDescription.TabIndex = 6;
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx9.Location = new System.Drawing.Point(4, 61);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(87, 29);
            this.sLabelEx9.TabIndex = 2;
            this.sLabelEx9.Text = "金额";
            this.sLabelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx10.Location = new System.Drawing.Point(275, 61);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(85, 29);
            this.sLabelEx10.TabIndex = 2;
            this.sLabelEx10.Text = "大写";
            this.sLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabelEx7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx7.Location = new System.Drawing.Point(275, 31);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(85, 29);
            this.sLabelEx7.TabIndex = 2;
            this.sLabelEx7.Text = "消费项目";
            this.sLabelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbName
            // 
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.Location = new System.Drawing.Point(275, 1);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(85, 29);
            this.lbName.TabIndex = 2;
            this.lbName.Text = "姓名";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_GroupName
            // 
            this.lb_GroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_GroupName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_GroupName.Location = new System.Drawing.Point(4, 1);
            this.lb_GroupName.Name = "lb_GroupName";
            this.lb_GroupName.Size = new System.Drawing.Size(87, 29);
            this.lb_GroupName.TabIndex = 3;
            this.lb_GroupName.Text = "房号";
            this.lb_GroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoiloNo
            // 
            this.lbFoiloNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFoiloNo.Location = new System.Drawing.Point(98, 31);
            this.lbFoiloNo.Name = "lbFoiloNo";
            this.lbFoiloNo.Size = new System.Drawing.Size(170, 27);
            this.lbFoiloNo.TabIndex = 2;
            this.lbFoiloNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoney
            // 
            this.txtMoney.AccessibleDescription = "";
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtMoney.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtMoney.Labeltext = "";
            this.txtMoney.LableRightvisible = false;
            this.txtMoney.Location = new System.Drawing.Point(98, 64);
            this.txtMoney.Maxlen = 9;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(170, 23);
            this.txtMoney.TabIndex = 4;
            this.txtMoney.Textbox = "";
            this.txtMoney.Textboxenable = true;
            this.txtMoney.Textboxmultiline = false;
            this.txtMoney.Textboxpassword = false;
            this.txtMoney.Validated += new System.EventHandler(this.txtMoney_Validated);
            // 
            // txtListRoomNo
            // 
            this.txtListRoomNo.BackColor = System.Drawing.Color.White;
            this.txtListRoomNo.BindingSourceFilterString = "";
            this.txtListRoomNo.Datatablesearchbyall = null;
            this.txtListRoomNo.Datavalidata = false;
            this.txtListRoomNo.DisplayText = null;
            this.txtListRoomNo.DisplayTextAllTime = false;
            this.txtListRoomNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListRoomNo.ForeColor = System.Drawing.Color.Black;
            this.txtListRoomNo.Importdatasource = this.V_RegistrationFormsbindingSource;
            this.txtListRoomNo.Itemcount = 8;
            this.txtListRoomNo.Location = new System.Drawing.Point(98, 4);
            this.txtListRoomNo.Name = "txtListRoomNo";
            this.txtListRoomNo.Ontouchscreen = false;
            this.txtListRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListRoomNo.ReturnCol = "Id";
            this.txtListRoomNo.ReturnstringId = null;
            this.txtListRoomNo.Searchbyall = false;
            this.txtListRoomNo.Searchname = "";
            this.txtListRoomNo.Searchno = "No";
            this.txtListRoomNo.Searchspell = "";
            this.txtListRoomNo.ShowList = false;
            this.txtListRoomNo.Size = new System.Drawing.Size(170, 23);
            this.txtListRoomNo.TabIndex = 0;
            this.txtListRoomNo.ValueChanged += new System.EventHandler(this.txtListRoomNo_ValueChanged);
            this.txtListRoomNo.Validated += new System.EventHandler(this.txtListRoomNo_Validated);
            this.txtListRoomNo.Enter += new System.EventHandler(this.txtListRoomNo_Enter);
            // 
            // txtListCharge
            // 
            this.txtListCharge.BackColor = System.Drawing.Color.White;
            this.txtListCharge.BindingSourceFilterString = "";
            this.txtListCharge.Datatablesearchbyall = null;
            this.txtListCharge.Datavalidata = false;
            this.txtListCharge.DisplayText = null;
            this.txtListCharge.DisplayTextAllTime = false;
            this.txtListCharge.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListCharge.ForeColor = System.Drawing.Color.Black;
            this.txtListCharge.Importdatasource = this.ChargesBindingSource;
            this.txtListCharge.Itemcount = 8;
            this.txtListCharge.Location = new System.Drawing.Point(367, 34);
            this.txtListCharge.Name = "txtListCharge";
            this.txtListCharge.Ontouchscreen = false;
            this.txtListCharge.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListCharge.ReturnCol = "Id";
            this.txtListCharge.ReturnstringId = null;
            this.txtListCharge.Searchbyall = false;
            this.txtListCharge.Searchname = "ChargeName";
            this.txtListCharge.Searchno = "No";
            this.txtListCharge.Searchspell = "Spell";
            this.txtListCharge.ShowList = false;
            this.txtListCharge.Size = new System.Drawing.Size(172, 23);
            this.txtListCharge.TabIndex = 3;
            // 
            // txtListGuestName
            // 
            this.txtListGuestName.BackColor = System.Drawing.Color.White;
            this.txtListGuestName.BindingSourceFilterString = "";
            this.txtListGuestName.Datatablesearchbyall = null;
            this.txtListGuestName.Datavalidata = false;
            this.txtListGuestName.DisplayText = null;
            this.txtListGuestName.DisplayTextAllTime = false;
            this.txtListGuestName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtListGuestName.ForeColor = System.Drawing.Color.Black;
            this.txtListGuestName.Importdatasource = null;
            this.txtListGuestName.Itemcount = 8;
            this.txtListGuestName.Location = new System.Drawing.Point(367, 4);
            this.txtListGuestName.Name = "txtListGuestName";
            this.txtListGuestName.Ontouchscreen = false;
            this.txtListGuestName.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtListGuestName.ReturnCol = "Id";
            this.txtListGuestName.ReturnstringId = null;
            this.txtListGuestName.Searchbyall = false;
            this.txtListGuestName.Searchname = "GuestName";
            this.txtListGuestName.Searchno = "";
            this.txtListGuestName.Searchspell = "";
            this.txtListGuestName.ShowList = false;
            this.txtListGuestName.Size = new System.Drawing.Size(172, 23);
            this.txtListGuestName.TabIndex = 1;
            this.txtListGuestName.ValueChanged += new System.EventHandler(this.txtListGuestName_ValueChanged);
            this.txtListGuestName.Validated += new System.EventHandler(this.txtListGuestName_Validated);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.3593F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.82421F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.99227F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.82421F));
            this.tableLayoutPanel1.Controls.Add(this.txtListGuestName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtListCharge, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtListRoomNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMoney, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbFoiloNo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lb_GroupName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbName, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx10, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx9, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx13, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.sLabelEx2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbUpperWordMoney, 3, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(27, 89);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(543, 160);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lbPrintTime
            // 
            this.lbPrintTime.AutoSize = true;
            this.lbPrintTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPrintTime.Location = new System.Drawing.Point(200, 62);
            this.lbPrintTime.Name = "lbPrintTime";
            this.lbPrintTime.Size = new System.Drawing.Size(63, 14);
            this.lbPrintTime.TabIndex = 85;
            this.lbPrintTime.Text = "打印时间";
            // 
            // V_ReservationFormsBindingSource
            // 
            this.V_ReservationFormsBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.V_ReservationFormsDataTable);
            // 
            // btnPrint
            // 
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPrint.GlowColor = System.Drawing.Color.Empty;
            this.btnPrint.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.LeftOrRight = false;
            this.btnPrint.Location = new System.Drawing.Point(414, 310);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnPrint.PaintImg = false;
            this.btnPrint.Selected = false;
            this.btnPrint.ShineColor = System.Drawing.Color.Empty;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 87;
            this.btnPrint.Tabno1 = null;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHandPen
            // 
            this.btnHandPen.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHandPen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHandPen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnHandPen.GlowColor = System.Drawing.Color.Empty;
            this.btnHandPen.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHandPen.LeftOrRight = false;
            this.btnHandPen.Location = new System.Drawing.Point(333, 310);
            this.btnHandPen.Name = "btnHandPen";
            this.btnHandPen.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHandPen.PaintImg = false;
            this.btnHandPen.Selected = false;
            this.btnHandPen.ShineColor = System.Drawing.Color.Empty;
            this.btnHandPen.Size = new System.Drawing.Size(75, 23);
            this.btnHandPen.TabIndex = 88;
            this.btnHandPen.Tabno1 = null;
            this.btnHandPen.Text = "手写板";
            this.btnHandPen.UseVisualStyleBackColor = false;
            this.btnHandPen.Click += new System.EventHandler(this.btnHandPen_Click);
            // 
            // pbHandPen
            // 
            this.pbHandPen.BackColor = System.Drawing.Color.Transparent;
            this.pbHandPen.Location = new System.Drawing.Point(470, 251);
            this.pbHandPen.Name = "pbHandPen";
            this.pbHandPen.Size = new System.Drawing.Size(96, 46);
            this.pbHandPen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHandPen.TabIndex = 89;
            this.pbHandPen.TabStop = false;
            this.pbHandPen.MouseLeave += new System.EventHandler(this.pbHandPen_MouseLeave);
            this.pbHandPen.MouseEnter += new System.EventHandler(this.pbHandPen_MouseEnter);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(190, 288);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(63, 14);
            this.sLabelEx3.TabIndex = 90;
            this.sLabelEx3.Text = "冻结金额";
            this.sLabelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbLockAmount
            // 
            this.lbLockAmount.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbLockAmount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLockAmount.ForeColor = System.Drawing.Color.Red;
            this.lbLockAmount.Location = new System.Drawing.Point(259, 286);
            this.lbLockAmount.Name = "lbLockAmount";
            this.lbLockAmount.Size = new System.Drawing.Size(89, 23);
            this.lbLockAmount.TabIndex = 91;
            this.lbLockAmount.Text = "0";
            this.lbLockAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmEnterCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(595, 372);
            this.Controls.Add(this.lbLockAmount);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.pbHandPen);
            this.Controls.Add(this.btnHandPen);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbPrintTime);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lbHotelName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.cbContinue);
            this.Controls.Add(this.sLabelEx8);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.userPanelSetColor14);
            this.Controls.Add(this.userPanelSetColor13);
            this.Controls.Add(this.userPanelSetColor21);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.lbOperatorName);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.lbDateTime);
            this.Controls.Add(this.btnPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEnterCharge";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消费单";
            this.Load += new System.EventHandler(this.FrmEnterCharges_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEnterCharge_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChargesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationFormsGuestBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.V_RegistrationGroupsBindingSource)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.V_ReservationFormsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHandPen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx lbDateTime;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancle;
        private System.Windows.Forms.Panel userPanelSetColor21;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.STextBoxEx txtNo;
        private System.Windows.Forms.Panel userPanelSetColor13;
        private System.Windows.Forms.Panel userPanelSetColor14;
        private Obneza.Generic.SLabelEx lbOperatorName;
        private System.Windows.Forms.BindingSource V_RegistrationFormsGuestBindingSource;
        private System.Windows.Forms.BindingSource ChargesBindingSource;
        private System.Windows.Forms.BindingSource V_RegistrationFormsbindingSource;
        private System.Windows.Forms.BindingSource EmployeeBindingSource;
        private System.Windows.Forms.BindingSource V_RegistrationGroupsBindingSource;
        private Obneza.Generic.SCheckBoxEx cbContinue;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx lbMoney;
        private System.Windows.Forms.Label label1;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx lbHotelName;
        private Obneza.Generic.SLabelEx lbUpperWordMoney;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.STextBoxEx txtDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Obneza.Generic.UserTextBoxListBoxEx txtListGuestName;
        private Obneza.Generic.UserTextBoxListBoxEx txtListCharge;
        private Obneza.Generic.UserTextBoxListBoxEx txtListRoomNo;
        private Obneza.Generic.UserlabeltextboxEx txtMoney;
        private Obneza.Generic.SLabelEx lbFoiloNo;
        private Obneza.Generic.SLabelEx lb_GroupName;
        private Obneza.Generic.SLabelEx lbName;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.SLabelEx lbPrintTime;
        private System.Windows.Forms.BindingSource V_ReservationFormsBindingSource;
        private Obneza.Generic.SButtonEx btnPrint;
        private Obneza.Generic.SButtonEx btnHandPen;
        private System.Windows.Forms.PictureBox pbHandPen;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbLockAmount;
    }
}
