/*
 * Applies stored-value and points operations to club cards. Each public method validates its input
 * and loads the card through ClubCard.GetClubCard. It then changes clubcards with a relative SQL
 * update and calls Log, which re-reads the card and writes a clubcardsavinglogs row holding the
 * amount, the score change and the resulting balance and score. Every method except Release first
 * goes through CheckActive, so it only touches cards whose status is StatusActive. Every refusal
 * message is returned before any write, so a refused call changes nothing. BusinessDate,
 * WorkShiftNo and OperaterModule are taken from the environment when the object is created and can
 * be reassigned before a call, since each log row copies them.
 */
using System;
using Obneza.Common;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员卡菜单各窗体的账务：发卡、续存、退卡、调整金额、调整积分、升级、冲账，及账户以会员储值付款。
    /// 每项成功时改会员卡并记一行储值流水（clubcardsavinglogs），返回 null；不能办理时返回原因。
    /// </summary>
    internal class ClubCardLedger
    {
        /// <summary>有效（在网、使用中）的卡</summary>
        internal const string StatusActive = "2";
        /// <summary>已退的卡</summary>
        internal const string StatusCleared = "0";

        /// <summary>流水记入的营业日期（会员卡用班次日期；默认为当前营业日期）</summary>
        internal DateTime BusinessDate = Obneza.Hotel.HotelEnvironmentSetting.HotelBusinessDate == DateTime.MinValue ? DateTime.Today : Obneza.Hotel.HotelEnvironmentSetting.HotelBusinessDate;
        /// <summary>流水记入的班次号（默认为当前班次）</summary>
        internal string WorkShiftNo = Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift == null ? null : Obneza.Hotel.HotelEnvironmentSetting.CurrentWorkShift.No;
        /// <summary>流水记入的操作模块（默认为客房管理）</summary>
        internal string OperaterModule = "客房管理";

        /// <summary>
        /// This is the shared lookup used by CheckActive, by Release's duplicate check and by Log's
        /// read-back of the balance.
        /// </summary>
        private ClubCard mClubCard = new ClubCard();

        /// <summary>
        /// 发卡：卡号不能重复，须有卡类别和持卡人；只有储值卡可以存入金额
        /// </summary>
        internal string Release(string cardNo, Guid clubCardTypeId, Guid ownerId, bool isScore, bool isSaving, decimal amount, DateTime validDate)
        {
            // A null number is treated as empty, and the trimmed number is both checked and
            // stored.
            cardNo = (cardNo ?? "").Trim();
            if (cardNo == "") return "卡号不能为空";
            if (clubCardTypeId == Guid.Empty) return "请选择会员卡类别";
            if (ownerId == Guid.Empty) return "请选择持卡人";
            if (amount < 0) return "金额不能小于0";
            // A zero amount is allowed on any card. For example, isSaving false with amount 100 is
            // refused.
            if (amount > 0 && !isSaving) return "不是储值卡，不能存入金额";
            // The duplicate check ignores status, so the number of a cleared card cannot be
            // reused.
            if (mClubCard.GetClubCard(cardNo) != null) return "卡号" + cardNo + "已存在";
            // The holder's companyid is copied onto the new card.
            object companyId = DbHelper.Scalar("select companyid from customers where id = @p0", ownerId);
            // The new card starts active, with balance equal to amount and score 0, and its
            // release time is taken from the server clock.
            DbHelper.Execute("insert into clubcards (id, clubcardno, clubcardtypeid, ownerid, companyid, status, isscore, issaving, balance, score, releasedatetime, validdate) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, 0, @p9, @p10)",
                Guid.NewGuid(), cardNo, clubCardTypeId, ownerId, companyId, StatusActive, isScore, isSaving, amount, HsHotelEnvironment.GetServerDatetime(), validDate);
            Log(cardNo, "发卡", amount, 0, null);
            return null;
        }

        /// <summary>
        /// 续存：有效的储值卡，金额须大于0，余额加上金额
        /// </summary>
        internal string RenewSaving(string cardNo, decimal amount)
        {
            CustomersRelationsDataSet.ClubCardsRow card;
            string error = CheckActive(cardNo, out card);
            if (error != null) return error;
            if (!IsSaving(card)) return "不是储值卡，不能续存";
            if (amount <= 0) return "续存金额应大于0";
            // coalesce makes a null balance count as 0, so null plus 200 gives 200. Adding in SQL,
            // instead of writing back card.Balance plus amount, keeps the change relative to the
            // stored value.
            DbHelper.Execute("update clubcards set balance = coalesce(balance, 0) + @p1 where id = @p0", card.Id, amount);
            Log(card.ClubCardNo, "续存", amount, 0, null);
            return null;
        }

        /// <summary>
        /// 退卡：有效的卡改为已退，余额与积分清零；refund 为退还持卡人的余额
        /// </summary>
        internal string Clear(string cardNo, out decimal refund)
        {
            // refund is set before validation, so a refused call reports 0.
            refund = 0;
            CustomersRelationsDataSet.ClubCardsRow card;
            string error = CheckActive(cardNo, out card);
            if (error != null) return error;
            refund = card.IsBalanceNull() ? 0 : card.Balance;
            decimal score = card.IsScoreNull() ? 0 : card.Score;
            DbHelper.Execute("update clubcards set status = @p1, balance = 0, score = 0 where id = @p0", card.Id, StatusCleared);
            // The log records the removed balance and score as negatives. For example, balance 150
            // and score 30 are logged as -150 and -30, and Log reads back 0 and 0.
            Log(card.ClubCardNo, "退卡", -refund, -score, null);
            return null;
        }

        /// <summary>
        /// 调整金额：有效的储值卡，调整额不为0，调整后余额不能为负
        /// </summary>
        internal string AdjustAmount(string cardNo, decimal amount, string comment)
        {
            CustomersRelationsDataSet.ClubCardsRow card;
            string error = CheckActive(cardNo, out card);
            if (error != null) return error;
            if (!IsSaving(card)) return "不是储值卡，不能调整金额";
            if (amount == 0) return "调整金额不能为0";
            // A null balance counts as 0. With balance 50, an amount of -80 is refused, while -50
            // is allowed and leaves 0.
            if ((card.IsBalanceNull() ? 0 : card.Balance) + amount < 0) return "调整后余额不能小于0";
            DbHelper.Execute("update clubcards set balance = coalesce(balance, 0) + @p1 where id = @p0", card.Id, amount);
            Log(card.ClubCardNo, "调整金额", amount, 0, comment);
            return null;
        }

        /// <summary>
        /// 调整积分：有效的积分卡，调整值不为0，调整后积分不能为负
        /// </summary>
        internal string AdjustScore(string cardNo, decimal score, string comment)
        {
            CustomersRelationsDataSet.ClubCardsRow card;
            string error = CheckActive(cardNo, out card);
            if (error != null) return error;
            // A null IsScore counts as not a points card.
            if (card.IsIsScoreNull() || !card.IsScore) return "不是积分卡，不能调整积分";
            if (score == 0) return "调整积分不能为0";
            if ((card.IsScoreNull() ? 0 : card.Score) + score < 0) return "调整后积分不能小于0";
            DbHelper.Execute("update clubcards set score = coalesce(score, 0) + @p1 where id = @p0", card.Id, score);
            Log(card.ClubCardNo, "调整积分", 0, score, comment);
            return null;
        }

        /// <summary>
        /// 会员升级：有效的卡换成另一卡类别。按积分升级时扣掉所用积分（不能多于现有积分），按购买升级时记下所付金额
        /// </summary>
        internal string UpGrade(string cardNo, Guid newClubCardTypeId, bool useScore, decimal value)
        {
            CustomersRelationsDataSet.ClubCardsRow card;
            string error = CheckActive(cardNo, out card);
            if (error != null) return error;
            if (newClubCardTypeId == Guid.Empty) return "请选择升级后的会员卡类别";
            // When the card's current type is null, the same-type check is skipped.
            if (!card.IsClubCardTypeIdNull() && card.ClubCardTypeId == newClubCardTypeId) return "升级后的类别与原类别相同";
            if (value < 0) return useScore ? "所用积分不能小于0" : "升级金额不能小于0";
            // The value is compared with the score only when points pay for the upgrade; a
            // purchase is not checked against the balance.
            if (useScore && value > (card.IsScoreNull() ? 0 : card.Score)) return "积分不足，不能升级";
            // When the upgrade is bought, 0 is subtracted, so the score stays as it was. The
            // balance is not touched in either case.
            DbHelper.Execute("update clubcards set clubcardtypeid = @p1, score = coalesce(score, 0) - @p2 where id = @p0",
                card.Id, newClubCardTypeId, useScore ? value : 0m);
            // Upgrading with 500 points logs amount 0 and score -500. Buying the upgrade for 300
            // logs amount 300 and score 0.
            Log(card.ClubCardNo, "升级", useScore ? 0 : value, useScore ? -value : 0, null);
            return null;
        }

        /// <summary>
        /// 储值付款：有效的储值卡付 amount（余额须够；负数为退回卡上），余额减去金额；comment 记账目单号
        /// </summary>
        internal string Pay(string cardNo, decimal amount, string comment)
        {
            CustomersRelationsDataSet.ClubCardsRow card;
            string error = CheckActive(cardNo, out card);
            if (error != null) return error;
            if (!IsSaving(card)) return "不是储值卡，不能用储值付款";
            // A negative amount always passes this check and, because it is subtracted, raises the
            // balance: balance 100 with amount -20 becomes 120. A zero amount is allowed and logs
            // a zero row.
            if (amount > (card.IsBalanceNull() ? 0 : card.Balance)) return "会员卡" + card.ClubCardNo + "余额不足";
            DbHelper.Execute("update clubcards set balance = coalesce(balance, 0) - @p1 where id = @p0", card.Id, amount);
            Log(card.ClubCardNo, "消费", -amount, 0, comment);
            return null;
        }

        /// <summary>
        /// 冲账：把一笔未冲过的续存或调整金额冲掉（余额减去该笔金额，不能因此为负），原流水记为已冲
        /// </summary>
        internal string Strike(Guid logId)
        {
            System.Data.DataTable log = DbHelper.Fill(new System.Data.DataTable(),
                "select clubcardno, action, amount, isstrike from clubcardsavinglogs where id = @p0", logId);
            if (log.Rows.Count == 0) return "没有这笔储值记录";
            System.Data.DataRow row = log.Rows[0];
            // A null isstrike counts as not yet struck.
            if (row["isstrike"] != DBNull.Value && (bool)row["isstrike"]) return "这笔记录已冲过账";
            string action = (string)row["action"];
            // Only top-ups and amount adjustments can be struck. Strike rows are themselves logged
            // as 冲账, so they cannot be struck again.
            if (action != "续存" && action != "调整金额") return "只能冲续存或调整金额的记录";
            CustomersRelationsDataSet.ClubCardsRow card;
            // The card must still be active when the strike is made.
            string error = CheckActive((string)row["clubcardno"], out card);
            if (error != null) return error;
            decimal amount = (decimal)row["amount"];
            // Striking a 200 top-up when the balance is 120 is refused. Striking a -50 adjustment
            // subtracts -50, which raises the balance by 50.
            if ((card.IsBalanceNull() ? 0 : card.Balance) - amount < 0) return "余额不足，不能冲账";
            DbHelper.Execute("update clubcards set balance = coalesce(balance, 0) - @p1 where id = @p0", card.Id, amount);
            // Marking the original row blocks a second strike of the same record.
            DbHelper.Execute("update clubcardsavinglogs set isstrike = true where id = @p0", logId);
            // The new row's comment keeps the action of the row that was struck.
            Log(card.ClubCardNo, "冲账", -amount, 0, action);
            return null;
        }

        /// <summary>
        /// 卡须存在且有效
        /// </summary>
        private string CheckActive(string cardNo, out CustomersRelationsDataSet.ClubCardsRow card)
        {
            card = null;
            // On an empty or unknown number, card stays null. For an inactive card, card is set
            // even though a message is returned.
            cardNo = (cardNo ?? "").Trim();
            if (cardNo == "") return "请输入卡号";
            card = mClubCard.GetClubCard(cardNo);
            if (card == null) return "没有卡号为" + cardNo + "的会员卡";
            if (card.IsStatusNull() || card.Status != StatusActive) return "会员卡" + cardNo + "不是有效卡";
            return null;
        }

        /// <summary>
        /// 是否储值卡（续存与调整金额只对储值卡）
        /// </summary>
        private static bool IsSaving(CustomersRelationsDataSet.ClubCardsRow card)
        {
            // A null IsSaving counts as not a stored-value card.
            return !card.IsIsSavingNull() && card.IsSaving;
        }

        /// <summary>
        /// Log must run after the update so that it records the balance and score after the
        /// operation. The card has to exist, which is why Release inserts the card before logging.
        /// The operator name is null when no operator is set, and occurdate comes from the server
        /// clock.
        /// </summary>
        private void Log(string cardNo, string action, decimal amount, decimal score, string comment)
        {
            CustomersRelationsDataSet.ClubCardsRow card = mClubCard.GetClubCard(cardNo);
            DbHelper.Execute("insert into clubcardsavinglogs (id, clubcardno, action, amount, score, balance, balancescore, comment, operatorname, operatermodule, workshiftno, businessdate, occurdate, isstrike) " +
                "values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, false)",
                Guid.NewGuid(), cardNo, action, amount, score, card.IsBalanceNull() ? 0 : card.Balance, card.IsScoreNull() ? 0 : card.Score, comment,
                HsHotelEnvironment.CurrentOperator == null ? null : HsHotelEnvironment.CurrentOperator.EmployeeName,
                OperaterModule, WorkShiftNo, BusinessDate, HsHotelEnvironment.GetServerDatetime());
        }
    }
}
