/*
 * Shows six hotel parameters (number, name, address, telephone, fax, postcode) in the shared
 * settings form. ParamCodes hands the base form one static array of code/Chinese-name pairs, and
 * the constructor only sets the window title.
 */
namespace Obneza.Common
{
    /// <summary>
    /// 酒店信息：酒店编号、名称、地址、电话等（酒店参数）
    /// </summary>
    public class FrmHotelMessage : Obneza.BaseInfo.FrmEnvironmentSettings
    {
        private static readonly string[][] mParamCodes =
        {
            new[] { "HotelNo", "酒店编号" },
            new[] { "HotelName", "酒店名称" },
            new[] { "HotelAddress", "酒店地址" },
            new[] { "HotelTelephone", "酒店电话" },
            new[] { "HotelFax", "酒店传真" },
            new[] { "HotelZip", "邮编" }
        };

        public FrmHotelMessage()
        {
            Text = "酒店信息";
        }

        protected override string[][] ParamCodes
        {
            get { return mParamCodes; }
        }
    }
}
