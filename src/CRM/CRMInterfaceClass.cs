/*
 * Retries sending queued bills to the member platform. It reads memberonline_billerrors oldest
 * first by occurdate, copies each row into a string dictionary, and sends it as "backout" or
 * "upload" depending on businesstype. Rows the platform answers with status 200 are deleted and
 * counted. The rest stay queued with the platform's message saved, so the next call sends them
 * again.
 */
using System.Collections.Generic;
using System.Data;
using MemberOnLinePlatform;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 与好会员（会员平台）的账单往来
    /// </summary>
    public class CRMInterfaceClass
    {
        /// <summary>
        /// 推送账单：把先前没能交给平台的单据（memberonline_billerrors）重新交平台，
        /// 撤销的单据发撤销，其余发上传；平台收下的从待传中删去，返回交成的张数
        /// </summary>
        public int UpLoadBillInfo()
        {
            DataTable bills = DbHelper.Fill(new DataTable(),
                "select id, memberonlineid, businesstype, billno, roomno, clubcardno, amount from memberonline_billerrors order by occurdate");
            int sent = 0;
            foreach (DataRow row in bills.Rows)
            {
                Dictionary<string, string> data = new Dictionary<string, string>();
                data["billId"] = row["memberonlineid"].ToString();
                data["billNo"] = row["billno"].ToString();
                data["roomNo"] = row["roomno"].ToString();
                data["cardNo"] = row["clubcardno"].ToString();
                // A null amount is sent as "0.00", and amounts are formatted with two decimals, so
                // 12.5 becomes "12.50".
                data["amount"] = (row["amount"] == System.DBNull.Value ? 0m : (decimal)row["amount"]).ToString("0.00");
                // Any businesstype other than "backout" is sent as an upload.
                PlatformAnswer answer = MemberOnLine.Send(row["businesstype"].ToString() == "backout" ? "backout" : "upload", data);
                if (answer.Status == 200)
                {
                    DbHelper.Execute("delete from memberonline_billerrors where id = @p0", row["id"]);
                    sent++;
                }
                else
                {
                    // The row is kept, and only its errormessage is overwritten with the latest
                    // answer.
                    DbHelper.Execute("update memberonline_billerrors set errormessage = @p1 where id = @p0", row["id"], answer.Msg);
                }
            }
            return sent;
        }
    }
}
