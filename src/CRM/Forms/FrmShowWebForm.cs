/*
 * Builds the membership platform page address from the WeixinCloudUrl setting, the page name and
 * WeixinSN, and shows it with a note instead of opening it.
 */
using System.Windows.Forms;

namespace Obneza.Hotel
{
    /// <summary>
    /// 好会员管理的网页：由菜单 Tag 中的页面名与好会员云平台地址（WeixinCloudUrl）、门店标识（WeixinSN）组成网页地址并显示；
    /// 会员平台在此不可达，窗体只显示地址，不打开网页。
    /// </summary>
    public partial class FrmShowWebForm : Form
    {
        /// <summary>
        /// 要打开的网页地址
        /// </summary>
        internal string Address { get; private set; }

        public FrmShowWebForm(string page)
        {
            InitializeComponent();
            string cloudUrl = HotelEnvironmentSetting.WeixinCloudUrl.Trim();
            if (cloudUrl == "")
            {
                Address = "";
                lblNote.Text = "未设置好会员云平台地址（WeixinCloudUrl），不能打开“" + page + "”页面。";
            }
            else
            {
                // Trailing slashes are removed first, so base "c/" with page "p" and SN "s" gives
                // "c/p?sn=s", not "c//p".
                Address = cloudUrl.TrimEnd('/') + "/" + page + "?sn=" + HotelEnvironmentSetting.WeixinSN.Trim();
                lblNote.Text = "会员平台的网页在此不打开，地址如上。";
            }
            txtAddress.Text = Address;
        }
    }
}
