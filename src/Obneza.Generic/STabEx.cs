using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 页签控件（统一界面风格的 TabControl）
    /// </summary>
    public class STabEx : TabControl
    {
        private Color m_PlanColor = Color.Empty;

        /// <summary>
        /// 配色方案颜色（页签条的底色）
        /// </summary>
        public Color PlanColor
        {
            get { return m_PlanColor; }
            set { m_PlanColor = value; }
        }
    }
}
