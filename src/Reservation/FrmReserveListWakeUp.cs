/*
 * Shows one reservation row in a small top-most popup that slides up from the lower right of the
 * first screen. The caller sets dReserveFlagRow, WidthMax and HeightMax, then calls ScrollShow.
 * Showing the form runs Load, which fills the labels from the row and places the window; timerup
 * then grows it in 5-pixel steps. The view button closes the popup and opens or refreshes one
 * reservation list window, held in a static field that all popups share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Obneza.Common;
using Obneza.Generic;

namespace Obneza.Hotel.Reservation
{
    public partial class FrmReserveListWakeUp : Form
    {
        #region 变量

        private GroupBox sGroupBoxEx2;
        private SButtonEx btnCancle;
        private SButtonEx btnOk;
        private System.Windows.Forms.Timer timerup;
        private System.Windows.Forms.Timer timerdown;
        /// <summary>
        /// Copied from the row's Id on Load so btnOk_Click can hand it to the list window.
        /// </summary>
        private Guid ReserveFormsId;

        private Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveListUpRow ReserveFlagRow;

        /// <summary>
        /// 预订两面的高度
        /// </summary>
        private int heightMax;
        /// <summary>
        /// 预订两面的宽度
        /// </summary>
        private int widthMax;
        //子Form数组
        private Form[] mMdiForms;

        //预订单窗口对象
        static FrmReservationFormList FrmRList;

        #endregion 变量

        #region 构造函数

        public FrmReserveListWakeUp()
        {
            //初始化组件
            InitializeComponent();
            //设置界面颜色
            ColorPlan.SetFrmColor(this);
        }

        #endregion 构造函数

        #region 属性

        /// <summary>
        /// 预订单唤醒界面列表行
        /// </summary>
        public Obneza.HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveListUpRow dReserveFlagRow
        {
            get { return ReserveFlagRow; }
            set { ReserveFlagRow = value; }
        }

        /// <summary>
        /// 预订单唤醒界面高度
        /// </summary>
        public int HeightMax
        {
            get { return heightMax; }
            set { heightMax = value; }
        }

        /// <summary>
        /// 预订单唤醒界面宽度
        /// </summary>
        public int WidthMax
        {
            get { return widthMax; }
            set { widthMax = value; }
        }

        /// <summary>
        /// 子Form数组
        /// </summary>
        public Form[] MdiForms
        {
            get { return mMdiForms; }
            set { mMdiForms = value; }
        }

        #endregion 属性

        #region 事件处理程序

        //窗体加载
        private void FrmReserveListWakeUp_Load(object sender, EventArgs e)
        {
            // ReserveFlagRow must be set before the form is first shown, because every label is
            // read from it here.
            LaName.Text = ReserveFlagRow.GuestName;
            LaRoomTypename.Text = ReserveFlagRow.RoomTypeName;
            LaArrival.Text = ReserveFlagRow.ArrivalDate;
            LaDeparture.Text = ReserveFlagRow.DepartureDate;
            LaDays.Text = ReserveFlagRow.ReserveDays + "天";
            LaAmount.Text = ReserveFlagRow.PayMessage;

            // Pay types 2 and 4 show the amount in red; any other value shows it in blue.
            if (ReserveFlagRow.PayType == 2 || ReserveFlagRow.PayType == 4)
            {
                LaAmount.ForeColor = Color.Red;
            }
            else
            {
                LaAmount.ForeColor = Color.Blue;
            }


            ReserveFormsId = ReserveFlagRow.Id;

            // The left edge goes widthMax + 20 px in from the right of the first screen's working
            // area and the top 34 px above its bottom. For example, a 1920×1040 area with widthMax
            // 307 gives (1593, 1006).
            Screen[] screens = Screen.AllScreens;
            Screen screen = screens[0];//获得主屏幕

            //设置窗体位置
            this.Location = new Point(screen.WorkingArea.Width - widthMax - 20, screen.WorkingArea.Height - 34);


            // 如果不是默认色，按照配置Exe设置Form颜色
            if (HsHotelEnvironment.ColorPlan != "默认")
            {
               // Any colour plan other than the default replaces the background set by the
               // designer and ColorPlan.SetFrmColor.
               this.BackColor = HsHotelEnvironment.Color2;
            }
        }

        private void timerup_Tick(object sender, EventArgs e)
        {
            ScrollUp();
        }

        private void timerdown_Tick(object sender, EventArgs e)
        {
            ScrollDown();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The popup closes first; ReserveFormsId is still read afterwards from this instance's
            // field.
            this.Close();

            // FrmRList is static, so every popup shares one list window. A new one is created when
            // none exists or the last one reports isClose; otherwise the open one is maximised,
            // given this reservation's Id and reloaded.
            if (FrmRList == null)
            {
                FrmRList = new FrmReservationFormList();
                FrmRList.ReserveFormsId = ReserveFormsId;
                FrmRList.Show();
            }
            else
            {
                if (FrmRList.isClose)
                {
                    FrmRList = new FrmReservationFormList();
                    FrmRList.ReserveFormsId = ReserveFormsId;
                    FrmRList.Show();
                }
                else
                {
                    FrmRList.WindowState = FormWindowState.Maximized;
                    FrmRList.ReserveFormsId = ReserveFormsId;
                    FrmRList.RefreshData();
                }
            }
        }
        #endregion 事件处理程序

        #region 自定义方法

        public void ScrollShow()
        {
            this.Width = this.widthMax;
            // The form starts from zero height (the window may still enforce its own minimum).
            // Show triggers Load, which sets the lower-right position before timerup starts
            // growing the form.
            this.Height = 0;
            this.Show();
            this.timerup.Enabled = true;
        }

        private void ScrollUp()
        {
            // Growing by 5 px while moving up 5 px keeps the bottom edge fixed. Growth stops once
            // Height reaches heightMax, so it may pass heightMax by a few pixels.
            if (this.Height < this.heightMax)
            {
                this.Height += 5;
                this.Location = new Point(this.Location.X, this.Location.Y - 5);
            }
        }

        private void ScrollDown()
        {
            // Turning timerup off means growing and shrinking never run together. The form then
            // shrinks 5 px per tick, moving down to keep its bottom edge, and closes once Height
            // is 27 or less.
            this.timerup.Enabled = false;
            if (this.Height > 27)
            {
                this.Height -= 5;
                this.Location = new Point(this.Location.X, this.Location.Y + 5);
            }
            else
            {
                this.Close();
            }
        }
        #endregion 自定义方法
    }
}
