/*
 * Loads two read-only grids: in-house room charges from NightAudit.GetPostRoomAndCharge, and
 * meeting-room charges from Meeting.GetPostReserveMeetingCharge, showing only rows whose Rate is
 * not zero. It also shows the hotel business date and the fiscal date of the last post. The post
 * button calls NightAudit.PostRoomCharge with the business date and operator id, refreshes the
 * last-post label, and logs the result. It then reads the environment settings to either open
 * FrmDailyCarryOver directly or ask first. After a successful post in chain modes, a background
 * thread uploads a room-number list. Print hands the same two tables the grids were loaded from to
 * the report viewer.
 */
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL.HotelDAL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace Obneza.Hotel.NightAudit
{
    public partial class FrmPostRoomCharge : Form
    {
        /// <summary>
        /// Shared by Load and the post click; it supplies the room-charge table and the last
        /// post-log row, and performs the post itself.
        /// </summary>
        NightAudit mNightAudit = new NightAudit();
        /// <summary>
        /// Employee类的实例
        /// </summary>
        Employee mEmployee = new Employee();
        /// <summary>
        /// Meeting类
        /// </summary>
        Meeting.Meeting mMeeting = new Meeting.Meeting();
        /// <summary>
        /// 服务器时间
        /// </summary>
        DateTime mServerDT;

        /// <summary>
        /// An instance used only to read the environment settings table after posting; the business
        /// date itself comes from the static HotelEnvironmentSetting.HotelBusinessDate.
        /// </summary>
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        /// <summary>
        /// 获取后台基本设置
        /// </summary>
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable =
            new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

        #region 变量定义

        /// <summary>
        /// 在住信息
        /// </summary>
        HsHotelDAL.HotelDAL.NightAuditDataSet.V_PostRoomAndChargeDataTable m_VpostRoomAndChargeTable = new HsHotelDAL.HotelDAL.NightAuditDataSet.V_PostRoomAndChargeDataTable();
        /// <summary>
        /// Employee,用于获取部门信息
        /// </summary>
        HsHotelDAL.EmployeeDataSet.DepartmentsDataTable mEmployeeTable = new HsHotelDAL.EmployeeDataSet.DepartmentsDataTable();

        /// <summary>
        /// Log_PostRoomChargeDataTable表数据集
        /// </summary>
        HsHotelDAL.HotelDAL.NightAuditDataSet.Log_PostRoomChargeDataTable Log_PostRoomChargeDT =
            new HsHotelDAL.HotelDAL.NightAuditDataSet.Log_PostRoomChargeDataTable();

        /// <summary>
        /// 查询会议室过账的表
        /// </summary>
        HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingDataTable dtVReserveMeeting =
            new HsHotelDAL.HotelDAL.MeetingDataSet.V_ReserveMeetingDataTable();

        /// <summary>
        /// 操作日志类
        /// </summary>
        OperateLog opLog = new OperateLog();

        #endregion//#region 变量定义

        #region 构造函数
        public FrmPostRoomCharge()
        {
            // Runs first so the designer-created controls already exist when the form is passed to
            // ColorPlan.SetFrmColor.
            InitializeComponent();

            ColorPlan.SetFrmColor(this);
        }
        #endregion//#region 构造函数

        #region 窗体相应事件
        /// <summary>
        /// 窗体加载，获取要过账的信息到DataGridView
        /// </summary>
        private void FrmPostRoomCharge_Load(object sender, EventArgs e)
        {
            // Together with CancelButton, pressing Esc clicks btnExit, which closes the form, as
            // the "取消(Esc)" caption promises.
            this.KeyPreview = true;
            this.CancelButton = this.btnExit;
            this.WindowState = FormWindowState.Maximized;
            
            // Kept in a field so btnPrint_Click prints the same rows the grid shows.
            m_VpostRoomAndChargeTable = mNightAudit.GetPostRoomAndCharge();
            //绑定DataGridView
            postRoomChagebindingSource.DataSource = m_VpostRoomAndChargeTable;
            dgvPostRoomCharge.DataSource = postRoomChagebindingSource;

            //查询会议室过账的表
            dtVReserveMeeting = mMeeting.GetPostReserveMeetingCharge();

            BSReserveMeeting4Group.DataSource = dtVReserveMeeting;
            // The filter lives only on the binding source; dtVReserveMeeting itself keeps
            // zero-rate rows, and that whole table is what printing receives.
            BSReserveMeeting4Group.Filter = "Rate<>0";

            // Only row 0 is read, as the latest post record.
            Log_PostRoomChargeDT = mNightAudit.GetLastLog_PostRoomCharge();

            // Dates come from the hotel business date, not the local clock.
            mServerDT = HotelEnvironmentSetting.HotelBusinessDate;
            lbCurrentTime.Text = mServerDT.ToString("yyyy-MM-dd");

            // With no post record yet, the "上次过账日期" caption and its value are both hidden.
            if (Log_PostRoomChargeDT.Count > 0)
            {
                lbTime.Text = Log_PostRoomChargeDT[0].PostFiscalDate.ToString("yyyy-MM-dd");
            }
            else
            {
                sLabelEx1.Visible = false;
                lbTime.Visible = false;
            }

            //根据授权限制过账
            if (!HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.PostManual.ToString()))
            {
                // The button stays disabled unless the operator's permit keys contain the name of
                // EnumEmpowerment.PostManual.
                btnPostRoomCharge.Enabled = false;
            }
            lbInfo.Text = "提示：过账是将当前在住客人(钟点房除外)的房费和会议室费用自动增加到房间账或团体账下，过账" + Environment.NewLine
                + "后如再有客人入住，要手工增加其房费，每天只能过账一次。过账无误后请做日结转。";
        }

        /// <summary>
        /// 过账按钮响应，如果过账成功则自动弹出日结转窗体
        /// </summary>
        private void btnPostRoomCharge_Click(object sender, EventArgs e)
        {

            // In the "Complete" chain mode, operator "001" is refused before any posting is
            // attempted.
            if (HsHotelEnvironment.ChainType4Hotel == "Complete"&& HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做过账操作!");
                return;
            }
            // Stays true only if the post and the settings read both succeed; it alone decides
            // whether the upload thread starts below.
            bool isPostRoomCharge = false;
            //过账
            try
            {
                // Any exception thrown here skips the rest of the try block and goes to the
                // DbException or general catch below.
                mNightAudit.PostRoomCharge(HotelEnvironmentSetting.HotelBusinessDate, HsHotelEnvironment.CurrentOperator.Id);

                lbCurrentTime.Text = HotelEnvironmentSetting.HotelBusinessDate.ToString("yyyy-MM-dd");
                //获得上次过账时间
                Log_PostRoomChargeDT = mNightAudit.GetLastLog_PostRoomCharge();
                // Re-shown because Load may have hidden them when no earlier post existed; the
                // post just made supplies row 0.
                lbTime.Visible = true;
                sLabelEx1.Visible = true;
                lbTime.Text = Log_PostRoomChargeDT[0].PostFiscalDate.ToString("yyyy-MM-dd");

                opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.PostRoomCharge.ToString(), "过账成功。");
                isPostRoomCharge = true;
                mServerDT = HotelEnvironmentSetting.HotelBusinessDate;
                // Only the IsAutoRJAfterTransfer setting can set this to true; if that setting is
                // missing, the operator is asked instead.
                bool isauto = false; //自动日结转
                try
                {
                    //获取日结转设置值
                    HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
                    foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow dr in HotelSettingTable.Rows)
                    {
                        if (dr.ParamCode == "IsAutoRJAfterTransfer")
                        {
                            isauto = Convert.ToBoolean(dr.ParamValue);
                        }
                        else if (dr.ParamCode == "IsAutoAudit")
                        {
                            Convert.ToBoolean(dr.ParamValue);
                        }
                    }
                }
                catch (Exception err)
                {
                    // A settings failure still leaves the post done but clears the flag, so no
                    // upload thread starts. isauto keeps whatever value was read before the
                    // failure.
                    isPostRoomCharge = false;
                    opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.PostRoomCharge.ToString(), "过账失败，获取后台设置值失败。" + err.Message + "。错误跟踪：" + err.StackTrace);
                    HshotelMessage.SaveFaltMessage("过账失败，获取后台设置值失败！" + err.Message);
                }
                // Auto mode opens the carry-over form as a modal dialog. Otherwise a prompt such
                // as "过账成功,请做2010-01-19的日结转！" defaults to its second button.
                if (isauto)
                {
                    new FrmDailyCarryOver().ShowDialog();
                }
                else
                {
                    //提示
                    if (HshotelMessage.DeleteQueryMessage(
                        "过账成功,请做" + mServerDT.ToString("yyyy-MM-dd") + "的日结转！"
                        , MessageBoxDefaultButton.Button2))
                    {
                        new FrmDailyCarryOver().ShowDialog();
                    }
                }

            }
            catch (System.Data.Common.DbException ex)
            {

                isPostRoomCharge = false;
                opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.PostRoomCharge.ToString(), "过账失败。" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                // A database error naming the UK_PostRoomChargeLog_PostFiscalDate constraint gets
                // its own message. The return skips the date-label refresh at the end of the
                // method.
                if (ex.Message.IndexOf("UK_PostRoomChargeLog_PostFiscalDate") != -1)
                {
                    HshotelMessage.SaveFaltMessage("请在次日00:00:00以后过上一日房租。");
                    return;
                }
                else
                {
                    HshotelMessage.SaveFaltMessage("过账失败！" + ex.Message);
                }

            }
            catch (Exception ex)
            {
                isPostRoomCharge = false;
                opLog.Log(EnumHotel.Cashier.ToString(), EnumHotelMenuModule.PostRoomCharge.ToString(), "过账失败。" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                HshotelMessage.SaveFaltMessage("过账失败！" + ex.Message);
            }
            if (isPostRoomCharge)
            {
                // The upload runs only in the "Complete" or "SingleSum" chain modes, and only when
                // GetWeChatMoluar returns more than 1.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete"
                    || HsHotelEnvironment.ChainType4Hotel == "SingleSum")
                {

                        if (HotelEnvironmentSetting.GetWeChatMoluar() > 1)
                        {
                            // Runs off the UI thread so the form does not wait for the upload;
                            // IsBackground lets the process exit without waiting for the thread.
                            new Thread(new ThreadStart(delegate()
                            {
                                List<string> _listRoomNo = new List<string>();
                                HotelUpLoad4Center hotelUpLoad = new HotelUpLoad4Center();
                                HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable RoomsDt = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
                                Room roomrtb = new Room();
                                RoomsDt = roomrtb.GetRooms();
                                foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsRow dr in RoomsDt)
                                {
                                    // Every room whose Status is neither 1 nor 4 is listed. For
                                    // example, rooms with status 1, 2 and 4 yield only the
                                    // status-2 room.
                                    if ((dr.Status != 1) && (dr.Status != 4))
                                    {
                                        _listRoomNo.Add(dr.No);
                                    }
                                }

                                // An upload exception is caught and dropped, so an upload failure
                                // produces no message or log entry.
                                try
                                {
                                    hotelUpLoad.UpLoad4ByVRoomInventory(_listRoomNo);
                                }
                                catch (Exception)
                                {
                                }
                            }))
                            { IsBackground = true }.Start();
                        }
                }
            }

            // Refreshes the business-date label on every path except the two early returns: the
            // operator "001" refusal and the duplicate-date error.
            mServerDT = HotelEnvironmentSetting.HotelBusinessDate;
            lbCurrentTime.Text = mServerDT.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 打印响应
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed when the room-charge grid has no rows, even if meeting rows
            // exist.
            if (dgvPostRoomCharge.Rows.Count > 0)
            {
                FrmPostRoomChargeReport postRoodChargeForm = new FrmPostRoomChargeReport();
                //预打印
                postRoodChargeForm.ShowViewer("PostRoomAndCharge", m_VpostRoomAndChargeTable, dtVReserveMeeting);
            }
        }

        /// <summary>
        /// 退出响应
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Also reached by Esc, through CancelButton.
            this.Close();
        }
        #endregion//#region 窗体相应事件
    }
}
