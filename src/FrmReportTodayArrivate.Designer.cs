namespace Obneza.Hotel
{
    using System.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using Obneza.Generic;
    using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

    public partial class FrmReportTodayArrivate
    {
        private System.ComponentModel.IContainer components;
        private Panel userPanelSetColor6;
        private BindingSource RoomTypeBindingSource;
        private BindingSource BuildIngBindingSource;
        private UserTextBoxListBoxEx txtlistBuildingName;
        private UserTextBoxListBoxEx txtlistRoomType;
        private STextBoxEx txtRoomNo;
        private SLabelEx sLabelEx3;
        private SLabelEx sLabelEx5;
        private SLabelEx sLabelEx4;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }        

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BuildIngBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.txtlistBuildingName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildIngBindingSource)).BeginInit();
            this.userPanelSetColor6.SuspendLayout();
            this.SuspendLayout();

             this.sgpTime.Size = new System.Drawing.Size(153, 55);
            this.sgpTime.Text = "查询日期";

            this.sLabelEx2.Visible = false;

            this.sLabelEx1.Visible = false;

            this.dtpEndtime.Visible = false;

            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.btnPrint.Visible = false;

            this.userPanelSetColor3.Size = new System.Drawing.Size(487, 606);

            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 464);

            this.panelRight.Location = new System.Drawing.Point(497, 0);
            this.panelRight.Size = new System.Drawing.Size(162, 606);

            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor6);
            this.userPanelSetColor1.Size = new System.Drawing.Size(162, 458);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor6, 0);

            this.panelLable.Location = new System.Drawing.Point(487, 0);
            this.panelLable.Size = new System.Drawing.Size(10, 606);

            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.Size = new System.Drawing.Size(0, 0);

            this.RoomTypeBindingSource.DataSource = typeof(DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable);

            this.BuildIngBindingSource.DataSource = typeof(DS4HotelBusinessDataSet.ufnGetQueryBuildIngRow);
            
            this.userPanelSetColor6.Controls.Add(this.txtlistBuildingName);
            this.userPanelSetColor6.Controls.Add(this.txtlistRoomType);
            this.userPanelSetColor6.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor6.Location = new System.Drawing.Point(3, 61);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(153, 300);
            this.userPanelSetColor6.TabIndex = 5;

            this.txtlistBuildingName.BindingSourceFilterString = "";
            this.txtlistBuildingName.Datatablesearchbyall = null;
            this.txtlistBuildingName.Datavalidata = false;
            this.txtlistBuildingName.DisplayText = null;
            this.txtlistBuildingName.DisplayTextAllTime = false;

            this.txtlistBuildingName.Importdatasource = this.BuildIngBindingSource;
            this.txtlistBuildingName.Itemcount = 8;
            this.txtlistBuildingName.Location = new System.Drawing.Point(29, 36);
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
 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(29, 69);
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

            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Location = new System.Drawing.Point(29, 3);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(121, 21);
            this.txtRoomNo.TabIndex = 1;

            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(1, 6);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "房号";

            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(1, 69);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx5.TabIndex = 2;
            this.sLabelEx5.Text = "房类";

            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(1, 36);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "楼座";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 606);
            this.Name = "FrmReportTodayArrivate";
            this.ShowIcon = false;
            this.Text = "FrmReportTodayArrivate";
            this.Load += new System.EventHandler(this.FrmReportTodayArrivate_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuildIngBindingSource)).EndInit();
            this.userPanelSetColor6.ResumeLayout(false);
            this.userPanelSetColor6.PerformLayout();
            this.ResumeLayout(false);

        } 
    }
}
