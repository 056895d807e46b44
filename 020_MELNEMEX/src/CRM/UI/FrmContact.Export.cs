/*
 * Exports contacts to an Excel file, opens an advanced search dialog, and rebuilds the contact
 * group tree. ExportData takes its rows either from the current search condition or from the
 * selected group node, copies them into a DataTable, and writes that table with AsposeExcelTools.
 * OpenSearch builds the search dialog once and keeps it in dlg; its ConditionChanged event stores
 * the new condition and reruns Find. LoadTree reloads LoginUserInfo from the cache before filling
 * the tree, and ExportData also reads that field for group lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 联系人
    /// </summary>
    public partial class FrmContact : BaseDock
    {
	#region 事件
        private void ExportData(object e, EventArgs o)
	    {
	        string fileFullName = FileDialogHelper.SaveExcel("联系人" + moduleName);
	        // A null or empty path means no file was chosen, so nothing is queried or written.
	        if (string.IsNullOrEmpty(fileFullName))
	            return;

            List<ContactInfo> infoList = new List<ContactInfo>();
            string condition = GetConditionSql();
            TreeNode selectedNode = treeGroup.SelectedNode;
	        // The group export runs only when showByGroup is set and a node other than 所有联系人 is selected;
	        // otherwise the current search condition decides the rows.
	        if (!showByGroup || selectedNode == null || selectedNode.Text == "所有联系人")
	        {
	            infoList = BLLFactory<Contact>.Instance.Find(condition);
	        }
	        else
	        {
	            // Groups are looked up by the node's display text for the logged-in user, so two
	            // groups with the same name under that user cannot be told apart here; "我的联系人"
	            // is looked up with a null group name, as when it is selected.
	            infoList = BLLFactory<Contact>.Instance.FindByGroupName(LoginUserInfo.ID.ToString(), selectedNode.Text == "我的联系人" ? null : selectedNode.Text);
	        }
	        // These column names are the keys handed to the Excel writer; c_SortNum holds a
	        // 1-based position, so the third contact in the list gets 3.
	        DataTable dt = new DataTable("data");
                dt.Columns.Add("t_FullName");
                dt.Columns.Add("t_CName");
                dt.Columns.Add("t_Sex");
                dt.Columns.Add("t_Birthday");
                dt.Columns.Add("t_Duties");
                dt.Columns.Add("t_Phone");
                dt.Columns.Add("t_Mobile");
                dt.Columns.Add("t_Fax");
                dt.Columns.Add("t_Email");
                dt.Columns.Add("t_OtherEmail");
                dt.Columns.Add("c_Remarks");
                dt.Columns.Add("t_Cutomer");
                dt.Columns.Add("t_Address");
                dt.Columns.Add("t_PoCode");
	            dt.Columns.Add("c_SortNum");
                    for (int i = 0; i < infoList.Count; i++)
	            {
	                DataRow row = dt.NewRow();

	                row["t_FullName"] = infoList[i].Name;
	                row["t_CName"] = infoList[i].HandNo;
	                row["t_Sex"] = infoList[i].Sex;
                    // Birthday is stored as the text from ToString(), not as a typed value.
                    row["t_Birthday"] = infoList[i].Birthday.ToString();
	                row["t_Duties"] = infoList[i].Titles;
	                row["t_Phone"] = infoList[i].OfficePhone;
	                row["t_Mobile"] = infoList[i].Mobile;
	                row["t_Fax"] = infoList[i].Fax;
	                row["t_Email"] = infoList[i].Email;
	                    // The t_OtherEmail column is filled from the Qq field, not from a second
	                    // email field.
	                    row["t_OtherEmail"] = infoList[i].Qq;
	                row["c_Remarks"] = infoList[i].Note;
	                // GetCustomerName is called once per contact, so exporting N contacts makes N
	                // customer-name lookups.
	                row["t_Cutomer"] = BLLFactory<Customer>.Instance.GetCustomerName(infoList[i].Customer_ID);
                            row["t_Address"] = infoList[i].Address;
                            row["t_PoCode"] = infoList[i].ZipCode;
                    row["c_SortNum"]=i+1;
	                dt.Rows.Add(row);
                    
	            }
	        try
	        {
	            string error = "";
                // An error reported through the out parameter stops before the open prompt; an
                // exception thrown anywhere in this block is logged with WriteException and then
                // shown to the user.
                AsposeExcelTools.DataTableToExcel2(dt, fileFullName, out error);
	            if (!string.IsNullOrEmpty(error))
	            {
	                ShowErrorMessage("导出Excel出现错误：" + error);
	                return;
	            }
	            // The exported file is opened only when the user answers Yes.
	            if (ShoworHideMessage("该数据已导出，是否打开该Excel文件？") != DialogResult.Yes)
	                return;
	            Open(fileFullName);}catch(Exception ex){WriteException(ex);ShowErrorMessage(ex.Message);}
	    }
        #region 查询
	    private void OpenSearch(object e, EventArgs o)
	    {
	        // The dialog is built once and then reused, so field types, aliases and the handler
	        // are set on first use, and later calls show the same instance with its earlier state.
	        if (dlg == null)
	        {
	            dlg = new FrmAdvanceSearch();
	            dlg.FieldTypeTable = BLLFactory<Contact>.Instance.GetFieldTypeList();
	            dlg.ColumnNameAlias = BLLFactory<Contact>.Instance.GetColumnNameAlias();
	            dlg.Text = "联系人高级检索";
	            dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(SearchConditionChanged);
	        }
	        dlg.ShowDialog();
	    }
	    private void SearchConditionChanged(SearchCondition e)
	    {
	        // The chosen condition is kept on the form in advanceCondition before Find is called
	        // to refresh the list.
	        advanceCondition = e;
            Find();
	    }

	    #endregion

	    #endregion
	
	#region 私有方法
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadTree()
	    {
	        LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;
            // BeginUpdate and EndUpdate wrap the clear and refill so the tree is redrawn once, not
            // per node.
            treeGroup.BeginUpdate();
            treeGroup.Nodes.Clear();
	        // The texts of these two fixed nodes are the ones ExportData compares against to pick
	        // its query branch.
	        TreeNode myNode = new TreeNode("我的联系人", 0, 0);
	        treeGroup.Nodes.Add(myNode);
	        treeGroup.Nodes.Add(new TreeNode("所有联系人", 2, 2));
            // Groups are fetched for the logged-in user's ID, so the cache lookup above must
            // return a LoginUserInfo for this line to work.
            List<ContactGroupNodeInfo> groupList = BLLFactory<ContactGroup>.Instance.GetTree(LoginUserInfo.ID.ToString());
            LoadNode(groupList, myNode, 1);
	        treeGroup.ExpandAll();
	        treeGroup.EndUpdate();
	    }
        #endregion
    }
}
