/*
 * Runs the daily carry-over from a small dialog. Load reads the hotel business date and two
 * boolean settings from the environment-settings table. When IsAutoRJAfterTransfer is true, the
 * first activation clicks the OK button itself, and the click queues DailyCarryOver with no
 * confirmation; otherwise the user must confirm first. DailyCarryOver locks the buttons, calls
 * NightAudit.DailyCarryOver with the business date and operator id, then reloads the business date
 * and closes the dialog unless the environment reports a subbranch. A failure is logged and shown,
 * and the buttons are enabled again so the user can retry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Obneza.Common;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel;
using Obneza.Hotel.NightAudit;

namespace Obneza.Hotel.NightAudit
{
    public partial class FrmDailyCarryOver : Form
    {
        public FrmDailyCarryOver()
        {
            InitializeComponent();
            // This switch is process-wide, not per form. DailyCarryOver is queued on this form's
            // UI thread through Control.BeginInvoke and sets labels, buttons and the progress bar.
            Control.CheckForIllegalCrossThreadCalls = false;
            ColorPlan.SetFrmColor(this);
        }

        #region 变量
        /// <summary>
        /// Filled in Load and read after a successful carry-over, where its first row becomes the
        /// current work shift.
        /// </summary>
        private NightAuditDataSet.WorkShiftsDataTable dtWorkshifts = new NightAuditDataSet.WorkShiftsDataTable();
        private WorkShift mworkShift = new WorkShift();
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        /// <summary>
        /// Both flags stay false unless Load finds a matching row, so a failed or empty settings
        /// read turns the automatic run off.
        /// </summary>
        private bool isAutoRJAfterTransferValue;
        private bool isAutoAuditValue;
        private NightAudit m_nightaudit = new NightAudit();
        private UploadLog uploadLog = new UploadLog();
        private OperateLog mOperatelog = new OperateLog();
        private DateTime mServerDT;
        private bool ret;
        /// <summary>
        /// Lets the automatic click happen on the first activation only, because Activated fires
        /// each time the form regains focus.
        /// </summary>
        private bool isFirst=true;
        #endregion

        #region 【事件】
        private void FrmDailyCarryOver_Load(object sender, EventArgs e)
        {
            this.CancelButton = btnCancel;
            labCarryDate.Text = HotelEnvironmentSetting.HotelBusinessDate.ToShortDateString();
            lbInfo.Text = string.Empty;
            lbInfo1.Text = "提示：日结转是汇总当天的账务，统计当天日营业综合" + Environment.NewLine + "分析类报表。每天只能日结转一次；日结后标志上一天" + Environment.NewLine + "营业结束，下一天营业开始。";

            // This call is outside the try below, so an exception here is not caught by this
            // handler.
            dtWorkshifts = mworkShift.GetWorkShifts();
            try
            {
                HotelSettingTable  = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
               
                foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow dr in HotelSettingTable.Rows)
                {
                    // Codes are compared exactly. Convert.ToBoolean accepts "True" or "False" in
                    // any case; any other value throws FormatException, which the catch handles.
                    if (dr.ParamCode == "IsAutoRJAfterTransfer")
                    {
                        isAutoRJAfterTransferValue = Convert.ToBoolean(dr.ParamValue);
                    }
                    if (dr.ParamCode == "IsAutoAudit")
                    {
                        isAutoAuditValue = Convert.ToBoolean(dr.ParamValue);
                    }
                }
            }
            catch (Exception ex)
            {
                mOperatelog.Log(EnumHotel.Flat_Hotel.ToString(), EnumHotelMenuModule.Audit.ToString(), "过账失败，获取后台设置值失败。" + ex.Message + "。错误跟踪：" + ex.StackTrace);
                HshotelMessage.SaveFaltMessage("过账失败，获取后台设置值失败！" + ex.Message);
             }
            
        }
        //日结转 
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (isAutoRJAfterTransferValue)
            {
                // Disabled here so that a second click cannot queue a second carry-over before the
                // queued call runs.
                btnOK.Enabled = false;
                TestEnevtHandler a = new TestEnevtHandler(DailyCarryOver);
                // Control.BeginInvoke queues DailyCarryOver on this form's UI thread, so it runs
                // after the current handler returns.
                this.BeginInvoke(a);
            }
            else
            {
                 if (HshotelMessage.DeleteQueryMessage("确实要日结转吗？"))
                {
                    DailyCarryOver();
                }  
               
            }
        }
        /// <summary>
        /// 日结转
        /// </summary>
        private void DailyCarryOver()
        {
            lbInfo.Text = "正在日结转，请耐心等待......";
            try
            {
                // Buttons are disabled before the call, so Cancel cannot close the form while the
                // carry-over is running.
                timer1.Enabled = true;
                EnabledTextBox(false);
                m_nightaudit.DailyCarryOver(HotelEnvironmentSetting.HotelBusinessDate, HsHotelEnvironment.CurrentOperator.Id);
                EnabledTextBox(true);
                timer1.Enabled = false;
                // The bar only moves in steps: it jumps to 100 on success and is reset to 0 on
                // failure.
                pb.Value = 100;
                HshotelMessage.CheckInformationMessage("日结转成功！");
                lbInfo.Text = string.Empty;
                mOperatelog.Log(EnumHotel.Flat_Hotel.ToString(), EnumHotelMenuModule.Audit.ToString(), "日结转成功。");
                // The business date is read again after the carry-over, so the label shows the new
                // date rather than the cached one.
                HotelEnvironmentSetting.HotelBusinessDate = HotelEnvironmentSetting.GetHotelBusinessDate();
                labCarryDate.Text = HotelEnvironmentSetting.HotelBusinessDate.ToShortDateString();
                if (!HsHotelEnvironment.IsSubbranch)
                {
                    // Close does not end this method, so the work-shift step below still runs
                    // after the form is closed.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                mOperatelog.Log(EnumHotel.Flat_Hotel.ToString(), EnumHotelMenuModule.Audit.ToString(), "日结转失败。" + ex.Message);
                timer1.Enabled = false;
                HshotelMessage.SaveFaltMessage("日结转失败，" + ex.Message);
                pb.Value = 0;
                EnabledTextBox(true); //打开控件状态
                
                lbInfo.Text = "日结出错，请重新日结。如果仍不成功，请联系我们";
                lbInfo.ForeColor = Color.Red;
                // Returning here means the work-shift reset below happens only after a successful
                // carry-over.
                return;
            }
          if (HotelEnvironmentSetting.isUseWorkShift4Employee())
          {
              //返回班次表第一行设置交班对象
              HotelEnvironmentSetting.CurrentWorkShift = dtWorkshifts[0];
              mOperatelog.Log(EnumHotel.Flat_Hotel.ToString(), EnumHotelMenuModule.Audit.ToString(), "人员交班");
          }
        }
        /// <summary>
        /// 是否按钮下操作
        /// </summary>
        /// <param name="enabled"></param>
        private void EnabledTextBox(bool enabled)
        {
            // Shared by the start and the end of DailyCarryOver. Only enabling restores the black
            // text; disabling leaves the colour as it is.
            btnCancel.Enabled = enabled;
            btnOK.Enabled = enabled;
            if (enabled)
            {
                btnCancel.ForeColor = Color.Black;
                btnOK.ForeColor = Color.Black;
            }
        }
        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmDailyCarryOver_Shown(object sender, EventArgs e)
        {
        }

        private void FrmDailyCarryOver_Activated(object sender, EventArgs e)
        {
            if (isFirst)
            {
                isFirst = false;
                if (isAutoRJAfterTransferValue)
                {
                    // PerformClick runs btnOK_Click, which queues DailyCarryOver through
                    // BeginInvoke, so the carry-over starts after this handler returns.
                    btnOK.PerformClick();
                }
            }
        }
        #endregion

        #region 【内部类】
        /// <summary>
        /// A parameterless delegate that lets DailyCarryOver be passed to Control.BeginInvoke.
        /// </summary>
        private delegate void TestEnevtHandler();
        #endregion

       
        
    }
}
