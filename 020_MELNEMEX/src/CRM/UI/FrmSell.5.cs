/*
 * Drives the sales order form's filter tree and its ship and cancel actions. LoadTrees rebuilds
 * the tree from dictionary entries, order years and the values of the layout field, storing a SQL
 * condition fragment in each leaf's Tag. Selecting a node turns that Tag, or a date range for a
 * year node, into SelColumn and calls LoadData so the grid reloads with that filter. The ship and
 * cancel handlers read the focused row's Id, ask for confirmation, call the Sell business object
 * and reload the grid only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraBars;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmSell : BaseDock
    {
        void UpdateTrees(object obj, EventArgs ea)
        {
            LoadTrees();
        }

        void LoadTrees()
        {
            // Refreshes the logged-in user from the shared cache on every rebuild; the cast gives
            // null if the entry is missing or of another type.
            this.CurrentUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate/EndUpdate stop repainting for each added node, and Clear makes a
            // repeated call replace the tree instead of appending to it.
            tv.BeginUpdate();
            tv.Nodes.Clear();

            // Top-level nodes get no Tag, so selecting one clears the filter in tv_AfterSelect.
            TreeNode allNode = new TreeNode("全部分类", 0, 0);
            tv.Nodes.Add(allNode);

            TreeNode rootNode = new TreeNode("业务管理", 1, 1);
            tv.Nodes.Add(rootNode);
            // The dictionary is looked up by this node's text, while the type argument becomes the
            // column name in each child's filter.
            BindDictItems(rootNode, 0, "SaleType");

            TreeNode areaNode = new TreeNode("客户区域", 2, 2);
            tv.Nodes.Add(areaNode);
            BindDictItems(areaNode, 0, "Area");

            //年份
            var rootNode2 = new TreeNode("订单统计年份", 3, 3);
            tv.Nodes.Add(rootNode2);
            var OrderYearList = BLLFactory<MELNEMEX.CRM.BLL.Sell>.Instance.GetOrderYearList();
            foreach (var year in OrderYearList)
            {
                TreeNode node = new TreeNode(year, 0, 0);
                // The bare year is stored here; tv_AfterSelect recognises year nodes by their path
                // and turns this into a date range.
                node.Tag = year;
                rootNode2.Nodes.Add(node);
            }

            TreeNode rptnode = new TreeNode("报表统计", 4, 4);
            tv.Nodes.Add(rptnode);
            List<string> layList = BLLFactory<MELNEMEX.CRM.BLL.Sell>.Instance.GetFieldList("layout");
            foreach (string item in layList)
            {
                // Display text is trimmed, falling back to the raw value when trimming leaves
                // nothing, such as a value of only spaces.
                string text = item.Trim();
                if (string.IsNullOrEmpty(text))
                {
                    text = item;
                }
                TreeNode node = new TreeNode(text, 5, 5);
                // The filter uses the untrimmed value so it matches the stored column exactly;
                // doubling quotes keeps a value like O'Neil inside the SQL literal.
                node.Tag = string.Format("layout='{0}'", item.Replace("'", "''"));
                rptnode.Nodes.Add(node);
            }
            tv.ExpandAll();
            tv.EndUpdate();
        }

        private void BindDictItems(TreeNode root, int imageIndex, string type)
        {
            List<DictDataInfo> list = BLLFactory<MELNEMEX.Dictionary.BLL.DictData>.Instance.FindByDictType(root.Text);
            foreach (DictDataInfo item in list)
            {
                TreeNode node = new TreeNode(item.DataName, imageIndex, imageIndex);
                // A null DataCode becomes an empty literal, giving Area=''.
                node.Tag = string.Format("{0}='{1}'", type, (item.DataCode ?? "").Replace("'", "''"));
                root.Nodes.Add(node);
            }
        }

        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nodes without a Tag clear the filter and show every order.
            if ((e.Node == null) || (e.Node.Tag == null))
            {
                SelColumn = "";
                LoadData();
                return;
            }

            if (!e.Node.FullPath.StartsWith("订单统计年份"))
            {
                SelColumn = e.Node.Tag.ToString();
            }
            else//订单统计年份
            {
                int year = Convert.ToInt32(e.Node.Tag.ToString());
                SearchCondition cond = new SearchCondition();
                // For 2020 this gives Orderdate >= 2020-01-01 and Orderdate < 2021-01-01, covering
                // the whole year with no end-of-day time; removing " Where" leaves a bare
                // condition like the other Tags.
                cond.AddCondition("Orderdate", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);//查询开始年份
                cond.AddCondition("Orderdate", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);
                SelColumn = cond.BuildConditionSql().Replace(" Where", "");
            }
            LoadData();
        }

        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            tv.ExpandAll();
        }

        private void menuCollapseAll_Click(object sender, EventArgs e)
        {
            tv.CollapseAll();
        }

        private void barRoot_ItemClick(object sender, EventArgs e)
        {
            nbAddNew_LinkClicked(null, null);
        }
        private void barAdd_ItemClick(object sender, EventArgs e)
        {
            // Both the raw Id and its display text must be non-empty; the display text is what
            // OrderShipped receives.
            object id = wingridView.gridView1.GetFocusedRowCellValue("Id");
            string strtmp = wingridView.gridView1.GetFocusedRowCellDisplayText("Id");
            if (id == null || StringUtils.isNullOrEmpty(id.ToString()))
            { return; }
            if (string.IsNullOrEmpty(strtmp))
                return;
            string strmessage = (string)ResourceUtils.GetString("ConfirmShipped");
            DialogResult result = WinFormUtils.ShowConfirmDialog(strmessage);
            if (result != DialogResult.Yes)
                return;
            try
            {
                bool success = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Sell>.Instance.OrderShipped(strtmp);
                if (success)
                {
                    LoadData();
                    WinFormUtils.ShowInformationDiaog("发货成功");
                }
                else
                {
                    WinFormUtils.ShowInformationDiaog("发货失败");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user instead of leaving the click handler.
                Framework.ControlUtil.LogUtils.Error(ex);
                WinFormUtils.ShowInformationDiaog("执行过程发生错误，信息如下:" + ex.Message);
            }
        }

        private void btnCancel_ItemClick(object sender, EventArgs e)
        {
            object id = wingridView.gridView1.GetFocusedRowCellValue("Id");
            string strtmp = wingridView.gridView1.GetFocusedRowCellDisplayText("Id");
            string strmessage = "";
            if (string.IsNullOrEmpty(strtmp))
                return;

            // The prompt depends on whether the raw Id value is empty, but the display text is
            // what OrderCancel receives in either case.
            if (id == null || StringUtils.isNullOrEmpty(id.ToString()))
            {
                strmessage = (string)ResourceUtils.GetString("ConfirmCancel");
            }
            else
            {
                strmessage = (string)(ResourceUtils.GetString("IsItCancelled"));
            }
            DialogResult result = WinFormUtils.ShowConfirmDialog(strmessage);
            if (result != DialogResult.Yes)
                return;
            try
            {
                bool success = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Sell>.Instance.OrderCancel(strtmp);
                if (!success)
                {
                    WinFormUtils.ShowInformationDiaog("取消失败");
                }
                else
                {
                    LoadData();
                    WinFormUtils.ShowInformationDiaog("取消成功");
                }
            }
            catch (Exception ex)
            {
                Framework.ControlUtil.LogUtils.Error(ex);
                WinFormUtils.ShowInformationDiaog("执行过程发生错误，信息如下:" + ex.Message);
            }

        }
    }
}
