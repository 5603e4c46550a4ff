/*
 * Builds and refreshes the room-arrangement data for a reservation or a group. refersh loads the
 * week's available rooms and the blocked rooms, binds both grids, paints a status image into each
 * blocked-room row, and filters the available-rooms view down to the blocked room numbers.
 * CreateVRegistrationGuestsDT turns each blocked room that has no registration guest yet into a
 * new in-memory guest row. It fills that row from the guest profile when one exists and from the
 * reservation form otherwise. The image methods choose from imageList1 by row status, and one of
 * them reruns after every sort. The fields m_BlockedRoomsDT, m_roomsDT and imageList1 are shared
 * state that these methods read and replace.
 */
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Reservation;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.HotelDAL;
using System;
using System.Data;
using System.Windows.Forms;

namespace Obneza.Hotel
{
    public partial class FrmArrangeRooms4Group : Form
    {
        /// <summary>
        /// Fills m_DTvRegistrationGuest with one new row for each blocked room whose room number
        /// has no guest row yet. It reads m_BlockedRoomsDT, so refersh or another loader must fill
        /// that first, and it reads mdtCountry for country names. Rows are only added to the
        /// in-memory table; nothing in this method writes them back.
        /// </summary>
        private void CreateVRegistrationGuestsDT()
        {
            // Reloads the reservation form by the id of the current form row. modforms supplies
            // the dates, company, rate type and contact defaults for every new row.
            ReserveDataSet.V_ReservationFormsRow modforms = this.m_Reserve.GetV_ReservationFormById(this.m_VReservationFormsRow.Id);
            // Replaces the field with the guests already registered under this form, which is the
            // set the duplicate check below searches.
            this.m_DTvRegistrationGuest = this.m_registrationForm.GetRegistrationGuestsByReservationFormId(modforms.Id);
            bool ch = false;
            // The inner search also walks rows added earlier in this same loop. So two blocked
            // rows for the same room number, say two for room 305, yield just one new guest row,
            // built from the first of them.
            foreach (ReserveDataSet.BlockedRoomsRow modrows in this.m_BlockedRoomsDT)
            {
                // Reset for each blocked room. True means a guest row for this room number already
                // exists, and the room is skipped.
                ch = false;
                foreach (CheckInDataSet.V_RegistrationGuestsRow guestsRow in this.m_DTvRegistrationGuest)
                {
                    if (guestsRow.RoomNo == modrows.RoomNo)
                    {
                        ch = true;
                        break;
                    }
                }
                if (ch == false)
                {
                    // Looks up the room view by number. The rows below read index 0, so the lookup
                    // must return at least one row or the indexing throws.
                    this.m_VRoomsDT = this.m_Room.GetV_RoomsByRoomNo(modrows.RoomNo);
                    this.VRegistrationGuestsRow = this.m_DTvRegistrationGuest.NewV_RegistrationGuestsRow();
                    // A blocked room without a guest id gets an empty guests table. That sends it
                    // to the defaults branch, just as a guest id with no stored profile does.
                    if (!modrows.IsGuestIdNull())
                    {
                        this.mdtGuest = this.mGuest.GetGuestsByGuestId(modrows.GuestId);
                    }
                    else
                    {
                        this.mdtGuest = new CheckInDataSet.GuestsDataTable();
                    }
                    // No guest profile, so the row is filled from the reservation form and fixed
                    // defaults: one adult, no children, id type 1, and the server time as birth
                    // date.
                    if (this.mdtGuest.Rows.Count <= 0)
                    {
                        this.VRegistrationGuestsRow.ACano = "";
                        if (!modforms.IsAddressNull())
                        {
                            this.VRegistrationGuestsRow.Address = modforms.Address;
                        }
                        if (!modforms.IsAgencyIdNull())
                        {
                            this.VRegistrationGuestsRow.AgencyId = modforms.AgencyId;
                        }
                        this.VRegistrationGuestsRow.ArrivalDate = modforms.ArrivalDate;
                        this.VRegistrationGuestsRow.BirthDate = HsHotelEnvironment.GetServerDatetime();
                        // BlockedRoomId ties the new guest row back to the blocked room it came
                        // from. Registration guests are looked up by this id when the status
                        // images are painted.
                        this.VRegistrationGuestsRow.BlockedRoomId = modrows.Id;
                        this.VRegistrationGuestsRow.ClubCardNo = "";
                        this.VRegistrationGuestsRow.ComeFrom = "";
                        if (!modforms.IsCompanyIdNull())
                        {
                            this.VRegistrationGuestsRow.CompanyId = modforms.CompanyId;
                        }
                        if (!modforms.IsCompanyNameNull())
                        {
                            this.VRegistrationGuestsRow.CompanyName = modforms.CompanyName;
                        }
                        // A fixed default country name and a fixed guest-status text are used for
                        // guests with no profile.
                        this.VRegistrationGuestsRow.CountryName = "中国";
                        this.VRegistrationGuestsRow.DepartureDate = modforms.DepartureDate;
                        this.VRegistrationGuestsRow.DiscountReasonNo = "";
                        this.VRegistrationGuestsRow.Email = "";
                        // Each row gets fresh GUIDs for its folio, its own Id and its
                        // RegistrationFormId, so no two new rows share them.
                        this.VRegistrationGuestsRow.FolioId = Guid.NewGuid();
                        this.VRegistrationGuestsRow.GuestCateGoryName = "";
                        // Keeps the blocked room's guest id when it has one and generates a new
                        // one otherwise, so the row always has a GuestId.
                        if (!modrows.IsGuestIdNull())
                        {
                            this.VRegistrationGuestsRow.GuestId = modrows.GuestId;
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.GuestId = Guid.NewGuid();
                        }
                        this.VRegistrationGuestsRow.GuestName = modrows.GuestName;
                        this.VRegistrationGuestsRow.GuestStatus = "预订";
                        this.VRegistrationGuestsRow.Id = Guid.NewGuid();
                        this.VRegistrationGuestsRow.IDNo = "";
                        this.VRegistrationGuestsRow.IDTypeId = 1L;
                        this.VRegistrationGuestsRow.IsConfidential = modforms.IsConfidential;
                        this.VRegistrationGuestsRow.IsFreeBreakFast = modforms.IsFreeBreakFast;
                        // Every generated row is marked as the host of its room, and as a
                        // registration that is neither an hour room nor a primary form.
                        this.VRegistrationGuestsRow.IsHost = true;
                        this.VRegistrationGuestsRow.IsHourRoom = false;
                        this.VRegistrationGuestsRow.IsPrimaryForm = false;
                        if (!modforms.IsTelephoneNull())
                        {
                            // The form's telephone fills both Mobile here and Telephone further
                            // down.
                            this.VRegistrationGuestsRow.Mobile = modforms.Telephone;
                        }
                        if (!modforms.IsNationalityIdNull())
                        {
                            this.VRegistrationGuestsRow.NationalityId = modforms.NationalityId;
                        }
                        if (!modforms.IsNoNull())
                        {
                            this.VRegistrationGuestsRow.No = modforms.No;
                        }
                        this.VRegistrationGuestsRow.NumberOfAdults = 1L;
                        this.VRegistrationGuestsRow.NumberOfChildren = 0L;
                        this.VRegistrationGuestsRow.Occupation = "";
                        // The receptionist is the operator current in HsHotelEnvironment at the
                        // moment this runs.
                        this.VRegistrationGuestsRow.ReceptionistId = HsHotelEnvironment.CurrentOperator.Id;
                        this.VRegistrationGuestsRow.ReceptionistName = HsHotelEnvironment.CurrentOperator.EmployeeName;
                        this.VRegistrationGuestsRow.RegistrationFormId = Guid.NewGuid();
                        if (!modforms.IsNoNull())
                        {
                            this.VRegistrationGuestsRow.ReserveNo = modforms.No;
                        }
                        // Room id, name and type come from the room view looked up by number,
                        // while the rate comes from the blocked row itself.
                        this.VRegistrationGuestsRow.RoomId = this.m_VRoomsDT[0].RoomId;
                        this.VRegistrationGuestsRow.RoomName = this.m_VRoomsDT[0].RoomName;
                        this.VRegistrationGuestsRow.RoomNo = modrows.RoomNo;
                        this.VRegistrationGuestsRow.RoomRate = modrows.RoomRate;
                        this.VRegistrationGuestsRow.RoomRateDiscountReason = "";
                        // This branch reads the rate type id from m_VReservationFormsRow, the row
                        // whose id loaded modforms.
                        this.VRegistrationGuestsRow.RoomRateTypeId = this.m_VReservationFormsRow.RoomRateTypeId;
                        if (!modforms.IsRoomRateTypeNameNull())
                        {
                            this.VRegistrationGuestsRow.RoomRateTypeName =
                                modforms.RoomRateTypeName;
                        }
                        this.VRegistrationGuestsRow.RoomTypeId = this.m_VRoomsDT[0].RoomTypeId;
                        this.VRegistrationGuestsRow.RoomTypeName = this.m_VRoomsDT[0].RoomTypeName;
                        this.VRegistrationGuestsRow.RoomTypeNo = this.m_VRoomsDT[0].RoomTypeNo;
                        if (!modforms.IsReservationistNameNull())
                        {
                            this.VRegistrationGuestsRow.SalesManage = modforms.ReservationistName;
                        }
                        if (!modforms.IsReservationistIdNull())
                        {
                            this.VRegistrationGuestsRow.SalesManageId = modforms.ReservationistId;
                        }
                        // Fixed default sex text and status 1 are used for a guest with no
                        // profile.
                        this.VRegistrationGuestsRow.Sex = "男";
                        this.VRegistrationGuestsRow.Spell = "";
                        this.VRegistrationGuestsRow.Status = 1L;
                        this.VRegistrationGuestsRow.Taboo = "";
                        if (!modforms.IsTelephoneNull())
                        {
                            this.VRegistrationGuestsRow.Telephone = modforms.Telephone;
                        }
                        this.VRegistrationGuestsRow.Zip = "";
                        this.m_DTvRegistrationGuest.AddV_RegistrationGuestsRow(this.VRegistrationGuestsRow);
                    }
                    else
                    {
                        // Profile found, and only its first row is used. Profile values fill
                        // address, birth date, e-mail, id, phones, sex, spelling, taboo, zip and
                        // remarks. Null profile fields fall back to empty text or the same
                        // defaults as the other branch.
                        this.mdrowGuest = this.mdtGuest[0];
                        this.VRegistrationGuestsRow.ACano = "";
                        if (!this.mdrowGuest.IsAddressNull())
                        {
                            this.VRegistrationGuestsRow.Address = this.mdrowGuest.Address;
                        }
                        if (!modforms.IsAgencyIdNull())
                        {
                            this.VRegistrationGuestsRow.AgencyId = modforms.AgencyId;
                        }
                        this.VRegistrationGuestsRow.ArrivalDate = modforms.ArrivalDate;
                        // A missing birth date falls back to the current server time, as in the
                        // defaults branch.
                        if (this.mdrowGuest.IsBirthDateNull())
                        {
                            this.VRegistrationGuestsRow.BirthDate = HsHotelEnvironment.GetServerDatetime();
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.BirthDate = this.mdrowGuest.BirthDate;
                        }
                        this.VRegistrationGuestsRow.BlockedRoomId = modrows.Id;
                        this.VRegistrationGuestsRow.ClubCardNo = "";
                        this.VRegistrationGuestsRow.ComeFrom = "";
                        if (!modforms.IsCompanyIdNull())
                        {
                            this.VRegistrationGuestsRow.CompanyId = modforms.CompanyId;
                        }
                        if (!modforms.IsCompanyNameNull())
                        {
                            this.VRegistrationGuestsRow.CompanyName = modforms.CompanyName;
                        }
                        // With no nationality on the profile, the default country name is used.
                        // Otherwise the first matching entry in mdtCountry supplies the name, and
                        // if no entry matches, CountryName is left unassigned.
                        if (this.mdrowGuest.IsNationalityIdNull())
                        {
                            this.VRegistrationGuestsRow.CountryName = "中国";
                        }
                        else
                        {
                            foreach (HotelBaseInfoDataSet.CountriesRow row in this.mdtCountry)
                            {
                                if (row.Id == this.mdrowGuest.NationalityId)
                                {
                                    this.VRegistrationGuestsRow.CountryName = row.CountryName;
                                    break;
                                }
                            }
                        }
                        // CustomerRankId is set only in this branch, because the defaults branch
                        // has no profile to copy it from.
                        if (!this.mdrowGuest.IsCustomerRankIdNull())
                        {
                            this.VRegistrationGuestsRow.CustomerRankId = this.mdrowGuest.CustomerRankId;
                        }
                        this.VRegistrationGuestsRow.DepartureDate = modforms.DepartureDate;
                        this.VRegistrationGuestsRow.DiscountReasonNo = "";
                        if (!this.mdrowGuest.IsEmailNull())
                        {
                            this.VRegistrationGuestsRow.Email = this.mdrowGuest.Email;
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.Email = "";
                        }
                        this.VRegistrationGuestsRow.FolioId = Guid.NewGuid();
                        this.VRegistrationGuestsRow.GuestCateGoryName = "";
                        if (!modrows.IsGuestIdNull())
                        {
                            this.VRegistrationGuestsRow.GuestId = modrows.GuestId;
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.GuestId = Guid.NewGuid();
                        }
                        this.VRegistrationGuestsRow.GuestName = modrows.GuestName;
                        this.VRegistrationGuestsRow.GuestStatus = "预订";
                        this.VRegistrationGuestsRow.Id = Guid.NewGuid();
                        if (!this.mdrowGuest.IsIDNoNull())
                        {
                            this.VRegistrationGuestsRow.IDNo = this.mdrowGuest.IDNo;
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.IDNo = "";
                        }
                        // The id type falls back to 1, the same value the defaults branch always
                        // uses.
                        if (!this.mdrowGuest.IsIDTypeIdNull())
                        {
                            this.VRegistrationGuestsRow.IDTypeId = this.mdrowGuest.IDTypeId;
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.IDTypeId = 1L;
                        }
                        this.VRegistrationGuestsRow.IsConfidential = modforms.IsConfidential;
                        this.VRegistrationGuestsRow.IsFreeBreakFast = modforms.IsFreeBreakFast;
                        this.VRegistrationGuestsRow.IsHost = true;
                        this.VRegistrationGuestsRow.IsHourRoom = false;
                        this.VRegistrationGuestsRow.IsPrimaryForm = false;
                        if (!this.mdrowGuest.IsMobileNull())
                        {
                            this.VRegistrationGuestsRow.Mobile = this.mdrowGuest.Mobile;
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.Mobile = "";
                        }
                        if (this.mdrowGuest.IsTelephoneNull())
                        {
                            this.VRegistrationGuestsRow.Telephone = "";
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.Telephone = this.mdrowGuest.Telephone;
                        }
                        // NationalityId comes from the reservation form, while CountryName above
                        // was chosen from the profile's own nationality.
                        if (!modforms.IsNationalityIdNull())
                        {
                            this.VRegistrationGuestsRow.NationalityId = modforms.NationalityId;
                        }
                        if (!modforms.IsNoNull())
                        {
                            this.VRegistrationGuestsRow.No = modforms.No;
                        }
                        this.VRegistrationGuestsRow.NumberOfAdults = 1L;
                        this.VRegistrationGuestsRow.NumberOfChildren = 0L;
                        this.VRegistrationGuestsRow.Occupation = "";
                        this.VRegistrationGuestsRow.ReceptionistId = HsHotelEnvironment.CurrentOperator.Id;
                        this.VRegistrationGuestsRow.ReceptionistName = HsHotelEnvironment.CurrentOperator.EmployeeName;
                        this.VRegistrationGuestsRow.RegistrationFormId = Guid.NewGuid();
                        if (!modforms.IsNoNull())
                        {
                            this.VRegistrationGuestsRow.ReserveNo = modforms.No;
                        }
                        this.VRegistrationGuestsRow.RoomId = this.m_VRoomsDT[0].RoomId;
                        this.VRegistrationGuestsRow.RoomName = this.m_VRoomsDT[0].RoomName;
                        this.VRegistrationGuestsRow.RoomNo = modrows.RoomNo;
                        this.VRegistrationGuestsRow.RoomRate = modrows.RoomRate;
                        this.VRegistrationGuestsRow.RoomRateDiscountReason = "";
                        this.VRegistrationGuestsRow.RoomRateTypeId = modforms.RoomRateTypeId;
                        if (!modforms.IsRoomRateTypeNameNull())
                        {
                            this.VRegistrationGuestsRow.RoomRateTypeName = modforms.RoomRateTypeName;
                        }
                        this.VRegistrationGuestsRow.RoomTypeId = this.m_VRoomsDT[0].RoomTypeId;
                        this.VRegistrationGuestsRow.RoomTypeName = this.m_VRoomsDT[0].RoomTypeName;
                        this.VRegistrationGuestsRow.RoomTypeNo = this.m_VRoomsDT[0].RoomTypeNo;
                        if (!modforms.IsReservationistNameNull())
                        {
                            this.VRegistrationGuestsRow.SalesManage = modforms.ReservationistName;
                        }
                        if (!modforms.IsReservationistIdNull())
                        {
                            this.VRegistrationGuestsRow.SalesManageId = modforms.ReservationistId;
                        }
                        // Sex is read without a null test, so the profile row must hold a value
                        // here.
                        this.VRegistrationGuestsRow.Sex = this.mdrowGuest.Sex;
                        if (this.mdrowGuest.IsSpellNull())
                        {
                            this.VRegistrationGuestsRow.Spell = "";
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.Spell = this.mdrowGuest.Spell;
                        }
                        this.VRegistrationGuestsRow.Status = 1L;
                        if (this.mdrowGuest.IsTabooNull())
                        {
                            this.VRegistrationGuestsRow.Taboo = "";
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.Taboo = this.mdrowGuest.Taboo;
                        }
                        if (this.mdrowGuest.IsZipNull())
                        {
                            this.VRegistrationGuestsRow.Zip = "";
                        }
                        else
                        {
                            this.VRegistrationGuestsRow.Zip = this.mdrowGuest.Zip;
                        }
                        // Remarks is set only when the profile has a comment; the defaults branch
                        // never sets it.
                        if (!this.mdrowGuest.IsCommentNull())
                        {
                            this.VRegistrationGuestsRow.Remarks = this.mdrowGuest.Comment;
                        }
                        this.m_DTvRegistrationGuest.AddV_RegistrationGuestsRow(this.VRegistrationGuestsRow);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the current images and replaces imageList1 with the table-status list from a new
        /// RoomStatusView. The painting methods below pick images from this list by index: 0, 2, 3,
        /// 8 and 9.
        /// </summary>
        private void setLvLargeImagelist(Properties.Settings setting)
        {
            this.imageList1.Images.Clear();
            RoomStatusView view = new RoomStatusView();
            this.imageList1 = view.GetTableStatusImageList(true);
        }

        /// <summary>
        /// Sets the RoomStatusImage cell of each row of dgv from that row's Status in
        /// dgvBlockedRooms, so dgv and that grid must have the same rows. Statuses 1, 2 and 4 each
        /// pick an image. Any other status leaves the cell as it was.
        /// </summary>
        private void RoomStatusImageColumn(DataGridView dgv)
        {
            new CheckInDataSet.RegistrationFormsDataTable();
            // Reloads all rooms so that status 1 rows can be checked against the room's current
            // status.
            this.m_roomsDT = this.m_Room.GetRooms();
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i <= (dgv.Rows.Count - 1); i++)
                {
                    // Status is read through ToString, so the cell must not be null here.
                    if (Convert.ToInt32(this.dgvBlockedRooms["Status", i].Value.ToString()) == 2)
                    {
                        // Only the date parts are compared, and against the server clock. A
                        // departure today at any hour selects image 9; any other date selects
                        // image 2. Convert.ToDateTime turns a null cell into DateTime.MinValue,
                        // which gives image 2.
                        DateTime time = Convert.ToDateTime(dgv.Rows[i].Cells["DepartureDate"].Value);
                        if (time.Date == HsHotelEnvironment.GetServerDatetime().Date)
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[9];
                        }
                        else
                        {
                            dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[2];
                        }
                        // The grid row must be bound to a BlockedRoomsRow, because the direct cast
                        // throws for any other row type.
                        DataRowView oraw = dgv.Rows[i].DataBoundItem as DataRowView;
                       var modrow = (Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.BlockedRoomsRow)oraw.Row;
                        if (modrow != null)
                        {
                            // For a status 2 room, if the first registration guest found for this
                            // blocked room has status 8 or 4, image 3 replaces the image chosen
                            // above.
                            this.m_RegistrationGuestsDT = this.m_registrationForm.GetRegistrationGuestsByBlockedRoomId(modrow.Id);
                            if (this.m_RegistrationGuestsDT.Rows.Count > 0)
                            {
                                if ((this.m_RegistrationGuestsDT[0].Status == 8L) || (this.m_RegistrationGuestsDT[0].Status == 4L))
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[3];
                                }
                            }
                        }
                    }
                    if (Convert.ToInt32(this.dgvBlockedRooms["Status", i].Value.ToString()) == 1)
                    {
                        // Scans every room for the blocked room number without stopping early, so
                        // the last match decides between the dirty image 8 and image 0. No match
                        // leaves the cell unchanged.
                        foreach (CommonInfo4HotelDataSet.RoomsRow modorms in this.m_roomsDT)
                        {
                            if (modorms.No == this.dgvBlockedRooms["roomNo4Blocked", i].Value.ToString())
                            {
                                if (modorms.Status == Convert.ToInt32(EnumRoomStatus.Dirty))
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[8];
                                }
                                else
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[0];
                                }
                            }
                        }
                    }
                    // Status 4 always shows image 3, whatever the room or guest data says.
                    if (Convert.ToInt32(this.dgvBlockedRooms["Status", i].Value.ToString()) == 4)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[3];
                    }
                }
            }
        }

        /// <summary>
        /// Repaints the status images after a sort, reading Status from dgv itself. It does no
        /// registration-guest lookup, so a status 2 row gets only image 9 or image 2.
        /// </summary>
        private void RoomStatusImageBySort(DataGridView dgv)
        {
            this.m_roomsDT = this.m_Room.GetRooms();
            if (dgv.Rows.Count > 0)
            {
                for (int i = 0; i <= (dgv.Rows.Count - 1); i++)
                {
                    // Convert.ToInt32 turns a null cell into 0. That value matches no case and
                    // fails the status 4 test, so the image stays unchanged.
                    int status = Convert.ToInt32(dgv.Rows[i].Cells["Status"].Value);
                    switch (status)
                    {
                        case 2:
                            {
                                DateTime time = Convert.ToDateTime(dgv.Rows[i].Cells["DepartureDate"].Value);
                                if (time.Date == HsHotelEnvironment.GetServerDatetime().Date)
                                {
                                    dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[9];
                                    // continue moves on to the next row and skips the status 4
                                    // check after the switch.
                                    continue;
                                }
                                dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[2];
                                continue;
                            }
                        case 1:
                            {
                                // Stops at the first room whose number matches. A room marked
                                // dirty gets image 8, and any other room gets image 0.
                                foreach (CommonInfo4HotelDataSet.RoomsRow modRows in this.m_roomsDT)
                                {
                                    if (modRows.No == dgv["roomNo4Blocked", i].Value.ToString())
                                    {
                                        if (modRows.Status == Convert.ToInt32(EnumRoomStatus.Dirty))
                                        {
                                            dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[8];
                                        }
                                        else
                                        {
                                            dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[0];
                                        }
                                        break;
                                    }
                                }
                                continue;
                            }
                    }
                    // Reached only for statuses other than 1 and 2, because both of those cases
                    // continue.
                    if (status == 4)
                    {
                        dgv.Rows[i].Cells["RoomStatusImage"].Value = this.imageList1.Images[3];
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the user sorts the blocked-rooms grid, and repaints each row's image from
        /// that row's own Status cell.
        /// </summary>
        private void dgvBlockedRooms_Sorted(object sender, EventArgs e)
        {
            this.RoomStatusImageBySort(this.dgvBlockedRooms);
        }

        /// <summary>
        /// Reloads both grids for the current date and reservation. Weekly availability is fetched
        /// for DTime and bound. The blocked rooms must be bound before RoomStatusImageColumn runs,
        /// because that method walks the grid rows.
        /// </summary>
        private void refersh()
        {
            this.m_VRoomAvailableByDT = this.m_Room.GetAvailableRooms4Week(this.DTime);
            this.SetTitleDisplayByDate(this.DTime);
            this.AvailableRooms4WeekBindingSource.DataSource = this.m_VRoomAvailableByDT;
            this.dgvAvailableRooms4Week.DataSource = this.AvailableRooms4WeekBindingSource;
            // Both queries take the id of the current form row; isGroupArrangeRooms picks the
            // group query or the reservation query.
            if (this.isGroupArrangeRooms)
            {
                this.m_BlockedRoomsDT = this.m_Group.GetBlockedRoomsByGroupId4RoomRate(this.m_VReservationFormsRow.Id);
            }
            else
            {
                this.m_BlockedRoomsDT = this.m_Reserve.GetBlockRooms(this.m_VReservationFormsRow.Id);
            }
            this.BlockedRoomsBindingSource.DataSource = this.m_BlockedRoomsDT;
            this.dgvBlockedRooms.DataSource = this.BlockedRoomsBindingSource;
            this.RoomStatusImageColumn(this.dgvBlockedRooms);
            // Builds a quoted, comma-separated list of the blocked room numbers and filters the
            // available-rooms view with it. For rooms 101 and 102 the loop yields '101','102', and
            // TrimEnd removes the trailing comma.
            this.roomNO = "";
            if (this.dgvBlockedRooms.Rows.Count >= 0)
            {
                // With no blocked rows the loop does not run, so roomNO stays empty when it
                // reaches CreateFilter.
                for (int i = 0; i <= (this.dgvBlockedRooms.Rows.Count - 1); i++)
                {
                    this.roomNO = this.roomNO + "'" + this.dgvBlockedRooms.Rows[i].Cells["roomNo4Blocked"].Value + "',";
                }
                this.roomNO = this.roomNO.TrimEnd(new char[] { ',' });
                // m_Filter keeps the list after this method returns, and CreateFilter turns it
                // into the binding source's filter expression.
                this.m_Filter = this.roomNO;
                this.AvailableRooms4WeekBindingSource.Filter = this.CreateFilter(this.m_Filter);
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, then lets the
        /// Form base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
