/*
 * Drives the hourly-room side of the walk-in check-in form and fills guest fields from an ID-card
 * reader or a club card row. Checking the hour-room box leads SetHourRoom() to pick variable
 * pricing (SetHourRoomByChange) when the room type's HourRoomPriceType is 2, or fixed pricing
 * otherwise. SetHourRoomByFix and SetHourRoomByCharge load member-card, company-agreement or
 * contact-agreement rates. Each pricing path ends in SetHourRoom(bool), which stamps IsHourRoom
 * and a departure time on every guest row in iListV_RegistrationGuestsRow. The form shares state
 * across these methods: strHours, UseId, dtblHourRoom, mCCRow and the price tables. A timer polls
 * checkandreadIDCard, which calls getScanInfo whenever the reader reports a card.
 */
using System;
using System.Drawing;
using System.Windows.Forms;




using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmCheckin4Walkin : FrmHotelBase
    {
        #region 钟点房相关判断
        /// <summary>
        /// 钟点房则把结果返回变量传为“钟点”，并且返回该房间类型的钟点基础房价
        /// </summary>
        /// <param name="BType"> 相关判断标志 0 钟点标准价格；1 会员卡优惠钟点；2 公司协议客户钟点；3 联系人协议钟点，</param>
        /// <param name="id">会员卡类型ID、协议客户ID或联系人ID</param>
        private void SetHourRoomByFix(string BType, string id, Guid RoomTypeId)
        {
            // Nothing changes while the hour-room box is unchecked, so callers may run this on any
            // price or room-type change.
            if (cbHourRoom.Checked)
            {
                // Codes 1 to 3 pick member card, agreement company or contact, and any other code
                // falls through to the standard hourly base price.
                switch (BType)
                {
                    //非会员卡、非协议客户、非联系人
                    case "0":
                    default:
                        // Goes back through the checkbox-driven setup, which reapplies the
                        // standard hourly pricing for the selected room type.
                        this.SetHourRoom();

                        BType = "0";
                        // An empty UseId marks that no card, company or contact id is behind the
                        // current hourly price.
                        UseId = "";
                        cbHourRoom.Text = "钟点房(钟点房基础价格)";
                        break;
                    //会员卡持卡人
                    case "1":
                        // A malformed id makes new Guid throw, and the empty catch below swallows
                        // it. The form then keeps whatever rates it showed before.
                        try
                        {

                            // The fix table holds one member-card-type price row for this room
                            // type. When it is empty, the labels and guests stay unchanged, but
                            // the custom club table below is still applied.
                            this.dtHotelClubcardTypes4PriceFix = this.m_RoomType.GetClubCardTypes4PriceFix(new Guid(id),RoomTypeId);
                            if (this.dtHotelClubcardTypes4PriceFix.Rows.Count > 0)
                            {
                                BType = "1";
                                UseId = id;
                                cbHourRoom.Text = "钟点房(会员卡协议钟点房价)";
                                // The Tag keeps a copy of the base rate text alongside what the
                                // user sees in the box.
                                lbBegionRoomRate.textBox1.Text = dtHotelClubcardTypes4PriceFix[0].BaseRate4HourRoom.ToString();
                                lbBegionRoomRate.Tag = dtHotelClubcardTypes4PriceFix[0].BaseRate4HourRoom.ToString();
                                lbHours.Text = dtHotelClubcardTypes4PriceFix[0].BaseDuration4HourRoom.ToString();
                                // strHours must be set before SetHourRoom(true) below, which adds
                                // that many hours to each guest's departure date.
                                strHours = this.lbHours.Text;
                                lbRaiseAnHour.textBox1.Text = dtHotelClubcardTypes4PriceFix[0].UnitRate4HourRoom.ToString();
                                //检索页面上各个客人记录，更改其对应租价和费用类型
                                this.txtRoomRate.Text = "" + this.lbBegionRoomRate.textBox1.Text;
                                // Each guest row can carry its own room type, so each one is
                                // priced against the fix row for its own type.
                                if (this.iListV_RegistrationGuestsRow.Count > 0)
                                {
                                    for (int i = 0; i < this.iListV_RegistrationGuestsRow.Count; i++)
                                    {
                                        // The first fix row's RoomTypeId decides whether a guest
                                        // takes the already loaded base rate or needs a fresh
                                        // lookup.
                                        if (this.iListV_RegistrationGuestsRow[i].RoomTypeId == this.dtHotelClubcardTypes4PriceFix[0].RoomTypeId)
                                            this.iListV_RegistrationGuestsRow[i].RoomRate = this.dtHotelClubcardTypes4PriceFix[0].BaseRate4HourRoom;
                                        //由option已切换的房间类型并非初始界面的房间类型，需要重新获取当前房间类型的房价
                                        else
                                        {
                                            // This uses a local table, so after the loop
                                            // dtHotelClubcardTypes4PriceFix still holds
                                            // the one for RoomTypeId.
                                            var dtRowPriceFix = this.m_RoomType.GetClubCardTypes4PriceFix(new Guid(id), iListV_RegistrationGuestsRow[i].RoomTypeId);
                                            if (dtRowPriceFix.Rows.Count > 0)
                                            {
                                                this.iListV_RegistrationGuestsRow[i].RoomRate = dtRowPriceFix[0].BaseRate4HourRoom;
                                            }
                                        }
                                        // Only rows of the form's room type take the rate from
                                        // txtRoomRate; the others keep the one found for their own
                                        // type above. The rate type is taken from the selected
                                        // item in txtListRoomRateType, and the cast requires that
                                        // a RoomRateTypesRow is selected.
                                        if (this.iListV_RegistrationGuestsRow[i].RoomTypeId == RoomTypeId)
                                            this.iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(this.txtRoomRate.Text);
                                        this.iListV_RegistrationGuestsRow[i].RoomRateTypeId = ((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow).Id;
                                        this.iListV_RegistrationGuestsRow[i].RoomRateTypeName = ((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow).RoomRateTypeName;
                                    }
                                    // Clearing DataSource before reassigning the same list makes
                                    // the grid re-read the changed RoomRate and rate-type values.
                                    this.V_RegistrationFormBindingSource.DataSource = null;
                                    this.V_RegistrationFormBindingSource.DataSource = this.iListV_RegistrationGuestsRow;
                                    this.dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
                                }
                                // Marks every guest as hourly, with departure at dtDepartureDate
                                // plus strHours hours.
                                this.SetHourRoom(true);
                                // Only for this one configured customer name is the base rate left
                                // editable while the hourly unit rate and duration stay locked.
                                if (HotelEnvironmentSetting.SpecialCustomer() == "示例客户")
                                {
                                    gbHourRooms.Enabled = true;
                                    lbBegionRoomRate.Enabled = true;
                                    lbRaiseAnHour.Enabled = false;
                                    lbHours.Enabled = false;
                                }

                            }

                            //会员卡自定义客房类型的价格相关修改
                            foreach (Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_RoomType4ClubHourFixRow dtrow in dtHotelRoomType4ClubHourFix)
                            {
                                // A custom hourly price for this room type in
                                // dtHotelRoomType4ClubHourFix overrides the labels set above. The
                                // first matching row wins because of the break.
                                if (dtrow.RoomTypeId == RoomTypeId)
                                {
                                    lbBegionRoomRate.textBox1.Text = dtrow.ClubBaseRate4HourRoom.ToString();
                                    lbBegionRoomRate.Tag = dtrow.ClubBaseRate4HourRoom.ToString();
                                    lbHours.Text = dtrow.ClubBaseDuration4HourRoom.ToString();
                                    strHours = lbHours.Text;
                                    lbRaiseAnHour.textBox1.Text = dtrow.ClubUnitRate4HourRoom.ToString();
                                    break;
                                }
                            }

                            // Each guest takes the custom club base rate of the first row matching
                            // its own room type; guests with no match keep their current rate.
                            if (this.iListV_RegistrationGuestsRow.Count > 0)
                            {
                                for (int i = 0; i < this.iListV_RegistrationGuestsRow.Count; i++)
                                {
                                    foreach (Obneza.HsHotelDAL.HotelDAL.HotelClubCardDataSet.Hotel_RoomType4ClubHourFixRow dtrow in dtHotelRoomType4ClubHourFix)
                                    {
                                        if (iListV_RegistrationGuestsRow[i].RoomTypeId == dtrow.RoomTypeId)
                                        {
                                            this.iListV_RegistrationGuestsRow[i].RoomRate = dtrow.ClubBaseRate4HourRoom;
                                            break;
                                        }
                                    }
                                }
                                this.V_RegistrationFormBindingSource.DataSource = null;
                                this.V_RegistrationFormBindingSource.DataSource = this.iListV_RegistrationGuestsRow;
                                this.dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
                            }
                        }
                        catch
                        {
                        }
                        break;
                    //协议客户
                    case "2":
                        try
                        {
                            
                            // Same flow as the member-card case, with the company agreement price
                            // table; a malformed id or lookup error is swallowed by the empty
                            // catch.
                            dtHotelCompany4PriceFix = m_RoomType.GetCompany4PriceFix(new Guid(id),RoomTypeId );
                            if (dtHotelCompany4PriceFix.Rows.Count > 0)
                            {
                                BType = "2";
                                UseId = id;
                                cbHourRoom.Text = "钟点房(协议客户钟点房价)";
                                // The base rate, duration and unit rate all come from the first
                                // agreement row, so strHours follows that row's
                                // BaseDuration4HourRoom.
                                lbBegionRoomRate.textBox1.Text = dtHotelCompany4PriceFix[0].BaseRate4HourRoom.ToString();
                                lbBegionRoomRate.Tag = dtHotelCompany4PriceFix[0].BaseRate4HourRoom.ToString();
                                lbHours.Text = dtHotelCompany4PriceFix[0].BaseDuration4HourRoom.ToString();
                                strHours = this.lbHours.Text;
                                lbRaiseAnHour.textBox1.Text = dtHotelCompany4PriceFix[0].UnitRate4HourRoom.ToString();

                                //检索页面上各个客人记录，更改其对应租价和费用类型
                                this.txtRoomRate.Text = "" + this.lbBegionRoomRate.textBox1.Text;
                                // Guests are repriced per room type exactly as in the member-card
                                // case, then the grid is rebound.
                                if (this.iListV_RegistrationGuestsRow.Count > 0)
                                {
                                    for (int i = 0; i < this.iListV_RegistrationGuestsRow.Count; i++)
                                    {
                                        if (this.iListV_RegistrationGuestsRow[i].RoomTypeId == this.dtHotelCompany4PriceFix[0].RoomTypeId)
                                            this.iListV_RegistrationGuestsRow[i].RoomRate = this.dtHotelCompany4PriceFix[0].BaseRate4HourRoom;
                                        //由option已切换的房间类型并非初始界面的房间类型，需要重新获取当前房间类型的房价
                                        else
                                        {
                                            // A local table, as in the member-card case, so later
                                            // rows still compare against the form's room type.
                                            var dtRowPriceFix = m_RoomType.GetCompany4PriceFix(new Guid(id), iListV_RegistrationGuestsRow[i].RoomTypeId);
                                            if (dtRowPriceFix.Rows.Count > 0)
                                            {
                                                this.iListV_RegistrationGuestsRow[i].RoomRate = dtRowPriceFix[0].BaseRate4HourRoom;
                                            }
                                        }
                                       // As in the member-card case, only rows of the form's
                                       // room type take txtRoomRate.
                                       if (this.iListV_RegistrationGuestsRow[i].RoomTypeId == RoomTypeId)
                                           this.iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(this.txtRoomRate.Text);
                                        this.iListV_RegistrationGuestsRow[i].RoomRateTypeId = ((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow).Id;
                                        this.iListV_RegistrationGuestsRow[i].RoomRateTypeName = ((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow).RoomRateTypeName;
                                    }
                                    this.V_RegistrationFormBindingSource.DataSource = null;
                                    this.V_RegistrationFormBindingSource.DataSource = this.iListV_RegistrationGuestsRow;
                                    this.dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
                                }
                                // Runs only when agreement rows were found; otherwise the form
                                // keeps its earlier hourly settings.
                                this.SetHourRoom(true);
                                if (HotelEnvironmentSetting.SpecialCustomer() == "示例客户")
                                {
                                    gbHourRooms.Enabled = true;
                                    lbBegionRoomRate.Enabled = true;
                                    lbRaiseAnHour.Enabled = false;
                                    lbHours.Enabled = false;
                                }
                            }
                        }
                        catch
                        {
                        }
                        break;
                    //联系人
                    case "3":
                        try
                        {
                            // Contact agreement prices follow the same steps; an empty result
                            // leaves the labels, guests and UseId untouched.
                            dtHotelCusotmer4PriceFix = m_RoomType.GetCustomer4PriceFix(new Guid(id), RoomTypeId);
                            if (dtHotelCusotmer4PriceFix.Rows.Count > 0)
                            {
                                BType = "3";
                                UseId = id;
                                cbHourRoom.Text = "钟点房(联系人协议钟点房价)";
                                lbBegionRoomRate.textBox1.Text = dtHotelCusotmer4PriceFix[0].BaseRate4HourRoom.ToString();
                                lbBegionRoomRate.Tag = dtHotelCusotmer4PriceFix[0].BaseRate4HourRoom.ToString();
                                lbHours.Text = dtHotelCusotmer4PriceFix[0].BaseDuration4HourRoom.ToString();
                                strHours = this.lbHours.Text;
                                lbRaiseAnHour.textBox1.Text = dtHotelCusotmer4PriceFix[0].UnitRate4HourRoom.ToString();

                                //检索页面上各个客人记录，更改其对应租价和费用类型
                                this.txtRoomRate.Text = "" + this.lbBegionRoomRate.textBox1.Text;
                                if (this.iListV_RegistrationGuestsRow.Count > 0)
                                {
                                    for (int i = 0; i < this.iListV_RegistrationGuestsRow.Count; i++)
                                    {
                                        if (this.iListV_RegistrationGuestsRow[i].RoomTypeId == this.dtHotelCusotmer4PriceFix[0].RoomTypeId)
                                            this.iListV_RegistrationGuestsRow[i].RoomRate = this.dtHotelCusotmer4PriceFix[0].BaseRate4HourRoom;
                                        //由option已切换的房间类型并非初始界面的房间类型，需要重新获取当前房间类型的房价
                                        else
                                        {
                                            // A local table, as in the other two cases.
                                            var dtRowPriceFix = m_RoomType.GetCustomer4PriceFix(new Guid(id), iListV_RegistrationGuestsRow[i].RoomTypeId);
                                            if (dtRowPriceFix.Rows.Count > 0)
                                            {
                                                this.iListV_RegistrationGuestsRow[i].RoomRate = dtRowPriceFix[0].BaseRate4HourRoom;
                                            }
                                        }
                                        if (this.iListV_RegistrationGuestsRow[i].RoomTypeId == RoomTypeId)
                                            this.iListV_RegistrationGuestsRow[i].RoomRate = Convert.ToDecimal(this.txtRoomRate.Text);
                                        this.iListV_RegistrationGuestsRow[i].RoomRateTypeId = ((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow).Id;
                                        this.iListV_RegistrationGuestsRow[i].RoomRateTypeName = ((CommonInfo4HotelDataSet.RoomRateTypesRow)this.txtListRoomRateType.SelectedRow).RoomRateTypeName;
                                    }
                                    this.V_RegistrationFormBindingSource.DataSource = null;
                                    this.V_RegistrationFormBindingSource.DataSource = this.iListV_RegistrationGuestsRow;
                                    this.dgvCustomerAll.DataSource = this.V_RegistrationFormBindingSource;
                                }
                                this.SetHourRoom(true);
                                if (HotelEnvironmentSetting.SpecialCustomer() == "示例客户")
                                {
                                    gbHourRooms.Enabled = true;
                                    lbBegionRoomRate.Enabled = true;
                                    lbRaiseAnHour.Enabled = false;
                                    lbHours.Enabled = false;
                                }
                            }
                         }
                        catch
                        { 
                        }
                        break;
                }
            }
        }
        //检查房间类型选项是否是采用钟点房变价
        private void SetHourRoomByChange(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomTypesRow drow)
        {
            // Starts from standard pricing with the duration controls hidden and the base rate
            // locked. The user picks a duration from comHours instead.
            BType = "0";
            UseId = "";
            lbHours.Visible = false;
            comHours.Visible = false;
            lbRaiseAnHour.Visible = false;
            gbHourRooms.Enabled = true;
            lbBegionRoomRate.Enabled = false;

            // A member card row on the form switches the field BType to the member-card code,
            // while UseId stays empty.
            if (this.mCCRow != null) BType = "1";

            // Loads the duration-to-rate rows for this room type. When none exist, comHours stays
            // hidden and the guests are not marked hourly here.
            dtblHourRoom = this.m_RoomType.GetHourRoomPriceByRoomType(drow.Id);
            if (dtblHourRoom.Count > 0)
            {
                // Each item shows a BaseDuration and carries its HourRoomRate as the selected
                // value.
                comHours.DataSource = dtblHourRoom;
                comHours.DisplayMember = "BaseDuration";
                comHours.ValueMember = "HourRoomRate";
                comHours.Visible = true;
                // The first duration is selected by default, and comHours_TextChanged fills in
                // its departure time and rate.
                comHours.Text = comHours.GetItemText(comHours.Items[0]);
                // The direct call runs the handler even when the assigned text equals the current
                // text, which raises no TextChanged.
                comHours_TextChanged(comHours, EventArgs.Empty);
                // Marks the guests hourly using whatever strHours holds after the handler ran.
                SetHourRoom(true);
            }
        }

        /// <summary>
        /// 钟点房变价
        /// </summary>
        /// <param name="BType"> 相关判断标志 1 会员卡优惠钟点；2 公司协议客户钟点；3 联系人协议钟点，</param>
        /// <param name="id">会员卡类型ID、协议客户ID或联系人ID</param>
        private void SetHourRoomByCharge(string BType,string id,Guid RoomTypeId)
        {
            if (cbHourRoom.Checked)
            {
                // Standard variable prices for the room type are loaded first and remain the
                // fallback when no agreement prices exist.
                dtblHourRoom = m_RoomType.GetHourRoomPriceByRoomType(RoomTypeId);

                switch (BType)
                {
                    //非会员卡、非协议客户、非联系人
                    case "0":
                    default:
                        SetHourRoom();
                        
                        BType = "0";
                        UseId = "";
                        cbHourRoom.Text = "钟点房(钟点房基础价格)";
                        break;
                    //会员卡持卡人
                    case "1":
                        // For member cards, the standard variable price rows are bound unchanged.
                        if (dtblHourRoom.Count > 0)
                        {
                            comHours.DataSource = dtblHourRoom;
                            comHours.DisplayMember = "BaseDuration";
                            comHours.ValueMember = "HourRoomRate";
                            // Only the text is set here, so the duration handler runs through
                            // TextChanged only if the text actually changes.
                            comHours.Text =dtblHourRoom[0].BaseDuration.ToString();
                            SetHourRoom(true);
                        }
                        break;
                    //协议客户
                    case "2":
                        try
                        {
                            // Agreement hourly prices for this company and room type replace the
                            // standard rows only when at least one exists.
                            dtHotelCompany4PriceHour = m_RoomType.GetCompany4PriceHour(new Guid(id), RoomTypeId);
                            if (dtHotelCompany4PriceHour.Rows.Count > 0)
                            {
                                // Clearing the shared table first keeps standard durations from
                                // mixing with agreement ones.
                                dtblHourRoom.Clear();
                                BType = "2";
                                UseId = id;
                                cbHourRoom.Text = "钟点房(协议客户协议钟点房价)";
                                foreach (CheckInDataSet.Hotel_Customer4PriceHourRow dtCPH in dtHotelCompany4PriceHour)
                                {
                                    // Each agreement row is copied field by field into a room-type
                                    // price row, so comHours binds to the same table shape in
                                    // every case.
                                    drowHourRoom = dtblHourRoom.NewRoomTypes_HourRoomPriceRow();
                                    drowHourRoom.BaseDuration = dtCPH.BaseDuration;
                                    drowHourRoom.Description = "";
                                    drowHourRoom.HourRoomRate = dtCPH.HourRoomRate;
                                    drowHourRoom.Id = dtCPH.ID;
                                    drowHourRoom.RoomTypeId = dtCPH.RoomTypeId;
                                    dtblHourRoom.AddRoomTypes_HourRoomPriceRow(drowHourRoom);

                                }
                            }
                        }
                        catch
                        { }
                        // Binding happens even when the agreement lookup failed or returned
                        // nothing, in which case the standard rows are shown.
                        if (dtblHourRoom.Count > 0)
                        {
                            comHours.DataSource = dtblHourRoom;
                            comHours.DisplayMember = "BaseDuration";
                            comHours.ValueMember = "HourRoomRate";
                            comHours.Text = comHours.GetItemText(comHours.Items[0]);
                            comHours_TextChanged(comHours, EventArgs.Empty);
                            SetHourRoom(true);
                        }
                        break;
                    //联系人
                    case "3":
                        try
                        {
                            // The contact agreement path mirrors the company one, using contact
                            // price rows.
                            dtHotelCustomer4PriceHour = m_RoomType.GetCustomer4PriceHour(new Guid(id),RoomTypeId );
                            if (dtHotelCustomer4PriceHour.Rows.Count > 0)
                            {
                                // Standard rows are removed only after contact prices are
                                // confirmed to exist.
                                dtblHourRoom.Clear();
                                BType = "3";
                                UseId = id;
                                cbHourRoom.Text = "钟点房(联系人协议钟点房价)";
                                foreach (CheckInDataSet.Hotel_Contact4PriceHourRow dtCPH in dtHotelCustomer4PriceHour)
                                {
                                    drowHourRoom = dtblHourRoom.NewRoomTypes_HourRoomPriceRow();
                                    drowHourRoom.BaseDuration = dtCPH.BaseDuration;
                                    drowHourRoom.Description = "";
                                    drowHourRoom.HourRoomRate = dtCPH.HourRoomRate;
                                    drowHourRoom.Id = dtCPH.ID;
                                    drowHourRoom.RoomTypeId = dtCPH.RoomTypeId;
                                    dtblHourRoom.AddRoomTypes_HourRoomPriceRow(drowHourRoom);
                                }
                            }
                        }
                        catch
                        { 
                        }
                        // As with companies, a failed or empty contact lookup still shows the
                        // standard durations.
                        if (dtblHourRoom.Count > 0)
                        {
                            comHours.DataSource = dtblHourRoom;
                            comHours.DisplayMember = "BaseDuration";
                            comHours.ValueMember = "HourRoomRate";
                            comHours.Text = comHours.GetItemText(comHours.Items[0]);
                            comHours_TextChanged(comHours, EventArgs.Empty);
                            SetHourRoom(true);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 把页面选中时变成钟点房，并且变成不可用；没有选中时，变成非钟点房，并且可用
        /// </summary>
        private void SetHourRoom()
        {
            // Checked means an hourly room: day count, rate type, discount and manual rate are
            // locked, and the hour group is shown.
            if (cbHourRoom.Checked)
            {
                ////产生出租天数(User defined function)
                ////临时房租不产生出租天数，不可以修改
                txtDayNumber.Enabled = false;
                // The rate type list is disabled and only its text changes, so SelectedRow keeps
                // whatever row was chosen before.
                txtListRoomRateType.Enabled = false;
                txtListRoomRateType.textBox.Text = "钟点房房价";
                txtListDiscountReason.textBox.Clear();
                this.txtListDiscountReason.Enabled = false;
                this.txtRoomRate.Enabled = false;
                gbHourRooms.Visible = true;
                // The cast requires a RoomTypesRow to be selected. HourRoomPriceType 2 selects
                // variable pricing, and a null or any other value selects fixed pricing.
                drowRoomType = (CommonInfo4HotelDataSet.RoomTypesRow)txtListRoomType.SelectedRow;
                //钟点房变价
                if (!drowRoomType.IsHourRoomPriceTypeNull() && drowRoomType.HourRoomPriceType == 2)
                {
                    // Variable pricing fills comHours with durations and rates for this room type.
                    SetHourRoomByChange(drowRoomType);
                }
                else
                {
                    // Fixed pricing is applied with the selected room type row.
                    SetHourRoomByFix(drowRoomType);
                }
                btnFreeDiscount4RoomType.Visible = false;
            }
            else
            {
                // Unchecking restores the standard rate type text and recomputes the nightly rate
                // for the server's current date.
                txtListRoomRateType.textBox.Text = "门市价";
                // Both ReturnstringId values must hold Guid text; new Guid throws on an empty or
                // malformed id.
                if (this.txtListRoomRateType.textBox.Text.Trim() != "" || this.txtListRoomType.textBox.Text.Trim() != "")
                    this.txtRoomRate.Text = m_RoomRateType.GetRoomRate(new Guid(txtListRoomRateType.ReturnstringId), new Guid(txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                // The main registration row gets the departure that RegistrationForm derives from
                // its arrival date, and both pickers show it.
                V_RegistrationGuestsRow.DepartureDate = Obneza.Hotel.Reception.RegistrationForm.GetDepartureDT(V_RegistrationGuestsRow.ArrivalDate);
                dtDepartureDate.Value = V_RegistrationGuestsRow.DepartureDate.Date;
                dtDepartureTime.Value = V_RegistrationGuestsRow.DepartureDate;
                txtDayNumber.Enabled = true;
                txtListRoomRateType.Enabled = true;
                this.txtListDiscountReason.Enabled = true;
                txtRoomRate.Visible = true;
                gbHourRooms.Visible = false;
                txtListDiscountReason.Visible = true;
                this.lbDiscountReason.Visible = true;
                // Resets every guest to non-hourly, next-day departure and the selected rate
                // type's price.
                SetHourRoom(false);
                btnFreeDiscount4RoomType.Visible = false;
            }
        }

        /// <summary>
        /// 设置绑定源中的出租类型和离店日期。
        /// </summary>
        /// <param name="HourFlag">钟点房标志</param>
        private void SetHourRoom(bool HourFlag)
        {
            // An empty guest list leaves nothing to change.
            for (int i = 0; i < iListV_RegistrationGuestsRow.Count; i++)
            {
                iListV_RegistrationGuestsRow[i].IsHourRoom = HourFlag;
                if (HourFlag)
                {
                    //如果是钟点房,将离店日期设置为到店日期加上几个小时
                    iListV_RegistrationGuestsRow[i].DepartureDate = dtDepartureDate.Value.AddHours(Convert.ToDouble(strHours.Trim()));
                }
                else
                {
                    //出租类型不变，把离店日期加一天
                    iListV_RegistrationGuestsRow[i].DepartureDate = dtArrivalDate.Value.AddDays(1).Date + HotelEnvironmentSetting.GetHalfDayTime().TimeOfDay;
                    // Called once per guest inside the loop, and it requires txtListRoomRateType
                    // to have a RoomRateTypesRow selected.
                    SetRoomRateByRoomRateTypeId((CommonInfo4HotelDataSet.RoomRateTypesRow)txtListRoomRateType.SelectedRow);
                }
            }
        }

        #endregion

        #region 判断字符串的各种情况代码

        /// <summary>
        /// 判断是否全是汉字
        /// </summary>
        /// <param name="str_letter"></param>
        /// <returns></returns>
        private bool IsChinese(string str_letter)
        {
            // Matches only characters in the U+4E00 to U+9FA5 range. The {0,} quantifier also
            // accepts an empty string, so "" returns true, and any digit, space or Latin letter
            // returns false.
            if (System.Text.RegularExpressions.Regex.IsMatch(str_letter, "^[\\u4e00-\\u9fa5]{0,}$"))
            {
                return true;
            }
            {
                return false;
            }

        }
        /// <summary>
        /// 判断是否全是拼音
        /// </summary>
        /// <param name="str_letter"></param>
        /// <returns></returns>
        private bool IsChar(string str_letter)
        {
            // Only ASCII letters count, and the + needs at least one, so an empty string returns
            // false.
            if (System.Text.RegularExpressions.Regex.IsMatch(str_letter, "^[A-Za-z]+$"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Timer事件

        /// <summary>
        /// 读取身份证信息
        /// </summary>
        private void checkandreadIDCard()
        {
            // Polled by the form's timer; the fields are read only when the reader reports a card
            // in place.
            if (this.m_IDCardReaders.scanIdentify())
            {
                this.getScanInfo();
            }
        }

        #endregion

        #region Scan身份证信息

        /// <summary>
        /// Copies the card's ID number, name, sex, birth date, address, nation and photo into the
        /// form. If the ID belongs to a valid formal club card, it also links the card and sets the
        /// departure time. Any exception stops polling and tells the user to reopen the form.
        /// </summary>
        public void getScanInfo()
        {
            try
            {
                string strPic = "";
                // Server time is captured once and later compared with the club card's valid date.
                DateTime now = HsHotelEnvironment.GetServerDatetime();
                txtIdNo.Text = this.m_IDCardReaders.GetIDNumx().Trim();
                GuestDataSet.ClubCardsDataTable dt = new GuestDataSet.ClubCardsDataTable();
                // The club card lookup runs before the length check, so it also runs for an empty
                // ID number.
                dt = this.mGuest.GetClubCardByIDNO(this.txtIdNo.Text.Trim());
                if (txtIdNo.Text.Trim().Length > 0)
                {
                    HistoryGuestsDT = mGuest.GetGuestByIDNo(txtIdNo.Text.Trim());
                    // A known guest with this ID number fills the customer fields from the first
                    // history row.
                    if (HistoryGuestsDT.Rows.Count > 0)
                    {
                        OpenFlag = Generic.EnumOpenFormFlag.ScanningCheckOutGuest;
                        m_GuestsRow = HistoryGuestsDT[0];
                        this.SetCustomerMessage(this.m_GuestsRow);
                        // With an hourly room checked, the method returns here. The name, birth
                        // date, photo and club card steps below are skipped, and the timer and
                        // port keep their state.
                        if (this.cbHourRoom.Checked)
                        {
                            return;
                        }
                        else
                        {
                            // A rate type tied to this guest, when one exists, replaces the
                            // current one, and the room rate is recomputed for today.
                            CommonInfo4HotelDataSet.RoomRateTypesRow row = this.mRoomRateTypeApply2Customer.GetRoomRateType(this.m_GuestsRow.Id);
                            if (row != null)
                            {
                                this.txtListRoomRateType.ReturnstringId = row.Id.ToString();
                                this.txtRoomRate.Text = this.m_RoomRateType.GetRoomRate(new Guid(this.txtListRoomRateType.ReturnstringId), new Guid(this.txtListRoomType.ReturnstringId), HsHotelEnvironment.GetServerDatetime().Date).ToString();
                                SetRoomRateByRoomRateTypeId(row);
                            }
                        }
                    }
                }

                this.txtCustomerName.Text = this.m_IDCardReaders.GetNamex().TrimEnd();
                this.CombHelpSex.Text = this.m_IDCardReaders.GetSexx().Trim();

                DateTime time;
                string date;
                if (m_IDCardReaders.GetBirthx().Length > 0)
                {
                    // "HS" readers give birth dates as yyyyMMdd, for example "19850312" becomes
                    // "1985-03-12". Other readers are read from their first 10 characters. A
                    // shorter value makes Substring throw into the catch below.
                    if (mSetting.IDReadCardType == "HS")
                    {
                        date = m_IDCardReaders.GetBirthx().Substring(0, 4) + "-" + m_IDCardReaders.GetBirthx().Substring(4, 2)
                            + "-" + m_IDCardReaders.GetBirthx().Substring(6,2);
                    }
                    else
                    {
                        date = m_IDCardReaders.GetBirthx().Substring(0, 10);
                    }
                }
                else
                {
                    date = HsHotelEnvironment.GetServerDatetime().ToString();
                }
                // An unparsable date falls back to the server time rather than leaving the
                // birthday picker unchanged.
                if (!DateTime.TryParse(date, out time))
                {
                    time = HsHotelEnvironment.GetServerDatetime();
                }
                this.dtBirthday.Value = time;
                this.txtHelpAddress.Text = this.m_IDCardReaders.GetAddrx().Trim();
                this.txtListNation.textBox.Text = this.m_IDCardReaders.GetFolkx().Trim();
                this.pbImage.WaitOnLoad = false;
                strPic = this.m_IDCardReaders.GetPicPathx().Trim();
                // The whole photo file is read into memory. A missing path makes the FileStream
                // constructor throw into the catch below.
                System.IO.FileStream fs = new System.IO.FileStream(strPic, System.IO.FileMode.Open);
                byte[] ByteData = new byte[fs.Length];
                System.IO.BinaryReader reder = new System.IO.BinaryReader(fs);

                ByteData = reder.ReadBytes(Convert.ToInt32(fs.Length));
                // Closing the BinaryReader also closes the FileStream it wraps.
                reder.Close();

                System.IO.MemoryStream stream = new System.IO.MemoryStream(ByteData);

                // A Bitmap built from a stream needs that stream for its lifetime, so the
                // MemoryStream is left open.
                System.Drawing.Bitmap img = new Bitmap(stream);
                pbImage.Image = img;

                // The photo is stored as bytes on the registration row so it is saved with the
                // guest.
                byte[] buf = Generic.Image2Bytes.GetImageBytes(this.pbImage.Image);
                V_RegistrationGuestsRow.Photo = buf;
                // Polling stops and the port is closed once a name was read (or a read fails), so a
                // blank read keeps the timer retrying.
                if (txtCustomerName.Text != "")
                {
                    timer.Enabled = false;
                    this.m_IDCardReaders.closecom();
                }
                // The ID type is set to the first entry of m_IdTypesDataTable, which must have at
                // least one row.
                txtListIdType.ReturnstringId = m_IdTypesDataTable[0].Id.ToString();
                //检查身份证是否是会员卡并且是正式卡，未过期和未注销的临时卡
                if (dt.Rows.Count > 0 && dt[0].Status == "2" && now <= dt[0].ValidDate)
                {
                    mCCRow = m_ClubCard.GetAClubCard(dt[0].No);
                    txtClubCard.Text = dt[0].No;
                    // Delay settings for the card's type can move today's departure time to the
                    // club's half-day time.
                    dtHotelClubCardType4Delay = this.mHotelClubCardTypeDelay.GetAllClubCardTypes4DelagByClubCardTypeId(dt[0].ClubCardTypeId);

                    if (dtHotelClubCardType4Delay.Rows.Count > 0)
                    {
                        // The server date is formatted with a trailing space and
                        // HalfDayTime4Club's text is appended. For example, a HalfDayTime4Club of
                        // 14:00:00 gives today at 14:00.
                        DateTime departuretime = Convert.ToDateTime(HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd ") + dtHotelClubCardType4Delay[0].HalfDayTime4Club.ToString());
                        dtDepartureTime.Value = departuretime;
                    }
                }
            }
            catch
            {
                // The port is closed only when the timer was still running, which avoids a second
                // close after polling has already stopped.
                if (timer.Enabled)
                {
                    timer.Enabled = false;
                    this.m_IDCardReaders.closecom();
                }
                Generic.HshotelMessage.CheckInformationMessage("身份证信息读取失败，请重新进入界面刷卡！");
            }
        }

        #endregion

        #region 刷会员卡代码
        /// <summary>
        /// 填写客人信息页面
        /// </summary>
        /// <param name="cardRow"></param>
        private void getCustomerInformation(Obneza.HsHotelDAL.CRMDAL.CRMBLLDataSet.V_ClubCardsRow cardRow)
        {
            // The registration row is filled from the card row by reference before the help fields
            // are set.
            mGuest.GenerateGuestInfo(cardRow, ref this.V_RegistrationGuestsRow);
            txtHelpClubCardNo.Text = cardRow.ClubCardNo;
            txtListHelpClubCardType.ReturnstringId = cardRow.ClubCardTypeId.ToString();
            txtHelpClubCardState.Text = cardRow.ClubCardStatus;
            // Null balance or score is shown as 0 rather than left blank.
            if (!cardRow.IsBalanceNull())
            {
                txtHelpClubCardMoney.Text = cardRow.Balance.ToString();
            }
            else
            {
                txtHelpClubCardMoney.Text = "0";
            }
            if (!cardRow.IsScoreNull())
            {
                txtHelpClubCardScore.Text = cardRow.Score.ToString();
            }
            else
            {
                txtHelpClubCardScore.Text = "0";
            }
            dtpHelpValidDt.Value = cardRow.ValidDate;
            cbHelpBalance.Checked = cardRow.IsSaving;
            cbHelpScore.Checked = cardRow.IsScore;
            CombHelpSex.Text = cardRow.Sex;
            // Optional ids are assigned only when present; otherwise those lists keep their
            // previous selection.
            if (!cardRow.IsIDTypeIdNull())
            {
                txtListIdType.ReturnstringId = cardRow.IDTypeId.ToString();
            }
            txtIdNo.Text = cardRow.IDNo;
            if (!cardRow.IsCompanyIdNull())
            {
                txtListCompany.ReturnstringId = cardRow.CompanyId.ToString();
            }
            // Mobile and telephone pass through SetMob and SetTel instead of being assigned to
            // text boxes directly.
            SetMob(cardRow.Mobile);
            SetTel(cardRow.Telephone);
            if (!cardRow.IsSalesManageIdNull())
            {
                txtListCustomerManage.ReturnstringId = cardRow.SalesManageId.ToString();
            }
            txtFavourites.Text = cardRow.Favourites;
            // This reads Score with the same null check used above.
            if (!cardRow.IsScoreNull())
            {
                txtScores.Text = cardRow.Score.ToString();
            }
            else
            {
                txtScores.Text = "0";
            }

        }
        #endregion
    }
}
