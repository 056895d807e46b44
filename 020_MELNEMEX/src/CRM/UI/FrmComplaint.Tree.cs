/*
 * Builds a navigation tree on the complaint form and turns the selected node into a filter for the
 * list. InitTree clears and refills treeView1 with one untagged root and several dictionary-driven
 * roots whose children carry ready-made condition strings in their Tag. It also adds a year branch
 * and a branch of field values, both loaded through the complaint business object.
 * treeView_AfterSelect reads the selected node's Tag, stores a condition in the shared
 * treeConditionSql field and calls GetData to reload. The context-menu handlers expand, collapse
 * or rebuild the tree.
 */
using System.Windows.Forms;

namespace MELNEMEX.CRM.UI
{
    using System;
    using System.Collections.Generic;
    using MELNEMEX.CRM.BLL;
    using MELNEMEX.Dictionary.BLL;
    using MELNEMEX.Dictionary.Entity;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    public partial class FrmComplaint : BaseDock
    {
        private void InitTree()
        {
            TreeNode treeNode;
            TreeNode treeNode2;
            TreeNode treeNode3;
            TreeNode treeNode4;
            TreeNode treeNode5;
            TreeNode treeNode6;
            TreeNode treeNode7;
            TreeNode treeNode8;
            TreeNode treeNode9;
            // When this guard call returns true the method exits before the tree is cleared, so
            // the existing nodes stay as they were.
            if (In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.X8ZExqZVZDM(2828))
            {
                return;
            }

            // The cached item is cast with "as", so a cached object of another type passes null to
            // SetLoginUserInfo instead of throwing.
            SetLoginUserInfo(this, GetCacheItem(GetCache(), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(294966)) as LoginUserInfo);

            // BeginUpdate holds repainting until EndUpdate while many nodes are added, and Clear
            // stops a refresh from duplicating the previous nodes.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();

            // This root gets no Tag, so selecting it sends AfterSelect down its clear-filter
            // branch and the full list reloads.
            treeNode = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(294996), 0, 0);
            treeView1.Nodes.Add(treeNode);

            treeNode2 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295008), 1, 1);
            treeView1.Nodes.Add(treeNode2);
            // The child nodes come from the dictionary type named by this root's own text, so the
            // root caption must match a dictionary type or the branch stays empty.
            AddDictDataNodes(treeNode2, 0, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295020));

            treeNode3 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295036), 2, 2);
            treeView1.Nodes.Add(treeNode3);
            AddDictDataNodes(treeNode3, 0, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295048));

            treeNode4 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295068), 3, 3);
            treeView1.Nodes.Add(treeNode4);
            AddDictDataNodes(treeNode4, 0, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295080));

            treeNode5 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295098), 4, 4);
            treeView1.Nodes.Add(treeNode5);
            AddDictDataNodes(treeNode5, 0, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295110));

            treeNode6 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295134), 5, 5);
            treeView1.Nodes.Add(treeNode6);
            AddDictDataNodes(treeNode6, 0, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295146));

            treeNode7 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295164), 6, 6);
            treeView1.Nodes.Add(treeNode7);
            AddDictDataNodes(treeNode7, 0, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295176));

            treeNode8 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295212), 8, 8);
            treeView1.Nodes.Add(treeNode8);

            List<string> yearList = BLLFactory<Complaint>.Instance.GetYearList();
            foreach (string year in yearList)
            {
                TreeNode yearNode = new TreeNode(year, 0, 0);
                // The Tag holds only the year text; AfterSelect later turns it into a date range.
                yearNode.Tag = year;
                treeNode8.Nodes.Add(yearNode);
            }

            treeNode9 = new TreeNode(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295224), 10, 10);
            treeView1.Nodes.Add(treeNode9);

            List<string> fieldList = BLLFactory<Complaint>.Instance.GetFieldList(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295234), null);
            foreach (string field in fieldList)
            {
                // When no full name is found for the value, the raw value is shown instead, so no
                // node ends up with an empty caption.
                string text = GetUserFullName(field);
                if (string.IsNullOrEmpty(text))
                {
                    text = field;
                }
                TreeNode fieldNode = new TreeNode(text, 11, 11);
                fieldNode.Tag = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295254), field);
                treeNode9.Nodes.Add(fieldNode);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        /// <summary>
        /// Each dictionary entry becomes a child node whose Tag is a condition built from fieldName
        /// and the entry's value, ready to be used as treeConditionSql. An empty lookup result adds
        /// no children.
        /// </summary>
        private void AddDictDataNodes(TreeNode parentNode, int imageIndex, string fieldName)
        {
            List<DictDataInfo> list = BLLFactory<DictData>.Instance.FindByDictType(GetNodeText(parentNode));
            foreach (DictDataInfo info in list)
            {
                TreeNode node = new TreeNode(GetDictName(info), imageIndex, imageIndex);
                node.Tag = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295288), fieldName, GetDictValue(info));
                parentNode.Nodes.Add(node);
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.X8ZExqZVZDM(2832))
            {
                return;
            }

            // Untagged nodes, such as the roots, clear the tree filter rather than leaving the
            // last one in place.
            if (e.Node == null || e.Node.Tag == null)
            {
                treeConditionSql = "";
                GetData();
                return;
            }

            // Tagged nodes outside the path matched here already hold a finished condition in
            // their Tag and use it as-is.
            if (!TextContains(GetNodeFullPath(e.Node), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295312)))
            {
                treeConditionSql = e.Node.Tag.ToString();
                GetData();
                return;
            }

            int year = TextToInt(e.Node.Tag.ToString());
            SearchCondition condition = new SearchCondition();
            // The year becomes a half-open range from the start of that year up to the start of
            // the next. For example, 2020 keeps records from 2020 up to, but not including, 2021.
            AddSearchCondition(condition, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295324), ToDateTime(string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295354), year)), SqlOperator.MoreThanOrEqual);
            AddSearchCondition(condition, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295376), ToDateTime(string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295406), year + 1)), SqlOperator.LessThan);
            // The generated WHERE text is edited by removing one substring before it is stored, so
            // that it matches the form of the other conditions.
            treeConditionSql = ReplaceText(BuildWhereSql(condition), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(295428), "");
            GetData();
        }

        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void menuCollapseAll_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void menuRefreshTree_Click(object sender, EventArgs e)
        {
            // Rebuilding discards the current nodes and loads them again from the data source,
            // which brings in new years, dictionary entries and field values.
            InitTree();
        }

        private void menuSearch_Click(object sender, EventArgs e)
        {
            btnInti_Click(null, null);
        }
    }
}
