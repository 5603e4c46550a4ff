/*
 * Extends the standard Button with settings for glow, border and shine colours, image placement, a
 * selected flag and a tab string. Each property only reads and writes its own backing field.
 * Setting one neither repaints the button nor raises an event, and the class draws nothing itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 按钮控件（统一界面风格的 Button），带配色与选中状态
    /// </summary>
    public class SButtonEx : Button
    {
        /// <summary>
        /// The four colour fields start as Color.Empty, so each colour reads as empty until a
        /// caller sets it.
        /// </summary>
        private Color m_GlowColor = Color.Empty;
        private Color m_InnerBorderColor = Color.Empty;
        private Color m_OuterBorderColor = Color.Empty;
        private Color m_ShineColor = Color.Empty;
        /// <summary>
        /// Both flags default to false; by the property comment, false for LeftOrRight means the
        /// image goes on the left.
        /// </summary>
        private bool m_LeftOrRight;
        private bool m_PaintImg;
        /// <summary>
        /// Selected is separate from focus and from the Button's own state; it changes only when a
        /// caller sets it.
        /// </summary>
        private bool m_Selected;
        private string m_Tabno1;

        /// <summary>
        /// 鼠标移上时的光晕颜色
        /// </summary>
        public Color GlowColor
        {
            get { return m_GlowColor; }
            set { m_GlowColor = value; }
        }

        /// <summary>
        /// 内边框颜色
        /// </summary>
        public Color InnerBorderColor
        {
            get { return m_InnerBorderColor; }
            set { m_InnerBorderColor = value; }
        }

        /// <summary>
        /// 外边框颜色
        /// </summary>
        public Color OuterBorderColor
        {
            get { return m_OuterBorderColor; }
            set { m_OuterBorderColor = value; }
        }

        /// <summary>
        /// 高光颜色
        /// </summary>
        public Color ShineColor
        {
            get { return m_ShineColor; }
            set { m_ShineColor = value; }
        }

        /// <summary>
        /// 图片在左（false）或在右（true）
        /// </summary>
        public bool LeftOrRight
        {
            get { return m_LeftOrRight; }
            set { m_LeftOrRight = value; }
        }

        /// <summary>
        /// 是否绘制图片
        /// </summary>
        public bool PaintImg
        {
            get { return m_PaintImg; }
            set { m_PaintImg = value; }
        }

        /// <summary>
        /// 是否处于选中状态
        /// </summary>
        public bool Selected
        {
            get { return m_Selected; }
            set { m_Selected = value; }
        }

        /// <summary>
        /// 按钮所属的页签编号
        /// </summary>
        public string Tabno1
        {
            get { return m_Tabno1; }
            set { m_Tabno1 = value; }
        }
    }
}
