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
            SearchCondition sc = Q1nue5XcUw;
            // A stored Q1nue5XcUw is used as it stands; the text fields are read only when it is
            // null.
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("Name", NSKu5hWMV2.Text.Trim(), SqlOperator.Like);
                // Both the name and pinyin conditions take the same text box and the "NameGroup"
                // group, so one entry is tested against both columns.
                sc.AddCondition("Name", cfcuPKiGUO.Text.Trim(), SqlOperator.Like, true, "NameGroup");
                sc.AddCondition("HandNo", cfcuPKiGUO.Text.Trim(), SqlOperator.Like, true, "NameGroup");
                sc.AddCondition("Mobile", n0TuATnvom.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("OfficePhone", mbvuuvn0ao.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Email", S0muLwU94B.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("ID", 0, SqlOperator.MoreThan);
            }
            // Replace drops the "Where" keyword so the result can be passed to FindWithPager as a
            // bare condition. It matches case-sensitively and also removes "Where" inside any
            // typed value.
            string strSearch = sc.BuildConditionSql().Replace("Where", "");

            // A non-empty KFnuJ1awYD replaces the whole condition, so the text fields and
            // Q1nue5XcUw are then ignored.
            if (!string.IsNullOrEmpty(KFnuJ1awYD))
            {
                strSearch = KFnuJ1awYD;
            }
            return strSearch;
        }

        private void RefreshGridData()
        {
            G8Cui3MVcI.DisplayColumns = "Name,OfficePhone,Mobile,Email,Customer_ID";
            G8Cui3MVcI.ColumnNameAlias = BLLFactory<Contact>.Instance.GetColumnNameAlias();
            string strSearch = GenSearchCondition();
            List<ContactInfo> listSource = BLLFactory<Contact>.Instance.FindWithPager(strSearch, G8Cui3MVcI.PagerInfo);
            G8Cui3MVcI.DataSource = new SortableBindingList<ContactInfo>(listSource);
            G8Cui3MVcI.PrintTitle = "联系人信息";
        }

        /// <summary>
        /// 刷新节点数据
        /// </summary>
        private void RefreshSelectNodeData(string groupName)
        {
            G8Cui3MVcI.DisplayColumns = "Name,OfficePhone,Mobile,Email,Customer_ID";
            G8Cui3MVcI.ColumnNameAlias = BLLFactory<Contact>.Instance.GetColumnNameAlias();
            // Filters by group and the login user's ID only; the search fields play no part here.
            List<ContactInfo> listSource = BLLFactory<Contact>.Instance.FindByGroupName(LoginUserInfo.ID.ToString(), groupName, G8Cui3MVcI.PagerInfo);
            G8Cui3MVcI.DataSource = new SortableBindingList<ContactInfo>(listSource);
            G8Cui3MVcI.PrintTitle = "联系人信息";
        }
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            KFnuJ1awYD = null;
            // Both stored conditions are cleared here; otherwise GenSearchCondition would ignore
            // the text fields just typed.
            Q1nue5XcUw = null;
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
                // Null arguments are passed, which BtnQuery_Click never reads.
                BtnQuery_Click(null, null);
            }
        }
        private void BtnImportExcel_Click(object sender, EventArgs e)
        {
            string path = string.Format("Key4BaseUI", MmuusWXqMI);
            FrmImportExcelData frmExcel = new FrmImportExcelData();
            frmExcel.SetTemplate(path, Path.Combine(Application.StartupPath, path));
            frmExcel.OnDataSave += new FrmImportExcelData.SaveDataHandler(this.SaveDataToDb);
            frmExcel.OnRefreshData += new EventHandler(ExcelData_OnRefreshData);
            frmExcel.ShowDialog();
        }
        /// <summary>
        /// Reloads with the current search condition once the import dialog signals new data.
        /// </summary>
        private void ExcelData_OnRefreshData(object sender, EventArgs e)
        {
            RefreshGridData();
        }
    }
}
