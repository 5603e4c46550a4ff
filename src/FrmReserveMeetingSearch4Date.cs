/*
 * Shows a seven-day meeting-room schedule in the upper grid and a reservation list in the lower
 * grid, both driven by the day held in dTimeSearch. Load first checks that meetings, meeting
 * styles and meeting hours exist. It then builds the upper grid's three-level header tree
 * (weekday, date, hour) and its columns once, and calls Refurbish. Each day or week button and the
 * date picker move dTimeSearch and call Refurbish. Refurbish rebinds the upper grid to a fresh
 * table from mMeeting, relabels the header nodes, colours each slot cell by its text and reloads
 * the lower grid. The two Sorted handlers repeat the colouring and status labelling after a sort
 * reorders the rows.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Obneza.Hotel.Meeting;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;
using Obneza.Generic;


namespace Obneza.Hotel
{
    public partial class FrmReserveMeetingSearch4Date : Form 
    {
        #region 成员变量设置.

        /// <summary>
        /// Longest meeting-hour name, in characters; hour-slot columns are this many times 16
        /// pixels wide. It starts at 0 and is never reset, so a second call of
        /// SetMeetingHoursMaxLength could only raise it.
        /// </summary>
        private int IMeetingHoursMaxLength;
        private Meeting.Meeting mMeeting = new Meeting.Meeting();
        private MeetingHours mMeetingHours = new MeetingHours();
        private MeetingDataSet.MeetingHoursDataTable mdtMeetingHours = new MeetingDataSet.MeetingHoursDataTable();
        private MeetingDataSet.MeetingDataTable mdtMeeting = new MeetingDataSet.MeetingDataTable();
        private AccountDataSet.V_ChargePaymentsDataTable dtVChargePaymentsDataTable = new AccountDataSet.V_ChargePaymentsDataTable();
        /// <summary>
        /// Table behind the upper grid; CreateDataGridViewSchema fills it once to define the
        /// columns, and each Refurbish replaces it with a new table for the shown week.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// A new Guid for each form instance, passed unchanged to every
        /// CreateReserveMeeting4DataGridView call made by this form.
        /// </summary>
        private Guid mRegistrationGroupId = Guid.NewGuid();
        private MeetingDataSet.V_ReserveMeetingDataTable dtVReserveMeeting = new MeetingDataSet.V_ReserveMeetingDataTable();
        private MeetingDataSet.ReserveMeetingDataTable dtReserveMeeting = new MeetingDataSet.ReserveMeetingDataTable();
        private MeetingDataSet.MeetingStyleDataTable dtMeetingStyle = new MeetingDataSet.MeetingStyleDataTable();
        private Obneza.Hotel.Meeting.MeetingStyle mMeetingStyle = new Obneza.Hotel.Meeting.MeetingStyle();
        private Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingRow dRowReserveMeeting;
        private Obneza.HsHotelDAL.HotelDAL.MeetingDataSet.ReserveMeetingRow drowReserveMeeting;
        private MeetingDataSet.MeetingStyleRow drowMeetingStyle;

        public AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;
        private Cashier.GuestFolio m_GuestFolio = new Obneza.Hotel.Cashier.GuestFolio();
        private AccountDataSet.V_GuestFoliosDataTable m_vGuestFoliosDT = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();
        /// <summary>
        /// First of the seven displayed days; read from the server clock when the form is created,
        /// then moved by the navigation buttons and the date picker.
        /// </summary>
        private DateTime dTimeSearch = HsHotelEnvironment.GetServerDatetime();

        #endregion
        #region 方法.

        public FrmReserveMeetingSearch4Date()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls already exist when the form is
            // handed over.
            ColorPlan.SetFrmColor(this);
        }

        #endregion
        #region 事件处理.
        private void FrmReserveMeetingSearch4Date_Load(object sender, EventArgs e)
        {
            // Lets Esc trigger btnExit, which closes the form, matching the button text.
            this.CancelButton = btnExit;
            
            // Each of the three lookups ends Load after a message when its table has no rows; the
            // header tree and columns are then never built and Refurbish is never called.
            mdtMeeting = mMeeting.GetMeeting();
            if (mdtMeeting.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("请先设置会议室信息！");
                return;
            }

            dtMeetingStyle = mMeetingStyle.GetMeetingStyle();
            if (dtMeetingStyle.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("请先设置会议室样式信息！");
                return;
            }

            mdtMeetingHours = mMeetingHours.GetMettingHours();
            if (mdtMeetingHours.Rows.Count <= 0)
            {
                HshotelMessage.DeleteFaltMessage("请先设置会议室场次信息！");
                return;

            }
            
            // The order matters: the hour-name length must be known before
            // CreateDataGridViewSchema sizes the hour columns. The columns must exist before the
            // name lookups below and before Refurbish colours cells.
            SetMeetingHoursMaxLength();
            CreateDataGridViewSchema();
            
            dgvReserveGroup.DataSource = dt;
            dgvReserveGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvReserveGroup.Focus();
            // The grid as a whole becomes editable, then room name and price are locked. The
            // lookups use the Name values given in CreateDataGridViewSchema, so renaming a column
            // there makes the indexer return null here. Hour cells are locked one by one in
            // Refurbish when their text matches a case.
            dgvReserveGroup.ReadOnly = false;
            dgvReserveGroup.Columns["MeetingName"].ReadOnly = true;
            dgvReserveGroup.Columns["Rate"].ReadOnly = true;
            // First fill uses the server date taken when the form was created.
            Refurbish(dTimeSearch);
        }

        private void btnFrontWeek_Click(object sender, EventArgs e)
        {
            // Moves the window back a week: a window starting on a Monday now starts on the
            // previous Monday.
            dTimeSearch = dTimeSearch.AddDays(-7);
            Refurbish(dTimeSearch);
        }

        private void btnFrontDay_Click(object sender, EventArgs e)
        {
            // Moves the window back one day, so the old first day becomes the second column group.
            dTimeSearch = dTimeSearch.AddDays(-1);
            Refurbish(dTimeSearch);

        }

        private void btnBackDay_Click(object sender, EventArgs e)
        {
            // Moves the window forward one day, so the old second day becomes the first column
            // group.
            dTimeSearch = dTimeSearch.AddDays(1);
            Refurbish(dTimeSearch);
        }

        private void btnBackWeek_Click(object sender, EventArgs e)
        {
            // Moves the window forward seven days, so the next window starts the day after the old
            // last day.
            dTimeSearch = dTimeSearch.AddDays(7);
            Refurbish(dTimeSearch);
        }

        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            // The picker's full value becomes dTimeSearch; SetTitleDisplayByDate formats only its
            // date, and SetReserveMeetingRefurbish passes only its Date part.
            dTimeSearch = dtpStartDate.Value;
            Refurbish(dTimeSearch);
        }
        
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Sorting reorders the rows, so the status label for each row is written again from that
        /// row's hidden Status value. The mapping must stay the same as in
        /// SetReserveMeetingRefurbish.
        /// </summary>
        private void dgvReserveMeeting4Group_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvReserveMeeting4Group.Rows.Count; i++)
            {
                // Codes are compared as text; any code other than 1, 2, 4 or 64 leaves the label
                // cell as it was.
                switch (dgvReserveMeeting4Group["Status", i].Value.ToString())
                {
                    case "1":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "未入账";
                        break;
                    case "2":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "入账";
                        break;
                    case "4":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "结账";
                        break;
                    case "64":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "取消";
                        break;
                }
            }
        }

        /// <summary>
        /// Repeats the per-cell colouring from Refurbish after a sort, because styles and read-only
        /// flags are set on individual cells. Keep both copies in step.
        /// </summary>
        private void dgvReserveGroup_Sorted(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvReserveGroup.Rows.Count; i++)
            {
                for (int j = 0; j < dgvReserveGroup.Columns.Count; j++)
                {
                    // Each cell's value is compared as text, including room name and price cells;
                    // text that matches no case keeps its current style.
                    switch (dgvReserveGroup.Rows[i].Cells[j].Value.ToString())
                    {
                        // Fore colour equals back colour, so the word itself is hidden and only
                        // the red block shows; panl2 is set to that red.
                        case "占用":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(192, 17 ,18);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            panl2.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "预订":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            panel1.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        // An empty slot is painted white and locked, so no slot cell handled here
                        // is editable even though Load made the grid editable.
                        case "":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.White;
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            break;
                    }
                }
            }
        }

        #region private.
        /// <summary>
        /// Scans every meeting-hour name for the longest. For example, names of 2, 2 and 4
        /// characters give 4, and columns 64 pixels wide.
        /// </summary>
        private void SetMeetingHoursMaxLength()
        {
            foreach (MeetingDataSet.MeetingHoursRow drow in mdtMeetingHours)
            {
                if (drow.Name.Length > IMeetingHoursMaxLength)
                {
                    IMeetingHoursMaxLength = drow.Name.Length;
                }
            }
            // Sets a floor of 2, so with only one-character names each slot column is still 32
            // pixels wide.
            if (IMeetingHoursMaxLength <= 1)
            {
                IMeetingHoursMaxLength = 2;
            }
        }

        /// <summary>
        /// 创建表结构，并为其赋列标题.
        /// </summary>
        private void CreateDataGridViewSchema()
        {
            #region  为DaaGridView的树控件设置树.
            // Top-level nodes come first: four leading headers, then seven weekday nodes. Each
            // weekday has one date child, and each date child has one leaf per meeting hour.
            TreeNode treeNodeX0 = new TreeNode("Id");

            TreeNode treeNodeX2 = new TreeNode("编号");

            TreeNode treeNodeX5 = new TreeNode("会议室");

            TreeNode treeNodeX6 = new TreeNode("价格");

            // The Names "Date0" and "WeekDay0" are the keys SetTitleDisplayByDate looks up; the
            // texts set here are replaced on every refresh.
            TreeNode treeNodeX13 = new TreeNode("10/11");
            treeNodeX13.Name = "Date0";
            // The day index string becomes the prefix of each hour leaf's Name, keeping leaves of
            // different days distinct.
            setSubTreeNode(treeNodeX13, "0");
            TreeNode treeNodeX14 = new TreeNode("星期0", new TreeNode[] { treeNodeX13 });
            treeNodeX14.Name = "WeekDay0";

            TreeNode treeNodeX16 = new TreeNode("10/12");
            treeNodeX16.Name = "Date1";
            setSubTreeNode(treeNodeX16, "1");
            TreeNode treeNodeX17 = new TreeNode("星期一", new TreeNode[] { treeNodeX16 });
            treeNodeX17.Name = "WeekDay1";

            TreeNode treeNodeX19 = new TreeNode("10/13");
            treeNodeX19.Name = "Date2";
            setSubTreeNode(treeNodeX19, "2");
            TreeNode treeNodeX20 = new TreeNode("星期二", new TreeNode[] { treeNodeX19 });
            treeNodeX20.Name = "WeekDay2";

            TreeNode treeNodeX22 = new TreeNode("10/14");
            treeNodeX22.Name = "Date3";
            setSubTreeNode(treeNodeX22, "3");
            TreeNode treeNodeX23 = new TreeNode("星期三", new TreeNode[] { treeNodeX22 });
            treeNodeX23.Name = "WeekDay3";

            TreeNode treeNodeX25 = new TreeNode("10/15");
            treeNodeX25.Name = "Date4";
            setSubTreeNode(treeNodeX25, "4");
            TreeNode treeNodeX26 = new TreeNode("星期四", new TreeNode[] { treeNodeX25 });
            treeNodeX26.Name = "WeekDay4";

            TreeNode treeNodeX28 = new TreeNode("10/16");
            treeNodeX28.Name = "Date5";
            setSubTreeNode(treeNodeX28, "5");
            TreeNode treeNodeX29 = new TreeNode("星期五", new TreeNode[] { treeNodeX28 });
            treeNodeX29.Name = "WeekDay5";

            TreeNode treeNodeX31 = new TreeNode("10/17");
            treeNodeX31.Name = "Date6";
            setSubTreeNode(treeNodeX31, "6");
            TreeNode treeNodeX32 = new TreeNode("星期六", new TreeNode[] { treeNodeX31 });
            treeNodeX32.Name = "WeekDay6";

            // Fetches a first table so its column names can decide which grid columns exist;
            // Refurbish later swaps only the data.
            dt = mMeeting.CreateReserveMeeting4DataGridView(dTimeSearch, mRegistrationGroupId);

            #endregion

            // Removes any columns the grid already has before the branch columns are added.
            dgvReserveGroup.Columns.Clear();
            #region Set the column collection of the ItemDataGridView using branch table
            
            // Three header levels, matching weekday, date and hour in the tree built above.
            dgvReserveGroup.ColumnDeep = 3;

            // Fixes the header height and turns off resizing, replacing the AutoSize mode set in
            // the designer.
            dgvReserveGroup.ColumnHeadersHeight = 51;
            dgvReserveGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Only the four named columns and columns whose names parse as integers get a grid
            // column here, added in the table's own column order.
            foreach (System.Data.DataColumn col in dt.Columns)
            {
                if (col.ColumnName == "MeetingId")
                {

                    System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.DataPropertyName = col.ColumnName;
                    column.HeaderText = "会议室Id";
                    column.Visible = false;
                    column.Name = "MeetingId";
                    this.dgvReserveGroup.Columns.Add(column);
                }
                if (col.ColumnName == "MeetingNo")
                {

                    System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.DataPropertyName = col.ColumnName;
                    column.HeaderText = "会议室No";
                    column.Visible = false;
                    column.Name = "MeetingNo";
                    this.dgvReserveGroup.Columns.Add(column);
                }
                if (col.ColumnName == "MeetingName")
                {

                    System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.DataPropertyName = col.ColumnName;
                    column.HeaderText = "会议室";
                    column.Width = 80;
                    // Left editable here, but Load locks this column right after the schema is
                    // built.
                    column.ReadOnly = false;
                    column.Name = "MeetingName";
                    this.dgvReserveGroup.Columns.Add(column);
                }
                if (col.ColumnName == "Rate")
                {

                    System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.DataPropertyName = col.ColumnName;
                    column.HeaderText = "价格";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.Width = 80;
                    column.Name = "Rate";
                    this.dgvReserveGroup.Columns.Add(column);
                }
                int test;
                // Any column whose name is an integer is taken as an hour slot. Its Name and
                // header text are the column name, so Refurbish's colouring covers it.
                if (int.TryParse(col.ColumnName, out test))
                {
                    System.Windows.Forms.DataGridViewTextBoxColumn column = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    column.DataPropertyName = col.ColumnName;
                    column.HeaderText = col.ColumnName;
                    column.Width = IMeetingHoursMaxLength * 16;//每个汉字为一个宽度
                    column.ReadOnly = false;
                    column.Name = col.ColumnName;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    this.dgvReserveGroup.Columns.Add(column);
                }
            }
            #endregion
            
            // Attaches the header tree to the grid; its nodes are added just below, after all
            // columns exist.
            this.dgvReserveGroup.ColumnTreeView = new System.Windows.Forms.TreeView[] { this.treeView1 };
            
            // The position of these nodes sets the header layout, so the order must match the
            // column order produced above.
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNodeX0,
            treeNodeX2,
            treeNodeX5,
            treeNodeX6,
            treeNodeX14,
            treeNodeX17,
            treeNodeX20,
            treeNodeX23,
            treeNodeX26,
            treeNodeX29,
            treeNodeX32});

        }

        /// <summary>
        /// Adds one leaf under node for each meeting-hour row, in table order, showing the hour's
        /// Name.
        /// </summary>
        private void setSubTreeNode(TreeNode node, string s)
        {
            TreeNode drow = new TreeNode();
            foreach (MeetingDataSet.MeetingHoursRow treeNodeX in mdtMeetingHours)
            {
                drow = new TreeNode(treeNodeX.Name);
                // The leaf Name is the day index followed by the hour id; for day "2" and an id
                // that prints as 7, the Name is "27".
                drow.Name = s + treeNodeX.id;
                node.Nodes.Add(drow);
            }
        }
        /// <summary>
        /// 刷新预订界面（将按周查询的数据直接答嗯搜索到排班情况表中）.
        /// </summary>
        /// <param name="dtSearch">查询开始时间.</param>
        private void Refurbish(DateTime dtSearch)
        {
            // Rebuilds the table for the seven days from dtSearch and rebinds; the schema is not
            // rebuilt, so the new table is expected to have the same columns.
            dt = mMeeting.CreateReserveMeeting4DataGridView(dtSearch, mRegistrationGroupId);
            dgvReserveGroup.DataSource = dt;
            // Relabels headers before the colouring loop; both work on the freshly bound rows.
            SetTitleDisplayByDate(dtSearch);
            #region 设置背景色.
            // Binding created new rows, so each cell's colour and read-only flag must be set again
            // for the new week.
            for (int i = 0; i < dgvReserveGroup.Rows.Count; i++)
            {
                for (int j = 0; j < dgvReserveGroup.Columns.Count; j++)
                {
                    // Same three cases as dgvReserveGroup_Sorted; occupied cells turn red,
                    // reserved cells blue, empty cells white, and all three are locked.
                    switch(dgvReserveGroup.Rows[i].Cells[j].Value.ToString())
                    {
                        case "占用":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(192, 17, 18);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            // The legend swatch copies the colour just applied, so it tracks
                            // whatever red this case uses.
                            panl2.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "预订":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].Style.ForeColor = Color.FromArgb(38, 133, 230);
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            panel1.BackColor = dgvReserveGroup.Rows[i].Cells[j].Style.BackColor;
                            break;
                        case "":
                            dgvReserveGroup.Rows[i].Cells[j].Style.BackColor = Color.White;
                            dgvReserveGroup.Rows[i].Cells[j].ReadOnly = true;
                            break;
                    }
                }
            }
            #endregion

            // Reloads the lower grid for dTimeSearch's date; every shown caller passes that same
            // value as dtSearch.
            SetReserveMeetingRefurbish();

            // Keeps the picker in step with the shown week; when this changes the picker's value,
            // dtpStartDate_ValueChanged can call Refurbish again with the same date.
            dtpStartDate.Value = dtSearch;
        }

        /// <summary>
        /// Set the datagridview column title display according to the datetime.
        /// </summary>
        /// <param name="DateT">UI search datetime.</param>
        private void SetTitleDisplayByDate(DateTime DateT)
        {
            TreeNode treenode = new TreeNode();
            TreeNode treenode1 = new TreeNode();
            // Labels seven consecutive days from DateT, not from a fixed weekday. Starting on a
            // Wednesday, WeekDay0 reads 星期三 and WeekDay6 reads 星期二.
            for (int i= 0; i< 7; i++)
            {
                // Looks nodes up by the Names set in CreateDataGridViewSchema; renaming those
                // nodes makes this lookup return null.
                treenode = this.dgvReserveGroup.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];

                treenode.Text = GetDayOfWeek(DateT);

                treenode1 = treenode.Nodes["Date" + i.ToString()];
                treenode1.Text = DateT.Date.ToString("yyyy-MM-dd");

                DateT = DateT.AddDays(1);
            }
        }
        private string GetDayOfWeek(DateTime DateT)
        {
            string week = "";
            // Every DayOfWeek value has a case, so the empty string set above is never returned.
            switch (DateT.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    week = "星期一";
                    break;
                case DayOfWeek.Tuesday:
                    week = "星期二";
                    break;
                case DayOfWeek.Wednesday:
                    week = "星期三";
                    break;
                case DayOfWeek.Thursday:
                    week = "星期四";
                    break;
                case DayOfWeek.Friday:
                    week = "星期五";
                    break;
                case DayOfWeek.Saturday:
                    week = "星期六";
                    break;
                case DayOfWeek.Sunday:
                    week = "星期日";
                    break;
            }
            return week;
        }

        private void SetReserveMeetingRefurbish()
        {
            // Uses the field rather than Refurbish's parameter; the two are equal in every shown
            // call. Only the date part is passed.
            dtVReserveMeeting = mMeeting.GetVReserveMeetingAvailableAfterDay(this.dTimeSearch.Date);
            // Binding comes first so the grid rows exist before the loop writes their labels.
            this.BSReserveMeeting4Group.DataSource = dtVReserveMeeting;

            #region 设置入账状态.

            // AllReadlyEnterCharge has no DataPropertyName, so its text lives only in the grid
            // cells and must be written again after every rebind or sort.
            for (int i = 0; i < dgvReserveMeeting4Group.Rows.Count; i++)
            {
                switch (dgvReserveMeeting4Group["Status", i].Value.ToString())
                {
                    case "1":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "未入账";
                        break;
                    case "2":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "入账";
                        break;
                    case "4":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "结账";
                        break;
                    case "64":
                        dgvReserveMeeting4Group["AllReadlyEnterCharge", i].Value = "取消";
                        break;
                }
            }
            #endregion 
        }
        #endregion
    }
}
