/*
 * Lists contacts in a paged grid, filtered either by a condition built from the search text boxes
 * or by a stored advanced or tree condition. RefreshGridData asks GenSearchCondition for the
 * condition, then loads one page into winGridViewPager1. RefreshSelectNodeData instead loads
 * contacts by group name for the logged-in user. The query button, the Enter key, new-contact
 * saves and Excel imports all end in RefreshGridData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContact : BaseDock
    {
        /// <summary>
        /// 组织搜索条件
        /// </summary>
        /// <returns></returns>
        private string GenSearchCondition()
        {
            SearchCondition sc = advanceCondition;
            // A stored advanceCondition is used as it stands; the text fields are read only when it is
            // null.
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("Name", txtName.Text.Trim(), SqlOperator.Like);
                // Both the Name and HandNo conditions take the same text and the same group name
                // "NameGroup", so one box feeds two columns as one group.
                sc.AddCondition("Name", txtNameOrHandNo.Text.Trim(), SqlOperator.Like, true, "NameGroup");
                sc.AddCondition("HandNo", txtNameOrHandNo.Text.Trim(), SqlOperator.Like, true, "NameGroup");
                sc.AddCondition("Mobile", txtMobile.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("OfficePhone", txtOfficePhone.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Email", txtEmail.Text.Trim(), SqlOperator.Like);
                // This clause uses a fixed value, independent of any text box.
                sc.AddCondition("ID", 0, SqlOperator.MoreThan);
            }
            // Removing "Where" leaves only the condition text, which FindWithPager receives as its
            // filter.
            string strSearch = sc.BuildConditionSql().Replace("Where", "");

            // A non-empty treeConditionSql replaces the whole condition, so the text fields and
            // advanceCondition are then ignored.
            if (!string.IsNullOrEmpty(treeConditionSql))
            {
                strSearch = treeConditionSql;
            }
            return strSearch;
        }

        private void RefreshGridData()
        {
            winGridViewPager1.DisplayColumns = "Name,OfficePhone,Mobile,Email,Customer_ID";
            winGridViewPager1.ColumnNameAlias = BLLFactory<Contact>.Instance.GetColumnNameAlias();
            string strSearch = GenSearchCondition();
            // The current PagerInfo decides which page is fetched, and the list is wrapped so that
            // grid columns can be sorted.
            List<ContactInfo> listSource = BLLFactory<Contact>.Instance.FindWithPager(strSearch, winGridViewPager1.PagerInfo);
            winGridViewPager1.DataSource = new SortableBindingList<ContactInfo>(listSource);
            winGridViewPager1.PrintTitle = "联系人信息";
        }

        /// <summary>
        /// 刷新节点数据
        /// </summary>
        private void RefreshSelectNodeData(string groupName)
        {
            winGridViewPager1.DisplayColumns = "Name,OfficePhone,Mobile,Email,Customer_ID";
            winGridViewPager1.ColumnNameAlias = BLLFactory<Contact>.Instance.GetColumnNameAlias();
            // The group lookup is limited by the logged-in user's ID, passed as a string, and does
            // not use GenSearchCondition.
            List<ContactInfo> listSource = BLLFactory<Contact>.Instance.FindByGroupName(LoginUserInfo.ID.ToString(), groupName, winGridViewPager1.PagerInfo);
            winGridViewPager1.DataSource = new SortableBindingList<ContactInfo>(listSource);
            winGridViewPager1.PrintTitle = "联系人信息";
        }
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            // Both stored conditions are cleared so that GenSearchCondition rebuilds the filter
            // from the text boxes.
            treeConditionSql = null;
            advanceCondition = null;
            RefreshGridData();
        }
        private void BtnNew_Click(object sender, EventArgs e)
        {
            FrmEditContact frm = new FrmEditContact();
            frm.OnDataSaved += new EventHandler(EditContact_OnDataSaved);
            frm.InitFunction(LoginUserInfo, FunctionDict);
            // The grid reloads only when the dialog closes with OK.
            if (DialogResult.OK == frm.ShowDialog())
            {
                RefreshGridData();
            }
        }
        private void TxtKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Pressing Enter runs the same path as the query button.
                BtnQuery_Click(null, null);
            }
        }
        private void BtnImportExcel_Click(object sender, EventArgs e)
        {
            string path = string.Format("Key4BaseUI", moduleName);
            FrmImportExcelData frmExcel = new FrmImportExcelData();
            // The template file is looked up under the application's startup folder.
            frmExcel.SetTemplate(path, Path.Combine(Application.StartupPath, path));
            // Each imported row is saved through SaveDataToDb.
            frmExcel.OnDataSave += new FrmImportExcelData.SaveDataHandler(this.SaveDataToDb);
            frmExcel.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmExcel.ShowDialog();
        }
        /// <summary>
        /// The grid reloads with the current conditions after the import dialog signals a refresh.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            RefreshGridData();
        }
    }
}
