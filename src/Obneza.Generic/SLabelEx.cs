/*
 * Extends Label with an outline-text flag that defaults to false and is only stored here.
 */
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 标签控件（统一界面风格的 Label）
    /// </summary>
    public class SLabelEx : Label
    {
        private bool m_UseOutlineText;

        /// <summary>
        /// 是否以描边方式显示文字
        /// </summary>
        public bool UseOutlineText
        {
            get { return m_UseOutlineText; }
            set { m_UseOutlineText = value; }
        }
    }
}
