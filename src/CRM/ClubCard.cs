/*
 * Looks up club cards by card number or by holder. Lookups either use the v_clubcards view, whose
 * rows also carry card type and holder details, or the plain clubcards table. The single-card
 * lookups return the first match or null, and ReadCard4Pay opens a modal dialog to read a card.
 */
using System;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.CRMDAL;

namespace Obneza.CRM
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public class ClubCard
    {
        /// <summary>
        /// 按卡号取会员卡（含卡类别与持卡人资料），没有时为 null
        /// </summary>
        public CRMBLLDataSet.V_ClubCardsRow GetAClubCard(string clubCardNo)
        {
            CRMBLLDataSet.V_ClubCardsDataTable dt = DbHelper.Fill(new CRMBLLDataSet.V_ClubCardsDataTable(),
                "select * from v_clubcards where clubcardno = @p0", clubCardNo);
            // If several rows share a card number, only the first is returned.
            return dt.Rows.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 按卡号取会员卡表的一行，没有时为 null
        /// </summary>
        public CustomersRelationsDataSet.ClubCardsRow GetClubCard(string clubCardNo)
        {
            CustomersRelationsDataSet.ClubCardsDataTable dt = DbHelper.Fill(new CustomersRelationsDataSet.ClubCardsDataTable(),
                "select * from clubcards where clubcardno = @p0", clubCardNo);
            // This lookup does not filter on status, so cleared cards are found as well;
            // ClubCardLedger depends on this for its duplicate-number check.
            return dt.Rows.Count > 0 ? dt[0] : null;
        }

        /// <summary>
        /// 取持卡人的全部会员卡
        /// </summary>
        public CRMBLLDataSet.V_ClubCardsDataTable GetClubCardsByOwnerId(Guid ownerId)
        {
            return DbHelper.Fill(new CRMBLLDataSet.V_ClubCardsDataTable(),
                "select * from v_clubcards where ownerid = @p0 order by releasedatetime", ownerId);
        }

        /// <summary>
        /// 付款时读卡：读卡窗体确定后返回读到的卡，取消时为 null
        /// </summary>
        public CRMBLLDataSet.V_ClubCardsRow ReadCard4Pay()
        {
            using (FrmClubCard_ReadCard frm = new FrmClubCard_ReadCard())
            {
                // The form runs in read mode; the using block disposes it once the dialog closes.
                frm.EnumClubCardAction = EnumClubCardAction.ReadCard;
                frm.ShowDialog();
                // DataRow is cast with as, so a row that is not a V_ClubCardsRow also gives null.
                return frm.isOKReturn ? frm.DataRow as CRMBLLDataSet.V_ClubCardsRow : null;
            }
        }
    }
}
