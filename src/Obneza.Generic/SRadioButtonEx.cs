using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 单选按钮控件（统一界面风格的 RadioButton）
    /// </summary>
    public class SRadioButtonEx : RadioButton
    {
    }
}
