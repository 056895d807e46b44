/*
 * Drives a paged grid of received mail records. The constructor wires the pager's page, refresh,
 * export, edit and delete events, and each of them ends in QueryData or in a fetch built from
 * GetSqlWhere. GetSqlWhere turns the search box values into a filter string, unless
 * treeConditionSql is non-empty, in which case that string replaces the whole filter. QueryData
 * sets the shown columns and header aliases, then loads one page through
 * BLLFactory<MailReceive>.Instance and binds it as a sortable list. Editing opens
 * FrmEditMailReceive with the focused row's ID and the IDs of every row in the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.EmailPorter.BLL;

namespace MELNEMEX.EmailPorter.UI
{
    /// <summary>
    /// Email收取查询界面
    /// </summary>
    public partial class FrmMailReceive : MELNEMEX.Framework.BaseUI.BaseDock
    {
        #region 构造函数

        public FrmMailReceive()
        {
            // InitializeComponent has to run first, because the handlers below are attached to
            // winGridViewPager1, contextMenuGrid and panelSearch, which it creates.
            InitializeComponent();
            InitTreeAfterComponents();
            InitDictItem();

            winGridViewPager1.OnPageChanged += new EventHandler(pager_OnPageChanged);
            winGridViewPager1.OnStartExport += new EventHandler(pager_OnStartExport);
            winGridViewPager1.OnEditSelected += new EventHandler(OnEdit);
            winGridViewPager1.OnDeleteSelected += new EventHandler(OnDelete);
            winGridViewPager1.OnRefresh += new EventHandler(pager_OnRefresh);
            winGridViewPager1.ContextMenuStrip = contextMenuGrid;
            winGridViewPager1.ShowLineNumber = true;
            winGridViewPager1.BestFitColumnWith = false;
            winGridViewPager1.gridView1.ColumnPositionChanged += new EventHandler(gridView1_ColumnPositionChanged);
            winGridViewPager1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grdLocalConfig_gridView1_CustomColumnDisplayText);
            winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Only the direct children of panelSearch get the key handler; controls nested inside
            // a child container are not reached by this loop.
            foreach (Control con in panelSearch.Controls)
            {
                con.KeyDown += new KeyEventHandler(SearchField_KeyDown);
            }
        }

        /// <summary>
        /// After a column move, and only when the grid has both columns and rows, every column is
        /// reset to 150 pixels and then two fields are widened; with five columns, three end at
        /// 150, one at 200 and one at 300.
        /// </summary>
        void gridView1_ColumnPositionChanged(object sender, EventArgs e)
        {
            if (winGridViewPager1.gridView1.Columns.Count > 0 && winGridViewPager1.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in winGridViewPager1.gridView1.Columns)
                {
                    column.Width = 150;
                }
                SetGridColumWidth(hd3lQVDlkKhr2wuZsfkB("59"), 200);
                SetGridColumWidth(hd3lQVDlkKhr2wuZsfkB("60"), 300);
            }
        }

        /// <summary>
        /// A field name that is not a grid column is skipped silently, so the width calls above do
        /// not throw for absent fields.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = winGridViewPager1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// Only DateTime columns with a non-null value are changed: a date at or before the cutoff
        /// from hd3lQVDlkKhr2wuZsfkB("61") shows as empty text, any later date is formatted with
        /// the pattern from hd3lQVDlkKhr2wuZsfkB("62"); other columns keep their default text.
        /// </summary>
        void grdLocalConfig_gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                if (e.Value != null)
                {
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime(hd3lQVDlkKhr2wuZsfkB("61")))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString(hd3lQVDlkKhr2wuZsfkB("62"));
                    }
                }
            }
        }

        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        #endregion
        #region PopupBaseForm重写
        /// <summary>
        /// 窗体启动时用到的.根据变化有的会重写.
        /// </summary>
        public override void FormOnLoad()
        {
            // The tree is set up before QueryData because GetSqlWhere reads treeConditionSql,
            // which can override the search filter.
            InitTreeOnLoad();
            QueryData();
        }
        #endregion

        #region 事件
        private void InitDictItem()
        {
        }

        private void pager_OnPageChanged(object sender, EventArgs e)
        {
            QueryData();
        }

        private void pager_OnRefresh(object sender, EventArgs e)
        {
            QueryData();
        }

        private void pager_OnStartExport(object sender, EventArgs e)
        {
            string sql = GetSqlWhere();
            // Unlike QueryData, export passes no PagerInfo, so AllToExport holds every row that
            // matches the filter, not just the current page.
            winGridViewPager1.AllToExport = BLLFactory<MailReceive>.Instance.FindToDataTable(sql, null);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            // Any answer other than No goes ahead with deletion.
            if (MessageDxUtil.ShowYesNoAndTips(hd3lQVDlkKhr2wuZsfkB("46")) != DialogResult.No)
            {
                //获取选定的项
                int[] selectedRows = winGridViewPager1.gridView1.GetSelectedRows();
                // Rows are deleted one by one by the key read from each selected row; the grid is
                // queried again only after the whole loop.
                foreach (int rowHandle in selectedRows)
                {
                    //获取主键值
                    string id = (string)winGridViewPager1.gridView1.GetRowCellValue(rowHandle, hd3lQVDlkKhr2wuZsfkB("48"));
                    BLLFactory<MailReceive>.Instance.Delete(id);
                }
                QueryData();
            }
        }

        private void OnEdit(object sender, EventArgs e)
        {
            // The ID comes from the focused row's display text; if it is empty, no edit form
            // opens.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText(hd3lQVDlkKhr2wuZsfkB("49"));
            List<string> idList = new List<string>();
            // RowCount covers the rows the grid currently holds, which is the current page, so the
            // edit form's ID list is limited to that page.
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = winGridViewPager1.gridView1.GetRowCellDisplayText(i, hd3lQVDlkKhr2wuZsfkB("50"));
                idList.Add(rowId);
            }

            if (!string.IsNullOrEmpty(id))
            {
                FrmEditMailReceive frm = new FrmEditMailReceive();
                frm.ID = id;
                frm.IDList = idList;
                // The list is refreshed both when the edit form raises OnDataSaved and again when
                // it closes with OK.
                frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
                frm.InitFunction(this.LoginUserInfo, this.FunctionDict);
                if (System.Windows.Forms.DialogResult.OK == frm.ShowDialog())
                {
                    QueryData();
                }
            }
        }

        private void frm_OnDataSaved(object sender, EventArgs e)
        {
            QueryData();
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            NewMail_Click(null, null);
        }

        #endregion

        #region QueryData
        private string GetSqlWhere()
        {
            SearchCondition conditions = new SearchCondition();
            conditions.AddDateCondition(hd3lQVDlkKhr2wuZsfkB("56"), txtReceivedDate1, txtReceivedDate2);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("51"), txtTitle.Text.Trim(), SqlOperator.Like);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("53"), txtMailFrom.Text.Trim(), SqlOperator.Like);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("55"), txtRecipient.Text.Trim(), SqlOperator.Like);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("63"), txtEmail.Text.Trim(), SqlOperator.Like);
            string strWhere = conditions.BuildConditionSql().Replace(hd3lQVDlkKhr2wuZsfkB("57"), "");
            // A non-empty treeConditionSql replaces the search-box filter rather than joining it,
            // so while a tree condition is set the date range and text fields have no effect.
            if (!string.IsNullOrEmpty(treeConditionSql))
            {
                strWhere = treeConditionSql;
            }
            return strWhere;
        }

        /// <summary>
        /// 查找数据并显示到界面上
        /// </summary>
        private void QueryData()
        {
            // Display columns and header aliases are reset on every query, before the new data
            // source is bound.
            winGridViewPager1.DisplayColumns = hd3lQVDlkKhr2wuZsfkB("58");
            //table的字段备注,用以替换grid的列头
            winGridViewPager1.ColumnNameAlias = BLLFactory<MailReceive>.Instance.GetColumnNameAlias();

            string strWhere = GetSqlWhere();
            // FindWithPager takes winGridViewPager1.PagerInfo, so only the page it describes is
            // loaded; page changes and refreshes both come back through here.
            List<MailReceiveInfo> questions = BLLFactory<MailReceive>.Instance.FindWithPager(strWhere, winGridViewPager1.PagerInfo, null);
            //这里将加载的数据绑定到数据集
            winGridViewPager1.DataSource = new SortableBindingList<MailReceiveInfo>(questions);
            winGridViewPager1.PrintTitle = hd3lQVDlkKhr2wuZsfkB("64");
        }
        #endregion

        #region 工具栏、菜单、按纽事件
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClear(object sender, EventArgs e)
        {
            // Emptying treeConditionSql lets GetSqlWhere fall back to the search-box filter; the
            // search controls themselves are not cleared here.
            treeConditionSql = "";
            QueryData();
        }
        #endregion
    }
}
