/*
 * Handles room-inspection ("round") requests, timed inspection reminders, reading a room key card
 * to look up its room, and re-swiping a membership card onto an occupied room. A round request
 * creates or updates the selected room's round record, then WriteRoundLogs appends a log row and
 * shows the success prompt. Two timers poll for pending rounds and show a modal dialog, pausing
 * themselves while it is open. The card reader loads lock types, opens a lock connection, reads
 * the card through one of two APIs and then closes the connection. These handlers share form-level
 * state, chiefly m_vRoomInventoryRow, m_Hotel_RoundsDT and mSetting.
 */
#region Using...
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using Obneza.HsHotelDAL.HotelDAL;
using System.Runtime.InteropServices;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Properties;
using Obneza.Common;
#endregion

namespace Obneza.Hotel
{
    /// <summary>
    /// 实时房态 房间状态面板
    /// </summary>
    public partial class FrmRoomsStatus4Panel : Form
    {
        #region UCFlowLayoutPanelEx 

        #region MyRegion

        /// <summary>
        /// 我的房间状态快捷菜单
        /// </summary>
        private void tsmiRoundRoom_Click(object sender, EventArgs e)
        {
            // Only exactly one selected room proceeds, and zero or several shows the prompt below.
            // This handler reads m_vRoomInventoryRow without refreshing it, so that row must
            // already describe the selected room.
            if (FlPanel.SelectedItems.Count == 1)
            {
                try
                {
                    //通过房间号和房间状态为申请查房来判断房间是否已经申请过查房
                    if ((hotelRound.GetDataByRoomNo(m_vRoomInventoryRow.RoomNo)).Rows.Count <= 0)
                    {
                        // No round row exists yet for the room, so a new one is built. Status 1
                        // with IsLoop false is the same pair the service-up timer passes to
                        // GetRoomsByStatusIsLoop, so the request appears in that timer's query.
                        m_Hotel_RoundsRow = this.m_Hotel_RoundsDT.NewHotel_RoundsRow();
                        m_Hotel_RoundsRow.Id = System.Guid.NewGuid();
                        m_Hotel_RoundsRow.RoomNo = m_vRoomInventoryRow.RoomNo;
                        // Formatting to seconds and parsing back drops the fraction, e.g.
                        // 10:15:30.734 is stored as 10:15:30. The same trimming is used for every
                        // timestamp in this file.
                        m_Hotel_RoundsRow.OccurTime = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        m_Hotel_RoundsRow.Operator = HsHotelEnvironment.CurrentOperator.EmployeeName;
                        m_Hotel_RoundsRow.Status = 1;
                        m_Hotel_RoundsRow.IsLoop = false;
                        // The row joins whatever table m_Hotel_RoundsDT currently holds, which the
                        // timers also reassign, and the whole table is then passed to
                        // UpDataRounds.
                        m_Hotel_RoundsDT.AddHotel_RoundsRow(m_Hotel_RoundsRow);
                        hotelRound.UpDataRounds(this.m_Hotel_RoundsDT);
                    }
                    else
                    {
                        //通过房间号来更新房间的查房状态
                        hotelRound.UpdateByRoomNo(false, 1, Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), m_vRoomInventoryRow.RoomNo);
                    }

                    //记录查房日志
                    WriteRoundLogs();
                }
                catch (Exception ee)
                {
                    // Any failure, including one inside WriteRoundLogs, leaves the handler before
                    // the success prompt is shown.
                    throw ee;
                }
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间申请查房");
            }
        }

        /// <summary>
        /// 记录查房日志
        /// </summary>
        private void WriteRoundLogs()
        {
            // The log row records who asked for the inspection of the room in m_vRoomInventoryRow
            // and when, and is saved through UpDateRoundsLogs.
            this.m_Hotel_RoundsLogsRow = this.m_Hotel_RoundsLogsDT.NewHotel_RoundsLogsRow();
            this.m_Hotel_RoundsLogsRow.Id = System.Guid.NewGuid();
            this.m_Hotel_RoundsLogsRow.RoomNo = m_vRoomInventoryRow.RoomNo;
            // The log entry is tied to the first registration row for the room, when it has one.
            RoundRoomsDataSet.Hotel_RegistrationFormsDataTable dtRegistration = hotelRound.GetRegistrationByRoomNo(m_vRoomInventoryRow.RoomNo);
            // With no registration for the room, RegistrationformId is left unset. With several,
            // only the first row is used and is also kept in m_Hotel_RegistrationFormsRow.
            if (dtRegistration.Rows.Count > 0)
            {
                this.m_Hotel_RegistrationFormsRow = dtRegistration[0];
                this.m_Hotel_RoundsLogsRow.RegistrationformId = this.m_Hotel_RegistrationFormsRow.Id;
            }
            this.m_Hotel_RoundsLogsRow.OccurTime = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            this.m_Hotel_RoundsLogsRow.Operator = HsHotelEnvironment.CurrentOperator.EmployeeName;
            this.m_Hotel_RoundsLogsRow.IsVoid = true;
            // The row is added to the form-level log table, and that whole table is what gets
            // written below.
            this.m_Hotel_RoundsLogsDT.Rows.Add(this.m_Hotel_RoundsLogsRow);
            //向roundlogs表中写入数据
            hotelRound.UpDateRoundsLogs(this.m_Hotel_RoundsLogsDT);
            // The success prompt lives here, so it appears only after both the round save and the
            // log save have returned.
            HshotelMessage.CheckInformationMessage("申请查房成功");
        }


        /// <summary>
        /// 客房查房提示——计时器的时间每3分钟就触发一次更新
        /// </summary>
        private void timerRound_Tick(object sender, EventArgs e)
        {
            // Only the setting value "1" enables the reminder; any other value makes the tick do
            // nothing.
            string s;
            s = mSetting["IsRoomServiceUp"].ToString();
            if (s == "1")
            {
                //弹出提示查房窗口
                this.m_Hotel_RoundsDT = hotelRound.GetRoomsByStatusIsLoop(1, false);
                // With nothing pending, the method returns before stopping the timer, so polling
                // simply continues.
                if (this.m_Hotel_RoundsDT.Rows.Count <= 0)
                {
                    return;
                }
                // ShowDialog pumps messages, so the timer could otherwise tick again and open a
                // second dialog. The finally block restarts polling even if the dialog throws.
                timerRoundServiceUp.Stop();
                try
                {
                    FrmRequestRound requestRound = new FrmRequestRound();
                    requestRound.ShowDialog();
                }
                finally
                {
                    timerRoundServiceUp.Start();
                }
            }
        }

        /// <summary>
        /// 阶段查房客房提示——计时器的时间每3分钟就触发一次
        /// </summary>
        private void timerRoundStageUp_Tick(object sender, EventArgs e)
        {
            string s;
            // Same pattern as timerRound_Tick, but gated by a different setting.
            s = mSetting["IsStageRoundUp"].ToString();
            if (s == "1")
            {
                //弹出提示查房窗口
                this.m_Hotel_RoundsDT = hotelRound.GetRoomsByStatusIsLoop(4, false);
                if (this.m_Hotel_RoundsDT.Rows.Count <= 0)
                {
                    return;
                }
                // The timer is stopped while the modal dialog is open and restarted in finally,
                // for the same reason as the service-up timer.
                timerRoundStageUp.Stop();
                try
                {
                    FrmFinishRound requestRound = new FrmFinishRound();
                    requestRound.ShowDialog();
                }
                finally
                {
                    timerRoundStageUp.Start();
                }
            }
        }
        #endregion

        #endregion



        #region 读取房卡设置

        /// <summary>
        /// Reads a room key card and searches for the room number stored on it.
        /// </summary>
        private void btnReadRoomCard_Click(object sender, EventArgs e)
        {
            string returnstr = "";
            // getNewcontent fills this buffer with lock type names separated by ';', which become
            // the combo items.
            StringBuilder mystr = new StringBuilder(8000);
            try
            {
                getNewcontent(mystr);
                returnstr = mystr.ToString();
                // The combo is filled only once. Later clicks reuse the existing items and
                // selection.
                if (cmbRoomLockType.Items.Count == 0)
                {
                    cmbRoomLockType.Items.AddRange(returnstr.Split(';'));
                    if (cmbRoomLockType.Text == "") cmbRoomLockType.Items.RemoveAt(0);
                    ///判断系统变量默认门锁型号
                    if (mSetting.RoomLockType != "")
                    {
                        cmbRoomLockType.Text = mSetting.RoomLockType;
                    }
                    else
                    {
                        cmbRoomLockType.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while loading lock types ends the read silently.
                return;
            }
            //用2个对象，初始化动态库，用于操作非遵从标准的IC卡
            string connstr = "";
            // A missing configuration entry leaves the connection string empty rather than
            // stopping the read.
            ConnectionStringSettings configsetting = HsHotelDAL.XmlConfigurationFileRW.HsHotelDALConnectionString;
            if (configsetting != null)
            {
                connstr = configsetting.ConnectionString;
            }
            try
            {
                // The lock library is opened with the configured lock type, this form's window
                // handle, the connection string and the port. A failure here shows a prompt and
                // stops.
                ConnectNewDB(mSetting.RoomLockType, Handle, connstr, mSetting.RoomLockPort);
            }
            catch
            {
                HshotelMessage.CheckInformationMessage(" 创建连接失败");
                return;
            }

            // This setting decides which card-reading API is used below.
            isNewLockAPI = Convert.ToBoolean(HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("isNewLockAPI"));

            if (mSetting.RoomLockPort != "")
            {
                // A port number is prefixed with "Com", e.g. "3" becomes "Com3". An empty setting
                // leaves mRoomLockPort as it was.
                mRoomLockPort = "Com" + mSetting.RoomLockPort;
            }
            // An empty lock type stops here, after the connection attempt and before the
            // closeConnect call at the end.
            if (mSetting.RoomLockType == "")
            {
                HshotelMessage.CheckInformationMessage(" 请设置门锁型号");
                return;
            }
            try
            {
                if (!isNewLockAPI)
                {
                    // The library numbers lock types from 1, so the combo index is shifted, e.g.
                    // the second item is passed as 2.
                    ReadTparmApp = ReadRoomCardcs(this.cmbRoomLockType.SelectedIndex + 1);
                    this.txtSearch.Text = ReadTparmApp.RoomNo.ToString();
                    this.txtSearch.ForeColor = Color.Black;
                }
                else
                {
                    string strReadRoomCardcs = string.Empty;
                    strReadRoomCardcs = ReadRoomCardcsEx(this.cmbRoomLockType.SelectedIndex + 1);
                    // The newer API returns one '^'-separated string whose fourth field (index 3)
                    // is used as the room number. A reply with fewer than four fields throws and
                    // is reported as a read failure.
                    var arr = strReadRoomCardcs.Split('^');
                    this.txtSearch.Text = arr[3].ToString();
                    this.txtSearch.ForeColor = Color.Black;
                }
                // Runs the normal search with the room number just placed in txtSearch.
                btnSearch.PerformClick();

            }
            catch (Exception ex2)
            {
                HshotelMessage.DeleteFaltMessage("读卡失败," + ex2.Message);
            }
            // closeConnect runs whether or not the read succeeded, with the combo text as the lock
            // type.
            try
            {
                closeConnect(cmbRoomLockType.Text);
            }
            catch (Exception ex3)
            {
                HshotelMessage.DeleteFaltMessage("关闭串口失败," + ex3.Message);
            }
        }
        #endregion



     

        private void sLabelEx6_Click(object sender, EventArgs e)
        {

        }


        #region 增加补刷会员卡

        /// <summary>
        /// Attaches a membership card to an occupied room's primary registration and, for hour
        /// rooms, switches the rate to the member rate.
        /// </summary>
        private void rightButton_ReWHYClubcardCheckIn_Click(object sender, EventArgs e)
        {
            if (FlPanel.SelectedItems.Count == 1)
            {
                
                // Reloads m_vRoomInventoryRow from the current selection before it is checked.
                this.getVRoomInventoryRow();
                
                // Only Checkin or DirtyCheckin rooms qualify, and any other status returns without
                // a message.
                if (m_vRoomInventoryRow.Status != (int)EnumHotelRoomStatus.Checkin && m_vRoomInventoryRow.Status != (int)EnumHotelRoomStatus.DirtyCheckin)
                {
                    return;
                }
                // Group member registrations and shared (spell) rooms are refused, each with its
                // own prompt.
                if (!m_vRoomInventoryRow.IsRegistrationGroupIdNull())
                {
                    HshotelMessage.CheckInformationMessage("成员入住单，不能补好刷会员卡");
                    return;    
                }
                if ( !m_vRoomInventoryRow.IsIsSpellRoomNull() && m_vRoomInventoryRow.IsSpellRoom)
                {
                    HshotelMessage.CheckInformationMessage("拼房，请到当前宾客中补刷好会员卡");
                    return;
                }
                HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable dtFolio = mGuestFolio.GetFolio(m_vRoomInventoryRow.FolioId);
                HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosRow rowFolio = null;
                // The folio must exist and be OnChange. A missing folio is treated the same as a
                // guest who is not in-house.
                if (dtFolio.Rows.Count > 0)
                {
                    rowFolio = dtFolio[0];
                    if (rowFolio.Status != (int)Enum_FolioStatus.OnChange)
                    {
                        HshotelMessage.CheckInformationMessage("客人非在住，不能补刷会员卡");
                        return;     
                    }

                }
                else
                {//会员在住，此账必有的数据没有，数据错误
                    HshotelMessage.CheckInformationMessage("客人非在住，不能补刷会员卡");
                    return;
                }
                

                FrmWhyWalkIn frmwwi = new FrmWhyWalkIn();
                DialogResult dldr = frmwwi.ShowDialog();
                // Cancelling the dialog returns silently. OK without a card row shows the dialog's
                // ErrorMsg.
                if (dldr == DialogResult.OK)
                {
                    if (frmwwi.WhyClubCardRow == null)
                    {
                        HshotelMessage.CheckInformationMessage(frmwwi.ErrorMsg);
                        return;
                    }
                    else
                    {
                        mCCRow = frmwwi.WhyClubCardRow;
                        string whycardid = frmwwi.WhyCardId;
                        HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dtguest = m_RegistrationForm.GetRoomsHostByFolio(m_vRoomInventoryRow.FolioId);
                        IList<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> listguest = new List<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();

                        foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow item in dtguest)
                        {
                            listguest.Add(item);
                        }

                        //选出就是主账房间
                        Guid registrationformid = Guid.Empty;
                        HsHotelDAL.HotelDAL.AccountDataSet.ChargePaymentsDataTable dtpay = mGuestFolio.GetChargePaymentDepositByFolioId(m_vRoomInventoryRow.FolioId);

                        PaymentMethod pm = new PaymentMethod();

                        Guid PrimaryFolio = Guid.Empty;
                        //多账
                        //先从充值账中查找主账号
                        if (dtpay.Rows.Count > 0)
                        {
                            PrimaryFolio = dtpay[0].MasterFolioId;
                        }
                        else
                        {
                            //再从当前账中查找主账号
                            HsHotelDAL.HotelDAL.AccountDataSet.FoliosDataTable dtfolios = mGuestFolio.GetFoliosByFolioId(m_vRoomInventoryRow.FolioId);
                            if (dtfolios.Rows.Count > 0)
                            {
                                PrimaryFolio = dtfolios[0].MasterFolioId;
                            }
                            else
                            {
                                HshotelMessage.CheckInformationMessage("读取主账错误");
                                return;
                            }
                            
                        }

                        // The registration form of the master folio is the one updated, using only
                        // its first row. When there is none, nothing further happens and no
                        // message is shown.
                        HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable dtrf = m_RegistrationForm.GetRegistrationFormsByPrimaryFolioId(PrimaryFolio);
                        if (dtrf.Rows.Count > 0)
                        {
                            bool blSuccess = false;
                            // An existing non-empty card is handled in one of two ways: the same
                            // card number is refused, and a different one needs the operator's
                            // confirmation before it is replaced.
                            if (!dtrf[0].IsClubCardNoNull()&&dtrf[0].ClubCardNo!="")
                            {
                                if (dtrf[0].ClubCardNo.Equals(mCCRow.ClubCardNo))
                                {
                                    HshotelMessage.CheckInformationMessage("当前卡号为：" + dtrf[0].ClubCardNo+"同更换卡号相同");
                                    return;
                                }
                                else
                                {
                                    if (!HshotelMessage.DeleteQueryMessage("主房间" + dtrf[0].RoomNo + "当前卡号为：" + dtrf[0].ClubCardNo + "是否更换为" + mCCRow.ClubCardNo))
                                    {
                                        return;
                                    }
                                }
                            }
                            dtrf[0].ClubCardNo = mCCRow.ClubCardNo;
                            dtrf[0].ClubCardTypeId = mCCRow.ClubCardTypeId;
                            dtrf[0].WhyCardId = whycardid;
                            ////////读取房价
                            if (dtrf[0].IsHourRoom)
                            {
                                foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow roomtypework in m_RoomTypesDT)
                                {
                                    if (roomtypework.Id == m_vRoomInventoryRow.RoomTypeId)
                                    {
                                        if (roomtypework.HourRoomPriceType == 1)
                                        {
                                            Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable dtrmedit = new HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_RoomType4ClubHourFixDataTable();
                                            dtrmedit = m_RoomType.GetHotelRoomType4ClubHourFixByRoomTypeId(roomtypework.Id);
                                            if (dtrmedit.Rows.Count > 0)
                                            {
                                                dtrf[0].RoomRate = dtrmedit[0].ClubBaseRate4HourRoom;
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable dthourroomprice = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypes_HourRoomPriceDataTable();
                                            dthourroomprice = m_RoomType.GetHourRoomPriceByRoomType(roomtypework.Id);
                                            if (dthourroomprice.Rows.Count > 0)
                                            {
                                                dtrf[0].RoomRate = dthourroomprice[0].ClubHourRoomRate;
                                                break;
                                            }

                                        }
                                    }
                                }
                            }

                            // Card fields and rate are saved together. Non-hour rooms keep their
                            // rate, and the card is only recorded for points at checkout.
                            try
                            {
                                /////更新
                                m_RegistrationForm.UpDataRegistrationForms(dtrf);

                                ///日志
                                opLog.Log(EnumHotel.账户.ToString(), "前台接待", "补刷会员卡成功，卡号:" + mCCRow.ClubCardNo + ",房号:" + dtrf[0].RoomNo + "账户id:" + dtrf[0].FolioId.ToString());

                                if (!dtrf[0].IsHourRoom)
                                {
                                    HshotelMessage.CheckInformationMessage("补刷会员卡成功,不修改房价，仅作为结账积分使用");
                                }
                                blSuccess = true;
                            }
                            catch (Exception ex)
                            {
                                HshotelMessage.CheckInformationMessage("补刷会员卡失败" + ex.Message);
                                blSuccess = false;
                            }
                            // After a successful save, the hour-room extension row, when one
                            // exists, gets BType "1". Errors in this step are ignored, so they
                            // cannot undo the card update.
                            if (blSuccess)
                            {
                                try
                                {
                                    Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_RegistratonFormEx4HourRoomDataTable dthomeroomex = new Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.Hotel_RegistratonFormEx4HourRoomDataTable();
                                    dthomeroomex = m_RoomType.GetHotelRegistrationFormEx4HourRoomByRegistrationFormId(dtrf[0].Id);
                                    if (dthomeroomex.Rows.Count > 0)
                                    {
                                        dthomeroomex[0].BType = "1";
                                        m_RoomType.UpdateHotelRegistrationFormEx4HourRoom(dthomeroomex);
                                    }
                                }
                                catch { }
                            }
                        }


                    }
                }
            
            }
            else
            {
                HshotelMessage.CheckInformationMessage("选择一个房间办理补刷好会员卡业务");
                return;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
