/*
 * Shows the messages stored in sendmessage, sends the waiting ones through the SMS modem, saves
 * the modem's serial port and deletes a message. The send, delete and refresh handlers call
 * LoadMessages afterwards so the grid reflects the table. SendWaiting drives a SendSMS instance
 * through StartASMS, then one SendAConsultationMsg per waiting row, then EndASMS, and marks each
 * row sent once the modem accepts it. SavePort writes the port to the hotel settings and to
 * HsHotelEnvironment.USBSMSCOM, which SendSMS.PortName reads first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 短信中心：列出记下的短信（待发、已发），经短信猫发出待发的短信，设置短信猫的串口，删除短信
    /// </summary>
    public partial class FrmSendMessageCenter : Form
    {
        private DataTable mMessages;

        public FrmSendMessageCenter()
        {
            InitializeComponent();
        }

        private void FrmSendMessageCenter_Load(object sender, EventArgs e)
        {
            txtPort.Text = SendSMS.PortName;
            LoadMessages();
        }

        /// <summary>
        /// 读出全部短信（新的在前）
        /// </summary>
        internal DataTable LoadMessages()
        {
            // The CASE maps StatusWaiting to 待发 and StatusSent to 已发, so any other status shows an
            // empty name.
            mMessages = DbHelper.Fill(new DataTable(),
                "select id, tel, message, occurdate, status, case status when @p0 then '待发' when @p1 then '已发' else '' end as statusname " +
                "from sendmessage order by occurdate desc", SendSMS.StatusWaiting, SendSMS.StatusSent);
            dgvList.DataSource = mMessages;
            return mMessages;
        }

        /// <summary>
        /// 经短信猫逐条发出待发的短信，发出的改为已发；返回发出的条数
        /// </summary>
        internal int SendWaiting(SendSMS sendSMS)
        {
            // Rows are read oldest first, so messages go out in the order they were recorded. A
            // message the modem refuses keeps StatusWaiting for the next run.
            DataTable waiting = DbHelper.Fill(new DataTable(), "select id, tel, message from sendmessage where status = @p0 order by occurdate", SendSMS.StatusWaiting);
            int sent = 0;
            // If no port is set or the port fails to open, every send returns false and the result
            // is 0.
            sendSMS.StartASMS();
            try
            {
                foreach (DataRow row in waiting.Rows)
                {
                    if (sendSMS.SendAConsultationMsg(row["tel"].ToString(), row["message"].ToString()))
                    {
                        // Each row is marked right after its own send. An exception part way
                        // through leaves the earlier rows marked sent and the rest waiting.
                        DbHelper.Execute("update sendmessage set status = @p1 where id = @p0", row["id"], SendSMS.StatusSent);
                        sent++;
                    }
                }
            }
            finally
            {
                sendSMS.EndASMS();
            }
            return sent;
        }

        /// <summary>
        /// 保存短信猫的串口（酒店参数 USBSMSCOM）
        /// </summary>
        internal void SavePort(string portName)
        {
            HotelEnvironmentSetting setting = new HotelEnvironmentSetting();
            CommonInfo4HotelDataSet.EnvironmentSettingsDataTable dt = setting.GetHotelEnvironmentSettings();
            CommonInfo4HotelDataSet.EnvironmentSettingsRow found = null;
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow row in dt)
            {
                // If several rows carry the code, the last one found is the one updated.
                if (row.ParamCode == "USBSMSCOM")
                    found = row;
            }
            if (found == null)
            {
                found = dt.NewEnvironmentSettingsRow();
                found.ParamCode = "USBSMSCOM";
                found.ParamName = "短信猫串口";
                found.ParamDataType = "System.String";
                found.Description = "短信猫串口";
                dt.AddEnvironmentSettingsRow(found);
            }
            found.ParamValue = portName.Trim();
            setting.Update(dt);
            // SendSMS.PortName prefers this in-memory value, so the next send uses the new port
            // without re-reading the settings.
            HsHotelEnvironment.USBSMSCOM = portName.Trim();
        }

        private void btnSavePort_Click(object sender, EventArgs e)
        {
            SavePort(txtPort.Text);
            HshotelMessage.CheckInformationMessage("保存成功！");
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            int sent = SendWaiting(new SendSMS());
            LoadMessages();
            HshotelMessage.CheckInformationMessage("发出短信 " + sent + " 条");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null)
                return;
            if (!HshotelMessage.DeleteQueryMessage("确定删除这条短信吗？"))
                return;
            // The grid is bound to a DataTable, so the bound item is a DataRowView.
            DataRowView row = (DataRowView)dgvList.CurrentRow.DataBoundItem;
            DbHelper.Execute("delete from sendmessage where id = @p0", row["id"]);
            LoadMessages();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadMessages();
        }
    }
}
