namespace Obneza.Hotel.Reception
{
    partial class FrmHourRoom2Resident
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.sLabelEx8 = new Obneza.Generic.SLabelEx();
            this.txtDayCounts = new Obneza.Generic.STextBoxEx();
            this.btnOK = new Obneza.Generic.SButtonEx();
            this.btnCancel = new Obneza.Generic.SButtonEx();
            this.cbBreakfast = new Obneza.Generic.SCheckBoxEx();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.HourRoomNobindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistRoomRateType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomRateTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtRoomRate = new Obneza.Generic.STextBoxEx();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtDepartureDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.dtArrivalDate = new Obneza.Generic.SDateTimerPickerUserEx();
            this.txtName = new Obneza.Generic.STextBoxEx();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HourRoomNobindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Location = new System.Drawing.Point(15, 119);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx1.TabIndex = 0;
            this.sLabelEx1.Text = "离店时间";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Location = new System.Drawing.Point(15, 88);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx2.TabIndex = 0;
            this.sLabelEx2.Text = "抵店时间";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(264, 26);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "姓名";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(39, 26);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "房号";
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(239, 119);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 0;
            this.sLabelEx6.Text = "续住天数";
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(252, 57);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx7.TabIndex = 0;
            this.sLabelEx7.Text = "房价类";
            // 
            // sLabelEx8
            // 
            this.sLabelEx8.AutoSize = true;
            this.sLabelEx8.Location = new System.Drawing.Point(39, 57);
            this.sLabelEx8.Name = "sLabelEx8";
            this.sLabelEx8.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx8.TabIndex = 0;
            this.sLabelEx8.Text = "房类";
            // 
            // txtDayCounts
            // 
            this.txtDayCounts.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtDayCounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDayCounts.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtDayCounts.Location = new System.Drawing.Point(295, 116);
            this.txtDayCounts.MaxLength = 3;
            this.txtDayCounts.Name = "txtDayCounts";
            this.txtDayCounts.Size = new System.Drawing.Size(121, 21);
            this.txtDayCounts.TabIndex = 7;
            this.txtDayCounts.Text = "1";
            this.txtDayCounts.Validated += new System.EventHandler(this.txtDayCount_Validated);
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOK.GlowColor = System.Drawing.Color.Empty;
            this.btnOK.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOK.LeftOrRight = false;
            this.btnOK.Location = new System.Drawing.Point(310, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOK.PaintImg = false;
            this.btnOK.Selected = false;
            this.btnOK.ShineColor = System.Drawing.Color.Empty;
            this.btnOK.Size = new System.Drawing.Size(75, 22);
            this.btnOK.TabIndex = 2;
            this.btnOK.Tabno1 = null;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.GlowColor = System.Drawing.Color.Empty;
            this.btnCancel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.LeftOrRight = false;
            this.btnCancel.Location = new System.Drawing.Point(389, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.PaintImg = false;
            this.btnCancel.Selected = false;
            this.btnCancel.ShineColor = System.Drawing.Color.Empty;
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tabno1 = null;
            this.btnCancel.Text = "取消(&Esc)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // cbBreakfast
            // 
            this.cbBreakfast.AutoSize = true;
            this.cbBreakfast.BackColor = System.Drawing.Color.Transparent;
            this.cbBreakfast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBreakfast.Location = new System.Drawing.Point(71, 147);
            this.cbBreakfast.Name = "cbBreakfast";
            this.cbBreakfast.Size = new System.Drawing.Size(45, 16);
            this.cbBreakfast.TabIndex = 8;
            this.cbBreakfast.Text = "早餐";
            this.cbBreakfast.UseVisualStyleBackColor = true;
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomRateType);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Controls.Add(this.txtRoomRate);
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomType);
            this.sGroupBoxEx1.Controls.Add(this.cbBreakfast);
            this.sGroupBoxEx1.Controls.Add(this.dtDepartureDate);
            this.sGroupBoxEx1.Controls.Add(this.dtArrivalDate);
            this.sGroupBoxEx1.Controls.Add(this.txtName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx4);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx6);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.txtDayCounts);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx3);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx8);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx7);
            this.sGroupBoxEx1.Location = new System.Drawing.Point(7, 8);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(460, 188);
            this.sGroupBoxEx1.TabIndex = 1;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "钟点转普通";
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BindingSourceFilterString = "";
            this.txtRoomNo.Datatablesearchbyall = null;
            this.txtRoomNo.Datavalidata = false;
            this.txtRoomNo.DisplayText = null;
            this.txtRoomNo.DisplayTextAllTime = false;
            this.txtRoomNo.Importdatasource = this.HourRoomNobindingSource;
            this.txtRoomNo.Itemcount = 8;
            this.txtRoomNo.Location = new System.Drawing.Point(71, 23);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Ontouchscreen = false;
            this.txtRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtRoomNo.ReturnCol = "RoomId";
            this.txtRoomNo.ReturnstringId = null;
            this.txtRoomNo.Searchbyall = false;
            this.txtRoomNo.Searchname = "RoomNo";
            this.txtRoomNo.Searchno = "";
            this.txtRoomNo.Searchspell = "";
            this.txtRoomNo.ShowList = false;
            this.txtRoomNo.Size = new System.Drawing.Size(122, 21);
            this.txtRoomNo.TabIndex = 0;
            this.txtRoomNo.ValueChanged += new System.EventHandler(this.txtRoomNo_ValueChanged);
            // 
            // HourRoomNobindingSource
            // 
            this.HourRoomNobindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationGuestsDataTable);
            // 
            // txtlistRoomRateType
            // 
            this.txtlistRoomRateType.BindingSourceFilterString = "";
            this.txtlistRoomRateType.Datatablesearchbyall = null;
            this.txtlistRoomRateType.Datavalidata = false;
            this.txtlistRoomRateType.DisplayText = null;
            this.txtlistRoomRateType.DisplayTextAllTime = false;
            this.txtlistRoomRateType.Importdatasource = this.RoomRateTypeBindingSource;
            this.txtlistRoomRateType.Itemcount = 8;
            this.txtlistRoomRateType.Location = new System.Drawing.Point(296, 54);
            this.txtlistRoomRateType.Name = "txtlistRoomRateType";
            this.txtlistRoomRateType.Ontouchscreen = false;
            this.txtlistRoomRateType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomRateType.ReturnCol = "Id";
            this.txtlistRoomRateType.ReturnstringId = null;
            this.txtlistRoomRateType.Searchbyall = false;
            this.txtlistRoomRateType.Searchname = "RoomRateTypeName";
            this.txtlistRoomRateType.Searchno = "";
            this.txtlistRoomRateType.Searchspell = "";
            this.txtlistRoomRateType.ShowList = false;
            this.txtlistRoomRateType.Size = new System.Drawing.Size(121, 21);
            this.txtlistRoomRateType.TabIndex = 3;
            this.txtlistRoomRateType.ValueChanged += new System.EventHandler(this.txtlistRoomRateType_ValueChanged);
            // 
            // RoomRateTypeBindingSource
            // 
            this.RoomRateTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomRateTypesDataTable);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(264, 88);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx5.TabIndex = 12;
            this.sLabelEx5.Text = "房价";
            // 
            // txtRoomRate
            // 
            this.txtRoomRate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomRate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomRate.Location = new System.Drawing.Point(296, 85);
            this.txtRoomRate.Name = "txtRoomRate";
            this.txtRoomRate.Size = new System.Drawing.Size(121, 21);
            this.txtRoomRate.TabIndex = 5;
            this.txtRoomRate.Validating += new System.ComponentModel.CancelEventHandler(this.txtRoomRate_Validating);
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(71, 54);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(122, 21);
            this.txtlistRoomType.TabIndex = 2;
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesDataTable);
            // 
            // dtDepartureDate
            // 
            this.dtDepartureDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtDepartureDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtDepartureDate.Location = new System.Drawing.Point(71, 116);
            this.dtDepartureDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtDepartureDate.Name = "dtDepartureDate";
            this.dtDepartureDate.Size = new System.Drawing.Size(122, 21);
            this.dtDepartureDate.TabIndex = 6;
            this.dtDepartureDate.ValueChanged += new System.EventHandler(this.dtDepartureDate_ValueChanged);
            // 
            // dtArrivalDate
            // 
            this.dtArrivalDate.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dtArrivalDate.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.dtArrivalDate.Location = new System.Drawing.Point(71, 85);
            this.dtArrivalDate.MaxDate = new System.DateTime(2078, 12, 31, 0, 0, 0, 0);
            this.dtArrivalDate.Name = "dtArrivalDate";
            this.dtArrivalDate.Size = new System.Drawing.Size(122, 21);
            this.dtArrivalDate.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtName.Location = new System.Drawing.Point(296, 23);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(121, 21);
            this.txtName.TabIndex = 1;
            // 
            // FrmHourRoom2Resident
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(473, 238);
            this.Controls.Add(this.sGroupBoxEx1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHourRoom2Resident";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "钟点转普通";
            this.Load += new System.EventHandler(this.FrmHourRoom2Residence_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHourRoom2Residence_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HourRoomNobindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomRateTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx sLabelEx6;
        private Obneza.Generic.SLabelEx sLabelEx7;
        private Obneza.Generic.SLabelEx sLabelEx8;
        private Obneza.Generic.STextBoxEx txtDayCounts;
        private Obneza.Generic.SButtonEx btnOK;
        private Obneza.Generic.SButtonEx btnCancel;
        private Obneza.Generic.SCheckBoxEx cbBreakfast;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.STextBoxEx txtName;
        private Obneza.Generic.SDateTimerPickerUserEx dtDepartureDate;
        private Obneza.Generic.SDateTimerPickerUserEx dtArrivalDate;
        private System.Windows.Forms.BindingSource RoomRateTypeBindingSource;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.STextBoxEx txtRoomRate;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomRateType;
        private Obneza.Generic.UserTextBoxListBoxEx txtRoomNo;
        private System.Windows.Forms.BindingSource HourRoomNobindingSource;
    }
}
