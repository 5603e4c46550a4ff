namespace Obneza.Hotel.Cashier
{
    partial class FrmRegistrationGuests4TheSameDayReport
    {
        private Microsoft.Reporting.WinForms.ReportViewer rvPrint;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel userPanelSetColor6;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistBuildingName;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private System.Windows.Forms.BindingSource BuildIngBindingSource;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private Obneza.Generic.STextBoxEx txtRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx3;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rvPrint = base.rvPrint;
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.txtlistBuildingName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.BuildIngBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.userPanelSetColor6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuildIngBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.sgpTime.Size = new System.Drawing.Size(156, 49);
            this.sgpTime.Text = "查询日期";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Visible = false;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Visible = false;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.dtpEndtime.Visible = false;
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.dtpBegintime.Location = new System.Drawing.Point(6, 19);
            this.dtpBegintime.Size = new System.Drawing.Size(143, 21);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Size = new System.Drawing.Size(165, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(165, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(165, 41);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Size = new System.Drawing.Size(698, 637);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.userPanelSetColor2.Size = new System.Drawing.Size(165, 142);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.panelRight.Location = new System.Drawing.Point(708, 0);
            this.panelRight.Size = new System.Drawing.Size(165, 637);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(234, 243, 253);
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor6);
            this.userPanelSetColor1.Size = new System.Drawing.Size(165, 489);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor6, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(698, 0);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(185, 199, 214);
            this.panellock.Size = new System.Drawing.Size(165, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor6.Controls.Add(this.txtlistBuildingName);
            this.userPanelSetColor6.Controls.Add(this.txtlistRoomType);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor6.Location = new System.Drawing.Point(3, 55);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(156, 300);
            this.userPanelSetColor6.TabIndex = 3;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Location = new System.Drawing.Point(32, 8);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(121, 21);
            this.txtRoomNo.TabIndex = 5;
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(1, 11);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 4;
            this.sLabelEx3.Text = "房号";
            // 
            // txtlistBuildingName
            // 
            this.txtlistBuildingName.BindingSourceFilterString = "";
            this.txtlistBuildingName.Datatablesearchbyall = null;
            this.txtlistBuildingName.Datavalidata = false;
            this.txtlistBuildingName.DisplayText = null;
            this.txtlistBuildingName.DisplayTextAllTime = false;
            this.txtlistBuildingName.Importdatasource = this.BuildIngBindingSource;
            this.txtlistBuildingName.Itemcount = 8;
            this.txtlistBuildingName.Location = new System.Drawing.Point(32, 39);
            this.txtlistBuildingName.Name = "txtlistBuildingName";
            this.txtlistBuildingName.Ontouchscreen = false;
            this.txtlistBuildingName.ReturnCol = "No";
            this.txtlistBuildingName.ReturnstringId = "%";
            this.txtlistBuildingName.Searchbyall = false;
            this.txtlistBuildingName.Searchname = "BuildingName";
            this.txtlistBuildingName.Searchno = "No";
            this.txtlistBuildingName.Searchspell = "Spell";
            this.txtlistBuildingName.ShowList = false;
            this.txtlistBuildingName.Size = new System.Drawing.Size(121, 21);
            this.txtlistBuildingName.TabIndex = 1;
            // 
            // BuildIngBindingSource
            // 
            this.BuildIngBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.ufnGetQueryBuildIngRow);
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
            this.txtlistRoomType.Location = new System.Drawing.Point(32, 70);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.ReturnCol = "No";
            this.txtlistRoomType.ReturnstringId = "%";
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "No";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(121, 21);
            this.txtlistRoomType.TabIndex = 3;
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(2, 70);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx5.TabIndex = 2;
            this.sLabelEx5.Text = "房类";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(0, 39);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "楼座";
            // 
            // FrmRegistrationGuests4TheSameDayReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmRegistrationGuests4TheSameDayReport";
            this.ShowIcon = false;
            this.Text = "当日抵店当日离店客人";
            this.Load += new System.EventHandler(this.FrmRegistrationGuests4TheSameDayReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.userPanelSetColor6.ResumeLayout(false);
            this.userPanelSetColor6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuildIngBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
