/*
 * Lists public company addresses in a paged grid and lets the user search, add and import them
 * from Excel. Search text boxes are turned into a SearchCondition that always gets a filter on the
 * public address type, and the resulting text goes to the business layer's paged query. The search
 * button, the Enter key and the add and import dialogs all end in BindDataGrid, which refills the
 * grid using the grid's own PagerInfo. The stored m_SearchCondition and strSortColumns fields are
 * shared state that the search handler resets before each fresh query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace MELNEMEX.CRM.UI
{
    /// <summary> 
    /// 基础资料－动力公司
    /// </summary>
    public partial class FrmAddressCompany : BaseDock
    {

        #region 私有方法

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>返回符合查询的条件</returns>
        private string GetSearchCondition()
        {
            string strResult = string.Empty;
            // When a stored condition already exists, it is used as it is and the text boxes below
            // are not read; only a null field makes a new condition from the current input.
            SearchCondition objSearch = this.m_SearchCondition;

            if (objSearch == null)
            {
                objSearch = new SearchCondition();

                if (!(this.txtCompanyName.Text.Trim() == null))
                {
                    // Each filter field is matched with Like, so the entered text is a partial
                    // match rather than an exact one.
                    objSearch.AddCondition(Address._.CompanyName, this.txtCompanyName.Text.Trim(), SqlOperator.Like);
                }
                if (!(this.txtSoapAddress.Text.Trim() == null))
                {
                    objSearch.AddCondition(Address._.SoapAddress, this.txtSoapAddress.Text.Trim(), SqlOperator.Like);
                }
                if (!(this.txtSupplierAddress.Text.Trim() == null))
                {
                    objSearch.AddCondition(Address._.SupplierAddress, this.txtSupplierAddress.Text.Trim(), SqlOperator.Like);
                }
                if (!(this.txtFilingCode.Text.Trim() == null))
                {
                    objSearch.AddCondition(Address._.FilingCode, this.txtFilingCode.Text.Trim(), SqlOperator.Like);
                }
                if (!(this.txtOrganizeCode.Text.Trim() == null))
                {
                    objSearch.AddCondition(Address._.OrganizeCode, this.txtOrganizeCode.Text.Trim(), SqlOperator.Like);
                }
                if (!(this.txtBusiness.Text.Trim() == null))
                {
                    objSearch.AddCondition(Address._.Business, this.txtBusiness.Text.Trim(), SqlOperator.Like);
                }
            }

            /*最终赋值*/
            objSearch.AddCondition(Address._.AddressType, AddressType.公共.ToString(), SqlOperator.Equal);
            // The sort clause is appended after the condition text with one space between them, so
            // the caller gets a single string holding both the filter and the ordering.
            strResult = objSearch.ToString();
            if (!string.IsNullOrEmpty(this.strSortColumns))
            {
                strResult += " " + this.strSortColumns;
            }
            return strResult;
        }

        /// <summary>
        /// 绑定Grid数据
        /// </summary>
        private void BindDataGrid()
        {
            string sWhere = GetSearchCondition();
            // The grid's PagerInfo goes with the query so only the current page is returned, and
            // it is wrapped in a SortableBindingList so the grid can sort it.
            List<AddressInfo> dt = BLLFactory<Address>.Instance.FindWithPager(sWhere, this.WinGridViewPagerAddress.PagerInfo);
            //绑定列名翻译
            this.WinGridViewPagerAddress.ColumnNameAlias = BLLFactory<Address>.Instance.GetColumnNameAlias();
            this.WinGridViewPagerAddress.DataSource = new SortableBindingList<AddressInfo>(dt);
        }

        /// <summary>
        /// 单位关键字查询绑定
        /// </summary>
        private void BindDataGrid(string assistantCode)
        {
            //绑定列名翻译
            this.WinGridViewPagerAddress.ColumnNameAlias = BLLFactory<Address>.Instance.GetColumnNameAlias();
            GetSearchCondition();
            // This overload queries by assistantCode through FindByGroupNamePublic instead of
            // using the built condition string, while still paging through the same PagerInfo.
            List<AddressInfo> dt = BLLFactory<Address>.Instance.FindByGroupNamePublic(assistantCode, this.WinGridViewPagerAddress.PagerInfo);
            this.WinGridViewPagerAddress.DataSource = new SortableBindingList<AddressInfo>(dt);
        }

        /// <summary> 
        /// 查询按钮事件
        /// </summary>
        private void OnSearchClicked(object sender, EventArgs e)
        {
            // Both fields are cleared so GetSearchCondition rebuilds the filter from the text
            // boxes and drops any earlier sort order.
            strSortColumns = null;
            m_SearchCondition = null;

            BindDataGrid();
        }

        ///<summary>
        ///新增公司
        ///</summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmEditAddress objEdit = new FrmEditAddress();
            objEdit.AddressType = AddressType.公共;
            // The grid is refreshed by the OK result below, and the editor also raises OnDataSaved
            // when it saves.
            objEdit.OnDataSaved += new EventHandler(objEdit_OnDataSaved);
            // The current user and function dictionary are passed to the editor before it is
            // shown.
            objEdit.InitFunction(CurrentUser, FunctionDict);

            if (objEdit.ShowDialog() == DialogResult.OK)
            {
                this.BindDataGrid();
            }
        }

        /// <summary>
        /// 关键字回车搜索
        /// </summary>
        private void txtAssistantCode_KeyDown(object sender, KeyEventArgs e)
        {
            //回车
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same path as the search button, so the text boxes are read again
                // and the sort order is reset.
                OnSearchClicked(null, null);
            }
        }

        /// <summary>
        ///导入公司
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string filename = MELNEMEX.Framework.ControllerHelper.DialogHelper.OpenFile("导入类别 请选择文件", filePath);

            MELNEMEX.Framework.BaseUI.FrmImportExcelData frmImport = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            // The chosen file name is given both as it is and joined to the application startup
            // folder.
            frmImport.SetTemplate(filename, Path.Combine(Application.StartupPath, filename));

            // The import dialog calls SaveImportData once per data row, and OnRefreshData rebinds
            // the grid after the import.
            frmImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(SaveImportData);

            frmImport.OnRefreshData += new EventHandler(frmImport_FormClosed);

            frmImport.ShowDialog();
        }

        /// <summary>
        /// 导入后刷新数据
        /// </summary>
        private void frmImport_FormClosed(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        /// <summary>
        /// 导入Excel
        /// </summary>
        private bool SaveImportData(DataRow dr)
        {
            bool flag = false;
            DateTime aaa;//存储转换后的日期DateTime类型   

            #region 数据填充

            AddressInfo model = new AddressInfo();
            // The type is set to public whatever the row holds, so imported rows match the type
            // filter and appear in this list.
            model.AddressType = AddressType.公共;
            // Columns are looked up by the Address field-name constants, so the sheet's headers
            // must match those names, and DataRow throws when a named column is missing.
            model.CompanyName = dr[Address._.CompanyName].ToString();
            model.SoapAddress = dr[Address._.SoapAddress].ToString();
            model.ProjectCode = dr[Address._.ProjectCode].ToString();
            model.CreateUser = dr[Address._.CreateUser].ToString();
            // A blank or unparseable creation date leaves CreateDate at the model's default value
            // instead of failing the row.
            if (dr["创建日期"].ToString().Trim() != "")
            {
                flag = DateTime.TryParse(dr["创建日期"].ToString(), out aaa);
                if (flag == true)
                {
                    model.CreateDate = aaa;
                }
            }

            model.Status = dr[Address._.Status].ToString();
            model.SupplierAddress = dr[Address._.SupplierAddress].ToString();
            model.Business = dr[Address._.Business].ToString();
            model.FilingCode = dr[Address._.FilingCode].ToString();
            model.OrganizeCode = dr[Address._.OrganizeCode].ToString();
            model.Border = dr[Address._.Border].ToString();
            model.Chartered = dr[Address._.Chartered].ToString();
            model.Description = dr[Address._.Description].ToString();
            model.Remark = dr[Address._.Remark].ToString();
            // flag is overwritten here, so the row's result depends only on the insert and not on
            // the date parse.
            flag = BLLFactory<Address>.Instance.Insert(model);

            #endregion

            return flag;
        }
        #endregion


    }
}
