/*
 * Lets the operator join rooms onto one master folio and split them off again. The caller sets the
 * master folio row through m_VGuestFoliosRow before the form loads. Load copies that row's folio
 * id into MasterFolioid, fills the header labels, builds the room-type and room-inventory lists,
 * then calls Refersh. Refersh reloads three grids: rooms already joined to the master folio, rooms
 * not yet joined (filtered by room type or by the room given in RoomNo), and the rooms sharing a
 * folio with the current unjoined row, which are joined as one group. Joining and splitting go
 * through GuestFolio, and each call is logged as success or failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.Empowerment;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel.Reception
{
    /// <summary>
    /// 联入房间窗口
    /// </summary>
    public partial class FrmCombineRooms : Form
    {
        /// <summary>
        /// Row picked for splitting in btnSplitRoom_Click; kept in a field because the deposit
        /// prompt and log text read it after SplitRooms returns.
        /// </summary>
        private CheckInDataSet.V_RegistrationGuestsRow mVRegistrationGuestsRow;

        /// <summary>
        /// 联入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCombineRoom_Click(object sender, EventArgs e)
        {
            // Both guards make the click a no-op when there is no unjoined room or no group row to
            // join.
            if (this.dgvSelectRooms.Rows.Count <= 0) { return; }
            if (dgvComRoomNo.Rows.Count < 1) { return; }
            bool blResult = false;
            // Reloads the joined rooms first, so the duplicate check below compares against
            // current data rather than what the grid last showed.
            RefershRegistrationGuests(MasterFolioid);
            // Collects the folio ids found for the selected room's folio into folioids, skipping
            // repeats so each folio is passed to CombineRooms once.
            dtFoliosList = m_GuestFolios.GetFoliosListByFolioid(mVComRoomRow.FolioId);
            string roomNos = "";
            IList<Guid> folioids = new List<Guid>();
            if (dtFoliosList.Rows.Count > 0)
            {
                foreach (AccountDataSet.FoliosRow dr in dtFoliosList)
                {
                    if (!folioids.Contains(dr.Id))
                    {
                        folioids.Add(dr.Id);
                    }
                }
            }
            // Builds roomNos from every group room and sets blResult if any group room number is
            // already among the joined rooms; the inner break only leaves the inner loop, so
            // roomNos still lists all group rooms. Example: group rooms 8101 and 8102 give
            // "8101;8102;", trimmed below to "8101;8102".
            foreach (CheckInDataSet.V_RegistrationGuestsRow dr in this.VRegistrationGuestsComDataTable)
            {
                roomNos = roomNos + dr.RoomNo + ";";
                foreach (CheckInDataSet.V_RegistrationGuestsRow tdr in this.VRegistrationGuestsDataTable)
                {
                    if (tdr.RoomNo == dr.RoomNo)
                    {
                        blResult = true;
                        break;
                    }
                }
            }
            if (blResult == true)
            {
                HshotelMessage.DeleteFaltMessage("同一房间不能重复联入！");
                return;
            }
            roomNos = roomNos.Trim(';');
            // Asks for confirmation only when more than one room will be joined at once.
            if (dgvComRoomNo.Rows.Count > 1)
            {
                if (!HshotelMessage.DeleteQueryMessage("房间：" + roomNos + "将一起联入，是否继续"))
                {
                    return;
                }

            }
            try
            {
                // Joins every collected folio to the master folio; Refersh then moves those rooms
                // from the left grids into the joined grid.
                m_GuestFolios.CombineRooms(MasterFolioid, folioids);
                Refersh();
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "联房成功。主房间号：" + mVGuestFoliosRow.RoomNo + "。从房间号：" + roomNos);
            }
            catch (System.Exception ex)
            {
                // On failure the exception text is shown and a failure entry is logged; the grids
                // are not refreshed on this path.
                HshotelMessage.DeleteFaltMessage("联房失败！" + ex.Message);
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "联房失败。主房间：" + mVGuestFoliosRow.RoomNo + "。联入房间：" + roomNos);
            }

        }

        /// <summary>
        /// 取消联入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSplitRoom_Click(object sender, EventArgs e)
        {
            bool blResult = false;
            int rowindex = 0;
            // Needs a current row in the joined grid to know which room to split off.
            if (dgvSelectRoomsOver.Rows.Count <= 0 || this.dgvSelectRoomsOver.CurrentRow == null) { return; }
            rowindex = this.dgvSelectRoomsOver.CurrentRow.Index;
            DataRowView drv = this.dgvSelectRoomsOver.CurrentRow.DataBoundItem as DataRowView;
            mVRegistrationGuestsRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;

            // The master room is matched by room number and cannot be split from itself.
            if (mVGuestFoliosRow.RoomNo == mVRegistrationGuestsRow.RoomNo)
            {
                HshotelMessage.CheckInformationMessage("“" + mVGuestFoliosRow.RoomNo + "”房间是主房间！");
                return;
            }
            try
            {

                // Splits by the chosen room's folio id; blResult becomes true only after
                // SplitRooms returns without throwing.
                m_GuestFolios.SplitRooms(mVRegistrationGuestsRow.FolioId);
                blResult = true;
                Refersh();
                HshotelMessage.CheckInformationMessage("取消联房成功！");
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "取消联房成功。取消联入房间号：" + mVRegistrationGuestsRow.RoomNo + "。主房间号：" + mVGuestFoliosRow.RoomNo);
            }
           
            catch (Exception)
            {
                blResult = false;
                HshotelMessage.DeleteFaltMessage("取消联房失败！");
                opLog.Log(EnumHotel.Hotel.ToString(), EnumHotelMenuModule.账务管理.ToString(), "取消联房失败。取消联入房间号：" + mVRegistrationGuestsRow.RoomNo + "。主房间号：" + mVGuestFoliosRow.RoomNo);
                // The failure path still refreshes the grids, then returns so the deposit step is
                // skipped.
                Refersh();
                return;
            }

            // The deposit follow-up runs only after a successful split, with receipt gathering
            // enabled and the deposit-edit entry present in the current user's permit keys.
            if (blResult && HotelEnvironmentSetting.EnableReceiptGather() && HsHotelEnvironment.Permit.Keys.Contains(EnumEmpowerment.CA_编辑押金.ToString()))
            {
                V_DepositReminderDT = m_GuestFolios.GetDepositReminderByRoomNo(mVRegistrationGuestsRow.RoomNo);


                if (V_DepositReminderDT.Count <= 0)
                {
                    return;
                }

                AccountDataSet.V_DepositReminderRow blRow = null;
                // Keeps the reminder row whose RegistrationGuestId matches the split guest; a
                // later match overwrites an earlier one, and no match means no prompt.
                foreach (AccountDataSet.V_DepositReminderRow r in V_DepositReminderDT)
                {
                    if (r.RegistrationGuestId == mVRegistrationGuestsRow.Id)
                    {
                        blRow = r;
                    }
                }

                // On yes, opens FrmDeposit modally with the account number, folio and guest name
                // taken from the reminder row.
                if (blRow != null && HshotelMessage.DeleteQueryMessage("房间" + mVRegistrationGuestsRow.RoomNo + "客人余额：" + blRow.Balance.ToString() + "元，应补交押金" + blRow.RenewDeposit.ToString() + "元，是否补交？"))
                {
                    FrmDeposit frm = new FrmDeposit();
                    frm.Acano = blRow.ACano;
                    frm.RoomNo = mVRegistrationGuestsRow.RoomNo;
                    frm.FolioId = blRow.FolioId;
                    frm.GuestName = blRow.GuestName;
                    frm.ShowDialog();
                }
            }

        }

        private void btnCanel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtlistRoomType_ValueChanged(object sender, EventArgs e)
        {
            Refersh();
        }

        private void txtlistSpellRoom_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the selection does nothing.
            if (this.txtlistSpellRoom.SelectedRow != null)
            {
                drowVroominventory = this.txtlistSpellRoom.SelectedRow as CommonInfo4HotelDataSet.V_RoomInventoryRow;
                // Rows without a master folio id change nothing; otherwise the form switches its
                // master folio to that room's master folio. Only the joined grid is reloaded here;
                // the unjoined and group grids keep their rows until the next Refersh.
                if (!drowVroominventory.IsMasterFolioIdNull())
                {
                    MasterFolioid = drowVroominventory.MasterFolioId;
                    RefershRegistrationGuests(MasterFolioid);
                    mDtVGuestFolios = m_GuestFolios.GetFolio(drowVroominventory.MasterFolioId);

                    // If the folio lookup is empty, the header labels keep their old values even
                    // though MasterFolioid and the joined grid have already switched.
                    if (mDtVGuestFolios.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("获取账务信息失败！");
                        return;
                    }

                    mVGuestFoliosRow = mDtVGuestFolios[0];
                    this.lbSerialNo.Text = mVGuestFoliosRow.ACano;
                    this.lbCustomerName.Text = mVGuestFoliosRow.GuestName;
                    this.lbRoomNo.Text = mVGuestFoliosRow.RoomNo;
                    this.lbMoney.Text = mVGuestFoliosRow.RoomRate.ToString("0.00");
                }
            }
        }

        private void Refersh()
        {
            RefershRegistrationGuests(MasterFolioid);
            RefershIndividualRegistrationGuests();
            // With no unjoined rooms, the group grid gets a new empty table so it stops showing
            // the previous selection's rooms.
            if (this.dgvSelectRooms.Rows.Count < 1)
            {
                ComRoomBindingSource.DataSource = new CheckInDataSet.V_RegistrationGuestsDataTable();
                return;
            }

            // The group grid follows whichever row is current in the unjoined grid after
            // rebinding.
            DataRowView kdrv = (DataRowView)this.dgvSelectRooms.CurrentRow.DataBoundItem;

            mVComRoomRow = kdrv.Row as CheckInDataSet.V_RegistrationGuestsRow;
            
            RefershComRoom( mVComRoomRow.FolioId);
        
        }

        /// <summary>
        /// 刷新主房间
        /// </summary>
        private void RefershRegistrationGuests(Guid MasterFolioId)
        {
            // Same query as RefershComRoom, here keyed by the master folio id, giving the rooms
            // already joined.
            VRegistrationGuestsDataTable = MRegistrationForm.GetRoomsHostByFolio( MasterFolioId);
            SelectRoomNoBindingSource.DataSource = VRegistrationGuestsDataTable;
            dgvSelectRoomsOver.DataSource = SelectRoomNoBindingSource;
        }

        /// <summary>
        /// 刷新联房房间
        /// </summary>
        private void RefershComRoom(Guid MasterFolioid)
        {
            // Callers pass the selected unjoined room's folio id, so this loads that room's folio
            // group into VRegistrationGuestsComDataTable, which btnCombineRoom_Click reads.
            VRegistrationGuestsComDataTable = MRegistrationForm.GetRoomsHostByFolio(MasterFolioid);

            ComRoomBindingSource.DataSource = VRegistrationGuestsComDataTable;
            dgvComRoomNo.DataSource = ComRoomBindingSource;

        }

        /// <summary>
        /// 刷新还没有联房房间的数据
        /// </summary>
        private void RefershIndividualRegistrationGuests()
        {
            // Rooms already on the master folio are excluded from this list.
            vRegistrationGuestsDT = MRegistrationForm.GetIndividualRegistrationGuestsNotIncludeMasterFolioId(MasterFolioid);
            CanSelectBindingSource.DataSource = vRegistrationGuestsDT;
            //根据选中的房间定位房间类型
            if (mRoomNo != "")
            {
                // Looks up the RoomNo room's type and sets the room-type selector to it.
                foreach (CheckInDataSet.V_RegistrationGuestsRow dr in vRegistrationGuestsDT)
                {
                    if (dr.RoomNo == mRoomNo)
                    {
                        this.txtlistRoomType.ReturnstringId = dr.RoomTypeId.ToString();
                        break;
                    }
                }
                // Example: mRoomNo "8101" whose row has RoomTypeId g gives the filter
                // "RoomTypeId='g' and RoomNo='8101'"; mRoomNo is then cleared, so this narrowing
                // happens once and later refreshes use the selector alone.
                CanSelectBindingSource.Filter = "RoomTypeId='" + new Guid(txtlistRoomType.ReturnstringId).ToString() + "'" + " and RoomNo='" + mRoomNo + "'";
                mRoomNo = "";
            }
            else if (this.txtlistRoomType.textBox.Text != "全部")
            {
                // The "全部" row added in Load has a random id matching no room, so it is detected
                // by its text and routed to the unfiltered branch instead.
                CanSelectBindingSource.Filter = "RoomTypeId='" + new Guid(txtlistRoomType.ReturnstringId).ToString() + "'";
            }
            else
            {
                CanSelectBindingSource.Filter = "";
            }

            dgvSelectRooms.DataSource = CanSelectBindingSource;
        }

        /// <summary>
        /// 设置拼房房间显示
        /// </summary>
        /// <param name="row"></param>
        private void SetSpellRoomDisplay(AccountDataSet.V_GuestFoliosRow row)
        {
            // Only runs when TargetRoom was set; the room selector is first narrowed to that room
            // number.
            if (mTargetRoom != "")
            {
                txtlistSpellRoom.BindingSourceFilterString = "RoomNo='" + mTargetRoom + "'";

                foreach (CommonInfo4HotelDataSet.V_RoomInventoryRow dr in dtVRoominventory)
                {
                    if (dr.RoomNo == mTargetRoom)
                    {
                        // Status must be 2 or 16, the room's master folio must equal MasterFolioid
                        // and IsSpellRoom must be non-null and true; only then are the label and
                        // selector shown and preset to the row's registration guest id. The first
                        // such row ends the loop; otherwise both stay hidden as the designer set
                        // them.
                        if (dr.Status == 2 || dr.Status == 16)
                        {
                                if (dr.MasterFolioId == MasterFolioid)
                                {
                                    if (!dr.IsIsSpellRoomNull())
                                    {
                                        if (dr.IsSpellRoom)
                                        {
                                            lbSpellRoom.Visible = true;
                                            txtlistSpellRoom.Visible = true;
                                            this.txtlistSpellRoom.ReturnstringId = dr.RegistrationGuestId.ToString();
                                            break;
                                        }
                                    }
                                }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Clicking an unjoined room loads its folio group into the group grid.
        /// </summary>
        private void dgvSelectRooms_Click(object sender, EventArgs e)
        {
            if (dgvSelectRooms.Rows.Count < 1)
            {
                return;
            }
            DataRowView drv = (DataRowView)dgvSelectRooms.CurrentRow.DataBoundItem;

            mVComRoomRow = drv.Row as CheckInDataSet.V_RegistrationGuestsRow;

            RefershComRoom(mVComRoomRow.FolioId);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components, including the binding sources created on components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 字段

        /// <summary>
        /// Business objects created once per form and shared by all handlers.
        /// </summary>
        private GuestFolio m_GuestFolios = new GuestFolio();
        private RegistrationForm MRegistrationForm = new RegistrationForm();
        private OperateLog opLog = new OperateLog();
        private RoomType mRoomType = new RoomType();
        private Obneza.Hotel.Room m_Room = new Obneza.Hotel.Room();

        //主房间账户
        private AccountDataSet.V_GuestFoliosRow mVGuestFoliosRow;
        /// <summary>
        /// Result of the folio lookup in txtlistSpellRoom_ValueChanged; its first row becomes the
        /// master row.
        /// </summary>
        private AccountDataSet.V_GuestFoliosDataTable mDtVGuestFolios;
        //主账号
        private Guid MasterFolioid;
        //选中房间所在的账户
        private AccountDataSet.FoliosDataTable dtFoliosList;
        /// <summary>
        /// Deposit reminders for the split room, read after a successful split.
        /// </summary>
        private AccountDataSet.V_DepositReminderDataTable V_DepositReminderDT;

        //已联入主房间的房间
        private CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsDataTable;
        //选中的未联房间同账的房间
        private CheckInDataSet.V_RegistrationGuestsDataTable VRegistrationGuestsComDataTable;
        //还没有联房的房间
        private CheckInDataSet.V_RegistrationGuestsDataTable vRegistrationGuestsDT;
        //选中的未联房间
        private CheckInDataSet.V_RegistrationGuestsRow mVComRoomRow;

        //房类(含“全部”)
        private CommonInfo4HotelDataSet.RoomTypesDataTable dtblRoomType;
        //房态(拼房选择)
        private CommonInfo4HotelDataSet.V_RoomInventoryDataTable dtVRoominventory;
        /// <summary>
        /// Inventory row last chosen in the room selector.
        /// </summary>
        private CommonInfo4HotelDataSet.V_RoomInventoryRow drowVroominventory;

        //要联入的房间(拖放的源房间),加载后定位到它
        private string mRoomNo = "";
        //目标房间(拼房时显示拼房选择)
        private string mTargetRoom = "";

        #endregion

        #region 属性

        /// <summary>
        /// 主房间账户
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow
        {
            // Must be set before the form is shown, because Load dereferences it without a null
            // check.
            get { return mVGuestFoliosRow; }
            set { mVGuestFoliosRow = value; }
        }

        /// <summary>
        /// 要联入的房号
        /// </summary>
        public string RoomNo
        {
            get { return mRoomNo; }
            // Null is stored as "", so the != "" checks treat it as no room given.
            set { mRoomNo = value ?? ""; }
        }

        /// <summary>
        /// 目标房号
        /// </summary>
        public string TargetRoom
        {
            get { return mTargetRoom; }
            // Null is stored as "", so SetSpellRoomDisplay skips its work.
            set { mTargetRoom = value ?? ""; }
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCombineRooms()
        {
            InitializeComponent();
            // Applies the colour scheme after InitializeComponent has created the controls.
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 加载:显示主房间,绑定房类与房态,刷新各列表
        /// </summary>
        private void FrmCombineRooms_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            // MasterFolioid must be set before Refersh, because every grid load is keyed on it.
            MasterFolioid = mVGuestFoliosRow.FolioId;
            this.lbSerialNo.Text = mVGuestFoliosRow.ACano;
            this.lbCustomerName.Text = mVGuestFoliosRow.GuestName;
            this.lbRoomNo.Text = mVGuestFoliosRow.RoomNo;
            this.lbMoney.Text = mVGuestFoliosRow.RoomRate.ToString("0.00");

            //房类,加“全部”
            dtblRoomType = mRoomType.GetRoomTypes();
            // Adds a "全部" row with a random id so the room-type list can offer every type.
            CommonInfo4HotelDataSet.RoomTypesRow allRow = dtblRoomType.NewRoomTypesRow();
            allRow.Id = Guid.NewGuid();
            allRow.No = "%%";
            allRow.RoomTypeName = "全部";
            allRow.Spell = "qb";
            dtblRoomType.AddRoomTypesRow(allRow);
            RoomTypeBindingSource.DataSource = dtblRoomType;
            RoomTypeBindingSource.Sort = "No";
            // The initial text "全部" makes the first refresh unfiltered unless RoomNo was given.
            this.txtlistRoomType.textBox.Text = "全部";

            //拼房选择用的房态
            dtVRoominventory = m_Room.GetRoomInventory();
            SpellRoomBindingSource.DataSource = dtVRoominventory;

            // Refersh runs before SetSpellRoomDisplay so the grids are filled before the room
            // selector is preset.
            Refersh();
            SetSpellRoomDisplay(mVGuestFoliosRow);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.lbSerialNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.lbCustomerName = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.lbRoomNo = new Obneza.Generic.SLabelEx();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.lbMoney = new Obneza.Generic.SLabelEx();
            this.lbSpellRoom = new Obneza.Generic.SLabelEx();
            this.txtlistSpellRoom = new Obneza.Generic.UserTextBoxListBoxEx();
            this.sLabelEx5 = new Obneza.Generic.SLabelEx();
            this.txtlistRoomType = new Obneza.Generic.UserTextBoxListBoxEx();
            this.gbCanSelect = new System.Windows.Forms.GroupBox();
            this.dgvSelectRooms = new Obneza.Generic.SDataGridViewEx();
            this.gbComRoom = new System.Windows.Forms.GroupBox();
            this.dgvComRoomNo = new Obneza.Generic.SDataGridViewEx();
            this.gbSelected = new System.Windows.Forms.GroupBox();
            this.dgvSelectRoomsOver = new Obneza.Generic.SDataGridViewEx();
            this.btnCombineRoom = new Obneza.Generic.SButtonEx();
            this.btnSplitRoom = new Obneza.Generic.SButtonEx();
            this.btnCanel = new Obneza.Generic.SButtonEx();
            this.selectRoomsRoomNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsRoomTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsGuestNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsACanoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comRoomNoRoomNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comRoomNoGuestNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comRoomNoACanoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverRoomNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverRoomTypeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverGuestNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectRoomsOverACanoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CanSelectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ComRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SelectRoomNoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RoomTypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SpellRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRooms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComRoomNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRoomsOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSelectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComRoomBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRoomNoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpellRoomBindingSource)).BeginInit();
            this.gbCanSelect.SuspendLayout();
            this.gbComRoom.SuspendLayout();
            this.gbSelected.SuspendLayout();
            this.SuspendLayout();
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.AutoSize = true;
            this.sLabelEx1.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx1.Location = new System.Drawing.Point(12, 15);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Text = "账号：";
            // 
            // lbSerialNo
            // 
            this.lbSerialNo.AutoSize = false;
            this.lbSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.lbSerialNo.Location = new System.Drawing.Point(50, 15);
            this.lbSerialNo.Name = "lbSerialNo";
            this.lbSerialNo.Size = new System.Drawing.Size(110, 12);
            this.lbSerialNo.Text = "";
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.AutoSize = true;
            this.sLabelEx2.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx2.Location = new System.Drawing.Point(170, 15);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Text = "客人：";
            // 
            // lbCustomerName
            // 
            this.lbCustomerName.AutoSize = false;
            this.lbCustomerName.BackColor = System.Drawing.Color.Transparent;
            this.lbCustomerName.Location = new System.Drawing.Point(208, 15);
            this.lbCustomerName.Name = "lbCustomerName";
            this.lbCustomerName.Size = new System.Drawing.Size(110, 12);
            this.lbCustomerName.Text = "";
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.AutoSize = true;
            this.sLabelEx3.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx3.Location = new System.Drawing.Point(328, 15);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Text = "房号：";
            // 
            // lbRoomNo
            // 
            this.lbRoomNo.AutoSize = false;
            this.lbRoomNo.BackColor = System.Drawing.Color.Transparent;
            this.lbRoomNo.Location = new System.Drawing.Point(366, 15);
            this.lbRoomNo.Name = "lbRoomNo";
            this.lbRoomNo.Size = new System.Drawing.Size(60, 12);
            this.lbRoomNo.Text = "";
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.AutoSize = true;
            this.sLabelEx4.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx4.Location = new System.Drawing.Point(436, 15);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Text = "房价：";
            // 
            // lbMoney
            // 
            this.lbMoney.AutoSize = false;
            this.lbMoney.BackColor = System.Drawing.Color.Transparent;
            this.lbMoney.Location = new System.Drawing.Point(474, 15);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(70, 12);
            this.lbMoney.Text = "";
            // 
            // lbSpellRoom
            // 
            this.lbSpellRoom.AutoSize = true;
            this.lbSpellRoom.BackColor = System.Drawing.Color.Transparent;
            this.lbSpellRoom.Location = new System.Drawing.Point(554, 15);
            this.lbSpellRoom.Name = "lbSpellRoom";
            this.lbSpellRoom.Text = "拼房：";
            this.lbSpellRoom.Visible = false;
            // 
            // txtlistSpellRoom
            // 
            this.txtlistSpellRoom.BindingSourceFilterString = "";
            this.txtlistSpellRoom.Datatablesearchbyall = null;
            this.txtlistSpellRoom.Datavalidata = false;
            this.txtlistSpellRoom.DisplayText = null;
            this.txtlistSpellRoom.DisplayTextAllTime = false;
            this.txtlistSpellRoom.Importdatasource = this.SpellRoomBindingSource;
            this.txtlistSpellRoom.Itemcount = 8;
            this.txtlistSpellRoom.Location = new System.Drawing.Point(592, 11);
            this.txtlistSpellRoom.Name = "txtlistSpellRoom";
            this.txtlistSpellRoom.Ontouchscreen = false;
            this.txtlistSpellRoom.ReturnCol = "RegistrationGuestId";
            this.txtlistSpellRoom.ReturnstringId = null;
            this.txtlistSpellRoom.Searchbyall = false;
            this.txtlistSpellRoom.Searchname = "GuestName";
            this.txtlistSpellRoom.Searchno = "RoomNo";
            this.txtlistSpellRoom.Searchspell = "RoomNo";
            this.txtlistSpellRoom.ShowList = false;
            this.txtlistSpellRoom.Size = new System.Drawing.Size(120, 21);
            this.txtlistSpellRoom.Visible = false;
            this.txtlistSpellRoom.ValueChanged += new System.EventHandler(this.txtlistSpellRoom_ValueChanged);
            // 
            // sLabelEx5
            // 
            this.sLabelEx5.AutoSize = true;
            this.sLabelEx5.BackColor = System.Drawing.Color.Transparent;
            this.sLabelEx5.Location = new System.Drawing.Point(12, 45);
            this.sLabelEx5.Name = "sLabelEx5";
            this.sLabelEx5.Text = "房类：";
            // 
            // txtlistRoomType
            // 
            this.txtlistRoomType.BindingSourceFilterString = "";
            this.txtlistRoomType.Datatablesearchbyall = null;
            this.txtlistRoomType.Datavalidata = false;
            this.txtlistRoomType.DisplayText = null;
            this.txtlistRoomType.DisplayTextAllTime = false;
            this.txtlistRoomType.Importdatasource = this.RoomTypeBindingSource;
            this.txtlistRoomType.Itemcount = 8;
            this.txtlistRoomType.Location = new System.Drawing.Point(50, 41);
            this.txtlistRoomType.Name = "txtlistRoomType";
            this.txtlistRoomType.Ontouchscreen = false;
            this.txtlistRoomType.ReturnCol = "Id";
            this.txtlistRoomType.ReturnstringId = null;
            this.txtlistRoomType.Searchbyall = false;
            this.txtlistRoomType.Searchname = "RoomTypeName";
            this.txtlistRoomType.Searchno = "No";
            this.txtlistRoomType.Searchspell = "Spell";
            this.txtlistRoomType.ShowList = false;
            this.txtlistRoomType.Size = new System.Drawing.Size(120, 21);
            this.txtlistRoomType.ValueChanged += new System.EventHandler(this.txtlistRoomType_ValueChanged);
            // 
            // gbCanSelect
            // 
            this.gbCanSelect.Controls.Add(this.dgvSelectRooms);
            this.gbCanSelect.Location = new System.Drawing.Point(12, 72);
            this.gbCanSelect.Name = "gbCanSelect";
            this.gbCanSelect.Size = new System.Drawing.Size(340, 240);
            this.gbCanSelect.TabStop = false;
            this.gbCanSelect.Text = "未联房间";
            // 
            // dgvSelectRooms
            // 
            this.dgvSelectRooms.AllowUserToAddRows = false;
            this.dgvSelectRooms.AllowUserToDeleteRows = false;
            this.dgvSelectRooms.AutoGenerateColumns = false;
            this.dgvSelectRooms.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectRooms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectRoomsRoomNoColumn,
            this.selectRoomsRoomTypeNameColumn,
            this.selectRoomsGuestNameColumn,
            this.selectRoomsACanoColumn});
            this.dgvSelectRooms.DataSource = this.CanSelectBindingSource;
            this.dgvSelectRooms.Location = new System.Drawing.Point(6, 18);
            this.dgvSelectRooms.MultiSelect = false;
            this.dgvSelectRooms.Name = "dgvSelectRooms";
            this.dgvSelectRooms.ReadOnly = true;
            this.dgvSelectRooms.RowHeadersVisible = false;
            this.dgvSelectRooms.RowTemplate.Height = 23;
            this.dgvSelectRooms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectRooms.Size = new System.Drawing.Size(328, 214);
            this.dgvSelectRooms.Click += new System.EventHandler(this.dgvSelectRooms_Click);
            // 
            // selectRoomsRoomNoColumn
            // 
            this.selectRoomsRoomNoColumn.DataPropertyName = "RoomNo";
            this.selectRoomsRoomNoColumn.HeaderText = "房号";
            this.selectRoomsRoomNoColumn.Name = "selectRoomsRoomNoColumn";
            this.selectRoomsRoomNoColumn.ReadOnly = true;
            this.selectRoomsRoomNoColumn.Width = 60;
            // 
            // selectRoomsRoomTypeNameColumn
            // 
            this.selectRoomsRoomTypeNameColumn.DataPropertyName = "RoomTypeName";
            this.selectRoomsRoomTypeNameColumn.HeaderText = "房类";
            this.selectRoomsRoomTypeNameColumn.Name = "selectRoomsRoomTypeNameColumn";
            this.selectRoomsRoomTypeNameColumn.ReadOnly = true;
            this.selectRoomsRoomTypeNameColumn.Width = 90;
            // 
            // selectRoomsGuestNameColumn
            // 
            this.selectRoomsGuestNameColumn.DataPropertyName = "GuestName";
            this.selectRoomsGuestNameColumn.HeaderText = "客人";
            this.selectRoomsGuestNameColumn.Name = "selectRoomsGuestNameColumn";
            this.selectRoomsGuestNameColumn.ReadOnly = true;
            this.selectRoomsGuestNameColumn.Width = 90;
            // 
            // selectRoomsACanoColumn
            // 
            this.selectRoomsACanoColumn.DataPropertyName = "ACano";
            this.selectRoomsACanoColumn.HeaderText = "账号";
            this.selectRoomsACanoColumn.Name = "selectRoomsACanoColumn";
            this.selectRoomsACanoColumn.ReadOnly = true;
            this.selectRoomsACanoColumn.Width = 90;
            // 
            // gbComRoom
            // 
            this.gbComRoom.Controls.Add(this.dgvComRoomNo);
            this.gbComRoom.Location = new System.Drawing.Point(12, 318);
            this.gbComRoom.Name = "gbComRoom";
            this.gbComRoom.Size = new System.Drawing.Size(340, 150);
            this.gbComRoom.TabStop = false;
            this.gbComRoom.Text = "同账房间(一起联入)";
            // 
            // dgvComRoomNo
            // 
            this.dgvComRoomNo.AllowUserToAddRows = false;
            this.dgvComRoomNo.AllowUserToDeleteRows = false;
            this.dgvComRoomNo.AutoGenerateColumns = false;
            this.dgvComRoomNo.BackgroundColor = System.Drawing.Color.White;
            this.dgvComRoomNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.comRoomNoRoomNoColumn,
            this.comRoomNoGuestNameColumn,
            this.comRoomNoACanoColumn});
            this.dgvComRoomNo.DataSource = this.ComRoomBindingSource;
            this.dgvComRoomNo.Location = new System.Drawing.Point(6, 18);
            this.dgvComRoomNo.MultiSelect = false;
            this.dgvComRoomNo.Name = "dgvComRoomNo";
            this.dgvComRoomNo.ReadOnly = true;
            this.dgvComRoomNo.RowHeadersVisible = false;
            this.dgvComRoomNo.RowTemplate.Height = 23;
            this.dgvComRoomNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComRoomNo.Size = new System.Drawing.Size(328, 124);
            // 
            // comRoomNoRoomNoColumn
            // 
            this.comRoomNoRoomNoColumn.DataPropertyName = "RoomNo";
            this.comRoomNoRoomNoColumn.HeaderText = "房号";
            this.comRoomNoRoomNoColumn.Name = "comRoomNoRoomNoColumn";
            this.comRoomNoRoomNoColumn.ReadOnly = true;
            this.comRoomNoRoomNoColumn.Width = 60;
            // 
            // comRoomNoGuestNameColumn
            // 
            this.comRoomNoGuestNameColumn.DataPropertyName = "GuestName";
            this.comRoomNoGuestNameColumn.HeaderText = "客人";
            this.comRoomNoGuestNameColumn.Name = "comRoomNoGuestNameColumn";
            this.comRoomNoGuestNameColumn.ReadOnly = true;
            this.comRoomNoGuestNameColumn.Width = 90;
            // 
            // comRoomNoACanoColumn
            // 
            this.comRoomNoACanoColumn.DataPropertyName = "ACano";
            this.comRoomNoACanoColumn.HeaderText = "账号";
            this.comRoomNoACanoColumn.Name = "comRoomNoACanoColumn";
            this.comRoomNoACanoColumn.ReadOnly = true;
            this.comRoomNoACanoColumn.Width = 90;
            // 
            // gbSelected
            // 
            this.gbSelected.Controls.Add(this.dgvSelectRoomsOver);
            this.gbSelected.Location = new System.Drawing.Point(452, 72);
            this.gbSelected.Name = "gbSelected";
            this.gbSelected.Size = new System.Drawing.Size(340, 396);
            this.gbSelected.TabStop = false;
            this.gbSelected.Text = "已联房间";
            // 
            // dgvSelectRoomsOver
            // 
            this.dgvSelectRoomsOver.AllowUserToAddRows = false;
            this.dgvSelectRoomsOver.AllowUserToDeleteRows = false;
            this.dgvSelectRoomsOver.AutoGenerateColumns = false;
            this.dgvSelectRoomsOver.BackgroundColor = System.Drawing.Color.White;
            this.dgvSelectRoomsOver.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectRoomsOverRoomNoColumn,
            this.selectRoomsOverRoomTypeNameColumn,
            this.selectRoomsOverGuestNameColumn,
            this.selectRoomsOverACanoColumn});
            this.dgvSelectRoomsOver.DataSource = this.SelectRoomNoBindingSource;
            this.dgvSelectRoomsOver.Location = new System.Drawing.Point(6, 18);
            this.dgvSelectRoomsOver.MultiSelect = false;
            this.dgvSelectRoomsOver.Name = "dgvSelectRoomsOver";
            this.dgvSelectRoomsOver.ReadOnly = true;
            this.dgvSelectRoomsOver.RowHeadersVisible = false;
            this.dgvSelectRoomsOver.RowTemplate.Height = 23;
            this.dgvSelectRoomsOver.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSelectRoomsOver.Size = new System.Drawing.Size(328, 370);
            // 
            // selectRoomsOverRoomNoColumn
            // 
            this.selectRoomsOverRoomNoColumn.DataPropertyName = "RoomNo";
            this.selectRoomsOverRoomNoColumn.HeaderText = "房号";
            this.selectRoomsOverRoomNoColumn.Name = "selectRoomsOverRoomNoColumn";
            this.selectRoomsOverRoomNoColumn.ReadOnly = true;
            this.selectRoomsOverRoomNoColumn.Width = 60;
            // 
            // selectRoomsOverRoomTypeNameColumn
            // 
            this.selectRoomsOverRoomTypeNameColumn.DataPropertyName = "RoomTypeName";
            this.selectRoomsOverRoomTypeNameColumn.HeaderText = "房类";
            this.selectRoomsOverRoomTypeNameColumn.Name = "selectRoomsOverRoomTypeNameColumn";
            this.selectRoomsOverRoomTypeNameColumn.ReadOnly = true;
            this.selectRoomsOverRoomTypeNameColumn.Width = 90;
            // 
            // selectRoomsOverGuestNameColumn
            // 
            this.selectRoomsOverGuestNameColumn.DataPropertyName = "GuestName";
            this.selectRoomsOverGuestNameColumn.HeaderText = "客人";
            this.selectRoomsOverGuestNameColumn.Name = "selectRoomsOverGuestNameColumn";
            this.selectRoomsOverGuestNameColumn.ReadOnly = true;
            this.selectRoomsOverGuestNameColumn.Width = 90;
            // 
            // selectRoomsOverACanoColumn
            // 
            this.selectRoomsOverACanoColumn.DataPropertyName = "ACano";
            this.selectRoomsOverACanoColumn.HeaderText = "账号";
            this.selectRoomsOverACanoColumn.Name = "selectRoomsOverACanoColumn";
            this.selectRoomsOverACanoColumn.ReadOnly = true;
            this.selectRoomsOverACanoColumn.Width = 90;
            // 
            // btnCombineRoom
            // 
            this.btnCombineRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCombineRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCombineRoom.Location = new System.Drawing.Point(360, 180);
            this.btnCombineRoom.Name = "btnCombineRoom";
            this.btnCombineRoom.Size = new System.Drawing.Size(84, 26);
            this.btnCombineRoom.Text = "联入(&J) >>";
            this.btnCombineRoom.UseVisualStyleBackColor = false;
            this.btnCombineRoom.Click += new System.EventHandler(this.btnCombineRoom_Click);
            // 
            // btnSplitRoom
            // 
            this.btnSplitRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSplitRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSplitRoom.Location = new System.Drawing.Point(360, 220);
            this.btnSplitRoom.Name = "btnSplitRoom";
            this.btnSplitRoom.Size = new System.Drawing.Size(84, 26);
            this.btnSplitRoom.Text = "<< 取消(&S)";
            this.btnSplitRoom.UseVisualStyleBackColor = false;
            this.btnSplitRoom.Click += new System.EventHandler(this.btnSplitRoom_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCanel.Location = new System.Drawing.Point(708, 478);
            this.btnCanel.Name = "btnCanel";
            this.btnCanel.Size = new System.Drawing.Size(84, 26);
            this.btnCanel.Text = "退出(&X)";
            this.btnCanel.UseVisualStyleBackColor = false;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // FrmCombineRooms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCanel;
            this.ClientSize = new System.Drawing.Size(804, 514);
            this.Controls.Add(this.sLabelEx1);
            this.Controls.Add(this.lbSerialNo);
            this.Controls.Add(this.sLabelEx2);
            this.Controls.Add(this.lbCustomerName);
            this.Controls.Add(this.sLabelEx3);
            this.Controls.Add(this.lbRoomNo);
            this.Controls.Add(this.sLabelEx4);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.lbSpellRoom);
            this.Controls.Add(this.txtlistSpellRoom);
            this.Controls.Add(this.sLabelEx5);
            this.Controls.Add(this.txtlistRoomType);
            this.Controls.Add(this.gbCanSelect);
            this.Controls.Add(this.gbComRoom);
            this.Controls.Add(this.gbSelected);
            this.Controls.Add(this.btnCombineRoom);
            this.Controls.Add(this.btnSplitRoom);
            this.Controls.Add(this.btnCanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCombineRooms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "联房";
            this.Load += new System.EventHandler(this.FrmCombineRooms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRooms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComRoomNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectRoomsOver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanSelectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComRoomBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectRoomNoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoomTypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpellRoomBindingSource)).EndInit();
            this.gbCanSelect.ResumeLayout(false);
            this.gbComRoom.ResumeLayout(false);
            this.gbSelected.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Obneza.Generic.SLabelEx sLabelEx1;
        private Obneza.Generic.SLabelEx lbSerialNo;
        private Obneza.Generic.SLabelEx sLabelEx2;
        private Obneza.Generic.SLabelEx lbCustomerName;
        private Obneza.Generic.SLabelEx sLabelEx3;
        private Obneza.Generic.SLabelEx lbRoomNo;
        private Obneza.Generic.SLabelEx sLabelEx4;
        private Obneza.Generic.SLabelEx lbMoney;
        private Obneza.Generic.SLabelEx lbSpellRoom;
        /// <summary>
        /// Hidden by default; only SetSpellRoomDisplay makes it visible.
        /// </summary>
        private Obneza.Generic.UserTextBoxListBoxEx txtlistSpellRoom;
        private Obneza.Generic.SLabelEx sLabelEx5;
        private Obneza.Generic.UserTextBoxListBoxEx txtlistRoomType;
        private System.Windows.Forms.GroupBox gbCanSelect;
        private Obneza.Generic.SDataGridViewEx dgvSelectRooms;
        private System.Windows.Forms.GroupBox gbComRoom;
        private Obneza.Generic.SDataGridViewEx dgvComRoomNo;
        private System.Windows.Forms.GroupBox gbSelected;
        private Obneza.Generic.SDataGridViewEx dgvSelectRoomsOver;
        private Obneza.Generic.SButtonEx btnCombineRoom;
        private Obneza.Generic.SButtonEx btnSplitRoom;
        private Obneza.Generic.SButtonEx btnCanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsRoomNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsRoomTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsGuestNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsACanoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comRoomNoRoomNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comRoomNoGuestNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn comRoomNoACanoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverRoomNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverRoomTypeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverGuestNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectRoomsOverACanoColumn;
        /// <summary>
        /// CanSelectBindingSource feeds dgvSelectRooms, ComRoomBindingSource feeds dgvComRoomNo and
        /// SelectRoomNoBindingSource feeds dgvSelectRoomsOver; the refresh methods swap their
        /// DataSource tables.
        /// </summary>
        private System.Windows.Forms.BindingSource CanSelectBindingSource;
        private System.Windows.Forms.BindingSource ComRoomBindingSource;
        private System.Windows.Forms.BindingSource SelectRoomNoBindingSource;
        private System.Windows.Forms.BindingSource RoomTypeBindingSource;
        private System.Windows.Forms.BindingSource SpellRoomBindingSource;
    }
}
