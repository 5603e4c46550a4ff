/*
 * Shows a room-change report. On load it fills the building and room-type pickers from lookup
 * tables. On Search, from the button or Enter in the room-number box, it turns the filter controls
 * into match values, with "%" meaning no filter. ShowViewer then fetches the period's rows through
 * GetChangeRoom, binds them, sets the report parameters including the grouping column, and renders
 * the local ChangeRoom.rdlc. The filter fields are shared state between the click handler and
 * ShowViewer, so they must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Obneza.Hotel;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.HotelLocalReports;

namespace Obneza.Hotel.Cashier
{
    public class FrmChangeRoomReport : FrmReportBase
    {
        /// <summary>
        /// Start of the query period. It is seeded from server time but replaced by the picker's
        /// date at midnight on each search.
        /// </summary>
        private DateTime begintime = HsHotelEnvironment.GetServerDatetime();
        private DS4HotelBusinessDataSet.ChangeRoom4ReportDataTable m_ChangeRoom4ReportDT = new DS4HotelBusinessDataSet.ChangeRoom4ReportDataTable();
        SellersScore4Reports m_SellersScore4ReportsTA = new SellersScore4Reports();
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Chooses the rendering path in ShowViewer. It starts true, but every search sets it
        /// false, so searches go through PrintViewQuery.
        /// </summary>
        private bool m_showViewer = true;
        private DateTime endtime = HsHotelEnvironment.GetServerDatetime();
        /// <summary>
        /// Room number, building, room type and reason filters all default to "%", the value passed
        /// when a filter is left empty.
        /// </summary>
        private string m_RoomNo = "%";
        private IContainer components;
        private Panel userPanelSetColor4;
        private Panel userPanelSetColor5;
        private STextBoxEx txtRoomNo;
        private SLabelEx sLabelEx3;
        private Panel userPanelSetColor6;
        private SLabelEx sLabelEx4;
        private UserTextBoxListBoxEx txtlistBuildingName;
        private SComboBoxEx cmbGroupBy;
        private SLabelEx sLabelEx6;
        private UserTextBoxListBoxEx txtlistRoomType;
        private SLabelEx sLabelEx5;
        private BindingSource BuildIngBindingSource;
        private BindingSource RoomTypeBindingSource;
        private DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable m_ufnGetQueryRoomTypeDT = new DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable();
        private DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable m_ufnGetQueryBuildIngDT = new DS4HotelBusinessDataSet.ufnGetQueryBuildIngDataTable();
        Building m_Building = new Building();
        RoomType m_RoomType = new RoomType();
        private string mBuildingNo = "%";
        private string mRoomTypeNo = "%";
        private STextBoxEx txtReason;
        private SLabelEx sLabelEx7;
        private string mReason = "%";
        /// <summary>
        /// Column name passed to the report as GroupBy; the search sets it to RoomTypeName or
        /// EmployeeName.
        /// </summary>
        private string m_GroupBy = "RoomTypeName";
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable
            = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        public FrmChangeRoomReport()
        {
            InitializeComponent();
            isRvPrint = true;
        }
        //窗体加载
        private void FrmChangeRoomReport_Load(object sender, EventArgs e)
        {
            // These lookup tables back the two pickers through their binding sources. The pickers
            // start with the list hidden and "全部" shown, which the search treats as no filter.
            m_ufnGetQueryRoomTypeDT = m_RoomType.GetufnGetQueryRoomType();
            m_ufnGetQueryBuildIngDT = m_Building.ufnGetQueryBuilding();
            BuildIngBindingSource.DataSource = m_ufnGetQueryBuildIngDT;
            RoomTypeBindingSource.DataSource = m_ufnGetQueryRoomTypeDT;
            txtlistBuildingName.ShowList = false;
            txtlistRoomType.ShowList = false;
            txtlistRoomType.textBox.Text = "全部";
            txtlistBuildingName.textBox.Text = "全部";
            // Selects the first entry, "房类", so a search with an untouched combo groups by room
            // type.
            cmbGroupBy.SelectedIndex=0;
            this.CancelButton = btnExit;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        //查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Begin is cut to midnight while end keeps its time. For example, picks of 2 pm on day
            // 1 and 2 pm on day 3 query from 00:00 on day 1 to 14:00 on day 3.
            begintime = dtpBegintime.Value.Date;
            endtime = dtpEndtime.Value;
            m_showViewer = false;
            // Any text other than "房类" or empty, which in practice is "操作员", groups by operator.
            if (cmbGroupBy.Text == "房类" || cmbGroupBy.Text == "")
            {
                m_GroupBy = "RoomTypeName";
            }
            else
            {
                m_GroupBy = "EmployeeName";
            }

            // The room number is trimmed and sent as typed, without a trailing wildcard.
            if (txtRoomNo.Text.Trim().Length == 0)
            {
                m_RoomNo = "%";
            }
            else
            {
                m_RoomNo = txtRoomNo.Text.Trim();
            }
            if (txtReason.Text == "")
            {
                mReason ="%";
            }
            else
            {
                // A trailing % makes the reason a prefix match, so "aa" becomes "aa%"; unlike the
                // room number, this text is not trimmed.
                mReason = txtReason.Text + "%";
            }
            if ((txtlistBuildingName.textBox.Text == "") || (txtlistBuildingName.textBox.Text == "全部"))
            {
              mBuildingNo ="%";
            }
            else
            {
                // The building filter sends the picker's returned id, from its No column, rather
                // than the visible text.
                mBuildingNo = txtlistBuildingName.ReturnstringId.ToString();
            }
            if ((txtlistRoomType.textBox.Text == "") || (txtlistRoomType.textBox.Text == "全部"))
            {
                mRoomTypeNo = "%";
            }
            else
            {
                // Unlike building, room type sends the visible name plus % as a prefix pattern.
                mRoomTypeNo = txtlistRoomType.textBox.Text + "%";
            }
            ShowViewer("ChangeRoom");
        }

        /// <summary>
        /// Queries with whatever filter values btnSearch last stored; the final argument is a fixed
        /// "%".
        /// </summary>
        public void ShowViewer(string reportString)
        {            
            //查询数据源
            m_ChangeRoom4ReportDT = m_SellersScore4ReportsTA.GetChangeRoom(begintime.Date, endtime, m_RoomNo, mRoomTypeNo, mBuildingNo, mReason, "%");
            bindingSource.DataSource = m_ChangeRoom4ReportDT;

            rvPrint.Visible = true;

            //报表显示的标题即弹出的浮动窗标题
            this.Text = "换房单报表";
            string mText = string.Empty;

            // 报表存放的路径
            string reportPath = "HotelBusinessReports\\";

            // Parameters are cleared first so repeated searches do not pile up duplicates; param0
            // and param1 are sent empty.
            repParameters.Clear();

            AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            AddRepParameter("param0", string.Empty);
            AddRepParameter("param1", string.Empty);
            AddRepParameter("HshotelName", HsHotelEnvironment.HotelBaseInfo.HotelName);
            AddRepParameter("GroupBy", m_GroupBy);

            // With the "ChangeRoom" string from btnSearch, the path becomes
            // HotelBusinessReports\ChangeRoom.rdlc.
            reportPath += reportString;
            reportPath += ".rdlc";
            mText = this.Text;
            // The first branch also refreshes the viewer; searches always take the query branch.
            if (m_showViewer)
            {
                this.PrintViews(reportPath, mText, bindingSource, "Obneza_HsHotelDAL_HotelDAL_HotelLocalReports_ChangeRoom4ReportDataTable");
                rvPrint.RefreshReport();
            }
            else
            {
                this.PrintViewQuery(reportPath, mText, bindingSource, "Obneza_HsHotelDAL_HotelDAL_HotelLocalReports_ChangeRoom4ReportDataTable");
            }
        }
        private void txtRoomNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the room-number box runs the same search as clicking Search.
            if (e.KeyChar == '\r')
            {
                btnSearch.PerformClick();
            }
        }

        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // The designer container owns the two picker binding sources, so disposing it releases
            // them.
            if (disposing && (components!=null))
            {
                ((IDisposable)(components)).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the filter panel under the inherited time group. The building and room-type pickers
        /// return their No column and start at "%"; the panel also holds the reason, grouping and
        /// room-number inputs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.txtlistBuildingName = new Obneza.Generic.UserTextBoxListBoxEx();
            this.BuildIngBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtReason = new Obneza.Generic.STextBoxEx();
            this.sLabelEx7 = new Obneza.Generic.SLabelEx();
            this.cmbGroupBy = new Obneza.Generic.SComboBoxEx();
            this.sLabelEx6 = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.txtRoomNo = new Obneza.Generic.STextBoxEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sgpTime.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.userPanelSetColor6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuildIngBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            this.userPanelSetColor5.SuspendLayout();
            this.SuspendLayout();
            // 
            // sgpTime
            // 
            this.sgpTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.sgpTime.Size = new System.Drawing.Size(191, 80);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // dtpBegintime
            // 
            this.dtpBegintime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Size = new System.Drawing.Size(200, 40);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Size = new System.Drawing.Size(200, 40);
            this.btnPrint.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Size = new System.Drawing.Size(200, 41);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.rvPrint);
            this.userPanelSetColor3.Size = new System.Drawing.Size(663, 637);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor2.Size = new System.Drawing.Size(200, 142);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.panelRight.Location = new System.Drawing.Point(673, 0);
            this.panelRight.Size = new System.Drawing.Size(200, 637);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.userPanelSetColor1.Controls.Add(this.userPanelSetColor4);
            this.userPanelSetColor1.Size = new System.Drawing.Size(200, 489);
            this.userPanelSetColor1.Controls.SetChildIndex(this.sgpTime, 0);
            this.userPanelSetColor1.Controls.SetChildIndex(this.userPanelSetColor4, 0);
            // 
            // panelLable
            // 
            this.panelLable.Location = new System.Drawing.Point(663, 0);
            // 
            // panellock
            // 
            this.panellock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(199)))), ((int)(((byte)(214)))));
            this.panellock.Size = new System.Drawing.Size(200, 0);
            // 
            // rvPrint
            // 
            this.rvPrint.LocalReport.ReportPath = "C:\\Program Files\\Microsoft Visual Studio 9.0\\Common7\\IDE\\";
            this.rvPrint.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Remote;
            this.rvPrint.Size = new System.Drawing.Size(863, 637);
            this.rvPrint.TabIndex = 7;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor6);
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor5);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor4.Location = new System.Drawing.Point(3, 86);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(191, 403);
            this.userPanelSetColor4.TabIndex = 2;
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Controls.Add(this.txtlistBuildingName);
            this.userPanelSetColor6.Controls.Add(this.txtlistRoomType);
            this.userPanelSetColor6.Controls.Add(this.txtReason);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx7);
            this.userPanelSetColor6.Controls.Add(this.cmbGroupBy);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx6);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx5);
            this.userPanelSetColor6.Controls.Add(this.sLabelEx4);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor6.Location = new System.Drawing.Point(0, 37);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(191, 300);
            this.userPanelSetColor6.TabIndex = 2;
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
            this.txtlistBuildingName.Location = new System.Drawing.Point(35, 3);
            this.txtlistBuildingName.Name = "txtlistBuildingName";
            this.txtlistBuildingName.Ontouchscreen = false;
            this.txtlistBuildingName.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistBuildingName.ReturnCol = "No";
            this.txtlistBuildingName.ReturnstringId = "%";
            this.txtlistBuildingName.Searchbyall = false;
            this.txtlistBuildingName.Searchname = "BuildingName";
            this.txtlistBuildingName.Searchno = "No";
            this.txtlistBuildingName.Searchspell = "Spell";
            this.txtlistBuildingName.ShowList = false;
            this.txtlistBuildingName.Size = new System.Drawing.Size(149, 21);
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
            this.txtlistRoomType.Location = new System.Drawing.Point(35, 34);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomType.ReturnCol = "No";
            this.txtlistRoomType.ReturnstringId = "%";
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "No"; 
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(149, 21);
            this.txtlistRoomType.TabIndex = 3;
            // 
            // RoomTypeBindingSource
            // 
            this.RoomTypeBindingSource.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.ufnGetQueryRoomTypeDataTable);
            // 
            // txtReason
            // 
            this.txtReason.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReason.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtReason.Location = new System.Drawing.Point(59, 96);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(126, 21);
            this.txtReason.TabIndex = 3;
            // 
            // sLabelEx7
            // 
            this.sLabelEx7.AutoSize = true;
            this.sLabelEx7.Location = new System.Drawing.Point(6, 98);
            this.sLabelEx7.Name = "sLabelEx7";
            this.sLabelEx7.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx7.TabIndex = 2;
            this.sLabelEx7.Text = "换房原因";
            // 
            // cmbGroupBy
            // 
            this.cmbGroupBy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.cmbGroupBy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGroupBy.FormattingEnabled = true;
            this.cmbGroupBy.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.cmbGroupBy.Items.AddRange(new object[] {
            "房类",
            "操作员"});
            this.cmbGroupBy.Location = new System.Drawing.Point(59, 64);
            this.cmbGroupBy.Name = "cmbGroupBy";
            this.cmbGroupBy.Size = new System.Drawing.Size(126, 20);
            this.cmbGroupBy.TabIndex = 5;
            // 
            // sLabelEx6
            // 
            this.sLabelEx6.AutoSize = true;
            this.sLabelEx6.Location = new System.Drawing.Point(3, 64);
            this.sLabelEx6.Name = "sLabelEx6";
            this.sLabelEx6.Size = new System.Drawing.Size(53, 12);
            this.sLabelEx6.TabIndex = 4;
            this.sLabelEx6.Text = "分组方式";
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Location = new System.Drawing.Point(3, 34);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx5.TabIndex = 2;
            this.sLabelEx5.Text = "房类";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.Location = new System.Drawing.Point(0, 3);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx4.TabIndex = 0;
            this.sLabelEx4.Text = "楼座";
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.txtRoomNo);
            this.userPanelSetColor5.Controls.Add(this.sLabelEx3);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor5.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Size = new System.Drawing.Size(191, 37);
            this.userPanelSetColor5.TabIndex = 0;
            // 
            // txtRoomNo
            // 
            this.txtRoomNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtRoomNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRoomNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtRoomNo.Location = new System.Drawing.Point(29, 5);
            this.txtRoomNo.Name = "txtRoomNo";
            this.txtRoomNo.Size = new System.Drawing.Size(121, 21);
            this.txtRoomNo.TabIndex = 1;
            this.txtRoomNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRoomNo_KeyPress);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.Location = new System.Drawing.Point(1, 7);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx3.TabIndex = 0;
            this.sLabelEx3.Text = "房号";
            //
            // FrmChangeRoomReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(873, 637);
            this.Name = "FrmChangeRoomReport";
            this.Text = "换房单报表";
            this.Load += new System.EventHandler(this.FrmChangeRoomReport_Load);
            this.sgpTime.ResumeLayout(false);
            this.sgpTime.PerformLayout();
            this.userPanelSetColor3.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            this.userPanelSetColor6.ResumeLayout(false);
            this.userPanelSetColor6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BuildIngBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            this.userPanelSetColor5.ResumeLayout(false);
            this.userPanelSetColor5.PerformLayout();
            this.ResumeLayout(false);
            
        }
        #endregion
    }
}
