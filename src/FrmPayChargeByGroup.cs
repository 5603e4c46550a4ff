/*
 * Lets the user pick which charges a group pays for, shown as a tree of charge types with their
 * charges beneath. On load it fetches every charge type and charge, builds the tree, then checks
 * the leaves whose charge Id is among the charges already saved for GroupId. OK walks the tree,
 * turns each checked second-level node into a row of a fresh table and passes that table with the
 * group Id to Group.SetChargesPaidByGroup, logging the result. GroupId must be set by the caller
 * before the form loads, because both Load and OK read it.
 */
using System;
using System.Windows.Forms;
using Obneza.HsHotelDAL.HotelDAL;
using Obneza.Generic;
using Obneza.Common;

namespace Obneza.Hotel
{
    public partial class FrmPayChargeByGroup : Form
    {
        /// <summary>
        /// Filled in Load and read by CreateTree, so the tree cannot be built before Load has run.
        /// </summary>
        private AccountDataSet.ChargeTypesDataTable m_chargeTypetable;//费用主类DataTable
        private AccountDataSet.ChargeTypesRow m_chargeTypeRow;//费用主类行
        private AccountDataSet.ChargesRow m_chargeRow;//费用子类行
        private AccountDataSet.ChargesPaidByGroupRow m_chargesPaidByGroupRow;//对应表行

        private ChargeType m_chargetypes = new ChargeType();//费用主类父
        private AccountDataSet.ChargesDataTable m_chargeTable = new AccountDataSet.ChargesDataTable();//费用子类DataTable
        /// <summary>
        /// Holds the charges already saved for this group; it is used only once, in Load, to
        /// pre-check the matching leaves.
        /// </summary>
        private AccountDataSet.ChargesDataTable m_chargeTableByGroupId = new AccountDataSet.ChargesDataTable();
        private Charge m_charges = new Charge();//费用子类父
        /// <summary>
        /// Rebuilt as a new table on every OK click, so a retry after a failed save does not send
        /// the earlier rows a second time.
        /// </summary>
        private AccountDataSet.ChargesPaidByGroupDataTable m_chargesPaidByGroupDT = new AccountDataSet.ChargesPaidByGroupDataTable();
        private Group m_group = new Group();
        private Guid m_GroupId;

        /// <summary>
        /// 由父窗体赋值
        /// </summary>
        public Guid GroupId
        {
            set { this.m_GroupId = value; }
            get { return this.m_GroupId; }
        }

        /// <summary>
        /// FrmPayChargeByGroup构造函数
        /// </summary>
        public FrmPayChargeByGroup()
        {
            InitializeComponent();
            ColorPlan.SetFrmColor(this);
        }


        private void FrmPayChargeByGroup_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, the form's KeyDown sees Ctrl+Enter even while the tree has
            // focus.
            this.KeyPreview = true;
            // Makes Esc act as a click on btnExit, which matches that button's caption.
            this.CancelButton = btnExit;
            m_chargeTypetable = m_chargetypes.GetAllChargeTypes();
            m_chargeTable = m_charges.GetAllCharges();
            // The tree has to exist before setDisplay runs, because setDisplay only checks nodes
            // that are already there and never adds any.
            CreateTree();
            //根据父窗体传过来的团体Id查找团付费的费用子类
            m_chargeTableByGroupId = m_charges.GetChargesPaidByGroup(this.m_GroupId);

            if (m_chargeTableByGroupId.Rows.Count > 0)
            {
                setDisplay(m_chargeTableByGroupId);
            }

        }

        /// <summary>
        /// 返回
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 遍历树形列表显示的费用子类，获取相关信息
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            m_chargesPaidByGroupDT = new AccountDataSet.ChargesPaidByGroupDataTable();
            getCheckNodes(this.tvChargeType.Nodes);


            OperateLog log = new OperateLog();
            try
            {
                // The whole selection goes to the group in one call. If it throws, the form stays
                // open with the user's checks intact, so the user can try again.
                m_group.SetChargesPaidByGroup(m_chargesPaidByGroupDT, m_GroupId);
                HshotelMessage.CheckInformationMessage("团付费设置成功");

                log.Log(EnumHotel.汉特云酒店系统.ToString(), EnumHotelMenuModule.团队信息.ToString(), "团体付费设置成功。团体Id：" + m_GroupId);
                this.Close();
            }
            catch (Exception exp)
            {
                log.Log(EnumHotel.汉特云酒店系统.ToString(), EnumHotelMenuModule.团队信息.ToString(), "团体付费设置失败。团体Id：" + m_GroupId + "。错误信息:" + exp.Message + "\r\n错误跟踪：" + exp.StackTrace);
                HshotelMessage.DeleteFaltMessage("团付费设置失败");
            }


        }

        /// <summary>
        /// 全选
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Without the Clear, CreateTree would add a second copy of every type node. The tree
            // is rebuilt from the cached tables, which also drops any checks made so far.
            this.tvChargeType.Nodes.Clear();
            CreateTree();
            checkNodes(this.tvChargeType.Nodes, true);
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            this.tvChargeType.Nodes.Clear();
            CreateTree();
            checkNodes(this.tvChargeType.Nodes, false);
        }

        /// <summary>
        /// 根据传进的flag全选或全清
        /// </summary>
        /// <param name="tnc">TreeView节点</param>
        /// <param name="flag">选中或不选中的标志</param>
        private void checkNodes(TreeNodeCollection tnc, bool flag)
        {
            // Only childless nodes are set directly. A charge type that has no charges is itself a
            // leaf and gets checked, but getCheckNodes never reads it.
            foreach (TriStateTreeNode node in tnc)
            {
                if (node.Nodes.Count > 0)
                {
                    checkNodes(node.Nodes, flag);
                }
                else
                {
                    node.Checked = flag;
                }
            }
        }

        #region 创建树形列表

        /// <summary>
        /// 创建树形列表
        /// </summary>
        private void CreateTree()
        {
            // Each type scans every charge row. For example, 4 types and 30 charges make 120 Id
            // comparisons.
            foreach (AccountDataSet.ChargeTypesRow typerow in m_chargeTypetable.Rows)
            {
                TriStateTreeNode typeNode = new TriStateTreeNode(typerow.ChargeTypeName);//实例化主节点
                typeNode.Name = typerow.Id.ToString();
                typeNode.Tag = typerow;
                typeNode.CheckboxVisible = true;
                typeNode.IsContainer = true;
                foreach (AccountDataSet.ChargesRow row in m_chargeTable.Rows)
                {
                    if (row.ChargeTypeId == typerow.Id)
                    {
                        TriStateTreeNode node = new TriStateTreeNode(row.ChargeName);////实例化父子结构时的子节点
                        // The charge Id is stored as text in Name so getCheckNodes can turn it
                        // back into ChargeId with Convert.ToInt32.
                        node.Name = row.Id.ToString();
                        node.Tag = row;
                        node.CheckboxVisible = true;
                        node.IsContainer = true;
                        typeNode.Nodes.Add(node);//将子节点添加到主节点中
                    }
                }
                this.tvChargeType.Nodes.Add(typeNode);//将主节点添加到父窗体中的TreeView
            }
        }

        /// <summary>
        /// 设置已经选中的节点
        /// </summary>
        private void setDisplay(AccountDataSet.ChargesDataTable table)
        {
            // Each saved row starts its own search of the whole tree. A row whose Id matches no
            // leaf checks nothing and raises no error.
            foreach (AccountDataSet.ChargesRow row in table.Rows)
            {
                checkNodes(this.tvChargeType.Nodes, row);
            }
        }

        /// <summary>
        /// 设置已经选中的节点
        /// </summary>
        /// <param name="tnc">TreeView的节点集合</param>
        /// <param name="row">需选中的费用子类行</param>
        private void checkNodes(TreeNodeCollection tnc, AccountDataSet.ChargesRow row)
        {
            foreach (TriStateTreeNode node in tnc)
            {
                // A node with children is searched but never matched itself. Leaves match by the
                // charge Id held in Tag, so only the saved charge is checked.
                if (node.Nodes.Count > 0)
                {
                    checkNodes(node.Nodes, row);
                }
                else if (node.Tag is AccountDataSet.ChargesRow && ((AccountDataSet.ChargesRow)node.Tag).Id == row.Id)
                {
                    node.Checked = true;
                }
            }
        }

        /// <summary>
        /// 节点初始化状态
        /// </summary>
        /// <param name="tnc">TreeView的节点集合</param>
        private void checkNodesIni(TreeNodeCollection tnc)
        {
            // Matches leaves by their displayed text, not by Id, so a charge whose name differs in
            // any way from these two strings is left unchecked.
            foreach (TriStateTreeNode node in tnc)
            {
                if (node.Nodes.Count > 0)
                {
                    checkNodesIni(node.Nodes);
                }
                else if (node.Text == "夜审房费" || node.Text == "白天房费")
                {
                    node.Checked = true;
                }
            }
        }

        /// <summary>
        /// 获取选中的节点信息
        /// </summary>
        /// <param name="tnc">TreeView的节点集合</param>
        private void getCheckNodes(TreeNodeCollection tnc)
        {


            // Reads exactly two levels, the top-level nodes and their direct children, and does
            // not recurse. For example, a type with charge 5 checked and charge 7 unchecked
            // produces one row, with ChargeId 5, GroupId m_GroupId and IsPaidByGroup true.
            foreach (TriStateTreeNode node in tnc)
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (TriStateTreeNode node1 in node.Nodes)
                    {
                        if (node1.Checked)
                        {
                            m_chargesPaidByGroupRow = m_chargesPaidByGroupDT.NewChargesPaidByGroupRow();
                            m_chargesPaidByGroupRow.ChargeId = Convert.ToInt32(node1.Name);
                            m_chargesPaidByGroupRow.GroupId = m_GroupId;
                            m_chargesPaidByGroupRow.IsPaidByGroup = true;
                            m_chargesPaidByGroupDT.AddChargesPaidByGroupRow(m_chargesPaidByGroupRow);
                        }

                    }

                }
            }
        }

        #endregion

        /// <summary>
        /// 快捷键Ctrl+Enter
        /// </summary>
        private void FrmPayChargeByGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter runs the same path as clicking OK, including the save, the message and
            // the close.
            if (e.Control && e.KeyCode == Keys.Enter)
            {
                this.btnOK.PerformClick();
            }
        }

    }
}
