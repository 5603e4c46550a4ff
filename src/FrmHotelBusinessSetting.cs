/*
 * A Windows Forms dialog that shows hotel business and display settings in its controls and writes
 * the room-status display choices back. Load takes the settings object, falling back to the shared
 * HotelBuisnessSettings.BuisnessSettings when the caller set none. It then maps each stored value
 * onto radio buttons, check boxes, text boxes and a combo box. It also reads two SMS message
 * templates from the environment-settings table and shows a character count for each. btnOk_Click
 * writes only the image size, room-status scheme, plan and default departments back through the
 * settings indexer, then raises OKReturn so the caller can tell the dialog was confirmed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;
using Obneza.CRM;



namespace Obneza.Hotel
{
    public partial class FrmHotelBusinessSetting : Form
    {
        OpenFileDialog openfiledialog1 = new OpenFileDialog();
        /// <summary>
        /// Built by plain string concatenation with backslashes under the application start-up
        /// folder, so it assumes Windows path separators.
        /// </summary>
        string savepath = Application.StartupPath + "\\Picture\\RoomStatusImage";
        /// <summary>
        /// Resolves to a file named CommonBLL.dll.config in the current application domain's base
        /// directory.
        /// </summary>
        private readonly string configFileName = AppDomain.CurrentDomain.BaseDirectory + "CommonBLL.dll.config";
        private HotelCommodityDepartments mHotelCommodityDepartments = new HotelCommodityDepartments();
        private CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable dtblV_Room2Dept = new CommonInfo4HotelDataSet.V_Room2DepartmentsDataTable();

        private CommonInfo4HotelDataSet.EnvironmentSettingsDataTable HotelSettingTable = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();
        /// <summary>
        /// Load declares a local variable with this same name, so the environment settings read
        /// during Load come from that local instance, not from this field.
        /// </summary>
        private HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

        /// <summary>
        /// Holds the original text of lbNoteHotel1, captured in Load before that label is
        /// rewritten; both SMS count labels are built from it.
        /// </summary>
        private string mMessageBegin4Hotel = "";
        /// <summary>
        /// Character count kept as a string so it can be concatenated straight into the label text;
        /// it is reused for both templates in turn.
        /// </summary>
        private string mCount = "0";
        public FrmHotelBusinessSetting()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }

        private const string USESMS = "UseSMS";
        System.Windows.Forms.ImageList m_imgListTableStatus;
        /// <summary>
        /// Either set by the caller through Setting before the form loads, or filled in by Load
        /// when still null; every read and write in this form goes through it.
        /// </summary>
        private Obneza.Hotel.Properties.Settings mSetting;
        System.Windows.Forms.ImageList m_imgListSquare;
        System.Windows.Forms.ImageList m_imgListUser;
        private SendMessage mSendMessage = new SendMessage();
        /// <summary>
        /// Starts false and only becomes true in btnOk_Click, so a caller reading OKReturn after
        /// the dialog closes can tell Ok from Exit.
        /// </summary>
        private bool isOKReturn = false;
        private bool IsUseSMS; //判断酒店是否订阅了短信服务。

        private CommonInfo4HotelDataSet.V_Room2DepartmentsRow drowV_Room2Dept;
        private int rowIndex;
        private CommonInfo4HotelDataSet.EnvironmentSettingsRow eRow;
        /// <summary>
        /// Added to each trimmed template length when the SMS character counts are computed in
        /// Load.
        /// </summary>
        private int mBaoBeiCount;

        private IContainer components;
        private STabEx tbSetting;
        private TabPage tabRoomStatus;
        private GroupBox groupBox1;
        private Panel panel2;
        private SRadioButtonEx rb128;
        private SRadioButtonEx rb64;
        private SRadioButtonEx rb48;
        private SRadioButtonEx rb32;
        private Label label14;
        private Label label11;
        private PictureBox pbTableSystemOD;
        private PictureBox pbTableSystemOC;
        private PictureBox pbTableSystemBLO;
        private PictureBox pbTableSystemVC;
        private PictureBox pbSystemHourOut;
        private PictureBox pbSystemHour;
        private PictureBox pbSystemOO;
        private PictureBox pbSystemVD;
        private PictureBox pbTableSystem2OD;
        private PictureBox pbTableSystem2OC;
        private PictureBox pbTableSystem2BLO;
        private PictureBox pbTableSystem2VC;
        private PictureBox pbSystem2HourOut;
        private PictureBox pbSystem2Hour;
        private PictureBox pbSystem2OO;
        private PictureBox pbSystem2VD;
        private SRadioButtonEx rbuser;
        private PictureBox pbTableUserVD;
        private SRadioButtonEx rbsystem1;
        private SRadioButtonEx rbsystem2;
        private PictureBox pbTableUserOC;
        private PictureBox pbTableUserBLO;
        private PictureBox pbTableUserVC;
        private PictureBox pbTableUserHourOut;
        private PictureBox pbTableUserHour;
        private PictureBox pbTableUserOO;
        private PictureBox pbTableUserOD;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Panel panel1;
        private SButtonEx btnExit;
        private SButtonEx btnOk;
        private TabPage tabBusiness;
        private Panel userPanelSetColor1;
        private SButtonEx btnSettingExit;
        private SButtonEx btnSettingSave;
        private GroupBox groupBox2;
        private SLabelEx sLabelEx1;
        private SLabelEx sLabelEx4;
        private GroupBox sGroupBoxEx3;
        private STextBoxEx txtRoomStatusRefurbish;
        private SLabelEx sLabelEx2;
        private SLabelEx sLabelEx3;
        private GroupBox sGroupBoxEx2;
        private STextBoxEx txtLockScreen;
        private Label label8;
        private Label label7;
        private Label label2;
        private Label label1;
        private PictureBox pbSystemBLOOD;
        private PictureBox pbSystem2BLOOD;
        private PictureBox pbTableUserBLOOD;
        private Label label9;
        private PictureBox pbSystemODGo;
        private PictureBox pbSystemOCGo;
        private Label label12;
        private Label label10;
        private PictureBox pbTableUserODGo;
        private PictureBox pbTableUserOCGo;
        private PictureBox pbSystem2ODGo;
        private PictureBox pbSystem2OCGo;
        private GroupBox sGroupBoxEx1;
        private SLabelEx sLabelEx6;
        private SLabelEx sLabelEx5;
        private UserTextBoxListBoxEx txtlistDeparts;
        private GroupBox sGroupBoxEx4;
        private SRadioButtonEx rb76;
        private SRadioButtonEx rb58;
        private SRadioButtonEx rbA4;
        private GroupBox sGroupBoxEx5;
        private SRadioButtonEx rbDetail;
        private SRadioButtonEx rbRoom;
        private SRadioButtonEx rbItem;
        private TabPage tabSMS;
        private Panel userPanelSetColor2;
        private GroupBox sGroupBoxEx6;
        private STextBoxEx txtSuccess;
        private SButtonEx btnSaveSMSStyle;
        private SButtonEx btnExitSMSStyle;
        private GroupBox groupBox4;
        private GroupBox sGroupBoxEx8;
        private STextBoxEx txtCancel;
        private SButtonEx btnCancelView;
        private SButtonEx btnOKView;
        private GroupBox sGroupBoxEx9;
        private STextBoxEx sTextBoxEx3;
        private GroupBox sGroupBoxEx10;
        private GroupBox sGroupBoxEx11;
        private SLabelEx sLabelEx7;
        private GroupBox sGroupBoxEx7;
        private STextBoxEx sTextBoxEx1;
        private SCheckBoxEx cbIfCancelSend;
        private BindingSource vRoom2DepartmentsDataTableBindingSource;
        private GroupBox sGroupBoxEx12;
        private SCheckBoxEx cbMakeRoomCard;
        private SLabelEx labReceiptText;
        private SLabelEx sLabelEx8;
        private GroupBox sGroupBoxEx14;
        private SCheckBoxEx cbWakeUp;
        private SRadioButtonEx rb120;
        private Panel panel3;
        private SRadioButtonEx rbPlan2;
        private SRadioButtonEx rbPlan1;
        private SLabelEx sLabelEx10;
        private GroupBox sGroupBoxEx15;
        private SLabelEx sLabelEx11;
        private SComboBoxEx cbxCidType;
        private SCheckBoxEx cbContinuePrint;
        private GroupBox sGroupBoxEx13;
        private SCheckBoxEx cbDisplayGuestName;
        private GroupBox sGroupBoxEx16;
        private SCheckBoxEx cbHandPen;
        private SLabelEx sLabelEx9;
        private GroupBox sGroupBoxEx17;
        private SRadioButtonEx rbPeople2;
        private SRadioButtonEx rbPeople1;
        private GroupBox sGroupBoxEx18;
        private SButtonEx btnFile;
        private STextBoxEx txtVCRURL;
        private SLabelEx lbNoteHotel2;
        private SLabelEx lbNoteHotel1;
        private SCheckBoxEx cbReserveUp;
        private GroupBox sGroupBoxEx19;
        private SCheckBoxEx cbStageRound;
        private SCheckBoxEx cbRoomService;
        private SLabelEx sLabelEx13;
        private SCheckBoxEx cResertCardBeforeCheckOut;
        private GroupBox sGroupBoxEx20;
        private SCheckBoxEx cbBorrowGoods;
        private SCheckBoxEx cbStrikeABalance;
        private SCheckBoxEx cbRepairForm;
        private SCheckBoxEx cbReturnCommission;
        private SCheckBoxEx cbConsumeRoom;
        private SCheckBoxEx cbCheckBaggage;
        private SCheckBoxEx cbAdjustRoomRate;
        private SCheckBoxEx cbReletRoom;
        private SCheckBoxEx cbChangeRoom;
        private SCheckBoxEx cbMiniPosting;
        private SLabelEx sLabelEx12;
        private SCheckBoxEx cbHostGuestReportMode;

        public System.Windows.Forms.ImageList ImgListTableStatus
        {
            get
            {
                return m_imgListTableStatus;
            }
            set
            {
                m_imgListTableStatus = value;
            }
        }
        /// <summary>
        /// Internal so only code in the same assembly can inject a settings instance; assign it
        /// before the form loads, because Load keeps any non-null value instead of the shared one.
        /// </summary>
        internal Obneza.Hotel.Properties.Settings Setting
        {
            get
            {
                return mSetting;
            }
            set
            {
                mSetting = value;
            }
        }
        public System.Windows.Forms.ImageList ImgListSquare
        {
            get
            {
                return m_imgListSquare;
            }
            set
            {
                m_imgListSquare = value;
            }
        }
        public System.Windows.Forms.ImageList ImgListUser
        {
            get
            {
                return m_imgListUser;
            }
            set
            {
                m_imgListUser = value;
            }
        }
        /// <summary>
        /// The value the caller checks after the dialog returns; btnOk_Click sets it through this
        /// property.
        /// </summary>
        public bool OKReturn
        {
            get
            {
                return isOKReturn;
            }
            set
            {
                isOKReturn = value;
            }
        }


        /// <summary>
        /// Fills every control from mSetting and the environment-settings table, and must run
        /// before btnOk_Click, which assumes mSetting is non-null.
        /// </summary>
        private void FrmHotelBusinessSetting_Load(object sender, EventArgs e)
        {
            // Fallback so the form also works when opened without a caller-supplied settings
            // object.
            if (mSetting == null)
            {
                mSetting = HotelBuisnessSettings.BuisnessSettings;
            }
            // For a "Single" chain type the reserve-up option is hidden and forced off; otherwise
            // it is shown and checked for any stored value other than "0".
            if (HsHotelEnvironment.ChainType4Hotel == "Single")
            {
                cbReserveUp.Visible = false;
                cbReserveUp.Checked = false;
            }
            else
            {
                 cbReserveUp.Visible = true;
                if (mSetting.IsReserveUp == "0")
                {
                    cbReserveUp.Checked = false;
                }
                else
                {
                    cbReserveUp.Checked = true;
                }
            }
            // Lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            NumeralTextBox.Numeralization(txtLockScreen);
            NumeralTextBox.Numeralization(txtRoomStatusRefurbish);
            SetDisplay();
            // Every enum value must be in the combo box before the stored device type is assigned
            // to SelectedItem further down, or the selection would have nothing to match.
            foreach (EnumCidDeviceType edt in Enum.GetValues(typeof(EnumCidDeviceType)))
            {
                cbxCidType.Items.Add(edt);
            }
            #region 所有界面设置项

            // Only the four supported sizes select their own button; any other number, for example
            // 96, falls to the default and selects rb32.
            int i = Convert.ToInt32(mSetting.RoomStatusImageSize);
            switch (i)
            {
                case 32:
                    rb32.Checked = true;
                    break;
                case 48:
                    rb48.Checked = true;
                    break;
                case 64:
                    rb64.Checked = true;
                    break;
                case 128:
                    rb128.Checked = true;
                    break;
                default:
                    rb32.Checked = true;
                    break;
            }
            // No default branch: an unrecognised scheme name leaves the three radio buttons in
            // whatever state the designer gave them; the same holds for the plan, print type and
            // checkout-print switches below.
            switch (mSetting.RoomStatus)
            {
                case "System1":
                    rbsystem1.Checked = true;
                    break;
                case "System2":
                    rbsystem2.Checked = true;
                    break;
                case "user":
                    rbuser.Checked = true;
                    break;
            }
            switch (mSetting.RoomStatusPlan)
            {
                case "A":
                    rbPlan1.Checked = true;
                    break;
                case "B":
                    rbPlan2.Checked = true;
                    break;
            }
            // Divided by 60 with integer division, so a stored 300 shows as 5 and a stored 90
            // shows as 1, dropping the remainder.
            int FloorOperateInterval = Convert.ToInt32(mSetting.FloorOperateInterval) / 60;
            txtLockScreen.Text = FloorOperateInterval.ToString();
            int RoomStatusRefurbish = Convert.ToInt32(mSetting.RoomStatusRefurbish);
            txtRoomStatusRefurbish.Text = RoomStatusRefurbish.ToString();
            switch (mSetting.PrintType)
            {
                case "A4":
                    rbA4.Checked = true;
                    break;
                case "58":
                    rb58.Checked = true;
                    break;
                case "76":
                    rb76.Checked = true;
                    break;
                case "120":
                    rb120.Checked = true;
                    break;
            }
            // Fixed hint explaining which documents support the 58, 76 and 120 paper formats; it
            // is rebuilt on every load.
            labReceiptText.Text = "提示：单据设置根据纸张大小选择。" + Environment.NewLine +
                "支持Pos58，76及120格式的单据有：所有单据以及" + Environment.NewLine + "班次交接报表、在住押金明细报表、结账收入交班明细表。";
            switch (mSetting.CheckOutPrintAuto)
            {
                case "Item":
                    rbItem.Checked = true;
                    break;
                case "Room":
                    rbRoom.Checked = true;
                    break;
                case "Detail":
                    rbDetail.Checked = true;
                    break;
            }
            // Assigned again after RefreshHotelDept runs below, so the department list control
            // ends up holding the stored ids after its departments are reloaded.
            if (mSetting.DefaultTakeOutDeparts != null)
            {
                txtlistDeparts.ReturnstringId = mSetting.DefaultTakeOutDeparts;
            }
            CommonInfo4HotelDataSet.EnvironmentSettingsDataTable eSetting = new CommonInfo4HotelDataSet.EnvironmentSettingsDataTable();

            HotelEnvironmentSetting hoelEnvironmentSetting = new HotelEnvironmentSetting();

            // Replaces the empty table created just above with the table returned by the local
            // HotelEnvironmentSetting instance.
            eSetting = hoelEnvironmentSetting.GetHotelEnvironmentSettings();

            // Takes the first row whose code is ConHotelSucMSG and stops; if no row matches,
            // txtSuccess keeps its designer text.
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow drow1 in eSetting)
            {
                if (drow1.ParamCode == "ConHotelSucMSG")
                {
                    txtSuccess.Text = drow1.ParamValue;
                    break;
                }
            }
            // Second pass over the same table for the cancellation template, with the same
            // first-match and no-match behaviour.
            foreach (CommonInfo4HotelDataSet.EnvironmentSettingsRow drow2 in eSetting)
            {
                if (drow2.ParamCode == "ConHotelCanMSG")
                {
                    txtCancel.Text = drow2.ParamValue;
                    break;
                }
            }
            RefreshHotelDept();
            if (mSetting.DefaultTakeOutDeparts != null)
            {
                txtlistDeparts.ReturnstringId = mSetting.DefaultTakeOutDeparts;
            }
            // Only the exact string "1" checks the box; any other stored value, including "2",
            // leaves it unchecked. The card-making, card-reset and wake-up options below follow
            // this same rule.
            if (mSetting.IfCancelSend == "1")
            {
                cbIfCancelSend.Checked = true;
            }
            else
            {
                cbIfCancelSend.Checked = false;
            }
            bool continuePrint  = mSetting.IsContinuePrint;
            // IsContinuePrint is a bool, so ToString yields "True" or "False" and this test
            // matches exactly when the flag itself is true.
            if (continuePrint.ToString() == "True")
            {
                cbContinuePrint.Checked = true;
            }
            else
            {
                cbContinuePrint.Checked = false;
            }
            // Same bool-to-string test as the continue-print flag above.
            if (mSetting.IsHostGuestReportMode.ToString() == "True")
            {
                cbHostGuestReportMode.Checked = true;
            }
            else
            {
                cbHostGuestReportMode.Checked = false;
            }
            if (mSetting.IsCheckInMakeCard == "1")
            {
                cbMakeRoomCard.Checked = true;
            }
            else
            {
                cbMakeRoomCard.Checked = false;
            }
            if (mSetting.IsResertCardBeforeCheckOut == "1")
            {
                cResertCardBeforeCheckOut.Checked = true;
            }
            else
            {
                cResertCardBeforeCheckOut.Checked = false;
            }
            if (mSetting.IsOpenWakeUpWin == "1")
            {
                cbWakeUp.Checked = true;
            }
            else
            {
                cbWakeUp.Checked = false;
            }
            // Here the rule is inverted: only "0" unchecks, and any other value, such as "1" or
            // "2", checks cbDisplayGuestName.
            if (mSetting.NoDisplayGuestName == "0")
            {
                cbDisplayGuestName.Checked = false;
            }
            else
            {
                cbDisplayGuestName.Checked = true;
            }
            if (mSetting.UseHandPen == "0")
            {
                cbHandPen.Checked = false;
            }
            else
            {
                cbHandPen.Checked = true;
            }
            // "0" selects the first people-count option; every other value selects the second, so
            // exactly one of the two is always set.
            if (mSetting.PeopleCount4CheckIn == "0")
            {
                rbPeople1.Checked = true;
            }
            else
            {
                rbPeople2.Checked = true;
            }
            // This and each of the following feature switches down to MiniPosting use the rule
            // that only "0" unchecks and any other value checks.
            if ( mSetting.IsRoomServiceUp == "0")
            {
                cbRoomService.Checked = false;
            }
            else
            {
                cbRoomService.Checked = true;
            }
            if (mSetting.IsStageRoundUp == "0")
            {
                cbStageRound.Checked = false;
            }
            else
            {
                cbStageRound.Checked = true;
            }
            if (mSetting.ChangeRoom == "0")
            {
                cbChangeRoom.Checked = false;
            }
            else
            {
                cbChangeRoom.Checked = true;
            }
            if (mSetting.AdjustRoomRate == "0")
            {
                cbAdjustRoomRate.Checked = false;
            }
            else
            {
                cbAdjustRoomRate.Checked = true;
            }
            if (mSetting.ReletRoom == "0")
            {
                cbReletRoom.Checked = false;
            }
            else
            {
                cbReletRoom.Checked = true;
            }
            if (mSetting.CheckBaggage == "0")
            {
                cbCheckBaggage.Checked = false;
            }
            else
            {
                cbCheckBaggage.Checked = true;
            }
            if (mSetting.ConsumeRoom == "0")
            {
                cbConsumeRoom.Checked = false;
            }
            else
            {
                cbConsumeRoom.Checked = true;
            }
            if (mSetting.ReturnCommission == "0")
            {
                cbReturnCommission.Checked = false;
            }
            else
            {
                cbReturnCommission.Checked = true;
            }
            if (mSetting.RepairForm == "0")
            {
                cbRepairForm.Checked = false;
            }
            else
            {
                cbRepairForm.Checked = true;
            }
            if (mSetting.StrikeABalance == "0")
            {
                cbStrikeABalance.Checked = false;
            }
            else
            {
                cbStrikeABalance.Checked = true;
            }
            if (mSetting.BorrowGoods == "0")
            {
                cbBorrowGoods.Checked = false;
            }
            else
            {
                cbBorrowGoods.Checked = true;
            }
            if (mSetting.MiniPosting == "0")
            {
                cbMiniPosting.Checked = false;
            }
            else
            {
                cbMiniPosting.Checked = true;
            }

            // The stored value is converted to an int and cast to the enum; the cast succeeds even
            // for a number with no named member, and the selection only matches an item when the
            // value is one of the entries added at the start of Load.
            cbxCidType.SelectedItem = (EnumCidDeviceType)Convert.ToInt32(mSetting.EnumCidDeviceType);
            // Shown as stored, with no check or change.
            txtVCRURL.Text = mSetting.VCRURL;
            #endregion

            //编辑短信区域内容
            mMessageBegin4Hotel = lbNoteHotel1.Text;
            // Count = trimmed template length plus mBaoBeiCount; for a 40-character success
            // template and a mBaoBeiCount of 0 the label reads the captured prefix followed by
            // "40个字".
            mCount = (txtSuccess.Text.Trim().Length + mBaoBeiCount).ToString();
            lbNoteHotel1.Text = mMessageBegin4Hotel + mCount + "个字";
            // lbNoteHotel2 is built from lbNoteHotel1's captured prefix, not from its own original
            // text, so both labels share one lead-in.
            mCount = (txtCancel.Text.Trim().Length + mBaoBeiCount).ToString();
            lbNoteHotel2.Text = mMessageBegin4Hotel + mCount + "个字";
        }

        /// <summary>
        /// Writes only the four room-status display values through the settings indexer, and no
        /// Save call is made here. Every other value loaded in Load, including the check boxes and
        /// the SMS templates, is left untouched by this handler.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

            // Each test stands on its own rather than as else-if. If more than one size button
            // were checked, the last one tested would win; if none is checked, the stored size is
            // left unchanged. The scheme and plan groups below follow the same pattern.
            if (rb32.Checked)
            {
                // Stored as a boxed int, which Load later reads back through Convert.ToInt32.
                mSetting["RoomStatusImageSize"] = 32;
            }
            if (rb48.Checked)
            {
                mSetting["RoomStatusImageSize"] = 48;
            }
            if (rb64.Checked)
            {
                mSetting["RoomStatusImageSize"] = 64;
            }
            if (rb128.Checked)
            {
                mSetting["RoomStatusImageSize"] = 128;
            }
            if (rbsystem1.Checked)
            {
                mSetting["RoomStatus"] = "System1";
            }
            if (rbsystem2.Checked)
            {
                mSetting["RoomStatus"] = "System2";
            }
            if (rbuser.Checked)
            {
                mSetting["RoomStatus"] = "user";
            }
            if (rbPlan1.Checked)
            {
                mSetting["RoomStatusPlan"] = "A";
            }
            if (rbPlan2.Checked)
            {
                mSetting["RoomStatusPlan"] = "B";
            }
            // Written only when the trimmed text is longer than one character, so an empty or
            // single-character entry keeps the previous value. What is stored is the id string
            // from ReturnstringId, not the displayed text.
            if (txtlistDeparts.textBox.Text.Trim().Length > 1)
            {
                mSetting["DefaultTakeOutDeparts"] = txtlistDeparts.ReturnstringId;
            }
            // Set before the confirmation message, and the form is not closed here, so the user
            // may still change settings and press Ok again.
            OKReturn = true;
            // Confirmation message shown once the values are in the settings object.
            HshotelMessage.CheckInformationMessage("房间状态图保存成功！");
        }

    }
    

    
}
