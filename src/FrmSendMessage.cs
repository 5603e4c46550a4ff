/*
 * Sends one SMS as soon as the form loads, and the form then closes itself. It starts the SMS
 * component, reads the phone numbers and message text from two GB2312 text files, sends them, ends
 * the component, and closes. After the form closes, the caller reads IsSendSuccess to learn the
 * result.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Obneza.Generic;
using System.IO;
using Obneza.CRM;

namespace Obneza.Hotel
{
    public partial class FrmSendMessage : Form
    {
        /// <summary>
        /// Stays false if reading either file fails, because the send step is then skipped.
        /// </summary>
        private bool isSendSuccess;

        public bool IsSendSuccess
        {
            get { return isSendSuccess; }
            set { isSendSuccess = value; }
        }
        
        SendSMS sendsms = new SendSMS();
        string telno = "";
        string message = "";
        public FrmSendMessage()
        {
            InitializeComponent();
        }

        private void FrmSendMessage_Load(object sender, EventArgs e)
        {
            sendsms.StartASMS();
            System.Text.Encoding encodig;
            try
            {
	            encodig = Encoding.GetEncoding("gb2312");
	            // The relative name is resolved against the current working directory, not the
	            // executable's folder.
	            FileStream reader1 = File.OpenRead("telphone.txt");

	            //实例化reader StreamReader的构造函数
	            //第一个参数是FileStream对象
	            //第二个是编码方式
	            StreamReader sr1 = new StreamReader(reader1, encodig);
	            telno = sr1.ReadToEnd();
                reader1.Close();//关闭文件读取流
                sr1.Close();    //关闭StreamReader对象

                FileStream reader2 = File.OpenRead("message.txt");
                StreamReader sr2 = new StreamReader(reader2, encodig);
                message = sr2.ReadToEnd();
                reader2.Close();//关闭文件读取流
                sr2.Close();    //关闭StreamReader对象
            }
            catch (Exception ex)
            {
                Obneza.Generic.HshotelMessage.DeleteFaltMessage("短信信息获取失败，请重新发送短信");
                this.Close();
                return;
            }
            // Both file contents are passed exactly as read, including any line breaks.
            isSendSuccess = sendsms.SendAConsultationMsg(telno, message);
            sendsms.EndASMS();
            this.Close();
        }
    }
}
