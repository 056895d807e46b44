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
            InitializeComponent();
            qNk1X8dACn();
            InitDictItem();

            hqA1nOlPR0.OnPageChanged += new EventHandler(pager_OnPageChanged);
            hqA1nOlPR0.OnStartExport += new EventHandler(pager_OnStartExport);
            hqA1nOlPR0.OnEditSelected += new EventHandler(OnEdit);
            hqA1nOlPR0.OnDeleteSelected += new EventHandler(OnDelete);
            hqA1nOlPR0.OnRefresh += new EventHandler(pager_OnRefresh);
            hqA1nOlPR0.ContextMenuStrip = cwh1J9Ktys;
            hqA1nOlPR0.ShowLineNumber = true;
            hqA1nOlPR0.BestFitColumnWith = false;
            hqA1nOlPR0.gridView1.ColumnPositionChanged += new EventHandler(gridView1_ColumnPositionChanged);
            hqA1nOlPR0.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grdLocalConfig_gridView1_CustomColumnDisplayText);
            hqA1nOlPR0.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            // Only the direct children of this panel get the key handler; controls nested deeper
            // do not.
            foreach (Control con in tBJ1vZUILy.Controls)
            {
                con.KeyDown += new KeyEventHandler(Q8x1UXttxE);
            }
        }

        void gridView1_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Widths reset only once the grid has both columns and rows. Every column is set to
            // 150 first, and the two named columns are widened afterwards. The loop must run first
            // or it would overwrite them.
            if (hqA1nOlPR0.gridView1.Columns.Count > 0 && hqA1nOlPR0.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in hqA1nOlPR0.gridView1.Columns)
                {
                    column.Width = 150;
                }
                SetGridColumWidth(hd3lQVDlkKhr2wuZsfkB("59"), 200);
                SetGridColumWidth(hd3lQVDlkKhr2wuZsfkB("60"), 300);
            }
        }

        /// <summary>
        /// A field name with no matching column is ignored.
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            GridColumn column = hqA1nOlPR0.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        void grdLocalConfig_gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // A null value keeps the grid's default text.
                if (e.Value != null)
                {
                    // Dates at or before the fixed threshold show as blank cells; later dates use
                    // the fixed format string.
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
            ImS1MM0UCd();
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
            // This uses the same condition as the grid but no pager info, so the export holds
            // every matching row, not only the current page.
            hqA1nOlPR0.AllToExport = BLLFactory<MailReceive>.Instance.FindToDataTable(sql, null);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            // Any answer other than No goes ahead with the delete.
            if (MessageDxUtil.ShowYesNoAndTips(hd3lQVDlkKhr2wuZsfkB("46")) != DialogResult.No)
            {
                //获取选定的项
                int[] selectedRows = hqA1nOlPR0.gridView1.GetSelectedRows();
                // Rows are deleted one at a time by primary key. The grid is reloaded only once,
                // after the last delete.
                foreach (int rowHandle in selectedRows)
                {
                    //获取主键值
                    string id = (string)hqA1nOlPR0.gridView1.GetRowCellValue(rowHandle, hd3lQVDlkKhr2wuZsfkB("48"));
                    BLLFactory<MailReceive>.Instance.Delete(id);
                }
                QueryData();
            }
        }

        private void OnEdit(object sender, EventArgs e)
        {
            string id = hqA1nOlPR0.gridView1.GetFocusedRowCellDisplayText(hd3lQVDlkKhr2wuZsfkB("49"));
            List<string> idList = new List<string>();
            // The navigation list follows the rows in their current grid order, limited to the
            // rows loaded on the current page.
            for (int i = 0; i < hqA1nOlPR0.gridView1.RowCount; i++)
            {
                string rowId = hqA1nOlPR0.gridView1.GetRowCellDisplayText(i, hd3lQVDlkKhr2wuZsfkB("50"));
                idList.Add(rowId);
            }

            // With no focused row the id is empty and no edit form opens.
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditMailReceive frm = new FrmEditMailReceive();
                frm.ID = id;
                frm.IDList = idList;
                // Each save in the edit form reloads the list, and closing it with OK reloads it
                // again.
                frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
                frm.InitFunction((LoginUserInfo)this.LoginUserInfo, this.FunctionDict);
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
            rER1Z3IHIf(null, null);
        }

        #endregion

        #region QueryData
        private string GetSqlWhere()
        {
            SearchCondition conditions = new SearchCondition();
            conditions.AddDateCondition(hd3lQVDlkKhr2wuZsfkB("56"), IwE1bZADRC, cHe12fwM0Q);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("51"), CGv1hgxqjq.Text.Trim(), SqlOperator.Like);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("53"), y4b1SfpGV6.Text.Trim(), SqlOperator.Like);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("55"), AAv1IQUOWb.Text.Trim(), SqlOperator.Like);
            conditions.AddCondition(hd3lQVDlkKhr2wuZsfkB("63"), l6b17Jq97R.Text.Trim(), SqlOperator.Like);
            // The built condition has one fixed fragment stripped out before use; the same string
            // feeds both the paged query and the export.
            string strWhere = conditions.BuildConditionSql().Replace(hd3lQVDlkKhr2wuZsfkB("57"), "");
            // A stored advanced query, when non-empty, replaces the whole condition built from the
            // date range and text fields, so those fields are ignored until OnClear empties it.
            if (!string.IsNullOrEmpty(YFhMDXOS2o))
            {
                strWhere = YFhMDXOS2o;
            }
            return strWhere;
        }

        /// <summary>
        /// 查找数据并显示到界面上
        /// </summary>
        private void QueryData()
        {
            // Display columns and header aliases are reapplied on every query, including page
            // changes and refreshes.
            hqA1nOlPR0.DisplayColumns = hd3lQVDlkKhr2wuZsfkB("58");
            //table的字段备注,用以替换grid的列头
            hqA1nOlPR0.ColumnNameAlias = BLLFactory<MailReceive>.Instance.GetColumnNameAlias();

            string strWhere = GetSqlWhere();
            // PagerInfo supplies the page to fetch; a page change comes back here through
            // pager_OnPageChanged.
            List<MailReceiveInfo> questions = BLLFactory<MailReceive>.Instance.FindWithPager(strWhere, hqA1nOlPR0.PagerInfo, null);
            //这里将加载的数据绑定到数据集
            hqA1nOlPR0.DataSource = new SortableBindingList<MailReceiveInfo>(questions);
            hqA1nOlPR0.PrintTitle = hd3lQVDlkKhr2wuZsfkB("64");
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
            // Clearing the stored query makes the field-based condition apply again on the next
            // query.
            YFhMDXOS2o = "";
            QueryData();
        }
        #endregion
    }
}
