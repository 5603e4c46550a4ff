/*
 * Shows a small always-on-top notice for one reservation cancellation request and lets the
 * operator refuse it or accept the refund. A caller sets dReserveFlagRow, WidthMax and HeightMax,
 * then calls ScrollShow. Show raises Load, which fills the labels from the row, keeps its FolioId
 * and Id, and places the form at the bottom right of the first screen. timerup then grows the form
 * upward, while timerdown shrinks it and closes it. Both buttons reload the reservation by Id and
 * act only while its Status is still 1. Refusing calls UnAgreeCancelReservationForm; accepting
 * copies the folio into a V_GuestFoliosRow and opens FrmDisplayFolio.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obneza.Hotel.Cashier;
using System.Drawing;
using Obneza.Common;
using Obneza.Hotel;
using Obneza.Generic;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel.Reservation
{
    public partial class FrmReserveCancleUp:Form
    {
         /// <summary>
         /// 订单ID
         /// </summary>
         private Guid FolioId;
         /// <summary>
         /// 预订ID
         /// </summary>
        private Guid Id;

        public FrmReserveCancleUp()
        {
            InitializeComponent();
            // The color plan is applied right after InitializeComponent, once the designer-created
            // controls exist.
            Common.ColorPlan.SetFrmColor(this);
        }

        /// <summary>
        /// 预订取消子
        /// </summary>
        private HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveListUpRow ReserveFlagRow;
        /// <summary>
        /// Must be set before the form is first shown, because Load reads every label value,
        /// FolioId and Id from this row and throws a NullReferenceException if it is null.
        /// </summary>
        public HsHotelDAL.HotelDAL.ReserveDataSet.Hotel_ReserveListUpRow dReserveFlagRow
        {
            set { ReserveFlagRow = value; }
            get { return ReserveFlagRow; }
        }

        private bool requestInitialOwnership = true;
        private int heightMax;
        /// <summary>
        /// Target height for the upward slide; ScrollUp stops growing the form once Height reaches
        /// or passes this value.
        /// </summary>
        public int HeightMax
        {
            get { return heightMax; }
            set { heightMax = value; }
        }
        private int widthMax;
        /// <summary>
        /// Used both as the form width in ScrollShow and in Load, where it keeps the form's right
        /// edge 20 pixels left of the working area's right edge.
        /// </summary>
        public int WidthMax
        {
            get { return widthMax; }
            set { widthMax = value; }
        }
        private Form[] mMdiForms;
        public Form[] MdiForms
        {
            get { return mMdiForms; }
            set { mMdiForms = value; }
        }
        /// <summary>
        /// 订单相关
        /// </summary>
        private Cashier.GuestFolio GuestFolio = new Obneza.Hotel.Cashier.GuestFolio();
        /// <summary>
        /// 退款信息
        /// </summary>
        public AccountDataSet.V_GuestFoliosRow m_VGuestFoliosRow;

        private AccountDataSet.V_GuestFoliosDataTable m_VGuestFolioTA;
        /// <summary>
        /// 按钮集
        /// </summary>
        private IList<string> m_btnUnEnabledList = new List<string>();
        /// <summary>
        /// 预订信息
        /// </summary>
        private Reserve mReserve = new Reserve();
        /// <summary>
        /// Reloaded on each button click, so the status check uses the reservation's current data
        /// rather than the row captured at Load.
        /// </summary>
        private ReserveDataSet.Hotel_ReserveListUpDataTable ReserveListTA;
        private void FrmReserveCancleUp_Load(object sender, EventArgs e)
        {
            this.LaName.Text = ReserveFlagRow.GuestName;
            this.LaRoomTypename.Text = ReserveFlagRow.RoomTypeName;
            this.LaArrival.Text = ReserveFlagRow.ArrivalDate;
            this.LaDeparture.Text = ReserveFlagRow.DepartureDate;
            this.LaDays.Text = ReserveFlagRow.ReserveDays + "天";
            this.LaAmount.Text = ReserveFlagRow.PayMessage;
            // PayType 2 and 4 show the payment message in red; any other value shows it in blue.
            if (ReserveFlagRow.PayType == 2 || ReserveFlagRow.PayType == 4)
            {
                this.LaAmount.ForeColor = Color.Red;

            }
            else
            {
                this.LaAmount.ForeColor = Color.Blue;
            }
            // Kept in fields because the button handlers need these ids after Load has finished.
            FolioId = ReserveFlagRow.FolioId;
            Id = ReserveFlagRow.Id;
            System.Windows.Forms.Screen[] asc = Screen.AllScreens;
            // Only the first screen in Screen.AllScreens is used for placement.
            System.Windows.Forms.Screen s = asc[0];
            // Example: with a 1920 by 1040 working area and widthMax 324, the form starts at
            // (1576, 1006); ScrollUp then raises the top 5 pixels per tick as the form grows.
            this.Location = new Point(s.WorkingArea.Width - this.widthMax - 20, s.WorkingArea.Height - 34);

            if (Common.HsHotelEnvironment.ColorPlan != "默认")
            {
                // Any color plan other than 默认 replaces the background with
                // HsHotelEnvironment.Color2 at load time.
                this.BackColor = Common.HsHotelEnvironment.Color2;
            }
        }
        private void timerup_Tick(object sender, EventArgs e)
        {
            // The designer sets no Interval on either timer, so each ticks at the WinForms default
            // of 100 ms.
            ScrollUp();
        }

        private void timerdown_Tick(object sender, EventArgs e)
        {
            ScrollDown();
        }

        /// <summary>
        /// 执行向上滚动
        /// </summary>
        public void ScrollShow()
        {
            // Width is set and Height starts at 0 before Show, so the Load handler that runs
            // during Show places a collapsed form that timerup then grows.
            this.Width = widthMax;
            this.Height = 0;
            this.Show();
            // Starts the upward slide. timerup keeps ticking after the target height is reached,
            // and ScrollUp then does nothing until ScrollDown disables it.
            timerup.Enabled = true;
        }

        /// <summary>
        /// 向上滚动一次
        /// </summary>
        private void ScrollUp()
        {
            // Location moves up by the same 5 pixels that Height grows, which keeps the bottom
            // edge still. Example: with heightMax 184, Height goes 0, 5, …, 180, 185, so the last
            // step can pass the target by up to 4 pixels.
            if (this.Height < heightMax)
            {
                this.Height += 5;
                this.Location = new Point(this.Location.X, this.Location.Y - 5);
            }
        }

        /// <summary>
        /// 向下滚动一次
        /// </summary>
        private void ScrollDown()
        {
            // timerup is turned off first, so the two timers do not grow and shrink the form on
            // alternate ticks.
            timerup.Enabled = false;
            // Shrinks the form 5 pixels per tick with the top moving down until Height is 27 or
            // less; the next tick then closes the form.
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
        /// <summary>
        /// 拒绝预退退款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Status is read from the first returned row. An empty table makes Rows[0] throw, and
            // a non-numeric Status makes int.Parse throw.
            this.ReserveListTA = this.mReserve.GetReserveListDetail(Id);
            if (int.Parse(ReserveListTA.Rows[0]["Status"].ToString()) == 1)//订单状态
            {
                HotelDataSynchronism.OnLineClientAdvanceDyn solveproblem = new HotelDataSynchronism.OnLineClientAdvanceDyn();
                HotelDataSynchronism.OrgResultInfo result = new HotelDataSynchronism.OrgResultInfo();
                // The refusal is sent for this reservation Id only while it is still in status 1;
                // the popup closes in both branches.
                solveproblem.UnAgreeCancelReservationForm(Id);
            }
            else
            {
                MessageBox.Show("该订单已经不是预订状态，该操作无效");
            }
            this.Close();
        }
        /// <summary>
        /// 同意预退退款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Cashier.FrmDisplayFolio frm = new FrmDisplayFolio();
            this.ReserveListTA = this.mReserve.GetReserveListDetail(Id);
            if (int.Parse(ReserveListTA.Rows[0]["Status"].ToString()) == 1)//订单状态
            {
                // The folio is loaded by the FolioId kept at Load. Its first row is then copied
                // field by field into a new typed row, which is what FrmDisplayFolio receives.
                this.m_VGuestFolioTA = this.GuestFolio.GetFolio(FolioId);
                this.m_VGuestFoliosRow = this.m_VGuestFolioTA.NewV_GuestFoliosRow();
                this.m_VGuestFoliosRow.ACano = this.m_VGuestFolioTA.Rows[0]["ACano"].ToString();
                this.m_VGuestFoliosRow.ArrangeRoomNos = this.m_VGuestFolioTA.Rows[0]["ArrangeRoomNos"].ToString();
                // Date, decimal and boolean columns go through ToString and then Convert, so an
                // empty value throws FormatException. Only CompanyId, GuestId, RegistrationGroupId
                // and RoomRate are checked for empty text.
                this.m_VGuestFoliosRow.ArrivalDate = Convert.ToDateTime(this.m_VGuestFolioTA.Rows[0]["ArrivalDate"].ToString());
                this.m_VGuestFoliosRow.Balance = Convert.ToDecimal(this.m_VGuestFolioTA.Rows[0]["Balance"].ToString());
                this.m_VGuestFoliosRow.ClubCardNo = this.m_VGuestFolioTA.Rows[0]["ClubCardNo"].ToString();
                this.m_VGuestFoliosRow.ClubCardTypeName = this.m_VGuestFolioTA.Rows[0]["ClubCardTypeName"].ToString();
                // Empty text is not passed to the Guid constructor, which throws FormatException
                // on it; a fixed Guid literal is stored instead.
                if (string.IsNullOrEmpty(this.m_VGuestFolioTA.Rows[0]["CompanyId"].ToString()))
                {
                    this.m_VGuestFoliosRow.CompanyId = new Guid("00000000-0000-0000-0000-000000000000");
                }
                else
                {
                    this.m_VGuestFoliosRow.CompanyId = new Guid(this.m_VGuestFolioTA.Rows[0]["CompanyId"].ToString());
                }
                this.m_VGuestFoliosRow.CompanyName = this.m_VGuestFolioTA.Rows[0]["CompanyName"].ToString();
                this.m_VGuestFoliosRow.Credit = Convert.ToDecimal(this.m_VGuestFolioTA.Rows[0]["Credit"].ToString());
                this.m_VGuestFoliosRow.Debit = Convert.ToDecimal(this.m_VGuestFolioTA.Rows[0]["Debit"].ToString());
                this.m_VGuestFoliosRow.DepartureDate = Convert.ToDateTime(this.m_VGuestFolioTA.Rows[0]["DepartureDate"].ToString());
                this.m_VGuestFoliosRow.FolioId = new Guid(this.m_VGuestFolioTA.Rows[0]["FolioId"].ToString());
                this.m_VGuestFoliosRow.FolioType = this.m_VGuestFolioTA.Rows[0]["FolioType"].ToString();
                this.m_VGuestFoliosRow.FolioTypeName = this.m_VGuestFolioTA.Rows[0]["FolioTypeName"].ToString();
                this.m_VGuestFoliosRow.GroupName = this.m_VGuestFolioTA.Rows[0]["GroupName"].ToString();
                this.m_VGuestFoliosRow.GroupNo = this.m_VGuestFolioTA.Rows[0]["GroupNo"].ToString();
                if (string.IsNullOrEmpty(this.m_VGuestFolioTA.Rows[0]["GuestId"].ToString()))
                {
                    this.m_VGuestFoliosRow.GuestId = new Guid("00000000-0000-0000-0000-000000000000");
                }
                else
                {
                    this.m_VGuestFoliosRow.GuestId = new Guid(this.m_VGuestFolioTA.Rows[0]["GuestId"].ToString());
                }

                this.m_VGuestFoliosRow.GuestName = this.m_VGuestFolioTA.Rows[0]["GuestName"].ToString();
                this.m_VGuestFoliosRow.GuestStatus = this.m_VGuestFolioTA.Rows[0]["GuestStatus"].ToString();
                this.m_VGuestFoliosRow.IsMasterFolio = Convert.ToBoolean(this.m_VGuestFolioTA.Rows[0]["IsMasterFolio"].ToString());
                if (string.IsNullOrEmpty(this.m_VGuestFolioTA.Rows[0]["RegistrationGroupId"].ToString()))
                {
                    this.m_VGuestFoliosRow.RegistrationGroupId = new Guid("00000000-0000-0000-0000-000000000000");
                }
                else
                {
                    this.m_VGuestFoliosRow.RegistrationGroupId = new Guid(this.m_VGuestFolioTA.Rows[0]["RegistrationGroupId"].ToString());
                }

                // RegistrationGuestId has no empty check, so the folio row must hold a valid Guid
                // string here.
                this.m_VGuestFoliosRow.RegistrationGuestId = new Guid(this.m_VGuestFolioTA.Rows[0]["RegistrationGuestId"].ToString());
                this.m_VGuestFoliosRow.Remarks = this.m_VGuestFolioTA.Rows[0]["Remarks"].ToString();
                this.m_VGuestFoliosRow.RoomNo = this.m_VGuestFolioTA.Rows[0]["RoomNo"].ToString();
                if (string.IsNullOrEmpty(this.m_VGuestFolioTA.Rows[0]["RoomRate"].ToString()))
                {
                    // An empty RoomRate becomes a decimal zero instead of failing in
                    // Convert.ToDecimal.
                    this.m_VGuestFoliosRow.RoomRate = Convert.ToDecimal("0.00");
                }
                else
                {
                    this.m_VGuestFoliosRow.RoomRate = Convert.ToDecimal(this.m_VGuestFolioTA.Rows[0]["RoomRate"].ToString());
                }
                // The column is read as lowercase status; DataRow lookup by name ignores case when
                // only one column matches.
                this.m_VGuestFoliosRow.Status = int.Parse(this.m_VGuestFolioTA.Rows[0]["status"].ToString());
                frm.VGuestFoliosRow = this.m_VGuestFoliosRow;
                // Six button names are passed to FrmDisplayFolio through BtnUnEnabledList, along
                // with CanCheckOut set to true.
                m_btnUnEnabledList.Add("CombinRoom");
                m_btnUnEnabledList.Add("DepartRoom");
                m_btnUnEnabledList.Add("SusPendAccount");
                m_btnUnEnabledList.Add("DayRoomRate");
                m_btnUnEnabledList.Add("PayTheBills");
                m_btnUnEnabledList.Add("CancelDepartRoom");
                frm.BtnUnEnabledList = m_btnUnEnabledList;
                frm.CanCheckOut = true;
                // The popup closes before the folio dialog opens modally. Close does not end this
                // method, so ShowDialog still runs afterward.
                this.Close();
                frm.ShowDialog();
            }
            else
            {
                // If the status changed after the popup appeared, the operator only gets this
                // message and the popup closes without a refund.
                MessageBox.Show("该订单已经不是预订状态，不允许退款");
                this.Close();
            }
        }
    }
}
