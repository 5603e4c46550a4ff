/*
 * Drives one member-platform takeout payment. InitMemberOnLine_BillData builds the bill header
 * held in mBillData. OpenForm sends it to the platform as a "pay" request and, if the platform
 * accepts, hands it to MemberOnLine_Business_Checkout.SavePayment. UploadWhyPayInfo later sends
 * the same fields plus a score as an "upload" request. Both platform calls refuse to run until a
 * bill header exists, and a failed takeout save is logged through InsertTakeoutError.
 */
using System;
using System.Collections.Generic;
using MemberOnLinePlatform;

namespace Obneza.Hotel.Cashier
{
    /// <summary>
    /// 好会员外卖：外卖单交会员平台由会员付，付款记入 Hotel_WhyCardPayMents，存单后上传积分
    /// </summary>
    public class MemberOnLine_Business_Takeout
    {
        /// <summary>
        /// Shared by every method. It stays null until InitMemberOnLine_BillData runs, and each
        /// later call replaces it wholesale.
        /// </summary>
        private MemberOnLineBillData mBillData;

        /// <summary>
        /// 当前好会员单据（未建时为 null）
        /// </summary>
        public MemberOnLineBillData MemberOnLine_BillData
        {
            get { return mBillData; }
        }

        /// <summary>
        /// 建外卖的单据头
        /// </summary>
        public void InitMemberOnLine_BillData(string billNo, string roomNo, decimal amount)
        {
            mBillData = new MemberOnLineBillData();
            // Each bill gets a fresh Guid, which becomes the billId sent to the platform, so
            // calling Init again starts an unrelated platform bill.
            mBillData.MemberOnLineId = Guid.NewGuid();
            mBillData.BillNo = billNo;
            mBillData.RoomNo = roomNo;
            mBillData.ClubCardNo = "";
            mBillData.PayAmount = amount;
        }

        /// <summary>
        /// Builds the request fields that pay and upload share. The amount always has two decimals:
        /// 35.5 is sent as "35.50".
        /// </summary>
        private Dictionary<string, string> Bill()
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            data["billId"] = mBillData.MemberOnLineId.ToString();
            data["billNo"] = mBillData.BillNo;
            data["roomNo"] = mBillData.RoomNo;
            data["amount"] = mBillData.PayAmount.ToString("0.00");
            return data;
        }

        /// <summary>
        /// 请会员在平台上付外卖单：平台答应后记付款；平台拒绝时 message 为平台的说明
        /// </summary>
        public void OpenForm(ref string message)
        {
            if (mBillData == null)
            {
                message = "好会员单据未建立！";
                return;
            }
            PlatformAnswer answer = MemberOnLine.Send("pay", Bill());
            if (answer.Status != 200)
            {
                message = answer.Msg;
                return;
            }
            MemberOnLine_Business_Checkout.SavePayment(mBillData, answer);
            // An empty message tells the caller the payment was accepted and saved.
            message = string.Empty;
        }

        /// <summary>
        /// 外卖单存好后把积分交平台；平台不收时抛出平台的说明
        /// </summary>
        public void UploadWhyPayInfo(int scoreValue)
        {
            if (mBillData == null) throw new Exception("好会员单据未建立！");
            Dictionary<string, string> data = Bill();
            data["score"] = scoreValue.ToString();
            PlatformAnswer answer = MemberOnLine.Send("upload", data);
            if (answer.Status != 200)
            {
                MemberOnLine.LogBillError("takeout", mBillData, null, answer.Msg);
                throw new Exception(answer.Msg);
            }
        }

        /// <summary>
        /// 外卖单没存成：记下单据与错误（留待处理）
        /// </summary>
        public void InsertTakeoutError(MemberOnLineBillData billData, string errorMessage)
        {
            MemberOnLine.LogBillError("takeout", billData, null, errorMessage);
        }
    }
}
