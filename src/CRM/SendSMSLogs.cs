/*
 * Reads message templates from the template table and saves changes made to a sendmessage table
 * back to the database.
 */
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 短信中心：待发短信表与短信模板
    /// </summary>
    public class SendSMSLogs
    {
        /// <summary>
        /// 按模板类型和名称取短信模板
        /// </summary>
        public SendSMSDataSet.TemplateDataTable GetTemplateByTemplateTypeAndName(string templateType, string templateName)
        {
            // Both the type and the name must match; no match gives an empty table.
            return DbHelper.Fill(new SendSMSDataSet.TemplateDataTable(),
                "select * from template where templatetype = @p0 and templatename = @p1", templateType, templateName);
        }

        /// <summary>
        /// 保存短信表的改动（新记入的短信、改了状态的短信）
        /// </summary>
        public int UpDateSendMessage(SendSMSDataSet.SendMessageDataTable dtSendMessage)
        {
            // Returns the count from DbHelper.Update. GModem.SendMessageLog passes a table with
            // one added row.
            return DbHelper.Update(dtSendMessage, "sendmessage");
        }
    }
}
