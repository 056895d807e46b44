/*
 * Builds the tree view iMpbw1XqKi and rebuilds it whenever the query button is clicked. InitData
 * fills it in a fixed order: the "单位" root, the "客户属性" system tree, dictionary-driven children
 * under those nodes, the "固定群组" system tree, and finally a "客户分组" root holding the user's customer
 * groups. Each system-tree, dictionary and customer-group item is passed to WeCGvofN2k and skipped
 * when that returns false. Node Tags carry text of the form tag='value', with single quotes in the
 * value doubled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Dictionary.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerContact : BaseDock
    {
        void InitData()
        {
            TreeNode rootNode;

            // Reads the stored tree setting for this form key and the current user's ID into the
            // field e4DG8T0Vnj.
            e4DG8T0Vnj = BLLFactory<UserTreeSetting>.Instance.GetTreeSetting("客户联系人", UserAccountInfo.ID.ToString());

            // Repainting stays suspended until EndUpdate at the end, so the many node additions
            // are drawn only once.
            iMpbw1XqKi.BeginUpdate();
            // Clearing first keeps repeated InitData calls from the query button from duplicating
            // every branch.
            iMpbw1XqKi.Nodes.Clear();

            rootNode = new TreeNode("单位", 0, 0);
            iMpbw1XqKi.Nodes.Add(rootNode);

            var customers = BLLFactory<SystemTree>.Instance.GetTree("客户属性");
            foreach (SystemTreeNodeInfo t in customers)
            {
                var contains = WeCGvofN2k(t.ID);
                if (contains == false)
                    continue;

                var node = new TreeNode(t.TreeName, 1, 1);
                InitTreeNodeData(t.Children, node, 2);
                iMpbw1XqKi.Nodes.Add(node);
            }
            iMpbw1XqKi.ExpandAll();

            // Only the nodes present at this point get dictionary children: the "单位" root and the
            // "客户属性" branches. Groups added below are never expanded this way.
            for (int index = 0; index < iMpbw1XqKi.Nodes.Count; index++)
            {
                InitTreeNodeDataWithDic(iMpbw1XqKi.Nodes[index], 3);
            }

            var groups = BLLFactory<SystemTree>.Instance.GetTree("固定群组");
            foreach (SystemTreeNodeInfo t in groups)
            {
                var contains = WeCGvofN2k(t.ID);
                if (contains == false)
                    continue;

                var node = new TreeNode(t.TreeName, 1, 1);
                InitTreeNodeData(t.Children, node, 2);
                node.Expand();
                iMpbw1XqKi.Nodes.Add(node);
            }

            // rootNode is reused for a second top-level root. Its customer-group children come
            // first, then the two fixed "固定群组" and "自动群组" entries.
            rootNode = new TreeNode("客户分组", 4, 4);
            var customerGroups = BLLFactory<CustomerGroup>.Instance.GetTree(UserAccountInfo.ID.ToString());
            InitTreeNodeDataWithCustomerGroup(customerGroups, rootNode, 3);

            rootNode.Nodes.Add(new TreeNode("固定群组", 3, 3));
            rootNode.Nodes.Add(new TreeNode("自动群组", 3, 3));
            iMpbw1XqKi.Nodes.Add(rootNode);
            rootNode.ExpandAll();

            iMpbw1XqKi.EndUpdate();
        }

        /// <summary>
        /// Each level deeper takes the next image index, so depth 1 uses 2 and depth 2 uses 3.
        /// SpecialTag is copied into Tag so the dictionary step can build filter text from it.
        /// </summary>
        void InitTreeNodeData(List<SystemTreeNodeInfo> nodeList, TreeNode rootNode, int nodeImageIndex)
        {
            foreach (SystemTreeNodeInfo item in nodeList)
            {
                var contains = WeCGvofN2k(item.ID);
                if (contains == false)
                    continue;

                var currentnode = new TreeNode(item.TreeName, nodeImageIndex, nodeImageIndex);
                currentnode.Tag = item.SpecialTag;
                rootNode.Nodes.Add(currentnode);

                InitTreeNodeData(item.Children, currentnode, (nodeImageIndex + 1));
            }
        }

        /// <summary>
        /// Unlike InitTreeNodeData, every depth keeps the same image index and no Tag is set.
        /// </summary>
        void InitTreeNodeDataWithCustomerGroup(List<CustomerGroupNodeInfo> nodeList, TreeNode rootNode, int nodeImageIndex)
        {
            foreach (CustomerGroupNodeInfo item in nodeList)
            {
                var contains = WeCGvofN2k(item.ID);
                if (contains == false)
                    continue;

                var currentnode = new TreeNode(item.Name, nodeImageIndex, nodeImageIndex);
                rootNode.Nodes.Add(currentnode);

                InitTreeNodeDataWithCustomerGroup(item.Children, currentnode, (nodeImageIndex));
            }
        }

        /// <summary>
        /// Appends children chosen by the node's text: province or city lists from customers, or
        /// else dictionary entries whose type equals the text. For example, parent Tag "Province"
        /// with item O'Hara gives the child Tag Province='O''Hara'.
        /// </summary>
        void InitTreeNodeDataWithDic(TreeNode rootNode, int nodeImageIndex)
        {
            string text = rootNode.Text;
            if (text == "省份")
            {
                List<string> data = BLLFactory<Customer>.Instance.GetCustomersProvince();

                foreach (string item in data)
                {
                    var node = new TreeNode(item, nodeImageIndex, nodeImageIndex);
                    if (rootNode.Tag != null)
                    {
                        node.Tag = string.Format("{0}='{1}'", rootNode.Tag, QuoteSqlValue(item));
                    }
                    rootNode.Nodes.Add(node);
                }
            }
            else if (text == "城市")
            {
                List<string> data = BLLFactory<Customer>.Instance.GetCustomersCity();

                foreach (string item in data)
                {
                    var node = new TreeNode(item, nodeImageIndex, nodeImageIndex);
                    if (rootNode.Tag != null)
                    {
                        node.Tag = string.Format("{0}='{1}'", rootNode.Tag, QuoteSqlValue(item));
                    }
                    rootNode.Nodes.Add(node);
                }
            }
            else
            {
                var data = BLLFactory<DictData>.Instance.FindByDictType(rootNode.Text);

                foreach (DictDataInfo item in data)
                {
                    var contains = WeCGvofN2k(item.ID);
                    if (contains == false)
                        continue;

                    var node = new TreeNode(item.Name, nodeImageIndex, nodeImageIndex);
                    if (rootNode.Tag != null)
                    {
                        node.Tag = string.Format("{0}='{1}'", rootNode.Tag, QuoteSqlValue(item.Value));
                    }
                    rootNode.Nodes.Add(node);
                }
            }

            // A Tag without '=' is still a bare column name rather than a condition, so it is
            // cleared once it has served as the prefix for the children.
            if (rootNode.Tag != null && rootNode.Tag.ToString().IndexOf('=') < 0)
            {
                rootNode.Tag = null;
            }

            // Recursion also visits the children just added, so each one's text is in turn looked
            // up as a dictionary type.
            for (int index = 0; index < rootNode.Nodes.Count; index++)
            {
                InitTreeNodeDataWithDic(rootNode.Nodes[index], nodeImageIndex);
            }
        }

        private static string QuoteSqlValue(object value)
        {
            // Doubling every single quote keeps a value such as O'Hara inside the quoted literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void MenuExpand_Click(object sender, EventArgs e)
        {
            iMpbw1XqKi.ExpandAll();
        }

        private void MenuCollapse_Click(object sender, EventArgs e)
        {
            iMpbw1XqKi.CollapseAll();
        }

        private void BtnQuery_Click(object sender, EventArgs e)
        {
            InitData();
        }
    }
}
