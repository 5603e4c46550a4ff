/*
 * Shows the hotel's guest folios on four tabs: the full account list, individual guests, groups,
 * and folios that were checked out with the balance left open. For the selected row of the visible
 * tab it opens the detail, check-out, re-check-in, room-combining and print dialogs. Load picks
 * the first tab from SelectTab and disables buttons whose permission key the operator lacks.
 * Almost every handler ends by calling setFoliosDisplayByTabPageText to refresh. Handlers share
 * m_VGuestFoliosRow as the current folio and m_btnUnEnabledList as the button names
 * FrmDisplayFolio should disable; each handler that hands the list over clears it and refills it
 * first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

using Obneza.Common;
using Obneza.Generic;
using Obneza.Empowerment;
using Microsoft.Reporting.WinForms;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmGuestFoliosList : Form
    {
        public FrmGuestFoliosList()
        {
            InitializeComponent();
            // Colours are applied after InitializeComponent because the controls must already
            // exist to be recoloured.
            ColorPlan.SetFrmColor(this);
        }

        #region 字段
        /// <summary>
        /// Data access for this form: the folio list, suspend records by folio id, and member
        /// folios by registration group id all come from this object.
        /// </summary>
        GuestFolio m_GuestFolios = new GuestFolio();
        /// <summary>
        /// Supplies the registered guests of a folio, which re-check-in checks and then passes on
        /// to FrmRelet.
        /// </summary>
        Hotel.Reception.RegistrationForm registrationForm = new Reception.RegistrationForm();
        AccountDataSet.V_GuestFoliosDataTable m_VGuestFoliosDT = new AccountDataSet.V_GuestFoliosDataTable();
        CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable =
            new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();      //酒店共有设置表

        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        AccountDataSet.V_GuestFoliosDataTable m_VGuestFolios4GroupCustomerDT = new AccountDataSet.V_GuestFoliosDataTable();
        /// <summary>
        /// One shared list of button names. Handlers clear and refill it before handing it to
        /// FrmDisplayFolio, so whichever handler ran last decides its contents.
        /// </summary>
        IList<string> m_btnUnEnabledList = new List<string>();       //用于控制窗体按钮不可用
        private AccountDataSet.V_GuestFoliosDataTable m_VGuestFoliosDTGroup = new AccountDataSet.V_GuestFoliosDataTable();
        private DateTime m_SuspendTime = Convert.ToDateTime("1977-10-19 07:00:00");
        /// <summary>
        /// Replaced in btnRCheckIn_Click by the suspend records of the selected folio; only its
        /// first row's SuspendTime is consulted.
        /// </summary>
        private CheckInDataSet.SuspendFoliosDataTable m_SuspendFoliosDT = new CheckInDataSet.SuspendFoliosDataTable();
        private GuestDataSet.V_GuestsDataTable dtVGuest = new GuestDataSet.V_GuestsDataTable();
        private RoomCard roomCard = new RoomCard();
        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// Used only by the member-folio print to load the group record that goes with the selected
        /// folio.
        /// </summary>
        private Group m_group = new Group();
        private Reservation.Reserve mReserve = new Reservation.Reserve();
        private CommonInfo4HotelDataSet.RoomsDataTable dtRoom = new CommonInfo4HotelDataSet.RoomsDataTable();
        private Obneza.Hotel.Room mRoom = new Obneza.Hotel.Room();
        private AccountDataSet.V_GuestFoliosDataTable dtblVGuestFolios = new AccountDataSet.V_GuestFoliosDataTable();
        private CheckInDataSet.RegistrationFormsDataTable dtRegistrationForms = new CheckInDataSet.RegistrationFormsDataTable();
        private HotelRound hotelRound = new HotelRound();
        private RoundRoomsDataSet.Hotel_RoundsDataTable m_Hotel_RoundsDT = new RoundRoomsDataSet.Hotel_RoundsDataTable();
        private RoundRoomsDataSet.Hotel_RoundsLogsDataTable m_Hotel_RoundsLogsDT = new RoundRoomsDataSet.Hotel_RoundsLogsDataTable();
        private RoundRoomsDataSet.Hotel_RegistrationFormsDataTable m_Hotel_RegistrationFormsDT = new RoundRoomsDataSet.Hotel_RegistrationFormsDataTable();
        private string mMoney = "0";
        private string mfindString = "";
        #endregion

        /// <summary>
        /// 客房实时状态记录
        /// </summary>
        public HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow DrowVRoomInventory
        {
            // The backing field mDrowVRoomInventory is declared with the other row fields near the
            // end of the class.
            get { return mDrowVRoomInventory; }
            set { mDrowVRoomInventory = value; }
        }

        /// <summary>
        /// Defaults to the individual-guest tab caption, so a caller that never sets SelectTab gets
        /// the "散客" tab on load.
        /// </summary>
        private string m_selectTabName = "散客";

        /// <summary>
        /// 获取或设置切换Tab名称
        /// </summary>
        public string SelectTab
        {
            // Only Load reads this value, so it has to be set before the form is shown to affect
            // the starting tab.
            get { return m_selectTabName; }
            set { m_selectTabName = value; }
        }

        /// <summary>
        /// 获取酒店帐务信息
        /// </summary>
        private void GetData()
        {
            // Replaces the whole table with a fresh result rather than merging into the previous
            // one.
            dtblVGuestFolios = m_GuestFolios.GetGuestFolios();
        }

        /// <summary>
        /// 初始化窗体事件操作
        /// 根据客户端权限设置功能窗体操作项可用性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FrmGuestFoliosList_Load(object sender, EventArgs e)
        {
            // KeyPreview lets the form see key presses before the focused grid does. CancelButton
            // makes Esc click btnExit, which closes the form.
            KeyPreview = true;
            this.CancelButton = this.btnExit;

            // The caption string picks the tab. "账务列表", or any value not listed, leaves the tab
            // the designer selected. For example, SelectTab = "团体" selects tabPage3.
            switch (m_selectTabName)
            {
                case "账务列表":
                    break;
                case "散客":
                    TabFolios.SelectedTab = tabPage2;
                    break;
                case "团体":
                    TabFolios.SelectedTab = tabPage3;
                    break;
                case "退房挂账":
                    TabFolios.SelectedTab = tabPage4;
                    break;
            }

            //联房按钮
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.EmpowermentCombineRooms.ToString()))
            {
                btnCombineRooms.Enabled = false;
            }
            //结账按钮
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.EmpowermentCheckOut.ToString()))
            {
                btnCheckout.Enabled = false;
            }

            // Unlike the two checks above, this one uses a literal key string, so it must match
            // the stored permission key exactly.
            if (!HsHotelEnvironment.Permit.Keys.Contains("RestoreCheckIn"))
            {
                btnRCheckIn.Enabled = false;
            }
            //根据选项卡TAbpage text属性设置不同tab页面是否显示
            setFoliosDisplayByTabPageText();

            timer1.Start();
        }

        private void btnDeatils_Click(object sender, EventArgs e)
        {
            // A new detail form is created on every click, so flags such as CanCheckOut or
            // IsReverseFolio set for one tab do not leak into another.
            FrmDisplayFolio FrmDispFolio = new FrmDisplayFolio();

            // The switch compares the tab's caption text. If a caption is renamed in the designer,
            // its case stops matching and the button silently does nothing on that tab.
            switch (TabFolios.SelectedTab.Text)
            {
                case "账务列表":        //账务列表
                    // Each tab guards on its own grid's row count and reads the selected row
                    // from that grid, so the current row of the tab shown decides which folio
                    // opens.
                    if (dgvFolios.Rows.Count > 0)
                    {
                        selectCurrentRow(dgvFolios);
                        // On the account-list tab suspension is always disabled, combining rooms
                        // is also disabled for rows tied to a group registration or with status 1,
                        // and check-out is not offered.
                        m_btnUnEnabledList.Clear();
                        m_btnUnEnabledList.Add("SusPendAccount");
                        if (!m_VGuestFoliosRow.IsRegistrationGroupIdNull())     //团联房后的散客在账务管理里显示做联房操作不可用
                        {
                            m_btnUnEnabledList.Add("CombinRoom");
                        }
                        else if (m_VGuestFoliosRow.Status == 1)
                        {
                            m_btnUnEnabledList.Add("CombinRoom");
                        }
                        FrmDispFolio.VGuestFoliosRow = m_VGuestFoliosRow;
                        FrmDispFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        FrmDispFolio.CanCheckOut = false;
                        FrmDispFolio.ShowDialog();
                    }
                    break;

                case "散客":              //散客账务
                    if (dgvVGuestFolios.Rows.Count > 0)
                    {
                        selectCurrentRow(dgvVGuestFolios);
                        FrmDispFolio.VGuestFoliosRow = m_VGuestFoliosRow;    //将选中行内容记录传递给窗体
                        // FlagCheckOut is 0 here and 1 on the group tab, telling the detail form
                        // which kind of folio it is checking out.
                        FrmDispFolio.FlagCheckOut = 0;
                        //根据账务状态为预订(1)的客人对其相关操作进行限制
                        if (m_VGuestFoliosRow.Status == 1)
                        {
                            // Only status-1 rows get a list; for any other status BtnUnEnabledList
                            // is never assigned, so the detail form keeps whatever default it has.
                            m_btnUnEnabledList.Clear();
                            m_btnUnEnabledList.Add("CombinRoom");
                            m_btnUnEnabledList.Add("DepartRoom");
                            m_btnUnEnabledList.Add("SusPendAccount");
                            m_btnUnEnabledList.Add("DayRoomRate");
                            m_btnUnEnabledList.Add("PayTheBills");
							m_btnUnEnabledList.Add("CancelDepartRoom");

                            FrmDispFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        }

                        FrmDispFolio.CanCheckOut = true;

                        FrmDispFolio.ShowDialog();
                    }
                    break;

                case "团体":              //团体账务
                    if (dgvVGroupFolios.Rows.Count > 0)
                    {
                        selectCurrentRow(dgvVGroupFolios);
                        // Group folios always disable combining, departure, suspension and
                        // cancel-departure, whatever their status.
                        FrmDispFolio.FlagCheckOut = 1;
                        FrmDispFolio.VGuestFoliosRow = m_VGuestFoliosRow;
                        m_btnUnEnabledList.Clear();
                        m_btnUnEnabledList.Add("CombinRoom");
                        m_btnUnEnabledList.Add("DepartRoom");
                        m_btnUnEnabledList.Add("SusPendAccount");
						m_btnUnEnabledList.Add("CancelDepartRoom");
                        FrmDispFolio.CanCheckOut = true;
                        FrmDispFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        FrmDispFolio.ShowDialog();
                    }
                    break;

                case "退房挂账":       //退房账务
                    if (dgvReverseFolio.Rows.Count > 0)
                    {
                        selectCurrentRow(dgvReverseFolio);
                        FrmDispFolio.VGuestFoliosRow = m_VGuestFoliosRow;
                        FrmDispFolio.CanCheckOut = true;
                        // IsReverseFolio marks the folio as already checked out. The minibar and
                        // import-suspended-account buttons are also disabled on top of the group
                        // set.
                        FrmDispFolio.IsReverseFolio = true;
                        m_btnUnEnabledList.Clear();
                        m_btnUnEnabledList.Add("SusPendAccount");
                        m_btnUnEnabledList.Add("CombinRoom");
                        m_btnUnEnabledList.Add("DepartRoom");
                        m_btnUnEnabledList.Add("Mini");
                        m_btnUnEnabledList.Add("ImportSuspendAccount");
						m_btnUnEnabledList.Add("CancelDepartRoom");


                        FrmDispFolio.BtnUnEnabledList = m_btnUnEnabledList;
                        FrmDispFolio.ShowDialog();
                        // The display is refreshed inside this branch and again after the switch,
                        // so this tab reloads twice per click.
                        setFoliosDisplayByTabPageText();
                    }
                    break;
            }
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 结账账务显示窗体
        /// </summary>
        FrmCheckOutRL frmCheckOutRL = new FrmCheckOutRL();
        private void btnCheckout_Click(object sender, EventArgs e)
        {
            // For a hotel whose chain type is "Complete", the operator numbered "001" is refused
            // before any grid is read.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做结账操作!");
                return;
            }
            // The field is replaced by a new check-out form on each click, so state from an
            // earlier check-out is discarded.
            frmCheckOutRL = new FrmCheckOutRL();
            switch (TabFolios.SelectedTab.Text)
            {
                // The account-list tab offers no check-out; the click only refreshes the display
                // below.
                case "账务列表":
                    break;

                case "散客":
                    if (dgvVGuestFolios.Rows.Count > 0)
                    {
                        // The second argument is false for live individual and group folios and
                        // true only for the suspended tab.
                        selectRow4CheckOut(dgvVGuestFolios, false);
                    }
                    break;

                case "团体":
                    if (dgvVGroupFolios.Rows.Count > 0)
                    {
                        selectRow4CheckOut(dgvVGroupFolios, false);
                    }
                    break;

                // This case reads dgvReverseFolio while passing true to mark a suspended
                // check-out; changing the grid changes which row gets checked out.
                case "退房挂账":
                    if (dgvReverseFolio.Rows.Count > 0)
                    {
                        selectRow4CheckOut(dgvReverseFolio, true);
                    }
                    break;
            }
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 恢复入住按钮事件
        /// 散客挂账时间为当天时可以恢复入住
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRCheckIn_Click(object sender, EventArgs e)
        {
            // Same operator rule as check-out, applied before the grid is examined.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能做恢复入住操作!");
                return;
            }

            // Re-check-in works only from the suspended-account grid, whatever tab is visible; an
            // empty grid ends the click.
            if (dgvReverseFolio.Rows.Count <= 0)
            {
                return;
            }

            selectCurrentRow(dgvReverseFolio);

            // Status 32 rows are refused, as the message says, because they are re-settled
            // erroneous folios.
            if (m_VGuestFoliosRow.Status == 32)
            {
                HshotelMessage.DeleteFaltMessage("错账重结，不能恢复入住！");
                return;
            }

            // A row with a registration group id belongs to a group and is refused, so only
            // individual folios continue.
            if (!m_VGuestFoliosRow.IsRegistrationGroupIdNull())
            {
                HshotelMessage.DeleteFaltMessage("团体挂账，不能恢复入住！");
                return;
            }

            //获取客账挂账表
            m_SuspendFoliosDT = m_GuestFolios.GetSuspendFoliosByFolioid(m_VGuestFoliosRow.FolioId);
            // Only the calendar date of the first suspend record is compared with the hotel
            // business date, not the system clock. For example, SuspendTime D 23:50 with business
            // date D passes, while business date D+1 is refused. No record at all is also refused.
            if (m_SuspendFoliosDT.Rows.Count > 0)
            {
                DateTime suspendTime = m_SuspendFoliosDT[0].SuspendTime;        //临时变量存放挂账时间
                if (suspendTime.Date != HotelEnvironmentSetting.HotelBusinessDate.Date)
                {
                    HshotelMessage.DeleteFaltMessage("只有今天的挂账才能恢复入住！");
                    return;
                }
            }
            else
            {
                HshotelMessage.DeleteFaltMessage("获取挂账信息失败，不能恢复入住！");
                return;
            }

            HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dT4VRegistrationGuests =
                new HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();

            // The guests returned here drive both the checks below and the re-check-in form
            // itself.
            dT4VRegistrationGuests = registrationForm.GetAfreshCheckInByFolioId4DNCO(m_VGuestFoliosRow.FolioId);
            bool isHourRoom = false, isDepartureDate = false;
            if (dT4VRegistrationGuests.Rows.Count > 0)
            {
                // The loop stops at the first offending guest, so at most one flag is set. Within
                // a guest the hour-room test runs first: an hour-room guest breaks out before its
                // departure date is read. A guest whose IsHourRoom is null skips that test. If
                // that guest departs on D+1 while the business date is D, isDepartureDate is set.
                foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in dT4VRegistrationGuests)
                {
                    if (!row.IsIsHourRoomNull())
                    {
                        if (row.IsHourRoom == true)
                        {
                            isHourRoom = true;
                            break;
                        }
                    }
                    DateTime departureDate = row.DepartureDate;
                    if (departureDate.Date != HotelEnvironmentSetting.HotelBusinessDate.Date)
                    {
                        isDepartureDate = true;
                        break;
                    }
                }
                // Because the loop breaks on the first hit, the order of these two checks only
                // chooses between messages, never combines them.
                if (isDepartureDate)
                {
                    HshotelMessage.CheckInformationMessage("只有今天结账的联系人能恢复入住！");
                    return;
                }
                if (isHourRoom)
                {
                    HshotelMessage.CheckInformationMessage("钟点房不能恢复入住！");
                    return;
                }
                //打开恢复入住窗体
                Obneza.Hotel.Reception.FrmRelet frmRelet = new Reception.FrmRelet();
                // IsAfreshCheckIn with IsCheckOut false makes FrmRelet act as a re-check-in for
                // the guests passed in, not as a stay extension.
                frmRelet.IsAfreshCheckIn = true;
                frmRelet.IsCheckOut = false;
                frmRelet.m_vGuestFoliosRow = m_VGuestFoliosRow;
                frmRelet.DTAfreshCheckIn4VRegistrationGuests = dT4VRegistrationGuests;
                frmRelet.ShowDialog();
                //刷新数据
                setFoliosDisplayByTabPageText();
            }
            else
            {
                // An empty guest table gives no single reason, so the message lists every rule
                // that could have excluded the folio.
                HshotelMessage.CheckInformationMessage("不能恢复入住，原因可能为：\r\n" +
                    "1 团体结账不能恢复入住，\r\n" +
                    "2 含有钟点房不能恢复入住，\r\n" +
                    "3 住客房和维修房不能恢复入住，\r\n" +
                    "4 非今天结账不能恢复入住！");
            }
        }

        /// <summary>
        /// 功能描述：退房挂账补打账单
        /// </summary>
        private void btnReverseFolioPrint_Click(object sender, EventArgs e)
        {
            // Reprinting reads the suspended grid directly, so it works only when that grid has
            // rows.
            if (dgvReverseFolio.Rows.Count <= 0)
            {
                return;
            }
            selectCurrentRow(dgvReverseFolio);
            // Re-settled (status 32) folios cannot be reprinted here.
            if (m_VGuestFoliosRow.Status == 32)
            {
                HshotelMessage.DeleteFaltMessage("错账重结，不能做退房挂账补打账单操作！");
                return;
            }
            Obneza.Hotel.FrmCheckOutRL frmCheckOutRl = new FrmCheckOutRL();
            // Both flags are set so the check-out form only reprints the bill of a folio that was
            // suspended at check-out.
            frmCheckOutRl.IsReVerseFolioPrint = true;
            frmCheckOutRl.IsSuspendAccount = true;
            frmCheckOutRl.VGuestFoliosRow = m_VGuestFoliosRow;
            frmCheckOutRl.ShowDialog();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 联房操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCombineRooms_Click(object sender, EventArgs e)
        {
            // Combining takes the current row of the individual-guest list, the only tab on
            // which the button is enabled; with no current row nothing is done.
            if (dgvVGuestFolios.CurrentRow == null)
            {
                return;
            }
            DataRowView viewRow = dgvVGuestFolios.CurrentRow.DataBoundItem as DataRowView;
            m_VGuestFoliosRow = viewRow.Row as AccountDataSet.V_GuestFoliosRow;

            // A non-null group name marks a group folio or one of its members, and those are
            // refused before status is looked at.
            if (!m_VGuestFoliosRow.IsGroupNameNull())
            {
                HshotelMessage.CheckInformationMessage("团体及成员不可以联房！");
                return;
            }
            // Status 1 is treated as a reservation that has not checked in, matching the
            // restriction used in btnDeatils_Click.
            if (m_VGuestFoliosRow.Status == 1)
            {
                HshotelMessage.CheckInformationMessage("散客预订未入住不可以联房！");
                return;
            }

            Reception.FrmCombineRooms combinRoom = new Reception.FrmCombineRooms();
            combinRoom.m_VGuestFoliosRow = m_VGuestFoliosRow;
            combinRoom.ShowDialog();
            // Refreshed after the dialog so that combined rooms show in the grid.
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report depends on the tab caption. "散客" uses GuestFolios.rdlc titled "散客账务".
            // "团体" uses the group/DnCo report titled "团体账务". Any other tab uses that same report
            // with the bare caption as title; for example, "退房挂账" prints with the title "退房挂账".
            string repTitle = string.Empty;
            string repName = "HotelBusinessReports\\";
            if (TabFolios.SelectedTab.Text == "散客")
            {
                repTitle = TabFolios.SelectedTab.Text + "账务";
                repName += "GuestFolios.rdlc";
            }
            else
            {
                if (TabFolios.SelectedTab.Text == "团体")
                {
                    repTitle = TabFolios.SelectedTab.Text + "账务";
                }
                else
                {
                    repTitle = TabFolios.SelectedTab.Text;
                }
                repName += "GuestFolios4GroupOrDnCo.rdlc";
            }

            FrmBasicViewer frmBasicViewer = new FrmBasicViewer();
            frmBasicViewer.ShowIcon = false;
            // Param0 and Param1 are passed as empty strings; the operator's name and the title
            // fill the other parameters.
            frmBasicViewer.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            frmBasicViewer.AddRepParameter("Param0", string.Empty);
            frmBasicViewer.AddRepParameter("Param1", string.Empty);
            frmBasicViewer.AddRepParameter("ReportName", repTitle);
            // Rows come from VGuestFoliosDTBindingSource as it is bound at the moment of printing,
            // published under the data source name given here.
            frmBasicViewer.PrintViews(repName, repTitle, VGuestFoliosDTBindingSource, "Obneza_HsHotelDAL_HotelDAL_V_GuestFoliosDataTable");
        }

        /// <summary>
        /// 团体单个成员账务打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMemberPrint_Click(object sender, EventArgs e)
        {
            // Member printing does nothing unless the member-folio checkbox is ticked.
            if (!cbCustomerFolios.Checked)
            {
                return;
            }
            DataRowView viewRow = dgvVGroupFolios.CurrentRow.DataBoundItem as DataRowView;
            m_VGuestFoliosRow = (AccountDataSet.V_GuestFoliosRow)viewRow.Row;
            // The group id is nullable, so a folio without a group is still passed through to the
            // member query.
            Guid? registrationGroupId = m_VGuestFoliosRow.RegistrationGroupId;
            Guid folioid = m_VGuestFoliosRow.FolioId;
            string repTitle = "成员账务";
            string repName = @"HotelBusinessReports\MemberFoliosByAGroup.rdlc";
            FrmBasicViewer frmBasicViewer = new FrmBasicViewer();
            frmBasicViewer.ShowIcon = false;
            frmBasicViewer.AddRepParameter("operator", HsHotelEnvironment.CurrentOperator.EmployeeName);
            frmBasicViewer.AddRepParameter("Param0", string.Empty);
            frmBasicViewer.AddRepParameter("Param1", string.Empty);
            frmBasicViewer.AddRepParameter("ReportName", repTitle);
            HsHotelDAL.HotelDAL.HotelLocalReports.DS4HotelBusinessDataSet.MemberFoliosDataTable dTMemberFolios =
                m_GuestFolios.GetMemberFoliosByGroupId(registrationGroupId);
            GroupDataSet.V_RegistrationGroupsDataTable dTVRegistrationGroups =
                m_group.GetCurrentGroupByFolioid(folioid);

            // Reset and Clear drop any data sources left from an earlier report before the two
            // named sources for this one are added.
            frmBasicViewer.rvPrint.Reset();
            frmBasicViewer.rvPrint.LocalReport.DataSources.Clear();
            frmBasicViewer.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("DS4HotelBusinessDataSet_MemberFolios", dTMemberFolios));
            frmBasicViewer.rvPrint.LocalReport.DataSources.Add(new ReportDataSource("Obneza_HsHotelDAL_HotelDAL_V_RegistrationGroupsDataTable", dTVRegistrationGroups));
            // The two-data-source print path is used because this report needs both member folios
            // and group details.
            frmBasicViewer.PrintView2DSNewForm(repName, repTitle);
        }

        /// <summary>
        /// 选项卡重新选择页码是重新设置窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabFolios_SelectedIndexChanged(object sender, EventArgs e)
        {
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 账务管理列表双击时激活账单详细窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFolios_DoubleClick(object sender, System.EventArgs e)
        {
            m_btnUnEnabledList.Clear();
            // The list is cleared twice before refilling; the second call has no further effect.
            m_btnUnEnabledList.Clear();
            // The account-list grid opens details with payment, check-out, suspension, combining,
            // departure, transfer and strike-balance all disabled.
            m_btnUnEnabledList.Add("PayTheBills");
            m_btnUnEnabledList.Add("CheckOut");
            m_btnUnEnabledList.Add("SusPendAccount");
            m_btnUnEnabledList.Add("CombinRoom");
            m_btnUnEnabledList.Add("DepartRoom");
            m_btnUnEnabledList.Add("Transfer");
            m_btnUnEnabledList.Add("StrikeABalance");

            doubleClickOpenFrmDisplayFolio(dgvFolios, m_btnUnEnabledList);
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 散客账务创建时激活账单详细窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvVGuestFolios_DoubleClick(object sender, System.EventArgs e)
        {
            // An empty list disables nothing, so individual-guest folios open with every detail
            // button the operator is permitted.
            m_btnUnEnabledList.Clear();
            doubleClickOpenFrmDisplayFolio(dgvVGuestFolios, m_btnUnEnabledList);
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 双击团体账务列表时激活账单详细窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvVGroupFolios_DoubleClick(object sender, System.EventArgs e)
        {
            // Group folios opened by double-click lose combining, departure and suspension, the
            // same as the first three entries of the button-driven group case.
            m_btnUnEnabledList.Clear();
            m_btnUnEnabledList.Add("CombinRoom");
            m_btnUnEnabledList.Add("DepartRoom");
            m_btnUnEnabledList.Add("SusPendAccount");
            doubleClickOpenFrmDisplayFolio(dgvVGroupFolios, m_btnUnEnabledList);
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 退房账务列表双击时激活账单详细窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReverseFolio_DoubleClick(object sender, System.EventArgs e)
        {
            // With no rows there is no current row to read, so the handler returns before touching
            // the shared fields.
            if (dgvReverseFolio.Rows.Count <= 0)
            {
                return;
            }
            // The row index is kept in m_SelectRowIndex, which the group-member grid handler also
            // writes.
            m_SelectRowIndex = dgvReverseFolio.CurrentRow.Index;
            DataRowView viewRow = dgvReverseFolio.CurrentRow.DataBoundItem as DataRowView;
            m_VGuestFoliosRow = (AccountDataSet.V_GuestFoliosRow)viewRow.Row;
            FrmDisplayFolio frmDispFolio = new FrmDisplayFolio();
            frmDispFolio.VGuestFoliosRow = m_VGuestFoliosRow;
            frmDispFolio.IsReverseFolio = true;
            m_btnUnEnabledList.Clear();
            // Nine actions are disabled here, more than the Details button sets for this tab,
            // including deposits, charges, minibar, transfer and strike-balance.
            m_btnUnEnabledList.Add("PayTheBills");
            m_btnUnEnabledList.Add("SusPendAccount");
            m_btnUnEnabledList.Add("CombinRoom");
            m_btnUnEnabledList.Add("DepartRoom");
            m_btnUnEnabledList.Add("Deposit");
            m_btnUnEnabledList.Add("EnterCharge");
            m_btnUnEnabledList.Add("Mini");
            m_btnUnEnabledList.Add("Transfer");
            m_btnUnEnabledList.Add("StrikeABalance");
            frmDispFolio.BtnUnEnabledList = m_btnUnEnabledList;
            frmDispFolio.ShowDialog();
            setFoliosDisplayByTabPageText();
        }

        /// <summary>
        /// 选择是否显示share账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbCustomerFolios_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox reloads the group member folios.
            getGroupCustomerFolios();
        }

        /// <summary>
        /// 双击团体成员账单列表时激活账单详细窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGroupCustomer_DoubleClick(object sender, EventArgs e)
        {
            // The list is rebuilt before the empty-grid check, so an empty grid still alters the
            // shared list even though no dialog opens.
            m_btnUnEnabledList.Clear();
            m_btnUnEnabledList.Add("SusPendAccount");
            m_btnUnEnabledList.Add("CombinRoom");
            m_btnUnEnabledList.Add("DepartRoom");

            if (dgvGroupCustomer.Rows.Count <= 0)
            {
                return;
            }
            m_SelectRowIndex = dgvGroupCustomer.CurrentRow.Index;
            DataRowView viewRow = dgvGroupCustomer.CurrentRow.DataBoundItem as DataRowView;
            m_VGuestFoliosRow = viewRow.Row as AccountDataSet.V_GuestFoliosRow;
            FrmDisplayFolio frmDispFolio = new FrmDisplayFolio();
            frmDispFolio.VGuestFoliosRow = m_VGuestFoliosRow;
            frmDispFolio.BtnUnEnabledList = m_btnUnEnabledList;
            frmDispFolio.ShowDialog();
            // Member folios are reloaded before the tab refresh so the member grid reflects
            // changes made in the dialog.
            getGroupCustomerFolios();
            setFoliosDisplayByTabPageText();
        }


        /// <summary>
        /// 团体账务列表选择时显示团体成员账单列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvVGroupFolios_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change in the group grid hands off to FunGroupSelection, so moving
            // through groups reloads whatever it loads per row.
            FunGroupSelection();
        }

        /// <summary>
        /// 退房账务选择行重新设置拆分标识
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvReverseFolio_Sorted(object sender, EventArgs e)
        {
            // RoomStatusImageColumn is applied to the suspended grid again after each sort.
            RoomStatusImageColumn(dgvReverseFolio);
        }

        private Dictionary<string, string> m_ChargepaymentsSum = new Dictionary<string, string>();    //客人已结账下面的合计

        //当前宾客账户
        private AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;
        //刷新后要重新选中的账户
        private AccountDataSet.V_GuestFoliosRow drowVGuestFolios4Display;
        //房态图传入的房间(DrowVRoomInventory)
        private CommonInfo4HotelDataSet.V_RoomInventoryRow mDrowVRoomInventory;
        //账户对应的预订单
        private ReserveDataSet.V_ReservationFormsRow drowReservationForms;
        //当前团体
        private GroupDataSet.V_RegistrationGroupsDataTable m_registrationGroupDT;
        private GroupDataSet.V_RegistrationGroupsRow m_Vregistrationgroupsrow;
        //查房
        private RoundRoomsDataSet.Hotel_RegistrationFormsRow m_Hotel_RegistrationFormsRow;
        private RoundRoomsDataSet.Hotel_RoundsRow m_Hotel_RoundsRow;
        //列表中选中的行号
        private int m_SelectRowIndex;
        //结账时是否打开押金
        private bool isCheckOutOpenDeposit;
        //结账窗体返回的是否打开押金
        private bool mopendeposit;
    }
}
