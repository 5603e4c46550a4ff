/*
 * Shows today's pending individual and group reservations in two read-only grids and lets the
 * operator cancel the selected one. Load fills the image list and the channel and company lookup
 * tables. It then builds a filter for status 1 with arrival no later than the end of the current
 * server day and calls RefreshData. RefreshData reloads both grids, sets each row's status icon
 * from its blocked rooms and colours rows with past arrival dates red. The cancel button acts on
 * whichever tab is selected: it refuses checked-in bookings and ones with charge or payment lines,
 * asks for a mandatory reason, and may queue a text message for individual cancellations.
 * Switching tabs reloads both grids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;
using Obneza.Common;
using static Obneza.HsHotelDAL.HotelDAL.ReserveDataSet;
using static Obneza.HsHotelDAL.HotelDAL.AccountDataSet;
using Company = Obneza.CRM.Company;
using SendSMSLogs = Obneza.CRM.SendSMSLogs;
using static Obneza.HsHotelDAL.CRMDAL.CustomersRelationsDataSet;
using static Obneza.HsHotelDAL.CRMDAL.SendSMSDataSet;
using static Obneza.HsHotelDAL.HotelDAL.GroupDataSet;
namespace Obneza.Hotel
{
    /// <summary>
    ///  Description: 今日预订
    /// </summary>

    public partial class FrmTodayReserve : Form
    { 
        #region 成员

        /// <summary>
        /// Reservation service that supplies the reservation list and blocked rooms; in the
        /// individual-cancel path its ReservationForm property is set just before CancelReservation
        /// is called.
        /// </summary>
        private Reservation.Reserve m_Reserve = new Reservation.Reserve();
        /// <summary>
        /// Overwritten for every grid row while icons are set, so afterward it holds only the last
        /// row's blocked rooms.
        /// </summary>
        private BlockedRoomsDataTable  BlockedRoomsDT=new BlockedRoomsDataTable();
        private V_ReservationFormsDataTable vReservationFormsDT = new V_ReservationFormsDataTable();

        private CompaniesDataTable CompanyDT = new CompaniesDataTable();
        private CompaniesRow CompanyRow;
        private Company mCompany = new Company();

        private V_ChargePaymentsDataTable dtblVChargePayments = new V_ChargePaymentsDataTable();

        private Group m_Group = new Group();
        private V_RegistrationGroupsDataTable m_VRegistrationGroupsDT = new V_RegistrationGroupsDataTable();
        /// <summary>
        /// The cancel handler declares a local with the same name, so this field is never assigned
        /// here.
        /// </summary>
        private V_RegistrationGroupsRow m_RegistrationGroupsRow;

        private Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;
       
        private GuestFolio m_GuestFolios = new GuestFolio();

        private V_GuestFoliosRow m_VGuestFoliosRow;

        /// <summary>
        /// Shared row filter applied to both binding sources; it stays empty until Load builds it,
        /// and an empty filter lets the binding sources show every row.
        /// </summary>
        private string dgvFilterString = "";

        string reasonStr = string.Empty;

        private GModem gModem = new GModem();

        private SendSMSLogs mSendSms = new SendSMSLogs();
        private SendMessageDataTable dtSendMessage = new SendMessageDataTable();
        private SendMessageRow drowSendMessage;

        private ReserveCenterType mReserveCenterType = new ReserveCenterType();
        private Hotel_ReserveCenterTypeDataTable dtReserveCenterType = new Hotel_ReserveCenterTypeDataTable();

        /// <summary>
        /// Receives the full ReservationForms rows for the booking number being cancelled; the row
        /// with the matching FolioId is taken from it.
        /// </summary>
        private ReservationFormsDataTable dtReservationFormsFor = new ReservationFormsDataTable();

        #endregion

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmTodayReserve()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmTodayReserve_Load(object sender, EventArgs e)
        {
            // The image list must be rebuilt before RefreshData, because the icon columns index
            // into it.
            setLvLargeImagelist(mSetting);
            // Lets Esc close the form, as the button caption says.
            CancelButton = btnExit;
            // Lookup tables for the channel and company combo columns are bound before the first
            // refresh, so ids can display as names.
            dtReserveCenterType = mReserveCenterType.GetReserveCenterType();
            ReserveCenterTypeBindingSource.DataSource = dtReserveCenterType;
            CompanyDT = mCompany.GetCompanies();
            companiesDataTableBindingSource.DataSource = CompanyDT;
            // Example: at any time on server day D the bound becomes D 23:59:59, so arrivals due
            // today and earlier ones still in status 1 are kept; RefreshData later colours the
            // earlier ones red.
            dgvFilterString = "Status =1 and ArrivalDate<='" + HsHotelEnvironment.GetServerDatetime().Date.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            RefreshData();
        }

        #endregion

        #region 事件

        /// <summary>
        /// 到达 
        /// </summary>
        private void btnReserveOK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 取消预订
        /// </summary>
        private void btnGroupOK_Click(object sender, EventArgs e)
        {
            // The branch is chosen by the selected tab's caption text, so renaming the tab in the
            // designer changes which list the button cancels.
            if(tb.SelectedTab.Text=="团体预订")
            {
                if (dgvGroupList.Rows.Count < 1)
                    return;
                string strReason = "";
                // CurrentRow is the selected row; with MultiSelect off, only one booking is
                // cancelled per click.
                DataRowView dvrRegistrationGroups = (DataRowView)dgvGroupList.CurrentRow.DataBoundItem;
                V_RegistrationGroupsRow m_RegistrationGroupsRow = (V_RegistrationGroupsRow)dvrRegistrationGroups.Row;
                // Takes the first folio returned for the group's FolioId; this field is not read
                // again in this handler.
                m_VGuestFoliosRow = m_GuestFolios.GetGroupFoliosByFolioid(m_RegistrationGroupsRow.FolioId)[0];
                if (m_RegistrationGroupsRow.Status == Convert.ToInt32(EnumGuestSatus.CheckedIn))
                {
                    HshotelMessage.CheckInformationMessage("“" + m_RegistrationGroupsRow.GroupName + "”团体已经入住，不能取消！");
                    return;
                }

                // Any charge or payment line on the folio blocks cancellation, whatever its
                // amount.
                dtblVChargePayments = m_GuestFolios.GetChargePaymentsByFolioId(m_RegistrationGroupsRow.FolioId);
                if (dtblVChargePayments.Rows.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("团体预订单已有账务明细，不能取消！");
                    return;
                }

                FrmComment frm = new FrmComment();
                frm.InputDescription = "取消原因";
                frm.FrmTitle = "取消预订";
                frm.IsMustFill = true;
                // IsMustFill makes the reason required; any result other than OK leaves the
                // booking untouched.
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    strReason = frm.Remark;
                    try
                    {
                        m_Group.CancelReservation4Group(m_RegistrationGroupsRow.Id,strReason,m_RegistrationGroupsRow.GroupName);
                        HshotelMessage.CheckInformationMessage("取消团体预订单成功！");
                        // The grids are refreshed only on success; on failure the error is shown
                        // and the grids keep their old data.
                        RefreshData();
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.CheckInformationMessage("取消团体预订单失败！" + ex.Message);
                        return;
                    }
                }
            }
            else
            {
                if (dgvReserveList.Rows.Count < 1)
                    return;
                DataRowView dvrReserveforms = (DataRowView)dgvReserveList.CurrentRow.DataBoundItem;
                V_ReservationFormsRow drowReservationForm = (V_ReservationFormsRow)dvrReserveforms.Row;
                // Status 2 is refused with a checked-in message, although the grid filter itself
                // shows only status 1 rows.
                if (drowReservationForm.Status == 2)
                {
                    HshotelMessage.CheckInformationMessage("“" + drowReservationForm.No + "”号预订单已入住，不能取消！");
                    return;
                }
                dtblVChargePayments = m_GuestFolios.GetChargePaymentsByFolioId(drowReservationForm.FolioId);
                if (dtblVChargePayments.Rows.Count > 0)
                {
                    HshotelMessage.CheckInformationMessage("“" + drowReservationForm.No + "”号预订单已有账务明细，不能取消！");
                    return;
                }
                FrmComment frm = new FrmComment();
                frm.InputDescription = "取消原因";
                frm.FrmTitle = "取消预订";
                frm.IsMustFill = true;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    reasonStr = frm.Remark;
                    // The view row is not a ReservationFormsRow, so the ReservationForms rows are
                    // reloaded by booking number and narrowed to the one with this row's FolioId.
                    // If nothing matches, m_Reserve keeps whatever form it already held.
                    dtReservationFormsFor =  m_Reserve.GetReservationFormsDT(drowReservationForm.No);

                    if (dtReservationFormsFor.Count > 0)
                    {
                        DataRow[] rows = dtReservationFormsFor.Select("FolioId ='" + drowReservationForm.FolioId + "'");
                        if (rows.Length > 0)
                        {
                            m_Reserve.ReservationForm =  (ReservationFormsRow) rows[0];
                        }
                    }
                    try
                    {
                        m_Reserve.CancelReservation(reasonStr);
                        HshotelMessage.CheckInformationMessage("取消预订单成功！");
                        // A message is queued only when the IfCancelSend setting is the string
                        // "1", and only after the cancel call returned without throwing.
                        if (mSetting.IfCancelSend == "1")
                        {                                    //如果设置为true
                            string strSmsMsgPre = gModem.CreateSMSMsg("无", m_Reserve.ReservationForm, m_Reserve.ReservationForm.Telephone, false);
                            // An empty string from CreateSMSMsg means no message is queued.
                            if (strSmsMsgPre != "")
                            {
                                #region 存储至 短信 发送列表
                                // A fresh table holds exactly one new row, so saving it adds only
                                // this message, stamped with Status 1 and the server time.
                                dtSendMessage = new SendMessageDataTable();
                                drowSendMessage = dtSendMessage.NewSendMessageRow();

                                drowSendMessage.Id = Guid.NewGuid();
                                drowSendMessage.Message = strSmsMsgPre;
                                drowSendMessage.Occurdate = HsHotelEnvironment.GetServerDatetime();
                                drowSendMessage.Status = 1;
                                drowSendMessage.Tel = drowReservationForm.Telephone;
                                dtSendMessage.AddSendMessageRow(drowSendMessage);
                                try
                                {
                                    mSendSms.UpDateSendMessage(dtSendMessage);
                                    HshotelMessage.CheckInformationMessage("短信已记录到短信中心！");
                                }
                                catch (Exception)
                                {
                                    // A failure here only reports that the message could not be
                                    // stored; the reservation stays cancelled.
                                    HshotelMessage.DeleteFaltMessage("生成短信失败！");
                                }
                                #endregion
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        HshotelMessage.SaveFaltMessage("取消预订单失败！" + ex.Message);
                    }
                    // Runs whether the cancel succeeded or failed.
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshData()
        {
            // Both lists are reloaded from the data layer on each call; sorting by No applies only
            // to the individual list.
            vReservationFormsDT = m_Reserve.GetReservationForms();

            reservelistBindingSource.DataSource = vReservationFormsDT;
            reservelistBindingSource.Sort = "No";
            reservelistBindingSource.Filter = dgvFilterString;
            // Icons are set after the filter is applied, so each visible row costs one
            // blocked-rooms lookup.
            RoomStatusImageColumn(dgvReserveList);
            if (dgvReserveList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvReserveList.Rows.Count; i++)
                {
                    // Example: a row arriving the day before the server date turns red, while one
                    // arriving today stays normal. The server time is fetched again for each row.
                    DateTime dt = Convert.ToDateTime(dgvReserveList.Rows[i].Cells["ReserveArrival"].Value);
                    if (dt.Date < HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        dgvReserveList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }

            // Groups go through the same filter, icon and red-row steps, reading the GroupArrival
            // column.
            m_VRegistrationGroupsDT = m_Group.GetCurrentGroups();
            VRegistrationGroupsBindingSource.DataSource = m_VRegistrationGroupsDT;
            VRegistrationGroupsBindingSource.Filter = dgvFilterString;
            RoomStatusImageColumn4Group(dgvGroupList);
            if (dgvGroupList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvGroupList.Rows.Count; i++)
                {
                    DateTime dt = Convert.ToDateTime(dgvGroupList.Rows[i].Cells["GroupArrival"].Value);
                    if (dt.Date < HsHotelEnvironment.GetServerDatetime().Date)
                    {
                        dgvGroupList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                }
            }

        }

        /// <summary>
        /// 房间状态图标列
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        private void RoomStatusImageColumn(DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    int o = 0;
                    // The hidden Id column must hold a Guid string; an empty or non-Guid value
                    // makes the Guid constructor throw.
                    BlockedRoomsDT = m_Reserve.GetBlockRooms(new Guid(dgv["Id", i].Value.ToString()));
                    if (BlockedRoomsDT.Rows.Count > 0)
                    {
                        for (int j = 0; j < BlockedRoomsDT.Rows.Count; j++)
                        {
                            // Counts blocked rooms whose status is 2 or 16. Example: statuses 1, 2
                            // and 16 give o = 2.
                            if (BlockedRoomsDT[j].Status == 2 || BlockedRoomsDT[j].Status == 16)
                            {
                                o++;
                            }
                        }
                        // When there are matches, the icon at index 2 is set only if the booking's
                        // own Status is 2; otherwise the cell keeps its previous value. With no
                        // matches the icon at index 0 is used, and with no blocked rooms at all
                        // the one at index 11.
                        if (o > 0)
                        {
                            if (Convert.ToInt32(dgv["Status", i].Value.ToString()) == 2)
                            {
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[2];
                            }
                        }
                        else if (o < 1)
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[0];
                        }
                    }
                    else if (BlockedRoomsDT.Rows.Count < 1)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = imageList1.Images[11];
                    }
                }
            }
        }

        /// <summary>
        /// Same icon rule as RoomStatusImageColumn, but it reads the GroupId and Status4Group
        /// columns and writes Image4Group.
        /// </summary>
        private void RoomStatusImageColumn4Group(DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    int o = 0;
                    BlockedRoomsDT = m_Reserve.GetBlockRooms(new Guid(dgv["GroupId", i].Value.ToString()));
                    if (BlockedRoomsDT.Rows.Count > 0)
                    {
                        for (int j = 0; j < BlockedRoomsDT.Rows.Count; j++)
                        {
                            if (BlockedRoomsDT[j].Status == 2 || BlockedRoomsDT[j].Status == 16)
                            {
                                o++;
                            }
                        }
                        if (o > 0)
                        {
                            if (Convert.ToInt32(dgv["Status4Group", i].Value.ToString()) == 2)
                            {
                                dgv.Rows[i].Cells["Image4Group"].Value = imageList1.Images[2];
                            }
                        }
                        else if (o < 1)
                        {
                            dgv.Rows[i].Cells["Image4Group"].Value = imageList1.Images[0];
                        }
                    }
                    else if (BlockedRoomsDT.Rows.Count < 1)
                    {
                        dgv.Rows[i].Cells["Image4Group"].Value = imageList1.Images[11];
                    }
                }
            }
        }

        /// <summary>
        /// 设置图控件
        /// </summary>
        /// <param name="setting">设置</param>
        private void setLvLargeImagelist(Properties.Settings setting)
        {
            // The designer's list is cleared, then the field is replaced by the list from
            // RoomStatusView with one resource image appended at its end. The icon indexes used
            // elsewhere refer to this new list.
            imageList1.Images.Clear();
            RoomStatusView m_RoomStatusView = new RoomStatusView();
            imageList1 = m_RoomStatusView.GetTableStatusImageList(true);
            imageList1.Images.Add(Obneza.Hotel.Properties.Resources.tm);
        }

        #endregion

        /// <summary>
        /// Every tab switch reloads both grids, including the per-row server calls.
        /// </summary>
        private void tb_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void dgvReserveList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only the combo-cell invalid-value error, matched by its exact Chinese message text,
            // sets Cancel. This covers channel or company ids missing from the lookup tables;
            // other errors are left untouched.
            if (e.Exception.Message == "DataGridViewComboBoxCell 值无效。")
            {
                e.Cancel = true;
            }
        }

        private void dgvGroupList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Same rule for the group grid's channel combo column.
            if (e.Exception.Message == "DataGridViewComboBoxCell 值无效。")
            {
                e.Cancel = true;
            }
        }

    }
}
