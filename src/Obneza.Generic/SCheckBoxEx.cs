using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 复选框控件（统一界面风格的 CheckBox）
    /// </summary>
    public class SCheckBoxEx : CheckBox
    {
    }
}
