/*
 * Wraps the hotel number and name, read from two hotel parameters, in a small object whose values
 * cannot change after it is built.
 */
using Obneza.Hotel;

namespace Obneza.Common
{
    /// <summary>
    /// 酒店基本信息（酒店信息窗体 FrmHotelMessage 存为酒店参数 HotelNo、HotelName）
    /// </summary>
    public class HotelBaseInfo
    {
        public HotelBaseInfo(string hotelNo, string hotelName)
        {
            HotelNo = hotelNo;
            HotelName = hotelName;
        }

        /// <summary>
        /// 酒店编号（上传中心时标识本店）
        /// </summary>
        public string HotelNo { get; private set; }

        /// <summary>
        /// 酒店名称（报表、单据的抬头）
        /// </summary>
        public string HotelName { get; private set; }
    }

    public static partial class HsHotelEnvironment
    {
        /// <summary>
        /// 本店的基本信息，每次读取时取自酒店参数；未设的项为空串
        /// </summary>
        public static HotelBaseInfo HotelBaseInfo
        {
            get
            {
                // A new object is built on every read, which costs two parameter queries. Read it
                // once into a local when both values are needed repeatedly.
                return new HotelBaseInfo(HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("HotelNo"),
                    HotelEnvironmentSetting.GetHotelEnvironmentSettingByParamCode("HotelName"));
            }
        }
    }
}
