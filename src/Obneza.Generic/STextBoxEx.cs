/*
 * Extends TextBox so that, when a focus colour is set, entering saves the current BackColor and
 * shows the focus colour, and leaving restores the saved colour. BorderColor is only stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 文本框控件：获得焦点时换成焦点背景色，离开时恢复原背景色
    /// </summary>
    public class STextBoxEx : TextBox
    {
        private Color m_BorderColor = Color.Empty;
        private Color m_Getfocusbackcolor = Color.Empty;
        private Color m_LeaveBackColor = Color.Empty;

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; }
        }

        /// <summary>
        /// 获得焦点时的背景色（Color.Empty 表示不变）
        /// </summary>
        public Color Getfocusbackcolor
        {
            get { return m_Getfocusbackcolor; }
            set { m_Getfocusbackcolor = value; }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!m_Getfocusbackcolor.IsEmpty)
            {
                // Saved before it is overwritten, so OnLeave has the colour to put back.
                m_LeaveBackColor = BackColor;
                BackColor = m_Getfocusbackcolor;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Restores only when Enter saved a colour; resetting the saved value to Empty makes a
            // second Leave without a new Enter do nothing.
            if (!m_Getfocusbackcolor.IsEmpty && !m_LeaveBackColor.IsEmpty)
            {
                BackColor = m_LeaveBackColor;
                m_LeaveBackColor = Color.Empty;
            }
            base.OnLeave(e);
        }
    }
}
