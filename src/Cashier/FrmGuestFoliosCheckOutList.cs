/*
 * Lists settled checkout tickets in a read-only grid and lets the cashier act on the selected
 * ticket. refurbish is the single refresh path: it fetches rows through
 * GuestFolio.GetPermanentFolios using the two filter strings held in mNo and mRoomNo, binds them
 * to ReportBindingSource, and writes the row count and PayAmount total to the status bar. The
 * query button rebuilds those filter strings. The reverse, restore-check-in, reprint and detail
 * handlers each first copy the grid's current row into vBalanceTicketsRow, check its void flag and
 * business date where needed, then call GuestFolio or open a dialog. Most of them refresh with the
 * last filters afterwards. Load hides the buttons the operator lacks permission for and reads the
 * setting that controls deposit display on reprinted check-in forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obneza.Generic;
using Obneza.Common;
using Obneza.Hotel.Reception;

namespace Obneza.Hotel.Cashier
{
    public partial class FrmGuestFoliosCheckOutList : Obneza.Hotel.FrmReportBase
    {
        /// <summary>
        /// Shared data access object used by every handler for ticket queries, reversal, folio
        /// lookups and deposit payments.
        /// </summary>
        GuestFolio m_GuestFolio = new GuestFolio();

        RegistrationForm mRegistrationForm = new RegistrationForm();
        /// <summary>
        /// Filter strings passed to refurbish. Both start as "%" so the first load passes no typed
        /// text. btnQuery_Click replaces them, and the refreshes after later actions reuse the last
        /// query's values.
        /// </summary>
        string mNo = "%";
        string mRoomNo = "%";

        HsHotelDAL.HotelDAL.AccountDataSet.BalanceTicketsDataTable dtBalanceTickets = new HsHotelDAL.HotelDAL.AccountDataSet.BalanceTicketsDataTable();
        /// <summary>
        /// Table from the most recent refurbish call; it is the grid's data source and the input to
        /// CalcAmount.
        /// </summary>
        HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsDataTable m_VGuestFoliosDT;
        /// <summary>
        /// Typed row behind the grid's current selection; each handler overwrites it before use, so
        /// its value between clicks means nothing.
        /// </summary>
        HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow vBalanceTicketsRow;
        Properties.Settings m_setting = HotelBuisnessSettings.BuisnessSettings;
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable dtRoom = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
        Obneza.Hotel.Room mRoom = new Obneza.Hotel.Room();

        /// <summary>
        /// Filled in Load from the "WalkInBillWithDepoist" environment row and forwarded as
        /// IsDisplayDeposit when reprinting a check-in form; it stays false if no such row exists.
        /// </summary>
        private bool m_printDeposit = false;
        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable =
            new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

        public FrmGuestFoliosCheckOutList()
        {
            this.InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }


        private void FrmGuestFoliosCheckOutList_Load(object sender, System.EventArgs e)
        {
            this.panelRight.Width = 162;
            lableArrow.Text = ">";
            this.KeyPreview = true;
            this.txtRoomNo.Focus();
            this.CancelButton = this.btnExit;
            // The grid is filled before the permission checks below, so rows appear even for
            // operators whose action buttons get hidden.
            this.refurbish(this.mNo, this.mRoomNo);
            // Buttons are hidden rather than disabled, so their click handlers are unreachable
            // without the ReverseFolio or RestoreCheckIn permission keys.
            if (!HsHotelEnvironment.Permit.Keys.Contains(Obneza.Empowerment.EnumEmpowerment.ReverseFolio.ToString()))
            {
                this.btnReverseFolio.Visible = false;
            }
            if (!HsHotelEnvironment.Permit.Keys.Contains("RestoreCheckIn"))
            {
                this.btnRCheckIn.Visible = false;
            }
            // Only a non-default colour plan recolours the arrow label.
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
                this.lableArrow.BackColor = HsHotelEnvironment.Color2;
            }
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            // The loop stops at the first row with the matching code. Convert.ToBoolean accepts
            // only "True" or "False" in any case, and any other text throws out of Load.
            foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow dr in HotelSettingTable.Rows)
            {
                if (dr.ParamCode == "WalkInBillWithDepoist")
                {
                    m_printDeposit = Convert.ToBoolean(dr.ParamValue);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds each filter from the trimmed box text plus "%", for example " 302 " becomes
        /// "302%", while a blank box gives "%" alone; the same values are kept for later refreshes.
        /// </summary>
        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            if (txtNo.Text.Trim().Length > 0)
            {
                this.mNo = this.txtNo.Text.Trim() + "%";
            }
            else
            {
                this.mNo = "%";
            }

            if (txtRoomNo.Text.Trim().Length > 0)
            {
                this.mRoomNo = this.txtRoomNo.Text.Trim() + "%";
            }
            else
            {
                this.mRoomNo = "%";
            }

            this.refurbish(this.mNo, this.mRoomNo);
        }

        /// <summary>
        /// The reversal passes several gates in order: the operator check, a non-empty grid, a
        /// non-void ticket, a ticket from the current business day, and a confirmed reason dialog.
        /// Only then does GuestFolio.ReverseFolio run.
        /// </summary>
        private void btnReverseFolio_Click(object sender, System.EventArgs e)
        {
            //综合酒店系统001操作员不能做错账重结操作
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("IMS客房,001操作员不能做错账重结操作!");
                return;
            }


            // Guards the CurrentRow dereference below; the same guard appears in every row-based
            // handler.
            if (dgvReport.Rows.Count <= 0)
            {
                return;
            }
            System.Data.DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as System.Data.DataRowView;
            vBalanceTicketsRow = (HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow)drv.Row;
            // A void ticket has already been reversed, so it cannot be reversed a second time.
            if (vBalanceTicketsRow.IsVoid == true)
            {
                HshotelMessage.CheckInformationMessage("已重结，不能再错账重结");
                return;
            }
            // Only the date part of the hotel business date is compared, so a ticket settled on
            // any earlier business day is refused.
            if (vBalanceTicketsRow.BusinessDate != HotelEnvironmentSetting.HotelBusinessDate.Date)
            {
                HshotelMessage.CheckInformationMessage("只有今天结账的能错账重结");
                return;
            }

            //重结原因
            Obneza.Common.FrmComment frmC = new Obneza.Common.FrmComment();
            frmC.InputDescription = "重结原因";
            frmC.FrmTitle = "错账重结";
            // With IsMustFill false the reason may be left empty, and frmC.Remark is passed on as
            // entered.
            frmC.IsMustFill = false;
            frmC.ShowDialog();

            // Cancelling the reason dialog ends the handler with no change.
            if (frmC.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

                // This applies only to the USB-RF reader with card writing on. It reloads the
                // ticket by Id, and a non-null ClubCardScoreValue means a member card was used.
                // The operator must then confirm with the card in place, and declining aborts
                // before any reversal.
                if (HsHotelEnvironment.IcCardReader == "USB-RF" && HsHotelEnvironment.DataWriteInICCard == "1")
                {
                    //判断是否使用了会员卡。是的话读卡。
                    dtBalanceTickets = this.m_GuestFolio.GetBalanceTicketsById(vBalanceTicketsRow.Id);
                    if (dtBalanceTickets.Rows.Count <= 0)
                    {
                        Obneza.Generic.HshotelMessage.DeleteFaltMessage("获取结账记录失败！");
                        return;
                    }
                    if (!dtBalanceTickets[0].IsClubCardScoreValueNull())
                    {
                        if (!Obneza.Generic.HshotelMessage.DeleteQueryMessage("上次结账使用了会员卡，错账重结请放IC会员卡！"))
                        {
                            return;
                        }
                    }
                }

                try
                {
                    // Any exception from the reversal or the follow-up folio read is caught below
                    // and shown with its message. In that case the grid is not refreshed.
                    this.m_GuestFolio.ReverseFolio(this.vBalanceTicketsRow.Id, frmC.Remark);

                    HsHotelDAL.HotelDAL.AccountDataSet.V_GuestFoliosDataTable dtFolios = this.m_GuestFolio.GetFolio(this.vBalanceTicketsRow.FolioId);

                    if (dtFolios.Rows.Count > 0)
                    {
                        // The folio's Status after reversal selects which success message is
                        // shown: 2 versus any other value. An empty folio result shows no message
                        // but still refreshes.
                        if (dtFolios[0].Status == 2)
                        {
                            HshotelMessage.CheckInformationMessage("错账重结成功，已转到原账务中！");
                        }
                        else
                        {
                            HshotelMessage.CheckInformationMessage("错账重结成功，已转到“宾客账务”中的“退房挂账”！");
                        }
                    }
                    this.refurbish(this.mNo, this.mRoomNo);
                }
                catch (Exception exp)
                {
                    HshotelMessage.DeleteFaltMessage("错账重结失败" + exp.Message);
                }
            }
        }

        /// <summary>
        /// Restoring a check-in needs a non-void ticket from the current business day. It also
        /// needs at least one registration row from GetAfreshCheckInByFolioId, because an empty
        /// result shows the list of possible refusal reasons instead.
        /// </summary>
        private void btnRCheckIn_Click(object sender, System.EventArgs e)
        {
            if (dgvReport.Rows.Count <= 0)
            {
                return;
            }
            System.Data.DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as System.Data.DataRowView;
            vBalanceTicketsRow = (HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow)drv.Row;
            // Void tickets are ignored here without any message.
            if (vBalanceTicketsRow.IsVoid == true)
            {
                return;
            }
            if (vBalanceTicketsRow.BusinessDate != HotelEnvironmentSetting.HotelBusinessDate.Date)
            {
                HshotelMessage.CheckInformationMessage("只有今天结账的联系人能恢复入住");
                return;
            }

            HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dtAfreshCheckIn = new HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
            dtAfreshCheckIn = this.mRegistrationForm.GetAfreshCheckInByFolioId(vBalanceTicketsRow.FolioId);
            if (dtAfreshCheckIn.Rows.Count > 0)
            {
                foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow dr in dtAfreshCheckIn)
                {
                    //23点后的钟点房行，此时为准备离店（恢复入住后是为计算钟点房的）
                    if (!dr.IsIsHourRoomNull() && dr.IsHourRoom == true)
                    {
                        break;
                    }

                    DateTime d = dr.DepartureDate;
                    if (d.Date != HotelEnvironmentSetting.HotelBusinessDate.Date)
                    {
                        break;
                    }
                }

                //IsAfreshCheckIn 是否恢复入住
                //IsCheckOut 恢复入住时,是退房还是钟点房
                //DrowVBalanceTickets 结账记录
                //DTAfreshCheckIn4VRegistrationGuests 主联系人的入住记录

                FrmRelet frm = new FrmRelet();
                // FrmRelet receives the ticket row and the guest rows with both flags set to true.
                // The grid is refreshed after the dialog closes, whatever its result.
                frm.IsAfreshCheckIn = true;
                frm.IsCheckOut = true;
                frm.DrowVBalanceTickets = vBalanceTicketsRow;
                frm.DTAfreshCheckIn4VRegistrationGuests = dtAfreshCheckIn;

                frm.ShowDialog();

                this.refurbish(this.mNo, this.mRoomNo);
            }
            else
            {

                Obneza.Generic.HshotelMessage.CheckInformationMessage("不能恢复入住，原因可能为：\r\n1 团体结账不能恢复入住，\r\n2 含有钟点房不能恢复入住，\r\n3 住客房和维修房不能恢复入住，\r\n4 非今天结账不能恢复入住！");
            }

        }

        private void btnCheckOutPrint_Click(object sender, System.EventArgs e)
        {
            if (dgvReport.Rows.Count < 1)
            {
                return;
            }

            System.Data.DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as System.Data.DataRowView;
            vBalanceTicketsRow = (HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow)drv.Row;

            FrmGuestFoliosCheckOutPrintRL mcheckOutPrint = new FrmGuestFoliosCheckOutPrintRL();
            mcheckOutPrint.VBalanceTicketsRow = vBalanceTicketsRow;
            // Only the exact setting value "1" turns hand-pen mode on; any other value turns it
            // off.
            if (m_setting.UseHandPen == "1")
            {
                mcheckOutPrint.IsUseHandPen = true;
            }
            else
            {
                mcheckOutPrint.IsUseHandPen = false;
            }

            mcheckOutPrint.ShowDialog();
            // The grid is refreshed after the reprint dialog closes, so any change that dialog
            // makes shows up in the list.
            this.refurbish(this.mNo, this.mRoomNo);
        }




        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                FrmGuestFoliosCheckOutListPrint FrmPrint = new FrmGuestFoliosCheckOutListPrint();
                // The binding source is passed rather than a fresh query, so the printout matches
                // the rows the current filter shows. An empty grid prints nothing.
                FrmPrint.ShowViewer("BalanceTicketsByIsVoid", this.ReportBindingSource);
            }
        }

        private void btnPrintCheckIn_Click(object sender, System.EventArgs e)
        {
            if (dgvReport.Rows.Count <= 0)
            {
                return;
            }
            System.Data.DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as System.Data.DataRowView;
            vBalanceTicketsRow = (HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow)drv.Row;
            if (vBalanceTicketsRow.IsVoid == true)
            {
                return;
            }
            // A ticket with a null or empty RoomNo is refused before any registration lookup.
            if (vBalanceTicketsRow.IsRoomNoNull() || vBalanceTicketsRow.RoomNo == "")
            {
                HshotelMessage.CheckInformationMessage("团体不能补打");
                return;
            }

            IList<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow> GUESTS = new List<HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow>();
            HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable dtAfreshCheckIn = new HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
            dtAfreshCheckIn = this.mRegistrationForm.GetAfreshCheckInByFolioId(vBalanceTicketsRow.FolioId);
            Guid folioId = Guid.Empty;
            string upperMoney = "";
            double money = 0;
            string chargePaymentName = "现金";//在出入住单上现金显示为押金
            string cardNo = "";
            // The typed rows are copied into a list because FrmCheckin4PrintRL takes them as an
            // IList.
            foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow dr in dtAfreshCheckIn)
            {
                GUESTS.Add(dr);
            }
            if (GUESTS.Count < 1)
            {
                HshotelMessage.CheckInformationMessage("获取信息失败，不能补打！");
                return;
            }
            // Only the first guest row is checked for a group id; a set value blocks the reprint.
            if (!GUESTS[0].IsRegistrationGroupIdNull())
            {
                HshotelMessage.CheckInformationMessage("团体及成员不能补打入住单！");
                return;
            }
            PaymentMethod pm = new PaymentMethod();
            HsHotelDAL.HotelDAL.AccountDataSet.ChargePaymentsDataTable dtChargePayment =
                this.m_GuestFolio.GetChargePaymentDepositByFolioId(GUESTS[0].FolioId);
            // When deposits exist, the master folio id comes from the first deposit row. The
            // amount, its uppercase text from GetUpperMoney.ChMoney and the payment name come from
            // the first row with Credit >= 0 that is not marked IsStrikeABalance. If no row
            // qualifies, money stays 0, upperMoney stays "" and the default cash label is kept.
            if (dtChargePayment.Rows.Count > 0)
            {
                folioId = dtChargePayment[0].MasterFolioId;
                //dt 获取押金是前后台标示符均为1的负数 判断正数为冲押金的正数冲押金不退钱
                foreach (HsHotelDAL.HotelDAL.AccountDataSet.ChargePaymentsRow drcr in dtChargePayment)
                {
                    // For example, with rows Credit -500 and Credit 500, both unmarked, the -500
                    // row is skipped and money becomes 500.
                    if (drcr.Credit >= 0&&drcr.IsStrikeABalance==false)
                    {//有可能是正数也可能是负数（是补打被冲押金后,补打的是正数）,这条记录是付款金额，所以是正数
                        money = System.Convert.ToDouble(drcr.Credit);
                        upperMoney = GetUpperMoney.ChMoney(money);
                        chargePaymentName = pm.GetAPaymentMethod(drcr.ItemId).PaymentMethodName;
                        if (chargePaymentName == "会员卡" && drcr.IsCardNoNull() == false)
                        {
                            cardNo = drcr.CardNo;
                        }//有更严密的验证方法，但是重打单据是特殊情况，没有必要那样写
                        break;
                    }
                }
            }
            else
            {
                // Without deposit rows the form prints a zero amount, and the master folio id is
                // read from the folio itself. A missing folio aborts the reprint with a message.
                money = 0;
                upperMoney = GetUpperMoney.ChMoney(money);
                HsHotelDAL.HotelDAL.AccountDataSet.FoliosDataTable dtFolio =
                    this.m_GuestFolio.GetFoliosByFolioId(GUESTS[0].FolioId);
                if (dtFolio.Rows.Count > 0)
                {
                    folioId = dtFolio[0].MasterFolioId;
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("读取入住单关联的主账错误");
                    return;
                }
            }

            //补打入住单时，显示主联系人信息(联系人)  bug :13667
            FrmCheckin4PrintRL _frm3 = new FrmCheckin4PrintRL();
            _frm3.IListV_RegistrationGuests = GUESTS;
            // The amount is formatted with two decimals, so 500 prints as "500.00".
            _frm3.Money = money.ToString("0.00");
            _frm3.ChargePaymentName = chargePaymentName;
            _frm3.UpperMoney = upperMoney;
            _frm3.IsDisplayDeposit = m_printDeposit;
            _frm3.MasterFolioId = folioId;
            _frm3.CardNo = cardNo;

            _frm3.ShowDialog();

        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void refurbish(string mNo, string mRoomNo)
        {
            // The query result replaces the binding source's data source, which redraws the grid,
            // so the status bar values below always describe the rows shown.
            this.m_VGuestFoliosDT = this.m_GuestFolio.GetPermanentFolios(mNo, mRoomNo);
            this.ReportBindingSource.DataSource = this.m_VGuestFoliosDT;
            this.labelCount.Text = this.m_VGuestFoliosDT.Count.ToString();
            // The total is formatted with two decimals, matching the grid's "0.00" format for pay
            // amounts.
            this.labelPayAmount.Text = CalcAmount(this.m_VGuestFoliosDT).ToString("0.00");
        }

        /// <summary>
        /// 计算金额合计
        /// </summary>
        /// <returns></returns>
        private decimal CalcAmount(HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsDataTable dtbl)
        {
            // Sums PayAmount over every row in the table. For example, 120.50 and 80 give 200.50,
            // and an empty table gives 0.
            decimal _amount = 0;

            foreach (var item in dtbl)
            {
                _amount += item.PayAmount;
            }

            return _amount;
        }

        protected override bool ProcessDialogKey(Keys keyData)//主界面上有txt控件存在回车使用此方法
        {
            // Enter moves focus to the next tab stop, wrapping at the end, so Enter in a filter
            // box steps through the fields. The key is still passed to the base handling
            // afterwards.
            if (keyData == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);//this.ActiveControl当前活动控件，true向前搜索，true只选可Tab控件，true包含子控件，true到末尾后循环搜索
            }
            return base.ProcessDialogKey(keyData);
        }

        private void dgvReport_DoubleClick(object sender, System.EventArgs e)
        {
            if (dgvReport.Rows.Count < 1)
            {
                return;
            }

            System.Data.DataRowView drv = this.dgvReport.CurrentRow.DataBoundItem as System.Data.DataRowView;
            vBalanceTicketsRow = (HsHotelDAL.HotelDAL.AccountDataSet.V_BalanceTicketsRow)drv.Row;

            FrmCheckOutFolioDetails frmNew = new FrmCheckOutFolioDetails();
            // Only the ticket Id goes to the details dialog, and the grid is not refreshed after
            // it closes.
            frmNew.BalanceTickeId = vBalanceTicketsRow.Id;
            frmNew.ShowDialog();

        }


    }
}
