/*
 * Records a take-out sale as its own account: a folio is inserted, one charge row and one payment
 * row per payment method are posted to it, sold commodities are recorded and stock-tracked items
 * are reduced, a balance ticket closes the folio, and a takeoutsales row is written last. The two
 * public save methods validate how the amount is split and then hand everything to the private
 * Save. SaveTakeOutSales also runs the card deduction in the same transaction.
 * AdjustATakeOutSaleBalance reverses a sale inside a transaction. GetCurrentNo supplies the next
 * sale number, and GetTakeSaleWithChargePayments queries a view of sales joined to their account
 * rows.
 */
using System;
using Obneza.Hotel.Cashier;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 商品外卖：每张外卖单一个账户，消费与付款当即入账并结清（开结账单），商品减库存；冲账时整单冲回
    /// </summary>
    public class TakeOutSales
    {
        /// <summary>外卖单状态：正常</summary>
        public const int StatusNormal = 1;
        /// <summary>外卖单状态：已冲账</summary>
        public const int StatusStruck = 8;
        /// <summary>外卖账户的类型（Folios.FolioType）</summary>
        public const string FolioType = "TakeOutFolio";

        /// <summary>
        /// Shared helper used by Save and AdjustATakeOutSaleBalance to read folios, build charge
        /// and payment rows, save them and issue the balance ticket.
        /// </summary>
        private readonly GuestFolio mGuestFolio = new GuestFolio();

        /// <summary>
        /// 新外卖单号：部门编号 + 年月日 + 当天序号（三位）
        /// </summary>
        public bool GetCurrentNo(string departmentNo, ref string currentNo, ref string errorMessage)
        {
            try
            {
                // A null departmentNo becomes an empty string, so the prefix is then just the
                // six-digit yyMMdd of today.
                string prefix = (departmentNo ?? "") + DateTime.Now.ToString("yyMMdd");
                // The count of numbers already carrying today's prefix is the starting point. With
                // 4 existing, the first candidate is prefix + "005".
                int count = Convert.ToInt32(DbHelper.Scalar("select count(*) from takeoutsales where no like @p0", prefix + "%"));
                string no;
                // The number is bumped until no row holds it, which skips gaps. If 001, 002, 003
                // and 005 exist, the count is 4: 005 is taken, so 006 is returned. Past 999 the
                // "000" format yields four digits.
                do
                {
                    count++;
                    no = prefix + count.ToString("000");
                }
                while (DbHelper.Scalar("select 1 from takeoutsales where no = @p0", no) != null);
                currentNo = no;
                return true;
            }
            catch (Exception ex)
            {
                // On failure currentNo is left unchanged and the caller gets false with the
                // exception text.
                errorMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 存外卖单：一种付款方式付清全额
        /// </summary>
        public HouseKeepingDataSet.TakeOutSalesRow SaveTakeOutSales(string no, Guid departmentId, int chargeId, HotelBaseInfoDataSet.PaymentMethodsRow payment,
            HouseKeepingDataSet.CommoditiesSaleDataTable commodities, decimal amount, string remarks, Guid operatorId, int workShiftId, DateTime businessDate, string vipNo)
        {
            // This check runs before the transaction starts, so nothing is written when no method
            // is chosen.
            if (payment == null) throw new Exception("请选择结算方式！");
            HouseKeepingDataSet.TakeOutSalesRow sale = null;
            // 会员储值：同一事务中从卡上扣款并记储值流水（记外卖单号），卡不能付时整单不存
            DbHelper.InTransaction(delegate
            {
                // The whole amount is booked under the single chosen method.
                sale = Save(no, departmentId, chargeId, commodities, amount, remarks, operatorId, workShiftId, businessDate, vipNo,
                    new int[] { payment.Id }, new decimal[] { amount }, Guid.Empty);
                // Only the membership-card method goes to the card ledger. A non-null return is an
                // error text, and throwing it inside the delegate abandons the sale.
                string error = payment.Id == (int)EnumPaymentMethods.MembershipCard ? new Obneza.CRM.ClubCardLedger().Pay(vipNo, amount, no) : null;
                if (error != null) throw new Exception(error);
            });
            return sale;
        }

        /// <summary>
        /// 存好会员付款的外卖单：会员储值、会员积分、会员卡券各按好会员付款记录入账；scoreValue 得本单消费合计
        /// （上传平台的积分按它计，如结账）
        /// </summary>
        public HouseKeepingDataSet.TakeOutSalesRow SaveTakeOutSales_WHY(string no, Guid departmentId, int chargeId, HotelBaseInfoDataSet.PaymentMethodsDataTable payments,
            HouseKeepingDataSet.CommoditiesSaleDataTable commodities, decimal amount, string remarks, Guid operatorId, int workShiftId, DateTime businessDate, string vipNo,
            MemberOnLineDataSet.Hotel_WhyCardPayMentsRow whyPayment, Guid whyCardPayMentsId, ref decimal? scoreValue)
        {
            // Slot order is fixed as stored value, points, coupons. Each slot is matched to a
            // payment method by name.
            int[] methods = new int[3];
            decimal[] amounts = new decimal[3];
            string[] names = { "会员储值", "会员积分", "会员卡券" };
            decimal[] values = { whyPayment.IsPayMoneyNull() ? 0 : whyPayment.PayMoney, whyPayment.IsconsumeAmountNull() ? 0 : whyPayment.consumeAmount,
                whyPayment.IsdeltaAmountNull() ? 0 : whyPayment.deltaAmount };
            for (int i = 0; i < 3; i++)
            {
                // Only the first method with the matching name is used.
                System.Data.DataRow[] rows = payments.Select("PaymentMethodName = '" + names[i] + "'");
                // A slot with zero amount and no configured method gets id 0. Save then skips it
                // because its amount is zero.
                if (values[i] != 0 && rows.Length == 0) throw new Exception("没有付款方式：" + names[i]);
                methods[i] = rows.Length > 0 ? ((HotelBaseInfoDataSet.PaymentMethodsRow)rows[0]).Id : 0;
                amounts[i] = values[i];
            }
            // The three amounts must add up exactly, e.g. 80 + 20 + 0 must equal an amount of 100,
            // or the sale is refused.
            if (amounts[0] + amounts[1] + amounts[2] != amount) throw new Exception("好会员付款金额与外卖金额不符！");
            // With no member number given, the card number from the payment record is used for
            // stamping and for GuestName.
            if (string.IsNullOrEmpty(vipNo) && !whyPayment.IsClubCardNoNull()) vipNo = whyPayment.ClubCardNo;
            // scoreValue is set only after the split has passed the checks.
            scoreValue = amount;
            return Save(no, departmentId, chargeId, commodities, amount, remarks, operatorId, workShiftId, businessDate, vipNo, methods, amounts, whyCardPayMentsId);
        }

        /// <summary>
        /// Steps run in a fixed order: validate, folio, charge, payments, sale lines and stock,
        /// balance ticket, close folio, then the sale row. The ticket must come after all rows so
        /// the ticket-id update reaches each of them.
        /// </summary>
        private HouseKeepingDataSet.TakeOutSalesRow Save(string no, Guid departmentId, int chargeId, HouseKeepingDataSet.CommoditiesSaleDataTable commodities,
            decimal amount, string remarks, Guid operatorId, int workShiftId, DateTime businessDate, string vipNo, int[] methods, decimal[] amounts, Guid whyCardPayMentsId)
        {
            if (string.IsNullOrEmpty(no)) throw new Exception("请输入单据号！");
            // Duplicate numbers are rejected here even when GetCurrentNo was not used.
            if (DbHelper.Scalar("select 1 from takeoutsales where no = @p0", no) != null)
                throw new Exception("UK_TakeOutSale_No：单据号不能重复");
            if (amount <= 0) throw new Exception("外卖金额必须大于零！");

            Guid folioId = Guid.NewGuid();
            // The folio is its own master (@p0 is reused), opens with status Open and carries the
            // sale number in acano.
            DbHelper.Execute("insert into folios (id, acano, foliotype, masterfolioid, status, occurdate, remarks) values (@p0, @p1, @p2, @p0, @p3, @p4, @p5)",
                folioId, no, FolioType, (int)GuestFolio.GuestFolioStatus.Open, DateTime.Now, remarks);
            AccountDataSet.FoliosRow folio = mGuestFolio.GetFoliosByFolioId(folioId)[0];

            // One charge row debits the full amount against chargeId.
            AccountDataSet.ChargePaymentsRow charge = mGuestFolio.NewChargePayment(folio, null, "外卖", null, GuestFolio.ChargeTypeNo, chargeId, amount, 0, "外卖 " + no);
            Stamp(charge, operatorId, workShiftId, businessDate, vipNo);
            mGuestFolio.Save(charge);
            // Each non-zero amount becomes a credit row under its method, so debits and credits on
            // the folio balance.
            for (int i = 0; i < methods.Length; i++)
            {
                if (amounts[i] == 0) continue;
                AccountDataSet.ChargePaymentsRow pay = mGuestFolio.NewChargePayment(folio, null, "外卖", null, GuestFolio.PaymentTypeNo, methods[i], 0, amounts[i], "外卖 " + no);
                Stamp(pay, operatorId, workShiftId, businessDate, vipNo);
                mGuestFolio.Save(pay);
            }

            // Every sale line is linked to the single charge row. AdjustATakeOutSaleBalance relies
            // on that link to restore stock.
            foreach (HouseKeepingDataSet.CommoditiesSaleRow row in commodities)
            {
                if (row.RowState == System.Data.DataRowState.Deleted) continue;
                // 外卖窗体的售出行只带商品 Id：编号与名称取自该商品
                DbHelper.Execute("insert into commoditiessale (id, commodityid, chargepaymentid, price, costprice, quantity, amount, no, commodityname) " +
                    "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, coalesce(@p7, (select no from commodities where id = @p1), ''), " +
                    "coalesce(@p8, (select commodityname from commodities where id = @p1), ''))", Guid.NewGuid(), row.IsCommodityIdNull() ? (object)null : row.CommodityId, charge.Id,
                    row.IsPriceNull() ? 0 : row.Price, row.IsCostPriceNull() ? 0 : row.CostPrice, row.IsQuantityNull() ? 0 : row.Quantity,
                    row.IsAmountNull() ? 0 : row.Amount, row.IsNoNull() ? null : row.No, row.IsCommodityNameNull() ? null : row.CommodityName);
                // Stock drops only when both commodity id and quantity are present and the
                // commodity has isstock true; a null isstock counts as not stocked.
                if (!row.IsCommodityIdNull() && !row.IsQuantityNull())
                    DbHelper.Execute("update commodities set stockcount = stockcount - @p1 where id = @p0 and coalesce(isstock, false)", row.CommodityId, row.Quantity);
            }

            // All rows on the folio are stamped with the ticket id, and only then is the folio
            // closed.
            Guid ticketId = mGuestFolio.NewBalanceTicket(folioId, amount, false, "", 0, whyCardPayMentsId);
            DbHelper.Execute("update chargepayments set balanceticketid = @p1 where folioid = @p0", folioId, ticketId);
            DbHelper.Execute("update folios set status = @p1 where id = @p0", folioId, (int)GuestFolio.GuestFolioStatus.Closed);

            // The sale row is built in a fresh table and written through DbHelper.Update.
            // GuestName holds the member number when one exists.
            HouseKeepingDataSet.TakeOutSalesDataTable sales = new HouseKeepingDataSet.TakeOutSalesDataTable();
            HouseKeepingDataSet.TakeOutSalesRow sale = sales.NewTakeOutSalesRow();
            sale.Id = Guid.NewGuid();
            sale.FolioId = folioId;
            sale.Status = StatusNormal;
            sale.No = no;
            sale.DepartmentId = departmentId;
            sale.OperatorId = operatorId;
            sale.OccurDate = DateTime.Now;
            sale.BusinessDate = businessDate;
            sale.WorkShiftId = workShiftId;
            sale.Remarks = remarks ?? "";
            sale.IsVoid = false;
            if (!string.IsNullOrEmpty(vipNo)) sale.GuestName = vipNo;
            sales.AddTakeOutSalesRow(sale);
            DbHelper.Update(sales, "takeoutsales");
            return sale;
        }

        /// <summary>
        /// Fills the cashier, shift and business date on a charge or payment row. Comment1 is set
        /// only when a member number is given, which is why reversal rows pass null.
        /// </summary>
        private static void Stamp(AccountDataSet.ChargePaymentsRow row, Guid operatorId, int workShiftId, DateTime businessDate, string vipNo)
        {
            row.CashierId = operatorId;
            row.WorkShiftId = workShiftId;
            row.BusinessDate = businessDate;
            if (!string.IsNullOrEmpty(vipNo)) row.Comment1 = vipNo;
        }

        /// <summary>
        /// 外卖冲账：整单的消费与付款冲回（入相反的账，原账目记为冲账），外卖单作废，商品回库存
        /// </summary>
        public void AdjustATakeOutSaleBalance(Guid folioId, string reason, Guid operatorId, int workShiftId, DateTime businessDate, Guid approverId,
            string wxMessageId, string wxMessageName)
        {
            // Lookup, reversal rows, stock return, voiding and card refunds all share one
            // transaction.
            DbHelper.InTransaction(delegate
            {
                HouseKeepingDataSet.TakeOutSalesDataTable sales = DbHelper.Fill(new HouseKeepingDataSet.TakeOutSalesDataTable(),
                    "select * from takeoutsales where folioid = @p0", folioId);
                if (sales.Count == 0) throw new Exception("外卖单不存在！");
                // A sale whose IsVoid is true is refused, so it cannot be reversed twice.
                if (!sales[0].IsIsVoidNull() && sales[0].IsVoid) throw new Exception("外卖单已冲账！");

                AccountDataSet.FoliosRow folio = mGuestFolio.GetFoliosByFolioId(folioId)[0];
                // Only rows not already struck or void are reversed. Each gets a mirror row with
                // debit and credit negated, e.g. a charge of debit 100 gets debit -100, and a
                // payment of credit 100 gets credit -100. Comment6 keeps the original id, and the
                // original is then flagged as struck.
                AccountDataSet.ChargePaymentsDataTable rows = DbHelper.Fill(new AccountDataSet.ChargePaymentsDataTable(),
                    "select * from chargepayments where folioid = @p0 and not coalesce(isstrikeabalance, false) and not coalesce(isvoid, false)", folioId);
                foreach (AccountDataSet.ChargePaymentsRow o in rows)
                {
                    AccountDataSet.ChargePaymentsRow back = mGuestFolio.NewChargePayment(folio, null, "外卖", null, o.BalanceAccountTypeNo, o.ItemId,
                        0 - (o.IsDebitNull() ? 0 : o.Debit), 0 - (o.IsCreditNull() ? 0 : o.Credit), reason);
                    Stamp(back, operatorId, workShiftId, businessDate, null);
                    back.IsStrikeABalance = true;
                    back.IsAdjustmentBalance = true;
                    back.DerateApproverId = approverId;
                    back.Comment6 = o.Id.ToString();
                    if (!string.IsNullOrEmpty(wxMessageId)) back.Comment2 = wxMessageId;
                    if (!string.IsNullOrEmpty(wxMessageName)) back.Comment3 = wxMessageName;
                    mGuestFolio.Save(back);
                    DbHelper.Execute("update chargepayments set isstrikeabalance = true where id = @p0", o.Id);
                }
                // Quantities are added back through sale lines joined to this folio's charge rows.
                // Only stock-tracked commodities change.
                DbHelper.Execute("update commodities c set stockcount = c.stockcount + s.quantity from commoditiessale s join chargepayments p on p.id = s.chargepaymentid " +
                    "where s.commodityid = c.id and p.folioid = @p0 and coalesce(c.isstock, false)", folioId);
                DbHelper.Execute("update takeoutsales set isvoid = true, status = @p1, strikedate = @p2, strikereason = @p3 where folioid = @p0",
                    folioId, StatusStruck, DateTime.Now, reason);
                // 从会员卡上付的款退回该卡并记储值流水
                System.Data.DataTable paid = DbHelper.Fill(new System.Data.DataTable(),
                    "select clubcardno, amount from clubcardsavinglogs where comment = @p0 and action = '消费'", sales[0].No);
                // Each consumption logged against this sale number is passed back to Pay with its
                // logged amount. An error text aborts the transaction.
                foreach (System.Data.DataRow card in paid.Rows)
                {
                    string error = new Obneza.CRM.ClubCardLedger().Pay((string)card["clubcardno"], (decimal)card["amount"], sales[0].No);
                    if (error != null) throw new Exception(error);
                }
            });
        }

        /// <summary>
        /// 外卖单及其账目：营业日期段内，按操作员、消费项目、部门、班次（编号 like）查
        /// </summary>
        public HouseKeepingDataSet.V_TakeOutSaleWithChargePaymentDataTable GetTakeSaleWithChargePayments(DateTime begin, DateTime end, string operatorNo,
            string chargeNo, string departmentNo, string workShiftNo)
        {
            // The range covers whole days: end.Date + 1 day − 1 tick, so begin = end = one day
            // spans 00:00 up to just before midnight. The operator matches by number or by id
            // text. The charge filter is skipped when it is '%', and otherwise requires any view
            // row of the same sale to match.
            return DbHelper.Fill(new HouseKeepingDataSet.V_TakeOutSaleWithChargePaymentDataTable(),
                "select * from v_takeoutsalewithchargepayment v where v.businessdate >= @p0 and v.businessdate <= @p1 " +
                "and (coalesce(v.operatorno, '') like @p2 or v.operatorid::varchar like @p2) and coalesce(v.departmentno, '') like @p4 " +
                "and coalesce(v.workshiftno, '') like @p5 and (@p3 = '%' or exists (select 1 from v_takeoutsalewithchargepayment c where c.id = v.id and " +
                "(c.chargeno like @p3 or c.chargeid::varchar like @p3))) order by v.occurdate",
                begin.Date, end.Date.AddDays(1).AddTicks(-1), Pattern(operatorNo), Pattern(chargeNo), Pattern(departmentNo), Pattern(workShiftNo));
        }

        /// <summary>
        /// Empty or null becomes '%', which matches everything, including null columns because of
        /// coalesce. Any other value is used as-is, so callers supply their own wildcards.
        /// </summary>
        private static string Pattern(string s)
        {
            return string.IsNullOrEmpty(s) ? "%" : s;
        }
    }
}
