namespace Obneza.Hotel
{
	partial class FrmCheckin4HourRoom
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.sLabelEx6 = new Obneza.Generic.SLabelEx();
			this.sLabelEx5 = new Obneza.Generic.SLabelEx();
			this.sLabelEx2 = new Obneza.Generic.SLabelEx();
			this.sLabelEx3 = new Obneza.Generic.SLabelEx();
			this.sLabelEx1 = new Obneza.Generic.SLabelEx();
			this.sTextBoxEx5 = new Obneza.Generic.STextBoxEx();
			this.label19 = new System.Windows.Forms.Label();
			this.sCheckBoxEx3 = new Obneza.Generic.SCheckBoxEx();
			this.sCheckBoxEx2 = new Obneza.Generic.SCheckBoxEx();
			this.sButtonEx8 = new Obneza.Generic.SButtonEx();
			this.sButtonEx6 = new Obneza.Generic.SButtonEx();
			this.sButtonEx5 = new Obneza.Generic.SButtonEx();
			this.sButtonEx1 = new Obneza.Generic.SButtonEx();
			this.label18 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.sComboBoxEx1 = new Obneza.Generic.SComboBoxEx();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.sDateTimerPickerUserEx4 = new Obneza.Generic.SDateTimerPickerUserEx();
			this.sDateTimerPickerUserEx3 = new Obneza.Generic.SDateTimerPickerUserEx();
			this.sDateTimerPickerUserEx1 = new Obneza.Generic.SDateTimerPickerUserEx();
			this.label6 = new System.Windows.Forms.Label();
			this.sTextBoxEx2 = new Obneza.Generic.STextBoxEx();
			this.sTextBoxEx4 = new Obneza.Generic.STextBoxEx();
			this.sTextBoxEx6 = new Obneza.Generic.STextBoxEx();
			this.sTextBoxEx3 = new Obneza.Generic.STextBoxEx();
			this.sTextBoxEx1 = new Obneza.Generic.STextBoxEx();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.userTextBoxListBoxEx19 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx2 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx16 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx15 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx18 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx11 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx7 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx9 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx8 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx5 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx10 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx6 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.userTextBoxListBoxEx1 = new Obneza.Generic.UserTextBoxListBoxEx();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.sLabelEx6);
			this.groupBox1.Controls.Add(this.sLabelEx5);
			this.groupBox1.Controls.Add(this.sLabelEx2);
			this.groupBox1.Controls.Add(this.sLabelEx3);
			this.groupBox1.Controls.Add(this.sLabelEx1);
			this.groupBox1.Controls.Add(this.sTextBoxEx5);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.sCheckBoxEx3);
			this.groupBox1.Controls.Add(this.sCheckBoxEx2);
			this.groupBox1.Controls.Add(this.sButtonEx8);
			this.groupBox1.Controls.Add(this.sButtonEx6);
			this.groupBox1.Controls.Add(this.sButtonEx5);
			this.groupBox1.Controls.Add(this.sButtonEx1);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.label29);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.sComboBoxEx1);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label28);
			this.groupBox1.Controls.Add(this.label27);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.sDateTimerPickerUserEx4);
			this.groupBox1.Controls.Add(this.sDateTimerPickerUserEx3);
			this.groupBox1.Controls.Add(this.sDateTimerPickerUserEx1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.sTextBoxEx2);
			this.groupBox1.Controls.Add(this.sTextBoxEx4);
			this.groupBox1.Controls.Add(this.sTextBoxEx6);
			this.groupBox1.Controls.Add(this.sTextBoxEx3);
			this.groupBox1.Controls.Add(this.sTextBoxEx1);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx19);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx2);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx16);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx15);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx18);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx11);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx7);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx9);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx8);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx5);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx10);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx6);
			this.groupBox1.Controls.Add(this.userTextBoxListBoxEx1);
			this.groupBox1.Location = new System.Drawing.Point(9, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(661, 515);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "入住登记 主账号：S20100213001";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// sLabelEx6
			// 
			this.sLabelEx6.AutoSize = true;
			this.sLabelEx6.Location = new System.Drawing.Point(470, 107);
			this.sLabelEx6.Name = "sLabelEx6";
			this.sLabelEx6.Size = new System.Drawing.Size(59, 12);
			this.sLabelEx6.TabIndex = 57;
			this.sLabelEx6.Text = "4小时10分";
			// 
			// sLabelEx5
			// 
			this.sLabelEx5.AutoSize = true;
			this.sLabelEx5.Location = new System.Drawing.Point(438, 107);
			this.sLabelEx5.Name = "sLabelEx5";
			this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
			this.sLabelEx5.TabIndex = 56;
			this.sLabelEx5.Text = "时长";
			// 
			// sLabelEx2
			// 
			this.sLabelEx2.AutoSize = true;
			this.sLabelEx2.Location = new System.Drawing.Point(306, 59);
			this.sLabelEx2.Name = "sLabelEx2";
			this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
			this.sLabelEx2.TabIndex = 55;
			this.sLabelEx2.Text = "小时";
			// 
			// sLabelEx3
			// 
			this.sLabelEx3.AutoSize = true;
			this.sLabelEx3.Location = new System.Drawing.Point(618, 59);
			this.sLabelEx3.Name = "sLabelEx3";
			this.sLabelEx3.Size = new System.Drawing.Size(35, 12);
			this.sLabelEx3.TabIndex = 55;
			this.sLabelEx3.Text = "/小时";
			// 
			// sLabelEx1
			// 
			this.sLabelEx1.AutoSize = true;
			this.sLabelEx1.Location = new System.Drawing.Point(220, 59);
			this.sLabelEx1.Name = "sLabelEx1";
			this.sLabelEx1.Size = new System.Drawing.Size(23, 12);
			this.sLabelEx1.TabIndex = 55;
			this.sLabelEx1.Text = "元/";
			// 
			// sTextBoxEx5
			// 
			this.sTextBoxEx5.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sTextBoxEx5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sTextBoxEx5.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sTextBoxEx5.Location = new System.Drawing.Point(65, 334);
			this.sTextBoxEx5.Multiline = true;
			this.sTextBoxEx5.Name = "sTextBoxEx5";
			this.sTextBoxEx5.Size = new System.Drawing.Size(584, 128);
			this.sTextBoxEx5.TabIndex = 54;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(32, 337);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 12);
			this.label19.TabIndex = 53;
			this.label19.Text = "备注";
			// 
			// sCheckBoxEx3
			// 
			this.sCheckBoxEx3.AutoSize = true;
			this.sCheckBoxEx3.BackColor = System.Drawing.Color.Transparent;
			this.sCheckBoxEx3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sCheckBoxEx3.Location = new System.Drawing.Point(376, 296);
			this.sCheckBoxEx3.Name = "sCheckBoxEx3";
			this.sCheckBoxEx3.Size = new System.Drawing.Size(57, 16);
			this.sCheckBoxEx3.TabIndex = 52;
			this.sCheckBoxEx3.Text = "半天房";
			this.sCheckBoxEx3.UseVisualStyleBackColor = true;
			// 
			// sCheckBoxEx2
			// 
			this.sCheckBoxEx2.AutoSize = true;
			this.sCheckBoxEx2.BackColor = System.Drawing.Color.Transparent;
			this.sCheckBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sCheckBoxEx2.Location = new System.Drawing.Point(302, 295);
			this.sCheckBoxEx2.Name = "sCheckBoxEx2";
			this.sCheckBoxEx2.Size = new System.Drawing.Size(45, 16);
			this.sCheckBoxEx2.TabIndex = 52;
			this.sCheckBoxEx2.Text = "保密";
			this.sCheckBoxEx2.UseVisualStyleBackColor = true;
			// 
			// sButtonEx8
			// 
			this.sButtonEx8.Cursor = System.Windows.Forms.Cursors.Default;
			this.sButtonEx8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sButtonEx8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.sButtonEx8.GlowColor = System.Drawing.Color.Empty;
			this.sButtonEx8.InnerBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx8.LeftOrRight = false;
			this.sButtonEx8.Location = new System.Drawing.Point(411, 21);
			this.sButtonEx8.Name = "sButtonEx8";
			this.sButtonEx8.OuterBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx8.PaintImg = false;
			this.sButtonEx8.Selected = false;
			this.sButtonEx8.ShineColor = System.Drawing.Color.Empty;
			this.sButtonEx8.Size = new System.Drawing.Size(30, 23);
			this.sButtonEx8.TabIndex = 51;
			this.sButtonEx8.Tabno1 = null;
			this.sButtonEx8.Text = "...";
			this.sButtonEx8.UseVisualStyleBackColor = false;
			// 
			// sButtonEx6
			// 
			this.sButtonEx6.Cursor = System.Windows.Forms.Cursors.Default;
			this.sButtonEx6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sButtonEx6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.sButtonEx6.GlowColor = System.Drawing.Color.Empty;
			this.sButtonEx6.InnerBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx6.LeftOrRight = false;
			this.sButtonEx6.Location = new System.Drawing.Point(184, 142);
			this.sButtonEx6.Name = "sButtonEx6";
			this.sButtonEx6.OuterBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx6.PaintImg = false;
			this.sButtonEx6.Selected = false;
			this.sButtonEx6.ShineColor = System.Drawing.Color.Empty;
			this.sButtonEx6.Size = new System.Drawing.Size(30, 23);
			this.sButtonEx6.TabIndex = 51;
			this.sButtonEx6.Tabno1 = null;
			this.sButtonEx6.Text = "...";
			this.sButtonEx6.UseVisualStyleBackColor = false;
			// 
			// sButtonEx5
			// 
			this.sButtonEx5.Cursor = System.Windows.Forms.Cursors.Default;
			this.sButtonEx5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sButtonEx5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.sButtonEx5.GlowColor = System.Drawing.Color.Empty;
			this.sButtonEx5.InnerBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx5.LeftOrRight = false;
			this.sButtonEx5.Location = new System.Drawing.Point(184, 175);
			this.sButtonEx5.Name = "sButtonEx5";
			this.sButtonEx5.OuterBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx5.PaintImg = false;
			this.sButtonEx5.Selected = false;
			this.sButtonEx5.ShineColor = System.Drawing.Color.Empty;
			this.sButtonEx5.Size = new System.Drawing.Size(30, 23);
			this.sButtonEx5.TabIndex = 51;
			this.sButtonEx5.Tabno1 = null;
			this.sButtonEx5.Text = "...";
			this.sButtonEx5.UseVisualStyleBackColor = false;
			// 
			// sButtonEx1
			// 
			this.sButtonEx1.Cursor = System.Windows.Forms.Cursors.Default;
			this.sButtonEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sButtonEx1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.sButtonEx1.GlowColor = System.Drawing.Color.Empty;
			this.sButtonEx1.InnerBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx1.LeftOrRight = false;
			this.sButtonEx1.Location = new System.Drawing.Point(218, 290);
			this.sButtonEx1.Name = "sButtonEx1";
			this.sButtonEx1.OuterBorderColor = System.Drawing.Color.Empty;
			this.sButtonEx1.PaintImg = false;
			this.sButtonEx1.Selected = false;
			this.sButtonEx1.ShineColor = System.Drawing.Color.Empty;
			this.sButtonEx1.Size = new System.Drawing.Size(30, 23);
			this.sButtonEx1.TabIndex = 51;
			this.sButtonEx1.Tabno1 = null;
			this.sButtonEx1.Text = "...";
			this.sButtonEx1.UseVisualStyleBackColor = false;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(9, 293);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(53, 12);
			this.label18.TabIndex = 50;
			this.label18.Text = "初收押金";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(472, 256);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(29, 12);
			this.label29.TabIndex = 49;
			this.label29.Text = "来自";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(32, 256);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(29, 12);
			this.label17.TabIndex = 49;
			this.label17.Text = "住址";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(257, 146);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(29, 12);
			this.label16.TabIndex = 48;
			this.label16.Text = "性别";
			// 
			// sComboBoxEx1
			// 
			this.sComboBoxEx1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sComboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sComboBoxEx1.FormattingEnabled = true;
			this.sComboBoxEx1.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sComboBoxEx1.Location = new System.Drawing.Point(289, 143);
			this.sComboBoxEx1.Name = "sComboBoxEx1";
			this.sComboBoxEx1.Size = new System.Drawing.Size(145, 20);
			this.sComboBoxEx1.TabIndex = 47;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(244, 224);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(41, 12);
			this.label15.TabIndex = 46;
			this.label15.Text = "证件号";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(448, 224);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(53, 12);
			this.label14.TabIndex = 45;
			this.label14.Text = "客户经理";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(472, 179);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 44;
			this.label13.Text = "客户";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(9, 224);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(53, 12);
			this.label28.TabIndex = 43;
			this.label28.Text = "证件类别";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(233, 180);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(53, 12);
			this.label27.TabIndex = 43;
			this.label27.Text = "会员类别";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(9, 179);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 12);
			this.label12.TabIndex = 43;
			this.label12.Text = "会员卡号";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(9, 146);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 42;
			this.label11.Text = "主客姓名";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(233, 107);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 41;
			this.label10.Text = "预离时间";
			// 
			// sDateTimerPickerUserEx4
			// 
			this.sDateTimerPickerUserEx4.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
			this.sDateTimerPickerUserEx4.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.sDateTimerPickerUserEx4.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sDateTimerPickerUserEx4.Location = new System.Drawing.Point(289, 104);
			this.sDateTimerPickerUserEx4.Name = "sDateTimerPickerUserEx4";
			this.sDateTimerPickerUserEx4.Size = new System.Drawing.Size(145, 21);
			this.sDateTimerPickerUserEx4.TabIndex = 39;
			this.sDateTimerPickerUserEx4.Value = new System.DateTime(2009, 7, 29, 17, 30, 0, 0);
			// 
			// sDateTimerPickerUserEx3
			// 
			this.sDateTimerPickerUserEx3.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
			this.sDateTimerPickerUserEx3.Enabled = false;
			this.sDateTimerPickerUserEx3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.sDateTimerPickerUserEx3.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sDateTimerPickerUserEx3.Location = new System.Drawing.Point(157, 101);
			this.sDateTimerPickerUserEx3.Name = "sDateTimerPickerUserEx3";
			this.sDateTimerPickerUserEx3.Size = new System.Drawing.Size(57, 21);
			this.sDateTimerPickerUserEx3.TabIndex = 39;
			this.sDateTimerPickerUserEx3.Value = new System.DateTime(2009, 7, 29, 13, 20, 0, 0);
			// 
			// sDateTimerPickerUserEx1
			// 
			this.sDateTimerPickerUserEx1.CalendarMonthBackground = System.Drawing.Color.FromArgb(220, 240, 255);
			this.sDateTimerPickerUserEx1.Enabled = false;
			this.sDateTimerPickerUserEx1.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sDateTimerPickerUserEx1.Location = new System.Drawing.Point(65, 101);
			this.sDateTimerPickerUserEx1.Name = "sDateTimerPickerUserEx1";
			this.sDateTimerPickerUserEx1.Size = new System.Drawing.Size(86, 21);
			this.sDateTimerPickerUserEx1.TabIndex = 39;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(472, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 37;
			this.label6.Text = "人数";
			// 
			// sTextBoxEx2
			// 
			this.sTextBoxEx2.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sTextBoxEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sTextBoxEx2.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sTextBoxEx2.Location = new System.Drawing.Point(504, 22);
			this.sTextBoxEx2.Name = "sTextBoxEx2";
			this.sTextBoxEx2.Size = new System.Drawing.Size(145, 21);
			this.sTextBoxEx2.TabIndex = 34;
			// 
			// sTextBoxEx4
			// 
			this.sTextBoxEx4.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sTextBoxEx4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sTextBoxEx4.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sTextBoxEx4.Location = new System.Drawing.Point(65, 290);
			this.sTextBoxEx4.Name = "sTextBoxEx4";
			this.sTextBoxEx4.Size = new System.Drawing.Size(149, 21);
			this.sTextBoxEx4.TabIndex = 35;
			// 
			// sTextBoxEx6
			// 
			this.sTextBoxEx6.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sTextBoxEx6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sTextBoxEx6.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sTextBoxEx6.Location = new System.Drawing.Point(247, 56);
			this.sTextBoxEx6.Name = "sTextBoxEx6";
			this.sTextBoxEx6.ReadOnly = true;
			this.sTextBoxEx6.Size = new System.Drawing.Size(56, 21);
			this.sTextBoxEx6.TabIndex = 36;
			// 
			// sTextBoxEx3
			// 
			this.sTextBoxEx3.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sTextBoxEx3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sTextBoxEx3.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sTextBoxEx3.Location = new System.Drawing.Point(504, 56);
			this.sTextBoxEx3.Name = "sTextBoxEx3";
			this.sTextBoxEx3.ReadOnly = true;
			this.sTextBoxEx3.Size = new System.Drawing.Size(110, 21);
			this.sTextBoxEx3.TabIndex = 36;
			// 
			// sTextBoxEx1
			// 
			this.sTextBoxEx1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
			this.sTextBoxEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sTextBoxEx1.Getfocusbackcolor = System.Drawing.Color.FromArgb(223, 241, 254);
			this.sTextBoxEx1.Location = new System.Drawing.Point(65, 56);
			this.sTextBoxEx1.Name = "sTextBoxEx1";
			this.sTextBoxEx1.ReadOnly = true;
			this.sTextBoxEx1.Size = new System.Drawing.Size(150, 21);
			this.sTextBoxEx1.TabIndex = 36;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(9, 104);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 32;
			this.label8.Text = "抵店时间";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(245, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 33;
			this.label2.Text = "房间号";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(472, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 27;
			this.label3.Text = "加价";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 59);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 27;
			this.label5.Text = "起始房价";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(448, 146);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(53, 12);
			this.label7.TabIndex = 31;
			this.label7.Text = "客户类别";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 30;
			this.label1.Text = "房间类型";
			// 
			// userTextBoxListBoxEx19
			// 
			this.userTextBoxListBoxEx19.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx19.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx19.Datavalidata = false;
			this.userTextBoxListBoxEx19.DisplayText = null;
			this.userTextBoxListBoxEx19.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx19.Importdatasource = null;
			this.userTextBoxListBoxEx19.Itemcount = 8;
			this.userTextBoxListBoxEx19.Location = new System.Drawing.Point(498, -103);
			this.userTextBoxListBoxEx19.Name = "userTextBoxListBoxEx19";
			this.userTextBoxListBoxEx19.Ontouchscreen = false;
			this.userTextBoxListBoxEx19.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx19.ReturnCol = null;
			this.userTextBoxListBoxEx19.ReturnstringId = null;
			this.userTextBoxListBoxEx19.Searchbyall = false;
			this.userTextBoxListBoxEx19.Searchname = null;
			this.userTextBoxListBoxEx19.Searchno = null;
			this.userTextBoxListBoxEx19.Searchspell = null;
			this.userTextBoxListBoxEx19.ShowList = false;
			this.userTextBoxListBoxEx19.Size = new System.Drawing.Size(123, 21);
			this.userTextBoxListBoxEx19.TabIndex = 20;
			// 
			// userTextBoxListBoxEx2
			// 
			this.userTextBoxListBoxEx2.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx2.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx2.Datavalidata = false;
			this.userTextBoxListBoxEx2.DisplayText = null;
			this.userTextBoxListBoxEx2.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx2.Importdatasource = null;
			this.userTextBoxListBoxEx2.Itemcount = 8;
			this.userTextBoxListBoxEx2.Location = new System.Drawing.Point(289, 22);
			this.userTextBoxListBoxEx2.Name = "userTextBoxListBoxEx2";
			this.userTextBoxListBoxEx2.Ontouchscreen = false;
			this.userTextBoxListBoxEx2.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx2.ReturnCol = null;
			this.userTextBoxListBoxEx2.ReturnstringId = null;
			this.userTextBoxListBoxEx2.Searchbyall = false;
			this.userTextBoxListBoxEx2.Searchname = null;
			this.userTextBoxListBoxEx2.Searchno = null;
			this.userTextBoxListBoxEx2.Searchspell = null;
			this.userTextBoxListBoxEx2.ShowList = false;
			this.userTextBoxListBoxEx2.Size = new System.Drawing.Size(118, 21);
			this.userTextBoxListBoxEx2.TabIndex = 20;
			// 
			// userTextBoxListBoxEx16
			// 
			this.userTextBoxListBoxEx16.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx16.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx16.Datavalidata = false;
			this.userTextBoxListBoxEx16.DisplayText = null;
			this.userTextBoxListBoxEx16.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx16.Importdatasource = null;
			this.userTextBoxListBoxEx16.Itemcount = 8;
			this.userTextBoxListBoxEx16.Location = new System.Drawing.Point(65, 221);
			this.userTextBoxListBoxEx16.Name = "userTextBoxListBoxEx16";
			this.userTextBoxListBoxEx16.Ontouchscreen = false;
			this.userTextBoxListBoxEx16.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx16.ReturnCol = null;
			this.userTextBoxListBoxEx16.ReturnstringId = null;
			this.userTextBoxListBoxEx16.Searchbyall = false;
			this.userTextBoxListBoxEx16.Searchname = null;
			this.userTextBoxListBoxEx16.Searchno = null;
			this.userTextBoxListBoxEx16.Searchspell = null;
			this.userTextBoxListBoxEx16.ShowList = false;
			this.userTextBoxListBoxEx16.Size = new System.Drawing.Size(149, 21);
			this.userTextBoxListBoxEx16.TabIndex = 19;
			// 
			// userTextBoxListBoxEx15
			// 
			this.userTextBoxListBoxEx15.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx15.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx15.Datavalidata = false;
			this.userTextBoxListBoxEx15.DisplayText = null;
			this.userTextBoxListBoxEx15.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx15.Importdatasource = null;
			this.userTextBoxListBoxEx15.Itemcount = 8;
			this.userTextBoxListBoxEx15.Location = new System.Drawing.Point(289, 177);
			this.userTextBoxListBoxEx15.Name = "userTextBoxListBoxEx15";
			this.userTextBoxListBoxEx15.Ontouchscreen = false;
			this.userTextBoxListBoxEx15.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx15.ReturnCol = null;
			this.userTextBoxListBoxEx15.ReturnstringId = null;
			this.userTextBoxListBoxEx15.Searchbyall = false;
			this.userTextBoxListBoxEx15.Searchname = null;
			this.userTextBoxListBoxEx15.Searchno = null;
			this.userTextBoxListBoxEx15.Searchspell = null;
			this.userTextBoxListBoxEx15.ShowList = false;
			this.userTextBoxListBoxEx15.Size = new System.Drawing.Size(145, 21);
			this.userTextBoxListBoxEx15.TabIndex = 19;
			// 
			// userTextBoxListBoxEx18
			// 
			this.userTextBoxListBoxEx18.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx18.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx18.Datavalidata = false;
			this.userTextBoxListBoxEx18.DisplayText = null;
			this.userTextBoxListBoxEx18.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx18.Importdatasource = null;
			this.userTextBoxListBoxEx18.Itemcount = 8;
			this.userTextBoxListBoxEx18.Location = new System.Drawing.Point(504, 253);
			this.userTextBoxListBoxEx18.Name = "userTextBoxListBoxEx18";
			this.userTextBoxListBoxEx18.Ontouchscreen = false;
			this.userTextBoxListBoxEx18.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx18.ReturnCol = null;
			this.userTextBoxListBoxEx18.ReturnstringId = null;
			this.userTextBoxListBoxEx18.Searchbyall = false;
			this.userTextBoxListBoxEx18.Searchname = null;
			this.userTextBoxListBoxEx18.Searchno = null;
			this.userTextBoxListBoxEx18.Searchspell = null;
			this.userTextBoxListBoxEx18.ShowList = false;
			this.userTextBoxListBoxEx18.Size = new System.Drawing.Size(145, 25);
			this.userTextBoxListBoxEx18.TabIndex = 19;
			// 
			// userTextBoxListBoxEx11
			// 
			this.userTextBoxListBoxEx11.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx11.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx11.Datavalidata = false;
			this.userTextBoxListBoxEx11.DisplayText = null;
			this.userTextBoxListBoxEx11.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx11.Importdatasource = null;
			this.userTextBoxListBoxEx11.Itemcount = 8;
			this.userTextBoxListBoxEx11.Location = new System.Drawing.Point(65, 253);
			this.userTextBoxListBoxEx11.Name = "userTextBoxListBoxEx11";
			this.userTextBoxListBoxEx11.Ontouchscreen = false;
			this.userTextBoxListBoxEx11.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx11.ReturnCol = null;
			this.userTextBoxListBoxEx11.ReturnstringId = null;
			this.userTextBoxListBoxEx11.Searchbyall = false;
			this.userTextBoxListBoxEx11.Searchname = null;
			this.userTextBoxListBoxEx11.Searchno = null;
			this.userTextBoxListBoxEx11.Searchspell = null;
			this.userTextBoxListBoxEx11.ShowList = false;
			this.userTextBoxListBoxEx11.Size = new System.Drawing.Size(368, 25);
			this.userTextBoxListBoxEx11.TabIndex = 19;
			// 
			// userTextBoxListBoxEx7
			// 
			this.userTextBoxListBoxEx7.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx7.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx7.Datavalidata = false;
			this.userTextBoxListBoxEx7.DisplayText = null;
			this.userTextBoxListBoxEx7.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx7.Importdatasource = null;
			this.userTextBoxListBoxEx7.Itemcount = 8;
			this.userTextBoxListBoxEx7.Location = new System.Drawing.Point(65, 176);
			this.userTextBoxListBoxEx7.Name = "userTextBoxListBoxEx7";
			this.userTextBoxListBoxEx7.Ontouchscreen = false;
			this.userTextBoxListBoxEx7.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx7.ReturnCol = null;
			this.userTextBoxListBoxEx7.ReturnstringId = null;
			this.userTextBoxListBoxEx7.Searchbyall = false;
			this.userTextBoxListBoxEx7.Searchname = null;
			this.userTextBoxListBoxEx7.Searchno = null;
			this.userTextBoxListBoxEx7.Searchspell = null;
			this.userTextBoxListBoxEx7.ShowList = false;
			this.userTextBoxListBoxEx7.Size = new System.Drawing.Size(115, 21);
			this.userTextBoxListBoxEx7.TabIndex = 19;
			// 
			// userTextBoxListBoxEx9
			// 
			this.userTextBoxListBoxEx9.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx9.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx9.Datavalidata = false;
			this.userTextBoxListBoxEx9.DisplayText = null;
			this.userTextBoxListBoxEx9.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx9.Importdatasource = null;
			this.userTextBoxListBoxEx9.Itemcount = 8;
			this.userTextBoxListBoxEx9.Location = new System.Drawing.Point(504, 221);
			this.userTextBoxListBoxEx9.Name = "userTextBoxListBoxEx9";
			this.userTextBoxListBoxEx9.Ontouchscreen = false;
			this.userTextBoxListBoxEx9.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx9.ReturnCol = null;
			this.userTextBoxListBoxEx9.ReturnstringId = null;
			this.userTextBoxListBoxEx9.Searchbyall = false;
			this.userTextBoxListBoxEx9.Searchname = null;
			this.userTextBoxListBoxEx9.Searchno = null;
			this.userTextBoxListBoxEx9.Searchspell = null;
			this.userTextBoxListBoxEx9.ShowList = false;
			this.userTextBoxListBoxEx9.Size = new System.Drawing.Size(145, 21);
			this.userTextBoxListBoxEx9.TabIndex = 17;
			// 
			// userTextBoxListBoxEx8
			// 
			this.userTextBoxListBoxEx8.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx8.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx8.Datavalidata = false;
			this.userTextBoxListBoxEx8.DisplayText = null;
			this.userTextBoxListBoxEx8.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx8.Importdatasource = null;
			this.userTextBoxListBoxEx8.Itemcount = 8;
			this.userTextBoxListBoxEx8.Location = new System.Drawing.Point(504, 176);
			this.userTextBoxListBoxEx8.Name = "userTextBoxListBoxEx8";
			this.userTextBoxListBoxEx8.Ontouchscreen = false;
			this.userTextBoxListBoxEx8.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx8.ReturnCol = null;
			this.userTextBoxListBoxEx8.ReturnstringId = null;
			this.userTextBoxListBoxEx8.Searchbyall = false;
			this.userTextBoxListBoxEx8.Searchname = null;
			this.userTextBoxListBoxEx8.Searchno = null;
			this.userTextBoxListBoxEx8.Searchspell = null;
			this.userTextBoxListBoxEx8.ShowList = false;
			this.userTextBoxListBoxEx8.Size = new System.Drawing.Size(145, 21);
			this.userTextBoxListBoxEx8.TabIndex = 18;
			// 
			// userTextBoxListBoxEx5
			// 
			this.userTextBoxListBoxEx5.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx5.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx5.Datavalidata = false;
			this.userTextBoxListBoxEx5.DisplayText = null;
			this.userTextBoxListBoxEx5.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx5.Importdatasource = null;
			this.userTextBoxListBoxEx5.Itemcount = 8;
			this.userTextBoxListBoxEx5.Location = new System.Drawing.Point(504, 143);
			this.userTextBoxListBoxEx5.Name = "userTextBoxListBoxEx5";
			this.userTextBoxListBoxEx5.Ontouchscreen = false;
			this.userTextBoxListBoxEx5.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx5.ReturnCol = null;
			this.userTextBoxListBoxEx5.ReturnstringId = null;
			this.userTextBoxListBoxEx5.Searchbyall = false;
			this.userTextBoxListBoxEx5.Searchname = null;
			this.userTextBoxListBoxEx5.Searchno = null;
			this.userTextBoxListBoxEx5.Searchspell = null;
			this.userTextBoxListBoxEx5.ShowList = false;
			this.userTextBoxListBoxEx5.Size = new System.Drawing.Size(145, 21);
			this.userTextBoxListBoxEx5.TabIndex = 26;
			// 
			// userTextBoxListBoxEx10
			// 
			this.userTextBoxListBoxEx10.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx10.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx10.Datavalidata = false;
			this.userTextBoxListBoxEx10.DisplayText = null;
			this.userTextBoxListBoxEx10.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx10.Importdatasource = null;
			this.userTextBoxListBoxEx10.Itemcount = 8;
			this.userTextBoxListBoxEx10.Location = new System.Drawing.Point(288, 221);
			this.userTextBoxListBoxEx10.Name = "userTextBoxListBoxEx10";
			this.userTextBoxListBoxEx10.Ontouchscreen = false;
			this.userTextBoxListBoxEx10.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx10.ReturnCol = null;
			this.userTextBoxListBoxEx10.ReturnstringId = null;
			this.userTextBoxListBoxEx10.Searchbyall = false;
			this.userTextBoxListBoxEx10.Searchname = null;
			this.userTextBoxListBoxEx10.Searchno = null;
			this.userTextBoxListBoxEx10.Searchspell = null;
			this.userTextBoxListBoxEx10.ShowList = false;
			this.userTextBoxListBoxEx10.Size = new System.Drawing.Size(145, 21);
			this.userTextBoxListBoxEx10.TabIndex = 24;
			// 
			// userTextBoxListBoxEx6
			// 
			this.userTextBoxListBoxEx6.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx6.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx6.Datavalidata = false;
			this.userTextBoxListBoxEx6.DisplayText = null;
			this.userTextBoxListBoxEx6.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx6.Importdatasource = null;
			this.userTextBoxListBoxEx6.Itemcount = 8;
			this.userTextBoxListBoxEx6.Location = new System.Drawing.Point(65, 143);
			this.userTextBoxListBoxEx6.Name = "userTextBoxListBoxEx6";
			this.userTextBoxListBoxEx6.Ontouchscreen = false;
			this.userTextBoxListBoxEx6.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx6.ReturnCol = null;
			this.userTextBoxListBoxEx6.ReturnstringId = null;
			this.userTextBoxListBoxEx6.Searchbyall = false;
			this.userTextBoxListBoxEx6.Searchname = null;
			this.userTextBoxListBoxEx6.Searchno = null;
			this.userTextBoxListBoxEx6.Searchspell = null;
			this.userTextBoxListBoxEx6.ShowList = false;
			this.userTextBoxListBoxEx6.Size = new System.Drawing.Size(115, 21);
			this.userTextBoxListBoxEx6.TabIndex = 22;
			// 
			// userTextBoxListBoxEx1
			// 
			this.userTextBoxListBoxEx1.BindingSourceFilterString = "";
			this.userTextBoxListBoxEx1.Datatablesearchbyall = null;
			this.userTextBoxListBoxEx1.Datavalidata = false;
			this.userTextBoxListBoxEx1.DisplayText = null;
			this.userTextBoxListBoxEx1.DisplayTextAllTime = false;
			this.userTextBoxListBoxEx1.Importdatasource = null;
			this.userTextBoxListBoxEx1.Itemcount = 8;
			this.userTextBoxListBoxEx1.Location = new System.Drawing.Point(65, 22);
			this.userTextBoxListBoxEx1.Name = "userTextBoxListBoxEx1";
			this.userTextBoxListBoxEx1.Ontouchscreen = false;
			this.userTextBoxListBoxEx1.PlanColor = System.Drawing.Color.FromArgb(242, 250, 253);
			this.userTextBoxListBoxEx1.ReturnCol = null;
			this.userTextBoxListBoxEx1.ReturnstringId = null;
			this.userTextBoxListBoxEx1.Searchbyall = false;
			this.userTextBoxListBoxEx1.Searchname = null;
			this.userTextBoxListBoxEx1.Searchno = null;
			this.userTextBoxListBoxEx1.Searchspell = null;
			this.userTextBoxListBoxEx1.ShowList = false;
			this.userTextBoxListBoxEx1.Size = new System.Drawing.Size(150, 21);
			this.userTextBoxListBoxEx1.TabIndex = 23;
			// 
			// FrmCheckin4HourRoom
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
			this.ClientSize = new System.Drawing.Size(676, 529);
			this.Controls.Add(this.groupBox1);
			this.Name = "FrmCheckin4HourRoom";
			this.ShowIcon = false;
			this.Text = "钟点房入住";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBox1;
		private Obneza.Generic.STextBoxEx sTextBoxEx5;
		private System.Windows.Forms.Label label19;
		private Obneza.Generic.SCheckBoxEx sCheckBoxEx3;
		private Obneza.Generic.SCheckBoxEx sCheckBoxEx2;
		private Obneza.Generic.SButtonEx sButtonEx8;
		private Obneza.Generic.SButtonEx sButtonEx6;
		private Obneza.Generic.SButtonEx sButtonEx5;
		private Obneza.Generic.SButtonEx sButtonEx1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private Obneza.Generic.SComboBoxEx sComboBoxEx1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private Obneza.Generic.SDateTimerPickerUserEx sDateTimerPickerUserEx4;
		private Obneza.Generic.SDateTimerPickerUserEx sDateTimerPickerUserEx3;
		private Obneza.Generic.SDateTimerPickerUserEx sDateTimerPickerUserEx1;
		private System.Windows.Forms.Label label6;
		private Obneza.Generic.STextBoxEx sTextBoxEx2;
		private Obneza.Generic.STextBoxEx sTextBoxEx4;
		private Obneza.Generic.STextBoxEx sTextBoxEx1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label1;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx19;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx2;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx16;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx15;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx18;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx11;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx7;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx9;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx8;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx5;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx10;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx6;
		private Obneza.Generic.UserTextBoxListBoxEx userTextBoxListBoxEx1;
		private Obneza.Generic.STextBoxEx sTextBoxEx3;
		private System.Windows.Forms.Label label3;
		private Obneza.Generic.SLabelEx sLabelEx2;
		private Obneza.Generic.SLabelEx sLabelEx3;
		private Obneza.Generic.SLabelEx sLabelEx1;
		private Obneza.Generic.STextBoxEx sTextBoxEx6;
		private Obneza.Generic.SLabelEx sLabelEx6;
		private Obneza.Generic.SLabelEx sLabelEx5;
	}
}
