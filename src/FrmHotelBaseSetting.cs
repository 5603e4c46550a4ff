/*
 * Builds the back-office settings window as an MDI container with two alternative left-hand menus,
 * a "single" layout and a "net" layout, of which the load handler shows one according to the
 * registered version type. Most menu labels share one pattern: the handler closes every open MDI
 * child through setClose, marks the clicked label red through SetLabelColor using the label's
 * Name, and then opens one maintenance form, usually as a maximized MDI child. Labels in the two
 * layouts that carry the same caption are wired to the same click handler, so either layout
 * reaches the same forms. The mSetting value, supplied through RoomStatusSet, is handed on to the
 * local-setting form. Mouse enter and leave handlers recolor label backgrounds from the
 * environment's colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
namespace Obneza.Hotel
{
    public partial class FrmHotelBaseSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings object supplied from outside through RoomStatusSet. It stays null until a
        /// caller sets it, and lbHotelFSetting_Click passes it unchanged to
        /// FrmHotelBusinessSetting.
        /// </summary>
        private Obneza.Hotel.Properties.Settings mSetting;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Container of the single layout. It is shown at load for the HopeHotel and Modular
        /// version types, and panelleftNet is hidden in that case.
        /// </summary>
        private System.Windows.Forms.Panel panelLeftSigle;
        /// <summary>
        /// The panels whose names end in Signel or signle hold the label groups of the single
        /// layout. SetLabelColor walks exactly these panels when the single layout is active.
        /// </summary>
        private System.Windows.Forms.Panel panelChargeSignel;
        private SLabelEx lbCommidty;
        private SLabelEx lbChargeItem;
        private SLabelEx lbChargeType;
        private System.Windows.Forms.Panel panelRoomSignel;
        private SLabelEx lbBuilding;
        private SLabelEx lbRoom;
        private System.Windows.Forms.Panel panelHotelBuesinessMessageSignel;
        private SLabelEx lbBuessinessHour;
        private SLabelEx lbHotelSetting;
        private SLabelEx lbHotelFSetting;
        private System.Windows.Forms.Panel panelHotelMessageSignel;
        private SLabelEx lbPaymentType;
        private SLabelEx lbOperator;
        private SLabelEx lbHotelMessage;
        private SLabelEx lbfs;
        /// <summary>
        /// Room-group panel of the net layout. Its sLabelEx labels duplicate the single layout's
        /// room labels and call the same handlers.
        /// </summary>
        private System.Windows.Forms.Panel panelTableNet;
        private System.Windows.Forms.Panel panelChargeNet;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private SButtonEx btnExit;
        private System.Windows.Forms.Panel panelHotelMessageNet;
        private System.Windows.Forms.Panel paneldep;
        private SLabelEx lbDepType;
        private SLabelEx lbDep;
        /// <summary>
        /// Container of the net layout, shown at load for every version type other than HopeHotel
        /// and Modular.
        /// </summary>
        private System.Windows.Forms.Panel panelleftNet;
        private System.Windows.Forms.Panel panelMettingNet;
        /// <summary>
        /// Hidden menu strip that InitializeComponent assigns as MainMenuStrip. It carries no
        /// items.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1123;
        private SLabelEx lbRoomTypeRate;
        private SLabelEx lbRoomTZ;
        private SLabelEx lbRoomType;
        private SLabelEx lbDiscountreason;
        private System.Windows.Forms.Panel panelMeetingSignel;
        private SLabelEx lbMeeting;
        private SLabelEx lbMeetingStyle;
        private SLabelEx lbMeetingHours;
        private System.Windows.Forms.Panel panelOtherSignel;
        private SLabelEx lbAgency;
        private SLabelEx lbCountry;
        private SLabelEx lbqzh;
        private SLabelEx lbCommissionType;
        private SLabelEx lbGood;
        private SLabelEx lbGroupType;
        private SLabelEx lbGestCateGories;
        private SLabelEx lbReserveChannel;
        private SLabelEx lbeservationType;
        private SLabelEx lbDeration;
        private SLabelEx lbdentityCard2Address;
        /// <summary>
        /// The numbered sLabelEx labels are the net layout's copies of the named single-layout
        /// labels. Their Name values are the strings SetLabelColor compares against when the net
        /// layout is active.
        /// </summary>
        private SLabelEx sLabelEx20;
        private SLabelEx sLabelEx21;
        private SLabelEx sLabelEx22;
        private SLabelEx sLabelEx23;
        private SLabelEx sLabelEx27;
        private SLabelEx sLabelEx29;
        private SLabelEx sLabelEx26;
        private SLabelEx sLabelEx28;
        private SLabelEx sLabelEx30;
        private SLabelEx sLabelEx13;
        private SLabelEx sLabelEx17;
        private SLabelEx sLabelEx18;
        private System.Windows.Forms.Panel panelOtherNet;
        private SLabelEx sLabelEx36;
        private SLabelEx sLabelEx37;
        private SLabelEx sLabelEx38;
        private SLabelEx sLabelEx32;
        private SLabelEx sLabelEx34;
        private SLabelEx sLabelEx35;
        private SLabelEx sLabelEx41;
        private SLabelEx sLabelEx42;
        private SLabelEx sLabelEx43;
        private SLabelEx sLabelEx46;
        private SLabelEx sLabelEx47;
        private SLabelEx sLabelEx48;
        private SLabelEx sLabelEx49;
        private SLabelEx sLabelEx50;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Public toolbar label, right-aligned and image-only, created with zero width.
        /// </summary>
        public System.Windows.Forms.ToolStripLabel tsLable;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel userPanelSetColor1;
        private SButtonEx btnHsHotel;
        private SButtonEx btnHotelMessage;
        private SButtonEx btnRoom;
        private SButtonEx btnCharge;
        private SButtonEx btnMeeting;
        private SButtonEx btnOther;
        private System.Windows.Forms.Panel userPanelSetColor4;
        private System.Windows.Forms.Panel userPanelSetColor3;
        /// <summary>
        /// Header button at the top of the single layout. No Click handler is attached to it.
        /// </summary>
        private SButtonEx btn;
        private System.Windows.Forms.Panel userPanelSetColor5;
        private SButtonEx btnHotelMessageNet;
        private SButtonEx btndep;
        private SButtonEx btnRoomNet;
        private SButtonEx btnChargeNet;
        private SButtonEx btnMettingNet;
        private SButtonEx btnOtherNet;
        private System.Windows.Forms.Panel userPanelSetColor6;
        private SButtonEx btnNet;
        private System.Windows.Forms.Panel userPanelSetColor7;
        private System.Windows.Forms.Panel panelsignleDep;
        /// <summary>
        /// Department-type label of the single layout. It shares lbDepType_Click with lbDepType in
        /// the net layout.
        /// </summary>
        private SLabelEx lbDepTypeS;
        private SLabelEx lbDeps;
        private SButtonEx btnDepSingle;
        private SLabelEx lbReserveCenterType;
        private SLabelEx sLabelEx2;
        private SLabelEx sLabelEx1;
        private SLabelEx lbBlackName;
        private SLabelEx sLabelEx3;
        private SLabelEx sLabelEx4;
        private SLabelEx lblWeixinSetting;
        private SLabelEx lblWeixinSingleSetting;

        /// <summary>
        /// InitializeComponent runs first, so every control already exists when
        /// ColorPlan.SetFrmColor receives the form.
        /// </summary>
        public FrmHotelBaseSetting()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Plain pass-through to mSetting. A caller must set it before the local-setting label is
        /// clicked, or FrmHotelBusinessSetting receives null.
        /// </summary>
        internal Obneza.Hotel.Properties.Settings RoomStatusSet
        {
            get { return mSetting; }
            set { mSetting = value; }
        }

        #region 界面绘制
        /// <summary>
        /// Empty handler that InitializeComponent attaches to panelHotelMessageSignel.Paint. It
        /// draws nothing beyond the panel's default painting.
        /// </summary>
        private void panelHotelMessageSignel_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Sets up the window before it is first shown: background picture, choice of layout,
        /// toolbar styling, Esc key, SetPower, toolbar picture, and the visibility of one label.
        /// </summary>
        private void FrmHotelBaseSetting_Load(object sender, EventArgs e)
        {
            // The background picture replaces the designer BackColor only when the returned path
            // names an existing file. Otherwise the plain color stays.
            string Picturepath = Obneza.Common.ColorPlan.GetBackGroupdPicturePath();
            if (System.IO.File.Exists(Picturepath))
            {
                Image img = new Bitmap(Picturepath);
                this.BackgroundImage = img;
            }
            // Selects the layout from the version type. SetLabelColor repeats this same test, so
            // both places must change together or highlighting will walk the hidden layout's
            // panels.
            if (Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.HopeHotel || Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.Modular)
            {
                this.panelLeftSigle.Visible = true;
                // Width 136 matches the designer width of the single layout's buttons and panels.
                this.panelLeftSigle.Width = 136;
                this.panelleftNet.Visible = false;
                // PerformClick raises btnHsHotel's Click event, so the single layout starts in the
                // state that handler sets up, exactly as if the user had pressed the first group
                // button.
                btnHsHotel.PerformClick();
            }
            else
            {
                // Net layout: its width is forced to 136, narrower than its designer width of 142.
                this.panelleftNet.Visible = true;
                this.panelleftNet.Width = 136;
                this.panelLeftSigle.Visible = false;
                // Raises the first net group button's Click event, so the net layout starts in the
                // state its handler sets up.
                btnHotelMessageNet.PerformClick();
            }
            // Only a color plan other than the one named 默认 gets the gradient toolbar. The default
            // plan keeps the designer background image.
            if (Obneza.Common.HsHotelEnvironment.ColorPlan != "默认")
            {
                Obneza.Common.ColorPlan.SetColor4Gradient(toolStrip1);
            }
            // Makes Esc act as a click on btnExit, the button captioned 退出(Esc).
            this.CancelButton = this.btnExit;
            // SetPower is called after the layout has been chosen and its first group button has
            // been clicked.
            SetPower();//权限
            //绘制工具栏显示的图片

            string s = Application.StartupPath;
            // Toolbar picture file under the application folder. If the file is absent,
            // toolStripButton1 keeps its designer resource image.
            s +="\\Picture\\餐饮图标\\"+"后台.png" ;
            if (System.IO.File.Exists(s))
            {
                Bitmap mp = new Bitmap(s);
                this.toolStripButton1.Image = mp;
            }
            // For the chain type "Complete" only the net layout's 启用微信 label (sLabelEx3) is
            // hidden. Its single-layout twin, sLabelEx4, stays visible.
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                sLabelEx3.Visible = false;
            }
        } 

        /// <summary>
        /// Pattern shared by most label handlers. setClose comes first so that at most one child
        /// form is open at a time, and the new child cannot be one of the forms being closed. The
        /// sender is cast to Label, so each handler must be attached only to label controls. The
        /// sender's Name is passed to SetLabelColor, so clicking sLabelEx13 in the net layout
        /// highlights sLabelEx13 and not lbBuessinessHour.
        /// </summary>
        private void lbHotelMessage_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            // The child is made an MDI child of this container and maximized inside it, not opened
            // as a separate top-level window.
            Obneza.Common.FrmHotelMessage HotelMessageForm = new Obneza.Common.FrmHotelMessage();
            HotelMessageForm.MdiParent = this;
            HotelMessageForm.WindowState = FormWindowState.Maximized;
            HotelMessageForm.Show();
 
        }

        /// <summary>
        /// Opens the employee form. Only lbOperator in the single layout is wired to this handler.
        /// </summary>
        private void lbOperator_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmEmployee HotelOperatorForm = new Obneza.BaseInfo.FrmEmployee();
            HotelOperatorForm.MdiParent = this;
            HotelOperatorForm.WindowState = FormWindowState.Maximized;
            HotelOperatorForm.Show();

        }

        /// <summary>
        /// Opens the color-plan form. Only lbfs in the single layout is wired to this handler.
        /// </summary>
        private void lbfs_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmColorPlan HotelfsForm = new Obneza.BaseInfo.FrmColorPlan();
            HotelfsForm.MdiParent = this;
            HotelfsForm.WindowState = FormWindowState.Maximized;
            HotelfsForm.Show();
        }

        /// <summary>
        /// Opens the payment-method form. It is reached only from the single layout's
        /// lbPaymentType.
        /// </summary>
        private void lbPaymentType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmPaymentMethods HotelPaymentTypesForm = new Obneza.BaseInfo.FrmPaymentMethods();
            HotelPaymentTypesForm.MdiParent = this;
            HotelPaymentTypesForm.WindowState = FormWindowState.Maximized;
            HotelPaymentTypesForm.Show();

        }

        /// <summary>
        /// Shared by lbBuessinessHour and sLabelEx13. Opens the work-shift form.
        /// </summary>
        private void lbBuessinessHour_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmWorkShift HotelBuessinessHourForm = new Obneza.BaseInfo.Hotel.FrmWorkShift();
            HotelBuessinessHourForm.MdiParent = this;
            HotelBuessinessHourForm.WindowState = FormWindowState.Maximized;
            HotelBuessinessHourForm.Show();

        }

        /// <summary>
        /// Unlike its neighbors, this opens FrmHotelSetting modally with ShowDialog and without an
        /// MDI parent. The call blocks until that dialog closes, and the MDI children were already
        /// closed by setClose.
        /// </summary>
        private void lbHotelSetting_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmHotelSetting frmHotelSetting = new Obneza.BaseInfo.FrmHotelSetting();
            frmHotelSetting.Text = "后台设置";
            frmHotelSetting.ShowDialog();
        }

        /// <summary>
        /// Shared by lbHotelFSetting and sLabelEx18. mSetting is assigned to the new form before
        /// Show, so the form receives whatever value RoomStatusSet last stored, possibly null.
        /// </summary>
        private void lbHotelFSetting_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmHotelBusinessSetting frmHBS = new FrmHotelBusinessSetting();
            frmHBS.Text = "本机设置";
            frmHBS.Setting = this.mSetting;
            frmHBS.MdiParent = this;
            frmHBS.WindowState = FormWindowState.Maximized;
            frmHBS.Show();
        }

        /// <summary>
        /// 微信设置连接
        /// </summary>
        private void lbIsuseWX_Click(object sender, EventArgs e)
        {
            // Shared by sLabelEx3 and sLabelEx4, the 启用微信 labels of both layouts. It follows the
            // common close, highlight and open-as-child pattern.
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmHotelWXSetting HotelfsForm = new FrmHotelWXSetting();
            HotelfsForm.Text = "微信设置";
            HotelfsForm.MdiParent = this;
            HotelfsForm.WindowState = FormWindowState.Maximized;
            HotelfsForm.Show();

        }

        /// <summary>
        /// Shared by lbBuilding and sLabelEx27. Opens the building form.
        /// </summary>
        private void lbBuilding_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmBuilding HotelBuildingForm = new Obneza.BaseInfo.FrmBuilding();
            HotelBuildingForm.MdiParent = this;
            HotelBuildingForm.WindowState = FormWindowState.Maximized;
            HotelBuildingForm.Show();
        }

        /// <summary>
        /// Shared by lbRoomType and sLabelEx23.
        /// </summary>
        private void lbRoomType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmRoomType HotelRoomTypeForm = new Obneza.BaseInfo.FrmRoomType();
            HotelRoomTypeForm.MdiParent = this;
            HotelRoomTypeForm.WindowState = FormWindowState.Maximized;
            HotelRoomTypeForm.Show();

        }

        /// <summary>
        /// Shared by lbRoomTZ and sLabelEx22. Opens FrmRoomFeatures.
        /// </summary>
        private void lbRoomTZ_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmRoomFeatures HotelRoomFeaturesForm = new FrmRoomFeatures();
            HotelRoomFeaturesForm.MdiParent = this;
            HotelRoomFeaturesForm.WindowState = FormWindowState.Maximized;
            HotelRoomFeaturesForm.Show();

        }

        /// <summary>
        /// Shared by lbRoom and sLabelEx29.
        /// </summary>
        private void lbRoom_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmRoom HotelRoomForm = new Obneza.BaseInfo.FrmRoom();
            HotelRoomForm.MdiParent = this;
            HotelRoomForm.WindowState = FormWindowState.Maximized;
            HotelRoomForm.Show();
        }

        /// <summary>
        /// Shared by lbRoomTypeRate and sLabelEx21. Opens FrmRoomRateType.
        /// </summary>
        private void lbRoomTypeRate_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmRoomRateType HotelRoomRateTypesForm = new FrmRoomRateType();
            HotelRoomRateTypesForm.MdiParent = this;
            HotelRoomRateTypesForm.WindowState = FormWindowState.Maximized;
            HotelRoomRateTypesForm.Show();
        }

        /// <summary>
        /// Shared by lbDiscountreason and sLabelEx20.
        /// </summary>
        private void lbDiscountreason_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmRoomRateDiscountReason HotelDiscountReasonForm = new FrmRoomRateDiscountReason();
            HotelDiscountReasonForm.MdiParent = this;
            HotelDiscountReasonForm.WindowState = FormWindowState.Maximized;
            HotelDiscountReasonForm.Show();
        }

        /// <summary>
        /// Shared by lbChargeType and sLabelEx30.
        /// </summary>
        private void lbChargeType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmChargeType HotelChargeTypeForm = new FrmChargeType();
            HotelChargeTypeForm.MdiParent = this;
            HotelChargeTypeForm.WindowState = FormWindowState.Maximized;
            HotelChargeTypeForm.Show();
        }

        /// <summary>
        /// Shared by lbChargeItem and sLabelEx28. Opens FrmCharge.
        /// </summary>
        private void lbChargeItem_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmCharge HotelChargeForm = new FrmCharge();
            HotelChargeForm.MdiParent = this;
            HotelChargeForm.WindowState = FormWindowState.Maximized;
            HotelChargeForm.Show();
        }

        /// <summary>
        /// Shared by lbCommidty and sLabelEx26. Opens FrmCommodity.
        /// </summary>
        private void lbCommidty_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmCommodity HotelCommidityForm = new FrmCommodity();
            HotelCommidityForm.MdiParent = this;
            HotelCommidityForm.WindowState = FormWindowState.Maximized;
            HotelCommidityForm.Show();
        }

        /// <summary>
        /// Shared by lbMeetingHours and sLabelEx38.
        /// </summary>
        private void lbMeetingHours_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmMeetingHours HotelMeetingHoursForm = new Obneza.BaseInfo.FrmMeetingHours();
            HotelMeetingHoursForm.MdiParent = this;
            HotelMeetingHoursForm.WindowState = FormWindowState.Maximized;
            HotelMeetingHoursForm.Show();
        }

        /// <summary>
        /// Shared by lbMeetingStyle and sLabelEx37.
        /// </summary>
        private void lbMeetingStyle_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmMeetingStyle HotelMeetingStyleForm = new Obneza.BaseInfo.FrmMeetingStyle();
            HotelMeetingStyleForm.MdiParent = this;
            HotelMeetingStyleForm.WindowState = FormWindowState.Maximized;
            HotelMeetingStyleForm.Show();
        }

        /// <summary>
        /// Shared by lbMeeting and sLabelEx36.
        /// </summary>
        private void lbMeeting_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmMeeting HotelMeetingForm = new Obneza.BaseInfo.FrmMeeting();
            HotelMeetingForm.MdiParent = this;
            HotelMeetingForm.WindowState = FormWindowState.Maximized;
            HotelMeetingForm.Show();
        }

        /// <summary>
        /// Shared by lbqzh and sLabelEx50. Opens FrmVisaType.
        /// </summary>
        private void lbqzh_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmVisaType HotelCertificateTypeForm = new Obneza.BaseInfo.FrmVisaType();
            HotelCertificateTypeForm.MdiParent = this;
            HotelCertificateTypeForm.WindowState = FormWindowState.Maximized;
            HotelCertificateTypeForm.Show();
        }

        /// <summary>
        /// Shared by lbCountry and sLabelEx49.
        /// </summary>
        private void lbCountry_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmCountry HotelCountryForm = new Obneza.BaseInfo.FrmCountry();
            HotelCountryForm.MdiParent = this;
            HotelCountryForm.WindowState = FormWindowState.Maximized;
            HotelCountryForm.Show();
        }

        /// <summary>
        /// Shared by lbAgency and sLabelEx48.
        /// </summary>
        private void lbAgency_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmAgency HotelAgencyForm = new FrmAgency();
            HotelAgencyForm.MdiParent = this;
            HotelAgencyForm.WindowState = FormWindowState.Maximized;
            HotelAgencyForm.Show();
        }

        /// <summary>
        /// Shared by lbdentityCard2Address and sLabelEx47. Opens FrmIdentityCard2Address.
        /// </summary>
        private void lbdentityCard2Address_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmIdentityCard2Address AuthenticationAddress = new Obneza.BaseInfo.FrmIdentityCard2Address();
            AuthenticationAddress.MdiParent = this;
            AuthenticationAddress.WindowState = FormWindowState.Maximized;
            AuthenticationAddress.Show();
        }

        /// <summary>
        /// Shared by lbDeration and sLabelEx46. Opens FrmDeration4Hotel.
        /// </summary>
        private void lbDeration_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmDeration4Hotel HotelDeration = new Obneza.BaseInfo.Hotel.FrmDeration4Hotel();
            HotelDeration.MdiParent = this;
            HotelDeration.WindowState = FormWindowState.Maximized;
            HotelDeration.Show();
        }

        /// <summary>
        /// Shared by lbeservationType and sLabelEx43. Opens FrmReservationType.
        /// </summary>
        private void lbeservationType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmReservationType ReservationType = new Obneza.BaseInfo.Hotel.FrmReservationType();
            ReservationType.MdiParent = this;
            ReservationType.WindowState = FormWindowState.Maximized;
            ReservationType.Show();
        }

        /// <summary>
        /// Shared by lbReserveChannel and sLabelEx42.
        /// </summary>
        private void lbReserveChannel_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmReserveChannel ReserveChannel = new Obneza.BaseInfo.Hotel.FrmReserveChannel();
            ReserveChannel.MdiParent = this;
            ReserveChannel.WindowState = FormWindowState.Maximized;
            ReserveChannel.Show();
        }

        /// <summary>
        /// Shared by lbGestCateGories and sLabelEx41.
        /// </summary>
        private void lbGestCateGories_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmGestCateGories GestCateGories = new Obneza.BaseInfo.FrmGestCateGories();
            GestCateGories.MdiParent = this;
            GestCateGories.WindowState = FormWindowState.Maximized;
            GestCateGories.Show();
        }

        /// <summary>
        /// Shared by lbGroupType and sLabelEx35. Opens FrmGroupCategory.
        /// </summary>
        private void lbGroupType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmGroupCategory GroupCategory = new FrmGroupCategory();
            GroupCategory.MdiParent = this;
            GroupCategory.WindowState = FormWindowState.Maximized;
            GroupCategory.Show();
        }

        /// <summary>
        /// Shared by lbGood and sLabelEx34. Opens FrmGoods.
        /// </summary>
        private void lbGood_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmGoods Goods = new Obneza.BaseInfo.Hotel.FrmGoods();
            Goods.MdiParent = this;
            Goods.WindowState = FormWindowState.Maximized;
            Goods.Show();
        }

        /// <summary>
        /// Shared by lbCommissionType and sLabelEx32.
        /// </summary>
        private void lbCommissionType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmCommissionType CommissionType = new Obneza.BaseInfo.Hotel.FrmCommissionType();
            CommissionType.MdiParent = this;
            CommissionType.WindowState = FormWindowState.Maximized;
            CommissionType.Show();
        }

        /// <summary>
        /// Shared by lbDepType in the net layout and lbDepTypeS in the single layout. Each passes
        /// its own Name, so the highlight lands on whichever one was clicked.
        /// </summary>
        private void lbDepType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmDepartmentType HotelDepTypeForm = new Obneza.BaseInfo.FrmDepartmentType();
            HotelDepTypeForm.MdiParent = this;
            HotelDepTypeForm.WindowState = FormWindowState.Maximized;
            HotelDepTypeForm.Show();

        }

        /// <summary>
        /// Shared by lbDep in the net layout and lbDeps in the single layout.
        /// </summary>
        private void lbDep_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmDepartment HotelDepsForm = new Obneza.BaseInfo.FrmDepartment();
            HotelDepsForm.MdiParent = this;
            HotelDepsForm.WindowState = FormWindowState.Maximized;
            HotelDepsForm.Show();
       }


        /// <summary>
        /// Closes every current MDI child. MdiChildren returns an array, so closing forms inside
        /// the loop does not change the sequence being walked. A child that cancels its own closing
        /// stays open alongside the next form.
        /// </summary>
        private void setClose()
        {
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
        }
        /// <summary>
        /// Highlights the clicked menu entry. For each panel of the active layout, it resets every
        /// control to black unless its Text is "*", then turns red the control whose Name equals
        /// message. Example: clicking lbRoom in the single layout blackens the labels of all seven
        /// single panels and leaves lbRoom red. Panels of the hidden layout are not touched. If no
        /// Name matches, nothing is red afterward. Every control inside these panels must be a
        /// Label, because each one is cast to Label.
        /// </summary>
        private void SetLabelColor(string message)
        {
            if (Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.HopeHotel || Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.Modular)
            {
                foreach (var control in panelHotelMessageSignel.Controls)
                {
                    // A control whose Text is exactly "*" keeps its current color during the
                    // reset. It changes only if it is the matching control.
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    // The reset runs before the match in the same iteration, so the matching label
                    // always ends up red, even when its Text is "*".
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelHotelBuesinessMessageSignel.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                // Room group of the single layout, the counterpart of panelTableNet.
                foreach (var control in panelRoomSignel.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelChargeSignel.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelMeetingSignel.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelOtherSignel.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                // Department group of the single layout, the counterpart of paneldep in the net
                // branch.
                foreach (var control in panelsignleDep.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            else
            {

                // Net layout: six panels, with the same reset-then-match rule applied to each.
                foreach (var control in panelHotelMessageNet.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in paneldep.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                // The net layout's room labels live in panelTableNet, so highlighting for
                // sLabelEx20 to sLabelEx29 happens here.
                foreach (var control in panelTableNet.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelChargeNet.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelMettingNet.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
                foreach (var control in panelOtherNet.Controls)
                {
                    if (((System.Windows.Forms.Control)control).Text != "*")
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Black;
                    }
                    if (((Label)control).Name == message)
                    {
                        ((System.Windows.Forms.Control)control).ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the About dialog for the executing assembly. Any exception raised while creating
        /// or showing it is swallowed, and only a fixed message is displayed instead.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Obneza.Common.FrmAbout frmAbout=new Obneza.Common.FrmAbout(System.Reflection.Assembly.GetExecutingAssembly());
                frmAbout.ShowDialog();
            }
            catch
            {
                HshotelMessage.CheckInformationMessage("获取版本信息出错");
            }
        }

        /// <summary>
        /// Hover color for menu labels is Color4, read from HsHotelEnvironment at each event, so a
        /// color change there applies from the next hover.
        /// </summary>
        private void lbMouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color4;
        }

        /// <summary>
        /// Restores Color1 when the pointer leaves. Labels wired to these two handlers therefore
        /// lose any other BackColor after the first hover.
        /// </summary>
        private void lbHMouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color1;
        }

        /// <summary>
        /// Title variant: Color3 on enter. Paired with lbTitleMouseLeave, which also restores
        /// Color1.
        /// </summary>
        private void lbTitleMouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color3;
        }

        /// <summary>
        /// Restores Color1, the same color that lbHMouseLeave uses.
        /// </summary>
        private void lbTitleMouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color1;
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Each menu label's Click is wired here to the handlers in FrmHotelBaseSetting.cs and
        /// FrmHotelBaseSetting.PowerAndPanels.cs. Renaming or removing one of them also requires changing these hookups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHotelBaseSetting));
            this.panelLeftSigle = new System.Windows.Forms.Panel();
            this.userPanelSetColor4 = new System.Windows.Forms.Panel();
            this.panelOtherSignel = new System.Windows.Forms.Panel();
            this.lbBlackName = new Obneza.Generic.SLabelEx();
            this.lbReserveCenterType = new Obneza.Generic.SLabelEx();
            this.lbCommissionType = new Obneza.Generic.SLabelEx();
            this.lbGood = new Obneza.Generic.SLabelEx();
            this.lbGroupType = new Obneza.Generic.SLabelEx();
            this.lbGestCateGories = new Obneza.Generic.SLabelEx();
            this.lbReserveChannel = new Obneza.Generic.SLabelEx();
            this.lbeservationType = new Obneza.Generic.SLabelEx();
            this.lbDeration = new Obneza.Generic.SLabelEx();
            this.lbdentityCard2Address = new Obneza.Generic.SLabelEx();
            this.lbAgency = new Obneza.Generic.SLabelEx();
            this.lbCountry = new Obneza.Generic.SLabelEx();
            this.lbqzh = new Obneza.Generic.SLabelEx();
            this.panelsignleDep = new System.Windows.Forms.Panel();
            this.lbDepTypeS = new Obneza.Generic.SLabelEx();
            this.lbDeps = new Obneza.Generic.SLabelEx();
            this.panelMeetingSignel = new System.Windows.Forms.Panel();
            this.lbMeeting = new Obneza.Generic.SLabelEx();
            this.lbMeetingStyle = new Obneza.Generic.SLabelEx();
            this.lbMeetingHours = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor1 = new System.Windows.Forms.Panel();
            this.btnHsHotel = new Obneza.Generic.SButtonEx();
            this.btnDepSingle = new Obneza.Generic.SButtonEx();
            this.btnHotelMessage = new Obneza.Generic.SButtonEx();
            this.btnRoom = new Obneza.Generic.SButtonEx();
            this.btnCharge = new Obneza.Generic.SButtonEx();
            this.btnMeeting = new Obneza.Generic.SButtonEx();
            this.btnOther = new Obneza.Generic.SButtonEx();
            this.panelHotelBuesinessMessageSignel = new System.Windows.Forms.Panel();
            this.sLabelEx4 = new Obneza.Generic.SLabelEx();
            this.lbBuessinessHour = new Obneza.Generic.SLabelEx();
            this.lbHotelSetting = new Obneza.Generic.SLabelEx();
            this.lbHotelFSetting = new Obneza.Generic.SLabelEx();
            this.panelChargeSignel = new System.Windows.Forms.Panel();
            this.lbCommidty = new Obneza.Generic.SLabelEx();
            this.lbChargeItem = new Obneza.Generic.SLabelEx();
            this.lbChargeType = new Obneza.Generic.SLabelEx();
            this.panelRoomSignel = new System.Windows.Forms.Panel();
            this.lbDiscountreason = new Obneza.Generic.SLabelEx();
            this.lbRoomTypeRate = new Obneza.Generic.SLabelEx();
            this.lbRoomTZ = new Obneza.Generic.SLabelEx();
            this.lbRoomType = new Obneza.Generic.SLabelEx();
            this.lbBuilding = new Obneza.Generic.SLabelEx();
            this.lbRoom = new Obneza.Generic.SLabelEx();
            this.panelHotelMessageSignel = new System.Windows.Forms.Panel();
            this.lbPaymentType = new Obneza.Generic.SLabelEx();
            this.lbOperator = new Obneza.Generic.SLabelEx();
            this.lbHotelMessage = new Obneza.Generic.SLabelEx();
            this.lbfs = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor3 = new System.Windows.Forms.Panel();
            this.btn = new Obneza.Generic.SButtonEx();
            this.panelTableNet = new System.Windows.Forms.Panel();
            this.sLabelEx20 = new Obneza.Generic.SLabelEx();
            this.sLabelEx21 = new Obneza.Generic.SLabelEx();
            this.sLabelEx22 = new Obneza.Generic.SLabelEx();
            this.sLabelEx23 = new Obneza.Generic.SLabelEx();
            this.sLabelEx27 = new Obneza.Generic.SLabelEx();
            this.sLabelEx29 = new Obneza.Generic.SLabelEx();
            this.panelChargeNet = new System.Windows.Forms.Panel();
            this.sLabelEx26 = new Obneza.Generic.SLabelEx();
            this.sLabelEx28 = new Obneza.Generic.SLabelEx();
            this.sLabelEx30 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor2 = new System.Windows.Forms.Panel();
            this.btnExit = new Obneza.Generic.SButtonEx();
            this.panelHotelMessageNet = new System.Windows.Forms.Panel();
            this.lblWeixinSetting = new Obneza.Generic.SLabelEx();
            this.sLabelEx3 = new Obneza.Generic.SLabelEx();
            this.sLabelEx13 = new Obneza.Generic.SLabelEx();
            this.sLabelEx17 = new Obneza.Generic.SLabelEx();
            this.sLabelEx18 = new Obneza.Generic.SLabelEx();
            this.paneldep = new System.Windows.Forms.Panel();
            this.lbDepType = new Obneza.Generic.SLabelEx();
            this.lbDep = new Obneza.Generic.SLabelEx();
            this.panelleftNet = new System.Windows.Forms.Panel();
            this.userPanelSetColor7 = new System.Windows.Forms.Panel();
            this.panelOtherNet = new System.Windows.Forms.Panel();
            this.sLabelEx1 = new Obneza.Generic.SLabelEx();
            this.sLabelEx2 = new Obneza.Generic.SLabelEx();
            this.sLabelEx32 = new Obneza.Generic.SLabelEx();
            this.sLabelEx34 = new Obneza.Generic.SLabelEx();
            this.sLabelEx35 = new Obneza.Generic.SLabelEx();
            this.sLabelEx41 = new Obneza.Generic.SLabelEx();
            this.sLabelEx42 = new Obneza.Generic.SLabelEx();
            this.sLabelEx43 = new Obneza.Generic.SLabelEx();
            this.sLabelEx46 = new Obneza.Generic.SLabelEx();
            this.sLabelEx47 = new Obneza.Generic.SLabelEx();
            this.sLabelEx48 = new Obneza.Generic.SLabelEx();
            this.sLabelEx49 = new Obneza.Generic.SLabelEx();
            this.sLabelEx50 = new Obneza.Generic.SLabelEx();
            this.panelMettingNet = new System.Windows.Forms.Panel();
            this.sLabelEx36 = new Obneza.Generic.SLabelEx();
            this.sLabelEx37 = new Obneza.Generic.SLabelEx();
            this.sLabelEx38 = new Obneza.Generic.SLabelEx();
            this.userPanelSetColor6 = new System.Windows.Forms.Panel();
            this.btnNet = new Obneza.Generic.SButtonEx();
            this.userPanelSetColor5 = new System.Windows.Forms.Panel();
            this.btnHotelMessageNet = new Obneza.Generic.SButtonEx();
            this.btndep = new Obneza.Generic.SButtonEx();
            this.btnRoomNet = new Obneza.Generic.SButtonEx();
            this.btnChargeNet = new Obneza.Generic.SButtonEx();
            this.btnMettingNet = new Obneza.Generic.SButtonEx();
            this.btnOtherNet = new Obneza.Generic.SButtonEx();
            this.menuStrip1123 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsLable = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.lblWeixinSingleSetting = new Obneza.Generic.SLabelEx();
            this.panelLeftSigle.SuspendLayout();
            this.userPanelSetColor4.SuspendLayout();
            this.panelOtherSignel.SuspendLayout();
            this.panelsignleDep.SuspendLayout();
            this.panelMeetingSignel.SuspendLayout();
            this.userPanelSetColor1.SuspendLayout();
            this.panelHotelBuesinessMessageSignel.SuspendLayout();
            this.panelChargeSignel.SuspendLayout();
            this.panelRoomSignel.SuspendLayout();
            this.panelHotelMessageSignel.SuspendLayout();
            this.userPanelSetColor3.SuspendLayout();
            this.panelTableNet.SuspendLayout();
            this.panelChargeNet.SuspendLayout();
            this.userPanelSetColor2.SuspendLayout();
            this.panelHotelMessageNet.SuspendLayout();
            this.paneldep.SuspendLayout();
            this.panelleftNet.SuspendLayout();
            this.userPanelSetColor7.SuspendLayout();
            this.panelOtherNet.SuspendLayout();
            this.panelMettingNet.SuspendLayout();
            this.userPanelSetColor6.SuspendLayout();
            this.userPanelSetColor5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeftSigle
            // 
            this.panelLeftSigle.Controls.Add(this.userPanelSetColor4);
            this.panelLeftSigle.Controls.Add(this.userPanelSetColor3);
            this.panelLeftSigle.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeftSigle.Location = new System.Drawing.Point(142, 71);
            this.panelLeftSigle.Margin = new System.Windows.Forms.Padding(0);
            this.panelLeftSigle.Name = "panelLeftSigle";
            this.panelLeftSigle.Size = new System.Drawing.Size(136, 681);
            this.panelLeftSigle.TabIndex = 25;
            // 
            // userPanelSetColor4
            // 
            this.userPanelSetColor4.Controls.Add(this.panelOtherSignel);
            this.userPanelSetColor4.Controls.Add(this.panelsignleDep);
            this.userPanelSetColor4.Controls.Add(this.panelMeetingSignel);
            this.userPanelSetColor4.Controls.Add(this.userPanelSetColor1);
            this.userPanelSetColor4.Controls.Add(this.panelHotelBuesinessMessageSignel);
            this.userPanelSetColor4.Controls.Add(this.panelChargeSignel);
            this.userPanelSetColor4.Controls.Add(this.panelRoomSignel);
            this.userPanelSetColor4.Controls.Add(this.panelHotelMessageSignel);
            this.userPanelSetColor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor4.Location = new System.Drawing.Point(0, 28);
            this.userPanelSetColor4.Name = "userPanelSetColor4";
            this.userPanelSetColor4.Size = new System.Drawing.Size(136, 653);
            this.userPanelSetColor4.TabIndex = 2;
            // 
            // panelOtherSignel
            // 
            this.panelOtherSignel.Controls.Add(this.lbBlackName);
            this.panelOtherSignel.Controls.Add(this.lbReserveCenterType);
            this.panelOtherSignel.Controls.Add(this.lbCommissionType);
            this.panelOtherSignel.Controls.Add(this.lbGood);
            this.panelOtherSignel.Controls.Add(this.lbGroupType);
            this.panelOtherSignel.Controls.Add(this.lbGestCateGories);
            this.panelOtherSignel.Controls.Add(this.lbReserveChannel);
            this.panelOtherSignel.Controls.Add(this.lbeservationType);
            this.panelOtherSignel.Controls.Add(this.lbDeration);
            this.panelOtherSignel.Controls.Add(this.lbdentityCard2Address);
            this.panelOtherSignel.Controls.Add(this.lbAgency);
            this.panelOtherSignel.Controls.Add(this.lbCountry);
            this.panelOtherSignel.Controls.Add(this.lbqzh);
            this.panelOtherSignel.Location = new System.Drawing.Point(3, 295);
            this.panelOtherSignel.Name = "panelOtherSignel";
            this.panelOtherSignel.Size = new System.Drawing.Size(131, 30);
            this.panelOtherSignel.TabIndex = 83;
            // 
            // lbBlackName
            // 
            this.lbBlackName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBlackName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBlackName.Font = new System.Drawing.Font("宋体", 10F);
            this.lbBlackName.ForeColor = System.Drawing.Color.Black;
            this.lbBlackName.Location = new System.Drawing.Point(0, 243);
            this.lbBlackName.Name = "lbBlackName";
            this.lbBlackName.Size = new System.Drawing.Size(125, 20);
            this.lbBlackName.TabIndex = 116;
            this.lbBlackName.Tag = "BlackNameList";
            this.lbBlackName.Text = "  黑名单";
            this.lbBlackName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBlackName.Click += new System.EventHandler(this.lbBlackName_Click);
            // 
            // lbReserveCenterType
            // 
            this.lbReserveCenterType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbReserveCenterType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbReserveCenterType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbReserveCenterType.ForeColor = System.Drawing.Color.Black;
            this.lbReserveCenterType.Location = new System.Drawing.Point(0, 223);
            this.lbReserveCenterType.Name = "lbReserveCenterType";
            this.lbReserveCenterType.Size = new System.Drawing.Size(125, 20);
            this.lbReserveCenterType.TabIndex = 103;
            this.lbReserveCenterType.Tag = "ReserveCenterType";
            this.lbReserveCenterType.Text = "  客源渠道";
            this.lbReserveCenterType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbReserveCenterType.Click += new System.EventHandler(this.lbReserveCenterType_Click);
            // 
            // lbCommissionType
            // 
            this.lbCommissionType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCommissionType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCommissionType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbCommissionType.ForeColor = System.Drawing.Color.Black;
            this.lbCommissionType.Location = new System.Drawing.Point(0, 203);
            this.lbCommissionType.Name = "lbCommissionType";
            this.lbCommissionType.Size = new System.Drawing.Size(134, 20);
            this.lbCommissionType.TabIndex = 101;
            this.lbCommissionType.Tag = "CommissionType";
            this.lbCommissionType.Text = "  佣金类型";
            this.lbCommissionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCommissionType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbCommissionType.Click += new System.EventHandler(this.lbCommissionType_Click);
            this.lbCommissionType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbGood
            // 
            this.lbGood.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbGood.Font = new System.Drawing.Font("宋体", 10F);
            this.lbGood.ForeColor = System.Drawing.Color.Black;
            this.lbGood.Location = new System.Drawing.Point(0, 183);
            this.lbGood.Name = "lbGood";
            this.lbGood.Size = new System.Drawing.Size(134, 20);
            this.lbGood.TabIndex = 100;
            this.lbGood.Tag = "Goods";
            this.lbGood.Text = "  借物物品";
            this.lbGood.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGood.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbGood.Click += new System.EventHandler(this.lbGood_Click);
            this.lbGood.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbGroupType
            // 
            this.lbGroupType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbGroupType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbGroupType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbGroupType.ForeColor = System.Drawing.Color.Black;
            this.lbGroupType.Location = new System.Drawing.Point(0, 163);
            this.lbGroupType.Name = "lbGroupType";
            this.lbGroupType.Size = new System.Drawing.Size(134, 20);
            this.lbGroupType.TabIndex = 99;
            this.lbGroupType.Tag = "GroupCategory";
            this.lbGroupType.Text = "  团体类别";
            this.lbGroupType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGroupType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbGroupType.Click += new System.EventHandler(this.lbGroupType_Click);
            this.lbGroupType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbGestCateGories
            // 
            this.lbGestCateGories.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbGestCateGories.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbGestCateGories.Font = new System.Drawing.Font("宋体", 10F);
            this.lbGestCateGories.ForeColor = System.Drawing.Color.Black;
            this.lbGestCateGories.Location = new System.Drawing.Point(0, 143);
            this.lbGestCateGories.Name = "lbGestCateGories";
            this.lbGestCateGories.Size = new System.Drawing.Size(134, 20);
            this.lbGestCateGories.TabIndex = 98;
            this.lbGestCateGories.Tag = "GestCateGories";
            this.lbGestCateGories.Text = "  散客类别";
            this.lbGestCateGories.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbGestCateGories.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbGestCateGories.Click += new System.EventHandler(this.lbGestCateGories_Click);
            this.lbGestCateGories.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbReserveChannel
            // 
            this.lbReserveChannel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbReserveChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbReserveChannel.Font = new System.Drawing.Font("宋体", 10F);
            this.lbReserveChannel.ForeColor = System.Drawing.Color.Black;
            this.lbReserveChannel.Location = new System.Drawing.Point(0, 123);
            this.lbReserveChannel.Name = "lbReserveChannel";
            this.lbReserveChannel.Size = new System.Drawing.Size(134, 20);
            this.lbReserveChannel.TabIndex = 97;
            this.lbReserveChannel.Tag = "ReserveChannel";
            this.lbReserveChannel.Text = "  预订渠道";
            this.lbReserveChannel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbReserveChannel.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbReserveChannel.Click += new System.EventHandler(this.lbReserveChannel_Click);
            this.lbReserveChannel.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbeservationType
            // 
            this.lbeservationType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbeservationType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbeservationType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbeservationType.ForeColor = System.Drawing.Color.Black;
            this.lbeservationType.Location = new System.Drawing.Point(0, 103);
            this.lbeservationType.Name = "lbeservationType";
            this.lbeservationType.Size = new System.Drawing.Size(134, 20);
            this.lbeservationType.TabIndex = 96;
            this.lbeservationType.Tag = "ReservationType";
            this.lbeservationType.Text = "  预订类型";
            this.lbeservationType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbeservationType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbeservationType.Click += new System.EventHandler(this.lbeservationType_Click);
            this.lbeservationType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbDeration
            // 
            this.lbDeration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDeration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDeration.Font = new System.Drawing.Font("宋体", 10F);
            this.lbDeration.ForeColor = System.Drawing.Color.Black;
            this.lbDeration.Location = new System.Drawing.Point(0, 83);
            this.lbDeration.Name = "lbDeration";
            this.lbDeration.Size = new System.Drawing.Size(134, 20);
            this.lbDeration.TabIndex = 95;
            this.lbDeration.Tag = "Deration4Hotel";
            this.lbDeration.Text = "  减免原因";
            this.lbDeration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDeration.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDeration.Click += new System.EventHandler(this.lbDeration_Click);
            this.lbDeration.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbdentityCard2Address
            // 
            this.lbdentityCard2Address.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbdentityCard2Address.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbdentityCard2Address.Font = new System.Drawing.Font("宋体", 10F);
            this.lbdentityCard2Address.ForeColor = System.Drawing.Color.Black;
            this.lbdentityCard2Address.Location = new System.Drawing.Point(0, 63);
            this.lbdentityCard2Address.Name = "lbdentityCard2Address";
            this.lbdentityCard2Address.Size = new System.Drawing.Size(134, 20);
            this.lbdentityCard2Address.TabIndex = 94;
            this.lbdentityCard2Address.Tag = "IdentityCard2Address";
            this.lbdentityCard2Address.Text = "  身份证地名";
            this.lbdentityCard2Address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbdentityCard2Address.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbdentityCard2Address.Click += new System.EventHandler(this.lbdentityCard2Address_Click);
            this.lbdentityCard2Address.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbAgency
            // 
            this.lbAgency.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAgency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbAgency.Font = new System.Drawing.Font("宋体", 10F);
            this.lbAgency.ForeColor = System.Drawing.Color.Black;
            this.lbAgency.Location = new System.Drawing.Point(0, 43);
            this.lbAgency.Name = "lbAgency";
            this.lbAgency.Size = new System.Drawing.Size(134, 20);
            this.lbAgency.TabIndex = 29;
            this.lbAgency.Tag = "Agency";
            this.lbAgency.Text = "  销售代理";
            this.lbAgency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAgency.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbAgency.Click += new System.EventHandler(this.lbAgency_Click);
            this.lbAgency.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbCountry
            // 
            this.lbCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCountry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCountry.Font = new System.Drawing.Font("宋体", 10F);
            this.lbCountry.ForeColor = System.Drawing.Color.Black;
            this.lbCountry.Location = new System.Drawing.Point(0, 23);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(134, 20);
            this.lbCountry.TabIndex = 31;
            this.lbCountry.Tag = "Country";
            this.lbCountry.Text = "  国家地区";
            this.lbCountry.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCountry.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbCountry.Click += new System.EventHandler(this.lbCountry_Click);
            this.lbCountry.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbqzh
            // 
            this.lbqzh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbqzh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbqzh.Font = new System.Drawing.Font("宋体", 10F);
            this.lbqzh.ForeColor = System.Drawing.Color.Black;
            this.lbqzh.Location = new System.Drawing.Point(0, 3);
            this.lbqzh.Name = "lbqzh";
            this.lbqzh.Size = new System.Drawing.Size(134, 20);
            this.lbqzh.TabIndex = 30;
            this.lbqzh.Tag = "VisaType";
            this.lbqzh.Text = "  签证类型";
            this.lbqzh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbqzh.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbqzh.Click += new System.EventHandler(this.lbqzh_Click);
            this.lbqzh.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelsignleDep
            // 
            this.panelsignleDep.Controls.Add(this.lbDepTypeS);
            this.panelsignleDep.Controls.Add(this.lbDeps);
            this.panelsignleDep.Location = new System.Drawing.Point(7, 346);
            this.panelsignleDep.Name = "panelsignleDep";
            this.panelsignleDep.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelsignleDep.Size = new System.Drawing.Size(121, 25);
            this.panelsignleDep.TabIndex = 84;
            // 
            // lbDepTypeS
            // 
            this.lbDepTypeS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDepTypeS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDepTypeS.Font = new System.Drawing.Font("宋体", 10F);
            this.lbDepTypeS.ForeColor = System.Drawing.Color.Black;
            this.lbDepTypeS.Location = new System.Drawing.Point(5, 5);
            this.lbDepTypeS.Name = "lbDepTypeS";
            this.lbDepTypeS.Size = new System.Drawing.Size(134, 20);
            this.lbDepTypeS.TabIndex = 88;
            this.lbDepTypeS.Tag = "depTypeHotel";
            this.lbDepTypeS.Text = "  部门类别";
            this.lbDepTypeS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDepTypeS.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDepTypeS.Click += new System.EventHandler(this.lbDepType_Click);
            this.lbDepTypeS.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbDeps
            // 
            this.lbDeps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDeps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDeps.Font = new System.Drawing.Font("宋体", 10F);
            this.lbDeps.ForeColor = System.Drawing.Color.Black;
            this.lbDeps.Location = new System.Drawing.Point(5, 25);
            this.lbDeps.Name = "lbDeps";
            this.lbDeps.Size = new System.Drawing.Size(134, 20);
            this.lbDeps.TabIndex = 89;
            this.lbDeps.Tag = "DepHotel";
            this.lbDeps.Text = "  部门信息";
            this.lbDeps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDeps.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDeps.Click += new System.EventHandler(this.lbDep_Click);
            this.lbDeps.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelMeetingSignel
            // 
            this.panelMeetingSignel.Controls.Add(this.lbMeeting);
            this.panelMeetingSignel.Controls.Add(this.lbMeetingStyle);
            this.panelMeetingSignel.Controls.Add(this.lbMeetingHours);
            this.panelMeetingSignel.Location = new System.Drawing.Point(4, 208);
            this.panelMeetingSignel.Name = "panelMeetingSignel";
            this.panelMeetingSignel.Size = new System.Drawing.Size(131, 69);
            this.panelMeetingSignel.TabIndex = 82;
            // 
            // lbMeeting
            // 
            this.lbMeeting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMeeting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMeeting.Font = new System.Drawing.Font("宋体", 10F);
            this.lbMeeting.ForeColor = System.Drawing.Color.Black;
            this.lbMeeting.Location = new System.Drawing.Point(-1, 42);
            this.lbMeeting.Name = "lbMeeting";
            this.lbMeeting.Size = new System.Drawing.Size(129, 20);
            this.lbMeeting.TabIndex = 29;
            this.lbMeeting.Tag = "Meeting";
            this.lbMeeting.Text = "  会议室";
            this.lbMeeting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMeeting.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbMeeting.Click += new System.EventHandler(this.lbMeeting_Click);
            this.lbMeeting.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbMeetingStyle
            // 
            this.lbMeetingStyle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMeetingStyle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMeetingStyle.Font = new System.Drawing.Font("宋体", 10F);
            this.lbMeetingStyle.ForeColor = System.Drawing.Color.Black;
            this.lbMeetingStyle.Location = new System.Drawing.Point(-1, 23);
            this.lbMeetingStyle.Name = "lbMeetingStyle";
            this.lbMeetingStyle.Size = new System.Drawing.Size(129, 20);
            this.lbMeetingStyle.TabIndex = 31;
            this.lbMeetingStyle.Tag = "MeetingStyle";
            this.lbMeetingStyle.Text = "  会议样式";
            this.lbMeetingStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMeetingStyle.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbMeetingStyle.Click += new System.EventHandler(this.lbMeetingStyle_Click);
            this.lbMeetingStyle.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbMeetingHours
            // 
            this.lbMeetingHours.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMeetingHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbMeetingHours.Font = new System.Drawing.Font("宋体", 10F);
            this.lbMeetingHours.ForeColor = System.Drawing.Color.Black;
            this.lbMeetingHours.Location = new System.Drawing.Point(0, 4);
            this.lbMeetingHours.Name = "lbMeetingHours";
            this.lbMeetingHours.Size = new System.Drawing.Size(129, 20);
            this.lbMeetingHours.TabIndex = 30;
            this.lbMeetingHours.Tag = "MeetingHours";
            this.lbMeetingHours.Text = "  会议场次";
            this.lbMeetingHours.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbMeetingHours.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbMeetingHours.Click += new System.EventHandler(this.lbMeetingHours_Click);
            this.lbMeetingHours.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // userPanelSetColor1
            // 
            this.userPanelSetColor1.Controls.Add(this.btnHsHotel);
            this.userPanelSetColor1.Controls.Add(this.btnDepSingle);
            this.userPanelSetColor1.Controls.Add(this.btnHotelMessage);
            this.userPanelSetColor1.Controls.Add(this.btnRoom);
            this.userPanelSetColor1.Controls.Add(this.btnCharge);
            this.userPanelSetColor1.Controls.Add(this.btnMeeting);
            this.userPanelSetColor1.Controls.Add(this.btnOther);
            this.userPanelSetColor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor1.Location = new System.Drawing.Point(0, 446);
            this.userPanelSetColor1.Margin = new System.Windows.Forms.Padding(0);
            this.userPanelSetColor1.Name = "userPanelSetColor1";
            this.userPanelSetColor1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 2);
            this.userPanelSetColor1.Size = new System.Drawing.Size(136, 207);
            this.userPanelSetColor1.TabIndex = 0;
            // 
            // btnHsHotel
            // 
            this.btnHsHotel.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHsHotel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnHsHotel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHsHotel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHsHotel.GlowColor = System.Drawing.Color.Empty;
            this.btnHsHotel.Image = global::Obneza.Hotel.Properties.Resources.lefthover;
            this.btnHsHotel.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHsHotel.LeftOrRight = false;
            this.btnHsHotel.Location = new System.Drawing.Point(0, 16);
            this.btnHsHotel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnHsHotel.Name = "btnHsHotel";
            this.btnHsHotel.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHsHotel.PaintImg = false;
            this.btnHsHotel.Selected = false;
            this.btnHsHotel.ShineColor = System.Drawing.Color.Empty;
            this.btnHsHotel.Size = new System.Drawing.Size(136, 27);
            this.btnHsHotel.TabIndex = 5;
            this.btnHsHotel.Tabno1 = null;
            this.btnHsHotel.Text = "酒店信息";
            this.btnHsHotel.UseVisualStyleBackColor = false;
            this.btnHsHotel.Click += new System.EventHandler(this.btnHsHotel_Click);
            // 
            // btnDepSingle
            // 
            this.btnDepSingle.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnDepSingle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDepSingle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDepSingle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDepSingle.GlowColor = System.Drawing.Color.Empty;
            this.btnDepSingle.Image = global::Obneza.Hotel.Properties.Resources.leftbj;
            this.btnDepSingle.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnDepSingle.LeftOrRight = false;
            this.btnDepSingle.Location = new System.Drawing.Point(0, 43);
            this.btnDepSingle.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnDepSingle.Name = "btnDepSingle";
            this.btnDepSingle.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnDepSingle.PaintImg = false;
            this.btnDepSingle.Selected = false;
            this.btnDepSingle.ShineColor = System.Drawing.Color.Empty;
            this.btnDepSingle.Size = new System.Drawing.Size(136, 27);
            this.btnDepSingle.TabIndex = 7;
            this.btnDepSingle.Tabno1 = null;
            this.btnDepSingle.Text = "部    门";
            this.btnDepSingle.UseVisualStyleBackColor = false;
            this.btnDepSingle.Click += new System.EventHandler(this.btnDepSingle_Click);
            // 
            // btnHotelMessage
            // 
            this.btnHotelMessage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHotelMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnHotelMessage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHotelMessage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHotelMessage.GlowColor = System.Drawing.Color.Empty;
            this.btnHotelMessage.Image = global::Obneza.Hotel.Properties.Resources.leftbj;
            this.btnHotelMessage.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHotelMessage.LeftOrRight = false;
            this.btnHotelMessage.Location = new System.Drawing.Point(0, 70);
            this.btnHotelMessage.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnHotelMessage.Name = "btnHotelMessage";
            this.btnHotelMessage.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHotelMessage.PaintImg = false;
            this.btnHotelMessage.Selected = false;
            this.btnHotelMessage.ShineColor = System.Drawing.Color.Empty;
            this.btnHotelMessage.Size = new System.Drawing.Size(136, 27);
            this.btnHotelMessage.TabIndex = 4;
            this.btnHotelMessage.Tabno1 = null;
            this.btnHotelMessage.Text = "客房设置";
            this.btnHotelMessage.UseVisualStyleBackColor = false;
            this.btnHotelMessage.Click += new System.EventHandler(this.btnHotelMessage_Click);
            // 
            // btnRoom
            // 
            this.btnRoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRoom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRoom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRoom.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRoom.GlowColor = System.Drawing.Color.Empty;
            this.btnRoom.Image = ((System.Drawing.Image)(resources.GetObject("btnRoom.Image")));
            this.btnRoom.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRoom.LeftOrRight = false;
            this.btnRoom.Location = new System.Drawing.Point(0, 97);
            this.btnRoom.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnRoom.Name = "btnRoom";
            this.btnRoom.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRoom.PaintImg = false;
            this.btnRoom.Selected = false;
            this.btnRoom.ShineColor = System.Drawing.Color.Empty;
            this.btnRoom.Size = new System.Drawing.Size(136, 27);
            this.btnRoom.TabIndex = 3;
            this.btnRoom.Tabno1 = null;
            this.btnRoom.Text = "房    间";
            this.btnRoom.UseVisualStyleBackColor = false;
            this.btnRoom.Click += new System.EventHandler(this.btnRoom_Click);
            // 
            // btnCharge
            // 
            this.btnCharge.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCharge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCharge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCharge.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCharge.GlowColor = System.Drawing.Color.Empty;
            this.btnCharge.Image = ((System.Drawing.Image)(resources.GetObject("btnCharge.Image")));
            this.btnCharge.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnCharge.LeftOrRight = false;
            this.btnCharge.Location = new System.Drawing.Point(0, 124);
            this.btnCharge.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnCharge.PaintImg = false;
            this.btnCharge.Selected = false;
            this.btnCharge.ShineColor = System.Drawing.Color.Empty;
            this.btnCharge.Size = new System.Drawing.Size(136, 27);
            this.btnCharge.TabIndex = 2;
            this.btnCharge.Tabno1 = null;
            this.btnCharge.Text = "消    费";
            this.btnCharge.UseVisualStyleBackColor = false;
            this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
            // 
            // btnMeeting
            // 
            this.btnMeeting.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMeeting.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMeeting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMeeting.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMeeting.GlowColor = System.Drawing.Color.Empty;
            this.btnMeeting.Image = ((System.Drawing.Image)(resources.GetObject("btnMeeting.Image")));
            this.btnMeeting.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMeeting.LeftOrRight = false;
            this.btnMeeting.Location = new System.Drawing.Point(0, 151);
            this.btnMeeting.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnMeeting.Name = "btnMeeting";
            this.btnMeeting.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMeeting.PaintImg = false;
            this.btnMeeting.Selected = false;
            this.btnMeeting.ShineColor = System.Drawing.Color.Empty;
            this.btnMeeting.Size = new System.Drawing.Size(136, 27);
            this.btnMeeting.TabIndex = 1;
            this.btnMeeting.Tabno1 = null;
            this.btnMeeting.Text = "会    议";
            this.btnMeeting.UseVisualStyleBackColor = false;
            this.btnMeeting.Click += new System.EventHandler(this.btnMeeting_Click);
            // 
            // btnOther
            // 
            this.btnOther.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOther.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOther.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOther.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOther.GlowColor = System.Drawing.Color.Empty;
            this.btnOther.Image = ((System.Drawing.Image)(resources.GetObject("btnOther.Image")));
            this.btnOther.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOther.LeftOrRight = false;
            this.btnOther.Location = new System.Drawing.Point(0, 178);
            this.btnOther.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnOther.Name = "btnOther";
            this.btnOther.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOther.PaintImg = false;
            this.btnOther.Selected = false;
            this.btnOther.ShineColor = System.Drawing.Color.Empty;
            this.btnOther.Size = new System.Drawing.Size(136, 27);
            this.btnOther.TabIndex = 0;
            this.btnOther.Tabno1 = null;
            this.btnOther.Text = "其    它";
            this.btnOther.UseVisualStyleBackColor = false;
            this.btnOther.Click += new System.EventHandler(this.btnOther_Click);
            // 
            // panelHotelBuesinessMessageSignel
            // 
            this.panelHotelBuesinessMessageSignel.Controls.Add(this.lblWeixinSingleSetting);
            this.panelHotelBuesinessMessageSignel.Controls.Add(this.sLabelEx4);
            this.panelHotelBuesinessMessageSignel.Controls.Add(this.lbBuessinessHour);
            this.panelHotelBuesinessMessageSignel.Controls.Add(this.lbHotelSetting);
            this.panelHotelBuesinessMessageSignel.Controls.Add(this.lbHotelFSetting);
            this.panelHotelBuesinessMessageSignel.Location = new System.Drawing.Point(0, 56);
            this.panelHotelBuesinessMessageSignel.Name = "panelHotelBuesinessMessageSignel";
            this.panelHotelBuesinessMessageSignel.Size = new System.Drawing.Size(134, 111);
            this.panelHotelBuesinessMessageSignel.TabIndex = 81;
            // 
            // sLabelEx4
            // 
            this.sLabelEx4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx4.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx4.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx4.Location = new System.Drawing.Point(3, 63);
            this.sLabelEx4.Name = "sLabelEx4";
            this.sLabelEx4.Size = new System.Drawing.Size(126, 20);
            this.sLabelEx4.TabIndex = 84;
            this.sLabelEx4.Tag = "FrontHotelSetting";
            this.sLabelEx4.Text = "  启用微信";
            this.sLabelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx4.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx4.Click += new System.EventHandler(this.lbIsuseWX_Click);
            this.sLabelEx4.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbBuessinessHour
            // 
            this.lbBuessinessHour.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBuessinessHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuessinessHour.Font = new System.Drawing.Font("宋体", 10F);
            this.lbBuessinessHour.ForeColor = System.Drawing.Color.Black;
            this.lbBuessinessHour.Location = new System.Drawing.Point(4, 3);
            this.lbBuessinessHour.Name = "lbBuessinessHour";
            this.lbBuessinessHour.Size = new System.Drawing.Size(126, 20);
            this.lbBuessinessHour.TabIndex = 22;
            this.lbBuessinessHour.Tag = "WorkShift";
            this.lbBuessinessHour.Text = "  班次信息";
            this.lbBuessinessHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBuessinessHour.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbBuessinessHour.Click += new System.EventHandler(this.lbBuessinessHour_Click);
            this.lbBuessinessHour.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbHotelSetting
            // 
            this.lbHotelSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHotelSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbHotelSetting.Font = new System.Drawing.Font("宋体", 10F);
            this.lbHotelSetting.ForeColor = System.Drawing.Color.Black;
            this.lbHotelSetting.Location = new System.Drawing.Point(4, 23);
            this.lbHotelSetting.Name = "lbHotelSetting";
            this.lbHotelSetting.Size = new System.Drawing.Size(126, 20);
            this.lbHotelSetting.TabIndex = 20;
            this.lbHotelSetting.Tag = "HotelSetting";
            this.lbHotelSetting.Text = "  后台设置";
            this.lbHotelSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHotelSetting.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbHotelSetting.Click += new System.EventHandler(this.lbHotelSetting_Click);
            this.lbHotelSetting.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbHotelFSetting
            // 
            this.lbHotelFSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHotelFSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbHotelFSetting.Font = new System.Drawing.Font("宋体", 10F);
            this.lbHotelFSetting.ForeColor = System.Drawing.Color.Black;
            this.lbHotelFSetting.Location = new System.Drawing.Point(4, 43);
            this.lbHotelFSetting.Name = "lbHotelFSetting";
            this.lbHotelFSetting.Size = new System.Drawing.Size(126, 20);
            this.lbHotelFSetting.TabIndex = 83;
            this.lbHotelFSetting.Tag = "FrontHotelSetting";
            this.lbHotelFSetting.Text = "  本机设置";
            this.lbHotelFSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHotelFSetting.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbHotelFSetting.Click += new System.EventHandler(this.lbHotelFSetting_Click);
            this.lbHotelFSetting.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelChargeSignel
            // 
            this.panelChargeSignel.Controls.Add(this.lbCommidty);
            this.panelChargeSignel.Controls.Add(this.lbChargeItem);
            this.panelChargeSignel.Controls.Add(this.lbChargeType);
            this.panelChargeSignel.Location = new System.Drawing.Point(3, 152);
            this.panelChargeSignel.Name = "panelChargeSignel";
            this.panelChargeSignel.Size = new System.Drawing.Size(131, 37);
            this.panelChargeSignel.TabIndex = 81;
            // 
            // lbCommidty
            // 
            this.lbCommidty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCommidty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCommidty.Font = new System.Drawing.Font("宋体", 10F);
            this.lbCommidty.ForeColor = System.Drawing.Color.Black;
            this.lbCommidty.Location = new System.Drawing.Point(0, 45);
            this.lbCommidty.Name = "lbCommidty";
            this.lbCommidty.Size = new System.Drawing.Size(127, 20);
            this.lbCommidty.TabIndex = 29;
            this.lbCommidty.Tag = "Commodity";
            this.lbCommidty.Text = "  商品信息";
            this.lbCommidty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCommidty.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbCommidty.Click += new System.EventHandler(this.lbCommidty_Click);
            this.lbCommidty.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbChargeItem
            // 
            this.lbChargeItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbChargeItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbChargeItem.Font = new System.Drawing.Font("宋体", 10F);
            this.lbChargeItem.ForeColor = System.Drawing.Color.Black;
            this.lbChargeItem.Location = new System.Drawing.Point(0, 25);
            this.lbChargeItem.Name = "lbChargeItem";
            this.lbChargeItem.Size = new System.Drawing.Size(127, 20);
            this.lbChargeItem.TabIndex = 31;
            this.lbChargeItem.Tag = "Charge";
            this.lbChargeItem.Text = "  消费项目";
            this.lbChargeItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbChargeItem.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbChargeItem.Click += new System.EventHandler(this.lbChargeItem_Click);
            this.lbChargeItem.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbChargeType
            // 
            this.lbChargeType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbChargeType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbChargeType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbChargeType.ForeColor = System.Drawing.Color.Black;
            this.lbChargeType.Location = new System.Drawing.Point(0, 5);
            this.lbChargeType.Name = "lbChargeType";
            this.lbChargeType.Size = new System.Drawing.Size(127, 20);
            this.lbChargeType.TabIndex = 30;
            this.lbChargeType.Tag = "ChargeType";
            this.lbChargeType.Text = "  消费类型";
            this.lbChargeType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbChargeType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbChargeType.Click += new System.EventHandler(this.lbChargeType_Click);
            this.lbChargeType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelRoomSignel
            // 
            this.panelRoomSignel.Controls.Add(this.lbDiscountreason);
            this.panelRoomSignel.Controls.Add(this.lbRoomTypeRate);
            this.panelRoomSignel.Controls.Add(this.lbRoomTZ);
            this.panelRoomSignel.Controls.Add(this.lbRoomType);
            this.panelRoomSignel.Controls.Add(this.lbBuilding);
            this.panelRoomSignel.Controls.Add(this.lbRoom);
            this.panelRoomSignel.Location = new System.Drawing.Point(3, 105);
            this.panelRoomSignel.Name = "panelRoomSignel";
            this.panelRoomSignel.Size = new System.Drawing.Size(131, 24);
            this.panelRoomSignel.TabIndex = 81;
            // 
            // lbDiscountreason
            // 
            this.lbDiscountreason.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDiscountreason.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDiscountreason.Font = new System.Drawing.Font("宋体", 10F);
            this.lbDiscountreason.ForeColor = System.Drawing.Color.Black;
            this.lbDiscountreason.Location = new System.Drawing.Point(1, 105);
            this.lbDiscountreason.Name = "lbDiscountreason";
            this.lbDiscountreason.Size = new System.Drawing.Size(129, 20);
            this.lbDiscountreason.TabIndex = 91;
            this.lbDiscountreason.Tag = "RoomRateDiscountReason";
            this.lbDiscountreason.Text = "  折扣原因";
            this.lbDiscountreason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDiscountreason.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDiscountreason.Click += new System.EventHandler(this.lbDiscountreason_Click);
            this.lbDiscountreason.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoomTypeRate
            // 
            this.lbRoomTypeRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomTypeRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRoomTypeRate.Font = new System.Drawing.Font("宋体", 10F);
            this.lbRoomTypeRate.ForeColor = System.Drawing.Color.Black;
            this.lbRoomTypeRate.Location = new System.Drawing.Point(1, 85);
            this.lbRoomTypeRate.Name = "lbRoomTypeRate";
            this.lbRoomTypeRate.Size = new System.Drawing.Size(129, 20);
            this.lbRoomTypeRate.TabIndex = 90;
            this.lbRoomTypeRate.Tag = "RoomRateType";
            this.lbRoomTypeRate.Text = "  房价类";
            this.lbRoomTypeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoomTypeRate.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoomTypeRate.Click += new System.EventHandler(this.lbRoomTypeRate_Click);
            this.lbRoomTypeRate.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoomTZ
            // 
            this.lbRoomTZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomTZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRoomTZ.Font = new System.Drawing.Font("宋体", 10F);
            this.lbRoomTZ.ForeColor = System.Drawing.Color.Black;
            this.lbRoomTZ.Location = new System.Drawing.Point(1, 45);
            this.lbRoomTZ.Name = "lbRoomTZ";
            this.lbRoomTZ.Size = new System.Drawing.Size(129, 20);
            this.lbRoomTZ.TabIndex = 89;
            this.lbRoomTZ.Tag = "RoomFeatures";
            this.lbRoomTZ.Text = "  房间特征";
            this.lbRoomTZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoomTZ.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoomTZ.Click += new System.EventHandler(this.lbRoomTZ_Click);
            this.lbRoomTZ.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoomType
            // 
            this.lbRoomType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoomType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRoomType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbRoomType.ForeColor = System.Drawing.Color.Black;
            this.lbRoomType.Location = new System.Drawing.Point(1, 25);
            this.lbRoomType.Name = "lbRoomType";
            this.lbRoomType.Size = new System.Drawing.Size(129, 20);
            this.lbRoomType.TabIndex = 88;
            this.lbRoomType.Tag = "RoomType";
            this.lbRoomType.Text = "  房类信息";
            this.lbRoomType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoomType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoomType.Click += new System.EventHandler(this.lbRoomType_Click);
            this.lbRoomType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbBuilding
            // 
            this.lbBuilding.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBuilding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbBuilding.Font = new System.Drawing.Font("宋体", 10F);
            this.lbBuilding.ForeColor = System.Drawing.Color.Black;
            this.lbBuilding.Location = new System.Drawing.Point(1, 5);
            this.lbBuilding.Name = "lbBuilding";
            this.lbBuilding.Size = new System.Drawing.Size(129, 20);
            this.lbBuilding.TabIndex = 27;
            this.lbBuilding.Tag = "Building";
            this.lbBuilding.Text = "  楼座信息";
            this.lbBuilding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBuilding.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbBuilding.Click += new System.EventHandler(this.lbBuilding_Click);
            this.lbBuilding.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbRoom
            // 
            this.lbRoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRoom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbRoom.Font = new System.Drawing.Font("宋体", 10F);
            this.lbRoom.ForeColor = System.Drawing.Color.Black;
            this.lbRoom.Location = new System.Drawing.Point(1, 65);
            this.lbRoom.Name = "lbRoom";
            this.lbRoom.Size = new System.Drawing.Size(129, 20);
            this.lbRoom.TabIndex = 28;
            this.lbRoom.Tag = "Room";
            this.lbRoom.Text = "  房间信息";
            this.lbRoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbRoom.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbRoom.Click += new System.EventHandler(this.lbRoom_Click);
            this.lbRoom.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelHotelMessageSignel
            // 
            this.panelHotelMessageSignel.Controls.Add(this.lbPaymentType);
            this.panelHotelMessageSignel.Controls.Add(this.lbOperator);
            this.panelHotelMessageSignel.Controls.Add(this.lbHotelMessage);
            this.panelHotelMessageSignel.Controls.Add(this.lbfs);
            this.panelHotelMessageSignel.Location = new System.Drawing.Point(0, 6);
            this.panelHotelMessageSignel.Name = "panelHotelMessageSignel";
            this.panelHotelMessageSignel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelHotelMessageSignel.Size = new System.Drawing.Size(131, 33);
            this.panelHotelMessageSignel.TabIndex = 80;
            this.panelHotelMessageSignel.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHotelMessageSignel_Paint);
            // 
            // lbPaymentType
            // 
            this.lbPaymentType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPaymentType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbPaymentType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbPaymentType.Location = new System.Drawing.Point(3, 62);
            this.lbPaymentType.Name = "lbPaymentType";
            this.lbPaymentType.Size = new System.Drawing.Size(124, 20);
            this.lbPaymentType.TabIndex = 79;
            this.lbPaymentType.Tag = "PaymentMethod";
            this.lbPaymentType.Text = "  结算方式";
            this.lbPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPaymentType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbPaymentType.Click += new System.EventHandler(this.lbPaymentType_Click);
            this.lbPaymentType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbOperator
            // 
            this.lbOperator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbOperator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbOperator.Font = new System.Drawing.Font("宋体", 10F);
            this.lbOperator.ForeColor = System.Drawing.Color.Black;
            this.lbOperator.Location = new System.Drawing.Point(3, 22);
            this.lbOperator.Name = "lbOperator";
            this.lbOperator.Size = new System.Drawing.Size(124, 20);
            this.lbOperator.TabIndex = 6;
            this.lbOperator.Tag = "Employee";
            this.lbOperator.Text = "  员工权限";
            this.lbOperator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOperator.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbOperator.Click += new System.EventHandler(this.lbOperator_Click);
            this.lbOperator.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbHotelMessage
            // 
            this.lbHotelMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbHotelMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbHotelMessage.Font = new System.Drawing.Font("宋体", 10F);
            this.lbHotelMessage.ForeColor = System.Drawing.Color.Black;
            this.lbHotelMessage.Location = new System.Drawing.Point(3, 2);
            this.lbHotelMessage.Name = "lbHotelMessage";
            this.lbHotelMessage.Size = new System.Drawing.Size(124, 20);
            this.lbHotelMessage.TabIndex = 0;
            this.lbHotelMessage.Tag = "HotelInfo";
            this.lbHotelMessage.Text = "  酒店信息";
            this.lbHotelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHotelMessage.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbHotelMessage.Click += new System.EventHandler(this.lbHotelMessage_Click);
            this.lbHotelMessage.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbfs
            // 
            this.lbfs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbfs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbfs.Font = new System.Drawing.Font("宋体", 10F);
            this.lbfs.Location = new System.Drawing.Point(3, 42);
            this.lbfs.Name = "lbfs";
            this.lbfs.Size = new System.Drawing.Size(124, 20);
            this.lbfs.TabIndex = 4;
            this.lbfs.Tag = "ColorPlan";
            this.lbfs.Text = "  肤色设置";
            this.lbfs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbfs.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbfs.Click += new System.EventHandler(this.lbfs_Click);
            this.lbfs.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // userPanelSetColor3
            // 
            this.userPanelSetColor3.Controls.Add(this.btn);
            this.userPanelSetColor3.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor3.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor3.Name = "userPanelSetColor3";
            this.userPanelSetColor3.Size = new System.Drawing.Size(136, 28);
            this.userPanelSetColor3.TabIndex = 1;
            // 
            // btn
            // 
            this.btn.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn.GlowColor = System.Drawing.Color.Empty;
            this.btn.Image = global::Obneza.Hotel.Properties.Resources.leftbj;
            this.btn.InnerBorderColor = System.Drawing.Color.Empty;
            this.btn.LeftOrRight = false;
            this.btn.Location = new System.Drawing.Point(0, 0);
            this.btn.Name = "btn";
            this.btn.OuterBorderColor = System.Drawing.Color.Empty;
            this.btn.PaintImg = false;
            this.btn.Selected = false;
            this.btn.ShineColor = System.Drawing.Color.Empty;
            this.btn.Size = new System.Drawing.Size(136, 27);
            this.btn.TabIndex = 6;
            this.btn.Tabno1 = null;
            this.btn.Text = "酒店信息";
            this.btn.UseVisualStyleBackColor = false;
            // 
            // panelTableNet
            // 
            this.panelTableNet.Controls.Add(this.sLabelEx20);
            this.panelTableNet.Controls.Add(this.sLabelEx21);
            this.panelTableNet.Controls.Add(this.sLabelEx22);
            this.panelTableNet.Controls.Add(this.sLabelEx23);
            this.panelTableNet.Controls.Add(this.sLabelEx27);
            this.panelTableNet.Controls.Add(this.sLabelEx29);
            this.panelTableNet.Location = new System.Drawing.Point(1, 155);
            this.panelTableNet.Name = "panelTableNet";
            this.panelTableNet.Size = new System.Drawing.Size(142, 61);
            this.panelTableNet.TabIndex = 25;
            // 
            // sLabelEx20
            // 
            this.sLabelEx20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx20.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx20.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx20.Location = new System.Drawing.Point(5, 104);
            this.sLabelEx20.Name = "sLabelEx20";
            this.sLabelEx20.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx20.TabIndex = 98;
            this.sLabelEx20.Tag = "RoomRateDiscountReason";
            this.sLabelEx20.Text = "  折扣原因";
            this.sLabelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx20.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx20.Click += new System.EventHandler(this.lbDiscountreason_Click);
            this.sLabelEx20.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx21
            // 
            this.sLabelEx21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx21.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx21.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx21.Location = new System.Drawing.Point(5, 84);
            this.sLabelEx21.Name = "sLabelEx21";
            this.sLabelEx21.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx21.TabIndex = 97;
            this.sLabelEx21.Tag = "RoomRateType";
            this.sLabelEx21.Text = "  房价类";
            this.sLabelEx21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx21.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx21.Click += new System.EventHandler(this.lbRoomTypeRate_Click);
            this.sLabelEx21.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx22
            // 
            this.sLabelEx22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx22.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx22.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx22.Location = new System.Drawing.Point(5, 44);
            this.sLabelEx22.Name = "sLabelEx22";
            this.sLabelEx22.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx22.TabIndex = 96;
            this.sLabelEx22.Tag = "RoomFeatures";
            this.sLabelEx22.Text = "  房间特征";
            this.sLabelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx22.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx22.Click += new System.EventHandler(this.lbRoomTZ_Click);
            this.sLabelEx22.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx23
            // 
            this.sLabelEx23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx23.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx23.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx23.Location = new System.Drawing.Point(5, 24);
            this.sLabelEx23.Name = "sLabelEx23";
            this.sLabelEx23.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx23.TabIndex = 95;
            this.sLabelEx23.Tag = "RoomType";
            this.sLabelEx23.Text = "  房类信息";
            this.sLabelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx23.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx23.Click += new System.EventHandler(this.lbRoomType_Click);
            this.sLabelEx23.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx27
            // 
            this.sLabelEx27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx27.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx27.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx27.Location = new System.Drawing.Point(5, 4);
            this.sLabelEx27.Name = "sLabelEx27";
            this.sLabelEx27.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx27.TabIndex = 92;
            this.sLabelEx27.Tag = "Building";
            this.sLabelEx27.Text = "  楼座信息";
            this.sLabelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx27.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx27.Click += new System.EventHandler(this.lbBuilding_Click);
            this.sLabelEx27.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx29
            // 
            this.sLabelEx29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx29.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx29.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx29.Location = new System.Drawing.Point(5, 64);
            this.sLabelEx29.Name = "sLabelEx29";
            this.sLabelEx29.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx29.TabIndex = 93;
            this.sLabelEx29.Tag = "Room";
            this.sLabelEx29.Text = "  房间信息";
            this.sLabelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx29.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx29.Click += new System.EventHandler(this.lbRoom_Click);
            this.sLabelEx29.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelChargeNet
            // 
            this.panelChargeNet.Controls.Add(this.sLabelEx26);
            this.panelChargeNet.Controls.Add(this.sLabelEx28);
            this.panelChargeNet.Controls.Add(this.sLabelEx30);
            this.panelChargeNet.Location = new System.Drawing.Point(-1, 215);
            this.panelChargeNet.Name = "panelChargeNet";
            this.panelChargeNet.Size = new System.Drawing.Size(142, 65);
            this.panelChargeNet.TabIndex = 25;
            // 
            // sLabelEx26
            // 
            this.sLabelEx26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx26.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx26.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx26.Location = new System.Drawing.Point(5, 44);
            this.sLabelEx26.Name = "sLabelEx26";
            this.sLabelEx26.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx26.TabIndex = 94;
            this.sLabelEx26.Tag = "Commodity";
            this.sLabelEx26.Text = "  商品信息";
            this.sLabelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx26.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx26.Click += new System.EventHandler(this.lbCommidty_Click);
            this.sLabelEx26.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx28
            // 
            this.sLabelEx28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx28.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx28.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx28.Location = new System.Drawing.Point(5, 24);
            this.sLabelEx28.Name = "sLabelEx28";
            this.sLabelEx28.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx28.TabIndex = 96;
            this.sLabelEx28.Tag = "Charge";
            this.sLabelEx28.Text = "  消费项目";
            this.sLabelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx28.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx28.Click += new System.EventHandler(this.lbChargeItem_Click);
            this.sLabelEx28.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx30
            // 
            this.sLabelEx30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx30.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx30.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx30.Location = new System.Drawing.Point(5, 4);
            this.sLabelEx30.Name = "sLabelEx30";
            this.sLabelEx30.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx30.TabIndex = 95;
            this.sLabelEx30.Tag = "ChargeType";
            this.sLabelEx30.Text = "  消费类型";
            this.sLabelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx30.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx30.Click += new System.EventHandler(this.lbChargeType_Click);
            this.sLabelEx30.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // userPanelSetColor2
            // 
            this.userPanelSetColor2.Controls.Add(this.btnExit);
            this.userPanelSetColor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor2.Location = new System.Drawing.Point(0, 752);
            this.userPanelSetColor2.Name = "userPanelSetColor2";
            this.userPanelSetColor2.Size = new System.Drawing.Size(1003, 30);
            this.userPanelSetColor2.TabIndex = 27;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExit.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.btnExit.GlowColor = System.Drawing.Color.Empty;
            this.btnExit.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnExit.LeftOrRight = false;
            this.btnExit.Location = new System.Drawing.Point(916, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnExit.PaintImg = false;
            this.btnExit.Selected = false;
            this.btnExit.ShineColor = System.Drawing.Color.Empty;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tabno1 = null;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            // 
            // panelHotelMessageNet
            // 
            this.panelHotelMessageNet.Controls.Add(this.lblWeixinSetting);
            this.panelHotelMessageNet.Controls.Add(this.sLabelEx3);
            this.panelHotelMessageNet.Controls.Add(this.sLabelEx13);
            this.panelHotelMessageNet.Controls.Add(this.sLabelEx17);
            this.panelHotelMessageNet.Controls.Add(this.sLabelEx18);
            this.panelHotelMessageNet.Location = new System.Drawing.Point(-3, 16);
            this.panelHotelMessageNet.Name = "panelHotelMessageNet";
            this.panelHotelMessageNet.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelHotelMessageNet.Size = new System.Drawing.Size(142, 120);
            this.panelHotelMessageNet.TabIndex = 25;
            // 
            // lblWeixinSetting
            // 
            this.lblWeixinSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeixinSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWeixinSetting.Font = new System.Drawing.Font("宋体", 10F);
            this.lblWeixinSetting.ForeColor = System.Drawing.Color.Black;
            this.lblWeixinSetting.Location = new System.Drawing.Point(4, 86);
            this.lblWeixinSetting.Name = "lblWeixinSetting";
            this.lblWeixinSetting.Size = new System.Drawing.Size(134, 20);
            this.lblWeixinSetting.TabIndex = 94;
            this.lblWeixinSetting.Tag = "FrontHotelSetting";
            this.lblWeixinSetting.Text = " 好会员设置";
            this.lblWeixinSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWeixinSetting.Click += new System.EventHandler(this.lblWeixinSetting_Click);
            // 
            // sLabelEx3
            // 
            this.sLabelEx3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx3.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx3.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx3.Location = new System.Drawing.Point(5, 66);
            this.sLabelEx3.Name = "sLabelEx3";
            this.sLabelEx3.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx3.TabIndex = 93;
            this.sLabelEx3.Tag = "FrontHotelSetting";
            this.sLabelEx3.Text = "  启用微信";
            this.sLabelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx3.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx3.Click += new System.EventHandler(this.lbIsuseWX_Click);
            this.sLabelEx3.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx13
            // 
            this.sLabelEx13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx13.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx13.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx13.Location = new System.Drawing.Point(5, 4);
            this.sLabelEx13.Name = "sLabelEx13";
            this.sLabelEx13.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx13.TabIndex = 90;
            this.sLabelEx13.Tag = "WorkShift";
            this.sLabelEx13.Text = "  班次信息";
            this.sLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx13.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx13.Click += new System.EventHandler(this.lbBuessinessHour_Click);
            this.sLabelEx13.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx17
            // 
            this.sLabelEx17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx17.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx17.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx17.Location = new System.Drawing.Point(5, 24);
            this.sLabelEx17.Name = "sLabelEx17";
            this.sLabelEx17.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx17.TabIndex = 89;
            this.sLabelEx17.Tag = "HotelSetting";
            this.sLabelEx17.Text = "  后台设置";
            this.sLabelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx17.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx17.Click += new System.EventHandler(this.lbHotelSetting_Click);
            this.sLabelEx17.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx18
            // 
            this.sLabelEx18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx18.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx18.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx18.Location = new System.Drawing.Point(5, 44);
            this.sLabelEx18.Name = "sLabelEx18";
            this.sLabelEx18.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx18.TabIndex = 92;
            this.sLabelEx18.Tag = "FrontHotelSetting";
            this.sLabelEx18.Text = "  本机设置";
            this.sLabelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx18.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx18.Click += new System.EventHandler(this.lbHotelFSetting_Click);
            this.sLabelEx18.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // paneldep
            // 
            this.paneldep.Controls.Add(this.lbDepType);
            this.paneldep.Controls.Add(this.lbDep);
            this.paneldep.Location = new System.Drawing.Point(1, 94);
            this.paneldep.Name = "paneldep";
            this.paneldep.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.paneldep.Size = new System.Drawing.Size(142, 49);
            this.paneldep.TabIndex = 25;
            // 
            // lbDepType
            // 
            this.lbDepType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDepType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDepType.Font = new System.Drawing.Font("宋体", 10F);
            this.lbDepType.ForeColor = System.Drawing.Color.Black;
            this.lbDepType.Location = new System.Drawing.Point(5, 5);
            this.lbDepType.Name = "lbDepType";
            this.lbDepType.Size = new System.Drawing.Size(134, 20);
            this.lbDepType.TabIndex = 88;
            this.lbDepType.Tag = "depTypeHotel";
            this.lbDepType.Text = "  部门类别";
            this.lbDepType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDepType.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDepType.Click += new System.EventHandler(this.lbDepType_Click);
            this.lbDepType.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // lbDep
            // 
            this.lbDep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbDep.Font = new System.Drawing.Font("宋体", 10F);
            this.lbDep.ForeColor = System.Drawing.Color.Black;
            this.lbDep.Location = new System.Drawing.Point(5, 25);
            this.lbDep.Name = "lbDep";
            this.lbDep.Size = new System.Drawing.Size(134, 20);
            this.lbDep.TabIndex = 89;
            this.lbDep.Tag = "DepHotel";
            this.lbDep.Text = "  部门信息";
            this.lbDep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDep.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.lbDep.Click += new System.EventHandler(this.lbDep_Click);
            this.lbDep.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelleftNet
            // 
            this.panelleftNet.Controls.Add(this.userPanelSetColor7);
            this.panelleftNet.Controls.Add(this.userPanelSetColor6);
            this.panelleftNet.Controls.Add(this.userPanelSetColor5);
            this.panelleftNet.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelleftNet.Location = new System.Drawing.Point(0, 71);
            this.panelleftNet.Name = "panelleftNet";
            this.panelleftNet.Size = new System.Drawing.Size(142, 681);
            this.panelleftNet.TabIndex = 26;
            // 
            // userPanelSetColor7
            // 
            this.userPanelSetColor7.Controls.Add(this.panelHotelMessageNet);
            this.userPanelSetColor7.Controls.Add(this.panelOtherNet);
            this.userPanelSetColor7.Controls.Add(this.paneldep);
            this.userPanelSetColor7.Controls.Add(this.panelChargeNet);
            this.userPanelSetColor7.Controls.Add(this.panelTableNet);
            this.userPanelSetColor7.Controls.Add(this.panelMettingNet);
            this.userPanelSetColor7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userPanelSetColor7.Location = new System.Drawing.Point(0, 28);
            this.userPanelSetColor7.Name = "userPanelSetColor7";
            this.userPanelSetColor7.Size = new System.Drawing.Size(142, 486);
            this.userPanelSetColor7.TabIndex = 3;
            // 
            // panelOtherNet
            // 
            this.panelOtherNet.Controls.Add(this.sLabelEx1);
            this.panelOtherNet.Controls.Add(this.sLabelEx2);
            this.panelOtherNet.Controls.Add(this.sLabelEx32);
            this.panelOtherNet.Controls.Add(this.sLabelEx34);
            this.panelOtherNet.Controls.Add(this.sLabelEx35);
            this.panelOtherNet.Controls.Add(this.sLabelEx41);
            this.panelOtherNet.Controls.Add(this.sLabelEx42);
            this.panelOtherNet.Controls.Add(this.sLabelEx43);
            this.panelOtherNet.Controls.Add(this.sLabelEx46);
            this.panelOtherNet.Controls.Add(this.sLabelEx47);
            this.panelOtherNet.Controls.Add(this.sLabelEx48);
            this.panelOtherNet.Controls.Add(this.sLabelEx49);
            this.panelOtherNet.Controls.Add(this.sLabelEx50);
            this.panelOtherNet.Location = new System.Drawing.Point(12, 371);
            this.panelOtherNet.Name = "panelOtherNet";
            this.panelOtherNet.Size = new System.Drawing.Size(120, 28);
            this.panelOtherNet.TabIndex = 30;
            // 
            // sLabelEx1
            // 
            this.sLabelEx1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx1.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx1.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx1.Location = new System.Drawing.Point(4, 244);
            this.sLabelEx1.Name = "sLabelEx1";
            this.sLabelEx1.Size = new System.Drawing.Size(125, 20);
            this.sLabelEx1.TabIndex = 115;
            this.sLabelEx1.Tag = "BlackNameList";
            this.sLabelEx1.Text = "  黑名单";
            this.sLabelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx1.Click += new System.EventHandler(this.lbBlackName_Click);
            // 
            // sLabelEx2
            // 
            this.sLabelEx2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx2.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx2.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx2.Location = new System.Drawing.Point(3, 223);
            this.sLabelEx2.Name = "sLabelEx2";
            this.sLabelEx2.Size = new System.Drawing.Size(125, 20);
            this.sLabelEx2.TabIndex = 114;
            this.sLabelEx2.Tag = "ReserveCenterType";
            this.sLabelEx2.Text = "  客源渠道";
            this.sLabelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx2.Click += new System.EventHandler(this.lbReserveCenterType_Click);
            // 
            // sLabelEx32
            // 
            this.sLabelEx32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx32.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx32.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx32.Location = new System.Drawing.Point(4, 203);
            this.sLabelEx32.Name = "sLabelEx32";
            this.sLabelEx32.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx32.TabIndex = 112;
            this.sLabelEx32.Tag = "CommissionType";
            this.sLabelEx32.Text = "  佣金类型";
            this.sLabelEx32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx32.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx32.Click += new System.EventHandler(this.lbCommissionType_Click);
            this.sLabelEx32.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx34
            // 
            this.sLabelEx34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx34.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx34.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx34.Location = new System.Drawing.Point(4, 183);
            this.sLabelEx34.Name = "sLabelEx34";
            this.sLabelEx34.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx34.TabIndex = 111;
            this.sLabelEx34.Tag = "Goods";
            this.sLabelEx34.Text = "  借物物品";
            this.sLabelEx34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx34.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx34.Click += new System.EventHandler(this.lbGood_Click);
            this.sLabelEx34.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx35
            // 
            this.sLabelEx35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx35.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx35.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx35.Location = new System.Drawing.Point(4, 163);
            this.sLabelEx35.Name = "sLabelEx35";
            this.sLabelEx35.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx35.TabIndex = 110;
            this.sLabelEx35.Tag = "GroupCategory";
            this.sLabelEx35.Text = "  团体类别";
            this.sLabelEx35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx35.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx35.Click += new System.EventHandler(this.lbGroupType_Click);
            this.sLabelEx35.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx41
            // 
            this.sLabelEx41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx41.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx41.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx41.Location = new System.Drawing.Point(4, 143);
            this.sLabelEx41.Name = "sLabelEx41";
            this.sLabelEx41.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx41.TabIndex = 109;
            this.sLabelEx41.Tag = "GestCateGories";
            this.sLabelEx41.Text = "  散客类别";
            this.sLabelEx41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx41.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx41.Click += new System.EventHandler(this.lbGestCateGories_Click);
            this.sLabelEx41.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx42
            // 
            this.sLabelEx42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx42.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx42.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx42.Location = new System.Drawing.Point(4, 123);
            this.sLabelEx42.Name = "sLabelEx42";
            this.sLabelEx42.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx42.TabIndex = 108;
            this.sLabelEx42.Tag = "ReserveChannel";
            this.sLabelEx42.Text = "  预订渠道";
            this.sLabelEx42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx42.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx42.Click += new System.EventHandler(this.lbReserveChannel_Click);
            this.sLabelEx42.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx43
            // 
            this.sLabelEx43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx43.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx43.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx43.Location = new System.Drawing.Point(4, 103);
            this.sLabelEx43.Name = "sLabelEx43";
            this.sLabelEx43.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx43.TabIndex = 107;
            this.sLabelEx43.Tag = "ReservationType";
            this.sLabelEx43.Text = "  预订类型";
            this.sLabelEx43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx43.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx43.Click += new System.EventHandler(this.lbeservationType_Click);
            this.sLabelEx43.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx46
            // 
            this.sLabelEx46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx46.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx46.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx46.Location = new System.Drawing.Point(4, 83);
            this.sLabelEx46.Name = "sLabelEx46";
            this.sLabelEx46.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx46.TabIndex = 106;
            this.sLabelEx46.Tag = "Deration4Hotel";
            this.sLabelEx46.Text = "  减免原因";
            this.sLabelEx46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx46.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx46.Click += new System.EventHandler(this.lbDeration_Click);
            this.sLabelEx46.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx47
            // 
            this.sLabelEx47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx47.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx47.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx47.Location = new System.Drawing.Point(4, 63);
            this.sLabelEx47.Name = "sLabelEx47";
            this.sLabelEx47.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx47.TabIndex = 105;
            this.sLabelEx47.Tag = "IdentityCard2Address";
            this.sLabelEx47.Text = "  身份证地名";
            this.sLabelEx47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx47.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx47.Click += new System.EventHandler(this.lbdentityCard2Address_Click);
            this.sLabelEx47.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx48
            // 
            this.sLabelEx48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx48.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx48.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx48.Location = new System.Drawing.Point(4, 43);
            this.sLabelEx48.Name = "sLabelEx48";
            this.sLabelEx48.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx48.TabIndex = 102;
            this.sLabelEx48.Tag = "Agency";
            this.sLabelEx48.Text = "  销售代理";
            this.sLabelEx48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx48.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx48.Click += new System.EventHandler(this.lbAgency_Click);
            this.sLabelEx48.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx49
            // 
            this.sLabelEx49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx49.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx49.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx49.Location = new System.Drawing.Point(4, 23);
            this.sLabelEx49.Name = "sLabelEx49";
            this.sLabelEx49.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx49.TabIndex = 104;
            this.sLabelEx49.Tag = "Country";
            this.sLabelEx49.Text = "  国家地区";
            this.sLabelEx49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx49.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx49.Click += new System.EventHandler(this.lbCountry_Click);
            this.sLabelEx49.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx50
            // 
            this.sLabelEx50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx50.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx50.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx50.Location = new System.Drawing.Point(4, 3);
            this.sLabelEx50.Name = "sLabelEx50";
            this.sLabelEx50.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx50.TabIndex = 103;
            this.sLabelEx50.Tag = "VisaType";
            this.sLabelEx50.Text = "  签证类型";
            this.sLabelEx50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx50.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx50.Click += new System.EventHandler(this.lbqzh_Click);
            this.sLabelEx50.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // panelMettingNet
            // 
            this.panelMettingNet.Controls.Add(this.sLabelEx36);
            this.panelMettingNet.Controls.Add(this.sLabelEx37);
            this.panelMettingNet.Controls.Add(this.sLabelEx38);
            this.panelMettingNet.Location = new System.Drawing.Point(-2, 295);
            this.panelMettingNet.Name = "panelMettingNet";
            this.panelMettingNet.Size = new System.Drawing.Size(142, 22);
            this.panelMettingNet.TabIndex = 24;
            // 
            // sLabelEx36
            // 
            this.sLabelEx36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx36.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx36.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx36.Location = new System.Drawing.Point(5, 43);
            this.sLabelEx36.Name = "sLabelEx36";
            this.sLabelEx36.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx36.TabIndex = 98;
            this.sLabelEx36.Tag = "Meeting";
            this.sLabelEx36.Text = "  会议室";
            this.sLabelEx36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx36.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx36.Click += new System.EventHandler(this.lbMeeting_Click);
            this.sLabelEx36.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx37
            // 
            this.sLabelEx37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx37.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx37.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx37.Location = new System.Drawing.Point(5, 23);
            this.sLabelEx37.Name = "sLabelEx37";
            this.sLabelEx37.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx37.TabIndex = 100;
            this.sLabelEx37.Tag = "MeetingStyle";
            this.sLabelEx37.Text = "  会议样式";
            this.sLabelEx37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx37.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx37.Click += new System.EventHandler(this.lbMeetingStyle_Click);
            this.sLabelEx37.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // sLabelEx38
            // 
            this.sLabelEx38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sLabelEx38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sLabelEx38.Font = new System.Drawing.Font("宋体", 10F);
            this.sLabelEx38.ForeColor = System.Drawing.Color.Black;
            this.sLabelEx38.Location = new System.Drawing.Point(5, 3);
            this.sLabelEx38.Name = "sLabelEx38";
            this.sLabelEx38.Size = new System.Drawing.Size(134, 20);
            this.sLabelEx38.TabIndex = 99;
            this.sLabelEx38.Tag = "MeetingHours";
            this.sLabelEx38.Text = "  会议场次";
            this.sLabelEx38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sLabelEx38.MouseLeave += new System.EventHandler(this.lbHMouseLeave);
            this.sLabelEx38.Click += new System.EventHandler(this.lbMeetingHours_Click);
            this.sLabelEx38.MouseEnter += new System.EventHandler(this.lbMouseEnter);
            // 
            // userPanelSetColor6
            // 
            this.userPanelSetColor6.Controls.Add(this.btnNet);
            this.userPanelSetColor6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userPanelSetColor6.Location = new System.Drawing.Point(0, 0);
            this.userPanelSetColor6.Name = "userPanelSetColor6";
            this.userPanelSetColor6.Size = new System.Drawing.Size(142, 28);
            this.userPanelSetColor6.TabIndex = 2;
            // 
            // btnNet
            // 
            this.btnNet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNet.GlowColor = System.Drawing.Color.Empty;
            this.btnNet.Image = global::Obneza.Hotel.Properties.Resources.leftbj;
            this.btnNet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnNet.LeftOrRight = false;
            this.btnNet.Location = new System.Drawing.Point(0, 0);
            this.btnNet.Name = "btnNet";
            this.btnNet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnNet.PaintImg = false;
            this.btnNet.Selected = false;
            this.btnNet.ShineColor = System.Drawing.Color.Empty;
            this.btnNet.Size = new System.Drawing.Size(142, 27);
            this.btnNet.TabIndex = 6;
            this.btnNet.Tabno1 = null;
            this.btnNet.Text = "客房设置";
            this.btnNet.UseVisualStyleBackColor = false;
            // 
            // userPanelSetColor5
            // 
            this.userPanelSetColor5.Controls.Add(this.btnHotelMessageNet);
            this.userPanelSetColor5.Controls.Add(this.btndep);
            this.userPanelSetColor5.Controls.Add(this.btnRoomNet);
            this.userPanelSetColor5.Controls.Add(this.btnChargeNet);
            this.userPanelSetColor5.Controls.Add(this.btnMettingNet);
            this.userPanelSetColor5.Controls.Add(this.btnOtherNet);
            this.userPanelSetColor5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userPanelSetColor5.Location = new System.Drawing.Point(0, 514);
            this.userPanelSetColor5.Margin = new System.Windows.Forms.Padding(0);
            this.userPanelSetColor5.Name = "userPanelSetColor5";
            this.userPanelSetColor5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 2);
            this.userPanelSetColor5.Size = new System.Drawing.Size(142, 167);
            this.userPanelSetColor5.TabIndex = 1;
            // 
            // btnHotelMessageNet
            // 
            this.btnHotelMessageNet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHotelMessageNet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnHotelMessageNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHotelMessageNet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHotelMessageNet.GlowColor = System.Drawing.Color.Empty;
            this.btnHotelMessageNet.Image = global::Obneza.Hotel.Properties.Resources.lefthover;
            this.btnHotelMessageNet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnHotelMessageNet.LeftOrRight = false;
            this.btnHotelMessageNet.Location = new System.Drawing.Point(0, 3);
            this.btnHotelMessageNet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnHotelMessageNet.Name = "btnHotelMessageNet";
            this.btnHotelMessageNet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnHotelMessageNet.PaintImg = false;
            this.btnHotelMessageNet.Selected = false;
            this.btnHotelMessageNet.ShineColor = System.Drawing.Color.Empty;
            this.btnHotelMessageNet.Size = new System.Drawing.Size(142, 27);
            this.btnHotelMessageNet.TabIndex = 5;
            this.btnHotelMessageNet.Tabno1 = null;
            this.btnHotelMessageNet.Text = "客房设置";
            this.btnHotelMessageNet.UseVisualStyleBackColor = false;
            this.btnHotelMessageNet.Click += new System.EventHandler(this.btnHotelMessageNet_Click);
            // 
            // btndep
            // 
            this.btndep.Cursor = System.Windows.Forms.Cursors.Default;
            this.btndep.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btndep.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btndep.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btndep.GlowColor = System.Drawing.Color.Empty;
            this.btndep.Image = global::Obneza.Hotel.Properties.Resources.leftbj;
            this.btndep.InnerBorderColor = System.Drawing.Color.Empty;
            this.btndep.LeftOrRight = false;
            this.btndep.Location = new System.Drawing.Point(0, 30);
            this.btndep.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btndep.Name = "btndep";
            this.btndep.OuterBorderColor = System.Drawing.Color.Empty;
            this.btndep.PaintImg = false;
            this.btndep.Selected = false;
            this.btndep.ShineColor = System.Drawing.Color.Empty;
            this.btndep.Size = new System.Drawing.Size(142, 27);
            this.btndep.TabIndex = 4;
            this.btndep.Tabno1 = null;
            this.btndep.Text = "部    门";
            this.btndep.UseVisualStyleBackColor = false;
            this.btndep.Click += new System.EventHandler(this.btndep_Click);
            // 
            // btnRoomNet
            // 
            this.btnRoomNet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRoomNet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRoomNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRoomNet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRoomNet.GlowColor = System.Drawing.Color.Empty;
            this.btnRoomNet.Image = ((System.Drawing.Image)(resources.GetObject("btnRoomNet.Image")));
            this.btnRoomNet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnRoomNet.LeftOrRight = false;
            this.btnRoomNet.Location = new System.Drawing.Point(0, 57);
            this.btnRoomNet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnRoomNet.Name = "btnRoomNet";
            this.btnRoomNet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnRoomNet.PaintImg = false;
            this.btnRoomNet.Selected = false;
            this.btnRoomNet.ShineColor = System.Drawing.Color.Empty;
            this.btnRoomNet.Size = new System.Drawing.Size(142, 27);
            this.btnRoomNet.TabIndex = 3;
            this.btnRoomNet.Tabno1 = null;
            this.btnRoomNet.Text = "房    间";
            this.btnRoomNet.UseVisualStyleBackColor = false;
            this.btnRoomNet.Click += new System.EventHandler(this.btnRoomNet_Click);
            // 
            // btnChargeNet
            // 
            this.btnChargeNet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnChargeNet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnChargeNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnChargeNet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChargeNet.GlowColor = System.Drawing.Color.Empty;
            this.btnChargeNet.Image = ((System.Drawing.Image)(resources.GetObject("btnChargeNet.Image")));
            this.btnChargeNet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnChargeNet.LeftOrRight = false;
            this.btnChargeNet.Location = new System.Drawing.Point(0, 84);
            this.btnChargeNet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnChargeNet.Name = "btnChargeNet";
            this.btnChargeNet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnChargeNet.PaintImg = false;
            this.btnChargeNet.Selected = false;
            this.btnChargeNet.ShineColor = System.Drawing.Color.Empty;
            this.btnChargeNet.Size = new System.Drawing.Size(142, 27);
            this.btnChargeNet.TabIndex = 2;
            this.btnChargeNet.Tabno1 = null;
            this.btnChargeNet.Text = "消    费";
            this.btnChargeNet.UseVisualStyleBackColor = false;
            this.btnChargeNet.Click += new System.EventHandler(this.btnChargeNet_Click);
            // 
            // btnMettingNet
            // 
            this.btnMettingNet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMettingNet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMettingNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMettingNet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMettingNet.GlowColor = System.Drawing.Color.Empty;
            this.btnMettingNet.Image = ((System.Drawing.Image)(resources.GetObject("btnMettingNet.Image")));
            this.btnMettingNet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnMettingNet.LeftOrRight = false;
            this.btnMettingNet.Location = new System.Drawing.Point(0, 111);
            this.btnMettingNet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnMettingNet.Name = "btnMettingNet";
            this.btnMettingNet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnMettingNet.PaintImg = false;
            this.btnMettingNet.Selected = false;
            this.btnMettingNet.ShineColor = System.Drawing.Color.Empty;
            this.btnMettingNet.Size = new System.Drawing.Size(142, 27);
            this.btnMettingNet.TabIndex = 1;
            this.btnMettingNet.Tabno1 = null;
            this.btnMettingNet.Text = "会    议";
            this.btnMettingNet.UseVisualStyleBackColor = false;
            this.btnMettingNet.Click += new System.EventHandler(this.btnMettingNet_Click);
            // 
            // btnOtherNet
            // 
            this.btnOtherNet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOtherNet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOtherNet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOtherNet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOtherNet.GlowColor = System.Drawing.Color.Empty;
            this.btnOtherNet.Image = ((System.Drawing.Image)(resources.GetObject("btnOtherNet.Image")));
            this.btnOtherNet.InnerBorderColor = System.Drawing.Color.Empty;
            this.btnOtherNet.LeftOrRight = false;
            this.btnOtherNet.Location = new System.Drawing.Point(0, 138);
            this.btnOtherNet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.btnOtherNet.Name = "btnOtherNet";
            this.btnOtherNet.OuterBorderColor = System.Drawing.Color.Empty;
            this.btnOtherNet.PaintImg = false;
            this.btnOtherNet.Selected = false;
            this.btnOtherNet.ShineColor = System.Drawing.Color.Empty;
            this.btnOtherNet.Size = new System.Drawing.Size(142, 27);
            this.btnOtherNet.TabIndex = 0;
            this.btnOtherNet.Tabno1 = null;
            this.btnOtherNet.Text = "其    它";
            this.btnOtherNet.UseVisualStyleBackColor = false;
            this.btnOtherNet.Click += new System.EventHandler(this.btnOtherNet_Click);
            // 
            // menuStrip1123
            // 
            this.menuStrip1123.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1123.Name = "menuStrip1123";
            this.menuStrip1123.Size = new System.Drawing.Size(292, 24);
            this.menuStrip1123.TabIndex = 28;
            this.menuStrip1123.Text = "menuStrip1";
            this.menuStrip1123.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLable,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1003, 71);
            this.toolStrip1.TabIndex = 30;
            // 
            // tsLable
            // 
            this.tsLable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsLable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLable.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsLable.Margin = new System.Windows.Forms.Padding(0);
            this.tsLable.Name = "tsLable";
            this.tsLable.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsLable.Size = new System.Drawing.Size(0, 71);
            this.tsLable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsLable.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::Obneza.Hotel.Properties.Resources.软件广告;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(264, 68);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // lblWeixinSingleSetting
            // 
            this.lblWeixinSingleSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWeixinSingleSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWeixinSingleSetting.Font = new System.Drawing.Font("宋体", 10F);
            this.lblWeixinSingleSetting.ForeColor = System.Drawing.Color.Black;
            this.lblWeixinSingleSetting.Location = new System.Drawing.Point(3, 83);
            this.lblWeixinSingleSetting.Name = "lblWeixinSingleSetting";
            this.lblWeixinSingleSetting.Size = new System.Drawing.Size(126, 20);
            this.lblWeixinSingleSetting.TabIndex = 95;
            this.lblWeixinSingleSetting.Tag = "FrontHotelSetting";
            this.lblWeixinSingleSetting.Text = " 好会员设置";
            this.lblWeixinSingleSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWeixinSingleSetting.Click += new System.EventHandler(this.lblWeixinSetting_Click);
            // 
            // FrmHotelBaseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 242, 253);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1003, 782);
            this.Controls.Add(this.panelLeftSigle);
            this.Controls.Add(this.panelleftNet);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.userPanelSetColor2);
            this.Controls.Add(this.menuStrip1123);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1123;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHotelBaseSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FrmHotelBaseSetting_Load);
            this.panelLeftSigle.ResumeLayout(false);
            this.userPanelSetColor4.ResumeLayout(false);
            this.panelOtherSignel.ResumeLayout(false);
            this.panelsignleDep.ResumeLayout(false);
            this.panelMeetingSignel.ResumeLayout(false);
            this.userPanelSetColor1.ResumeLayout(false);
            this.panelHotelBuesinessMessageSignel.ResumeLayout(false);
            this.panelChargeSignel.ResumeLayout(false);
            this.panelRoomSignel.ResumeLayout(false);
            this.panelHotelMessageSignel.ResumeLayout(false);
            this.userPanelSetColor3.ResumeLayout(false);
            this.panelTableNet.ResumeLayout(false);
            this.panelChargeNet.ResumeLayout(false);
            this.userPanelSetColor2.ResumeLayout(false);
            this.panelHotelMessageNet.ResumeLayout(false);
            this.paneldep.ResumeLayout(false);
            this.panelleftNet.ResumeLayout(false);
            this.userPanelSetColor7.ResumeLayout(false);
            this.panelOtherNet.ResumeLayout(false);
            this.panelMettingNet.ResumeLayout(false);
            this.userPanelSetColor6.ResumeLayout(false);
            this.userPanelSetColor5.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
