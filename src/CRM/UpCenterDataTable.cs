/*
 * Exchanges member data with the chain's data center through CRMCenterClient. Payments go out as a
 * one-row table posted under OnTick. Card and contract data come back from queries keyed by card
 * number or customer number. A failure to reach the center propagates from the payment and
 * contract methods but is swallowed by the card query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CRMCenter;
using Obneza.Common;

namespace Obneza.HsHotelDAL.CRMDAL
{
    /// <summary>
    /// 连锁店与数据中心的会员往来：签单付款上传中心，查询中心的签单合同与会员卡
    /// </summary>
    public class UpCenterDataTable
    {
        /// <summary>
        /// 把一笔签单付款（退款为负数）连同其合同上传中心，返回中心的结果码；中心不可达时抛出异常
        /// </summary>
        public int PayOntickToCenter(CustomersRelationsDataSet.ContractsRow contract, Guid customerId, decimal money, string chargePaymentNo, int paymentType)
        {
            DataTable data = new DataTable("OnTick");
            data.Columns.Add("ContractId", typeof(Guid));
            data.Columns.Add("CustomerId", typeof(Guid));
            data.Columns.Add("Money", typeof(decimal));
            data.Columns.Add("ChargePaymentNo", typeof(string));
            data.Columns.Add("PaymentType", typeof(int));
            data.Columns.Add("BranchId", typeof(string));
            data.Columns.Add("OccurDate", typeof(DateTime));
            // Values go in the column order above, and the branch id and the server time are added
            // to the caller's figures.
            data.Rows.Add(contract.Id, customerId, money, chargePaymentNo, paymentType, HsHotelEnvironment.CloudBranchId, HsHotelEnvironment.GetServerDatetime());
            return CRMCenterClient.Post("OnTick", data);
        }

        /// <summary>
        /// 查询中心的会员卡（余额、积分以中心为准）；中心不可达时为空表
        /// </summary>
        public CRMBLLDataSet.V_ClubCardsDataTable QueryClubCardInfo(string clubCardNo)
        {
            CRMBLLDataSet.V_ClubCardsDataTable dt = new CRMBLLDataSet.V_ClubCardsDataTable();
            try
            {
                // Merge keeps only the columns the typed table defines
                // (MissingSchemaAction.Ignore).
                dt.Merge(CRMCenterClient.Query("ClubCard", new Dictionary<string, object> { { "ClubCardNo", clubCardNo } }), true, MissingSchemaAction.Ignore);
            }
            catch (CRMCenterNotConnectedException)
            {
            }
            // After a not-connected error the table stays empty, which looks the same as an
            // unknown card.
            return dt;
        }

        /// <summary>
        /// 查询中心的签单信息：是否可签单、签单额度、可否透支、已签金额、合同签订与失效时间；中心不可达时抛出异常
        /// </summary>
        public void QueryOntickInfo(string customerNo, out bool enableTick, out decimal lineOfCredit, out bool enableOverdraft, out decimal monetary,
            out DateTime contractDatetime, out DateTime failureDatetime)
        {
            DataTable dt = CRMCenterClient.Query("OnTick", new Dictionary<string, object> { { "CustomerNo", customerNo } });
            // Only the first row is read. No row at all is reported as an exception rather than as
            // default values.
            if (dt.Rows.Count == 0)
                throw new InvalidOperationException("中心没有联系人" + customerNo + "的签单合同");
            DataRow row = dt.Rows[0];
            // A DBNull in any of these columns makes Convert throw, so the center must fill all
            // six.
            enableTick = Convert.ToBoolean(row["EnableTick"]);
            lineOfCredit = Convert.ToDecimal(row["LineOfCredit"]);
            enableOverdraft = Convert.ToBoolean(row["EnableOverdraft"]);
            monetary = Convert.ToDecimal(row["Monetary"]);
            contractDatetime = Convert.ToDateTime(row["ContractDatetime"]);
            failureDatetime = Convert.ToDateTime(row["FailureDatetime"]);
        }
    }
}
