/*
 * Adds to TreeNode a three-state check value, a check-box visibility flag that defaults to true,
 * and a container flag, each kept in its own field.
 */
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 三态树节点：勾选状态为选中、未选中或部分选中（子节点有选有不选）
    /// </summary>
    public class TriStateTreeNode : TreeNode
    {
        private bool m_CheckboxVisible = true;
        private bool m_IsContainer;
        private CheckState m_CheckState = CheckState.Unchecked;

        public TriStateTreeNode()
        {
        }

        public TriStateTreeNode(string text) : base(text)
        {
        }

        /// <summary>
        /// 是否显示勾选框
        /// </summary>
        public bool CheckboxVisible
        {
            get { return m_CheckboxVisible; }
            set { m_CheckboxVisible = value; }
        }

        /// <summary>
        /// 是否为容器节点（其勾选状态随子节点而定）
        /// </summary>
        public bool IsContainer
        {
            get { return m_IsContainer; }
            set { m_IsContainer = value; }
        }

        /// <summary>
        /// 三态勾选状态
        /// </summary>
        public CheckState CheckState
        {
            get { return m_CheckState; }
            // Only code in the same assembly, such as TriStateTreeView, sets the state. It is kept
            // apart from TreeNode.Checked, which the tree view sets to false for an indeterminate
            // node.
            internal set { m_CheckState = value; }
        }
    }
}
