/*
 * A dialog that collects a business-date range and an upload-state choice. It closes with OK only
 * when the range is valid, and the caller then reads the public date pickers and radio buttons.
 */
using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel
{
    /// <summary>
    /// 本地上传日志查询条件：营业日期范围与上传状态（全部、已上传、未上传）
    /// </summary>
    public partial class FrmUpLoadLogQuery : Form
    {
        public FrmUpLoadLogQuery()
        {
            InitializeComponent();
        }

        private void FrmUpLoadLogQuery_Load(object sender, EventArgs e)
        {
            // 默认查询营业日期的前一天
            this.dtBegin.Value = HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1);
            this.dtEnd.Value = HotelEnvironmentSetting.HotelBusinessDate.AddDays(-1);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so a range of one day passes. A begin date later
            // than the end date keeps the dialog open and puts focus on the end date.
            if (dtBegin.Value.Date > dtEnd.Value.Date)
            {
                HshotelMessage.CheckInformationMessage("结束时间应大于开始时间！");
                this.dtEnd.Select();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
