/*
 * Builds and shows a hover tooltip for one room tile in the room-status grid, filling the
 * lbMessage label with room, guest, billing and reservation text. The handler finds the tile's
 * RoomStatusPanel from the hovered PictureBox and reads its inventory row. It writes a fixed
 * header, then switches on the room status and adds status-specific lines, calling data-access
 * objects held in form fields for guests, club cards, borrowed goods, repairs, groups and
 * reservations. Many of those fields are reused as scratch buffers from one hover to the next, so
 * each branch sets or clears them before it reads them. The label is then placed near the cursor,
 * kept inside the tile grid, shown, and its timer is restarted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    public partial class FrmRoomsStatus4Panel
    {
        /// <summary>
        /// 显示客房状态信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RoomStatusPanel_MouseHover(object sender, EventArgs e)
        {
            // Stays null unless the sender is a PictureBox, and the method returns before using it
            // in that case.
            Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow vRow = null;
            // Only a PictureBox sender is handled. Its parent's parent is taken to be the
            // RoomStatusPanel that owns the tile, so the image must sit one container deep inside
            // that panel.
            if (sender is PictureBox)
            {
                // The row gives every room-level value used below, and the panel is kept in the
                // TempRoomStatusPanel field because the positioning code at the end reads its
                // bounds.
                vRow = ((RoomStatusPanel)((PictureBox)sender).Parent.Parent).VRoomInventoryRow;
                TempRoomStatusPanel = (RoomStatusPanel)((PictureBox)sender).Parent.Parent;
            }
            else
            {
                // Any other sender leaves the label, its colour and its timer unchanged.
                return;
            }
            // Any exception while building text or positioning the label is caught below.
            // Refurbish() is then called, and the label is still shown with whatever text was
            // built before the failure.
            try
            {
                // Assigning rather than appending discards the previous hover's text. Every case
                // except repair appends to this header, and the repair case rebuilds it.
                lbMessage.Text = "房号:" + vRow.RoomNo + "\r\n房类:" + vRow.RoomTypeName + "\r\n楼层:" + vRow.OnFloor + "\r\n----------------";

                // The rate shown is RoomRate when present, otherwise RackRate, otherwise the
                // literal "0.00". For example, a null RoomRate and a RackRate of 148 give
                // "148.00".
                string roomRate = "0.00";

                if (!vRow.IsRoomRateNull())
                {
                    roomRate = vRow.RoomRate.ToString("0.00");
                }
                else if (!vRow.IsRackRateNull())
                {
                    roomRate = vRow.RackRate.ToString("0.00");
                }

                // Stays empty unless the room is occupied, on credit occupancy, or under repair
                // and also has a reservation waiting for today. It is appended last in those three
                // cases only.
                string reserveVehicle = "";

                //今日预订
                if (vRow.Status == (int)EnumRoomStatus.在住 || vRow.Status == (int)EnumRoomStatus.挂账在住 || vRow.Status == (int)EnumRoomStatus.维修)
                {
                    //获取今天房间预订单的状态(1:等待入住)
                    m_BlockedRoomsDT4Today = m_Reserve.GetBlockedRoomsStatus1ByRoomNoToday(vRow.RoomNo);
                    // Only the first returned row is described, so when two bookings wait on this
                    // room today, only one of them appears in the tooltip.
                    if (m_BlockedRoomsDT4Today.Rows.Count > 0)
                    {
                        // Holds the reservation number, booker name, expected arrival as
                        // "yyyy-MM-dd HH:mm", and booked rate with two decimals, each on its own
                        // indented line.
                        reserveVehicle = "\r\n今日预订:(等待入住)"
                            + "\r\n        预订单号:" + m_BlockedRoomsDT4Today[0].ReserveNo
                            + "\r\n        预订人:" + m_BlockedRoomsDT4Today[0].GuestName
                            + "\r\n        预抵时间:" + m_BlockedRoomsDT4Today[0].ArrivalDate.ToString("yyyy-MM-dd HH:mm")
                            + "\r\n        预订房价:" + m_BlockedRoomsDT4Today[0].RoomRate.ToString("0.00");
                    }
                }

                // Statuses without a case leave only the header lines in the label.
                switch ((EnumRoomStatus)vRow.Status)
                {
                    // Credit reservation: shows the rate type and rate, the guest (masked when
                    // confidential), the stay dates, a contact phone, the balance and the source
                    // channel.
                    case EnumRoomStatus.挂账预订:
                        //(房号)299
                        //(房类)豪华间
                        //(楼层)6楼
                        //(房价)548.00
                        //----------------
                        lbMessage.Text += "\r\n房价类:" + vRow.RoomRateTypeName + "\r\n房价:" + roomRate;

                        // A null confidentiality flag drops the guest-name line entirely; only an
                        // explicit false shows the real name, and true shows "****".
                        if (!vRow.IsIsConfidentialNull())
                        {
                            if (!vRow.IsConfidential)
                            {
                                lbMessage.Text += "\r\n预订客人:" + vRow.GuestName;
                            }
                            else
                            {
                                lbMessage.Text += "\r\n预订客人:****";
                            }
                        }

                        // The dates use the default DateTime-to-string conversion, so their format
                        // follows the current culture.
                        lbMessage.Text += "\r\n预抵时间:" + vRow.ArrivalDate + "\r\n预离时间:" + vRow.DepartureDate;
                        //(预订客人)张三
                        //(预抵时间)2009-6-7 14:00:00
                        //(预离时间)2009-6-8 12:00:00
                        if (!vRow.IsRegistrationGroupIdNull())
                        {

                            // A group booking takes its contact details from the current group
                            // record rather than from the reservation form.
                            dtVRegistrationGroupsTemp4Tip = m_group.GetCurrentGroup(vRow.RegistrationGroupId);

                            if (dtVRegistrationGroupsTemp4Tip.Rows.Count > 0)
                            {
                                // Group name and telephone are each added only when they are
                                // non-null and not blank after trimming.
                                if (!dtVRegistrationGroupsTemp4Tip[0].IsGroupNameNull() && dtVRegistrationGroupsTemp4Tip[0].GroupName.Trim().Length > 0)
                                {
                                    lbMessage.Text += "\r\n团体名称：" + dtVRegistrationGroupsTemp4Tip[0].GroupName;
                                }

                                if (!dtVRegistrationGroupsTemp4Tip[0].IsTelephoneNull() && dtVRegistrationGroupsTemp4Tip[0].Telephone.Trim().Length > 0)
                                {
                                    lbMessage.Text += "\r\n电话：" + dtVRegistrationGroupsTemp4Tip[0].Telephone;
                                }
                            }
                        }
                        else if (!vRow.IsReserveNoNull() && vRow.ReserveNo.Trim().Length > 0)
                        {
                            // Without a group, a non-blank reservation number is used to load
                            // every form under that reservation, so the phone can be taken from
                            // the one tied to this room's folio.
                            dtReservationFormsFor = m_Reserve.GetReservationFormsDT(vRow.ReserveNo);
                            // Cleared first so a row left in this field by an earlier hover cannot
                            // supply the phone when no form matches now.
                            dRowReservationFormsTemp4Tip = null;

                            if (dtReservationFormsFor.Count > 0)
                            {
                                // The filter matches FolioId as a quoted string literal, and only
                                // the first matching form is used.
                                DataRow[] rows = dtReservationFormsFor.Select("FolioId ='" + vRow.FolioId + "'");
                                if (rows.Length > 0)
                                {
                                    dRowReservationFormsTemp4Tip = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.ReservationFormsRow)(rows[0]);
                                }
                            }

                            // A phone that is missing, null or blank adds nothing. A present phone
                            // is trimmed before it is shown.
                            if (dRowReservationFormsTemp4Tip != null && !dRowReservationFormsTemp4Tip.IsTelephoneNull() && dRowReservationFormsTemp4Tip.Telephone.Trim().Length > 0)
                            {
                                lbMessage.Text = lbMessage.Text + "\r\n电话：" + dRowReservationFormsTemp4Tip.Telephone.Trim();
                            }
                        }

                        // GetBalance4Room returns either the full balance line or an empty string,
                        // and only a non-empty result is appended.
                        string strReserveBalance = GetBalance4Room(vRow);

                        if (strReserveBalance != "")
                        {
                            lbMessage.Text += "\r\n" + strReserveBalance; //预订余额
                        }
                        //客源渠道
                        if (!vRow.IsReserveCenterTypeIdNull())//是否为散客入住
                        {
                            // The channel held in drowReserveCenterTypeIsBuilding is checked first
                            // without a scan. Any other id is looked up in dtReserveCenterType,
                            // and the first row with that id supplies the name. An id with no row
                            // adds no channel line.
                            if (vRow.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)
                            {
                                lbMessage.Text += "\r\n" + "客源渠道:" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow item in dtReserveCenterType)
                                {
                                    if (item.Id == vRow.ReserveCenterTypeId)
                                    {
                                        lbMessage.Text += "\r\n" + "客源渠道:" + item.CenterTypeName;

                                        break;
                                    }
                                }
                            }
                        }

                        break;
                    // Occupied room. The four tooltip fragment fields are cleared first because
                    // they are form fields that would otherwise keep values from the previous
                    // hover.
                    case EnumRoomStatus.在住:
                        //客人姓名
                        mtel4Tip = "";
                        mcompanyName4Tip = "";
                        mComeFrom = "";
                        mclubcard4Tip = "";

                        // Loads all registered guests for this folio and room. The first row's
                        // registration form is then used to fetch goods still to be returned.
                        m_GuestNameInRoom = m_RegistrationForm.GetGuestNameInRoom(vRow.FolioId, vRow.RoomNo);

                        if (m_GuestNameInRoom.Rows.Count > 0)
                        {
                            //借物信息
                            mDtVBillsGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_GuestNameInRoom[0].RegistrationFormId);
                        }

                        // The non-confidential path shows real guest names. The else path keeps
                        // the same layout but writes "****" for each name.
                        if (!vRow.IsConfidential)
                        {
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                // m_GuestNameString is reused as a scratch buffer here for the
                                // guest block, and later for the borrowed-goods block.
                                m_GuestNameString = "姓名:";

                                // Every guest contributes a name line, but only rows flagged
                                // IsHost set sex, phone, origin, company and club-card details.
                                // When several rows are hosts, the later host overwrites sex,
                                // origin, company and card, while phones combine through the rule
                                // below.
                                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;

                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row.Telephone;
                                        }

                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            // A telephone already set and different from the
                                            // mobile keeps both on two lines, otherwise the mobile
                                            // replaces it. For example, telephone "123" with
                                            // mobile "138" gives "123 \r\n     138". A blank
                                            // telephone gives just "138". The comparison trims the
                                            // telephone but not the mobile.
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row.Mobile)
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n     " + row.Mobile;
                                            }
                                            else
                                            {
                                                mtel4Tip = row.Mobile;
                                            }
                                        }

                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }

                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }

                                        // The card number line is written even if the card lookup
                                        // finds nothing. Type, stored-value flag, balance and
                                        // points are added only when a card row comes back.
                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length >  0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            
                                            // A null result means no card record was found for
                                            // this number, and the card block then stops after the
                                            // number line.
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);
                                            
                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                
                                                if (mCCRow4Tip.IsSaving)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n储值卡";
                                                }

                                                if (!mCCRow4Tip.IsBalanceNull())
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n余额:" + mCCRow4Tip.Balance;
                                                }

                                                // The points value is shown only under the
                                                // points-card flag, and only when it is not null.
                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n积分卡";

                                                    if (!mCCRow4Tip.IsScoreNull())
                                                    {
                                                        mclubcard4Tip = mclubcard4Tip + "\r\n积分:" + mCCRow4Tip.Score;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    
                                    // Each name is followed by a newline and five spaces so that
                                    // later names line up under the first. For example, guests A
                                    // and B give "姓名:A\r\n     B\r\n     " before trimming.
                                    m_GuestNameString += row.GuestName + "\r\n     ";
                                }

                                // Trim strips the trailing newline and spaces left by the last
                                // name, so the next line starts directly after it.
                                m_GuestNameString = m_GuestNameString.Trim();
                                // Sex comes from the last host row processed. If no host row was
                                // seen in this pass, mSex4Tip keeps whatever value it already had.
                                m_GuestNameString += "\r\n性别:" + mSex4Tip;
                                
                                if (mComeFrom != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                }
                                
                                if (mtel4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                }
                                
                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }

                                // The group name comes from the inventory row itself, not from a
                                // group lookup, and it needs both a group id and a non-empty name.
                                if (!vRow.IsRegistrationGroupIdNull() && vRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + vRow.GroupName;
                                }

                                lbMessage.Text = lbMessage.Text + "\r\n" + m_GuestNameString;
                            }

                            // Rate type, rate and stay dates are added even when no guest rows
                            // were found, in which case the guest block is skipped.
                            lbMessage.Text = lbMessage.Text + "\r\n房价类:" + vRow.RoomRateTypeName + "\r\n房价:" + roomRate + "\r\n入住:" + vRow.ArrivalDate.ToString() + "\r\n预离:" + vRow.DepartureDate.ToString();
                        }
                        else
                        {
                            //当是单位保密时 单位不用切换客人信息　客户找频道频道
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                // Identical to the non-confidential block except that every guest
                                // name is written as "****". Sex, origin, phone, company and group
                                // name are still shown.
                                m_GuestNameString = "姓名:";

                                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;

                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }

                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row.Telephone;
                                        }

                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row.Mobile)
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n     " + row.Mobile;
                                            }
                                            else
                                            {
                                                mtel4Tip = row.Mobile;
                                            }
                                        }

                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }

                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);

                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                if (mCCRow4Tip.IsSaving)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n储值卡";
                                                }

                                                if (!mCCRow4Tip.IsBalanceNull())
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n余额:" + mCCRow4Tip.Balance;
                                                }

                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n积分卡";

                                                    if (!mCCRow4Tip.IsScoreNull())
                                                    {
                                                        mclubcard4Tip = mclubcard4Tip + "\r\n积分:" + mCCRow4Tip.Score;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // One "****" per guest keeps the guest count visible while
                                    // hiding the names.
                                    m_GuestNameString += "****\r\n     ";
                                }

                                // Trimming removes the trailing separator after the last mask, as
                                // in the named path.
                                m_GuestNameString = m_GuestNameString.Trim();
                                m_GuestNameString += "\r\n性别:" + mSex4Tip;

                                if (mComeFrom != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                }

                                if (mtel4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                }

                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }

                                if (!vRow.IsRegistrationGroupIdNull() && vRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + vRow.GroupName;
                                }

                                lbMessage.Text = lbMessage.Text + "\r\n" + m_GuestNameString;
                            }

                            // Same rate and date lines as the non-confidential branch.
                            lbMessage.Text = lbMessage.Text + "\r\n房价类:" + vRow.RoomRateTypeName + "\r\n房价:" + roomRate + "\r\n入住:" + vRow.ArrivalDate.ToString() + "\r\n预离:" + vRow.DepartureDate.ToString();
                        }

                        // The balance follows the guest and rate lines and is skipped when
                        // GetBalance4Room returns an empty string.
                        string balance = GetBalance4Room(vRow);
                        
                        if (balance != "")
                        {
                            lbMessage.Text = lbMessage.Text + "\r\n" + balance;
                        }

                        // mDtVBillsGoods is only reloaded when guests were found above, so this
                        // reads whatever that field holds at this point.
                        if (mDtVBillsGoods.Rows.Count > 0)
                        {
                            m_GuestNameString = "借物信息:";

                            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsRow row in mDtVBillsGoods)
                            {
                                // Each item prints as name(canreturn), followed by a newline and
                                // nine spaces that align later items under the first one after the
                                // "借物信息:" label.
                                m_GuestNameString += row.GoodsName + "(" + row.canreturn.ToString() + ")\r\n         ";
                            }

                            // Trimming drops the separator after the last item before the block is
                            // appended.
                            m_GuestNameString = m_GuestNameString.Trim();
                            lbMessage.Text = lbMessage.Text + "\r\n" + m_GuestNameString;
                        }

                        // Source-channel lookup, the same rule as in the reservation case.
                        if (!vRow.IsReserveCenterTypeIdNull())
                        {
                            if (vRow.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)
                            {
                                lbMessage.Text += "\r\n" + "客源渠道:" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow item in dtReserveCenterType)
                                {
                                    if (item.Id == vRow.ReserveCenterTypeId)
                                    {
                                        lbMessage.Text += "\r\n" + "客源渠道:" + item.CenterTypeName;

                                        break;
                                    }
                                }
                            }
                        }

                        // Club-card details go last under their own dashed separator, and only
                        // when a host guest had a card number.
                        if (mclubcard4Tip != "")
                        {
                            lbMessage.Text = lbMessage.Text + "\r\n----------------";
                            lbMessage.Text = lbMessage.Text + mclubcard4Tip;
                        }

                        // The remark is skipped whenever the text built so far already contains
                        // "备注" anywhere, including inside a guest name, company, balance string or
                        // another value.
                        if (!vRow.IsDescriptionNull() && lbMessage.Text.IndexOf("备注") < 0)
                        {
                            lbMessage.Text = lbMessage.Text + "\r\n备注:" + vRow.Description;
                        }


                        // Called with the status this branch handles. The credit-occupancy branch
                        // makes the same call with its own status.
                        IsSpellRoom4Message(vRow, EnumRoomStatus.在住);


                        // Today's waiting reservation, built before the switch, is appended after
                        // everything else for this status.
                        lbMessage.Text += reserveVehicle;

                        break;
                    // Credit occupancy. It follows the same sequence as the occupied case,
                    // including the field resets, guest block, balance, goods, channel, club card,
                    // remark and today's reservation.
                    case EnumRoomStatus.挂账在住:
                        mtel4Tip = "";
                        mcompanyName4Tip = "";
                        mComeFrom = "";
                        mclubcard4Tip = "";

                        // Same guest and borrowed-goods lookup as the occupied case.
                        m_GuestNameInRoom = m_RegistrationForm.GetGuestNameInRoom(vRow.FolioId, vRow.RoomNo);

                        if (m_GuestNameInRoom.Rows.Count > 0)
                        {
                            //借物信息
                            mDtVBillsGoods = mGoods.GetRoomNoGoodsRequireReturnByRegistrationFormId(m_GuestNameInRoom[0].RegistrationFormId);
                        }

                        // The same confidential split applies. Here each guest name is appended
                        // before its host check, which gives the same text as the occupied branch.
                        if (!vRow.IsConfidential)
                        {
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                m_GuestNameString = "姓名:";

                                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    // Name separator, as in the occupied case.
                                    m_GuestNameString = m_GuestNameString + row.GuestName + "\r\n     ";

                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;

                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }

                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row.Telephone;
                                        }

                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row.Mobile)
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n     " + row.Mobile;
                                            }
                                            else
                                            {
                                                mtel4Tip = row.Mobile;
                                            }
                                        }

                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }

                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);
                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;
                                                if (mCCRow4Tip.IsSaving)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n储值卡";
                                                }

                                                if (!mCCRow4Tip.IsBalanceNull())
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n余额:" + mCCRow4Tip.Balance;
                                                }

                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n积分卡";

                                                    if (!mCCRow4Tip.IsScoreNull())
                                                    {
                                                        mclubcard4Tip = mclubcard4Tip + "\r\n积分:" + mCCRow4Tip.Score;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Trims the trailing separator, then adds sex from the last host
                                // row.
                                m_GuestNameString = m_GuestNameString.Trim();
                                m_GuestNameString = m_GuestNameString + "\r\n性别:" + mSex4Tip;

                                if (mComeFrom != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                }

                                if (mtel4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                }

                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }

                                if (!vRow.IsRegistrationGroupIdNull() && vRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + vRow.GroupName;
                                }

                                lbMessage.Text = lbMessage.Text + "\r\n" + m_GuestNameString;
                            }
                            // Rate type, rate and stay dates, added whether or not guests were
                            // found.
                            lbMessage.Text = lbMessage.Text + "\r\n房价类:" + vRow.RoomRateTypeName + "\r\n房价:" + roomRate + "\r\n入住:" + vRow.ArrivalDate.ToString() + "\r\n预离:" + vRow.DepartureDate.ToString();
                        }
                        else
                        {
                            //当是单位保密时 单位不用切换客人信息　客户找频道频道
                            if (m_GuestNameInRoom.Rows.Count > 0)
                            {
                                m_GuestNameString = "姓名:";

                                foreach (Obneza.HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow row in m_GuestNameInRoom)
                                {
                                    // Masked name per guest, as in the occupied confidential path.
                                    m_GuestNameString = m_GuestNameString + "****\r\n     ";

                                    if (row.IsHost)
                                    {
                                        mSex4Tip = row.Sex;

                                        if (!row.IsComeFromNull())
                                        {
                                            mComeFrom = row.ComeFrom;
                                        }

                                        if (!row.IsTelephoneNull() && row.Telephone.Trim().Length > 0)
                                        {
                                            mtel4Tip = row.Telephone;
                                        }

                                        if (!row.IsMobileNull() && row.Mobile.Trim().Length > 0)
                                        {
                                            if (mtel4Tip.Trim() != "" && mtel4Tip.Trim() != row.Mobile)
                                            {
                                                mtel4Tip = mtel4Tip + " \r\n     " + row.Mobile;
                                            }
                                            else
                                            {
                                                mtel4Tip = row.Mobile;
                                            }
                                        }

                                        if (!row.IsCompanyNameNull())
                                        {
                                            mcompanyName4Tip = row.CompanyName;
                                        }

                                        if (!row.IsClubCardNoNull() && row.ClubCardNo.Length > 0)
                                        {
                                            mclubcard4Tip = "\r\n卡号:" + row.ClubCardNo;
                                            mCCRow4Tip = mclubcard.GetAClubCard(row.ClubCardNo);

                                            if (mCCRow4Tip != null)
                                            {
                                                mclubcard4Tip = mclubcard4Tip + "\r\n卡类别:" + mCCRow4Tip.ClubCardTypeName;

                                                if (mCCRow4Tip.IsSaving)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n储值卡";
                                                }

                                                if (!mCCRow4Tip.IsBalanceNull())
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n余额:" + mCCRow4Tip.Balance;
                                                }

                                                if (mCCRow4Tip.IsScore)
                                                {
                                                    mclubcard4Tip = mclubcard4Tip + "\r\n积分卡";

                                                    if (!mCCRow4Tip.IsScoreNull())
                                                    {
                                                        mclubcard4Tip = mclubcard4Tip + "\r\n积分:" + mCCRow4Tip.Score;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                m_GuestNameString = m_GuestNameString.Trim();
                                m_GuestNameString = m_GuestNameString + "\r\n性别:" + mSex4Tip;

                                if (mComeFrom != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n来自:" + mComeFrom;
                                }

                                if (mtel4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n电话:" + mtel4Tip;
                                }

                                if (mcompanyName4Tip != "")
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n客户:" + mcompanyName4Tip;
                                }

                                if (!vRow.IsRegistrationGroupIdNull() && vRow.GroupName.Length > 0)
                                {
                                    m_GuestNameString = m_GuestNameString + "\r\n团体名称：" + vRow.GroupName;
                                }

                                lbMessage.Text = lbMessage.Text + "\r\n" + m_GuestNameString;
                            }

                            lbMessage.Text = lbMessage.Text + "\r\n房价类:" + vRow.RoomRateTypeName + "\r\n房价:" + roomRate + "\r\n入住:" + vRow.ArrivalDate.ToString() + "\r\n预离:" + vRow.DepartureDate.ToString();
                        }

                        // Balance line, appended only when non-empty.
                        string strBalance = GetBalance4Room(vRow);
                        
                        if (strBalance != "")
                        {
                            lbMessage.Text = lbMessage.Text + "\r\n" + strBalance;
                        }

                        // Borrowed goods, formatted as in the occupied case.
                        if (mDtVBillsGoods.Rows.Count > 0)
                        {
                            m_GuestNameString = "借物信息:";

                            foreach (Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsRow row in mDtVBillsGoods)
                            {
                                m_GuestNameString = m_GuestNameString + row.GoodsName + "(" + row.canreturn.ToString() + ")\r\n         ";
                            }

                            m_GuestNameString = m_GuestNameString.Trim();
                            lbMessage.Text = lbMessage.Text + "\r\n" + m_GuestNameString;
                        }

                        // Source channel, resolved by the same two-step lookup.
                        if (!vRow.IsReserveCenterTypeIdNull())
                        {
                            if (vRow.ReserveCenterTypeId == drowReserveCenterTypeIsBuilding.Id)
                            {
                                lbMessage.Text = lbMessage.Text + "\r\n" + "客源渠道:" + drowReserveCenterTypeIsBuilding.CenterTypeName;
                            }
                            else
                            {
                                foreach (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveCenterTypeRow item in dtReserveCenterType)
                                {
                                    if (item.Id == vRow.ReserveCenterTypeId)
                                    {
                                        lbMessage.Text += "\r\n" + "客源渠道:" + item.CenterTypeName;

                                        break;
                                    }
                                }
                            }
                        }

                        // Club-card block under a separator, as in the occupied case.
                        if (mclubcard4Tip != "")
                        {
                            lbMessage.Text = lbMessage.Text + "\r\n----------------";
                            lbMessage.Text = lbMessage.Text + mclubcard4Tip;
                        }

                        // Same remark rule: it is skipped if "备注" already appears anywhere in the
                        // text.
                        if (!vRow.IsDescriptionNull() && lbMessage.Text.IndexOf("备注") < 0)
                        {
                            lbMessage.Text = lbMessage.Text + "\r\n备注:" + vRow.Description;
                        }

                        // Same call as in the occupied case, passing this branch's status.
                        IsSpellRoom4Message(vRow, EnumRoomStatus.挂账在住);

                        // Appends the waiting-reservation text last.
                        lbMessage.Text += reserveVehicle;

                        break;
                    // Room under repair. Both branches below replace the whole label text, so the
                    // header and dashed line from the top are lost and rebuilt with a repair
                    // marker after the room type.
                    case EnumRoomStatus.维修:
                        // Fetches the room's repair form, which may be null.
                        m_RepairFOrmsRow = mHouseKeeping.GetRepairFormByRoomNo(vRow.RoomNo);

                        // Reason, start date and expected completion are shown only for a repair
                        // with no completion time. A missing form or a completed repair shows only
                        // the room, type, floor and rate.
                        if (m_RepairFOrmsRow != null && m_RepairFOrmsRow.IsCompletedTimeNull())
                        {
                            //三楼306(维修中)
                            //房类:标准间
                            //楼层:3
                            //房价:148.00
                            //维修原因:未知
                            //开始维修:2009-9-12
                            //预计完成:2009-9-15 15:54:03
                            lbMessage.Text = "房号:" + vRow.RoomNo + "\r\n房类:" + vRow.RoomTypeName + "(维修中)"
                                + "\r\n楼层:" + vRow.OnFloor + "\r\n房价:" + roomRate + "\r\n维修原因:" + m_RepairFOrmsRow.RepairReason + "\r\n开始维修:" + m_RepairFOrmsRow.RepairStarttime.ToShortDateString() + "\r\n预计完成:" + m_RepairFOrmsRow.ExpectedRepairedTime;
                        }
                        else
                        {
                            //房号:101
                            //房类:标准间
                            //楼层:1
                            //房价:148.00
                            lbMessage.Text = "房号:" + vRow.RoomNo + "\r\n房类:" + vRow.RoomTypeName + "(维修中)"
                            + "\r\n楼层:" + vRow.OnFloor + "\r\n房价:" + roomRate;
                        }

                        // Today's waiting reservation is appended even though the room is under
                        // repair.
                        lbMessage.Text += reserveVehicle;

                        break;
                    // Vacant room: only the rate is added to the header.
                    case EnumRoomStatus.空房:

                        lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate;

                        break;
                    // Departed room: details are added only when a reservation for today is found
                    // for this room.
                    case EnumRoomStatus.离开:
                        // The branch then reads mdrowVBlockedRooms, which must hold that
                        // reservation's row whenever FindRserveRoomToday returns true.
                        if (FindRserveRoomToday(vRow.RoomNo))
                        {
                            // The new table is replaced at once by the folio loaded for the
                            // reservation's folio id. Its first row supplies the balance.
                            Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable dt = new Obneza.HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable();

                            dt = m_guestFolio.GetFolio(mdrowVBlockedRooms.FolioId);

                            // Confidential reservations mask both the name line and the room-guest
                            // line with "****". Dates and balance are still shown.
                            if (!mdrowVBlockedRooms.IsConfidential)
                            {
                                // A found folio adds a balance line. When no folio row is found,
                                // the text ends at the room guest.
                                if (dt.Rows.Count > 0)
                                {
                                    // The balance is labelled as a reservation balance without a
                                    // group id and as a group balance with one. Both the name and
                                    // room-guest lines show the reservation's GuestName.
                                    if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                                    {
                                        //房号101
                                        //房类2010标准间
                                        //楼层1
                                        //房价0.00
                                        //房价:148.00新加(为位整理)
                                        //姓名:adff
                                        //入住时间:2009-09-01 00:00:00
                                        //预离时间:2009-09-03 12:00:00
                                        //房间客人:tt
                                        //预订余额:296.00
                                        lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate + "\r\n姓名:" + mdrowVBlockedRooms.GuestName + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n预订余额:" + dt[0].Balance;
                                    }
                                    else
                                    {
                                        // Same lines as above, but the balance is labelled as a
                                        // group balance.
                                        lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate + "\r\n姓名:" + mdrowVBlockedRooms.GuestName + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + mdrowVBlockedRooms.GuestName + "\r\n团体余额:" + dt[0].Balance;
                                    }
                                }
                                else
                                {
                                    // No folio row, so no balance line is added.
                                    lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate + "\r\n姓名:" + mdrowVBlockedRooms.GuestName + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:" + mdrowVBlockedRooms.GuestName;
                                }
                            }
                            else
                            {
                                // Masked version of the same three outcomes: reservation balance,
                                // group balance, or no balance.
                                if (dt.Rows.Count > 0)
                                {
                                    if (mdrowVBlockedRooms.IsRegistrationGroupIdNull())
                                    {
                                        lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate + "\r\n" + "姓名:****" + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:****" + "\r\n预订余额:" + dt[0].Balance;
                                    }
                                    else
                                    {
                                        lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate + "\r\n" + "姓名:****" + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:****" + "\r\n团体余额:" + dt[0].Balance;
                                    }
                                }
                                else
                                {
                                    // Masked, with no folio found, so there is no balance line.
                                    lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate + "\r\n" + "姓名:****" + "\r\n入住时间:" + mdrowVBlockedRooms.ArrivalDate.ToString() + "\r\n预离时间:" + mdrowVBlockedRooms.DepartureDate.ToString() + "\r\n房间客人:****";
                                }
                            }
                        }
                        else
                        {
                            // Without a reservation today, a departed room shows only the rate.
                            lbMessage.Text = lbMessage.Text + "\r\n房价:" + roomRate;
                        }

                        break;
                }
                //确保tip不超出屏幕
                if (TempRoomStatusPanel.Top + TempRoomStatusPanel.Height + TempRoomStatusPanel.Height > FlPanel.Flp.Top + FlPanel.Flp.Height)
                {
                    // The tile counts as near the bottom when its top plus twice its height passes
                    // the grid's bottom edge, and the label is then lifted above the cursor. For
                    // example, a tile with Top 500 and Height 80 in a grid spanning 0..600 gives
                    // 660 > 600. With mouse Y 550, a toolbar of 25 and a label of 200, the label
                    // Top is 550 - 25 - 80 - 200 + 10 = 255.
                    lbMessage.Top = Control.MousePosition.Y - toolStrip1.Height - TempRoomStatusPanel.Height - lbMessage.Height + 10;
                }
                else
                {
                    // Otherwise the label sits just under the cursor, offset by the toolbar
                    // height, the top panel height and 30. Control.MousePosition is in screen
                    // coordinates, so these offsets set where the label lands on the form.
                    lbMessage.Top = Control.MousePosition.Y - toolStrip1.Height - panelFullTop.Height - 30;
                }

                // The same twice-the-size test is applied horizontally against the grid's right
                // edge.
                if (TempRoomStatusPanel.Left + TempRoomStatusPanel.Width + TempRoomStatusPanel.Width > FlPanel.Flp.Left + FlPanel.Flp.Width)
                {
                    // Near the right edge, the label's right side is placed at the cursor so it
                    // opens to the left.
                    lbMessage.Left = Control.MousePosition.X - lbMessage.Width;
                }
                else
                {
                    // Otherwise the label's left side starts at the cursor.
                    lbMessage.Left = Control.MousePosition.X;
                }
            }
            catch
            {
                // Reached on any exception from the lookups, the string building or the
                // positioning. Execution then falls through, so the label is still shown.
                Refurbish();
            }

            //设置呼唤窗口的背景色
            lbMessage.BackColor = Color.FromArgb(255, 255, 225);
            // Runs on both the normal and the exception path.
            lbMessage.Visible = true;
            // Stopping before starting restarts timer4LbMessage's interval from this hover, so a
            // tick left over from an earlier hover does not come early.
            timer4LbMessage.Stop();
            timer4LbMessage.Start();
        }
    }
}
