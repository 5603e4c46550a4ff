using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Generic;
namespace Obneza.Hotel
{
    public partial class FrmHotelBaseSetting : System.Windows.Forms.Form
    {
        private Obneza.Hotel.Properties.Settings mSetting;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelLeftSigle;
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
        private System.Windows.Forms.Panel panelTableNet;
        private System.Windows.Forms.Panel panelChargeNet;
        private System.Windows.Forms.Panel userPanelSetColor2;
        private SButtonEx btnExit;
        private System.Windows.Forms.Panel panelHotelMessageNet;
        private System.Windows.Forms.Panel paneldep;
        private SLabelEx lbDepType;
        private SLabelEx lbDep;
        private System.Windows.Forms.Panel panelleftNet;
        private System.Windows.Forms.Panel panelMettingNet;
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
        /// The color plan is applied right after InitializeComponent, because the controls it
        /// recolors only exist once the designer code has run.
        /// </summary>
        public FrmHotelBaseSetting()
        {
            InitializeComponent();
            Obneza.Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// Holds the settings object that lbHotelFSetting_Click passes on to the local-settings
        /// screen. The caller must assign it before that entry is clicked, or the screen receives
        /// null.
        /// </summary>
        internal Obneza.Hotel.Properties.Settings RoomStatusSet
        {
            get { return mSetting; }
            set { mSetting = value; }
        }

        #region 界面绘制
        /// <summary>
        /// Paint handler left empty. Removing it also needs the designer's event wiring removed.
        /// </summary>
        private void panelHotelMessageSignel_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
        private void FrmHotelBaseSetting_Load(object sender, EventArgs e)
        {
            // The background image is optional. Nothing is set when the path does not point to an
            // existing file.
            string Picturepath = Obneza.Common.ColorPlan.GetBackGroupdPicturePath();
            if (System.IO.File.Exists(Picturepath))
            {
                // new Bitmap(path) keeps the file open for as long as the image is alive, so the
                // picture file stays in use while this form shows it.
                Image img = new Bitmap(Picturepath);
                this.BackgroundImage = img;
            }
            // Picks the single-site or networked side menu. Only one of the two panels is visible,
            // and it is given the fixed width of 136.
            if (Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.HopeHotel || Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.Modular)
            {
                this.panelLeftSigle.Visible = true;
                this.panelLeftSigle.Width = 136;
                this.panelleftNet.Visible = false;
                // Simulates a click on the first section button, so the form opens with that
                // section already selected instead of an empty menu.
                btnHsHotel.PerformClick();
            }
            else
            {
                this.panelleftNet.Visible = true;
                this.panelleftNet.Width = 136;
                this.panelLeftSigle.Visible = false;
                // Same idea for the networked menu. Its first section button is clicked so an
                // initial section is showing.
                btnHotelMessageNet.PerformClick();
            }
            // The gradient is applied only for a non-default color plan. With "默认" the tool strip
            // keeps its designer colors.
            if (Obneza.Common.HsHotelEnvironment.ColorPlan != "默认")
            {
                Obneza.Common.ColorPlan.SetColor4Gradient(toolStrip1);
            }
            // Pressing Esc triggers btnExit, the same as clicking it.
            this.CancelButton = this.btnExit;
            SetPower();//权限
            //绘制工具栏显示的图片

            string s = Application.StartupPath;
            // The toolbar icon is loaded from a fixed subfolder under the application's startup
            // folder. The button keeps its designer image if the file is missing.
            s +="\\Picture\\餐饮图标\\"+"后台.png" ;
            if (System.IO.File.Exists(s))
            {
                Bitmap mp = new Bitmap(s);
                this.toolStripButton1.Image = mp;
            }
            // sLabelEx3 is hidden only when the hotel chain type equals "Complete"; every other
            // value leaves it as the designer set it.
            if (Obneza.Common.HsHotelEnvironment.ChainType4Hotel == "Complete")
            {
                sLabelEx3.Visible = false;
            }
        } 

        /// <summary>
        /// The menu handlers share one pattern: close the open child, highlight the clicked entry
        /// by its Name, then open the matching screen maximized inside this form. Setting MdiParent
        /// to this needs this form to be an MDI container, otherwise Windows Forms throws.
        /// </summary>
        private void lbHotelMessage_Click(object sender, EventArgs e)
        {
            setClose();
            // sender is cast to Label, so this handler may only be wired to Label (or subclass)
            // events. The Name passed on must match the control's designer Name for the highlight
            // to apply.
            SetLabelColor(((Label)(sender)).Name);
            Obneza.Common.FrmHotelMessage HotelMessageForm = new Obneza.Common.FrmHotelMessage();
            HotelMessageForm.MdiParent = this;
            HotelMessageForm.WindowState = FormWindowState.Maximized;
            HotelMessageForm.Show();
 
        }

        private void lbOperator_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmEmployee HotelOperatorForm = new Obneza.BaseInfo.FrmEmployee();
            HotelOperatorForm.MdiParent = this;
            HotelOperatorForm.WindowState = FormWindowState.Maximized;
            HotelOperatorForm.Show();

        }

        private void lbfs_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmColorPlan HotelfsForm = new Obneza.BaseInfo.FrmColorPlan();
            HotelfsForm.MdiParent = this;
            HotelfsForm.WindowState = FormWindowState.Maximized;
            HotelfsForm.Show();
        }

        private void lbPaymentType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmPaymentMethods HotelPaymentTypesForm = new Obneza.BaseInfo.FrmPaymentMethods();
            HotelPaymentTypesForm.MdiParent = this;
            HotelPaymentTypesForm.WindowState = FormWindowState.Maximized;
            HotelPaymentTypesForm.Show();

        }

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
        /// This entry alone opens its screen as a modal dialog rather than an MDI child. The menu
        /// is blocked until it closes, and setClose has already closed any open child.
        /// </summary>
        private void lbHotelSetting_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmHotelSetting frmHotelSetting = new Obneza.BaseInfo.FrmHotelSetting();
            // The window caption is set here and overrides whatever the screen's own designer text
            // is.
            frmHotelSetting.Text = "后台设置";
            frmHotelSetting.ShowDialog();
        }

        private void lbHotelFSetting_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            // The local-settings screen edits this form's settings object. It gets the same
            // reference, not a fresh one.
            FrmHotelBusinessSetting frmHBS = new FrmHotelBusinessSetting();
            frmHBS.Text = "本机设置";
            // If RoomStatusSet was never assigned, mSetting is null at this point.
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
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmHotelWXSetting HotelfsForm = new FrmHotelWXSetting();
            HotelfsForm.Text = "微信设置";
            HotelfsForm.MdiParent = this;
            HotelfsForm.WindowState = FormWindowState.Maximized;
            HotelfsForm.Show();

        }

        private void lbBuilding_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmBuilding HotelBuildingForm = new Obneza.BaseInfo.FrmBuilding();
            HotelBuildingForm.MdiParent = this;
            HotelBuildingForm.WindowState = FormWindowState.Maximized;
            HotelBuildingForm.Show();
        }

        private void lbRoomType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmRoomType HotelRoomTypeForm = new Obneza.BaseInfo.FrmRoomType();
            HotelRoomTypeForm.MdiParent = this;
            HotelRoomTypeForm.WindowState = FormWindowState.Maximized;
            HotelRoomTypeForm.Show();

        }

        private void lbRoomTZ_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmRoomFeatures HotelRoomFeaturesForm = new FrmRoomFeatures();
            HotelRoomFeaturesForm.MdiParent = this;
            HotelRoomFeaturesForm.WindowState = FormWindowState.Maximized;
            HotelRoomFeaturesForm.Show();

        }

        private void lbRoom_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmRoom HotelRoomForm = new Obneza.BaseInfo.FrmRoom();
            HotelRoomForm.MdiParent = this;
            HotelRoomForm.WindowState = FormWindowState.Maximized;
            HotelRoomForm.Show();
        }

        private void lbRoomTypeRate_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmRoomRateType HotelRoomRateTypesForm = new FrmRoomRateType();
            HotelRoomRateTypesForm.MdiParent = this;
            HotelRoomRateTypesForm.WindowState = FormWindowState.Maximized;
            HotelRoomRateTypesForm.Show();
        }

        private void lbDiscountreason_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmRoomRateDiscountReason HotelDiscountReasonForm = new FrmRoomRateDiscountReason();
            HotelDiscountReasonForm.MdiParent = this;
            HotelDiscountReasonForm.WindowState = FormWindowState.Maximized;
            HotelDiscountReasonForm.Show();
        }

        private void lbChargeType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmChargeType HotelChargeTypeForm = new FrmChargeType();
            HotelChargeTypeForm.MdiParent = this;
            HotelChargeTypeForm.WindowState = FormWindowState.Maximized;
            HotelChargeTypeForm.Show();
        }

        private void lbChargeItem_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmCharge HotelChargeForm = new FrmCharge();
            HotelChargeForm.MdiParent = this;
            HotelChargeForm.WindowState = FormWindowState.Maximized;
            HotelChargeForm.Show();
        }

        private void lbCommidty_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmCommodity HotelCommidityForm = new FrmCommodity();
            HotelCommidityForm.MdiParent = this;
            HotelCommidityForm.WindowState = FormWindowState.Maximized;
            HotelCommidityForm.Show();
        }

        private void lbMeetingHours_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmMeetingHours HotelMeetingHoursForm = new Obneza.BaseInfo.FrmMeetingHours();
            HotelMeetingHoursForm.MdiParent = this;
            HotelMeetingHoursForm.WindowState = FormWindowState.Maximized;
            HotelMeetingHoursForm.Show();
        }

        private void lbMeetingStyle_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmMeetingStyle HotelMeetingStyleForm = new Obneza.BaseInfo.FrmMeetingStyle();
            HotelMeetingStyleForm.MdiParent = this;
            HotelMeetingStyleForm.WindowState = FormWindowState.Maximized;
            HotelMeetingStyleForm.Show();
        }

        private void lbMeeting_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmMeeting HotelMeetingForm = new Obneza.BaseInfo.FrmMeeting();
            HotelMeetingForm.MdiParent = this;
            HotelMeetingForm.WindowState = FormWindowState.Maximized;
            HotelMeetingForm.Show();
        }

        private void lbqzh_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmVisaType HotelCertificateTypeForm = new Obneza.BaseInfo.FrmVisaType();
            HotelCertificateTypeForm.MdiParent = this;
            HotelCertificateTypeForm.WindowState = FormWindowState.Maximized;
            HotelCertificateTypeForm.Show();
        }

        private void lbCountry_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmCountry HotelCountryForm = new Obneza.BaseInfo.FrmCountry();
            HotelCountryForm.MdiParent = this;
            HotelCountryForm.WindowState = FormWindowState.Maximized;
            HotelCountryForm.Show();
        }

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
        /// Opens the identity-card address setup screen, using the same close, highlight and open
        /// pattern.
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

        private void lbDeration_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmDeration4Hotel HotelDeration = new Obneza.BaseInfo.Hotel.FrmDeration4Hotel();
            HotelDeration.MdiParent = this;
            HotelDeration.WindowState = FormWindowState.Maximized;
            HotelDeration.Show();
        }

        private void lbeservationType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmReservationType ReservationType = new Obneza.BaseInfo.Hotel.FrmReservationType();
            ReservationType.MdiParent = this;
            ReservationType.WindowState = FormWindowState.Maximized;
            ReservationType.Show();
        }

        private void lbReserveChannel_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmReserveChannel ReserveChannel = new Obneza.BaseInfo.Hotel.FrmReserveChannel();
            ReserveChannel.MdiParent = this;
            ReserveChannel.WindowState = FormWindowState.Maximized;
            ReserveChannel.Show();
        }

        private void lbGestCateGories_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.FrmGestCateGories GestCateGories = new Obneza.BaseInfo.FrmGestCateGories();
            GestCateGories.MdiParent = this;
            GestCateGories.WindowState = FormWindowState.Maximized;
            GestCateGories.Show();
        }

        private void lbGroupType_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            FrmGroupCategory GroupCategory = new FrmGroupCategory();
            GroupCategory.MdiParent = this;
            GroupCategory.WindowState = FormWindowState.Maximized;
            GroupCategory.Show();
        }

        private void lbGood_Click(object sender, EventArgs e)
        {
            setClose();
            SetLabelColor(((Label)(sender)).Name);
            Obneza.BaseInfo.Hotel.FrmGoods Goods = new Obneza.BaseInfo.Hotel.FrmGoods();
            Goods.MdiParent = this;
            Goods.WindowState = FormWindowState.Maximized;
            Goods.Show();
        }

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
        /// The department entries exist in both menus. This single handler serves whichever panel,
        /// single-site or networked, holds the clicked label.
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
        /// Closes every child window open inside this form. Each menu handler calls it first, so
        /// only one setup screen is open at a time. An unsaved screen gets its normal Close,
        /// including any FormClosing handling it has.
        /// </summary>
        private void setClose()
        {
            foreach (Form frm in this.MdiChildren)
            {
                frm.Close();
            }
        }
        /// <summary>
        /// Highlights the chosen menu entry. Every entry in the active menu's panels is reset to
        /// black, then the one whose Name equals message is turned red. Entries whose Text is "*"
        /// are skipped by the reset, so they keep their own color unless their Name is the one
        /// passed in.
        /// </summary>
        private void SetLabelColor(string message)
        {
            // This must stay the same test as the one in FrmHotelBaseSetting_Load. Load shows the
            // single-site panels for exactly these two version types. If the tests differ, the
            // panels recolored here are not the ones on screen.
            if (Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.HopeHotel || Obneza.Common.HsHotelRegister.LockType == Obneza.Common.EnumHsHotelVersionType.Modular)
            {
                // Each item is cast to Label, so every control placed in these panels must be a
                // Label or derive from one. Any other control type throws InvalidCastException the
                // first time an entry is clicked.
                foreach (var control in panelHotelMessageSignel.Controls)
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
        /// Shows the About dialog for the assembly this form lives in. Any exception while building
        /// or showing it is caught and replaced by a message box, so a failure here never reaches
        /// the caller.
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
        /// Hover color for ordinary menu entries. lbHMouseLeave restores Color1, so both must be
        /// wired to the same labels.
        /// </summary>
        private void lbMouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color4;
        }

        /// <summary>
        /// Restores the resting background. This assumes Color1 is the panel's normal label color;
        /// any other resting color is lost after the first hover.
        /// </summary>
        private void lbHMouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color1;
        }

        /// <summary>
        /// Hover color for title labels, which use Color3 instead of Color4. lbTitleMouseLeave also
        /// returns them to Color1.
        /// </summary>
        private void lbTitleMouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color3;
        }

        private void lbTitleMouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BackColor = Obneza.Common.HsHotelEnvironment.Color1;
        }
    }
}
