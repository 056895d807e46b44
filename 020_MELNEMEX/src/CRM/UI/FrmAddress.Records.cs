/*
 * Loads, searches, adds and imports personal contact records for the address form's pager grid.
 * GetConstraint picks the query text: a tree-selected SQL fragment wins, otherwise an advanced
 * search condition or the search boxes, with the latter two narrowed to personal entries created
 * by the logged-in user. InitData sends that text through the Address business object and binds
 * the returned page to the pager. Search, add, import and the save events all finish by calling
 * InitData again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using MELNEMEX.DictionaryDx;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAddress : BaseDock
    {
        string GetConstraint()
        {
            SearchCondition sc;
            if (advanceCondition != null)
                sc = advanceCondition;
            else
            {
                sc = new SearchCondition();
                sc.AddCondition("OfficeAddress", txtCompanyFaddress.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Name", txtCompanyFName.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Mobile", txtCompanyFPhone.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("OfficeTelephone", txtCompanyFTel1.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Dept", txtCompanyRemark.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Company", txtCompanyFWebUrl.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Email", txtFTel2.Text.Trim(), SqlOperator.Like);
            }
            sc.AddCondition("AddressType", AddressType.个人.ToString(), SqlOperator.Equal);
            sc.AddCondition("Creator", this.LoginUserInfo.ID.ToString(), SqlOperator.Equal);
            // The built SQL is stripped of " Where " so that only the bare condition reaches
            // FindWithPager.
            string result = sc.BuildConditionSql().Replace(" Where ", "");
            // A non-empty tree fragment replaces everything built above, including the type and
            // creator filters.
            if (!string.IsNullOrEmpty(treeConditionSql))
                result = treeConditionSql;
            return result;
        }

        void InitData()
        {
            this.pagerControl.DisplayColumns = "Name,Company,OfficeAddress,OfficeTelephone,Email,Mobile,Dept,QQ,Position,Other,CreateTime";
            this.pagerControl.ColumnNameAlias = BLLFactory<Address>.Instance.GetColumnNameAlias();
            string strCondition = GetConstraint();
            List<AddressInfo> lstAddressInfo = BLLFactory<Address>.Instance.FindWithPager(strCondition, pagerControl.PagerInfo, null);
            this.pagerControl.DataSource = new SortableBindingList<AddressInfo>(lstAddressInfo);
            this.pagerControl.PrintTitle = "Address List";
        }

        /// <summary>
        /// Loads the given group's addresses for the current user, using the pager's current paging
        /// state instead of the search condition.
        /// </summary>
        private void InitFrmAdressData(string strGroupName)
        {
            this.pagerControl.DisplayColumns = "Name,Company,OfficeAddress,OfficeTelephone,Email,Mobile,Dept,QQ,Position,Other,CreateTime";
            this.pagerControl.ColumnNameAlias = BLLFactory<Address>.Instance.GetColumnNameAlias();
            string strCondition = GetConstraint();
            List<AddressInfo> lstAddressInfo = BLLFactory<Address>.Instance.FindByGroupName(this.LoginUserInfo.ID.ToString(), strGroupName, pagerControl.PagerInfo);
            this.pagerControl.DataSource = new SortableBindingList<AddressInfo>(lstAddressInfo);
            this.pagerControl.PrintTitle = "Address List";
        }

        void m_btnSerach_Click(object sender, EventArgs e)
        {
            // All three search states are cleared so that GetConstraint falls back to the text
            // boxes.
            treeConditionSql = null;
            advanceCondition = null;
            isAdvanceSearch = false;
            InitData();
        }

        void m_btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditAddress frm = new FrmEditAddress();
            frm.OnDataSaved += new EventHandler(frm_OnSavedData);
            frm.InitFunction(this.LoginUserInfo, FunctionDict);
            // The grid is refreshed only when the dialog closes with OK, and the data-saved event
            // refreshes it as well.
            if (DialogResult.OK != frm.ShowDialog())
                return;
            InitData();
        }

        /// <summary>
        /// 查询输入框回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search, and the click handler is passed nulls because it reads
            // neither argument.
            if (e.KeyCode != Keys.Return)
                return;
            m_btnSerach_Click(null, null);
        }

        void m_btnImport_Click(object sender, EventArgs e)
        {
            // The template is named after moduleName and is expected as an .xls file in the
            // application's startup folder.
            string templateFile = string.Format("{0}.xls", moduleName);
            FrmImportExcelData frmImportExcelData = new FrmImportExcelData();
            frmImportExcelData.SetTemplate(templateFile, System.IO.Path.Combine(Application.StartupPath, templateFile));
            // Runs once per spreadsheet row and reports whether the insert succeeded.
            frmImportExcelData.OnDataSave += delegate(DataRow row)
            {
                // Dates on or before this cutoff count as empty, so "1899-12-31" or unparsable
                // text leaves CreateTime unset.
                DateTime dtDefault = Convert.ToDateTime("1900-01-01");
                AddressInfo entity = new AddressInfo();
                entity.AddressType = AddressType.个人;
                // Imported rows are marked personal and owned by the current user, which lets
                // GetConstraint's filters show them.
                entity.Creator = entity.Editor = this.LoginUserInfo.ID;
                entity.OfficeTelephone = row["TELEPHONE"].ToString();
                entity.Email = row["EMAIL"].ToString();
               DateTime dtTmp;
                if (DateTime.TryParse(row["CREATETIME"].ToString(), out dtTmp) && dtTmp > dtDefault)
                {
                    entity.CreateTime = dtTmp;
                }
                entity.OfficeAddress = row["ADDRESS"].ToString();
                entity.Company = row["OFFICENAME"].ToString();
                entity.Name = row["CONTACTNAME"].ToString();
                entity.HomeTelephone = row["HOMETELEPHONE"].ToString();
                entity.HomeAddress = row["HOMEADDRESS"].ToString();
                entity.Sex = row["SEX"].ToString();
                entity.Position = row["POSITION"].ToString();
                entity.Dept = row["DEPT"].ToString();
                entity.Fax = row["FAX"].ToString();
                entity.Mobile = row["MOBILE"].ToString();
                entity.QQ = row["QQ"].ToString();
                entity.Note = row["NOTE"].ToString();
                // The same date rule as for the creation time, so a placeholder such as 1900-01-01
                // is not imported as a real birth date.
                if (DateTime.TryParse(row["BIRTHDATE"].ToString(), out dtTmp) && dtTmp > dtDefault)
                {
                    entity.Birthdate = dtTmp;
                }
                object result = BLLFactory<Address>.Instance.Insert(entity);
                // The insert result is cast to bool, so any other return type would throw here.
                return (bool)result;
            };

            // The grid is reloaded through InitData when the import dialog asks for a refresh.
            frmImportExcelData.OnRefreshData += new EventHandler(frm_OnSavedData);
            frmImportExcelData.ShowDialog();
        }


        private void frm_OnSavedData(object sender, EventArgs e)
        {
            InitData();
        }
    }
}
