/*
 * Lets the operator choose a date range and scope, then uploads summary data one business day at a
 * time through DataTransferClient. Each day that succeeds is logged with the current operator, and
 * the first failure stops the run. Ctrl+Enter confirms and plain Enter moves focus.
 */
using System;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmUpload : Form
    {
        /// <summary>
        /// Used as the loop cursor in btnOk_Click, so after a run it no longer holds the chosen
        /// start date.
        /// </summary>
        private DateTime beginTime;
        private DateTime endTime;

        private UploadLog uploadLog = new UploadLog();

        public FrmUpload()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        private void frmUpload_Load(object sender, EventArgs e)
        {
            this.CancelButton = this.btnCancel;
            this.dtBegin.Value = HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1);
            this.dtEnd.Value = HsHotelEnvironment.GetServerDatetime().AddDays(-1);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool upldAll = this.rbAll.Checked;
            // Going through the short date string drops the time of day, so whole days are
            // compared; begin 3rd 18:00 and end 5th 09:00 upload the 3rd, 4th and 5th.
            this.beginTime = Convert.ToDateTime(dtBegin.Value.ToShortDateString());
            this.endTime = Convert.ToDateTime(dtEnd.Value.ToShortDateString());
            if (dtBegin.Value > dtEnd.Value)
            {
                HshotelMessage.CheckInformationMessage("结束时间应大于开始时间！");
                this.dtEnd.Select();
                return;
            }
            while (this.beginTime <= endTime)
            {
                bool flag = false;
                try
                {
                    DataTransferClient dtnUpload = new DataTransferClient();
                    // upldAll is false unless rbAll is checked, since rbNoUpload starts checked.
                    flag = dtnUpload.SumDataUpload(beginTime, upldAll);
                    if (flag)
                    {
                        uploadLog.UpdateUploadLog(HsHotelEnvironment.HotelBaseInfo.HotelNo, beginTime, HsHotelEnvironment.CurrentOperator.EmployeeNo,
                        HsHotelEnvironment.CurrentOperator.EmployeeName, true);
                    }
                    else
                    {
                        HshotelMessage.CheckInformationMessage("数据上传失败，" + beginTime.ToShortDateString());
                        // Days already uploaded stay logged; the success log, the OK result and
                        // closing are skipped.
                        return;
                    }
                    // Reached only after a successful upload, so the next day follows.
                    this.beginTime = beginTime.AddDays(1);
                }
                catch (Exception ex)
                {
                    HshotelMessage.CheckInformationMessage("数据上传失败，" + ex.Message);
                    return;
                }
            }
            HshotelMessage.CheckInformationMessage("数据上传成功！");
            OperateLog log = new OperateLog();
            // Reads dtBegin because beginTime has been advanced past endTime by now.
            log.Log(EnumHotel.Yes.ToString(), EnumHotelMenuModule.Yes.ToString(), "数据上传成功，上传营业日期：" + dtBegin.Value.ToShortDateString() + "到" + this.endTime.ToShortDateString());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FrmUpload_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see this before the focused control does.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.btnOk.PerformClick();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Focus wraps to the next tab stop, and base processing still runs afterwards.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

            return base.ProcessDialogKey(keyData);
        }
    }
}
