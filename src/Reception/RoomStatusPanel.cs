/*
 * Shows one room tile in the room-status chart, or a group heading when IsPanellabelVisible is
 * set. Text properties pass straight through to the designer labels, RoomImageIndex picks an image
 * from the shared status image list, and each flag property goes through GetFlag and SetFlag,
 * which keep one lazily created Label per flag name in mFlags inside the flow panel at the bottom.
 * VRoomInventoryRow and GroupByString are only stored here.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obneza.Common;
using Obneza.HsHotelDAL.HotelDAL;

namespace Obneza.Hotel
{
    /// <summary>
    /// 房态图中一个房间的面板：房号、房态图片、客人/房类信息及各标志（VIP、团体、押金、叫醒...）；
    /// IsPanellabelVisible 为真时作分组标题（只显示 LabelGroupName）
    /// </summary>
    public partial class RoomStatusPanel : UserControl
    {
        private CommonInfo4HotelDataSet.V_RoomInventoryRow mVRoomInventoryRow;
        private string mGroupByString = "";
        /// <summary>
        /// -1 means no image has been chosen until RoomImageIndex is set.
        /// </summary>
        private int mRoomImageIndex = -1;
        private string mCenterText = "";
        /// <summary>
        /// Keyed by the fixed names used in the flag properties, such as Star or Vip; a name gets
        /// an entry only once its flag is first shown.
        /// </summary>
        private IDictionary<string, Label> mFlags = new Dictionary<string, Label>();

        public RoomStatusPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 面板所示房间的房态行
        /// </summary>
        public CommonInfo4HotelDataSet.V_RoomInventoryRow VRoomInventoryRow
        {
            get { return mVRoomInventoryRow; }
            set { mVRoomInventoryRow = value; }
        }

        /// <summary>
        /// 分组依据（楼层、房类、房态...），同组的房间排在同一标题下
        /// </summary>
        public string GroupByString
        {
            get { return mGroupByString; }
            set { mGroupByString = value; }
        }

        /// <summary>
        /// 分组标题文字
        /// </summary>
        public string LabelGroupName
        {
            get { return lbGroupName.Text; }
            set { lbGroupName.Text = value; }
        }

        /// <summary>
        /// 是否作分组标题显示
        /// </summary>
        public bool IsPanellabelVisible
        {
            get { return lbGroupName.Visible; }
            set
            {
                // The heading label and the room panel are mutually exclusive, so setting either
                // value swaps which one is visible.
                lbGroupName.Visible = value;
                pnlRoom.Visible = !value;
                // Only the heading case changes Height, to 24; setting false again shows the room
                // panel but leaves Height as it is.
                if (value)
                {
                    Height = 24;
                }
            }
        }

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomNo
        {
            get { return lbRoomNo.Text; }
            set { lbRoomNo.Text = value; }
        }

        /// <summary>
        /// 房间信息（客人姓名或房类）
        /// </summary>
        public string RoomMessage
        {
            get { return lbRoomMessage.Text; }
            set { lbRoomMessage.Text = value; }
        }

        /// <summary>
        /// 房态图片序号（房态图片表 HotelEnvironmentSetting.RoomStatus4PanelCurrentuse 中的序号）
        /// </summary>
        public int RoomImageIndex
        {
            get { return mRoomImageIndex; }
            set
            {
                // The index is stored even when it is out of range.
                mRoomImageIndex = value;
                ImageList images = HotelEnvironmentSetting.RoomStatus4PanelCurrentuse;
                // Any index outside the current image list, or no list at all, clears the picture;
                // with five images, index 5 or -1 gives no image.
                pbRoomImage.Image = images != null && value >= 0 && value < images.Images.Count ? images.Images[value] : null;
            }
        }

        /// <summary>
        /// 取/设一个标志的显示（标志以一个字标在面板下方）
        /// </summary>
        private bool GetFlag(string name)
        {
            // A flag never shown has no label and reads as false.
            return mFlags.ContainsKey(name) && mFlags[name].Visible;
        }

        private void SetFlag(string name, string text, bool visible)
        {
            Label flag;
            if (!mFlags.TryGetValue(name, out flag))
            {
                // Hiding a flag that was never shown creates no label.
                if (!visible)
                {
                    return;
                }
                flag = new Label();
                flag.AutoSize = true;
                flag.Margin = new Padding(0);
                flag.ForeColor = Color.DarkRed;
                // Labels join the flow panel in the order flags are first shown, so that order
                // decides their left-to-right position.
                flpFlags.Controls.Add(flag);
                mFlags[name] = flag;
            }
            // An existing label is reused: its text is refreshed on each set, and hiding keeps it
            // in mFlags for later.
            flag.Text = text;
            flag.Visible = visible;
        }

        /// <summary>
        /// 选中标记
        /// </summary>
        public bool pbStarVisible
        {
            get { return GetFlag("Star"); }
            set { SetFlag("Star", "★", value); }
        }

        /// <summary>
        /// 联房标志
        /// </summary>
        public bool pbComVisible
        {
            get { return GetFlag("Com"); }
            set { SetFlag("Com", "联", value); }
        }

        /// <summary>
        /// VIP 标志
        /// </summary>
        public bool pbVipIsVisible
        {
            get { return GetFlag("Vip"); }
            set { SetFlag("Vip", "V", value); }
        }

        /// <summary>
        /// 保密标志
        /// </summary>
        public bool pbSecrecyVisible
        {
            get { return GetFlag("Secrecy"); }
            set { SetFlag("Secrecy", "密", value); }
        }

        /// <summary>
        /// 免费房标志
        /// </summary>
        public bool pbForFreeRoomRate
        {
            get { return GetFlag("Free"); }
            set { SetFlag("Free", "免", value); }
        }

        /// <summary>
        /// 团体标志
        /// </summary>
        public bool pbGroupVisible
        {
            get { return GetFlag("Group"); }
            set { SetFlag("Group", "团", value); }
        }

        /// <summary>
        /// 叫醒标志
        /// </summary>
        public bool pbWakeUpVisible
        {
            get { return GetFlag("WakeUp"); }
            set { SetFlag("WakeUp", "醒", value); }
        }

        /// <summary>
        /// 寄存标志
        /// </summary>
        public bool pbCheckBaggageVisible
        {
            get { return GetFlag("Baggage"); }
            set { SetFlag("Baggage", "寄", value); }
        }

        /// <summary>
        /// 借物/商品标志
        /// </summary>
        public bool pbGoodsVisible
        {
            get { return GetFlag("Goods"); }
            set { SetFlag("Goods", "物", value); }
        }

        /// <summary>
        /// 押金不足标志
        /// </summary>
        public bool pbDepositVisible
        {
            get { return GetFlag("Deposit"); }
            set { SetFlag("Deposit", "押", value); }
        }

        /// <summary>
        /// 长包房标志
        /// </summary>
        public bool pbLongStayVisible
        {
            get { return GetFlag("LongStay"); }
            set { SetFlag("LongStay", "长", value); }
        }

        /// <summary>
        /// 拼房标志
        /// </summary>
        public bool pbSpellRoomVisible
        {
            get { return GetFlag("Spell"); }
            set { SetFlag("Spell", "拼", value); }
        }

        /// <summary>
        /// 预订标志
        /// </summary>
        public bool pbReserveVisible
        {
            get { return GetFlag("Reserve"); }
            set { SetFlag("Reserve", "订", value); }
        }

        /// <summary>
        /// 客源渠道标志
        /// </summary>
        public bool pbCenterVisible
        {
            get { return GetFlag("Center"); }
            // An empty channel text falls back to the single character 渠.
            set { SetFlag("Center", mCenterText == "" ? "渠" : mCenterText, value); }
        }

        /// <summary>
        /// 客源渠道标志的文字
        /// </summary>
        public string pbCenterText
        {
            get { return mCenterText; }
            set
            {
                // Null is treated as empty; if the Center label already exists its text changes
                // immediately, otherwise the text is used when the flag is first shown.
                mCenterText = value ?? "";
                if (mFlags.ContainsKey("Center"))
                {
                    mFlags["Center"].Text = mCenterText;
                }
            }
        }
    }
}
