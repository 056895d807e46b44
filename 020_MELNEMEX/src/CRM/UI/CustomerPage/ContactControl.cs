/*
 * Shows one customer's contacts in a paged grid, with add, edit, delete, refresh, search and
 * export actions. On load, HasFunction checks decide which pager events get handlers and which
 * controls are enabled. Each reload goes through BindData, which takes its WHERE clause from
 * GetConditionSql and fetches one page through the Contact business object. GetConditionSql uses
 * the stored condition BoMTPjiW3o, or by default filters on CustomerID plus one field equal to
 * zero. Edit, delete, search and clear handlers end by calling BindData so the grid shows the
 * change, and export reuses the same clause to fetch all matching rows.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using In28rvCdvVXOCNyOG5;

#endregion

namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    ///     客户联系人页面控件
    /// </summary>
    public partial class ContactControl : BasePageControl
    {
        private void ContactControl_Load(object sender, System.EventArgs e)
        {
            // The edit handler is attached if either of two functions is granted. An event whose
            // permission is missing gets no handler here, so that pager action does nothing in
            // this control.
            if (HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88008)) || HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88036)))
            {
                IEbfdSnBJh.OnEditSelected += new EventHandler(Pager_OnEditSelected);
            }
            if (HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88064)))
            {
                IEbfdSnBJh.OnAddNew += new EventHandler(Pager_OnAddNew);
            }
            if (HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88090)))
            {
                IEbfdSnBJh.OnDeleteSelected += new EventHandler(Pager_OnDeleteSelected);
            }

            // Each of these controls is enabled by exactly one permission check.
            fHfTiuy9Ma.Enabled = HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88122));
            woQTDrn286.Enabled = HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88148));
            rNjTXQrBws.Enabled = HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88180));
            WZPf0VdBSm.Enabled = HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88208));
            //导出
            bool canExport = HasFunction(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88240));
            // One export check drives both this control and the pager's export button, so the two
            // cannot disagree.
            ebIfo6Y6Gy.Enabled = canExport;
            IEbfdSnBJh.ShowExportButton = canExport;
        }

        /// <summary>
        ///     数据加载
        /// </summary>
        private void BindData()
        {
            IEbfdSnBJh.DisplayColumns = HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88556);
            // The aliases come from the Contact business object, so header text follows that
            // object rather than this control.
            IEbfdSnBJh.ColumnNameAlias = BLLFactory<Contact>.Instance.GetColumnNameAlias();
            string _sWhere = GetConditionSql();
            // Passing IEbfdSnBJh.PagerInfo limits the fetch to the pager's current page. The list
            // is wrapped in a SortableBindingList so the grid can sort it.
            List<ContactInfo> _list = BLLFactory<Contact>.Instance.FindWithPager(_sWhere, IEbfdSnBJh.PagerInfo, null);
            IEbfdSnBJh.DataSource = new SortableBindingList<ContactInfo>(_list);
            IEbfdSnBJh.PrintTitle = HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(89472);
        }

        #region 事件

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A null date falls through to the grid's default text. A date on or before a
            // looked-up threshold is shown as empty, and any other date is formatted with a
            // looked-up pattern.
            if (e.Column.ColumnType == typeof(DateTime))
            {
                string columnName = e.Column.FieldName;
                if (e.Value == null)
                {
                    return;
                }
                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88272)))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88292));
                }
                // Returning here means a date column never reaches the field-name checks below.
                return;
            }

            if (e.Column.FieldName == HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88328))
            {
                if (e.Value == null)
                {
                    return;
                }
                // The cell value, as a string, is passed to GetCustomerName, and the returned name
                // replaces the displayed text.
                e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                return;
            }

            if (e.Column.FieldName == HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88354)
                || e.Column.FieldName == HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88374)
                || e.Column.FieldName == HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88390))
            {
                if (e.Value == null)
                {
                    return;
                }
                // These three columns show their text after it passes through
                // qHCIP9GBQJIDmXV8daMQ. Null values keep the default text.
                e.DisplayText = qHCIP9GBQJIDmXV8daMQ(e.Value.ToString());
            }
        }

        private string GetConditionSql()
        {
            // BoMTPjiW3o holds the condition set by a search. It is null after btnClear_Click,
            // which brings back the default condition.
            SearchCondition sc = BoMTPjiW3o;
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.Add(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88498), CustomerID, SqlOperator.Equal);
                sc.Add(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88524), 0, SqlOperator.Equal);
            }
            // One looked-up substring is removed from the built SQL before it is used as the WHERE
            // clause.
            string sWhere = sc.BuildConditionSql().Replace(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88542), "");
            return sWhere;
        }

        private void InitDictItem()
        {
        }

        #region 编辑按钮调用编辑窗体相关

        /// <summary>
        ///     添加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pager_OnAddNew(object sender, System.EventArgs e)
        {
            RL7f27q7ij(null, null);
        }

        /// <summary>
        ///     编辑选定记录，调用编辑窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pager_OnEditSelected(object sender, System.EventArgs e)
        {
            // The focused row gives the record to open. Keys from every grid row are gathered in
            // row order and passed as IDList. If the focused key is null or empty, no form opens.
            string _sKeyId = (string) IEbfdSnBJh.gridView1.GetFocusedRowCellValue(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88482));
            List<string> _idList = new List<string>();
            for (int i = 0; i < IEbfdSnBJh.gridView1.RowCount; i++)
            {
                string _id = (string) IEbfdSnBJh.GridView1.GetRowCellValue(i, HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88490));
                _idList.Add(_id);
            }
            if (string.IsNullOrEmpty(_sKeyId))
            {
                return;
            }

            FrmEditContact form = new FrmEditContact();
            //(回显)
            form.ID = _sKeyId;
            form.IDList = _idList;
            // A save raises OnDataSaved, and closing with OK also reloads, so one save can trigger
            // BindData twice.
            form.OnDataSaved += new EventHandler(form_OnDataSaved);
            form.CustomerID = CustomerID;
            // The form receives the current login user and function dictionary through
            // InitFunction.
            form.InitFunction(LoginUserInfo, FunctionDict);

            if (form.ShowDialog() == DialogResult.OK)
            {
                BindData();
            }
        }

        private void form_OnDataSaved(object sender, System.EventArgs e)
        {
            BindData();
        }
        #endregion

        /// <summary>
        ///     删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pager_OnDeleteSelected(object sender, System.EventArgs e)
        {
            // Answering No cancels the deletion. Otherwise SetDeletedFlag is called with true once
            // for each selected row, and the grid is reloaded once afterwards.
            if (MessageDxUtil.ShowYesNoAndTips(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88446)) == DialogResult.No)
            {
                return;
            }
            int[] _rows = IEbfdSnBJh.GridView1.GetSelectedRows();
            for (int j = 0; j < _rows.Length; j++)
            {
                int i = _rows[j];
                string _id = (string) IEbfdSnBJh.GridView1.GetRowCellValue(i, HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88474));
                BLLFactory<Contact>.Instance.SetDeletedFlag(_id, true, null);
            }
            BindData();
        }

        #endregion

        private void Pager_OnRefresh(object sender, System.EventArgs e)
        {
            BindData();
        }

        #region 按钮事件

        private void SetGridColumWidth(string fieldName, int width)
        {
            GridColumn _GridColumn = IEbfdSnBJh.gridView1.Columns.ColumnByFieldName(fieldName);
            // A field name with no matching column is ignored instead of throwing.
            if (_GridColumn == null)
            {
                return;
            }
            _GridColumn.Width = width;
        }

        private void gridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            // Widths are reset only when the grid has both columns and rows. Every column is set
            // to 100, then two named columns are widened to 200.
            if (IEbfdSnBJh.gridView1.Columns.Count <= 0 || IEbfdSnBJh.gridView1.RowCount <= 0)
            {
                return;
            }
            foreach (GridColumn col in IEbfdSnBJh.gridView1.Columns)
            {
                col.Width = 100;
            }
            SetGridColumWidth(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88408), 200);
            SetGridColumWidth(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(88434), 200);
        }

        #endregion

        #region 导出

        private void Pager_OnStartExport(object sender, System.EventArgs e)
        {
            // Export uses the same condition as the view, but FindToDataTable takes no pager info,
            // so all matching rows are exported, not just the current page.
            var _whereSql = GetConditionSql();
            IEbfdSnBJh.AllToExport = BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.FindToDataTable(_whereSql, null);
        }
        #endregion
        #region 查询
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            BindData();
        }
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Clearing the stored condition before rebinding makes GetConditionSql build its
            // default filter again.
            BoMTPjiW3o = null;
            BindData();
        }
        #endregion
    }
}
