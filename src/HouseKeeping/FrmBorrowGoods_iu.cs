/*
 * Lets an operator pick a checked-in room, build a list of borrowed goods and save them as one
 * borrow bill. Load fills the goods grid through RefreshDataSource and the room picker through
 * RefreshRoomDataSource. Choosing a room runs txtlistRoomNo_ValueChanged, which re-queries the
 * room's guests, fills the guest labels and asks for a new bill number. Double-clicking a goods
 * row adds an item to dtblvGoodsBill, and every item carries the same mBillGoodId. btnOK_Click
 * copies the items whose quantity is above zero into dtNetGoodsDetails, saves them through
 * goods.BorrowGoodsBill, logs the result and may print the receipt. Callers can set
 * DrowVRegistrationGuest, DTVRegistrationGuest and RoomNoEnabled before the form loads.
 */
#region 版本定义
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Cashier;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
#endregion
namespace Obneza.Hotel.HouseKeeping
{
    public partial class FrmBorrowGoods_iu : Form
    {
        #region 初始化

        public FrmBorrowGoods_iu()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the colour scheme is applied to a form whose
            // controls already exist.
            ColorPlan.SetFrmColor(this);
        }
        #endregion
       
        #region   定义属性
        /// <summary>
        /// Shared data-access object, used for the active goods list, the bill number and the final
        /// save.
        /// </summary>
        private VGoods goods = new VGoods();
        /// <summary>
        /// Working list bound to dgvEntry: double-clicking a goods row adds to it, double-clicking
        /// in dgvEntry removes from it, and its canreturn column holds the edited quantity.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsDataTable dtblvGoodsBill = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsDataTable dtblvGoods;
        private RegistrationForm mRegistrationForm = new RegistrationForm();       
        private AccountDataSet.V_GuestFoliosDataTable vGuestFoilosDT=new AccountDataSet.V_GuestFoliosDataTable ();
        /// <summary>
        /// Folio of the selected guest. txtlistRoomNo_ValueChanged stops early while it is null, so
        /// the guest labels stay empty until a folio has been found at least once.
        /// </summary>
        private AccountDataSet.V_GuestFoliosRow VGuestFoliosRow;
        private GuestFolio mGuestFolio = new GuestFolio();
        /// <summary>
        /// Rebuilt on every OK click and passed as the bill to save.
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsDataTable dtNetGoodsDetails = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
        /// <summary>
        /// Filled by reference in SetBillNo and then copied into txtNo.
        /// </summary>
        private string CurrentNo = "";
        /// <summary>
        /// Selected guest row. Several handlers overwrite it from txtlistRoomNo.SelectedRow, so it
        /// follows whatever the picker currently shows.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow mDrowVRegistrationGuest;
        /// <summary>
        /// 当前客人房间信息
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsRow DrowVRegistrationGuest
        {
            get { return mDrowVRegistrationGuest; }
            set { mDrowVRegistrationGuest = value; }
        }
        /// <summary>
        /// 当前客人房间信息
        /// </summary>
        public CheckInDataSet.V_RegistrationGuestsDataTable DTVRegistrationGuest
        {
            // The backing field, declared further down, starts as an empty table. When a caller
            // leaves it unset, RefreshRoomDataSource loads the host guests itself.
            get { return mDTVRegistrationGuest; }
            set { mDTVRegistrationGuest =value; }
        }
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();    
        /// <summary>
        /// Filled from the BorrowFootNote environment setting on each OK click and passed to the
        /// printed receipt.
        /// </summary>
        private string m_FootNote="";
        /// <summary>
        /// Created once per form instance. Every added item uses it as BillId and PrintFun prints
        /// by it, so all items saved from one form belong to one bill.
        /// </summary>
        private Guid mBillGoodId = Guid.NewGuid();
        
         /// <summary>
         /// When false, RefreshRoomDataSource locks the room picker and reads RegistrationFormId
         /// from DrowVRegistrationGuest, so the caller must set that row first.
         /// </summary>
         private Boolean m_roomNoEnabled=true;
        /// <summary>
        /// 房间号码是否可用
        /// </summary>
         public Boolean RoomNoEnabled
         {
             get { return m_roomNoEnabled; }
             set { m_roomNoEnabled = value; }
         }
        //客房
        Obneza.Hotel.Room mRoom = new Obneza.Hotel.Room();
        #endregion
        #region 方法实现
        /// <summary>
        /// 窗体装载事件
        /// </summary>
        private void FrmBorrowGoods_iu_Load(object sender, EventArgs e)
        {      
            this.KeyPreview = true;
            // Appends the operator name to the label's caption text set in the designer.
            this.lbOperator.Text = this.lbOperator.Text + " " + HsHotelEnvironment.CurrentOperator.EmployeeName;
            // Shows the hotel business date rather than the machine clock.
            lbDateTime.Text = lbDateTime.Text + " " + HotelEnvironmentSetting.HotelBusinessDate.ToString("yyyy-MM-dd");

            // Pressing Esc clicks btnCancel.
            CancelButton = btnCancel; 
            // Makes the grid editable, so the quantity cell unlocked in dgvEntry_Click can be
            // typed into.
            dgvEntry.ReadOnly = false;
            RefreshDataSource();            
            // Runs after the goods load. In the shared-room case it can fill the picker text,
            // which the next check reads.
            RefreshRoomDataSource();
            // A preset room does not go through ValueChanged here, so the bill number is requested
            // directly.
            if (txtlistRoomNo.textBox.Text.Trim().Length > 0)
            {
                this.SetBillNo(txtlistRoomNo.textBox.Text.Trim());
            }
        }

        /// <summary>
        /// 确定
        /// </summary>        
        private void btnOK_Click(object sender, EventArgs e)
        {            
            // A fresh table on each click keeps a retry after a failed save from sending the same
            // items twice.
            dtNetGoodsDetails=new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsDataTable();
            if (txtlistRoomNo.textBox.Text == "" || txtlistRoomNo.textBox.Text.Trim().Length == 0)
            {
                HshotelMessage.CheckInformationMessage("请选择房号！");
                txtlistRoomNo.Focus();
                return;
            }
            if (txtNo.Text.Trim().Length <= 0)
            {
                HshotelMessage.CheckInformationMessage("请录入编号");
                txtNo.Focus();
                return;
            }
            if (mDrowVRegistrationGuest == null)
            {
                HshotelMessage.CheckInformationMessage("请选择房号！");
                txtlistRoomNo.Focus();
                return;
            }
            // Registration form of the selected guest. Its room number takes precedence over the
            // typed text when a row is found.
            CheckInDataSet.RegistrationFormsDataTable Tab = mRegistrationForm.GetRegistrationFormByRegistrationFormId(mDrowVRegistrationGuest.RegistrationFormId);
            for (int i = 0; i < dtblvGoodsBill.Rows.Count; i++)
            {
                // Items with quantity 0 are skipped. For example, quantities 2, 0 and 1 produce
                // two saved rows.
                if (dtblvGoodsBill[i].canreturn > 0)
                {
                    HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRow row = dtNetGoodsDetails.NewV_GoodsBillsRow();
                    row.BillId = dtblvGoodsBill[i].BillId;
                    // Bill number, remark and RegistrationFormId are taken at save time, so edits
                    // made after items were added still apply to every item.
                    row.BillNo = txtNo.Text.Trim();
                    if (Tab.Rows.Count > 0)
                    { 
                        row.RoomNo = Tab[0].RoomNo;
                    }
                    else
                    {
                        row.RoomNo =txtlistRoomNo.textBox.Text.Trim();
                    }
                    // Operator id, occurrence time and group id keep the values stored when the
                    // item was added.
                    row.operatorId = dtblvGoodsBill[i].operatorId;
                    row.Comment = txtRemark.Text;
                    row.canreturn = dtblvGoodsBill[i].canreturn;
                    row.goodid = dtblvGoodsBill[i].goodid;
                    row.CompleteStatus = dtblvGoodsBill[i].CompleteStatus;
                    row.GoodsName = dtblvGoodsBill[i].GoodsName;
                    row.IsReturnBill = dtblvGoodsBill[i].IsReturnBill;
                    row.Occurdate = dtblvGoodsBill[i].Occurdate;
                    row.Price = dtblvGoodsBill[i].Price;
                    row.RegistrationGroupId =dtblvGoodsBill[i].RegistrationGroupId;
                    row.RegistrationFormId = mDrowVRegistrationGuest.RegistrationFormId; 	
                    if (!dtblvGoodsBill[i].IsSpecificationNull())
                        row.Specification = dtblvGoodsBill[i].Specification;
                    row.Spell = dtblvGoodsBill[i].Spell;
                            
                    dtNetGoodsDetails.AddV_GoodsBillsRow(row);
                }
            }
            // Reached when the list is empty or every quantity is 0.
            if (dtNetGoodsDetails.Count < 1)
            {
                HshotelMessage.CheckInformationMessage("请选择物品！");
                return;
            }
            //记录操作日志
            string sRoomno = txtlistRoomNo.textBox.Text.Trim();
            if (Tab.Rows.Count > 0)
            {
                sRoomno = Tab[0].RoomNo;
            }

            OperateLog log = new OperateLog();
            // Scans every setting. The last BorrowFootNote value wins, and if none exists
            // m_FootNote keeps its earlier value, which is "" at first.
            HotelSettingTable = hoelEnvironmentSetting.GetHotelEnvironmentSettings();
            foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.EnvironmentSettingsRow setting in HotelSettingTable)
            {
                if (setting.ParamCode == "BorrowFootNote")
                {
                    m_FootNote = setting.ParamValue;
                }
            }
            try
            {
                goods.BorrowGoodsBill(dtNetGoodsDetails);
                // The logged count is dtblvGoodsBill.Rows.Count, which includes items with
                // quantity 0 that were not saved.
                log.Log(EnumHotel.HOTEL.ToString(), Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.hk_BorrowGoods.ToString(), "借物成功。房间号：" + sRoomno + "。借物数量：" + dtblvGoodsBill.Rows.Count.ToString() + "。借物单据号：" + txtNo.Text.Trim().ToString());
               
                // The print prompt appears only when the BorrowGoods business setting is "1".
                // PrintFun closes the form itself.
                if(mSetting.BorrowGoods=="1")
                {
                    if(HshotelMessage.DeleteQueryMessage ("保存成功，是否打印借物单？"))
                    PrintFun (mBillGoodId );                
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Log(EnumHotel.HOTEL.ToString(), Obneza.HsHotelDAL.HotelDAL.EnumHotelMenuModule.hk_BorrowGoods.ToString(), "借物失败。房间号：" + sRoomno + "。借物数量：" + dtblvGoodsBill.Rows.Count.ToString() + "。借物单据号：" + txtNo.Text.Trim().ToString() + "。错误消息：" +
                    ex.Message + "\r\n 错误跟踪：" + ex.StackTrace);
                // A duplicate bill number is recognised by the constraint name inside the
                // exception message. Focus returns to txtNo so the number can be changed.
                if (ex.Message.Contains("UK_GoodsBill_No"))
                {                 
                    HshotelMessage.DeleteFaltMessage("保存失败，借物单编号不能重复！");
                    txtNo.Focus();
                }
                else
                {
                    HshotelMessage.DeleteFaltMessage("保存失败！" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 获取可用的物品
        /// </summary>
        private void RefreshDataSource()
        {
            // Reloads the active goods and rebinds the left-hand grid to them.
            dtblvGoods = goods.GetActiveGoods();             

            vGoodsDataTableBindingSource.DataSource = dtblvGoods;
            dgvAllGoods.DataSource = vGoodsDataTableBindingSource;
        }
        
        /// <summary>
        /// 获取可用的房间
        /// </summary>
        private void RefreshRoomDataSource()
        {
            // Queries only when the table is empty, so a table supplied by the caller is kept as
            // the picker source.
            if (mDTVRegistrationGuest.Rows.Count == 0)
            {
                    mDTVRegistrationGuest = mRegistrationForm.GetRegistrationGuests4IsHostTrue(); 
                    RoomNoBindingSource.DataSource = mDTVRegistrationGuest;
            }   
            else
                RoomNoBindingSource.DataSource = mDTVRegistrationGuest;

            if (m_roomNoEnabled == false)
            {
                // Locked mode: setting ReturnstringId selects the guest's row in the picker, and
                // SelectedRow is read back to fill the labels.
                txtlistRoomNo.Enabled = false;
                //根据传过来的mRegistrationFormId找到房间号
                txtlistRoomNo.ReturnstringId = mDrowVRegistrationGuest.RegistrationFormId.ToString();
                mDrowVRegistrationGuest = txtlistRoomNo.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
                lblName.Text = mDrowVRegistrationGuest.GuestName;
                lbACano.Text = mDrowVRegistrationGuest.ACano;
                lblArriveDate.Text = mDrowVRegistrationGuest.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                lblLeaveDate.Text = mDrowVRegistrationGuest.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                return;
            }

            if (mDrowVRegistrationGuest!= null)
            {
                // Shared room: the picker stays enabled but is filtered to the host row of that
                // room. Single quotes are doubled for the filter syntax, so room A'1 becomes
                // 'A''1'.
                if (mDrowVRegistrationGuest.IsSpellRoom == true)
                {
                    txtlistRoomNo.textBox.Text = mDrowVRegistrationGuest.RoomNo;
                    txtlistRoomNo.Enabled = true;
                    txtlistRoomNo.BindingSourceFilterString = "IsHost=1 and  RoomNo='" + mDrowVRegistrationGuest.RoomNo.Replace("'", "''") + "'";
                }
                else
                {
                    // Ordinary room: the picker is locked on the given registration, and the
                    // filter limits it to host rows.
                    txtlistRoomNo.Enabled = false;
                    //根据传过来的mRegistrationFormId找到房间号
                    txtlistRoomNo.ReturnstringId = mDrowVRegistrationGuest.RegistrationFormId.ToString();
                    txtlistRoomNo.BindingSourceFilterString = "IsHost=1 ";
                    mDrowVRegistrationGuest = txtlistRoomNo.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
                    lblName.Text = mDrowVRegistrationGuest.GuestName;
                    lbACano.Text = mDrowVRegistrationGuest.ACano;
                    lblArriveDate.Text = mDrowVRegistrationGuest.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
                    lblLeaveDate.Text = mDrowVRegistrationGuest.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
                }               
            }
        }

        /// <summary>
        /// 双击商品 添加商品
        /// </summary>
        private void dgvAllGoods_DoubleClick(object sender, EventArgs e)
        {
            count = 0;
            // Returns when the goods grid is empty, before CurrentRow is read.
            if (dgvAllGoods.RowCount < 1) return;
            DataRowView drv = dgvAllGoods.CurrentRow.DataBoundItem as DataRowView;
            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsRow dr = drv.Row as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsRow;

            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRow bRow = dtblvGoodsBill.NewV_GoodsBillsRow();
            if (txtlistRoomNo.textBox.Text.Trim() != "")
            {
                // Re-queries the room at add time. If it no longer has guests, the pending list is
                // cleared and both sources are reloaded.
                mDTVRegistrationGuest = mRegistrationForm.GetRegistrationGuestsByRoomNo(txtlistRoomNo.textBox.Text.Trim());
                if (mDTVRegistrationGuest.Count == 0)
                {
                    HshotelMessage.DeleteFaltMessage("房间状态已发生改变，请重新选择房间号进行操作");
                    if (dtblvGoodsBill != null)
                        dtblvGoodsBill.Clear();
                    RefreshDataSource();
                    RefreshRoomDataSource();
                    return;
                }

                mDrowVRegistrationGuest = txtlistRoomNo.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
                if (mDrowVRegistrationGuest == null)
                {
                    HshotelMessage.DeleteFaltMessage("获取借物客人信息失败！");
                    return;
                }
                // Takes the first folio row of the selected guest.
                VGuestFoliosRow = mGuestFolio.GetFolio(mDrowVRegistrationGuest.FolioId)[0];
                // Guest details come from the freshly queried first row, not from the picker row.
                bRow.RegistrationFormId = mDTVRegistrationGuest[0].RegistrationFormId;
                bRow.DepartureDate = mDTVRegistrationGuest[0].DepartureDate;
                bRow.GuestName = mDTVRegistrationGuest[0].GuestName;
            }
            // The shared bill id ties this item to the bill that is later saved and printed.
            bRow.BillId = mBillGoodId;
            bRow.BillNo = txtNo.Text;
            bRow.RoomNo = txtlistRoomNo.textBox.Text.Trim();
            bRow.operatorId = HsHotelEnvironment.CurrentOperator.Id;
            bRow.Comment = txtRemark.Text;
            // The default quantity is 1, as the hint label above the grid states.
            bRow.canreturn = 1;
            bRow.goodid = dr.id;
            bRow.CompleteStatus =1;
            bRow.GoodsName = dr.GoodsName;
            bRow.IsReturnBill = false;
            bRow.Occurdate = HsHotelEnvironment.GetServerDatetime(); ;
            bRow.Price = dr.Price;
            // Each added item gets its own new group id.
            bRow.RegistrationGroupId = System.Guid.NewGuid();
            if (!dr.IsSpecificationNull())
                bRow.Specification = dr.Specification;
            bRow.Spell = dr.Spell;

            dtblvGoodsBill.AddV_GoodsBillsRow(bRow);             
            // Rebinds the entry grid to the working list so the new row is shown.
            vGoodsBillsDataTableBindingSource.DataSource = dtblvGoodsBill;            
        }

        /// <summary>
        /// 双击商品列表 删除
        /// </summary>
        private void dgvEntry_DoubleClick(object sender, EventArgs e)
        {
            if (dgvEntry.RowCount < 1) return ;
            DataRowView drv = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRow dr = drv.Row as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRow;
            // Returns when the bound item is not a goods-bill row.
            if (dr == null) return; 
            // Removing the row from the table also removes it from the bound grid.
            dtblvGoodsBill.Rows.Remove(dr);
        }
        int count;
        /// <summary>
        /// 数量超长时恢复为1
        /// </summary>
        private void dgvEntry_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            count = 0;
            int con = dgvEntry.CurrentRow.Index;

            DataRowView drv = dgvEntry.CurrentRow.DataBoundItem as DataRowView;
            HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRow dr = drv.Row as HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_GoodsBillsRow;
            if (dr == null) 
                return;  
            
            // Resets a quantity longer than 9 characters to 1. For example, 1234567890 has 10
            // characters and becomes 1.
            if (dr.canreturn.ToString().Length > 9)
            {
                dr.canreturn = 1;
                return;
            }               
        }      
                     

        private void dgvAllGoods_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (dgvAllGoods.RowCount > 0)
            {
                // Keeps the current goods row highlighted on every cell paint.
                dgvAllGoods.CurrentRow.Selected = true;
            }
        }

        private void dgvEntry_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The entry grid re-selects its current row only when it has more than one row.
            if (dgvEntry.Rows.Count > 1)
            {
                dgvEntry.CurrentRow.Selected = true;
            }
        }
        bool flg;
        TextBox Cellcontrol;
        private void dgvEntry_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handles conversion errors the grid would not throw. It keeps the error
            // unhandled-as-cancel off and moves focus to the offending cell so the user can
            // correct it.
            if (!e.ThrowException && e.Exception != null)
            {
                flg = true;
                e.Cancel = false;
                dgvEntry[e.ColumnIndex, e.RowIndex].Selected = true;
                dgvEntry.CurrentCell = this.dgvEntry[e.ColumnIndex, e.RowIndex];

            }
        }

        private void dgvEntry_Click(object sender, EventArgs e)
        {

            if (dgvEntry.Rows.Count < 1) return;
            int j = dgvEntry.CurrentRow.Index; 
            // Moves focus to the quantity cell of the clicked row and unlocks that one cell,
            // because the designer marks the column read-only.
            dgvEntry.CurrentCell = dgvEntry.Rows[j].Cells["canreturn"];
            dgvEntry.Rows[j].Cells["canreturn"].ReadOnly = false;

        }

        private void dgvEntry_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Cellcontrol = new TextBox(); 
            // The editing control is cast to TextBox, which assumes a text column is being edited.
            // Its KeyPress is routed to cotrol_KeyPress.
            Cellcontrol = (TextBox)e.Control; 
            Cellcontrol.KeyPress += new KeyPressEventHandler(cotrol_KeyPress); 

        }

        private void dgvEntry_Paint(object sender, PaintEventArgs e)
        {
            //设置数量列的背景色
            if (this.dgvEntry.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvEntry.Rows.Count; i++)
                {
                   // Colours every quantity cell to mark it as the editable column.
                   this.dgvEntry.Rows[i].Cells["canreturn"].Style.BackColor = Color.SeaShell;
                }  
            }
        }
        #endregion
        //客人房间
        CheckInDataSet.V_RegistrationGuestsDataTable mDTVRegistrationGuest = new CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// 房间号改变时，赋给当前的房间号
        /// </summary>
        private void txtlistRoomNo_ValueChanged(object sender, EventArgs e)
        {           
            // This handler also runs on Validated. It re-checks the room, moves the pending items
            // to the new guest, then loads the folio.
            if (txtlistRoomNo.textBox.Text.Trim() != "")
            {
                mDTVRegistrationGuest = mRegistrationForm.GetRegistrationGuestsByRoomNo(txtlistRoomNo.textBox.Text.Trim());
                if (mDTVRegistrationGuest.Count == 0)
                {
                    HshotelMessage.DeleteFaltMessage("房间状态已发生改变，请重新选择房间号进行操作");
                    RefreshDataSource();
                    RefreshRoomDataSource();
                    return;
                }
                setRegistrationFormId2Dgv();
                if (mDrowVRegistrationGuest == null) return;
                AccountDataSet.V_GuestFoliosDataTable Tab = mGuestFolio.GetFolio(mDrowVRegistrationGuest.FolioId);
                if (Tab.Rows.Count > 0)
                {
                    VGuestFoliosRow = Tab[0];
                }
                else
                {
                    // Returns without updating the labels when the guest has no folio.
                    return;
                }
            }
            // Covers the case where the room text is empty: nothing is shown until a folio has
            // been loaded.
            if (VGuestFoliosRow == null) return;

            mDrowVRegistrationGuest = txtlistRoomNo.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
            if (mDrowVRegistrationGuest == null) return;
            lblName.Text = mDrowVRegistrationGuest.GuestName;
            lbACano.Text = mDrowVRegistrationGuest.ACano;
            lblArriveDate.Text = mDrowVRegistrationGuest.ArrivalDate.ToString("yyyy-MM-dd HH:mm:ss");
            lblLeaveDate.Text = mDrowVRegistrationGuest.DepartureDate.ToString("yyyy-MM-dd HH:mm:ss");
            // Each room change requests a new bill number for that room.
            SetBillNo(txtlistRoomNo.textBox.Text.Trim());
        }

        private void SetBillNo(string RoomNo)
        { 
            // Passes prefix "J" and the room to get the next bill number. The user can still edit
            // it in txtNo, which allows up to 15 characters.
            goods.GetGoodsBillNo("J",RoomNo, ref CurrentNo);
            txtNo.Text = CurrentNo;
        }

        /// <summary>
        /// 每次改变房间号的时候，重新设置RegistrationFormId
        /// </summary>
        private void setRegistrationFormId2Dgv()
        {
            // Writes through grid cells so the bound rows in dtblvGoodsBill pick up the new
            // guest's RegistrationFormId and room number.
            mDrowVRegistrationGuest =  txtlistRoomNo.SelectedRow as CheckInDataSet.V_RegistrationGuestsRow;
            if (dgvEntry.Rows.Count > 0)
            {
                for (int i = 0; i < dgvEntry.Rows.Count; i++)
                {
                    dgvEntry["registrationFormId", i].Value = mDrowVRegistrationGuest.RegistrationFormId;
                    dgvEntry["roomNo", i].Value = txtlistRoomNo.textBox.Text;
                }
            }
        }

        /// <summary>
        /// 判断文本框输入是否为数字
        /// </summary> 
        private void cotrol_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted. Once the cell already holds 4 characters,
            // further digits are refused, so "1234" followed by 5 stays "1234".
            if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == "\b")
            {
                if (Cellcontrol.Text.Length < 4)
                {
                    e.Handled = false;
                }
                else
                {
                    if (e.KeyChar.ToString() == "\b")
                    {
                        e.Handled = false;
                    }
                    else e.Handled = true;
                }
            }
            else
            {
                //如果输入的不是退格整数
                if (e.KeyChar.ToString() == "\b")
                {
                    e.Handled = false;
                }
                else e.Handled = true;
            }
        }

        //当按下Enter键时切换到下一个控件
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter moves focus to the next tab stop, wrapping at the end, and the key is
                // still passed on to the base handler.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            } return base.ProcessDialogKey(keyData)
            ; }

        private void FrmBorrowGoods_iu_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter saves from anywhere on the form, because KeyPreview lets the form see the
            // key before the focused control does.
            if (e.Control && e.KeyCode == Keys.Return) btnOK.PerformClick(); 
        }

        private void PrintFun(Guid GoodsBillId)
        {
            // Picks the receipt template for the configured paper size before the report is built.
            setPrintSize();

            HotelBusinessLocalRL rl = new HotelBusinessLocalRL();
            // Builds the receipt from the saved bill id and the footnote read during the OK click.
            mReport = rl.GetBorrowGoodsReceipt(cReportLocalName, GoodsBillId, m_FootNote);
            // The print viewer is added to the form but kept hidden, and is used only to send the
            // report to the printer.
            this.Controls.Add(axGRPrintViewerChange);
            axGRPrintViewerChange.Visible = false;

            axGRPrintViewerChange.Report = mReport;
            axGRPrintViewerChange.Start();
            axGRPrintViewerChange.Print(false);

            // Closes the form after printing, so nothing more can be done with it.
            this.Close();
        }

        /// <summary>
        /// Default template name, replaced by setPrintSize on each print.
        /// </summary>
        private string cReportLocalName = "借物单.grf";
        grproLib.GridppReport mReport = new grproLib.GridppReportClass();

        AxgrproLib.AxGRPrintViewer axGRPrintViewerChange = new AxgrproLib.AxGRPrintViewer();

        Properties.Settings mSetting = HotelBuisnessSettings.BuisnessSettings;

        private void setPrintSize()
        {
            // Maps the PrintType setting to a template file. For example, "58" selects 借物单58.grf,
            // and any unknown value falls back to the A4 file.
            switch (mSetting.PrintType)
            {
                case "A4":
                    cReportLocalName = "借物单.grf";
                    break;
                case "58":
                    cReportLocalName = "借物单58.grf";
                    break;
                case "76":
                    cReportLocalName = "借物单76.grf";
                    break;
                case "120":
                    cReportLocalName = "借物单120.grf";
                    break;
                default:
                    cReportLocalName = "借物单.grf";
                    break;
            }
        }
    }
}
