/*
 * Builds the hover tooltip for a room tile in the room-status list view. On each hover the handler
 * reloads the whole room inventory and swaps the item's Tag for the fresh row with the same room
 * number. It then picks a layout by the room's status: waiting check-in, occupied, waiting arrival
 * or under repair. Each layout assembles ToolTipText line by line from the inventory row and from
 * lookups on the registration, reservation, group, goods, club-card and housekeeping objects held
 * by the form. Many intermediate values are kept in form fields rather than locals, so the
 * occupied and waiting-arrival branches reset several of them before filling them again.
 */
using System;
using System.Windows.Forms;   
using System.Data;


using Obneza.HsHotelDAL.HotelDAL;


namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus : Form
    {
        #region ItemMouseHover
        /// <summary>
        /// Runs when the pointer rests on a list item. Its only result is a side effect:
        /// e.Item.ToolTipText is rebuilt from scratch for the four handled statuses. It is left
        /// untouched for any other status, or when the room is no longer found in the inventory.
        /// </summary>
        private void ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            // Tag is cast without a type check, so it must hold a V_RoomInventoryRow. This cached
            // row is used only for its RoomNo, since its other columns may be out of date.
            CommonInfo4HotelDataSet.V_RoomInventoryRow m_RoomIvRowOld = (CommonInfo4HotelDataSet.V_RoomInventoryRow)e.Item.Tag;
            CommonInfo4HotelDataSet.V_RoomInventoryRow m_RoomIvRow = null;

            //判断数据是否是当前的数据
            m_vRoomDT = m_Room.GetRoomInventory();
            // Linear scan of the freshly loaded inventory; the first row whose RoomNo matches
            // wins.
            foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow row in m_vRoomDT)
            {
                if (row.RoomNo == m_RoomIvRowOld.RoomNo)
                {
                    m_RoomIvRow = row;

                    // Writing the fresh row back into Tag means the next hover on this item starts
                    // from the refreshed row.
                    e.Item.Tag = m_RoomIvRow;

                    break;
                }
            }

            // The room vanished from the inventory, so nothing is rebuilt and the item keeps
            // whatever tooltip it already had.
            if (m_RoomIvRow == null)
                return;

            if (!m_RoomIvRow.IsFolioIdNull())
            {
                m_VRegistrationGuestDTTemp = m_RegistrationForm.GetHostGuestName(m_RoomIvRow.FolioId, m_RoomIvRow.RoomNo);
                if (m_VRegistrationGuestDTTemp.Rows.Count > 0)
                {
                    string guestName = m_VRegistrationGuestDTTemp[0].GuestName;
                }
            }
            else
            {
                if (!m_RoomIvRow.IsGuestNameNull())
                {
                    string guestName = m_RoomIvRow.GuestName;
                }
            }
            string tmpBalance1;
            // Displayed rate is RoomRate if present, else RackRate, else the literal 0.00.
            // Example: RoomRate 288 gives "288.00"; a null RoomRate with RackRate 398.5 gives
            // "398.50".
            string strRoomRate = "0.00";
            if (!m_RoomIvRow.IsRoomRateNull())
                strRoomRate = m_RoomIvRow.RoomRate.ToString("0.00");
            else if (!m_RoomIvRow.IsRackRateNull())
                strRoomRate = m_RoomIvRow.RackRate.ToString("0.00");

            // Stays empty unless the status check below finds a reservation blocking this room
            // today. It is appended at the very end of the occupied, waiting-arrival and repairing
            // layouts.
            string tmpReserveStr = "";

            //已经预订的
            if (m_RoomIvRow.Status == (byte)EnumRoomStatus.Occupancy
                || m_RoomIvRow.Status == (byte)EnumRoomStatus.WaitingArrival
                || m_RoomIvRow.Status == (byte)EnumRoomStatus.Repairing)
            {
                // Only the first returned blocked-room row is shown, even if several come back.
                m_BlockedRoomsDT4Today = m_Reserve.GetBlockedRoomsStatus1ByRoomNoToday(m_RoomIvRow.RoomNo);
                if (m_BlockedRoomsDT4Today.Rows.Count > 0)
                {
                    // Every line of this block begins with \r\n, so it can be concatenated
                    // straight onto the end of an existing tooltip.
                    tmpReserveStr = "\r\n今日预订:(等待入住)"
                         + "\r\n        预订单号:" + m_BlockedRoomsDT4Today[0].ReserveNo
                         + "\r\n        预订人:" + m_BlockedRoomsDT4Today[0].GuestName
                         + "\r\n        预抵时间:" + m_BlockedRoomsDT4Today[0].ArrivalDate.ToString("yyyy-MM-dd HH:mm")
                         + "\r\n        预订房价:" + m_BlockedRoomsDT4Today[0].RoomRate.ToString("0.00");
                }
            }
            // item and e.Item are the same object; every branch below writes into
            // item.ToolTipText.
            ListViewItem item = e.Item;
            // Status is stored as a byte and cast to the enum; any value not named in a case falls
            // through to default.
            switch ((EnumRoomStatus)m_RoomIvRow.Status)
            {
                case EnumRoomStatus.WaitingCheckin:
                    // Plain assignment rather than +=, so text from an earlier hover is discarded
                    // before this layout is built.
                    item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                       + "\r\n楼层:" + m_RoomIvRow.OnFloor.ToString()
                       + "\r\n房价类:" + m_RoomIvRow.RoomRateTypeName
                       + "\r\n房价:" + strRoomRate;
                    // There are three outcomes here. A null IsConfidential adds no guest line at
                    // all, false shows the reserved guest's name, and true shows **** in its
                    // place.
                    if (!m_RoomIvRow.IsIsConfidentialNull())
                    {
                        if (!m_RoomIvRow.IsConfidential)
                        {
                            item.ToolTipText += "\r\n预订客人:" + m_RoomIvRow.GuestName;
                        }
                        else
                        {
                            item.ToolTipText += "\r\n预订客人:****";
                        }
                    }
                    // ArrivalDate and DepartureDate use the default DateTime ToString, so their
                    // format follows the current culture.
                    item.ToolTipText += "\r\n预抵时间:" + m_RoomIvRow.ArrivalDate.ToString()
                        + "\r\n预离时间:" + m_RoomIvRow.DepartureDate.ToString();

                    // Contact details come from the group record when the room belongs to a
                    // registration group. The reservation is consulted only when there is no group
                    // but there is a non-blank reservation number.
                    if (!m_RoomIvRow.IsRegistrationGroupIdNull())
                    {
                        dtVRegistrationGroupsTemp4Tip = mGroup.GetCurrentGroup(m_RoomIvRow.RegistrationGroupId);
                        if (dtVRegistrationGroupsTemp4Tip.Rows.Count > 0)
                        {
                            // Only the first group row is used. Its name and telephone are each
                            // added only when non-null and non-blank after trimming.
                            if (!dtVRegistrationGroupsTemp4Tip[0].IsGroupNameNull() && dtVRegistrationGroupsTemp4Tip[0].GroupName.Trim().Length > 0)
                            {
                                item.ToolTipText += "\r\n团体名称：" + dtVRegistrationGroupsTemp4Tip[0].GroupName;
                            }
                            if (!dtVRegistrationGroupsTemp4Tip[0].IsTelephoneNull() && dtVRegistrationGroupsTemp4Tip[0].Telephone.Trim().Length > 0)
                            {
                                item.ToolTipText += "\r\n电话：" + dtVRegistrationGroupsTemp4Tip[0].Telephone;
                            }

                        }

                    }
                    else if (!m_RoomIvRow.IsReserveNoNull() && m_RoomIvRow.ReserveNo.Trim().Length > 0)
                    {
                        // Loads the reservation forms for this reservation number; the row for
                        // this room is then picked by FolioId.
                        dtReservationFormsFor = m_Reserve.GetReservationFormsDT(m_RoomIvRow.ReserveNo);
                        // Cleared first because it is a field. Without this, a telephone found on
                        // an earlier hover could be shown for this room.
                        dRowReservationFormsTemp4Tip = null;
                        // When no forms come back, the field stays null and no telephone line is
                        // added.
                        if (dtReservationFormsFor.Count > 0)
                        {
                            // FolioId is embedded in quotes in the DataTable.Select filter
                            // expression, and only the first matching row is used.
                            DataRow[] dRows = dtReservationFormsFor.Select("FolioId ='" + m_RoomIvRow.FolioId +
                               "'");
                            if (dRows.Length > 0)
                                dRowReservationFormsTemp4Tip = (ReserveDataSet.ReservationFormsRow)dRows[0];
                        }
                        // The reservation telephone is shown only when the row exists and its
                        // telephone is non-null and non-blank; it is trimmed before display.
                        if (dRowReservationFormsTemp4Tip != null && !dRowReservationFormsTemp4Tip.IsTelephoneNull() && dRowReservationFormsTemp4Tip.Telephone.Trim().Length > 0)
                        {
                            item.ToolTipText += "\r\n电话：" + dRowReservationFormsTemp4Tip.Telephone.Trim();
                        }
                    }
                    // An empty string from GetBalance4Room means no balance line is appended.
                    string balanceTip = GetBalance4Room(m_RoomIvRow);
                    if (balanceTip != "")
                        item.ToolTipText += "\r\n" + balanceTip;
                    //增加显示客源信息
                    if (!m_RoomIvRow.IsReserveCenterTypeIdNull())
                    {
                        // The walk-in channel is matched against the row held in
                        // drowReserveCenterTypeIsBuilding. On a match the handler returns at once,
                        // so nothing else is added after the channel line.
                        if (m_RoomIvRow.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)//临散客
                        {
                            item.ToolTipText += "\r\n客源渠道" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            return;
                        }
                        // Otherwise the channel name comes from the first row of
                        // dtReserveCenterType whose Id matches; with no match, no channel line is
                        // added.
                        foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow row1 in dtReserveCenterType)
                        {
                            if (row1.Id == m_RoomIvRow.ReserveCenterTypeId)
                            {
                                item.ToolTipText += "\r\n客源渠道:" + row1.CenterTypeName;
                                break;
                            }
                        }
                    }
                    break;
                // The occupied layout lists every guest registered under the folio and room, plus
                // the host guest's details. It then adds the balance, borrowed goods, channel,
                // club card, note, shared-room text and today's reservation.
                case EnumRoomStatus.Occupancy://要取得房间内的客人
                    {
                        // These fields are reset on each hover; without this, the phone, origin or
                        // card text of the previously hovered room would carry over into this
                        // tooltip.
                        mtel4Tip = "";
                        mComeFrom = "";
                        mclubcard4Tip = "";

                        // Guest rows for this folio and room. When at least one exists, the first
                        // row's RegistrationFormId drives the borrowed-goods lookup that reloads
                        // mDtVBillsGoods.
                        m_GuestNameInRoom = m_RegistrationForm.GetGuestNameInRoom(m_RoomIvRow.FolioId, m_RoomIvRow.RoomNo);

                        //借物信息
                        if (m_GuestNameInRoom.Rows.Count > 0)
                            mDtVBillsGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_GuestNameInRoom[0].RegistrationFormId);

                        // The non-confidential layout shows real names. The else branch has the
                        // same structure but masks every name as ****.
                        if (!m_RoomIvRow.IsConfidential)
                        {
                            item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                               + "\r\n楼层:" + m_RoomIvRow.OnFloor.ToString() + "\r\n----------------";
                            // With no guest rows, the tooltip keeps only the header and skips the
                            // guest block and dates. The later sections are still added.
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                // Names accumulate here. Each is followed by \r\n and five spaces
                                // so that later names line up under the first one after the 姓名:
                                // label.
                                m_GuestNameString = "姓名:";
                                mcompanyName4Tip = "";
                                // Every guest contributes a name, but only rows flagged IsHost
                                // supply sex, phone, company, origin and club card. A later host
                                // row overwrites whatever an earlier one set.
                                foreach (CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;
                                        // Telephone is taken first. A non-blank Mobile is then
                                        // added on a new indented line if it differs from the
                                        // telephone; otherwise it replaces it. Example: Telephone
                                        // A with Mobile B gives "A \r\n     B", Telephone A with
                                        // Mobile A gives "A", and no telephone with Mobile B gives
                                        // "B".
                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row["Telephone"].ToString();
                                        }
                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row["Mobile"].ToString())
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n     " + row["Mobile"].ToString();
                                            }
                                            else
                                                mtel4Tip = row["Mobile"].ToString();
                                        }
                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }
                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }
                                        // Card text starts with the card number. If GetAClubCard
                                        // returns a row, it adds the card type, then a
                                        // stored-value marker and balance, and a points marker and
                                        // score, each as they apply.
                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);
                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip
                                                    + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                if (mCCRow4Tip.IsSaving)
                                                    mclubcard4Tip += "\r\n储值卡";
                                                if (!mCCRow4Tip.IsBalanceNull())
                                                    mclubcard4Tip += "\r\n余额:" + mCCRow4Tip.Balance.ToString();
                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip += "\r\n积分卡";
                                                    if (!mCCRow4Tip.IsScoreNull())
                                                        mclubcard4Tip += "\r\n积分:" + mCCRow4Tip.Score.ToString();
                                                }
                                            }
                                        }
                                    }
                                    m_GuestNameString += row.GuestName + "\r\n     ";

                                }
                                // Trim removes the trailing newline and spaces left after the last
                                // name. Example: guests Li and Wang give "姓名:Li\r\n     Wang".
                                m_GuestNameString = m_GuestNameString.Trim();
                                // The sex line is always added; the origin, phone and company
                                // lines are added only when their text is non-empty.
                                m_GuestNameString = m_GuestNameString + "\r\n性别:" + mSex4Tip;
                                if (mComeFrom != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                if (mtel4Tip != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }
                                // The group name here is read from the inventory row, not from a
                                // group lookup as in the waiting check-in layout.
                                if (!m_RoomIvRow.IsRegistrationGroupIdNull() && m_RoomIvRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + m_RoomIvRow.GroupName;
                                }
                                m_GuestNameString = m_GuestNameString + "\r\n房价类:" + m_RoomIvRow.RoomRateTypeName
                                    + "\r\n房价:" + strRoomRate;
                                // Check-in and expected departure are appended only inside this
                                // guest branch, so a room with no guest rows shows neither.
                                item.ToolTipText += "\r\n" + m_GuestNameString + "\r\n入住:" + m_RoomIvRow.ArrivalDate.ToString()
                                    + "\r\n预离:" + m_RoomIvRow.DepartureDate.ToString();
                            }
                        }
                        else                         //保密客人，不显示姓名
                        {
                            // Same header as above. The guest block below differs only in writing
                            // **** for each guest name; the host's sex, phone, company, origin and
                            // card details are still shown.
                            item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                           + "\r\n楼层:" + m_RoomIvRow.OnFloor.ToString() + "\r\n----------------";
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                m_GuestNameString = "姓名:";
                                mcompanyName4Tip = "";
                                mComeFrom = "";
                                foreach (CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;
                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row["Telephone"].ToString();
                                        }
                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row["Mobile"].ToString())
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n    " + row["Mobile"].ToString();
                                            }
                                            else
                                                mtel4Tip = row["Mobile"].ToString();
                                        }
                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }
                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }
                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);
                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip
                                                    + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                if (mCCRow4Tip.IsSaving)
                                                    mclubcard4Tip += "\r\n储值卡";
                                                if (!mCCRow4Tip.IsBalanceNull())
                                                    mclubcard4Tip += "\r\n余额:" + mCCRow4Tip.Balance.ToString();
                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip += "\r\n积分卡";
                                                    if (!mCCRow4Tip.IsScoreNull())
                                                        mclubcard4Tip += "\r\n积分:" + mCCRow4Tip.Score.ToString();
                                                }
                                            }
                                        }
                                    }
                                    // One **** entry per guest, so the number of masked entries
                                    // still matches the number of guest rows.
                                    m_GuestNameString += "****\r\n     ";
                                }
                                m_GuestNameString = m_GuestNameString.Trim();
                                m_GuestNameString = m_GuestNameString + "\r\n性别:" + mSex4Tip;
                                if (mComeFrom != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                if (mtel4Tip != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }
                                if (!m_RoomIvRow.IsRegistrationGroupIdNull() && m_RoomIvRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + m_RoomIvRow.GroupName;
                                }
                                m_GuestNameString = m_GuestNameString + "\r\n房价类:" + m_RoomIvRow.RoomRateTypeName
                                    + "\r\n房价:" + strRoomRate;
                                item.ToolTipText += "\r\n" + m_GuestNameString + "\r\n入住:" + m_RoomIvRow.ArrivalDate.ToString()
                                    + "\r\n预离:" + m_RoomIvRow.DepartureDate.ToString();
                            }
                        }
                        // After the guest block, sections are added in a fixed order: balance,
                        // borrowed goods, channel, club card, note, shared room, then today's
                        // reservation.
                        tmpBalance1 = GetBalance4Room(m_RoomIvRow);
                        if (tmpBalance1 != "")
                            item.ToolTipText += "\r\n" + tmpBalance1;

                        if (mDtVBillsGoods.Rows.Count > 0)
                        {
                            // Each borrowed item appears as its name with canreturn in
                            // parentheses. Items are separated by a newline and nine spaces to
                            // line up after the 借物信息: label, and Trim drops the final separator.
                            m_GuestNameString = "借物信息:";
                            foreach (CommonInfo4HotelDataSet.V_BillsGoodsRow row in mDtVBillsGoods)
                            {
                                m_GuestNameString = m_GuestNameString + row.GoodsName + "(" + row.canreturn.ToString() + ")" + "\r\n         ";
                            }
                            m_GuestNameString = m_GuestNameString.Trim();
                            item.ToolTipText += "\r\n" + m_GuestNameString;
                        }
                        //增加显示客源信息
                        if (!m_RoomIvRow.IsReserveCenterTypeIdNull())
                        {

                            // Unlike the waiting check-in layout, a walk-in match here does not
                            // return, so the later sections are still added.
                            if (m_RoomIvRow.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)//临散客
                            {
                                item.ToolTipText += "\r\n客源渠道:" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow row in dtReserveCenterType)
                                {
                                    if (row.Id == m_RoomIvRow.ReserveCenterTypeId)
                                    {
                                        item.ToolTipText += "\r\n客源渠道:" + row.CenterTypeName;
                                        break;
                                    }
                                }
                            }
                        }
                        // The dashed rule separates the card details from the rest; mclubcard4Tip
                        // already begins with \r\n.
                        if (mclubcard4Tip != "")
                        {
                            item.ToolTipText += "\r\n----------------";
                            item.ToolTipText += mclubcard4Tip;
                        }
                        // The note is added only when the text does not already contain 备注, so it
                        // appears at most once.
                        if (!m_RoomIvRow.IsDescriptionNull())
                        {
                            if (m_RoomIvRow.Status != (byte)EnumRoomStatus.Clean)
                            {
                                if (item.ToolTipText.IndexOf("备注") < 0)
                                    item.ToolTipText += "\r\n备注:" + m_RoomIvRow.Description;
                            }
                            else
                            {
                                if (item.ToolTipText.IndexOf("备注") < 0)
                                    item.ToolTipText += "\r\n备注:" + m_RoomIvRow.Description;
                            }
                        }

                        // For a shared room, the text from IsSpellRoom4Message for the occupied
                        // status is appended.
                        if (m_RoomIvRow.IsSpellRoom)
                            item.ToolTipText += IsSpellRoom4Message(m_RoomIvRow, EnumRoomStatus.Occupancy);

                        // Today's reservation block stays empty unless one was found before the
                        // switch. The return ends the handler here.
                        item.ToolTipText += tmpReserveStr;
                        return;
                    }
                // The waiting-arrival layout has the same sections as the occupied one, with the
                // small differences noted below.
                case EnumRoomStatus.WaitingArrival:
                    {
                        // Here mcompanyName4Tip is also reset outside the guest branch, together
                        // with the phone, origin and card text.
                        mtel4Tip = "";
                        mcompanyName4Tip = "";
                        mComeFrom = "";
                        mclubcard4Tip = "";

                        m_GuestNameInRoom = m_RegistrationForm.GetGuestNameInRoom(m_RoomIvRow.FolioId, m_RoomIvRow.RoomNo);

                        if (m_GuestNameInRoom.Rows.Count > 0)
                            mDtVBillsGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_GuestNameInRoom[0].RegistrationFormId);

                        if (!m_RoomIvRow.IsConfidential)
                        {
                            item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                                + "\r\n楼层:" + m_RoomIvRow.OnFloor.ToString() + "\r\n----------------";
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                m_GuestNameString = "姓名:";
                                foreach (CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    // The name is appended before the host check rather than after
                                    // it; the resulting text is the same.
                                    m_GuestNameString += row.GuestName + "\r\n     ";
                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;
                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row["Telephone"].ToString();
                                        }
                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row["Mobile"].ToString())
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n    " + row["Mobile"].ToString();
                                            }
                                            else
                                                mtel4Tip = row["Mobile"].ToString();
                                        }
                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }
                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }
                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);
                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip
                                                    + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                if (mCCRow4Tip.IsSaving)
                                                    mclubcard4Tip += "\r\n储值卡";
                                                if (!mCCRow4Tip.IsBalanceNull())
                                                    mclubcard4Tip += "\r\n余额:" + mCCRow4Tip.Balance.ToString();
                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip += "\r\n积分卡";
                                                    if (!mCCRow4Tip.IsScoreNull())
                                                        mclubcard4Tip += "\r\n积分:" + mCCRow4Tip.Score.ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                                m_GuestNameString = m_GuestNameString.Trim();
                                m_GuestNameString = m_GuestNameString + "\r\n性别:" + mSex4Tip;
                                if (mComeFrom != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                if (mtel4Tip != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }
                                if (!m_RoomIvRow.IsRegistrationGroupIdNull() && m_RoomIvRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + m_RoomIvRow.GroupName;
                                }
                                m_GuestNameString = m_GuestNameString + "\r\n房价类:" + m_RoomIvRow.RoomRateTypeName
                                   + "\r\n房价:" + strRoomRate;
                                item.ToolTipText += "\r\n" + m_GuestNameString;
                            }
                            // Unlike the occupied layout, check-in and departure dates are added
                            // here even when no guest rows were found.
                            item.ToolTipText += "\r\n入住:" + m_RoomIvRow.ArrivalDate.ToString()
                                + "\r\n预离:" + m_RoomIvRow.DepartureDate.ToString();
                        }
                        else            //预定客人要保密
                        {
                            item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                                + "\r\n楼层:" + m_RoomIvRow.OnFloor.ToString() + "\r\n----------------";
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                // In the confidential case the label is 房间客人: instead of 姓名:,
                                // while each masked entry keeps the same five-space indent.
                                m_GuestNameString = "房间客人:";
                                mcompanyName4Tip = "";
                                foreach (CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    m_GuestNameString += "****\r\n     ";
                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;
                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row["Telephone"].ToString();
                                        }
                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row["Mobile"].ToString())
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n    " + row["Mobile"].ToString();
                                            }
                                            else
                                                mtel4Tip = row["Mobile"].ToString();
                                        }
                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }
                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }
                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);
                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip
                                                    + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                if (mCCRow4Tip.IsSaving)
                                                    mclubcard4Tip += "\r\n储值卡";
                                                if (!mCCRow4Tip.IsBalanceNull())
                                                    mclubcard4Tip += "\r\n余额:" + mCCRow4Tip.Balance.ToString();
                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip += "\r\n积分卡";
                                                    if (!mCCRow4Tip.IsScoreNull())
                                                        mclubcard4Tip += "\r\n积分:" + mCCRow4Tip.Score.ToString();
                                                }
                                            }
                                        }
                                    }

                                }
                                m_GuestNameString = m_GuestNameString.Trim();
                                m_GuestNameString = m_GuestNameString + "\r\n性别:" + mSex4Tip;
                                if (mComeFrom != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                if (mtel4Tip != "")
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }
                                if (!m_RoomIvRow.IsRegistrationGroupIdNull() && m_RoomIvRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + m_RoomIvRow.GroupName;
                                }
                                m_GuestNameString = m_GuestNameString + "\r\n房价类:" + m_RoomIvRow.RoomRateTypeName
                                    + "\r\n房价:" + strRoomRate;
                                item.ToolTipText += "\r\n" + m_GuestNameString;
                            }
                            item.ToolTipText += "\r\n入住:" + m_RoomIvRow.ArrivalDate.ToString()
                                + "\r\n预离:" + m_RoomIvRow.DepartureDate.ToString();
                        }

                        // Balance, goods, channel, card, note, shared-room and reservation
                        // sections follow in the same order as in the occupied layout.
                        tmpBalance1 = GetBalance4Room(m_RoomIvRow);
                        if (tmpBalance1 != "")
                            item.ToolTipText += "\r\n" + tmpBalance1;
                        if (mDtVBillsGoods.Rows.Count > 0)
                        {
                            m_GuestNameString = "借物信息:";
                            foreach (CommonInfo4HotelDataSet.V_BillsGoodsRow row in mDtVBillsGoods)
                            {
                                m_GuestNameString = m_GuestNameString + row.GoodsName + "(" + row.canreturn.ToString() + ")" + "\r\n         ";
                            }
                            m_GuestNameString = m_GuestNameString.Trim();
                            item.ToolTipText += "\r\n" + m_GuestNameString;
                        }
                        if (!m_RoomIvRow.IsReserveCenterTypeIdNull())
                        {

                            if (m_RoomIvRow.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)//临散客
                            {
                                item.ToolTipText += "\r\n客源渠道" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (ReserveDataSet.Hotel_ReserveCenterTypeRow row in dtReserveCenterType)
                                {
                                    if (row.Id == m_RoomIvRow.ReserveCenterTypeId)
                                    {
                                        item.ToolTipText += "\r\n客源渠道:" + row.CenterTypeName;
                                        break;
                                    }
                                }
                            }
                        }
                        if (mclubcard4Tip != "")
                        {
                            item.ToolTipText += "\r\n----------------";
                            item.ToolTipText += mclubcard4Tip;
                        }
                        if (!m_RoomIvRow.IsDescriptionNull())
                        {
                            if (m_RoomIvRow.Status != (byte)EnumRoomStatus.Clean)
                            {
                                if (item.ToolTipText.IndexOf("备注") < 0)
                                    item.ToolTipText += "\r\n备注:" + m_RoomIvRow.Description;
                            }
                            else
                            {
                                if (item.ToolTipText.IndexOf("备注") < 0)
                                    item.ToolTipText += "\r\n备注:" + m_RoomIvRow.Description;
                            }
                        }

                        // The shared-room text is requested with the waiting-arrival status.
                        if (m_RoomIvRow.IsSpellRoom)
                            item.ToolTipText += IsSpellRoom4Message(m_RoomIvRow, EnumRoomStatus.WaitingArrival);

                        item.ToolTipText += tmpReserveStr;
                        return;
                    }

                // The repair layout shows details from the repair form only when a form exists and
                // has no completion time, meaning the repair is still open.
                case EnumRoomStatus.Repairing:

                    // The null check below covers a room that has no repair form.
                    m_RepairFOrmsRow = mHouseKeeping.GetRepairFormByRoomNo(m_RoomIvRow.RoomNo);
                    if (m_RepairFOrmsRow != null && m_RepairFOrmsRow.IsCompletedTimeNull() == true)
                    {
                        // The start time is shown as a short date only, while ExpectedRepairedTime
                        // is concatenated as it is.
                        item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                            + "(维修中)\r\n楼层:" + m_RoomIvRow.OnFloor.ToString()
                            + "\r\n房价:" + strRoomRate
                            + "\r\n维修原因:" + m_RepairFOrmsRow.RepairReason
                            + "\r\n开始维修:" + m_RepairFOrmsRow.RepairStarttime.ToShortDateString()
                            + "\r\n预计完成:" + m_RepairFOrmsRow.ExpectedRepairedTime;
                    }
                    else
                    {
                        // When the repair form is closed or missing, only the room number, type
                        // with the repair marker, floor and rate are shown.
                        item.ToolTipText = "房号:" + m_RoomIvRow.RoomNo + "\r\n房类:" + m_RoomIvRow.RoomTypeName
                            + "(维修中)\r\n楼层:" + m_RoomIvRow.OnFloor.ToString()
                            + "\r\n房价:" + strRoomRate;
                    }
                    // Repairing is one of the three statuses checked before the switch, so today's
                    // reservation can appear here as well.
                    item.ToolTipText += tmpReserveStr;

                    return;
                // Any other status returns without touching ToolTipText, so it keeps whatever it
                // held before.
                default:
                    return;
            }
        }
        #endregion
    }
}
