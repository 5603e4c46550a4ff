/*
 * Runs the group stay-extension dialog. On load it reads the group row set by the caller, lists
 * the group's rooms with seven-day availability next to a seven-day room-type grid, and starts
 * from a one-day extension. The day-count box and the new-departure picker keep each other in
 * step, and validation stops the new departure from falling before arrival. On OK, each member's
 * room is checked for clashing bookings from outside the group, eligible members are extended by
 * the day count, and the group row's departure is moved. An optional group deposit dialog, an
 * optional printed slip and, for some chain setups, a background room-status upload follow.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using System.Linq;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using System.Configuration;
using Obneza.Hotel.Properties;

namespace Obneza.Hotel.Reception
{
	/// <summary>
	/// 续住窗口
	/// </summary>
	public partial class FrmRelet4Group : Form
	{
		#region 全局变量

		public AccountDataSet.V_GuestFoliosRow m_vGuestFoliosRow;
		
		private RoomType mRoomType = new RoomType();
		private CommonInfo4HotelDataSet.RoomsDataTable originalRoomDT = new CommonInfo4HotelDataSet.RoomsDataTable();
		private Room mRoom = new Room();
		private CommonInfo4HotelDataSet.V_RoomAvailableByDateDataTable m_VRoomAvailableByDT;
		private AccountDataSet.V_DepositReminderRow drowVDepositReminder;
        
		/// <summary>
		/// Shared business object: btnOK_Click points its RegistrationGuestsRow at each member in
		/// turn before running collision detection and Relet for that member.
		/// </summary>
		private RegistrationForm mRegistrationForm = new RegistrationForm();
		private CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
		private CheckInDataSet.V_RegistrationGuestsDataTable combinedRooms; 
		private CheckInDataSet.V_RegistrationGuestsDataTable V_RegistrationGuestsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();
		private GuestFolio m_GuestFolio = new GuestFolio();
		
		private AccountDataSet.V_GuestFoliosDataTable m_vGuestFoliosDT = new AccountDataSet.V_GuestFoliosDataTable();
		private ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable ufnGetAvailableRoomTypes4WeekDT = new ReserveDataSet.ufnGetAvailableRoomTypes4WeekDataTable();
		private AccountDataSet.V_DepositReminderDataTable V_DepositReminderDT = new AccountDataSet.V_DepositReminderDataTable();

        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        private Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        CommonInfo4HotelDataSet.Hotel_RoomCardsRow mRowHotelRoomCards;
        String RoomNo = "";
        private RoomCard mRoomCard = new RoomCard();
        private CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable mDTHotelRoomCards = new CommonInfo4HotelDataSet.Hotel_RoomCardsDataTable();
        
        /// <summary>
        /// 报表对象
        /// </summary>
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        /// <summary>
        /// Created once but only added to the form, hidden, when a slip is printed.
        /// </summary>
        private AxgrproLib.AxGRPrintViewer axGRPrintViewerRelet = new AxgrproLib.AxGRPrintViewer();
        private Common.GRReportDesign reportDesign = new Common.GRReportDesign();
        private GRReportDesignDataSet.BillsRLDataTable dtblBillsRL = new GRReportDesignDataSet.BillsRLDataTable();
        /// <summary>
        /// 连接字符串
        /// </summary>
        ConnectionStringSettings conSet = XmlConfigurationFileRW.HsHotelDALConnectionString;
        
        /// <summary>
        /// 报表名
        /// </summary>
        private string cReportLocalName = "团体续住单120.grf";
        private List<string> ListRoomNo = new List<string>();
       

        Common.OperateLog opLog = new Common.OperateLog();

        private DateTime m_SuspendTime = Convert.ToDateTime("1977-10-19 07:00:00");
        private CheckInDataSet.SuspendFoliosDataTable m_SuspendFoliosDT = new CheckInDataSet.SuspendFoliosDataTable();

        /// <summary>
        /// 进入时的离开日期
        /// </summary>
        private DateTime oldDep;
        
        #endregion

        #region 属性
        /// <summary>
        /// SetMessageDisplay binds this to the group row and reads the members from it; the deposit
        /// step also asks it for the current group.
        /// </summary>
        private Group m_Group = new Group();
        /// <summary>
        /// Members of the group as loaded by SetMessageDisplay. The OK loop and the background
        /// upload thread both iterate this table.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsDataTable m_vRegistrationFormsDT = new CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// 入住信息
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow VRegistrationFormsRow
        {
            set { m_vRegistrationFormsRow = value; }
            get { return m_vRegistrationFormsRow; }
        }
        /// <summary>
        /// Must be set before the form is shown, because FrmRelet_Load reads it at once. A null row
        /// makes Load throw.
        /// </summary>
        public GroupDataSet.V_RegistrationGroupsRow RegistrationGroupsRow
        {
            set { m_RegistrationGroupsRow = value; }
            get { return m_RegistrationGroupsRow; }
        }
        private CheckInDataSet.V_RegistrationGuestsRow m_vRegistrationFormsRow;
        private GroupDataSet.V_RegistrationGroupsRow m_RegistrationGroupsRow;
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        #endregion

		#region 构造函数

		/// <summary>
		/// 续住窗体构造函数
		/// </summary>
		public FrmRelet4Group()
        {
            // Must run first: the numeric-input setup and the colour plan below both work on the
            // controls this call creates.
            InitializeComponent();

            NumeralTextBox.Numeralization(this.txtDayCount,false,true);// 数字化文本框
            Common.ColorPlan.SetFrmColor(this);// 配色
        }

		#endregion

		#region 事件
		/// <summary>
		/// 窗体加载事件
		/// </summary>
		private void FrmRelet_Load(object sender, EventArgs e)
		{
            // Lets FrmRelet_KeyDown see Ctrl+Enter and Escape before the focused control handles
            // them.
            KeyPreview = true;

            // Picks the slip template from the ini file before any print can use cReportLocalName.
            setPrintSize();

            // Both dates come from the group row and are shown for reference only. Just the day
            // count and the new departure can be edited.
            dtArrivalDate.Enabled = false;
			dtOringinalDepartureDate.Enabled = false;
            
            // An arrival date is required as the lower bound for dtCurrentDep.MinDate and for the
            // day-count validation.
            lbGroupName.Text = m_RegistrationGroupsRow.GroupName;
            dtArrivalDate.Value = m_RegistrationGroupsRow.ArrivalDate;
            txtDayCount.Text = "1";

            //获取有空的房间
            m_VRoomAvailableByDT = mRoom.GetAvailableRooms4Week(dtOringinalDepartureDate.Value);

            // The grid is bound through the BindingSource so that SetMessageDisplay can later
            // narrow it with a Filter, without touching the table.
            AvailableRooms4WeekBindingSource.DataSource = m_VRoomAvailableByDT;
            dgvAvailableRooms4Week.DataSource = AvailableRooms4WeekBindingSource;

            //获取有空的房
            ufnGetAvailableRoomTypes4WeekDT = mRoomType.GetAvailableRoomTypes4WeekDT(dtOringinalDepartureDate.Value);
            ufnGetAvailableRoomType4WeekBindingSource.DataSource = ufnGetAvailableRoomTypes4WeekDT;
            dgvufnGetAvailableRoomType4Week.DataSource = ufnGetAvailableRoomType4WeekBindingSource;

            //显示列表标题
            SetTitleDisplayByDate(Common.HsHotelEnvironment.GetServerDatetime());
            // Both grids label their Date0 to Date6 columns as seven consecutive days starting
            // from the server's current date, not the local clock.
            SetTitleDisplayByDate2(Common.HsHotelEnvironment.GetServerDatetime());

            // This must be set before SetMessageDisplay, which computes the new departure as this
            // date plus the day count.
            dtOringinalDepartureDate.Value = m_RegistrationGroupsRow.DepartureDate;

            // Loads the members, filters the room grid to their rooms, and resets the extension to
            // one day. oldDep is captured from the row right after, before OK can overwrite
            // DepartureDate, so the slip can still show the earlier departure.
            SetMessageDisplay(m_RegistrationGroupsRow);

            //记录下进入时的离开日期
            oldDep = m_RegistrationGroupsRow.DepartureDate;
        }
		/// <summary>
		/// 确定按钮点击事件
		/// 执行续住方法
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
        {
            Guid regguid = Guid.NewGuid();
           String errormessage = ""; 
            // checkData catches only an empty, "-" or "0" count. A non-numeric count would throw
            // at Convert.ToInt32 inside the try below and be reported as a failed extension.
            if (!checkData(out errormessage))
            {
                HshotelMessage.CheckInformationMessage(errormessage);
                return;
            }
            //数据校验
            if (this.dgvAvailableRooms4Week.Rows.Count < 1)
            {
                // The room grid is empty when the group has no members, because its DataSource was
                // cleared, or when the filter matched nothing. Then OK does nothing and the form
                // stays open.
                return;
            }

            //续住
            try
            {
                // Rebuilt for each member, so every Relet call gets a one-row list.
                List<CheckInDataSet.V_RegistrationGuestsRow> mReletList = new List<CheckInDataSet.V_RegistrationGuestsRow>();

                //续住
                foreach (CheckInDataSet.V_RegistrationGuestsRow m_rowVirG1 in m_vRegistrationFormsDT)
                {
                    mReletList.Clear();
                    mRegistrationForm.RegistrationGuestsRow = m_rowVirG1;

                    //检查预抵/预离时间是否冲突
                    V_RegistrationGuestsDT = mRegistrationForm.RoomsForecastCollisionDetection(m_rowVirG1.RoomNo, dtOringinalDepartureDate.Value, dtCurrentDep.Value);
                    // Collision detection covers the member's room between the original and the
                    // new departure. Clashing rows from the same group do not count as conflicts.
                    if (V_RegistrationGuestsDT.Count > 0)
                    {
                        #region 检查同团同房冲突
                        bool hasConflict = false;
                        foreach (CheckInDataSet.V_RegistrationGuestsRow rowconflict in V_RegistrationGuestsDT)
                        {
                            // A clashing booking counts as a conflict if it has no group, or if it
                            // belongs to a group other than this member's.
                            if (rowconflict.IsRegistrationGroupIdNull() || rowconflict.RegistrationGroupId != m_rowVirG1.RegistrationGroupId)
                            {
                                hasConflict = true;
                            }
                        }
                        if (hasConflict)
                        {
                            #region 提示是否继续
                            // The message lists only the clashing rows that caused the conflict,
                            // one guest name and arrival time per line, tab-separated.
                            string strConfict = "与下列预订冲突：" + Environment.NewLine;
                            strConfict += Environment.NewLine + "姓名" + "\t\t"  + "预抵时间";
                            foreach (CheckInDataSet.V_RegistrationGuestsRow rowconflict in V_RegistrationGuestsDT)
                            {
                                if (rowconflict.IsRegistrationGroupIdNull() || rowconflict.RegistrationGroupId != m_rowVirG1.RegistrationGroupId)
                                {
                                    strConfict += Environment.NewLine + rowconflict.GuestName + "\t" + rowconflict.ArrivalDate ;
                                }
                            }
                            strConfict += Environment.NewLine;
                            strConfict += Environment.NewLine + "是否继续？";
                            // Yes goes on to extend this member as well; No stops before it.
                            if (MessageBox.Show(strConfict, "冲突提示", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                // Returning here leaves the members handled earlier in the loop
                                // already extended. The form stays open and no DialogResult is
                                // set.
                                return;
                            }
                            #endregion
                        }
                        #endregion
                    }
                    
                    //未入住/未退房的才续住
                    if (m_rowVirG1.Status != 1 && m_rowVirG1.Status != 4)
                    {
                        // Members with status 1 or 4 are skipped; any other status is extended by
                        // the day count.
                        mReletList.Add(m_rowVirG1);
                        //续住并更新发卡表中信息
                        mRegistrationForm.Relet(Convert.ToInt32(txtDayCount.Text),mReletList);
                    }
                }
            
                //更新业务对象
                m_RegistrationGroupsRow.DepartureDate = dtCurrentDep.Value;

                #region 续住的同时收押金
                // Defaults passed to the slip when no deposit is taken or the deposit dialog is
                // not confirmed.
                string strchargepaymentId = "";
                string money = "0.00";

                if (HotelEnvironmentSetting.EnableReceiptGather())
                {
                    #region 操作
                    FrmDeposit frmdeposit = new FrmDeposit();
                    // Takes the first folio returned for the group's FolioId. An empty result
                    // throws here and reaches the outer catch, after the stays have already been
                    // extended.
                    m_VGuestFoliosRow = m_GuestFolio.GetGroupFoliosByFolioid(m_RegistrationGroupsRow.FolioId)[0];
                    // The deposit dialog opens only for a group-type folio. For any other folio
                    // type the slip shows no payment and "0.00".
                    if (m_VGuestFoliosRow.FolioType == "GroupFolio")
                    {
                        frmdeposit.Deposit4Group = true;//团体续住押金标识
                        frmdeposit.VRegistrationGroupsRow = m_Group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGuestId)[0];
                        frmdeposit.Acano = m_VGuestFoliosRow.ACano;
                        frmdeposit.IsPrintDeposit = false;
                        frmdeposit.ShowDialog();
                        if (frmdeposit.DialogResult == DialogResult.OK)
                        {
                            // Payment name and amount go only to the printed slip. The deposit
                            // itself is handled inside FrmDeposit.
                            strchargepaymentId = frmdeposit.ChargePaymentName;
                            money = frmdeposit.Money;
                        }
                    }
                    #endregion
                }
                #endregion
                if (HshotelMessage.DeleteQueryMessage("续住成功！是否打印续住单？"))
                {
                    #region 打印
                    //打印
                    try
                    {
                        #region 打印操作
                        Obneza.Hotel.HotelBusinessLocalRL businessLocalRL = new Hotel.HotelBusinessLocalRL();
                        // oldDep supplies the departure from before this extension, because
                        // m_RegistrationGroupsRow.DepartureDate already holds the new one.
                        Report = businessLocalRL.GetReletReceipt4Group(this.cReportLocalName, m_RegistrationGroupsRow, oldDep, Convert.ToInt32(txtDayCount.Text), strchargepaymentId, money);
                        // The viewer stays invisible and only drives the print. Start must come
                        // before Print.
                        this.Controls.Add(this.axGRPrintViewerRelet);
                        this.axGRPrintViewerRelet.Visible = false;
                        axGRPrintViewerRelet.Report = Report;
                        axGRPrintViewerRelet.Start();
                        axGRPrintViewerRelet.Print(false);
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // The stays are already extended, so a failed print still goes on to
                        // the central upload and the OK result.
                        HshotelMessage.DeleteFaltMessage("打印失败，" + ex.Message);
                    }
                    #endregion
                }

                //同步到中心
                if (Common.HsHotelEnvironment.ChainType4Hotel == "Complete" || Common.HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {
                    // Upload runs only for the "Complete" and "SingleSum" chain types, and only
                    // when GetWeChatMoluar() returns more than 1.
                    if (HotelEnvironmentSetting.GetWeChatMoluar()>1)
                    {
                        ThreadStart method = delegate()
                        {
                            // Builds a distinct list of room numbers, so a room shared by several
                            // members is uploaded once.
                            List<string> roomlist = new List<string>();
                            foreach (CheckInDataSet.V_RegistrationGuestsRow row in m_vRegistrationFormsDT)
                            {
                                if (!roomlist.Contains(row.RoomNo))
                                {
                                    roomlist.Add(row.RoomNo);
                                }
                            }

                            Obneza.Hotel.HotelUpLoad4Center hotelUpLoad4Center = new HotelUpLoad4Center();
                            // 上传房态
                            try
                            {
                                // Any upload exception is swallowed, so a failed upload neither
                                // shows a message nor affects the result of this dialog.
                                hotelUpLoad4Center.UpLoad4ByVRoomInventory(roomlist);
                            }
                            catch
                            {

                            }
                        };

                        // A background thread does not keep the process alive if the application
                        // exits before the upload finishes.
                        Thread Thread4RoomStatus = new Thread(method);     //房态变化账务上传中心台账     
                        Thread4RoomStatus.IsBackground = true;
                        Thread4RoomStatus.Start();
                    }
                }

                // Callers reading DialogResult see OK once the extension and deposit steps got
                // this far, whether or not the slip printed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The form stays open with no DialogResult set. Members extended before the
                // exception stay extended.
                HshotelMessage.CheckInformationMessage("续住失败！" + ex.Message);
                return;
            }

			// Reached only after the success path has set DialogResult to OK.
			this.Close();
		}
		/// <summary>
		/// 取消按钮点击事件
		/// 不执行续住方法
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes without setting DialogResult. Mouse-enter on this button has already detached
			// txtDayCount validation, so an invalid count cannot stop the click.
			this.Close();
		}

        private void dtCurrentDepartureDate_ValueChanged(object sender, EventArgs e)
		{
			//检测续住后夜数发生变化
            dtCurrentDep.MinDate = dtArrivalDate.Value;

			DateTime dtOriginalDepDate;
			DateTime dtCurrentDepDate;
			dtOriginalDepDate = dtOringinalDepartureDate.Value;
			dtOriginalDepDate = Convert.ToDateTime(dtOriginalDepDate.ToString("yyyy-MM-dd"));
            dtCurrentDepDate = Convert.ToDateTime(dtCurrentDep.Value.ToString("yyyy-MM-dd"));
			txtDayCount.Text = (dtCurrentDepDate - dtOriginalDepDate).Days.ToString();
		}
		
		/// <summary>
		/// Runs after validation passes. The guards mirror txtDayCount_Validating, so the new
		/// departure is moved only for a count that keeps it on or after arrival.
		/// </summary>
		private void txtDayCount_Validated(object sender, EventArgs e)
		{
			if (txtDayCount.Text.Trim() == "" || txtDayCount.Text.Trim() == "-")
			{
			    return;
			}
			
			DateTime dt = dtOringinalDepartureDate.Value;
			// Example: original departure 2009-11-10 and arrival 2009-11-07. A count of -4 gives
			// 2009-11-06, which is before arrival, so the picker is left unchanged.
			if(dt.AddDays(Convert.ToInt32(txtDayCount.Text.Trim())) < dtArrivalDate.Value)
			{
			    return;
			}
			dtCurrentDep.Value = dtOringinalDepartureDate.Value.AddDays(Convert.ToInt32(txtDayCount.Text.Trim()));
		}
		
		/// <summary>
		/// Setting e.Cancel keeps focus in the day-count box until a usable value is entered. The
		/// Escape key and the Cancel button's mouse-enter detach this handler so the form can still
		/// close.
		/// </summary>
		private void txtDayCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		    if (txtDayCount.Text.Trim() == "" || txtDayCount.Text.Trim() == "-")
		    {
		        HshotelMessage.DeleteFaltMessage("请录入合理的天数！");
                e.Cancel = true;
                return;
		    }
		    // Negative counts are accepted as long as the result stays on or after arrival.
		    // Example: arrival 11-07 and original departure 11-10 allow counts down to -3.
		    if(dtOringinalDepartureDate.Value.AddDays(Convert.ToInt32(txtDayCount.Text.Trim())) < dtArrivalDate.Value)
		    {
		        HshotelMessage.DeleteFaltMessage("请录入合理的天数！");
                e.Cancel = true;
		    }
		}
		
		private void FrmRelet_KeyDown(object sender, KeyEventArgs e)
		{
		    // Ctrl+Enter goes through btnOK.PerformClick, so it runs exactly what a mouse click on
		    // OK runs.
		    if (e.Control && e.KeyCode == Keys.Return)
		    {
				btnOK.PerformClick();
		    }

            if (e.KeyCode == Keys.Escape)
            {
                // Detached first so a pending invalid day count cannot cancel the focus change
                // that closing triggers.
                this.txtDayCount.Validating -= new System.ComponentModel.CancelEventHandler(this.txtDayCount_Validating);
                this.Close();
            }
		}
		
		protected override bool ProcessDialogKey(Keys keyData)
		{
		    if (keyData == Keys.Return) {
				// Enter moves focus to the next tab stop, forward, including nested controls and
				// wrapping at the end, like Tab.
				this.SelectNextControl(this.ActiveControl,true,true,true,true);
		    }
		    // Enter is still passed to the base handling after the focus move.
		    return base.ProcessDialogKey(keyData);
		}
		#endregion
		
		#region 自定义方法
		/// <summary>
        /// 更新发卡表预离时间
        /// </summary>
        /// <param name="extendDays">天数</param>
        private void UpdateRoomCard(int extendDays, IList<CheckInDataSet.V_RegistrationGuestsRow> mReletList)
        {
            try
            {
                if (mReletList.Count > 0)
                {
                    foreach (CheckInDataSet.V_RegistrationGuestsRow realetVRegGuestsRow in mReletList)// 更新每间房
                    {
                        //更新选定项续住天数
                        mDTHotelRoomCards = mRoomCard.GetRoomCardsByFolioidAndStatus0(realetVRegGuestsRow.FolioId);
                        foreach (CommonInfo4HotelDataSet.Hotel_RoomCardsRow rowRoomCard in mDTHotelRoomCards)
                        {
                            mRowHotelRoomCards = rowRoomCard;
                            mRowHotelRoomCards.DepartureTime = rowRoomCard.DepartureTime.AddDays(extendDays);
                        }
                        mRoomCard.Update(mDTHotelRoomCards);
                    }
                }
            }
            catch (Exception ex)
            {
                HshotelMessage.DeleteFaltMessage("续住成功,但是更新发卡表预离时间失败," + ex.Message);
                Common.OperateLog operateLog = new Common.OperateLog();
                operateLog.Log(EnumHotel.EHotel.ToString(), EnumHotelMenuModule.EMReservation.ToString(), "续住成功,但是更新发卡表预离时间失败");
                return;
            }
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <param name="errormessage"></param>
        /// <returns></returns>
        private bool checkData(out string errormessage)
        {
            errormessage = "";
            // A count of "0" is rejected because it would leave the departure unchanged.
            if (txtDayCount.Text.Trim() == "" || txtDayCount.Text.Trim().Length <= 0 || txtDayCount.Text.Trim() == "0" || txtDayCount.Text.Trim() =="-")
            {
                errormessage = "续住天数应为非零整数，请重新输入！";
                txtDayCount.Focus();
                return false;
            }
            return true;
        }
		#endregion

        /// <summary>
        /// 设置数据显示
        /// </summary>
        /// <param name="Row"></param>
        private void SetMessageDisplay(GroupDataSet.V_RegistrationGroupsRow Row)
        {
            // GetMember depends on Registration being set first.
            m_Group.Registration = Row;
            m_vRegistrationFormsDT = m_Group.GetMember();
            this.RoomNo = "";
            foreach (CheckInDataSet.V_RegistrationGuestsRow row in m_vRegistrationFormsDT)
            {

                // Builds a quoted list such as '101','102', for use in the filter expression
                // below.
                this.RoomNo = this.RoomNo + "'" + row.RoomNo + "',";
            }

            // Removes the trailing comma. With no members the string stays empty.
            this.RoomNo = this.RoomNo.TrimEnd(new char[] { ',' });
            if (this.RoomNo != "")
            {
                // Example filter: RoomNo in ('101','102'), which keeps only the group's rooms in
                // the availability grid.
                this.AvailableRooms4WeekBindingSource.Filter = "RoomNo in (" + this.RoomNo + ")";
            }
            else
            {
                // Clearing the source empties the grid, and btnOK_Click then refuses to proceed.
                this.AvailableRooms4WeekBindingSource.DataSource = null;
            }
            this.txtDayCount.Text = "1";
            // Writing "1" to the day-count box has already moved the picker through TextChanged.
            // This line sets it again directly from the original departure.
            dtCurrentDep.Value = dtOringinalDepartureDate.Value.AddDays(Convert.ToInt32(txtDayCount.Text.Trim()));
        }

		#region 订房情况选择列表相关

		/// <summary>
		/// Renames the header tree nodes WeekDay0..6 and their Date0..6 children to seven
		/// consecutive days from DateT. Example: a Saturday start gives 星期六 with that date, then
		/// 星期日 with the next date, and so on.
		/// </summary>
		private void SetTitleDisplayByDate(DateTime DateT)
		{
			TreeNode t = new TreeNode();
			TreeNode tdt = new TreeNode();
			for (int i = 0; i < 7; i++)
			{
				// The node keys must match the names set on treeView1's nodes. A missing key
				// returns null, and the next line would throw.
				t = this.dgvAvailableRooms4Week.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
				t.Text = GetDayOfWeek(DateT);
				tdt = t.Nodes["Date" + i.ToString()];
				tdt.Text = DateT.Date.ToString("yyyy-MM-dd");
				DateT = DateT.AddDays(1);
			}
		}
		
		/// <summary>
		/// Same labelling as SetTitleDisplayByDate, applied to the room-type grid's header tree.
		/// </summary>
		private void SetTitleDisplayByDate2(DateTime DateT)
		{
			TreeNode t = new TreeNode();
			TreeNode tdt = new TreeNode();
			for (int i = 0; i < 7; i++)
			{
				t = this.dgvufnGetAvailableRoomType4Week.ColumnTreeViewNode.Nodes["WeekDay" + i.ToString()];
				t.Text = GetDayOfWeek(DateT);
				tdt = t.Nodes["Date" + i.ToString()];
				tdt.Text = DateT.Date.ToString("yyyy-MM-dd");
				DateT = DateT.AddDays(1);
			}
		}
		
		private string GetDayOfWeek(DateTime DateT)
		{
            // DayOfWeek.ToString returns the English enum name whatever the culture. All seven
            // names are matched, so a Chinese day name is always returned.
            String ss = DateT.DayOfWeek.ToString();

            string strDayOfWeek = "";
			switch (ss)
            {
                    
                case "Monday":
                    strDayOfWeek = "星期一";
                    break;
                case "Tuesday":
                    strDayOfWeek = "星期二";
                    break;
                case "Wednesday":
                    strDayOfWeek = "星期三";
                    break;
                case "Thursday":
                    strDayOfWeek = "星期四";
                    break;
                case "Friday":
                    strDayOfWeek = "星期五";
                    break;
                case "Saturday":
                    strDayOfWeek = "星期六";
                    break;
                case "Sunday":
                    strDayOfWeek = "星期日";
                    break;
            }

            return strDayOfWeek;
		}

		#endregion

        private void setPrintSize()
        {
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "HotelBusiness.exe.ini";

            // Reads PrintType from HotelBusiness.exe.ini in the application folder. Any value
            // other than A4, 58, 76 or 120 keeps the default 120 template.
            string printSize = XmlConfigurationFileRW.IniReadValue("PrintType", fileName);

            switch (printSize)
            {
                case "A4":
                    cReportLocalName = "团体续住单.grf";
                    break;
                case "58":
                   
                    cReportLocalName = "团体续住单58.grf";
                    break;
                case "76":
                    cReportLocalName = "团体续住单76.grf";
                    break;
                case "120":
                    cReportLocalName = "团体续住单120.grf";
                    break;
                default:
                    break;
            }
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Detaching while the pointer is over Cancel lets the click through even when the day
            // count is invalid.
            this.txtDayCount.Validating -= new System.ComponentModel.CancelEventHandler(this.txtDayCount_Validating);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Re-attaches on leave, so validation applies again whenever the pointer is elsewhere.
            this.txtDayCount.Validating += new System.ComponentModel.CancelEventHandler(this.txtDayCount_Validating);
        }

        private void txtlistGuestName_Load(object sender, EventArgs e)
        {

        }

        private void txtDayCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the new departure equal to the original departure plus the typed count.
                // Example: original 2009-11-10 and count 3 give 2009-11-13.
                dtCurrentDep.Value = dtOringinalDepartureDate.Value.AddDays(Convert.ToInt32(txtDayCount.Text.Trim()));

            }
            catch {
                // Text that does not parse, such as "" or "-", resets the new departure to the
                // original one instead of throwing.
                dtCurrentDep.Value = dtOringinalDepartureDate.Value;
            }
        }

        private void dtCurrentDep_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void dtCurrentDep_ValueChanged_1(object sender, EventArgs e)
        {
            // Keeps the new departure from being picked before the arrival date.
            dtCurrentDep.MinDate = dtArrivalDate.Value;

            DateTime dtOriginalDepDate;
            DateTime dtCurrentDepDate;
            dtOriginalDepDate = dtOringinalDepartureDate.Value;
            // Dropping the time of day makes the count measure calendar days. Example: 11-10 14:00
            // to 11-12 09:00 gives 2, where the raw difference would give 1.
            dtOriginalDepDate = Convert.ToDateTime(dtOriginalDepDate.ToString("yyyy-MM-dd"));
            dtCurrentDepDate = Convert.ToDateTime(dtCurrentDep.Value.ToString("yyyy-MM-dd"));
            // Writing the count back fires txtDayCount_TextChanged, which sets this picker again
            // from the count. The two handlers keep the box and the picker in step.
            txtDayCount.Text = (dtCurrentDepDate - dtOriginalDepDate).Days.ToString();
        }
	}
}
