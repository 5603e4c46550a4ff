/*
 * Extends TreeView so a user check spreads down and up. OnAfterCheck sets the node's state, sets
 * every descendant to match, then recomputes each ancestor from its children, nearest first. The
 * shared m_Updating flag stops the Checked changes made during that walk from starting walks of
 * their own. Three-state values are stored on TriStateTreeNode items, while plain TreeNode items
 * carry only Checked. With UseCustomImages, SetState also sets the node's image to the index for
 * its state.
 */
using System.Windows.Forms;

namespace Obneza.Generic
{
    /// <summary>
    /// 三态勾选树：勾选节点时其下各节点一并勾选或取消；容器节点的子节点全选为选中、
    /// 全不选为未选中、其余为部分选中。UseCustomImages 时以图片序号显示三种状态。
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        private int m_CheckedImageIndex = -1;
        private int m_UncheckedImageIndex = -1;
        private int m_IndeterminateImageIndex = -1;
        private bool m_UseCustomImages;

        /// <summary>
        /// 正在由本控件改写勾选状态（不再向上下传递）
        /// </summary>
        private bool m_Updating;

        /// <summary>
        /// 选中状态的图片序号
        /// </summary>
        public int CheckedImageIndex
        {
            get { return m_CheckedImageIndex; }
            set { m_CheckedImageIndex = value; }
        }

        /// <summary>
        /// 未选中状态的图片序号
        /// </summary>
        public int UncheckedImageIndex
        {
            get { return m_UncheckedImageIndex; }
            set { m_UncheckedImageIndex = value; }
        }

        /// <summary>
        /// 部分选中状态的图片序号
        /// </summary>
        public int IndeterminateImageIndex
        {
            get { return m_IndeterminateImageIndex; }
            set { m_IndeterminateImageIndex = value; }
        }

        /// <summary>
        /// 是否以图片序号显示勾选状态
        /// </summary>
        public bool UseCustomImages
        {
            get { return m_UseCustomImages; }
            set { m_UseCustomImages = value; }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            // Setting Checked inside the walk raises AfterCheck again; the base call still reaches
            // form handlers, but the flag ends the nested call there.
            if (m_Updating)
            {
                return;
            }
            m_Updating = true;
            try
            {
                // Order matters: descendants are set before ancestors are recomputed, and each
                // parent is recomputed before its own parent reads it.
                SetState(e.Node, e.Node.Checked ? CheckState.Checked : CheckState.Unchecked);
                CheckChildren(e.Node, e.Node.Checked);
                for (TreeNode parent = e.Node.Parent; parent != null; parent = parent.Parent)
                {
                    UpdateFromChildren(parent);
                }
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// 把节点之下的各节点都设为 check
        /// </summary>
        private void CheckChildren(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                SetState(child, check ? CheckState.Checked : CheckState.Unchecked);
                CheckChildren(child, check);
            }
        }

        /// <summary>
        /// 按子节点定节点状态：全选为选中，全不选为未选中，其余为部分选中
        /// </summary>
        private void UpdateFromChildren(TreeNode node)
        {
            int checkedCount = 0;
            bool partial = false;
            foreach (TreeNode child in node.Nodes)
            {
                TriStateTreeNode tri = child as TriStateTreeNode;
                // One indeterminate child makes the parent indeterminate; plain TreeNode children
                // count only through Checked.
                if (tri != null && tri.CheckState == CheckState.Indeterminate)
                {
                    partial = true;
                }
                else if (child.Checked)
                {
                    checkedCount++;
                }
            }
            CheckState state;
            // With three children, two checked give Indeterminate, all three give Checked, and
            // none give Unchecked.
            if (!partial && checkedCount == node.Nodes.Count)
            {
                state = CheckState.Checked;
            }
            else if (!partial && checkedCount == 0)
            {
                state = CheckState.Unchecked;
            }
            else
            {
                state = CheckState.Indeterminate;
            }
            // Checked is true only for a full check, so an indeterminate node reads as unchecked
            // through TreeNode.Checked.
            node.Checked = state == CheckState.Checked;
            SetState(node, state);
        }

        private void SetState(TreeNode node, CheckState state)
        {
            TriStateTreeNode tri = node as TriStateTreeNode;
            if (tri != null)
            {
                tri.CheckState = state;
            }
            if (m_UseCustomImages)
            {
                int index = state == CheckState.Checked ? m_CheckedImageIndex
                          : state == CheckState.Indeterminate ? m_IndeterminateImageIndex
                          : m_UncheckedImageIndex;
                // A negative index, the default -1, leaves the node's images unchanged.
                if (index >= 0)
                {
                    node.ImageIndex = index;
                    node.SelectedImageIndex = index;
                }
            }
        }
    }
}
