/*
 * Sends text messages through a modem on a serial port using AT commands. A caller opens the port
 * with StartASMS, calls SendAConsultationMsg once per message and closes the port with EndASMS;
 * mPort carries the open port between these calls. Each send issues three setup commands that must
 * each answer OK, then sends the number and the body, and waits for the modem's +CMGS answer.
 * SetSmsSettings only shows the message center form.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Obneza.Common;
using Obneza.Hotel;

namespace Obneza.CRM
{
    /// <summary>
    /// 短信猫发短信：经串口（HsHotelEnvironment.USBSMSCOM）以 AT 指令发出短信
    /// </summary>
    public class SendSMS
    {
        /// <summary>
        /// 短信状态：等待发送（短信中心中待发的短信）
        /// </summary>
        public const int StatusWaiting = 1;
        /// <summary>
        /// 短信状态：已发送
        /// </summary>
        public const int StatusSent = 2;

        /// <summary>
        /// This is null while the port is closed. StartASMS sets it, EndASMS clears it, and
        /// SendAConsultationMsg refuses to send when it is null or closed.
        /// </summary>
        private SerialPort mPort;

        /// <summary>
        /// 短信猫的串口：HsHotelEnvironment.USBSMSCOM，未设时取酒店参数 USBSMSCOM
        /// </summary>
        internal static string PortName
        {
            get
            {
                string portName = HsHotelEnvironment.USBSMSCOM;
                if (string.IsNullOrEmpty(portName))
                    portName = HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("USBSMSCOM").Trim();
                return portName;
            }
        }

        /// <summary>
        /// 打开短信猫的串口；没有设置串口或打不开时不发短信
        /// </summary>
        public void StartASMS()
        {
            // Closing first means a second StartASMS does not leave the earlier port open.
            EndASMS();
            string portName = PortName;
            if (string.IsNullOrEmpty(portName))
                return;
            try
            {
                mPort = new SerialPort(portName, 9600);
                mPort.ReadTimeout = 10000;
                mPort.WriteTimeout = 10000;
                mPort.Open();
            }
            catch (Exception)
            {
                mPort = null;
            }
        }

        /// <summary>
        /// 发一条短信（UCS2 文本方式），短信猫应答成功时为真
        /// </summary>
        public bool SendAConsultationMsg(string telNo, string message)
        {
            if (mPort == null || !mPort.IsOpen)
                return false;
            try
            {
                if (!Command("AT+CMGF=1\r") || !Command("AT+CSCS=\"UCS2\"\r") || !Command("AT+CSMP=17,167,0,8\r"))
                    return false;
                // The number is hex-encoded like the body because the character set was switched
                // to UCS2.
                mPort.Write("AT+CMGS=\"" + ToUcs2(telNo.Trim()) + "\"\r");
                // Gives the modem time to answer with its prompt before the body arrives.
                Thread.Sleep(500);
                // Ctrl-Z (0x1A) ends the message body and makes the modem send it.
                mPort.Write(ToUcs2(message) + "\x1A");
                return WaitFor("+CMGS");
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭短信猫的串口
        /// </summary>
        public void EndASMS()
        {
            if (mPort != null)
            {
                if (mPort.IsOpen)
                    mPort.Close();
                mPort.Dispose();
                mPort = null;
            }
        }

        /// <summary>
        /// 打开短信中心（短信猫串口的设置与待发短信）
        /// </summary>
        public void SetSmsSettings()
        {
            using (FrmSendMessageCenter frm = new FrmSendMessageCenter())
            {
                frm.ShowDialog();
            }
        }

        private bool Command(string command)
        {
            // Drops leftover replies so that an OK from an earlier command cannot satisfy this
            // one.
            mPort.DiscardInBuffer();
            mPort.Write(command);
            return WaitFor("OK");
        }

        /// <summary>
        /// Polls the port every 100 ms for up to 10 seconds, keeping all text read. The expected
        /// answer is checked before ERROR, so a reply holding both counts as success.
        /// </summary>
        private bool WaitFor(string answer)
        {
            StringBuilder reply = new StringBuilder();
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end)
            {
                reply.Append(mPort.ReadExisting());
                if (reply.ToString().Contains(answer))
                    return true;
                if (reply.ToString().Contains("ERROR"))
                    return false;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Each UTF-16 code unit becomes four upper-case hex digits, so "A1" becomes "00410031".
        /// </summary>
        private static string ToUcs2(string text)
        {
            StringBuilder hex = new StringBuilder();
            foreach (char c in text)
                hex.Append(((int)c).ToString("X4"));
            return hex.ToString();
        }
    }
}
