/*
 * Refreshes and summarises one guest folio on the cashier form, handles row selection, derates,
 * date filtering and a group credit-lock grid. refurbish reloads the folio's guests,
 * charge/payment lines and returnable goods into their binding sources, recomputes sums and
 * sub-views, and finally re-evaluates the points-redemption hint. Handlers that change the folio
 * (derate, importing suspended accounts, cancelling departure) end with refurbish, and some then
 * set rbAll so btnFind reapplies the filter and refreshes the summary labels. The shared state is
 * m_VGuestFoliosRow (the current folio) and m_ChargePaymentsDT (its lines); SetCanScore reads
 * lbScores, so SetDisplayScore must have filled it beforehand.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.CRMDAL;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.HsHotelDAL.HotelDAL.CheckInDataSetTableAdapters;
using Obneza.CRM;
using Obneza.Generic;

namespace Obneza.Hotel.Cashier
{
	public partial class FrmDisplayFolio : Form
	{
        /// <summary>
        /// Fills the count, payment, charge and balance labels. In "all" mode the totals come
        /// straight from the folio row; otherwise only the grid rows left visible by the
        /// binding-source filter are summed, with debits and credits split by each row's isDebit
        /// flag.
        /// </summary>
        private void setMessageDisplay()
        {
            if (rbAll.Checked)
            {
                lbFolioCount.Text = m_ChargePaymentsDT.Rows.Count.ToString();
                lbPayment.Text = m_VGuestFoliosRow.Credit.ToString();
                lbCharge.Text = m_VGuestFoliosRow.Debit.ToString();
                lbBalance.Text = m_VGuestFoliosRow.Balance.ToString();
            }
            else
            {
                // Example: visible debits of 100 and 50 plus one credit of 200 give payment
                // 200.00, charge 150.00 and balance 50.00, because balance is credit minus debit.
                decimal nDebit = 0;
                decimal nCredit = 0;
                if (dgvGuestFoliosDeatils.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvGuestFoliosDeatils.Rows[i].Cells["isDebit"].Value) == true)
                        {
                            nDebit += Convert.ToDecimal(dgvGuestFoliosDeatils.Rows[i].Cells["Debit"].Value);
                        }
                        else
                        {
                            nCredit += Convert.ToDecimal(dgvGuestFoliosDeatils.Rows[i].Cells["Credit"].Value);
                        }
                    }
                    lbFolioCount.Text = dgvGuestFoliosDeatils.Rows.Count.ToString();
                    lbPayment.Text = nCredit.ToString("0.00");
                    lbCharge.Text = nDebit.ToString("0.00");
                    lbBalance.Text = (nCredit - nDebit).ToString("0.00");
                }
                else
                {
                    lbFolioCount.Text = "0";
                    lbPayment.Text = "0.00";
                    lbCharge.Text = "0.00";
                    lbBalance.Text = "0.00";
                }
            }
        }
        
		/// <summary>
		/// Reloads everything shown for the current folio. SetCanScore runs last because it scans
		/// the freshly loaded m_ChargePaymentsDT.
		/// </summary>
		private void refurbish()
		{
			
			// Guests and rooms hosted on this folio; their count feeds the room-total label.
			V_RegistrationGuestsDataTable= m_RegistrationForm.GetRoomsHostByFolio(m_VGuestFoliosRow.FolioId);
			vRegistrationGuestsDataTableBindingSource.DataSource = V_RegistrationGuestsDataTable;
			lbSumRoom.Text = V_RegistrationGuestsDataTable.Count.ToString();
			// The charge table is bound before getChargepaymentsSum runs, so the grid and the sums
			// come from the same load.
			m_ChargePaymentsDT = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
			GuestFoliosDeatilsBindingSource.DataSource = m_ChargePaymentsDT;
			getChargepaymentsSum(m_VGuestFoliosRow.FolioId);

            mDtBillsGoods = mGoods.GetGoodsRequireReturnByMasterFolioId(m_VGuestFoliosRow.FolioId);
			VBillsGoodsBindingSource.DataSource = mDtBillsGoods;
			refurbish4Room();
			RefurBish4Item();
			// Any earlier row selection is no longer valid after a reload, so the selected balance
			// starts at zero and the following check always picks black.
			lbSelectBalance.Text = "0.00";
			if (Convert.ToDecimal(lbSelectBalance.Text) == 0)
			{
				lbSelectBalanceLabel.ForeColor = Color.Black;
				lbSelectBalance.ForeColor = Color.Black;
			}
			else
			{
				lbSelectBalanceLabel.ForeColor = Color.Red;
				lbSelectBalance.ForeColor = Color.Red;
			}
			SetCanScore();
		}

        /// <summary>
        /// Ticks the isCheck cell of every grid row whose chargePaymentId matches an entry in
        /// chargeList or equals payTheBillCHeckOutOpenDepoist. Rows are only ever set to true here,
        /// never cleared, and each cell's text must parse as a Guid.
        /// </summary>
        private void SetIsCheckRow()
        {
            for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
            {
                foreach (AccountDataSet.V_ChargePaymentsRow vcpr in chargeList)
                {
                    if (new Guid(dgvGuestFoliosDeatils.Rows[i].Cells["chargePaymentId"].Value.ToString()) == vcpr.ChargePaymentId)
                    {
                        dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].Value = true;
                    }
                    else if (new Guid(dgvGuestFoliosDeatils.Rows[i].Cells["chargePaymentId"].Value.ToString()) == payTheBillCHeckOutOpenDepoist)
                    {//开房费
                        dgvGuestFoliosDeatils.Rows[i].Cells["isCheck"].Value = true;
                    }
                }
            }
        }

        private void userPanelSetColor7_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Puts the guest's club-card points into lbScores, but only when the folio has both a
        /// guest and a card number. If no card is found or the card does not accrue points, the
        /// label keeps its earlier text.
        /// </summary>
        private void SetDisplayScore()
        {
            if (!m_VGuestFoliosRow.IsGuestIdNull() && !m_VGuestFoliosRow.IsClubCardNoNull())
            {
                // In "Complete" chain mode the card is checked locally first, and the point
                // balance is then read from a second query whose source depends on two environment
                // settings.
                if (HsHotelEnvironment.ChainType4Hotel == "Complete")
                {
                    UpCenterDataTable uppCenter = null;
                    uppCenter = new UpCenterDataTable();
                    drowVClubCard = mClubCard.GetAClubCard(m_VGuestFoliosRow.ClubCardNo);
                    if (drowVClubCard != null)
                    {
                        if (drowVClubCard.IsScore)
                        {
                            drowHotelEnvironment = HsHotelEnvironment.GetHotelEnvironmentSettingsByParamCode("IsUseCardUpgrade");
                            drowHotelEnvironment2 = HsHotelEnvironment.GetHotelEnvironmentSettingsByParamCode("IsUpgradeChangeCard");
                            // Both settings must exist and both be "1"; otherwise the
                            // UpCenterDataTable query is used.
                            if (drowHotelEnvironment != null && drowHotelEnvironment2 != null && drowHotelEnvironment.ParamValue == "1" && drowHotelEnvironment2.ParamValue == "1")
                            {//判断是否开启了房卡换卡功能，如开启，原卡升级可使用原卡升级后的新卡继续消费
                                dtClubcard = new RegistrationFormsTableAdapter().QueryLatestCardInfo(drowVClubCard.ClubCardNo);
                            }
                            else
                            {
                                dtClubcard = uppCenter.QueryClubCardInfo(drowVClubCard.ClubCardNo);
                            }
                            if (dtClubcard.Rows.Count > 0)
                            {
                                // The first row of the second query replaces the locally found
                                // card, so the later score read uses the chain-side data.
                                drowVClubCard = dtClubcard[0];
                                if (!drowVClubCard.IsScoreNull())
                                {
                                    lbScores.Text = drowVClubCard.Score.ToString("0");
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (!m_VGuestFoliosRow.IsClubCardNoNull())
                    {
                        drowVClubCard = mClubCard.GetAClubCard(m_VGuestFoliosRow.ClubCardNo);
                        if (drowVClubCard != null)
                        {
                            if (drowVClubCard.IsScore)
                            {
                                lbScores.Text = drowVClubCard.Score.ToString("0");
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the redemption hint when the guest's points can cover a room charge on this folio.
        /// lbScores must hold integer text, which SetDisplayScore gives it through the "0" format.
        /// </summary>
        private void SetCanScore()
        {

            bool isCanScore = false;
            if (Convert.ToInt32(lbScores.Text) > 0)
            {
                foreach (AccountDataSet.V_ChargePaymentsRow cpr in m_ChargePaymentsDT)
                {
                    // Only debit lines of charge type "01" qualify, and transfers, strike-balance
                    // lines and the hourly-room item are skipped.
                    if (cpr.ChargeTypeNo == "01" && cpr.IsDebit)
                    {
                        if (cpr.IsIsTransferNull() || !cpr.IsTransfer)//非转账
                        {
                            if (cpr.IsIsStrikeABalanceNull() || !cpr.IsStrikeABalance)//非挂账冲帐
                            {
                                if (cpr.ItemName != "钟点房费")
                                {
                                    dtVRooms = m_Room.GetV_RoomsByRoomNo(cpr.RoomNo);
                                    if (dtVRooms != null && dtVRooms.Rows.Count > 0)
                                    {
                                        if (!dtVRooms[0].IsScoresNull())
                                        {
                                            // The comparison is strict and a room worth zero
                                            // points is ignored. Example: 500 points against a
                                            // room worth 300 shows the hint, but a room worth 500
                                            // does not. The scan stops at the first match.
                                            if (dtVRooms[0].Scores < Convert.ToInt32(lbScores.Text))
                                            {
                                                if (dtVRooms[0].Scores != 0)
                                                {
                                                    lbScoreMessage.Text = "兑换提示：可兑换(" + dtVRooms[0].RoomTypeName + ")" + cpr.ItemName + ",消费积分(" + dtVRooms[0].Scores.ToString("0") + ")";
                                                    isCanScore = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                isCanScore = false;
            }

            // The global points switch overrides the scan, so the hint is hidden whenever points
            // are turned off, even if a room matched.
            if (!HotelEnvironmentSetting.IsScore())
            {
                isCanScore = false;
            }

            if (isCanScore)
            {
                lbScoreMessage.Visible = true;
            }
            else
            {
                lbScoreMessage.Visible = false;
            }

        }

		private void sGroupBoxEx1_Enter(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Posts a derate (a reduction) to the folio through frmDerate. The operator-number check
		/// blocks code "001" only in "Complete" chain mode.
		/// </summary>
		private void btnDerate_Click(object sender, EventArgs e)
		{
            if (HsHotelEnvironment.ChainType4Hotel == "Complete" && HsHotelEnvironment.CurrentOperator.EmployeeNo == "001")
            {
                HshotelMessage.CheckInformationMessage("连锁客房,001操作员不能做减免操作!");
                return;
            }

			decimal nDerateMoney = 0;
			string strDerateReason = "";
			Guid guDerateApproverId;
			int derateid = 0;
			frmDerate derateMoney = new frmDerate();
			derateMoney.DerateReason = strDerateReason;
			int chargeItemId = -1;
			// The folio is re-read so the dialog's derate ceiling uses the current debit, not the
			// one cached when the form opened.
			m_VGuestFoliosRow = m_GuestFolios.GetFolio(m_VGuestFoliosRow.FolioId)[0];
			if (m_VGuestFoliosRow.IsGroupNameNull()||m_VGuestFoliosRow.GroupName=="")
			{
				derateMoney.CanDerateMoney = m_VGuestFoliosRow.Debit;
			}
			else
			{
				if (m_VGuestFoliosRow.FolioType == "GuestFolio")
				{
					derateMoney.CanDerateMoney = m_VGuestFoliosRow.Debit;
				}
				else
				{
					derateMoney.CanDerateMoney = m_VGuestFoliosRow.Debit;
				}
			}

            derateMoney.ShowDialog();

			if (derateMoney.DialogResult == DialogResult.OK)
			{
				try
				{
					nDerateMoney = derateMoney.ReturnMoney;
					strDerateReason = derateMoney.DerateReason;
					guDerateApproverId = derateMoney.DerateApproverId;
					derateid = derateMoney.Derateid;
					// Amounts above 9999999 are refused, and the message asks the user to split
					// the bill first.
					if (nDerateMoney > 9999999)
					{
                        MessageBox.Show("减免金额不能大于9999999，请拆账后再结账", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
					 
                    // The "Derate4Charge" setting names the charge item the derate is booked
                    // against. If the setting is absent, chargeItemId stays -1; if its value is
                    // not an integer, the derate is abandoned.
                    HotelSettingTable=hoelEnvironmentSetting.GetHotelEnvironmentSettings();
					foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow hotelEnvironmentDataRow in HotelSettingTable)
					{
						if (hotelEnvironmentDataRow.ParamCode == "Derate4Charge")
						{
							try
							{
								chargeItemId = Convert.ToInt32(hotelEnvironmentDataRow.ParamValue);
							}
							catch (Exception)
							{
								HshotelMessage.DeleteFaltMessage("请到基本信息模块的“客房设置”中设置“减免关联消费项目”！");
								return;
							}
						}
					}
					// A folio with no group name posts to its own folio.
					if (m_VGuestFoliosRow.IsGroupNameNull()||m_VGuestFoliosRow.GroupName=="")
					{
						m_ChargePaymentsDT = m_GuestFolios.EnterDerate(m_VGuestFoliosRow.RegistrationGuestId,m_VGuestFoliosRow.FolioId, chargeItemId, nDerateMoney, "减免 " + strDerateReason,guDerateApproverId,derateid);
					}
					else
					{//是团体产生的费用
						AccountDataSet.ChargesDataTable mChargesDataTable = new AccountDataSet.ChargesDataTable();
                        GroupDataSet.V_RegistrationGroupsDataTable mV_RegistrationGroupsDataTable = new GroupDataSet.V_RegistrationGroupsDataTable();
                        // For a group folio, the derate goes to the group's folio (first row of
                        // the current group) only when the derate item is one of the charges the
                        // group pays; otherwise it stays on the guest's folio.
                        mV_RegistrationGroupsDataTable = m_group.GetCurrentGroup(m_VGuestFoliosRow.RegistrationGroupId);
						mChargesDataTable = mCharges.GetChargesPaidByGroup(m_VGuestFoliosRow.RegistrationGroupId);
						bool flg = false;
						foreach (AccountDataSet.ChargesRow row in mChargesDataTable)
						{
							if (row.Id == chargeItemId)
							{
								flg = true;
								break;
							}
						}
						if (flg)
						{
							m_ChargePaymentsDT = m_GuestFolios.EnterDerate(m_VGuestFoliosRow.RegistrationGuestId, mV_RegistrationGroupsDataTable[0].FolioId, chargeItemId, nDerateMoney, "减免 " + strDerateReason,guDerateApproverId,derateid);
						}
						else
						{
							m_ChargePaymentsDT = m_GuestFolios.EnterDerate(m_VGuestFoliosRow.RegistrationGuestId, m_VGuestFoliosRow.FolioId, chargeItemId, nDerateMoney, "减免 " + strDerateReason,guDerateApproverId,derateid);
						}
					}
					// The log text includes the room number only when the folio has one.
					if (!m_VGuestFoliosRow.IsRoomNoNull())
					{
						opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.User.ToString(), "减免成功。房间号：" + m_VGuestFoliosRow.RoomNo + "。联系人：" + m_VGuestFoliosRow.GuestName);
					}
					else
					{
						opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.User.ToString(), "减免成功。联系人：" + m_VGuestFoliosRow.GuestName);
					}
				}
				catch (Exception err)
				{
					// On failure the message and stack trace are logged and the method returns
					// before any refresh.
					HshotelMessage.DeleteFaltMessage("减免失败" + err.Message);
					if (!m_VGuestFoliosRow.IsRoomNoNull())
					{
						opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.User.ToString(), "减免失败。房间号：" + m_VGuestFoliosRow.RoomNo + "。联系人：" + m_VGuestFoliosRow.GuestName + "。错误消息：" + err.Message + "/r/n 错误跟踪：" + err.StackTrace);
					}
					else
					{
						opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.User.ToString(), "减免失败。联系人：" + m_VGuestFoliosRow.GuestName + "。错误消息：" + err.Message + "/r/n 错误跟踪：" + err.StackTrace);
					}
					return;
				}
			}
			// Reached both after a successful derate and after the dialog is cancelled, so
			// cancelling still reloads the folio.
			refurbish();
			getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
			// Setting rbAll raises its CheckedChanged only when it was unchecked, and that handler
			// then runs btnFind.
			rbAll.Checked = true;
		}

		/// <summary>
		/// "All" mode disables the date pickers and reruns the search with the filter cleared.
		/// </summary>
		private void rbAll_CheckedChanged(object sender, EventArgs e)
		{
			dtpbeginTime.Enabled = false;
			dtpEndTime.Enabled = false;
            btnFind.PerformClick();
		}

		/// <summary>
		/// Time mode enables the pickers and reruns the search using their current dates.
		/// </summary>
		private void rbTime_CheckedChanged(object sender, EventArgs e)
		{
			dtpbeginTime.Enabled = true;
			dtpEndTime.Enabled = true;
			btnFind.PerformClick();
		}

		/// <summary>
		/// Applies the all/by-date view to the detail grid and builds m_ChargePaymentsDT4Print to
		/// match it. It only acts while the detail tab is selected.
		/// </summary>
		private void btnFind_Click(object sender, EventArgs e)
		{
            if (TabAll.SelectedTab.Text != "单据明细") 
            { 
                HshotelMessage.CheckInformationMessage("请选择单据明细");
                return;
            }
            if (rbAll.Checked)
            {
                GuestFoliosDeatilsBindingSource.Filter = "";
                // "All" reloads the print table from the data layer instead of copying the grid's
                // in-memory rows.
                m_ChargePaymentsDT4Print = m_GuestFolios.GetChargePaymentsByFolioId(m_VGuestFoliosRow.FolioId);
            }
            else//按时间
            {
                // The end bound is the last second of the chosen day. Example: an end date of the
                // 5th gives 23:59:59 on the 5th, so every entry of that day is included.
                mFindBeginDate = dtpbeginTime.Value.Date;
                mFindEndDate = dtpEndTime.Value.Date.AddDays(1).AddSeconds(-1);
                // The binding-source filter hides grid rows outside the range, and
                // setMessageDisplay later sums only the rows that stay visible.
                GuestFoliosDeatilsBindingSource.Filter = "(OccurDate>='" + mFindBeginDate.ToString() + "' and OccurDate<='" + mFindEndDate.ToString() + "')";
                m_ChargePaymentsDT4Print = new AccountDataSet.V_ChargePaymentsDataTable();
                // The print table is filled from the in-memory rows with the same bounds, so
                // printing matches what the grid shows.
                foreach (AccountDataSet.V_ChargePaymentsRow vcr in m_ChargePaymentsDT)
                {
                    if (vcr.OccurDate >= dtpbeginTime.Value.Date)
                    {
                        if (vcr.OccurDate <= dtpEndTime.Value.Date.AddDays(1).AddSeconds(-1))
                        {
                            m_ChargePaymentsDT4Print.ImportRow(vcr);
                        }

                    }
                }
            }
			// The selected balance is recomputed first, then the summary labels for the new view.
			setSelectBalanceDisplay();
			setMessageDisplay();
		}

		/// <summary>
		/// Marks every detail row as selected: column 0 is ticked, the text turns red and
		/// SelectRowFlag is set to 1, which is the flag rbInverse reads.
		/// </summary>
		private void rbAllSelect_Click(object sender, EventArgs e)
		{
            if (TabAll.SelectedTab.Text != "单据明细") { return; }
			if (dgvGuestFoliosDeatils.Rows.Count < 1) { return; }
			for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
			{
				dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = true;
				dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
				dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
				dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value = 1;
			}
			setSelectBalanceDisplay();
		}

		/// <summary>
		/// Clears every row's selection, with black text and flag 0, then recomputes the selected
		/// balance.
		/// </summary>
		private void rbAllClear_Click(object sender, EventArgs e)
		{
            if (TabAll.SelectedTab.Text != "单据明细") { return; }
			if (dgvGuestFoliosDeatils.Rows.Count < 1) { return; }
			for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
			{
				dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = false;
				dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
				dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
				dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value = 0;
			}
			setSelectBalanceDisplay();
		}

		/// <summary>
		/// Inverts each row's selection based on SelectRowFlag rather than the checkbox cell, and
		/// writes 0 or 1 into column 0.
		/// </summary>
		private void rbInverse_Click(object sender, EventArgs e)
		{
            if (TabAll.SelectedTab.Text != "单据明细") { return; }
			if (dgvGuestFoliosDeatils.Rows.Count < 1) { return; }
			for (int i = 0; i < dgvGuestFoliosDeatils.Rows.Count; i++)
			{
				if (Convert.ToInt32(dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value) == 1)
				{
					dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = 0;
					dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
					dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
					dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value = 0;
				}
				else
				{
					dgvGuestFoliosDeatils.Rows[i].Cells[0].Value = 1;
					dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
					dgvGuestFoliosDeatils.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
					dgvGuestFoliosDeatils.Rows[i].Cells["SelectRowFlag"].Value = 1;
				}
			}
			setSelectBalanceDisplay();
		}

		/// <summary>
		/// Requires the "DNCOFoliosInCheckIn" permission. FrmDNCOList receives the current folio
		/// and refurbish as a callback so it can refresh this form while it is open.
		/// </summary>
		private void btnImportSuspendAccount_Click(object sender, EventArgs e)
		{
            if (!HsHotelEnvironment.Permit.Keys.Contains("DNCOFoliosInCheckIn"))
            {
                HshotelMessage.CheckInformationMessage("没有调入挂账权限，不能操作!");
                return;
            }

            new FrmDNCOList() { VGuestFoliosRow4CheckIn = m_VGuestFoliosRow, mfrushFrmDisplayFolo = this.refurbish }.ShowDialog();
            getChargepaymentsSum(m_VGuestFoliosRow.FolioId);

			// After the import, the guest's master folio is fetched again. If none comes back and
			// no reservation row is loaded, the form stops; if none comes back but a reservation
			// exists, the old folio row is kept.
			mDTVGuestFoliosTemp = m_GuestFolios.GetMasterFolios(m_VGuestFoliosRow.RegistrationGuestId);
			if (mDTVGuestFoliosTemp.Rows.Count <= 0)
			{
				if (drowReservationForms == null)
				{
					HshotelMessage.DeleteFaltMessage("获得账务失败，请重新进入");
					return;
				}
			}
			else
			{
				m_VGuestFoliosRow = mDTVGuestFoliosTemp[0];
			}
			refurbish();
			rbAll.Checked = true;
		}

		/// <summary>
		/// Requires the "ReturnRoom" permission and is refused for any folio that has a group name.
		/// </summary>
		private void btnCancelDepartRoom_Click(object sender, EventArgs e)
		{
            if (!HsHotelEnvironment.Permit.Keys.Contains("ReturnRoom"))
            {
                HshotelMessage.CheckInformationMessage("没有取消退房权限，不能操作!");
                return;
            }
			if (!m_VGuestFoliosRow.IsGroupNameNull())
			{
				HshotelMessage.CheckInformationMessage("团体不支持取消退房！");
				return;
			}

            // Returns silently when no room is linked to this master folio, so the dialog opens
            // only for folios with rooms.
            dtVRooms = m_Room.GetVRoomsByMasterFolioid(m_VGuestFoliosRow.FolioId);
            if (dtVRooms.Rows.Count < 1) { return; }
			new FrmReturnRoom() { VGuestFoliosRow = this.m_VGuestFoliosRow }.ShowDialog();
			refurbish();
			getChargepaymentsSum(m_VGuestFoliosRow.FolioId);
		}

		private void beginLoad_Tick(object sender, EventArgs e)
		{
		}

        #region 团体信用保护

       /// <summary>
       /// 刷新datagirdview
       /// </summary>
        void RefreshDgvCreditLock()
        {
            // Nothing is loaded while the online-member feature is off, and the grid keeps
            // whatever it showed before.
            MemberOnLine online = new MemberOnLine();
            if (!online.IsMemberOnLineEnabled)
                return;

            // Rebinds the lock rows for the current folio and then labels each one by status.
            CreditLockBindingSource.DataSource = creditLock.GetCreditLock(m_VGuestFoliosRow.FolioId);
            int count = dgvCreditLock.Rows.Count;
            bool stateTimeFlag = false;
            for (int i = 0; i < count; i++)
            { 
                // Status "2" rows are shown as timed out and every other status as frozen.
                if(dgvCreditLock.Rows[i].Cells["status"].Value.ToString()=="2")//超时时间
                {
                    dgvCreditLock.Rows[i].Cells["StatusText"].Value = "超时";
                    stateTimeFlag = true;
                }
                else
                {
                    dgvCreditLock.Rows[i].Cells["StatusText"].Value = "冻结";
                }
            }
            // The refresh-state button is hidden when no row has timed out; this method never
            // shows it again.
            if (!stateTimeFlag)
                btnCreditLock_refstate.Visible = false;
        }

        /// <summary>
        /// Releases the lock on the grid's current row. The early return only checks that the grid
        /// has rows.
        /// </summary>
        private void btnCreditLock_Un_Click(object sender, EventArgs e)
        {
            if (dgvCreditLock.Rows.Count <= 0)
            {
                HshotelMessage.CheckInformationMessage("请选择冻结信息！");
                return;
            }
            DataRowView dv = (DataRowView)dgvCreditLock.CurrentRow.DataBoundItem;
            AccountDataSet.Hotel_CreditLockRow creditLock_Row = (AccountDataSet.Hotel_CreditLockRow)dv.Row;
            {
                // The environment's WeixinSN, the row's CardId and its Id are passed to w, which
                // is then handed to the online release call.
                w<string, int, Guid> w = new w<string, int, Guid>(HotelEnvironmentSetting.WeixinSN, creditLock_Row.CardId, creditLock_Row.Id);
                string message = "";
                // The local record is updated only after the online release succeeds, so a failed
                // call leaves both sides locked and the grid unchanged.
                bool onFlag = creditLock.UnCreditLock_OnLine(w, out message);
                if (onFlag)
                {
                    this.creditLock.UnCreditLock_UpLine(creditLock_Row.Id);
                    RefreshDgvCreditLock();
                    HshotelMessage.CheckInformationMessage("解冻成功！");
                    return;
                }
                else
                {
                    HshotelMessage.CheckInformationMessage("解冻失败！");
                    return;
                }
            }
        }

        /// <summary>
        /// Re-queries a timed-out lock (status 2) by calling CreditLock again with the row's card
        /// id, amount and id as strings. Rows with any other status are ignored.
        /// </summary>
        private void btnCreditLock_refstate_Click(object sender, EventArgs e)
        {
            DataRowView dv = (DataRowView)dgvCreditLock.CurrentRow.DataBoundItem;
            AccountDataSet.Hotel_CreditLockRow creditLock_Row = (AccountDataSet.Hotel_CreditLockRow)dv.Row;
            if (creditLock_Row.Status == 2)//超时状态
            {
                try
                {
                        string message = string.Empty;
                        string WeChatID = creditLock_Row.CardId.ToString();
                        string ID = creditLock_Row.Id.ToString();
                        decimal moneyTotal = creditLock_Row.Amount;
                        bool is_success = this.creditLock.CreditLock(WeChatID, moneyTotal, ID, out message);
                        // A false result and an exception show the same message, and the grid is
                        // refreshed in either case to pick up any status change.
                        if (!is_success)
                        {
                            HshotelMessage.DeleteFaltMessage("超时状态信息查询失败");
                        }
                }
                catch
                {
                    HshotelMessage.DeleteFaltMessage("超时状态信息查询失败");
                }
                RefreshDgvCreditLock();//刷新状态
            }
        }

        #endregion

        private void dgvGuestFoliosDeatils_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

	}
}
