/*
 * Shows one luggage-deposit bill and, depending on openflg, creates it, edits it, reprints it or
 * records its return. The caller sets openflg, and sets DrowVCheckBaggageBill for every mode
 * except new, before the form loads; for a new bill it may also set DrowVRegistrationGuests to
 * preselect a guest. Load fills the fields from those rows and the registration-guest list, then
 * disables controls to suit the mode. OK runs CheckDate, which validates the input and also
 * records the chosen registration form, then saves a CheckBaggageBill row through CheckBaggage,
 * writes an operation log and may print the receipt before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using grproLib;
using AxgrproLib;
using Obneza.Common;
using Obneza.Generic;
using Obneza.Hotel.Reception;
using Obneza.HsHotelDAL.HotelDAL;
namespace Obneza.Hotel.HouseKeeping
{
    /// <summary>
    /// 寄存单明细界面
    /// </summary>
    public partial class FrmCheckBaggageBillDetail : Form
    {
        #region 定义用户参数
        
        /// <summary>
        /// Room inventory row matching the typed room number; CheckDate sets it only when a match
        /// is found and reads its Status right after.
        /// </summary>
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow m_vRoomInventoryRow;
       
        /// <summary>
        /// 登记单号是否能找到的标识
        /// </summary>
        bool mIsFindRegistrationFormId = false;

        /// <summary>
        /// Registration form id of the guest row chosen in CheckDate; btnOk copies it to the bill
        /// only while mIsFindRegistrationFormId is true.
        /// </summary>
        Guid m_RegistrationFromId = new Guid();
        /// <summary>
        /// 打开寄存界面的方式
        /// 0表示新增寄存、
        /// 1表示修改寄存、
        /// 2表示补打寄存、
        /// 3表示退回寄存。
        /// </summary>
        public EnumOpenFormFlag openflg;
        
        /// <summary>
        /// 先用房客类
        /// </summary>
        RegistrationForm m_Registration = new RegistrationForm();
       
        /// <summary>
        /// 日志
        /// </summary>
        OperateLog opLog = new OperateLog();
        /// <summary>
        /// 前台房客
        /// </summary>
        string m_GuestName = "";
        /// <summary>
        /// 秘钥
        /// </summary>
        string m_Key = "";
        /// <summary>
        /// 进来的原始的秘钥
        /// </summary>
        string m_keyOk = "";
        /// <summary>
        /// 房间对象
        /// </summary>
        Room m_Room = new Room();
        /// <summary>
        /// Room inventory loaded once in Load; CheckDate searches it to confirm that a typed room
        /// number exists.
        /// </summary>
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable m_vRoomDT =
            new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryDataTable();

        /// <summary>
        /// 登记单数据表
        /// </summary>
        HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable dtRegistrationForm =
            new HsHotelDAL.HotelDAL.CheckInDataSet.RegistrationFormsDataTable();
        /// <summary>
        /// 登记单对象
        /// </summary>
        private RegistrationForm mRegistrationForm = new RegistrationForm();

        /// <summary>
        /// Bill row being saved: a new row in new mode, or row 0 of mDtCheckBaggageBill as reloaded
        /// by id in the other modes.
        /// </summary>
        HsHotelDAL.HotelDAL.HouseKeepingDataSet.CheckBaggageBillRow mDrowCheckBaggageBill;
        /// <summary>
        /// Single-row table passed to CheckBaggageBillUpdate; Load fills it by id for the edit,
        /// reprint and return modes, and btnOk clears and refills it for a new bill.
        /// </summary>
        HsHotelDAL.HotelDAL.HouseKeepingDataSet.CheckBaggageBillDataTable mDtCheckBaggageBill
            = new HsHotelDAL.HotelDAL.HouseKeepingDataSet.CheckBaggageBillDataTable();
        HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsRow mRoomrow;
        /// <summary>
        /// Business settings read by this form: CheckBaggage decides whether a new bill offers to
        /// print, and PrintType picks the receipt layout.
        /// </summary>
        Obneza.Hotel.Properties.Settings mSetting
            = HotelBuisnessSettings.BuisnessSettings;
        /// <summary>
        /// 获取视图的行数据
        /// </summary>
        private HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow mDrowVCheckBaggageBill;
        /// <summary>
        /// 寄存类
        /// </summary>
        CheckBaggage m_CheckBaggage = new CheckBaggage();
        /// <summary>
        /// 寄存单id
        /// </summary>
        Guid mCheckBaggageBillId = Guid.NewGuid();
        /// <summary>
        /// 房客视图
        /// </summary>
        public HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable m_VRegistrationFormsDT =
            new HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();
        /// <summary>
        /// 房间类
        /// </summary>
        private HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable mRoomtable 
            =new HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.RoomsDataTable();
        private Room mRoom = new Room();

        /// <summary>
        /// Guest list bound to the room-number picker in Load; SetBillDisplay searches it and may
        /// swap it for the wider list from GetVAllRegistrationGuest.
        /// </summary>
        CheckInDataSet.V_RegistrationGuestsDataTable dtVRegistrationGuests
            = new HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsDataTable();

        /// <summary>
        /// 获取视图的行数据
        /// </summary>
        HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow mDrowVRegistrationGuests;
        /// <summary>
        /// Guest row to preselect for a new bill; later overwritten by the picker selection in
        /// GetGuestDataDisplay and CheckDate.
        /// </summary>
        public HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow DrowVRegistrationGuests
        {
            get { return mDrowVRegistrationGuests; }
            set { mDrowVRegistrationGuests = value; }
        }
        #endregion

        /// <summary>
        /// 寄存单视图行数据
        /// </summary>
        public HsHotelDAL.HotelDAL.HouseKeepingDataSet.V_CheckBaggageBillRow DrowVCheckBaggageBill
        {
            get
            {
                return mDrowVCheckBaggageBill;
            }
            set
            {
                mDrowVCheckBaggageBill = value;
            }
        }

        

        /// <summary>
        /// Receipt layout file name; setPrintSize overwrites it from the PrintType setting before
        /// each print.
        /// </summary>
        private string cReportLocalName = "寄存单.grf";
        /// <summary>
        /// 报表类。
        /// </summary>
        GridppReport mReport = new GridppReportClass();
        /// <summary>
        /// 报表打印控件。
        /// </summary>
        AxGRPrintViewer axGRPrintViewerChange = new AxGRPrintViewer();

        #region 初始构造函数

        /// <summary>
        /// 初始构造函数
        /// </summary>
        public FrmCheckBaggageBillDetail()
        {
            // Only builds the controls; all data loading waits for the Load event, so openflg and
            // the row properties can still be set after construction.
            InitializeComponent();
        }
        #endregion

        #region 界面加载

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckBaggageBillDetail_Load(object sender, EventArgs e)
        {
            // KeyPreview lets FrmCheckBaggageBillDetail_KeyDown see Ctrl+Enter before the focused
            // control handles it.
            this.KeyPreview = true;
            this.CancelButton = this.btnExit;// ESC响应按钮。
            // Deposit time is the server clock cut to minutes; in the non-new modes SetBillDisplay
            // replaces it with the stored date, and CheckDate and btnOk parse this text back into
            // a DateTime.
            lbCheckBaggageDateTime.Text =
                HsHotelEnvironment.GetServerDatetime().ToString("yyyy-MM-dd HH:mm");

            #region 数字输入验证
            //设为只允许输入数字与小数点
            NumeralTextBox.Numeralization(txtAmount);
            // Quantity and phone boxes accept numeric input only, which is why CheckDate parses
            // the quantity without further format checks.
            NumeralTextBox.Numeralization(txtTel, false, true);
            #endregion
            //获取视图对象
            m_vRoomDT = m_Room.GetRoomInventory();
            // Default title for new mode; the branches below retitle the form for the other modes.
            this.Text = "新增寄存单";
            lbHotelName.Text = HsHotelEnvironment.HotelBaseInfo.HotelName;
            lbPrintTime.Text = "时间：" + HsHotelEnvironment.GetServerDatetime();
            lbOperatorName.Text = "操作员：" + HsHotelEnvironment.CurrentOperator.EmployeeName;
            // The guest list must be loaded here, before SetBillDisplay runs in the branches
            // below, because that method searches it for the bill's registration form.
            dtVRegistrationGuests = mRegistrationForm.GetRegistrationForms();
            BSVregistrationGuest.DataSource = dtVRegistrationGuests;
            // The picker's filter is set twice: "IsHost=1" before any selection, then, for a
            // preselected guest, narrowed to that guest's room number, with single quotes doubled
            // so a value such as A'1 becomes A''1 inside the filter expression.
            txtListRoomNo.BindingSourceFilterString = "IsHost=1";//过滤条件控件加载前使用
            // Preselection applies only to a new bill opened with a guest row; setting
            // ReturnstringId selects the picker row by registration form id, while a guest flagged
            // IsSpellRoom only gets the room number typed in as text.
            if (openflg == EnumOpenFormFlag.NewFlag && mDrowVRegistrationGuests != null)
            {
                //房客信息有登记单号找对应的登记单房号
                //没有找登记单号相同的房号为在住房的

                if (!mDrowVRegistrationGuests.IsSpellRoom)
                {
                    //有房间号的先用房间号查
                    txtListRoomNo.ReturnstringId = mDrowVRegistrationGuests.RegistrationFormId.ToString();
                    // Copies the guest name from whatever row the picker selected after
                    // ReturnstringId was set.
                    GetGuestDataDisplay();
                }
                else
                {
                    //没有房间号的无法根据登记单找到对应的房间号
                    //直接使用房客信息表对使用房号赋值
                    txtListRoomNo.textBox.Text = mDrowVRegistrationGuests.RoomNo;
                }
                //过滤条件控件加载后使用
                txtListRoomNo.BindingSourceFilterString = "RoomNo='" + mDrowVRegistrationGuests.RoomNo.Replace("'", "''") + "'";
            }
            // Edit mode: show the stored bill, lock the secret-key controls, then reload the
            // editable bill row by id so the save works on current data.
            if (openflg == EnumOpenFormFlag.MofefyFlag)
            {
                SetBillDisplay();
                SetUnEnable();
                // The reload uses the id from the view row passed in by the caller; the returned
                // table stays in mDtCheckBaggageBill for btnOk.
                mDtCheckBaggageBill = m_CheckBaggage.GetCheckBaggageBillById(mDrowVCheckBaggageBill.Id);
                if (mDtCheckBaggageBill.Rows.Count > 0)
                {
                    mDrowCheckBaggageBill = mDtCheckBaggageBill[0];
                }
                //如果有房间号
                if (!mDrowCheckBaggageBill.IsRegistrationFormIdNull())
                {
                    //进来的橱钥匙是没有房间号的加载完影响单元格的数据的
                    txtListRoomNo.ReturnstringId = mDrowCheckBaggageBill.RegistrationFormId.ToString();
                    // Keeps the picker's drop-down list hidden after setting the id, so the stored
                    // room shows without opening the list.
                    txtListRoomNo.ShowList = false;
                }
                this.Text = "修改寄存单";

                // White background keeps these fields looking like printed text on the bill
                // layout.
                txtGuestName.BackColor = Color.White;
                txtTel.BackColor = Color.White;

            }
            // Reprint mode: every field is read-only and OK only prints, so btnOk skips validation
            // and saving.
            if (openflg == EnumOpenFormFlag.ResetFlag)
            {
                SetBillDisplay();
                SetUnEnable();
                mDtCheckBaggageBill = m_CheckBaggage.GetCheckBaggageBillById(mDrowVCheckBaggageBill.Id);
                if (mDtCheckBaggageBill.Rows.Count > 0)
                {
                    mDrowCheckBaggageBill = mDtCheckBaggageBill[0];
                }
                this.Text = "补打寄存单";
                // The operator shown on a reprint is the one stored on the bill, not the current
                // operator set earlier in Load.
                lbOperatorName.Text = "操作员：" + mDrowVCheckBaggageBill.EmployeeName;

                txtGuestName.BackColor = Color.White;
                txtTel.BackColor = Color.White;

                // OK is relabelled because in this mode btnOk goes straight to PrintFun.
                btnOk.Text = "打印";
            }

            // Return mode: fields are read-only and OK marks the bill as returned; the stored
            // secret key is shown in large red text so staff can check it against the guest's.
            if (openflg == EnumOpenFormFlag.GetBackFlag)
            {
                SetBillDisplay();
                SetUnEnable();
                mDtCheckBaggageBill = m_CheckBaggage.GetCheckBaggageBillById(mDrowVCheckBaggageBill.Id);
                if (mDtCheckBaggageBill.Rows.Count > 0)
                {
                    mDrowCheckBaggageBill = mDtCheckBaggageBill[0];
                }
                //如果有房间号
                if (!mDrowCheckBaggageBill.IsRegistrationFormIdNull())
                {
                    //进来的橱钥匙是没有房间号的加载完影响单元格的数据的
                    txtListRoomNo.ReturnstringId = mDrowCheckBaggageBill.RegistrationFormId.ToString();
                    txtListRoomNo.ShowList = false;
                }
                this.Text = "取回寄存单";
                txtListRoomNo.textBox.BackColor = Color.White;
                txtListRoomNo.textBox.BorderColor = Color.White;
                txtGuestName.BackColor = Color.White;
                txtTel.BackColor = Color.White;
                // With no stored key the label shows "无" rather than an empty value.
                if (!mDrowVCheckBaggageBill.IsSecretKeyNull())
                {
                    lbsecretkey.Text = "密钥：" + mDrowVCheckBaggageBill.SecretKey;
                }
                else
                {
                    lbsecretkey.Text = "密钥：无";
                }
                lbsecretkey.Visible = true;
            }
           

            // Runs for every mode so that the data fields all have white borders.
            txtGuestName.BorderColor = Color.White;
            txtTel.BorderColor = Color.White;
            txtBoxNo.BorderColor = Color.White;
            txtGoods.BorderColor = Color.White;
            txtAmount.BorderColor = Color.White;
            txtComment.BorderColor = Color.White;
        }

        #endregion

        #region 按钮确定响应

        /// <summary>
        /// 按钮确定响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Stays false unless a mode below decides to print; when false the form simply closes
            // at the end.
            bool Isprint = false;
            
            // All modes except reprint validate first; CheckDate also records the selected
            // registration form that the save branches below use.
            if (openflg != EnumOpenFormFlag.ResetFlag)
            {
                string errorInfo;
                if (!CheckDate(out errorInfo))
                {
                    HshotelMessage.CheckInformationMessage(errorInfo);
                    return;
                }
                // New bill: get a bill number, build a fresh row from the form and insert it.
                if (openflg == EnumOpenFormFlag.NewFlag)
                {
                    string No = "";
                    #region 获取账单单号，拿日期根据10进制获取
                    // Fills No through the ref parameter from the hotel business date, the prefix
                    // "JC" and the bill table name.
                    m_CheckBaggage.GetBaggageBillNo(HotelEnvironmentSetting.HotelBusinessDate, "JC", "dbo.Hotel_CheckBaggageBill", ref No);
                    #endregion
                    #region 初始化
                    // Clearing first keeps the table at exactly one row, so the [0] lookups in
                    // logging and printing refer to this new bill.
                    mDtCheckBaggageBill.Clear();
                    mDrowCheckBaggageBill = mDtCheckBaggageBill.NewCheckBaggageBillRow();

                    // Parses the minute-precision text set in Load, so the saved deposit time has
                    // zero seconds.
                    mDrowCheckBaggageBill.CheckBaggageDate = Convert.ToDateTime(lbCheckBaggageDateTime.Text);
                    mDrowCheckBaggageBill.No = No;
                    mDrowCheckBaggageBill.Comment = txtComment.Text.Trim();
                    mDrowCheckBaggageBill.EmpId = HsHotelEnvironment.CurrentOperator.Id;
                    mDrowCheckBaggageBill.ExpectedDate = dtGetBackDateTime.Value;
                    mDrowCheckBaggageBill.GuestName = txtGuestName.Text.Trim();
                    mDrowCheckBaggageBill.Id = mCheckBaggageBillId;
                    mDrowCheckBaggageBill.IssecretKey = cbIssecretkey.Checked;
                    // The registration form id is left unset (null) when no room was chosen in
                    // CheckDate.
                    if (this.mIsFindRegistrationFormId)
                    {
                        mDrowCheckBaggageBill.RegistrationFormId = m_RegistrationFromId;
                    }
                    mDrowCheckBaggageBill.SecretKey = txtIssecretkey.Text.Trim();
                    // A new bill starts at status 1; the edit branch only accepts bills still at
                    // 1, and the return branch sets 2.
                    mDrowCheckBaggageBill.Status = 1;
                    mDrowCheckBaggageBill.Tel = txtTel.Text.Trim();
                    mDrowCheckBaggageBill.BoxNo = txtBoxNo.Text.Trim();
                    // Quantity stays null when the box is empty; CheckDate has already rejected
                    // values that are zero, negative or not whole numbers.
                    if (txtAmount.Text.Trim().Length > 0)
                    {
                        mDrowCheckBaggageBill.CheckAmount = Convert.ToInt32(txtAmount.Text.Trim());
                    }
                    mDrowCheckBaggageBill.CheckGoods = txtGoods.Text.Trim();
                    mDtCheckBaggageBill.AddCheckBaggageBillRow(mDrowCheckBaggageBill);
                    #endregion
                    #region 保存
                    // A failed save shows a message, logs the failure and returns, leaving the
                    // form open so the user can retry.
                    try
                    {
                        m_CheckBaggage.CheckBaggageBillUpdate(mDtCheckBaggageBill);
                        // Printing is offered only when the CheckBaggage setting is "1"; with any
                        // other value the form closes after saving.
                        if (mSetting.CheckBaggage == "1")
                        {
                            if (HshotelMessage.DeleteQueryMessage("保存成功，是否打印寄存单？",
                                MessageBoxDefaultButton.Button1))
                            {
                                Isprint = true;
                            }
                            else
                            {
                                Isprint = false;
                            }

                        }
                        opLog.Log(EnumHotel.Common.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(),
                                "新增寄存成功！BillId" + mDtCheckBaggageBill[0].Id.ToString() +
                                "，联系人：" + mDtCheckBaggageBill[0].GuestName);
                    }
                    catch (Exception)
                    {
                        HshotelMessage.DeleteFaltMessage("寄存单保存失败！");
                        opLog.Log(EnumHotel.Common.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(),
                               "新增寄存失败！");
                        return;
                    }
                    #endregion
                }
                // Edit: update the row loaded in Load rather than build a new one, so the bill
                // number and secret-key fields keep their stored values.
                if (openflg == EnumOpenFormFlag.MofefyFlag)
                {
                    // Guards against a bill that could not be reloaded by id in Load.
                    if (mDtCheckBaggageBill.Rows.Count <= 0)
                    {
                        HshotelMessage.DeleteFaltMessage("获取寄存单信息失败！");
                        return;
                    }
                    mDrowCheckBaggageBill = mDtCheckBaggageBill[0];
                    // A bill already moved off status 1, such as one already returned, cannot be
                    // edited.
                    if (mDrowCheckBaggageBill.Status != 1)
                    {
                        HshotelMessage.DeleteFaltMessage("寄存单不是寄存状态，不能修改！");
                        return;
                    }
                   
                    mDrowCheckBaggageBill.CheckBaggageDate = Convert.ToDateTime(lbCheckBaggageDateTime.Text);
                    mDrowCheckBaggageBill.Comment = txtComment.Text.Trim();
                    mDrowCheckBaggageBill.EmpId = HsHotelEnvironment.CurrentOperator.Id;
                    mDrowCheckBaggageBill.ExpectedDate = dtGetBackDateTime.Value;
                    mDrowCheckBaggageBill.BoxNo = txtBoxNo.Text.Trim();
                    // Unlike a new bill, an empty quantity here clears any stored value to null.
                    if (txtAmount.Text.Trim().Length > 0)
                    {
                        mDrowCheckBaggageBill.CheckAmount = Convert.ToInt32(txtAmount.Text.Trim());
                    }
                    else
                    {
                        mDrowCheckBaggageBill.SetCheckAmountNull();
                    }
                    mDrowCheckBaggageBill.CheckGoods = txtGoods.Text.Trim();
                    mDrowCheckBaggageBill.Tel = txtTel.Text.Trim();
                    mDrowCheckBaggageBill.GuestName = txtGuestName.Text.Trim();
                    // The registration link is changed only when CheckDate matched a picker row;
                    // otherwise the stored link is kept.
                    if (this.mIsFindRegistrationFormId)
                    {
                        mDrowCheckBaggageBill.RegistrationFormId = m_RegistrationFromId;
                    }
                    try
                    {
                        m_CheckBaggage.CheckBaggageBillUpdate(mDtCheckBaggageBill);
                        // Edit always asks whether to print, regardless of the CheckBaggage
                        // setting used for new bills.
                        if (HshotelMessage.DeleteQueryMessage("保存成功，是否打印寄存单？",
                                    MessageBoxDefaultButton.Button1))
                        {
                            Isprint = true;
                        }
                        else
                        {
                            Isprint = false;
                        }
                        opLog.Log(EnumHotel.Common.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(),
                              "修改寄存成功！BillId" + mDtCheckBaggageBill[0].Id.ToString() +
                              "，联系人：" + mDtCheckBaggageBill[0].GuestName);
                    }
                    catch (Exception)
                    {
                        HshotelMessage.DeleteFaltMessage("寄存单修改失败！");
                        opLog.Log(EnumHotel.Common.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(),
                         "修改寄存失败！BillId" + mDtCheckBaggageBill[0].Id.ToString() +
                         "，联系人：" + mDtCheckBaggageBill[0].GuestName);
                        return;
                    }
                }
                // Return: stamp status 2 with server time and the current operator, then save.
                if (openflg == EnumOpenFormFlag.GetBackFlag)
                {
                    mDtCheckBaggageBill[0].Status = 2;
                    mDtCheckBaggageBill[0].GetBackDateTime = HsHotelEnvironment.GetServerDatetime();
                    mDtCheckBaggageBill[0].GetBackEmpId = HsHotelEnvironment.CurrentOperator.Id;

                    HsHotelDAL.HotelDAL.HouseKeepingDataSet.CheckBaggageBillDataTable lsCheckBaggageBill
                        = new HsHotelDAL.HotelDAL.HouseKeepingDataSet.CheckBaggageBillDataTable();
                    // Re-reads the bill into a separate table so the check below sees the stored
                    // status, not the status 2 just set in memory.
                    lsCheckBaggageBill = m_CheckBaggage.GetCheckBaggageBillById(mDtCheckBaggageBill[0].Id);
                    // If another user already recorded the return, nothing is saved and the form
                    // closes.
                    if (lsCheckBaggageBill.Rows.Count > 0 && lsCheckBaggageBill[0].Status == 2)
                    {
                        HshotelMessage.DeleteFaltMessage("寄存已取回！");
                        this.Close();
                        return;
                    }
                    try
                    {
                        m_CheckBaggage.CheckBaggageBillUpdate(mDtCheckBaggageBill);
                        HshotelMessage.CheckInformationMessage("保存成功！");
                        // A return never prints, so the form closes after the message.
                        Isprint = false;
                        opLog.Log(EnumHotel.Common.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(),
                              "取回寄存单成功！BillId" + mDtCheckBaggageBill[0].Id.ToString() +
                              "，联系人：" + mDtCheckBaggageBill[0].GuestName);
                    }
                    catch (Exception)
                    {
                        HshotelMessage.DeleteFaltMessage("取回寄存单失败！");
                        opLog.Log(EnumHotel.Common.ToString(), EnumHotelMenuModule.HouseKeeping.ToString(),
                          "取回寄存单失败！BillId" + mDtCheckBaggageBill[0].Id.ToString() +
                          "，联系人：" + mDtCheckBaggageBill[0].GuestName);
                        return;
                    }
                }
            }
            else
            {
                // Reprint mode always prints the bill loaded in Load.
                Isprint = true;
            }
            if (Isprint)
            {
                // PrintFun closes the form itself after printing, so neither branch leaves the
                // form open.
                PrintFun(mDtCheckBaggageBill[0].Id);

            }
            else
            {
                this.Close();
            }
        }

        #endregion

        #region 按钮取消响应
        /// <summary>
        /// 按钮取消响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region checkbox响应密钥操作
        /// <summary>
        /// checkbox响应密钥操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbIssecretkey_CheckedChanged(object sender, EventArgs e)
        {
            // Both key boxes follow the check box; unchecking also empties them so no old key is
            // saved.
            if (cbIssecretkey.Checked)
            {
                txtIssecretkey.Enabled = true;
                txtsecretkeyOk.Enabled = true;
            }
            else
            {
                txtIssecretkey.Enabled = false;
                txtsecretkeyOk.Enabled = false;
                txtIssecretkey.Text = "";
                txtsecretkeyOk.Text = "";
            }
        }
        #endregion

        #region 改变房号获取姓名
        /// <summary>
        /// 根据改变的房号获取客人数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListRoomNo_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the guest name in step with each new picker selection.
            GetGuestDataDisplay();
        }

        #endregion

        #region 离开

        /// <summary>
        /// 离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtListRoomNo_Leave(object sender, EventArgs e)
        {
            // Repeats the name lookup on leaving, in case the selection changed without a
            // ValueChanged event, and resets the border to white.
            GetGuestDataDisplay();
            txtListRoomNo.textBox.BorderColor = Color.White;
           
        }
        #endregion
        #region 效验数据

        /// <summary>
        /// 效验数据
        /// </summary>
        /// <returns></returns>
        private bool CheckDate(out string errormessage)
        {
            // Checks run in screen order, and the first failure returns with its message and focus
            // on that field.
            errormessage = "";

            #region 姓名
            if (txtGuestName.Text.Trim().Length <= 0)
            {
                errormessage = "姓名不能为空！";
                txtGuestName.Focus();
                return false;
            }
            #endregion
            #region 密钥
            // The match is checked before emptiness: two empty boxes pass the first test and fail
            // the second, and either failure clears both boxes.
            if (cbIssecretkey.Checked)
            {
                if (txtIssecretkey.Text != txtsecretkeyOk.Text)
                {
                    errormessage = "密钥不一致，请重新输入！";
                    txtIssecretkey.Text = "";
                    txtsecretkeyOk.Text = "";
                    txtIssecretkey.Focus();
                    return false;
                }
                if (txtIssecretkey.Text.Trim().Length <= 0)
                {
                    errormessage = "密钥不能为空！";
                    txtIssecretkey.Text = "";
                    txtsecretkeyOk.Text = "";
                    txtIssecretkey.Focus();
                    return false;
                }
            }

            #endregion
            #region 预计取回时间

            // Only new and edit modes check the expected time; for example, a deposit at 10:30
            // with an expected time of 10:15 is rejected.
            if (openflg == EnumOpenFormFlag.NewFlag || openflg == EnumOpenFormFlag.MofefyFlag)
            {
                if (dtGetBackDateTime.Value < Convert.ToDateTime(lbCheckBaggageDateTime.Text))
                {
                    errormessage = "预计取回时间不能小于寄存时间！";
                    dtGetBackDateTime.Focus();
                    return false;
                }
            }

            #endregion
            #region 房号
            // An empty room number is allowed; only a typed number is checked against the room
            // inventory.
            if (txtListRoomNo.textBox.Text.Trim().Length > 0)
            {
                Boolean isExitRoomNo = false;
                // Exact string match on the trimmed text, stopping at the first room with that
                // number.
                foreach (HsHotelDAL.HotelDAL.CommonInfo4HotelDataSet.V_RoomInventoryRow rs in m_vRoomDT)
                {
                    if (rs.RoomNo == txtListRoomNo.textBox.Text.Trim())
                    {
                        isExitRoomNo = true;
                        m_vRoomInventoryRow = rs;
                        break;
                    }
                }
                if (!isExitRoomNo)
                {
                    errormessage = "房号不存在，请重新输入！";
                    txtListRoomNo.Focus();
                    txtListRoomNo.textBox.Text = "";
                    return false;
                }
                if (m_vRoomInventoryRow != null)
                {
                    // For a new bill the room's Status must be 2 or 16, otherwise the room number
                    // is cleared and rejected; edits skip this check.
                    if ((m_vRoomInventoryRow.Status != 2 && m_vRoomInventoryRow.Status != 16) &&
                        openflg == EnumOpenFormFlag.NewFlag)
                    {
                        errormessage = "请选择在住房间的房间号！";
                        txtListRoomNo.Focus();
                        txtListRoomNo.textBox.Text = "";
                        return false;
                    }
                   
                    // Side effect used by btnOk: the picker's selected row becomes the
                    // registration form to link, and mIsFindRegistrationFormId allows the save to
                    // write it.
                    if ((openflg == EnumOpenFormFlag.NewFlag || openflg == EnumOpenFormFlag.MofefyFlag) &&
                        txtListRoomNo.SelectedRow != null)
                    {
                        //房号存在设置当前房号
                        mDrowVRegistrationGuests = txtListRoomNo.SelectedRow as
                            HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
                        mIsFindRegistrationFormId = true;
                        m_RegistrationFromId = mDrowVRegistrationGuests.RegistrationFormId;
                    }
                }
            }

            #endregion
            #region 物品
            if (txtGoods.Text.Trim().Length <= 0)
            {
                errormessage = "物品不能为空！";
                txtGoods.Focus();
                return false;
            }
            #endregion
            #region 数量
            // Two-step quantity check on the trimmed text: "0" fails the first test, and "1.5"
            // passes it but fails the integer test; the designer limits the box to three
            // characters.
            if (txtAmount.Text.Trim().Length > 0 && Convert.ToDecimal(txtAmount.Text.Trim()) <= 0)
            {
                errormessage = "数量必须大于0！";
                txtAmount.Focus();
                return false;
            }
            int amount;
            if (txtAmount.Text.Trim().Length > 0 && !int.TryParse(txtAmount.Text.Trim(), out amount))
            {
                errormessage = "数量必须为整数！";
                txtAmount.Focus();
                return false;
            }
            #endregion

            // Reaching here means every check passed, and errormessage is still empty.
            return true;
        }
        #endregion

        #region 清空明细的数据
        /// <summary>
        /// 清空明细的数据
        /// </summary>
        private void ClearDetails()
        {
           
            // Empties the three item fields: quantity, box number and goods.
            txtAmount.Text = "";
            txtBoxNo.Text = "";
            
            txtGoods.Text = "";
            
        }
        #endregion        

        #region 设置控件可以操作
        /// <summary>
        /// 设置控件可以操作
        /// </summary>
        /// <param name="flag"></param>
        private void SetDetailsEnable(bool flag)
        {
           
            // Turns editing of the same three item fields on or off together.
            txtAmount.Enabled = flag;
            txtBoxNo.Enabled = flag;
           
            txtGoods.Enabled = flag;
        }
        #endregion

        #region 显示账单数据
        /// <summary>
        /// 显示账单数据
        /// </summary>
        private void SetBillDisplay()
        {
            // Looks up the guest for the bill's registration form, first in the list loaded in
            // Load; a bill with no registration form keeps the picker empty.
            if (!mDrowVCheckBaggageBill.IsRegistrationFormIdNull())
            {
                foreach (HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow vr in dtVRegistrationGuests)
                {
                    if (!vr.IsRegistrationFormIdNull() &&
                        vr.RegistrationFormId == mDrowVCheckBaggageBill.RegistrationFormId)
                    {
                        mDrowVRegistrationGuests = vr;
                        break;
                    }

                }
                if (mDrowVRegistrationGuests != null)
                {
                    txtListRoomNo.ReturnstringId = mDrowVRegistrationGuests.RegistrationFormId.ToString();
                }
                else
                {
                    //如果根据当前登记单找不到房间，则需要根据当前登记单找到相应房号取其他表找信息
                    dtVRegistrationGuests = mRegistrationForm.GetVAllRegistrationGuest();
                    // Fallback when the current list has no match: the wider list from
                    // GetVAllRegistrationGuest replaces dtVRegistrationGuests and is searched the
                    // same way.
                    foreach (CheckInDataSet.V_RegistrationGuestsRow vrOlder in dtVRegistrationGuests)
                    {
                        if (!vrOlder.IsRegistrationFormIdNull() &&
                            vrOlder.RegistrationFormId == mDrowVCheckBaggageBill.RegistrationFormId)
                        {
                            mDrowVRegistrationGuests = vrOlder;
                            txtListRoomNo.ReturnstringId = mDrowVRegistrationGuests.RegistrationFormId.ToString();
                            break;
                        }
                    }
                }
            }


            // Optional columns are copied only when not null, so null fields leave the boxes at
            // their designer defaults.
            txtGuestName.Text = mDrowVCheckBaggageBill.GuestName;
            if (!mDrowVCheckBaggageBill.IsTelNull())
            {
                txtTel.Text = mDrowVCheckBaggageBill.Tel;
            }
            
            // Setting Checked raises cbIssecretkey_CheckedChanged, which enables the key boxes or
            // clears them before the stored key is copied below.
            cbIssecretkey.Checked = mDrowVCheckBaggageBill.IssecretKey;
            if (!mDrowVCheckBaggageBill.IsCommentNull())
            {
                txtComment.Text = mDrowVCheckBaggageBill.Comment;
            }
            if (!mDrowVCheckBaggageBill.IsSecretKeyNull())
            {
                txtIssecretkey.Text = mDrowVCheckBaggageBill.SecretKey;
                txtsecretkeyOk.Text = mDrowVCheckBaggageBill.SecretKey;
            }
            // The stored expected time is loaded in every mode; CheckDate compares it with the
            // deposit time only in new and edit modes.
            dtGetBackDateTime.Value = mDrowVCheckBaggageBill.ExpectedDate;
            txtGoods.Text = mDrowVCheckBaggageBill.CheckGoods;
            if (!mDrowVCheckBaggageBill.IsCheckAmountNull())
            {
                txtAmount.Text = mDrowVCheckBaggageBill.CheckAmount.ToString();
            }
            if (!mDrowVCheckBaggageBill.IsBoxNoNull())
            {
                txtBoxNo.Text = mDrowVCheckBaggageBill.BoxNo;
            }
            // The bill number is shown only for a bill that already exists.
            if (openflg == EnumOpenFormFlag.MofefyFlag ||
                openflg == EnumOpenFormFlag.ResetFlag ||
                openflg == EnumOpenFormFlag.GetBackFlag)
            {
                lbNo.Text = "单据号：" + mDrowVCheckBaggageBill.No;
                lbNo.Visible = true;
            }
            // Replaces the server time set in Load with the stored deposit time, which edit mode
            // then saves back unchanged.
            if (openflg != EnumOpenFormFlag.NewFlag)
            {
             lbCheckBaggageDateTime.Text = mDrowVCheckBaggageBill.CheckBaggageDate.ToString("yyyy-MM-dd HH:mm");
               
            }
        }
        #endregion

        #region 设置全部控件不可以修改
        /// <summary>
        /// 设置全部控件不可以修改
        /// </summary>
        private void SetUnEnable()
        {
            // Edit mode locks the secret key; the room and guest name are also locked when the
            // bill has a room number and the linked guest row's Status is not 2.
            if (openflg == EnumOpenFormFlag.MofefyFlag)
            {
                cbIssecretkey.Enabled = false;
                txtIssecretkey.Enabled = false;
                txtsecretkeyOk.Enabled = false;
                if (!DrowVCheckBaggageBill.IsRoomNoNull() && mDrowVRegistrationGuests.Status != 2)
                {
                    txtListRoomNo.Enabled = false;
                    txtListRoomNo.textBox.BorderColor = Color.White;
                    txtListRoomNo.textBox.BackColor = Color.White;
                    txtGuestName.Enabled = false;
                }
               
            }
            // Reprint and return modes make every input read-only.
            if (openflg == EnumOpenFormFlag.ResetFlag || openflg == EnumOpenFormFlag.GetBackFlag)
            {

                txtListRoomNo.Enabled = false;
               
                txtGuestName.Enabled = false;
                txtTel.Enabled = false;

                cbIssecretkey.Enabled = false;
                txtIssecretkey.Enabled = false;
                txtsecretkeyOk.Enabled = false;

                txtAmount.Enabled = false;
                txtGoods.Enabled = false;
                txtComment.Enabled = false;
                dtGetBackDateTime.Enabled = false;

                txtBoxNo.Enabled = false;

                txtBoxNo.BackColor = Color.White;
                txtGoods.BackColor = Color.White;
                txtAmount.BackColor = Color.White;
                txtComment.BackColor = Color.White;
                // Shrinks the picker to its text box height and hides the list, so it looks like a
                // plain field.
                txtListRoomNo.Height = txtListRoomNo.textBox.Height;
                //设置隐藏弹出选择框
                txtListRoomNo.ShowList = false;
            }
        }

        #endregion

        #region 快捷按钮响应

        /// <summary>
        /// Ctrl+回车执行确定。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmCheckBaggageBillDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter triggers OK through PerformClick, so it follows the same path as a mouse
            // click.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnOk.PerformClick();
            }
        }

        /// <summary>
        /// 回车跳到下一个控件。
        /// </summary>
        /// <param name="keyData"></param>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Enter moves focus to the next tab stop, wrapping at the end; the key is still
                // passed to the base handler afterwards.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }

            return base.ProcessDialogKey(keyData);
        }

        #endregion

        #region 打印小票开户
        /// <summary>
        /// 打印小票
        /// </summary>
        /// <param name="CheckBaggageBillId"></param>
        void PrintFun(Guid CheckBaggageBillId)
        {
            // Picks the layout file before loading the report, because GetCheckBaggageReceipt
            // receives cReportLocalName.
            setPrintSize();
            // Builds the receipt report from the chosen layout file and the bill id.
            HotelBusinessLocalRL m_BusinessLocal = new HotelBusinessLocalRL();
            mReport = m_BusinessLocal.GetCheckBaggageReceipt(cReportLocalName,
                CheckBaggageBillId);

            // The print viewer is added to the form but kept hidden, so printing shows no preview.
            this.Controls.Add(this.axGRPrintViewerChange);
            axGRPrintViewerChange.Visible = false;
            axGRPrintViewerChange.Report = mReport;

            // Start comes before Print, so the report is ready when printing begins.
            axGRPrintViewerChange.Start();
            axGRPrintViewerChange.Print(false);
            // The form closes after printing, which ends the OK flow in the modes that print.
            this.Close();
        }
        #endregion
        /// <summary>
        /// 根据登记单号查询房号显示在文本框
        /// </summary>
        private void GetRoomNoByregistrationFormId()
        {
            //如果有房间号
            if (!mDrowVCheckBaggageBill.IsRegistrationFormIdNull())
            {
                // Reads the registration form by id and shows the room number of its first row; an
                // empty result leaves the text box unchanged.
                dtRegistrationForm = mRegistrationForm.GetRegistrationFormByRegistrationFormId(
                    mDrowVCheckBaggageBill.RegistrationFormId);
                if (dtRegistrationForm.Rows.Count > 0)
                {
                    this.txtListRoomNo.textBox.Text = dtRegistrationForm[0].RoomNo;
                }
            }
        }
        /// <summary>
        /// 设置打印纸的大小
        /// </summary>
        private void setPrintSize()
        {
            // Maps PrintType to a layout file: "A4" and any unknown value use the default file,
            // while "58", "76" and "120" use their own files.
            switch (mSetting.PrintType)
            {
                case "A4":
                    cReportLocalName = "寄存单.grf";
                    break;
                case "58":
                    cReportLocalName = "寄存单58.grf";
                    break;
                case "76":
                    cReportLocalName = "寄存单76.grf";
                    break;
                case "120":
                    cReportLocalName = "寄存单120.grf";
                    break;
                default:
                    cReportLocalName = "寄存单.grf";
                    break;
            }
        }

        /// <summary>
        /// 获取房客显示到前台
        /// </summary>
        private void GetGuestDataDisplay()
        {
            // Does nothing when the picker has no selection, so a hand-typed room number leaves
            // the guest name as it was.
            if (txtListRoomNo.SelectedRow != null)
            {
                // The picker is bound to V_RegistrationGuests rows, so the selected row is cast to
                // that type before its guest name is read.
                mDrowVRegistrationGuests = txtListRoomNo.SelectedRow as
                                HsHotelDAL.HotelDAL.CheckInDataSet.V_RegistrationGuestsRow;
                this.txtGuestName.Text = mDrowVRegistrationGuests.GuestName;
            }
        }
    }
}
