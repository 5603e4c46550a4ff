/*
 * Fills a hotel-configured reservation template with booking details, writes text to a file in
 * GB2312 and records a sent message in sendmessage through SendSMSLogs. The three methods are
 * independent, and callers chain them. A message logged here already carries StatusSent, so
 * FrmSendMessageCenter.SendWaiting never picks it up.
 */
using System;
using System.IO;
using System.Text;
using Obneza.Common;
using Obneza.CRM;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 短信猫：按酒店设置的模板组成预订短信，把号码和内容写成短信猫程序读取的文件，记下已发的短信
    /// </summary>
    public class GModem
    {
        private SendSMSLogs mSendSMSLogs = new SendSMSLogs();

        /// <summary>
        /// 组成预订短信：isReserve 为真时用“预订成功短信”模板（ConHotelSucMSG），否则用“预订取消短信”模板（ConHotelCanMSG）。
        /// 没有电话号码或没有模板时返回空串（不发短信）。
        /// </summary>
        public string CreateSMSMsg(string roomTypeInfo, ReserveDataSet.ReservationFormsRow reservationForm, string tel, bool isReserve)
        {
            // An empty string means no message is sent, and a blank template gives the same
            // result.
            if (tel == null || tel.Trim() == "")
                return "";
            string message = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode(isReserve ? "ConHotelSucMSG" : "ConHotelCanMSG").Trim();
            if (message == "")
                return "";
            message = message.Replace("[客人姓名]", reservationForm.IsGuestNameNull() ? "" : reservationForm.GuestName);
            // The format gives year-month-day, 24-hour time and the weekday name in the current
            // culture. A null field replaces its placeholder with an empty string.
            message = message.Replace("[预订时间]", reservationForm.IsReserveDateNull() ? "" : reservationForm.ReserveDate.ToString("yyyy-MM-dd HH:mm dddd"));
            message = message.Replace("[预订房类房数房号]", roomTypeInfo);
            message = message.Replace("[预抵时间]", reservationForm.IsArrivalDateNull() ? "" : reservationForm.ArrivalDate.ToString("yyyy-MM-dd HH:mm dddd"));
            return message;
        }

        /// <summary>
        /// 把内容写入当前目录下的文件（GB2312 编码），供短信猫程序读取
        /// </summary>
        public void WriteMessageTxt(string fileName, string content)
        {
            // Overwrites any existing file. A relative name resolves against the process's current
            // directory.
            File.WriteAllText(fileName, content, Encoding.GetEncoding("gb2312"));
        }

        /// <summary>
        /// 在短信中心记下一条已发出的预订短信
        /// </summary>
        public void SendMessageLog(string tel, ReserveDataSet.ReservationFormsRow reservationForm, string message)
        {
            SendSMSDataSet.SendMessageDataTable dt = new SendSMSDataSet.SendMessageDataTable();
            SendSMSDataSet.SendMessageRow row = dt.NewSendMessageRow();
            row.Id = Guid.NewGuid();
            row.Tel = tel;
            row.Message = message;
            // Server time is used, so the row sorts with the others by the server clock in the
            // message center's date order.
            row.Occurdate = HsHotelEnvironment.GetServerDatetime();
            row.Status = SendSMS.StatusSent;
            dt.AddSendMessageRow(row);
            mSendSMSLogs.UpDateSendMessage(dt);
        }
    }
}
