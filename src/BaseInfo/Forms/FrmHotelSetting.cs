/*
 * Reuses the settings base form as it is. It overrides no ParamCodes, so the base form's own list
 * applies; only the title changes.
 */
namespace Obneza.BaseInfo
{
    /// <summary>
    /// 后台设置：修改全部酒店参数（EnvironmentSettings）的值
    /// </summary>
    public class FrmHotelSetting : FrmEnvironmentSettings
    {
        public FrmHotelSetting()
        {
            Text = "后台设置";
        }
    }
}
