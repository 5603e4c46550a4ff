/*
 * Extends ListBox with a stored border colour and a constructor that takes a designer component
 * container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 列表框控件（统一界面风格的 ListBox）
    /// </summary>
    public class SListBox : ListBox
    {
        private Color m_BorderColor = Color.Empty;

        public SListBox()
        {
        }

        /// <summary>
        /// 创建并加入窗体的组件容器（随窗体释放）
        /// </summary>
        public SListBox(IContainer container) : this()
        {
            // Adding the list box to the container lets the container dispose it when the
            // container is disposed.
            container.Add(this);
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; }
        }
    }
}
