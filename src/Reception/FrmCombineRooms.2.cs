using System;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Hotel.Cashier;

namespace Obneza.Hotel.Reception
{
    /// <summary>
    /// 联入房间窗口:构造、加载与调用方传入的值
    /// </summary>
    public partial class FrmCombineRooms : Form
    {
        #region 字段

        private GuestFolio m_GuestFolios = new GuestFolio();
        private RegistrationForm MRegistrationForm = new RegistrationForm();
        private OperateLog opLog = new OperateLog();
        private RoomType mRoomType = new RoomType();
        private Obneza.Hotel.Room m_Room = new Obneza.Hotel.Room();

        //主房间账户
        private AccountDataSet.V_GuestFoliosRow mVGuestFoliosRow;
        private AccountDataSet.V_GuestFoliosDataTable mDtVGuestFolios;
        //主账号
        private Guid MasterFolioid;
        //选中房间所在的账户
        private AccountDataSet.FoliosDataTable dtFoliosList;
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
            get { return mVGuestFoliosRow; }
            set { mVGuestFoliosRow = value; }
        }

        /// <summary>
        /// 要联入的房号
        /// </summary>
        public string RoomNo
        {
            get { return mRoomNo; }
            set { mRoomNo = value ?? ""; }
        }

        /// <summary>
        /// 目标房号
        /// </summary>
        public string TargetRoom
        {
            get { return mTargetRoom; }
            set { mTargetRoom = value ?? ""; }
        }

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmCombineRooms()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 加载:显示主房间,绑定房类与房态,刷新各列表
        /// </summary>
        private void FrmCombineRooms_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            MasterFolioid = mVGuestFoliosRow.FolioId;
            this.lbSerialNo.Text = mVGuestFoliosRow.ACano;
            this.lbCustomerName.Text = mVGuestFoliosRow.GuestName;
            this.lbRoomNo.Text = mVGuestFoliosRow.RoomNo;
            this.lbMoney.Text = mVGuestFoliosRow.RoomRate.ToString("0.00");

            //房类,加“全部”
            dtblRoomType = mRoomType.GetRoomTypes();
            CommonInfo4HotelDataSet.RoomTypesRow allRow = dtblRoomType.NewRoomTypesRow();
            allRow.Id = Guid.NewGuid();
            allRow.No = "%%";
            allRow.RoomTypeName = "全部";
            allRow.Spell = "qb";
            dtblRoomType.AddRoomTypesRow(allRow);
            RoomTypeBindingSource.DataSource = dtblRoomType;
            RoomTypeBindingSource.Sort = "No";
            this.txtlistRoomType.textBox.Text = "全部";

            //拼房选择用的房态
            dtVRoominventory = m_Room.GetRoomInventory();
            SpellRoomBindingSource.DataSource = dtVRoominventory;

            Refersh();
            SetSpellRoomDisplay(mVGuestFoliosRow);
        }
    }
}
