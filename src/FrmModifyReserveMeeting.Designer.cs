namespace Obneza.Hotel
{
    partial class FrmModifyReserveMeeting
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
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.sLabelEx12 = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.lbDate = new Obneza.Generic.SLabelEx();
            this.sLabelEx10 = new Obneza.Generic.SLabelEx();
            this.lbMeetingHours = new Obneza.Generic.SLabelEx();
            this.lbMeeeting = new Obneza.Generic.SLabelEx();
            this.sLabelEx9 = new Obneza.Generic.SLabelEx();
            this.txtRate = new Obneza.Generic.STextBoxEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.cbMeetingStyle = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.dtEndTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtBeginTime = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtRemarks = new Obneza.Generic.UserlabeltextboxEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sGroupBoxEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(304, 198);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(77, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(&Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(223, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx12);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx1.Controls.Add(this.lbDate);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx10);
            this.sGroupBoxEx1.Controls.Add(this.lbMeetingHours);
            this.sGroupBoxEx1.Controls.Add(this.lbMeeeting);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx9);
            this.sGroupBoxEx1.Controls.Add(this.txtRate);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.cbMeetingStyle);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.dtEndTime);
            this.sGroupBoxEx1.Controls.Add(this.dtBeginTime);
            this.sGroupBoxEx1.Controls.Add(this.txtRemarks);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(12, 7);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(369, 189);
            this.sGroupBoxEx1.TabIndex = 0;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "修改会议室信息";
            // 
            // sLabelEx12
            // 
            this.sLabelEx12.AutoSize = true;
            this.sLabelEx12.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx12.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx12.Location = new System.Drawing.Point(343, 66);
            this.sLabelEx12.Name = "sLabelEx12";
            this.sLabelEx12.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx12.TabIndex = 26;
            this.sLabelEx12.Text = "*";
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx11.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx11.Location = new System.Drawing.Point(190, 66);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx11.TabIndex = 25;
            this.sLabelEx11.Text = "*";
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(77, 45);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(65, 12);
            this.lbDate.TabIndex = 24;
            this.lbDate.Text = "2011-01-01";
            // 
            // sLabelEx10
            // 
            this.sLabelEx10.AutoSize = true;
            this.sLabelEx10.Location = new System.Drawing.Point(18, 45);
            this.sLabelEx10.Name = "sLabelEx10";
            this.sLabelEx10.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx10.TabIndex = 23;
            this.sLabelEx10.Text = "会议日期：";
            // 
            // lbMeetingHours
            // 
            this.lbMeetingHours.AutoSize = true;
            this.lbMeetingHours.Location = new System.Drawing.Point(237, 21);
            this.lbMeetingHours.Name = "lbMeetingHours";
            this.lbMeetingHours.Size = new System.Drawing.Size(29, 12);
            this.lbMeetingHours.TabIndex = 22;
            this.lbMeetingHours.Text = "下午";
            // 
            // lbMeeeting
            // 
            this.lbMeeeting.AutoSize = true;
            this.lbMeeeting.Location = new System.Drawing.Point(77, 21);
            this.lbMeeeting.Name = "lbMeeeting";
            this.lbMeeeting.Size = new System.Drawing.Size(53, 12);
            this.lbMeeeting.TabIndex = 21;
            this.lbMeeeting.Text = "大会议室";
            // 
            // sLabelEx9
            // 
            this.sLabelEx9.AutoSize = true;
            this.sLabelEx9.Location = new System.Drawing.Point(42, 126);
            this.sLabelEx9.Name = "sLabelEx9";
            this.sLabelEx9.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx9.TabIndex = 20;
            this.sLabelEx9.Text = "备注";
            // 
            // txtRate
            // 
            this.txtRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRate.Location = new System.Drawing.Point(239, 66);
            this.txtRate.MaxLength = 9;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(100, 21);
            this.txtRate.TabIndex = 1;
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(204, 68);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx8.TabIndex = 18;
            this.sLabelEx8.Text = "价格";
            // 
            // cbMeetingStyle
            // 
            this.cbMeetingStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cbMeetingStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMeetingStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMeetingStyle.FormattingEnabled = true;
            this.cbMeetingStyle.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cbMeetingStyle.Location = new System.Drawing.Point(77, 66);
            this.cbMeetingStyle.Name = "cbMeetingStyle";
            this.cbMeetingStyle.Size = new System.Drawing.Size(110, 20);
            this.cbMeetingStyle.TabIndex = 0;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(6, 68);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(65, 12);
            this.sLabelEx7.TabIndex = 16;
            this.sLabelEx7.Text = "会议室样式";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(202, 21);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx6.TabIndex = 15;
            this.sLabelEx6.Text = "场次：";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(30, 21);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx5.TabIndex = 14;
            this.sLabelEx5.Text = "会议室：";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx3.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx3.Location = new System.Drawing.Point(190, 96);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx3.TabIndex = 12;
            this.sLabelEx3.Text = "*";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(204, 96);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx2.TabIndex = 11;
            this.sLabelEx2.Text = "结束";
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(42, 96);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx1.TabIndex = 10;
            this.sLabelEx1.Text = "开始";
            // 
            // dtEndTime
            // 
            this.dtEndTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtEndTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtEndTime.Location = new System.Drawing.Point(239, 96);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.ShowUpDown = true;
            this.dtEndTime.Size = new System.Drawing.Size(100, 21);
            this.dtEndTime.TabIndex = 3;
            this.dtEndTime.Value = new System.DateTime(2010, 12, 27, 0, 0, 0, 0);
            // 
            // dtBeginTime
            // 
            this.dtBeginTime.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtBeginTime.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtBeginTime.Location = new System.Drawing.Point(77, 96);
            this.dtBeginTime.Name = "dtBeginTime";
            this.dtBeginTime.ShowUpDown = true;
            this.dtBeginTime.Size = new System.Drawing.Size(110, 21);
            this.dtBeginTime.TabIndex = 2;
            this.dtBeginTime.Value = new System.DateTime(2010, 12, 27, 0, 0, 0, 0);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AccessibleDescription = "";
            this.txtRemarks.BackColor = System.Drawing.SystemColors.Control;
            this.txtRemarks.Forecolor = System.Drawing.SystemColors.ControlText;
            this.txtRemarks.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRemarks.Labeltext = "";
            this.txtRemarks.LableRightvisible = false;
            this.txtRemarks.Location = new System.Drawing.Point(77, 126);
            this.txtRemarks.Maxlen = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(262, 48);
            this.txtRemarks.TabIndex = 4;
            this.txtRemarks.Textbox = "";
            this.txtRemarks.Textboxenable = true;
            this.txtRemarks.Textboxmultiline = true;
            this.txtRemarks.Textboxpassword = false;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.sLabelEx4.ForeColor = System.Drawing.Color.Red;
            this.sLabelEx4.Location = new System.Drawing.Point(343, 97);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(15, 14);
            this.sLabelEx4.TabIndex = 13;
            this.sLabelEx4.Text = "*";
            // 
            // FrmModifyReserveMeeting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(388, 227);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModifyReserveMeeting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改会议室场次信息";
            this.Load += new System.EventHandler(this.FrmModifyReserveMeeting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmModifyReserveMeeting_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOK;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SDateTimerPickerUserEx dtEndTime;
        private Obneza.Generic.SDateTimerPickerUserEx dtBeginTime;
        private Obneza.Generic.UserlabeltextboxEx txtRemarks;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SComboBoxEx cbMeetingStyle;
        private Obneza.Generic.SLabelEx lbMeetingHours;
        private Obneza.Generic.SLabelEx lbMeeeting;
        private Obneza.Generic.SLabelEx sLabelEx9;
        private Obneza.Generic.STextBoxEx txtRate;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.SLabelEx lbDate;
        private Obneza.Generic.SLabelEx sLabelEx10;
        private Obneza.Generic.SLabelEx sLabelEx12;
        private Obneza.Generic.SLabelEx sLabelEx11;
    }
}
