/*
 * Records guests giving back borrowed goods. On load it fills the room picker from the goods-bill
 * rooms, decides whether the picker can be used, pre-selects a registration when RowVBillGoods was
 * supplied, and proposes a bill number. Picking a room (refurbish, then getRoomGoodsList) rebinds
 * the grid to that registration's outstanding goods and fills the guest labels, and the "return
 * all" box then fills or zeroes the returnAmount column. btnOk_Click checks each amount against
 * canreturn and builds return rows that all share mReturnBillGoodsId. It saves them through
 * VGoods.ReturnGoodsBill, then reloads the grid and fetches a new bill number and bill id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 内宾饭店系统-消费记录-物品归还
    /// </summary>
    public class FrmGivebackGoods_iu : Form
    {

        #region 变量

        private AccountDataSet.V_GuestFoliosDataTable vGuestFoilosDT = new AccountDataSet.V_GuestFoliosDataTable();
        private AccountDataSet.V_GuestFoliosRow VGuestFoliosRow;
        private GuestFolio mGuestFolio = new GuestFolio();
        private CheckInDataSet.V_RegistrationGuestsDataTable dtblRegistrationForms = new CheckInDataSet.V_RegistrationGuestsDataTable();
        private CheckInDataSet.V_RegistrationGuestsRow drowRegistrationGuests;
        private RegistrationForm mRegistrationForm = new RegistrationForm();
        /// <summary>
        /// Bill id given to every row saved by one OK press. A new id is made only after a
        /// successful save, so a failed save is retried with the same id.
        /// </summary>
        private Guid mReturnBillGoodsId = System.Guid.NewGuid();

        /// <summary>
        /// Goods list for the selected registration. getRoomGoodsList replaces it and binds it to
        /// the grid through BSVGoods4RoomNoByregistrationFormId.
        /// </summary>
        private CommonInfo4HotelDataSet.V_BillsGoodsDataTable mDtVGoodsBills4Room = new CommonInfo4HotelDataSet.V_BillsGoodsDataTable();

        /// <summary>
        /// Rows behind the room picker. On load it is also scanned to count how many bills the
        /// preset room has.
        /// </summary>
        private CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable mDTRoomNo4GoodsBill = new CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable();
        /// <summary>
        /// Picker row chosen in refurbish. After a save, btnOk_Click reads it again to reload the
        /// goods for the same registration.
        /// </summary>
        private CommonInfo4HotelDataSet.V_GoodsBillsRoomRow mDrowVGoodsBill;
        /// <summary>
        /// Rows for the return bill. It is recreated on every OK press, so rows from an earlier
        /// attempt are never resent.
        /// </summary>
        private CommonInfo4HotelDataSet.V_GoodsBillsDataTable mDTVGoodsBillSave = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
        private CommonInfo4HotelDataSet.V_GoodsBillsRow mDrowNewGoodsBIll;

        private VGoods goodsbills = new VGoods();
        /// <summary>
        /// Receives the proposed bill number by ref in SetBillNo before it is copied into txtNo.
        /// </summary>
        private string CurrentNo = "";
        /// <summary>
        /// Editing text box of the grid cell being edited; cotrol_KeyPress reads its current text
        /// length.
        /// </summary>
        private TextBox Cellcontrol;
        private CheckInDataSet.RegistrationFormsDataTable dtRegistrationForms = new CheckInDataSet.RegistrationFormsDataTable();

        private CommonInfo4HotelDataSet.V_BillsGoodsRow m_RowVBillGoods;
        /// <summary>
        /// 如果单位为物品，调用此方法传入单位物品信息。
        /// </summary> 
        public CommonInfo4HotelDataSet.V_BillsGoodsRow RowVBillGoods
        {
            // Read only during load, so the caller must set it before the form is shown; when
            // null, every room with goods bills is offered.
            get
            {
                return m_RowVBillGoods;
            }
            set
            {
                m_RowVBillGoods = value;
            }
        }

        /// <summary>
        /// When false, load disables the room picker whatever the bill count is; like
        /// RowVBillGoods, it must be set before load.
        /// </summary>
        private bool mRoomNoEnabled=true;
        public bool RoomNoEnabled
        {
            get
            {
                return mRoomNoEnabled;
            }
            set
            {
                mRoomNoEnabled = value;
            }
        }

        #endregion

        #region 事件


        /// <summary>
        /// 允许回车代替tab
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
           // Ctrl+Enter arrives here as Enter|Control and so does not match; only a plain Enter
           // moves focus. Focus wraps to the first control after the last, and the key is still
           // handed to the base handler.
           if (keyData == Keys.Enter)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }

            return base.ProcessDialogKey(keyData);
        }

        public FrmGivebackGoods_iu()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the colour scheme reaches controls that
            // already exist.
            ColorPlan.SetFrmColor(this);
        }

        private void FrmGivebackGoods_iu_Load(object sender, EventArgs e)
        {
            // Lets Esc close the form through btnExit, matching its "Esc" caption.
            this.CancelButton = btnExit;
            txtlistRoomNo.Focus();
            lbOperator.Text += ' ' + HsHotelEnvironment.CurrentOperator.EmployeeName;

            lbDateTime.Text += ' ' + HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd");


            // With a preset bill the picker rows are loaded by that row's room number; otherwise
            // the general room list is loaded.
            if (m_RowVBillGoods != null)
            {
                mDTRoomNo4GoodsBill = goodsbills.GetRoomNo4GoodsBIllByRoomNo(m_RowVBillGoods.RoomNo);
            }
            else
            {
                mDTRoomNo4GoodsBill = goodsbills.GetRoomNo4GoodsBill();
            }

            BSRoomNo4GoodsBill.DataSource = mDTRoomNo4GoodsBill;


            // The designer leaves cbReturnAll unchecked, so this loop runs only if the box was
            // checked before loading. The usual prefill comes from setting Checked at the end of
            // this method.
            if (cbReturnAll.Checked)
            {
                for (int i = 0; i < dgvGoodsBill.Rows.Count; i++)
                {
                    dgvGoodsBill["returnAmount", i].Value = Convert.ToInt32(dgvGoodsBill["canreturn", i].Value);

                }
            }

            // Picker state: disabled if the caller forbade it. With a preset bill it depends on
            // the room's bill count: two or more enable it with the list shown, exactly one
            // disables it, and none enables it without the list. With no preset it is enabled
            // without the list.
            if (!mRoomNoEnabled)                                                        //如果房号不可编辑或者不可选择
            {
                txtlistRoomNo.Enabled = false;
            }

            else if (m_RowVBillGoods != null)
            {//如果有房号
                // Counts picker rows for the preset room and stops at two, because only 0, 1 or
                // "more" matters. For example, three bills for the room break the loop when i
                // reaches 2.
                int i = 0;
                foreach (CommonInfo4HotelDataSet.V_GoodsBillsRoomRow row in mDTRoomNo4GoodsBill)
                {
                    if (row.RoomNo == m_RowVBillGoods.RoomNo)
                    {
                        i++;
                        if (i > 1) break;
                    }
                }

                if (i > 1)
                {  //如果房间已经有多条账单，那么可以可选择房号
                    txtlistRoomNo.Enabled = true;
                    txtlistRoomNo.ShowList = true;
                }
                else if (i == 1)
                { //如果房间只有一条账单，那么就不可选择房号
                    txtlistRoomNo.ShowList = false;
                    txtlistRoomNo.Enabled = false;
                }
                else
                {//如果没有账单
                    txtlistRoomNo.ShowList = false;
                    txtlistRoomNo.Enabled = true;
                }
            }

            else
            { //没有房号，不自动显示选择列表
                txtlistRoomNo.ShowList = false;
                txtlistRoomNo.Enabled = true;
            }

            if (m_RowVBillGoods != null)
            {
                // Either branch stores the same registration id and leaves the loop, so only the
                // presence of at least one registration row matters here; with none,
                // ReturnstringId stays null.
                dtRegistrationForms = mRegistrationForm.GetRegistrationFormByRegistrationFormId(m_RowVBillGoods.RegistrationFormId);
                foreach (CheckInDataSet.RegistrationFormsRow inroom in dtRegistrationForms)
                {
                    if (inroom.IsSpellRoom != true) 
                    {
                        txtlistRoomNo.ReturnstringId = m_RowVBillGoods.RegistrationFormId.ToString(); 
                        break;
                    } 
                    else
                    {
                        txtlistRoomNo.ReturnstringId = m_RowVBillGoods.RegistrationFormId.ToString();
                        break;
                    }
                }
                // refurbish then loads the grid and labels from the picker's selected row.
                refurbish();
            }
            // Setting Checked raises CheckedChanged when it actually changes, which fills every
            // returnAmount with its canreturn.
            cbReturnAll.Checked = true;

            // Proposes a bill number for whatever room text the picker now shows, which may be
            // empty.
            SetBillNo(txtlistRoomNo.textBox.Text.Trim());
        }
        private void refurbish()
        {

            // If the picker has no selected row, nothing is reloaded and the grid and labels keep
            // their previous contents.
            mDrowVGoodsBill = (CommonInfo4HotelDataSet.V_GoodsBillsRoomRow)txtlistRoomNo.SelectedRow;

            if (mDrowVGoodsBill != null)
            {
                getRoomGoodsList(mDrowVGoodsBill.RegistrationFormId);

                this.lblName.Text = mDrowVGoodsBill.GuestName;
                this.lblArriveDate.Text = mDrowVGoodsBill.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                this.lblLeaveDate.Text = mDrowVGoodsBill.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");

                if (txtlistRoomNo.textBox.Text.Trim() != "")
                {
                    // Arrival and departure come first from the picker row and are overwritten
                    // here by the registration-guest row with the same registration id, which also
                    // supplies the account label.
                    dtblRegistrationForms = mRegistrationForm.GetRegistrationGuestsByRoomNo(txtlistRoomNo.textBox.Text.Trim());

                    if (dtblRegistrationForms.Rows.Count > 0)
                    {
                        foreach (CheckInDataSet.V_RegistrationGuestsRow row in dtblRegistrationForms)
                        {
                            if (row.RegistrationFormId == mDrowVGoodsBill.RegistrationFormId)
                            {
                                this.lbACano.Text = row.ACano;
                                this.lblArriveDate.Text = row.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                                this.lblLeaveDate.Text = row.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                                break;
                            }
                        }
                    }
                }
            }
        }

        //取所选房客的物品信息
        private void getRoomGoodsList(Guid registrationformid)
        {
            // Rebinding clears returnAmount, because that column has no DataPropertyName and its
            // values live only in the grid cells; callers reapply SetDgvGoodsBill afterwards.
            mDtVGoodsBills4Room = goodsbills.GetRoomNoGoodsRequireReturnByRegistrationFormId(registrationformid);
            this.BSVGoods4RoomNoByregistrationFormId.DataSource = this.mDtVGoodsBills4Room;
        } 

        private void dgvGoodsBill_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Keeps the cell's editing text box, cast to TextBox, and hooks the key filter so that
            // only digits and backspace reach it.
            Cellcontrol = new TextBox();
            Cellcontrol = (TextBox)e.Control;

            //add event cell just only input numric
            Cellcontrol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cotrol_KeyPress);
        }


        // 编辑datagridview时，在对应"returnAmount"列的行加颜色
        private void dgvGoodsBill_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the editable returnAmount column SeaShell on every Paint, so rows added by
            // rebinding are marked too.
            if (dgvGoodsBill.Rows.Count > 0)
            {
                for (int i = 0; i < dgvGoodsBill.Rows.Count; i++)
                {
                    dgvGoodsBill.Rows[i].Cells["returnAmount"].Style.BackColor = Color.SeaShell;
                }

            }
        }

        private void cotrol_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Digits are accepted only while the text is shorter than 4 characters, backspace is
            // always accepted, and anything else is rejected. char.IsNumber also accepts non-ASCII
            // numeric characters. The column's MaxInputLength of 3 already caps the text box, so
            // with "123" typed a fourth digit cannot be added.
            if (char.IsNumber(e.KeyChar).ToString() == "True" || char.ToString(e.KeyChar).ToString() == "\b")
            {
                if (Cellcontrol.Text.Length < 4)
                {
                    e.Handled = false;
                }
                else if (char.ToString(e.KeyChar).ToString() == "\b")
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (char.ToString(e.KeyChar).ToString() == "\b")
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbReturnAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checked copies each row's canreturn into returnAmount; unchecked writes 0 to every
            // row.
            if (cbReturnAll.Checked)
            {
                SetDgvGoodsBill(true);
            }
            else
            {
                SetDgvGoodsBill(false);
            }
        }

        //设置归还单
        private void btnOk_Click(object sender, EventArgs e)
        {
           
            CommonInfo4HotelDataSet.V_GoodsBillsDataTable mDTVgoodsBills;
            mDTVgoodsBills = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();

             
            string billno = "";
            // A bill number is required; typed text is used as is, including any surrounding
            // spaces.
            if (txtNo.Text.Trim().Length > 0)
            {
                billno = txtNo.Text;
            }
            else
            {
                HshotelMessage.CheckInformationMessage("请录入编号！");
                txtNo.Focus(); 
                return;
            }
            // Only checks that the picker text is not empty; the room saved later is this same
            // text.
            if ( txtlistRoomNo.textBox.Text.Length > 0)
            {
                string RoomNo = this.txtlistRoomNo.textBox.Text;
            }
            else
            {
                HshotelMessage.CheckInformationMessage("请选择房号！");
                txtlistRoomNo.Focus();
                return;
            }
            
            // An empty grid ends the handler with no message.
            if (this.dgvGoodsBill.Rows.Count <= 0)
            {
                return;
            }

            mDTVGoodsBillSave = new CommonInfo4HotelDataSet.V_GoodsBillsDataTable();

            for (int i = 0; i < dgvGoodsBill.Rows.Count; i++)
            {
                // Every row must hold a non-empty amount no greater than canreturn, or the whole
                // save stops before anything is written. Zero rows are skipped. For example, with
                // canreturn 5, an amount of 2 is saved, 7 aborts the save, and 0 is skipped.
                if ((dgvGoodsBill["returnAmount", i].Value != null) && (dgvGoodsBill["returnAmount", i].Value.ToString() != "") && (Convert.ToDecimal(dgvGoodsBill["returnAmount", i].Value) <= Convert.ToDecimal(dgvGoodsBill["canreturn", i].Value)))
                {
                    if (Convert.ToDecimal(dgvGoodsBill["returnAmount", i].Value) > 0)
                    {
                        mDrowNewGoodsBIll = mDTVGoodsBillSave.NewV_GoodsBillsRow();
                        // The server time is fetched separately for each date field, so the three
                        // timestamps can differ slightly.
                        mDrowNewGoodsBIll.ArrivalDate = HsHotelEnvironment.GetServerDatetime();
                        mDrowNewGoodsBIll.BillId = mReturnBillGoodsId;
                        mDrowNewGoodsBIll.BillNo = billno;
                        // On a return row, canreturn holds the quantity being given back, not the
                        // quantity still out.
                        mDrowNewGoodsBIll.canreturn = Convert.ToInt32(dgvGoodsBill["returnAmount", i].Value);           //canreturn列表示cancost列
                        mDrowNewGoodsBIll.Comment = "";
                        mDrowNewGoodsBIll.CompleteStatus = 2;
                        mDrowNewGoodsBIll.DepartureDate = HsHotelEnvironment.GetServerDatetime();
                        mDrowNewGoodsBIll.goodid = new Guid(dgvGoodsBill["goodid", i].Value.ToString());
                        mDrowNewGoodsBIll.GoodsName = dgvGoodsBill["goodsName", i].Value.ToString();
                        mDrowNewGoodsBIll.GuestName = "";
                        mDrowNewGoodsBIll.IsReturnBill = true;
                        mDrowNewGoodsBIll.Occurdate = HsHotelEnvironment.GetServerDatetime();
                        mDrowNewGoodsBIll.operatorId = HsHotelEnvironment.CurrentOperator.Id;
                        mDrowNewGoodsBIll.Price = 0;
                        mDrowNewGoodsBIll.RegistrationFormId = new Guid(dgvGoodsBill["registrationFormId", i].Value.ToString());
                        // A DBNull group id turns into "" here and is skipped, leaving the column
                        // at its default value.
                        if (dgvGoodsBill["registrationGroupId", i].Value.ToString() != "")
                            mDrowNewGoodsBIll.RegistrationGroupId = new Guid(dgvGoodsBill["registrationGroupId", i].Value.ToString());
                        // The room number comes from the picker text, not from the grid row.
                        mDrowNewGoodsBIll.RoomNo = txtlistRoomNo.textBox.Text;
                        mDrowNewGoodsBIll.Specification = "";
                        mDrowNewGoodsBIll.Spell = "";
                        mDTVGoodsBillSave.AddV_GoodsBillsRow(mDrowNewGoodsBIll);
                    }
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("录入的归还数量有误！");
                    return;
                }

            }

            // Reached when every amount was zero.
            if (mDTVGoodsBillSave.Count < 1)
            {
                HshotelMessage.CheckInformationMessage("请选择物品！");
                return;
            }

            if (mDTVGoodsBillSave.Rows.Count > 0)
            {
                // Declining the confirmation returns with the grid and bill id unchanged.
                if (HshotelMessage.DeleteQueryMessage("确定要归还所选物品吗？"))
                {
                    try
                    {
                        goodsbills.ReturnGoodsBill(mDTVGoodsBillSave);
                        HshotelMessage.CheckInformationMessage("保存成功！");
                        // Reload the goods first: rebinding clears the amounts. Unchecking the box
                        // then zeroes them only if it was checked, and SetDgvGoodsBill(false)
                        // below zeroes them in any case.
                        getRoomGoodsList(mDrowVGoodsBill.RegistrationFormId);


                        this.cbReturnAll.Checked = false;
                        SetBillNo(txtlistRoomNo.textBox.Text.Trim());

                        //after save，make sure the new billid
                        mReturnBillGoodsId = System.Guid.NewGuid();

                    }

                    catch (Exception ekk)
                    {
                        // A duplicate bill number is recognised from the exception text (a
                        // constraint name or a data-layer message), and focus goes back to txtNo.
                        // The bill id is kept, and no row is written on screen.
                        if (ekk.Message.Contains("UK_GoodsBill_No"))
                        {
                            HshotelMessage.DeleteFaltMessage("保存失败，还物单编号不能重复！");
                            txtNo.Focus();
                        }

                        else if (ekk.Message.Contains("还物单编号已占用"))
                        {
                            HshotelMessage.DeleteFaltMessage("保存失败，还物单编号不能重复！");
                            txtNo.Focus();
                        }

                        else
                        {
                            HshotelMessage.DeleteFaltMessage("保存失败！");
                        }

                        return;
                    }
                }
                else
                {
                    return;
                }
                // Reached only after a successful save.
                SetDgvGoodsBill(false);
            }
        }

        //房号选择时发生变化时
        private void txtlistRoomNo_ValueChanged(object sender, EventArgs e)
        {
            // The room change reloads the grid, which clears returnAmount, so the current "return
            // all" choice is applied again and a number for the new room is proposed.
            refurbish();
            if ( cbReturnAll.Checked == true )
            {
                SetDgvGoodsBill(true);
            }
            else
            {
                SetDgvGoodsBill(false);
            }

            SetBillNo(txtlistRoomNo.textBox.Text.Trim());

        }

        //点击datagridview 时，将光标滚动至returnAmount
        private void dgvGoodsBill_Click(object sender, EventArgs e)
        {
            if (this.dgvGoodsBill.Rows.Count < 1)
            {
                return;
            }

            // Moves the current cell to returnAmount in the clicked row, so typing lands in the
            // editable column.
            int currentindex = this.dgvGoodsBill.CurrentRow.Index;

            if (this.dgvGoodsBill.CurrentCell != this.dgvGoodsBill.Rows[currentindex].Cells["returnAmount"])
            {
                this.dgvGoodsBill.CurrentCell = this.dgvGoodsBill.Rows[currentindex].Cells["returnAmount"];
            }
        }

        private void SetBillNo(string RoomNo)
        {
            // Asks VGoods for the next number using the prefix "H" and the room; the user may
            // still edit it in txtNo (up to 15 characters).
            goodsbills.GetGoodsBillNo("H", RoomNo, ref CurrentNo);
            txtNo.Text = CurrentNo;
        }

        private void SetDgvGoodsBill(bool isAllReturn)
        {
            // Stays 0 unless isAllReturn is true. For example, rows with canreturn 3 and 1 get 3
            // and 1 when it is true, and 0 and 0 when it is false.
            int dlreturnAmount = 0;

            if (dgvGoodsBill.Rows.Count > 0)
            {
                for (int i = 0; i < dgvGoodsBill.Rows.Count; i++)
                {
                    if (isAllReturn)
                    {
                        dlreturnAmount = Convert.ToInt32(dgvGoodsBill["canreturn", i].Value);
                    }

                    dgvGoodsBill["returnAmount", i].Value = dlreturnAmount;

                }
            }

        }

        #endregion

        private void FrmGivebackGoods_iu_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Ctrl+Enter triggers OK from any control, including the grid's
            // editing box.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                btnOk.PerformClick();
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns the two binding sources and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox sGroupBoxEx1;
        private Obneza.Generic.STextBoxEx txtNo;
        private Obneza.Generic.SLabelEx lbBalance;
        private Obneza.Generic.SLabelEx sLabelEx11;
        private Obneza.Generic.SLabelEx lbName;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.SDataGridViewEx dgvGoodsBill;
        private System.Windows.Forms.GroupBox sGroupBoxEx2;
        private System.Windows.Forms.BindingSource BSVGoods4RoomNoByregistrationFormId;
        private System.Windows.Forms.BindingSource BSRoomNo4GoodsBill;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private Obneza.Generic.SButtonEx btnExit;
        private Obneza.Generic.SButtonEx btnOk;
        private Obneza.Generic.SCheckBoxEx cbReturnAll;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomNo;
        private Obneza.Generic.SLabelEx lblArriveDate;
        private Obneza.Generic.SLabelEx lblLeaveDate;
        private Obneza.Generic.SLabelEx lblArrive;
        private Obneza.Generic.SLabelEx lblLeave;
        private Obneza.Generic.SLabelEx lblName;
        private Obneza.Generic.SLabelEx lbACano;
        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx sLabelEx13;
        private Obneza.Generic.SLabelEx sLabelEx14;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn guestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn canreturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn arrivalDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn departureDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn returnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spellDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isReturnBillDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationFormId;
        private System.Windows.Forms.DataGridViewTextBoxColumn registrationGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn completeStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodid;
        private Obneza.Generic.SLabelEx lbDateTime;
        private Obneza.Generic.SLabelEx lbOperator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid is bound to BSVGoods4RoomNoByregistrationFormId with
        /// AutoGenerateColumns off, and canreturn is read-only. returnAmount is the only unbound,
        /// editable quantity column. The picker reads BSRoomNo4GoodsBill, matches typed text
        /// against RoomNo and GuestName, and returns RegistrationFormId.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sGroupBoxEx1 = new System.Windows.Forms.GroupBox();
            this.txtlistRoomNo = new Obneza.Generic.UserTextBoxListBoxEx();
            this.BSRoomNo4GoodsBill = new System.Windows.Forms.BindingSource(this.components);
            this.lblArriveDate = new Obneza.Generic.SLabelEx();
            this.lblLeaveDate = new Obneza.Generic.SLabelEx();
            this.lblArrive = new Obneza.Generic.SLabelEx();
            this.lblLeave = new Obneza.Generic.SLabelEx();
            this.lblName = new Obneza.Generic.SLabelEx();
            this.lbACano = new Obneza.Generic.SLabelEx();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx14 = new Obneza.Generic.SLabelEx();
            this.txtNo = new Obneza.Generic.STextBoxEx();
            this.lbBalance = new Obneza.Generic.SLabelEx();
            this.sLabelEx11 = new Obneza.Generic.SLabelEx();
            this.lbName = new Obneza.Generic.SLabelEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.cbReturnAll = new Obneza.Generic.SCheckBoxEx();
            this.dgvGoodsBill = new Obneza.Generic.SDataGridViewEx();
            this.roomNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guestName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.canreturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arrivalDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departureDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.returnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spellDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isReturnBillDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.registrationFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrationGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BSVGoods4RoomNoByregistrationFormId = new System.Windows.Forms.BindingSource(this.components);
            this.sGroupBoxEx2 = new System.Windows.Forms.GroupBox();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.lbDateTime = new Obneza.Generic.SLabelEx();
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.btnOk = new Obneza.Generic.SButtonEx();
            this.sGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSRoomNo4GoodsBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVGoods4RoomNoByregistrationFormId)).BeginInit();
            this.sGroupBoxEx2.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sGroupBoxEx1
            // 
            this.sGroupBoxEx1.Controls.Add(this.txtlistRoomNo);
            this.sGroupBoxEx1.Controls.Add(this.lblArriveDate);
            this.sGroupBoxEx1.Controls.Add(this.lblLeaveDate);
            this.sGroupBoxEx1.Controls.Add(this.lblArrive);
            this.sGroupBoxEx1.Controls.Add(this.lblLeave);
            this.sGroupBoxEx1.Controls.Add(this.lblName);
            this.sGroupBoxEx1.Controls.Add(this.lbACano);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx1);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx2);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx13);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx14);
            this.sGroupBoxEx1.Controls.Add(this.txtNo);
            this.sGroupBoxEx1.Controls.Add(this.lbBalance);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx11);
            this.sGroupBoxEx1.Controls.Add(this.lbName);
            this.sGroupBoxEx1.Controls.Add(this.sLabelEx5);
            this.sGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sGroupBoxEx1.Location = new System.Drawing.Point(6, 6);
            this.sGroupBoxEx1.Name = "sGroupBoxEx1";
            this.sGroupBoxEx1.Size = new System.Drawing.Size(688, 90);
            this.sGroupBoxEx1.TabIndex = 1;
            this.sGroupBoxEx1.TabStop = false;
            this.sGroupBoxEx1.Text = "客人信息";
            // 
            // txtlistRoomNo
            // 
            this.txtlistRoomNo.BindingSourceFilterString = "";
            this.txtlistRoomNo.Datatablesearchbyall = null;
            this.txtlistRoomNo.Datavalidata = false;
            this.txtlistRoomNo.DisplayText = null;
            this.txtlistRoomNo.DisplayTextAllTime = false;
            this.txtlistRoomNo.Importdatasource = this.BSRoomNo4GoodsBill;
            this.txtlistRoomNo.Itemcount = 3;
            this.txtlistRoomNo.Location = new System.Drawing.Point(61, 21);
            this.txtlistRoomNo.Name = "txtlistRoomNo";
            this.txtlistRoomNo.Ontouchscreen = false;
            this.txtlistRoomNo.PlanColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.txtlistRoomNo.ReturnCol = "RegistrationFormId";
            this.txtlistRoomNo.ReturnstringId = null;
            this.txtlistRoomNo.Searchbyall = false;
            this.txtlistRoomNo.Searchname = "";
            this.txtlistRoomNo.Searchno = "RoomNo";
            this.txtlistRoomNo.Searchspell = "GuestName";
            this.txtlistRoomNo.ShowList = false;
            this.txtlistRoomNo.Size = new System.Drawing.Size(135, 21);
            this.txtlistRoomNo.TabIndex = 0;
            this.txtlistRoomNo.ValueChanged += new System.EventHandler(this.txtlistRoomNo_ValueChanged);
            // 
            // BSRoomNo4GoodsBill
            // 
            this.BSRoomNo4GoodsBill.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRoomDataTable);
            // 
            // lblArriveDate
            // 
            this.lblArriveDate.AutoSize = true;
            this.lblArriveDate.Location = new System.Drawing.Point(286, 55);
            this.lblArriveDate.Name = "lblArriveDate";
            this.lblArriveDate.Size = new System.Drawing.Size(0, 12);
            this.lblArriveDate.TabIndex = 64;
            // 
            // lblLeaveDate
            // 
            this.lblLeaveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeaveDate.AutoSize = true;
            this.lblLeaveDate.Font = new System.Drawing.Font("宋体", 9F);
            this.lblLeaveDate.Location = new System.Drawing.Point(506, 55);
            this.lblLeaveDate.Name = "lblLeaveDate";
            this.lblLeaveDate.Size = new System.Drawing.Size(0, 12);
            this.lblLeaveDate.TabIndex = 61;
            this.lblLeaveDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblArrive
            // 
            this.lblArrive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArrive.AutoSize = true;
            this.lblArrive.Font = new System.Drawing.Font("宋体", 9F);
            this.lblArrive.Location = new System.Drawing.Point(225, 55);
            this.lblArrive.Name = "lblArrive";
            this.lblArrive.Size = new System.Drawing.Size(65, 12);
            this.lblArrive.TabIndex = 63;
            this.lblArrive.Text = "抵店时间：";
            this.lblArrive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeave
            // 
            this.lblLeave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLeave.AutoSize = true;
            this.lblLeave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeave.Location = new System.Drawing.Point(446, 55);
            this.lblLeave.Name = "lblLeave";
            this.lblLeave.Size = new System.Drawing.Size(65, 12);
            this.lblLeave.TabIndex = 62;
            this.lblLeave.Text = "预离时间：";
            this.lblLeave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(59, 55);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 12);
            this.lblName.TabIndex = 60;
            // 
            // lbACano
            // 
            this.lbACano.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbACano.AutoSize = true;
            this.lbACano.Font = new System.Drawing.Font("宋体", 9F);
            this.lbACano.Location = new System.Drawing.Point(506, 26);
            this.lbACano.Name = "lbACano";
            this.lbACano.Size = new System.Drawing.Size(0, 12);
            this.lbACano.TabIndex = 56;
            this.lbACano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx1.Location = new System.Drawing.Point(515, 26);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(0, 12);
            this.sLabelEx1.TabIndex = 57;
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx2.Location = new System.Drawing.Point(46, 55);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(0, 12);
            this.sLabelEx2.TabIndex = 55;
            this.sLabelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx13.AutoSize = true;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx13.Location = new System.Drawing.Point(21, 55);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx13.TabIndex = 59;
            this.sLabelEx13.Text = "姓名：";
            this.sLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx14
            // 
            this.sLabelEx14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx14.AutoSize = true;
            this.sLabelEx14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx14.Location = new System.Drawing.Point(468, 26);
            this.sLabelEx14.Name = "sLabelEx14";
            this.sLabelEx14.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx14.TabIndex = 58;
            this.sLabelEx14.Text = "账号：";
            this.sLabelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNo
            // 
            this.txtNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.Getfocusbackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtNo.Location = new System.Drawing.Point(288, 20);
            this.txtNo.MaxLength = 15;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(131, 21);
            this.txtNo.TabIndex = 1;
            // 
            // lbBalance
            // 
            this.lbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBalance.AutoSize = true;
            this.lbBalance.Font = new System.Drawing.Font("宋体", 9F);
            this.lbBalance.Location = new System.Drawing.Point(534, 26);
            this.lbBalance.Name = "lbBalance";
            this.lbBalance.Size = new System.Drawing.Size(0, 12);
            this.lbBalance.TabIndex = 5;
            this.lbBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx11
            // 
            this.sLabelEx11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx11.AutoSize = true;
            this.sLabelEx11.Font = new System.Drawing.Font("宋体", 9F);
            this.sLabelEx11.Location = new System.Drawing.Point(248, 26);
            this.sLabelEx11.Name = "sLabelEx11";
            this.sLabelEx11.Size = new System.Drawing.Size(29, 12);
            this.sLabelEx11.TabIndex = 45;
            this.sLabelEx11.Text = "编号";
            this.sLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbName
            // 
            this.lbName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("宋体", 9F);
            this.lbName.Location = new System.Drawing.Point(65, 55);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(0, 12);
            this.lbName.TabIndex = 2;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sLabelEx5.Location = new System.Drawing.Point(9, 26);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Size = new System.Drawing.Size(41, 12);
            this.sLabelEx5.TabIndex = 17;
            this.sLabelEx5.Text = "房间号";
            this.sLabelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbReturnAll
            // 
            this.cbReturnAll.AutoSize = true;
            this.cbReturnAll.BackColor = System.Drawing.Color.Transparent;
            this.cbReturnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbReturnAll.Location = new System.Drawing.Point(580, 10);
            this.cbReturnAll.Name = "cbReturnAll";
            this.cbReturnAll.Size = new System.Drawing.Size(69, 16);
            this.cbReturnAll.TabIndex = 49;
            this.cbReturnAll.Text = "全部归还";
            this.cbReturnAll.UseVisualStyleBackColor = true;
            this.cbReturnAll.CheckedChanged += new System.EventHandler(this.cbReturnAll_CheckedChanged);
            // 
            // dgvGoodsBill
            // 
            this.dgvGoodsBill.AllowUserToAddRows = false;
            this.dgvGoodsBill.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvGoodsBill.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoodsBill.AutoGenerateColumns = false;
            this.dgvGoodsBill.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvGoodsBill.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoodsBill.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGoodsBill.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvGoodsBill.ColumnDeep = 1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsBill.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGoodsBill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsBill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.roomNo,
            this.guestName,
            this.goodsName,
            this.canreturn,
            this.arrivalDateDataGridViewTextBoxColumn,
            this.departureDateDataGridViewTextBoxColumn,
            this.specification,
            this.returnAmount,
            this.priceDataGridViewTextBoxColumn,
            this.spellDataGridViewTextBoxColumn,
            this.isReturnBillDataGridViewCheckBoxColumn,
            this.registrationFormId,
            this.registrationGroupId,
            this.goodid});
            this.dgvGoodsBill.ColumnTreeView = null;
            this.dgvGoodsBill.DataSource = this.BSVGoods4RoomNoByregistrationFormId;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodsBill.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoodsBill.DisplayRowNumber = true;
            this.dgvGoodsBill.GridColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsBill.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dgvGoodsBill.Location = new System.Drawing.Point(6, 30);
            this.dgvGoodsBill.MultiSelect = false;
            this.dgvGoodsBill.Name = "dgvGoodsBill";
            this.dgvGoodsBill.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGoodsBill.RowTemplate.Height = 23;
            this.dgvGoodsBill.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGoodsBill.SelectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.dgvGoodsBill.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGoodsBill.Size = new System.Drawing.Size(676, 414);
            this.dgvGoodsBill.TabIndex = 39;
            this.dgvGoodsBill.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvGoodsBill_EditingControlShowing);
            this.dgvGoodsBill.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvGoodsBill_Paint);
            this.dgvGoodsBill.Click += new System.EventHandler(this.dgvGoodsBill_Click);
            // 
            // roomNo
            // 
            this.roomNo.DataPropertyName = "RoomNo";
            this.roomNo.HeaderText = "房号";
            this.roomNo.Name = "roomNo";
            this.roomNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // guestName
            // 
            this.guestName.DataPropertyName = "GuestName";
            this.guestName.HeaderText = "姓名";
            this.guestName.Name = "guestName";
            this.guestName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goodsName
            // 
            this.goodsName.DataPropertyName = "GoodsName";
            this.goodsName.HeaderText = "物品";
            this.goodsName.Name = "goodsName";
            this.goodsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // canreturn
            // 
            this.canreturn.DataPropertyName = "canreturn";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.canreturn.DefaultCellStyle = dataGridViewCellStyle4;
            this.canreturn.HeaderText = "数量";
            this.canreturn.Name = "canreturn";
            this.canreturn.ReadOnly = true;
            this.canreturn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // arrivalDateDataGridViewTextBoxColumn
            // 
            this.arrivalDateDataGridViewTextBoxColumn.DataPropertyName = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.HeaderText = "ArrivalDate";
            this.arrivalDateDataGridViewTextBoxColumn.Name = "arrivalDateDataGridViewTextBoxColumn";
            this.arrivalDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // departureDateDataGridViewTextBoxColumn
            // 
            this.departureDateDataGridViewTextBoxColumn.DataPropertyName = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.HeaderText = "DepartureDate";
            this.departureDateDataGridViewTextBoxColumn.Name = "departureDateDataGridViewTextBoxColumn";
            this.departureDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // specification
            // 
            this.specification.DataPropertyName = "Specification";
            this.specification.HeaderText = "规格";
            this.specification.Name = "specification";
            this.specification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // returnAmount
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.returnAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.returnAmount.HeaderText = "归还数量";
            this.returnAmount.MaxInputLength = 3;
            this.returnAmount.Name = "returnAmount";
            this.returnAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            this.priceDataGridViewTextBoxColumn.HeaderText = "Price";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.Visible = false;
            // 
            // spellDataGridViewTextBoxColumn
            // 
            this.spellDataGridViewTextBoxColumn.DataPropertyName = "Spell";
            this.spellDataGridViewTextBoxColumn.HeaderText = "Spell";
            this.spellDataGridViewTextBoxColumn.Name = "spellDataGridViewTextBoxColumn";
            this.spellDataGridViewTextBoxColumn.Visible = false;
            // 
            // isReturnBillDataGridViewCheckBoxColumn
            // 
            this.isReturnBillDataGridViewCheckBoxColumn.DataPropertyName = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.HeaderText = "IsReturnBill";
            this.isReturnBillDataGridViewCheckBoxColumn.Name = "isReturnBillDataGridViewCheckBoxColumn";
            this.isReturnBillDataGridViewCheckBoxColumn.Visible = false;
            // 
            // registrationFormId
            // 
            this.registrationFormId.DataPropertyName = "RegistrationFormId";
            this.registrationFormId.HeaderText = "RegistrationFormId";
            this.registrationFormId.Name = "registrationFormId";
            this.registrationFormId.Visible = false;
            // 
            // registrationGroupId
            // 
            this.registrationGroupId.DataPropertyName = "RegistrationGroupId";
            this.registrationGroupId.HeaderText = "RegistrationGroupId";
            this.registrationGroupId.Name = "registrationGroupId";
            this.registrationGroupId.Visible = false;
            // 
            // goodid
            // 
            this.goodid.DataPropertyName = "goodid";
            this.goodid.HeaderText = "goodid";
            this.goodid.Name = "goodid";
            this.goodid.Visible = false;
            // 
            // BSVGoods4RoomNoByregistrationFormId
            // 
            this.BSVGoods4RoomNoByregistrationFormId.DataSource = typeof(Obneza.HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_BillsGoodsDataTable);
            // 
            // sGroupBoxEx2
            // 
            this.sGroupBoxEx2.Controls.Add(this.dgvGoodsBill);
            this.sGroupBoxEx2.Controls.Add(this.cbReturnAll);
            this.sGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sGroupBoxEx2.Location = new System.Drawing.Point(6, 96);
            this.sGroupBoxEx2.Name = "sGroupBoxEx2";
            this.sGroupBoxEx2.Padding = new System.Windows.Forms.Padding(6, 2, 6, 6);
            this.sGroupBoxEx2.Size = new System.Drawing.Size(688, 452);
            this.sGroupBoxEx2.TabIndex = 3;
            this.sGroupBoxEx2.TabStop = false;
            this.sGroupBoxEx2.Text = "所借物品";
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.lbDateTime);
            this.userPanelSetColor1.Controls.Add(this.lbOperator);
            this.userPanelSetColor1.Controls.Add(this.btnExit);
            this.userPanelSetColor1.Controls.Add(this.btnOk);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(6, 548);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Size = new System.Drawing.Size(688, 44);
            this.userPanelSetColor1.TabIndex = 4;
            // 
            // lbDateTime
            // 
            this.lbDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDateTime.AutoSize = true;
            this.lbDateTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDateTime.Location = new System.Drawing.Point(146, 16);
            this.lbDateTime.Name = "lbDateTime";
            this.lbDateTime.Size = new System.Drawing.Size(41, 12);
            this.lbDateTime.TabIndex = 46;
            this.lbDateTime.Text = "日期：";
            this.lbDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbOperator
            // 
            this.lbOperator.AutoSize = true;
            this.lbOperator.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOperator.Location = new System.Drawing.Point(15, 16);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(53, 12);
            this.lbOperator.TabIndex = 45;
            this.lbOperator.Text = "操作员：";
            this.lbOperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(607, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "取消(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnOk.GlowColor = System.Drawing.Color.Empty;
            this.btnOk.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(526, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOk.PaintImg = false;
            this.btnOk.Selected = false;
            this.btnOk.ShineColor = System.Drawing.Color.Empty;
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Tabno1 = null;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmGivebackGoods_iu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(700, 598);
            this.Controls.Add(this.sGroupBoxEx2);
            this.Controls.Add(this.userPanelSetColor1);
            this.Controls.Add(this.sGroupBoxEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGivebackGoods_iu";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "归还";
            this.Load += new System.EventHandler(this.FrmGivebackGoods_iu_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGivebackGoods_iu_KeyDown);
            this.sGroupBoxEx1.ResumeLayout(false);
            this.sGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSRoomNo4GoodsBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSVGoods4RoomNoByregistrationFormId)).EndInit();
            this.sGroupBoxEx2.ResumeLayout(false);
            this.sGroupBoxEx2.PerformLayout();
            this.userPanelSetColor1.ResumeLayout(false);
            this.userPanelSetColor1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
