/*
 * Handles the address book's group tree, Excel export and the dialogs opened from this form.
 * InitTree builds two named root nodes and recursively adds the current user's personal groups
 * under the first. Selecting a node sets isAdvanceSearch and reloads the list through InitData or
 * InitFrmAdressData. Export reads the same flag and the selected node to choose how records are
 * fetched. The advanced search dialog is created once and reused, and its ConditionChanged event
 * stores the condition and reloads the list; closing the group form rebuilds both the tree and the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using DevExpress.XtraNavBar;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using System.Data;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// ¢¥¢â¢³¢à ¢òˆ
    /// </summary>
    public partial class FrmAddress : BaseDock
    {
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested file name joins "Address" with moduleName; an empty result means the
            // save dialog was cancelled, so nothing is queried or written.
            string file = FileDialogHelper.SaveExcel(string.Concat("Address", moduleName));
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            // The filter from GetConstraint is only used by the Find branch; the group branch
            // ignores it.
            string where = GetConstraint();
            List<AddressInfo> list = new List<AddressInfo>();
            TreeNode selectedNode = this.treeViewLX.SelectedNode;
            // The "org" root and the searches clear the flag; the "con" node sets it and is looked up with a null
            // group name, as when it is selected.
            if (!isAdvanceSearch || selectedNode == null)
            {
                list = BLLFactory<Address>.Instance.Find(where, (DbTransaction)null);
            }
            else
            {
                // Group lookups are limited to the logged-in user's ID, and the group is matched
                // by the node's display text, so two groups with the same name at different levels
                // give the same records.
                string groupName = selectedNode.Name == "con" ? null : this.treeViewLX.SelectedNode.Text;
                list = BLLFactory<Address>.Instance.FindByGroupName(LoginUserInfo.ID.ToString(), groupName, null);
            }

            // The column names must match the keys assigned below. SerialNo is not a stored field
            // but a counter starting at 1, so three exported records get 1, 2 and 3 whatever their
            // IDs.
            DataTable table = DataTableHelper.CreateTable("SerialNo,Name,Sex,Birthdate,Mobile,Email,QQ,HomeTelephone,OfficeTelephone,HomeAddress,OfficeAddress,Fax,Company,Dept,Position,Other,Note,CreateTime");
            int serialNo = 1;
            for (int i = 0; i < list.Count; i++)
            {
                DataRow row = table.NewRow();
                row["SerialNo"] = serialNo++;
                row["Name"] = list[i].Name;
                row["Sex"] = list[i].Sex;
                row["Birthdate"] = list[i].Birthdate;
                row["Mobile"] = list[i].Mobile;
                row["Email"] = list[i].Email;
                row["QQ"] = list[i].QQ;
                row["HomeTelephone"] = list[i].HomeTelephone;
                row["OfficeTelephone"] = list[i].OfficeTelephone;
                row["HomeAddress"] = list[i].HomeAddress;
                row["OfficeAddress"] = list[i].OfficeAddress;
                row["Fax"] = list[i].Fax;
                row["Company"] = list[i].Company;
                row["Dept"] = list[i].Dept;
                row["Position"] = list[i].Position;
                row["Other"] = list[i].Other;
                row["Note"] = list[i].Note;
                row["CreateTime"] = list[i].CreateTime;
                table.Rows.Add(row);
            }

            try
            {
                string error = "";
                // Failures can arrive two ways: as a message in the out error string, shown here,
                // or as an exception, which the catch below logs and shows.
                AsposeExcelTools.DataTableToExcel2(table, file, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Concat("Export failed: ", error));
                }
                else if (MessageDxUtil.ShowYesNoAndTips("Export succeeded. Open the file now?") == DialogResult.Yes)
                {
                    // Opens the saved file with the application the shell associates with its
                    // extension.
                    Process.Start(file);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is built once and kept in dlg, so later clicks show the same instance and
            // the ConditionChanged handler is attached only once.
            if (this.dlg == null)
            {
                this.dlg = new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch();
                // The dialog's field types and column aliases come from the Address business
                // class, so its fields follow that data layer.
                this.dlg.FieldTypeTable = BLLFactory<Address>.Instance.GetFieldTypeList();
                this.dlg.ColumnNameAlias = BLLFactory<Address>.Instance.GetColumnNameAlias();
                this.dlg.Text = "高级查询";
                this.dlg.ConditionChanged += new MELNEMEX.Framework.BaseUI.FrmAdvanceSearch.ConditionChangedEventHandler(this.frmAdvanceSearch_ConditionChanged);
            }

            this.dlg.Show();
        }

        private void frmAdvanceSearch_ConditionChanged(SearchCondition condition)
        {
            this.advanceCondition = condition;
            // Clearing the flag makes a later export use Find with GetConstraint instead of a
            // group lookup.
            this.isAdvanceSearch = false;
            this.InitData();
        }

        private void InitTree()
        {
            // LoginUserInfo is reloaded from the cache on each rebuild; its ID scopes both the
            // group tree and exports.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            // BeginUpdate and EndUpdate hold back repainting while every node is cleared and
            // re-added.
            this.treeViewLX.BeginUpdate();
            this.treeViewLX.Nodes.Clear();
            // Root nodes use image indexes 0 and 2, and group nodes use index 1, passed to
            // AddTree.
            TreeNode rootNode = new TreeNode("个人联系人数据", 0, 0) { Name = "org" };
            this.treeViewLX.Nodes.Add(rootNode);
            this.treeViewLX.Nodes.Add(new TreeNode("企业基础数据", 2, 2) { Name = "con" });
            List<AddressGroupNodeInfo> list = BLLFactory<AddressGroup>.Instance.GetTree(AddressType.个人.ToString(), LoginUserInfo.ID.ToString());
            AddTree(list, rootNode, 1);
            this.treeViewLX.ExpandAll();
            this.treeViewLX.EndUpdate();
        }

        /// <summary>
        /// Recursion depth follows the nesting of Children. The nodes added here get no Name, which
        /// is how tvwOrg_AfterSelect sends them to the group branch.
        /// </summary>
        private void AddTree(List<AddressGroupNodeInfo> nodeList, TreeNode parentNode, int imageIndex)
        {
            TreeNode treeNode;
            foreach (AddressGroupNodeInfo nodeInfo in nodeList)
            {
                treeNode = new TreeNode(nodeInfo.Name, imageIndex, imageIndex);
                parentNode.Nodes.Add(treeNode);
                AddTree(nodeInfo.Children, treeNode, imageIndex);
            }
        }

        private void tvwOrg_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            // The two root nodes are told apart by their names ("org", "con"); group nodes have none.
            if (e.Node.Name == "org")
            {
                isAdvanceSearch = false;
                // Emptying treeConditionSql drops any tree filter before the full personal list is
                // reloaded.
                treeConditionSql = "";
                InitData();
            }
            else if (e.Node.Name == "con")
            {
                isAdvanceSearch = true;
                InitFrmAdressData(null);
            }
            else
            {
                isAdvanceSearch = true;
                // The group's display text is passed as the group name, the same value the export
                // uses.
                InitFrmAdressData(e.Node.Text);
            }
        }

        /// <summary>
        /// ¨¨?¢Ì¢¢â¢¢é¢¤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            this.treeViewLX.ExpandAll();
        }

        /// <summary>
        /// ¢¢ë¢¢é¢¤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuCollapseAll_Click(object sender, EventArgs e)
        {
            this.treeViewLX.CollapseAll();
        }

        /// <summary>
        /// ¢§¢¢£¡¢?
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            InitTree();
        }

        /// <summary>
        /// ¢¨¨?¢ö£¿¢Ñ¢
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuExport_Click(object sender, EventArgs e)
        {
            // Reuses the export handler; the null sender and arguments are never read by it.
            btnExport_Click(null, null);
        }

        /// <summary>
        /// ¢¯¢§¢¥¢¨¨?¢â¢×¢§?¢¦ó¤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuGroup_Click(object sender, EventArgs e)
        {
            FrmAddressGroup frmAddressGroup = new FrmAddressGroup();
            // The group form gets the current user and function dictionary before it is shown.
            frmAddressGroup.InitFunction(LoginUserInfo, FunctionDict);
            // Closing the group form triggers a rebuild of the tree and the list, so group changes
            // show up here.
            frmAddressGroup.Closed += new System.EventHandler(frmAddressGroup_Closed);
            frmAddressGroup.Show();
        }

        private void frmAddressGroup_Closed(object sender, EventArgs e)
        {
            InitTree();
            InitData();
        }
    }
}
