using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DevExpress.XtraBars;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 类名：FrmDictManager 的摘要说明。
    /// 功能说明：数据字典管理
    /// </summary>
    public partial class FrmDictManager : BaseDock
    {
        /// <summary>
        /// 数据字典分支递归（公共方法）
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="parentNode"></param>
        /// <param name="commonTrees"></param>
        public void DictTree(string parentId, TreeNode parentNode, List<CommonTreeInfo> commonTrees)
        {
            // The bar code is always empty, so GetSelAllByPatentID only uses the ID.
            string BarCode = "";
            // With a null node or Tag nothing is reloaded.
            if (parentNode != null && parentNode.Tag != null)
            {
                // int.Parse throws if the Tag is not an integer, for example a type ID string.
                GetSelAllByPatentID(BarCode, int.Parse(parentNode.Tag.ToString()));
            }
        }


        /// <summary>
        /// 通过父节点和条码编码取得对应关联检验数据项目
        /// </summary>
        /// <param name="BarCode"></param>
        /// <param name="ID"></param>
        public void GetSelAllByPatentID(string BarCode, int ID)
        {
            // Rebuilds the whole tree from every dictionary type; the BarCode and ID arguments are
            // not used.
            try
            {
                // BeginUpdate stops the tree from redrawing while it is rebuilt. On an exception
                // EndUpdate is skipped, so the tree may stay frozen.
                tvwDataDict.BeginUpdate();
                tvwDataDict.Nodes.Clear();
                DictTypeQuery tmpQuery = new DictTypeQuery();
                List<DictTypeInfo> tmpInfoList=BLLFactory<DictType>.Instance.FindWithPager(tmpQuery);
                foreach (DictTypeInfo typeInfo in tmpInfoList)
                {
                    DictDataQuery tmpDataQuery = new DictDataQuery();
                    tmpDataQuery.AddFilter(DictDataTable.Field_DictTypeID, typeInfo.ID);
                    // AssistID 0 picks only the top-level entries of each type.
                    tmpDataQuery.AddFilter(DictDataTable.Field_AssistID, 0);//系统顶层标示0
                    tmpDataQuery.Fields = DictDataTable.Field_ID;
                    tmpDataQuery.Fields += "," + DictDataTable.Field_Name;//字典显示列
                    tmpDataQuery.Fields += "," + DictDataTable.Field_Value;
                    DataTable dtdata = BLLFactory<DictData>.Instance.Find( tmpDataQuery);
                    // Types with no top-level entries get no group node.
                    if (dtdata.Rows.Count > 0)
                    {
                        TreeNode node = tvwDataDict.Nodes.Add(typeInfo.Name);//类型分组
                        node.Tag =typeInfo.ID;
                        node.Name = typeInfo.ID;
                        foreach (DataRow dRow in dtdata.Rows)
                        {
                            // Each child shows as "Name/Value", for example "Cash/1".
                            TreeNode subNode = node.Nodes.Add(string.Format("{0}/{1}", dRow[DictDataTable.Field_Name], dRow[DictDataTable.Field_Value]));
                            // The Tag holds "typeID:itemID", which the selection reads; Name holds
                            // the item's ID, used for key lookups.
                            subNode.Tag = string.Format("{0}:{1}", typeInfo.ID, dRow[DictDataTable.Field_ID]);
                            subNode.Name = dRow[DictDataTable.Field_ID].ToString();
                        }
                    }
                }
                tvwDataDict.ExpandAll();
                tvwDataDict.EndUpdate();
            }
            catch (Exception exp)
            {
                MessageDxUtil.ShowError(exp.Message);
            }
        }

        /// <summary>
        /// 获取子分支路径
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="pathRoute"></param>
        /// <returns></returns>
        public string GetSubPath(TreeViewEventArgs node, string pathRoute)
        {
            // Appends the node's full path to the given route with a "/" between them; an empty
            // route just becomes that path.
            if (!string.IsNullOrEmpty(pathRoute))
                pathRoute += string.Format("/{0}", node.Node.FullPath);
            else
                pathRoute = node.Node.FullPath;
            return pathRoute;
        }

        /// <summary>
        /// 展开树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            tvwDataDict.ExpandAll();
        }

        /// <summary>
        /// 合并树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            tvwDataDict.CollapseAll();
        }

        /// <summary>
        /// 刷新树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnRefreshList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowTipsMessage("正在刷新系统字典数据项...");
            GetSelAllByPatentID("", 0);
        }

        /// <summary>
        /// 选择树中某一正确节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwDataDict_AfterSelect(object sender, TreeViewEventArgs e)
        {
            object o = e.Node.Tag;
            // Only acts on string Tags of the form "x:id" (the item nodes) and looks up the part
            // after the first colon; a type node's Tag holds no colon.
            if (o != null && o is string)
            {
                string[] strArray = (o as string).Split(new char[] { ':' });
                // A string without a colon does nothing.
                if (strArray.Length < 2)
                {
                    return;
                }
                DictDataInfo info = BLLFactory<DictData>.Instance.FindByID(strArray[1]);
                if (info != null)
                {
                    string str = string.Format("{0}   Value:{1}", info.Name, info.Value);
                    ShowTipsMessage(str);
                }
            }
        }
    }
}
