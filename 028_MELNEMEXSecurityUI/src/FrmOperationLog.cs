/*
 * Shows operation-log records in a paged grid, filtered either by the search fields at the top or
 * by a quick-filter tree on the left. BuildSearch turns the inputs into a WHERE fragment with the
 * leading keyword removed. BindGrid passes that fragment to the OperationLog business object and
 * puts the returned page into the pager; refresh, paging, searching, deleting and the edit dialogs
 * all end in BindGrid. Each tree node carries a ready-made fragment in its Tag, and selecting a
 * node copies it into _ModuleTreeWhere, which overrides the field conditions until the search
 * button clears it. Export uses the same fragment to fetch every matching row and write it to
 * Excel.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.WinFormUI;
using MELNEMEX.Framework.BaseUI;
using System.Data;
using System.Linq;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.UI
{
	/// <summary>
	/// FrmOperationLog 的摘要说明。
	/// </summary>
	public class FrmOperationLog : BaseDock
	{
	    /// <summary>
	    /// Wires the pager's paging, export, edit, delete and refresh events to handlers that
	    /// rebuild the grid, and hooks grid events for column widths and date text.
	    /// </summary>
	    public FrmOperationLog()
	    {
	        InitializeComponent();
	        InitForm();
	        #region 标准界面初始化
	        this.winGridViewPager1.OnPageChanged += Pager_OnPageChanged;

	        this.winGridViewPager1.OnStartExport += Pager_OnStartExport;
	        this.winGridViewPager1.OnEditSelected += this.winGridViewPager1_OnEditSelected;
	        this.winGridViewPager1.OnDeleteSelected += this.winGridViewPager1_OnDeleteSelected;

	        this.winGridViewPager1.OnRefresh += this.winGridViewPager1_OnRefresh;

	        this.winGridViewPager1.AppendedMenu = this.contextMenu_Search;

	        this.winGridViewPager1.ShowLineNumber = true;
	        this.winGridViewPager1.BestFitColumnWith = false;
	        #endregion
	        //数据源被重写后判断并设置列宽
	        this.winGridViewPager1.gridView1.DataSourceChanged += gridView1_DataSourceChanged;
	        // Date cells are formatted here on every display, so the grid shows a fixed yyyy-MM-dd
	        // HH:mm:ss format whatever the column's own format is.
	        winGridViewPager1.gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;

	        winGridViewPager1.gridView1.RowCellStyle += gridView1_RowCellStyle;

	        //窗体中任何文本框输入ENTER键均会触发查询
	        foreach (Control Ctrl in LayoutControl1.Controls)
	            Ctrl.KeyUp += SearchControl_KeyUp;
	    }

	    void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
	    {
	    }

	    void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
	    {
	        // Only DateTime columns are touched, and null values keep the grid's default text.
	        if (e.Column.ColumnType == typeof(DateTime))
	        {
	            string fieldName = e.Column.FieldName;
	            if (e.Value != null)
	            {
	                // Any date on or before 1900-01-01 is treated as unset and shown blank; for
	                // example, DateTime.MinValue displays as an empty cell.
	                if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
	                    e.DisplayText = "";
	                else
	                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm:ss");
	            }
	        }
	    }

	    /// <summary>
	    /// Runs each time BindGrid assigns a new data source, which resets the columns. Widths are
	    /// set only when there are both columns and rows, so an empty result keeps the pager's own
	    /// layout.
	    /// </summary>
	    void gridView1_DataSourceChanged(object sender, EventArgs e)
	    {
	        //数据源被重写后，检测当前列是否超长
	        if (winGridViewPager1.gridView1.Columns.Count > 0 && winGridViewPager1.gridView1.RowCount > 0)
	        {
	            foreach (DevExpress.XtraGrid.Columns.GridColumn col in winGridViewPager1.gridView1.Columns)
	            {
	                // Every column first gets a uniform 100-pixel width so that the three wider
	                // columns below stand out against a known baseline.
	                col.Width = 100;
	            }

	            var gridView = winGridViewPager1.gridView1;
	            if (gridView != null)
	            {
	                gridView.SetGridColumWidth(OperationLog_.User_ID, 150);

	                gridView.SetGridColumWidth(OperationLogAttribute.CreateTime, 150);

	                gridView.SetGridColumWidth(OperationLog_.MacAddress, 200);
	            }
	        }
	    }

	    /// <summary>
	    /// Builds the tree first, replacing the designer's placeholder nodes, and then loads the
	    /// first page while _ModuleTreeWhere is still empty, so no tree filter applies.
	    /// </summary>
	    public override void FormOnLoad()
	    {
	        InitializeTree();
	        BindGrid();
	    }

	    private void InitForm()
	    {
	    }

        private void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e)
        {
            // Deletion stops unless the user confirms.
            DialogResult result = MessageBoxEx.ShowYesNo(LanguageHandle.GetWord("WNQDDYSCXZDJL"));
            if (result == DialogResult.No) return;
            // Selected row indexes are read once before the loop. The grid is rebound only after
            // the loop, so these indexes stay valid while records are deleted one by one using
            // each row's displayed ID text.
            int[] rowIndexs = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (var rowIndex in rowIndexs)
            {
                string KeyID = winGridViewPager1.GridView1.GetRowCellDisplayText(rowIndex, "ID");
                BLLFactory<BLL.OperationLog>.Instance.Delete(KeyID);
            }
            BindGrid();
        }

        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e)
        {
            // The edit dialog receives the focused row's ID and the IDs of every row currently in
            // the view. Nothing opens if the focused row has no ID, for example when the grid is
            // empty.
            string KeyID = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> IDList = new List<string>();
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                var KeyData = winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID");
                IDList.Add(KeyData);
            }
            if (!string.IsNullOrEmpty(KeyID))
            {
                FrmEditOperationLog f = new FrmEditOperationLog();
                f.ID = KeyID;
                f.IDList = IDList;
                // BindGrid can run twice: once from OnDataSaved and again if the dialog returns
                // OK.
                f.OnDataSaved += FormOnDataSaved;
                if (DialogResult.OK == f.ShowDialog())
                    BindGrid();
            }
        }

        /// <summary>
        /// 数据保存后处理函数
        /// </summary>
        private void FormOnDataSaved(object o, EventArgs e)
        {
            BindGrid();
        }

        private void AddNew_Click(object sender, EventArgs e)
        {
            // Forwards to btnAddNew_Click, which ignores its sender and arguments, so null is
            // passed.
            btnAddNew_Click(null, null);
        }

        private void Pager_OnStartExport(object o, EventArgs e)
        {
            var where = BuildSearch();
            // The pager's export gets every matching row as a table, not just the current page,
            // and uses the same conditions as the grid.
            winGridViewPager1.AllToExport = BLLFactory<BLL.OperationLog>.Instance.FindToDataTable(where);
        }

        /// <summary>
        /// 分页栏改变页码事件
        /// </summary>
        private void Pager_OnPageChanged(object o, EventArgs e)
        {
            BindGrid();
        }

        /// <summary>
        /// 构造查询条件
        /// </summary>
        private string BuildSearch()
        {
            SearchCondition sc = new SearchCondition();

            // Text conditions use Contains, so a partial note or table name matches. An empty
            // input is passed through as it is, and SearchCondition decides how to treat it.
            sc.AddCondition(OperationLogAttribute.Note, this.My_TextEdit_Note.Text.Trim(), SqlOperator.Contains);

            sc.AddCondition(OperationLogAttribute.TableName, this.My_TextEdit_ModuleName.Text.Trim(), SqlOperator.Contains);

            sc.AddCondition(OperationLog_.Level, this.comboBoxEdit_Level.Text.Trim(), SqlOperator.Contains);

            sc.AddDateCondition(OperationLogAttribute.CreateTime, dateEdit_WatchingStartTime, dateEdit_WatchingEndTime);

            // Users in this role are restricted to records of their own company.
            if (Portal.gc.UserInRole("系统管理员"))
                sc.AddCondition(OperationLogAttribute.Company_ID, Portal.gc.UserInfo.Company_ID, SqlOperator.Equal);

            // The leading "WHERE " is removed because the BLL Find methods take a bare condition.
            // A non-empty tree filter then replaces the field conditions completely instead of
            // being combined with them; for example, with a company node selected, anything typed
            // in the note box is ignored.
            var where = sc.BuildConditionSql().Replace("WHERE ", "");
            if (!string.IsNullOrEmpty(_ModuleTreeWhere))
            {
                where = _ModuleTreeWhere;
            }
            return where;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindGrid()
        {
            // The visible columns and their aliases are set again on every bind, before the data
            // source is assigned, so each refresh shows the same column set.
            winGridViewPager1.DisplayColumns = "Note,TableName,OperationType,CompanyName,CreateTime,IPAddress,UserName";
            winGridViewPager1.ColumnNameAlias = BLLFactory<BLL.OperationLog>.Instance.GetColumnNameAlias();

            string strWhere = BuildSearch();
            // The pager's PagerInfo supplies the current page position for the query.
            List<OperationLogInfo> result = BLLFactory<BLL.OperationLog>.Instance.FindWithPager(strWhere, winGridViewPager1.PagerInfo);

            winGridViewPager1.DataSource =
                new MELNEMEX.Pager.WinControl.SortableBindingList<OperationLogInfo>(result);

            winGridViewPager1.PrintTitle = LanguageHandle.GetWord("CZRZBB");
        }

        /// <summary>
        /// 清除树条件后重新查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the tree filter here is what lets the search-field conditions take effect
            // again after a tree node was used.
            _ModuleTreeWhere = "";
            BindGrid();
        }

        #region 增加具体业务
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditOperationLog f = new FrmEditOperationLog();
            f.OnDataSaved += this.FormOnDataSaved;
            if (DialogResult.OK == f.ShowDialog())
                BindGrid();
        }

        //键盘事件
        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            // The constructor attaches this handler to every control inside LayoutControl1, so
            // pressing Enter in any search field runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion 增加具体业务
        #region 导出

        //导出到Excel
        void btnExport_Click(object sender, EventArgs e)
        {
            //导出Excel
            var result = MELNEMEX.Framework.Commons.FileDialogHelper.SaveExcel(_FilePre);

            // An empty path means the save dialog was cancelled, and nothing is queried.
            if ((string.IsNullOrEmpty(result))) return;
            else
            {
                string where = this.BuildSearch();
                // Find is used instead of FindWithPager, so every matching record is exported, not
                // just the visible page.
                List<OperationLogInfo> data = BLLFactory<MELNEMEX.Security.BLL.OperationLog>.Instance.Find(where);
                // The table's columns come from the _FilePre definition, and each column name
                // assigned below must exist in it, or the indexer throws.
                DataTable dtSource = DataTableHelper.CreateTable(_FilePre);
                // Adds a running sequence number starting at 1, one per exported row.
                int Pid = 1;
                for (int i = 0; i < data.Count; i++)
                {
                    DataRow dtRow = dtSource.NewRow();
                    dtRow[LanguageHandle.GetWord("XH")] = Pid++;
                    dtRow[OperationLog_.User_ID] = data[i].User_ID;
                    dtRow[OperationLog_.LoginName] = data[i].LoginName;
                    dtRow[OperationLog_.FullName] = data[i].FullName;
                    dtRow[OperationLog_.Company_ID] = data[i].Company_ID;
                    dtRow[OperationLog_.CompanyName] = data[i].CompanyName;
                    dtRow[OperationLog_.TableName] = data[i].TableName;
                    dtRow[OperationLog_.OperationType] = data[i].OperationType;
                    dtRow[OperationLog_.Note] = data[i].Note;
                    dtRow[OperationLog_.IPAddress] = data[i].IPAddress;
                    dtRow[OperationLog_.MacAddress] = data[i].MacAddress;
                    dtRow[OperationLog_.CreateTime] = data[i].CreateTime;
                    dtSource.Rows.Add(dtRow);
                }
                try
                {
                    string message = "";
                    // A non-empty message reports a write failure without an exception; otherwise
                    // the user may open the finished file.
                    AsposeExcelTools.DataTableToExcel2(dtSource, result, out message);
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageBoxEx.Show(string.Format(LanguageHandle.GetWord("GDBCYCCWXXX"), message));
                    }
                    else
                    {
                        if (MessageBoxEx.ShowYesNo(LanguageHandle.GetWord("DCCGSFDKWJ")) == DialogResult.Yes)
                            System.Diagnostics.Process.Start(result);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and then shown to the user, and the export ends
                    // without retrying.
                    LogTextHelper.Error(ex);
                    MessageBoxEx.Show(ex.Message);
                    return;
                }
            }
        }
        #endregion
        void btnNormalQuery_Click(object sender, EventArgs e)
        {
            // Opens the advanced query settings screen as a child window of the main dialog.
            ChildWinManagement.LoadMdiForm(Portal.gc.MainDialog, typeof(FrmOperationLogSetting));
        }


        #region 构建操作树
        void InitializeTree()
        {
            // BeginUpdate/EndUpdate suppress repainting while the nodes are rebuilt. Clearing
            // first also removes the placeholder nodes added by the designer.
            this.treeView1.BeginUpdate();
            this.treeView1.Nodes.Clear();
            // The root node has no Tag, so selecting it clears the tree filter and shows all
            // records.
            TreeNode root = new TreeNode(LanguageHandle.GetWord("QBRZ"), 0, 0);
            this.treeView1.Nodes.Add(root);

            // This group node also has no Tag, so selecting it shows everything; only its company
            // children filter.
            TreeNode ModuleNode = new TreeNode(LanguageHandle.GetWord("ZBGL"), 1, 1);
            this.treeView1.Nodes.Add(ModuleNode);
            //读取公司分类
            List<OUInfo> AllGroup = new List<OUInfo>();
            // The role check here uses a different role string from the one in BuildSearch. Users
            // with this role see every company under their top groups; other users see only their
            // own company, and see none if it cannot be found.
            if (Portal.gc.UserInRole("SystemAdmin"))
            {
                List<OUInfo> root_group = Portal.gc.GetMyTopGroup();
                foreach (var item in root_group)
                {
                    AllGroup.AddRange(BLLFactory<BLL.OU>.Instance.GetAllCompany(item.ID));
                }
            }
            else
            {
                OUInfo dept = BLLFactory<BLL.OU>.Instance.FindByID(Portal.gc.UserInfo.Company_ID);
                if (dept != null)
                    AllGroup.Add(dept);
            }

            foreach (OUInfo group in AllGroup)
            {
                TreeNode parentNode = new TreeNode(group.Name, 1, 1);
                // Filters by company ID; the image indexes given to nodes select entries in
                // imageList1.
                parentNode.Tag = $"{OperationLog_.Company_ID}='{group.ID}'";
                ModuleNode.Nodes.Add(parentNode);
            }

            TreeNode SecondFindNode = new TreeNode(LanguageHandle.GetWord("DCCZLXFL"), 2, 2);
            treeView1.Nodes.Add(SecondFindNode);


            // Reads the distinct table names in the log; each one becomes a node with three level
            // children.
            var disQuery = BLLFactory<BLL.OperationLog>.Instance.GetFieldList(OperationLogAttribute.TableName, null);
            Boolean bSystemAdmin = Portal.gc.UserInRole("系统管理员");

            foreach (var item in disQuery)
            {
                TreeNode node = new TreeNode(item, 3, 3);
                // Single quotes are doubled so the name stays inside its quoted literal; for
                // example, O'Brien becomes O''Brien.
                string safeItem = item == null ? null : item.Replace("'", "''");

                // For users in this role, the table filter is also limited to their own company,
                // matching the restriction in BuildSearch.
                if (bSystemAdmin)
                    node.Tag = $"{OperationLogAttribute.TableName}='{safeItem}' and {OperationLog_.Company_ID}='{Portal.gc.UserInfo.Company_ID}'";
                else
                    node.Tag = $"{OperationLogAttribute.TableName}='{safeItem}' ";

                SecondFindNode.Nodes.Add(node);

                // The same three level names as the level combo box are used, so a tree filter and
                // a typed level match the same values.
                List<string> list = new List<string>();
                list.Add("普通");
                list.Add("一般");
                list.Add("重要");
                foreach (var item2 in list)
                {
                    TreeNode node2 = new TreeNode(item2, 4, 4);

                    if (bSystemAdmin)
                        node2.Tag = $"{OperationLogAttribute.TableName}='{safeItem}' and {OperationLog_.Level}='{item2}' and {OperationLog_.Company_ID}='{Portal.gc.UserInfo.Company_ID}'";
                    else
                        node2.Tag = $"{OperationLogAttribute.TableName}='{safeItem}' and {OperationLog_.Level}='{item2}'";
                    node.Nodes.Add(node2);
                }
            }
            // Expanding the whole tree shows every company, table and level node without extra
            // clicks.
            this.treeView1.ExpandAll();
            this.treeView1.EndUpdate();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A node with a Tag applies its fragment; tagless nodes clear the filter. The grid is
            // rebound in both cases.
            if (e.Node != null && e.Node.Tag != null)
            {
                _ModuleTreeWhere = e.Node.Tag.ToString();
                BindGrid();
            }
            else
            {
                _ModuleTreeWhere = "";
                BindGrid();
            }
        }

        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }


        private void menu_NarrowAll_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        private void menu_Refresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the nodes but leaves _ModuleTreeWhere and the grid as they were until
            // another node is selected or a search is run.
            InitializeTree();
        }
        #endregion

        #region 组件设计
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container, which owns the context menus and image
            // list, before the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOperationLog));
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("全部日志", 0, 0);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("一般", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("普通", 1, 1);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("重要", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("按日志级别查询", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9});
            this.Button_Query = new DevExpress.XtraEditors.SimpleButton();
            this.Button_export = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenu_Search = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.My_TextEdit_Note = new DevExpress.XtraEditors.TextEdit();
            this.My_TextEdit_ModuleName = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_WatchingStartTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_WatchingEndTime = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEdit_Level = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_OperatorName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ObjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Category = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_WatchingStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_WatchingEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnNormalQuery = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeViewMenu1 = new DevExpress.XtraEditors.GroupControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip_Tree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TreeViewMenu1_MenuItem_ExpandAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeViewMenu1_MenuItem_NarrowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.TreeViewMenu1_MenuItem_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.My_TextEdit_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.My_TextEdit_ModuleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Level.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OperatorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ObjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Category)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WatchingStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WatchingEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewMenu1)).BeginInit();
            this.treeViewMenu1.SuspendLayout();
            this.contextMenuStrip_Tree.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button_Query
            // 
            this.Button_Query.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Query.Location = new System.Drawing.Point(528, 63);
            this.Button_Query.Name = "Button_Query";
            this.Button_Query.Size = new System.Drawing.Size(69, 22);
            this.Button_Query.TabIndex = 14;
            this.Button_Query.Text = "查 询";
            this.Button_Query.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Button_export
            // 
            this.Button_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_export.Location = new System.Drawing.Point(616, 63);
            this.Button_export.Name = "Button_export";
            this.Button_export.Size = new System.Drawing.Size(69, 22);
            this.Button_export.TabIndex = 15;
            this.Button_export.Text = "导 出";
            this.Button_export.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("winGridViewPager1.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(8, 91);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(784, 586);
            this.winGridViewPager1.TabIndex = 11;
            // 
            // contextMenu_Search
            // 
            this.contextMenu_Search.Name = "Search Conditions Field Setting";
            this.contextMenu_Search.Size = new System.Drawing.Size(61, 4);
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LayoutControl1.Controls.Add(this.My_TextEdit_Note);
            this.LayoutControl1.Controls.Add(this.My_TextEdit_ModuleName);
            this.LayoutControl1.Controls.Add(this.dateEdit_WatchingStartTime);
            this.LayoutControl1.Controls.Add(this.dateEdit_WatchingEndTime);
            this.LayoutControl1.Controls.Add(this.comboBoxEdit_Level);
            this.LayoutControl1.Location = new System.Drawing.Point(8, 8);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.LayoutControl1.Root = this.layoutControlGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(784, 47);
            this.LayoutControl1.TabIndex = 12;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // My_TextEdit_Note
            // 
            this.My_TextEdit_Note.Location = new System.Drawing.Point(75, 12);
            this.My_TextEdit_Note.Name = "My_TextEdit_Title";
            this.My_TextEdit_Note.Size = new System.Drawing.Size(66, 20);
            this.My_TextEdit_Note.StyleController = this.LayoutControl1;
            this.My_TextEdit_Note.TabIndex = 1;
            // 
            // My_TextEdit_ModuleName
            // 
            this.My_TextEdit_ModuleName.Location = new System.Drawing.Point(208, 12);
            this.My_TextEdit_ModuleName.Name = "My_TextEdit_ModuleName";
            this.My_TextEdit_ModuleName.Size = new System.Drawing.Size(91, 20);
            this.My_TextEdit_ModuleName.StyleController = this.LayoutControl1;
            this.My_TextEdit_ModuleName.TabIndex = 2;
            // 
            // dateEdit_WatchingStartTime
            // 
            this.dateEdit_WatchingStartTime.EditValue = null;
            this.dateEdit_WatchingStartTime.Location = new System.Drawing.Point(533, 12);
            this.dateEdit_WatchingStartTime.Name = "dateEdit_WatchingStartTime";
            this.dateEdit_WatchingStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEdit_WatchingStartTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_WatchingStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_WatchingStartTime.Size = new System.Drawing.Size(105, 20);
            this.dateEdit_WatchingStartTime.StyleController = this.LayoutControl1;
            this.dateEdit_WatchingStartTime.TabIndex = 4;
            // 
            // dateEdit_WatchingEndTime
            // 
            this.dateEdit_WatchingEndTime.EditValue = null;
            this.dateEdit_WatchingEndTime.Location = new System.Drawing.Point(656, 12);
            this.dateEdit_WatchingEndTime.Name = "dateEdit_WatchingEndTime";
            this.dateEdit_WatchingEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEdit_WatchingEndTime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateEdit_WatchingEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_WatchingEndTime.Size = new System.Drawing.Size(116, 20);
            this.dateEdit_WatchingEndTime.StyleController = this.LayoutControl1;
            this.dateEdit_WatchingEndTime.TabIndex = 5;
            // 
            // comboBoxEdit_Level
            // 
            this.comboBoxEdit_Level.Location = new System.Drawing.Point(366, 12);
            this.comboBoxEdit_Level.Name = "comboBoxEdit2";
            this.comboBoxEdit_Level.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Level.Properties.Items.AddRange(new object[] {
            "普通",
            "一般",
            "重要"});
            this.comboBoxEdit_Level.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEdit_Level.StyleController = this.LayoutControl1;
            this.comboBoxEdit_Level.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "日志查询";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_OperatorName,
            this.layoutControlItem_ObjectName,
            this.layoutControlItem_Category,
            this.layoutControlItem_WatchingStartTime,
            this.layoutControlItem_WatchingEndTime});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "日志查询";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 47);
            this.layoutControlGroup1.Text = "日志查询";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_OperatorName
            // 
            this.layoutControlItem_OperatorName.Control = this.My_TextEdit_Note;
            this.layoutControlItem_OperatorName.CustomizationFormText = "操作标题";
            this.layoutControlItem_OperatorName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_OperatorName.MaxSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem_OperatorName.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem_OperatorName.Name = "layoutControlItem_OperatorName";
            this.layoutControlItem_OperatorName.Size = new System.Drawing.Size(133, 27);
            this.layoutControlItem_OperatorName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_OperatorName.Text = "操作标题";
            this.layoutControlItem_OperatorName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem_ObjectName
            // 
            this.layoutControlItem_ObjectName.Control = this.My_TextEdit_ModuleName;
            this.layoutControlItem_ObjectName.CustomizationFormText = "表单名称";
            this.layoutControlItem_ObjectName.Location = new System.Drawing.Point(133, 0);
            this.layoutControlItem_ObjectName.MaxSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem_ObjectName.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem_ObjectName.Name = "layoutControlItem_ObjectName";
            this.layoutControlItem_ObjectName.Size = new System.Drawing.Size(158, 27);
            this.layoutControlItem_ObjectName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_ObjectName.Text = "表单名称";
            this.layoutControlItem_ObjectName.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem_Category
            // 
            this.layoutControlItem_Category.Control = this.comboBoxEdit_Level;
            this.layoutControlItem_Category.CustomizationFormText = "表单事件";
            this.layoutControlItem_Category.Location = new System.Drawing.Point(291, 0);
            this.layoutControlItem_Category.MaxSize = new System.Drawing.Size(217, 25);
            this.layoutControlItem_Category.MinSize = new System.Drawing.Size(117, 25);
            this.layoutControlItem_Category.Name = "layoutControlItem_Category";
            this.layoutControlItem_Category.Size = new System.Drawing.Size(167, 27);
            this.layoutControlItem_Category.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Category.Text = "表单事件";
            this.layoutControlItem_Category.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem_WatchingStartTime
            // 
            this.layoutControlItem_WatchingStartTime.Control = this.dateEdit_WatchingStartTime;
            this.layoutControlItem_WatchingStartTime.CustomizationFormText = "操作时间";
            this.layoutControlItem_WatchingStartTime.Location = new System.Drawing.Point(458, 0);
            this.layoutControlItem_WatchingStartTime.MaxSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem_WatchingStartTime.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem_WatchingStartTime.Name = "layoutControlItem_WatchingStartTime";
            this.layoutControlItem_WatchingStartTime.Size = new System.Drawing.Size(172, 27);
            this.layoutControlItem_WatchingStartTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_WatchingStartTime.Text = "操作时间";
            this.layoutControlItem_WatchingStartTime.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem_WatchingEndTime
            // 
            this.layoutControlItem_WatchingEndTime.Control = this.dateEdit_WatchingEndTime;
            this.layoutControlItem_WatchingEndTime.CustomizationFormText = "-";
            this.layoutControlItem_WatchingEndTime.Location = new System.Drawing.Point(630, 0);
            this.layoutControlItem_WatchingEndTime.MaxSize = new System.Drawing.Size(168, 24);
            this.layoutControlItem_WatchingEndTime.MinSize = new System.Drawing.Size(68, 24);
            this.layoutControlItem_WatchingEndTime.Name = "layoutControlItem_WatchingEndTime";
            this.layoutControlItem_WatchingEndTime.Size = new System.Drawing.Size(134, 27);
            this.layoutControlItem_WatchingEndTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_WatchingEndTime.Text = "至";
            this.layoutControlItem_WatchingEndTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_WatchingEndTime.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem_WatchingEndTime.TextToControlDistance = 5;
            // 
            // btnNormalQuery
            // 
            this.btnNormalQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNormalQuery.Location = new System.Drawing.Point(704, 63);
            this.btnNormalQuery.Name = "btnNormalQuery";
            this.btnNormalQuery.Size = new System.Drawing.Size(88, 22);
            this.btnNormalQuery.TabIndex = 15;
            this.btnNormalQuery.Text = "高级查询设置";
            this.btnNormalQuery.Click += new System.EventHandler(this.btnNormalQuery_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeViewMenu1);
            this.splitContainerControl1.Panel1.Text = null;
            this.splitContainerControl1.Panel2.Controls.Add(this.btnNormalQuery);
            this.splitContainerControl1.Panel2.Controls.Add(this.Button_export);
            this.splitContainerControl1.Panel2.Controls.Add(this.winGridViewPager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.LayoutControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.Button_Query);
            this.splitContainerControl1.Panel2.Text = null;
            this.splitContainerControl1.Size = new System.Drawing.Size(1008, 680);
            this.splitContainerControl1.SplitterPosition = 204;
            this.splitContainerControl1.TabIndex = 16;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeViewMenu1
            // 
            this.treeViewMenu1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.treeViewMenu1.AppearanceCaption.Options.UseFont = true;
            this.treeViewMenu1.AppearanceCaption.Options.UseTextOptions = true;
            this.treeViewMenu1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeViewMenu1.Controls.Add(this.treeView1);
            this.treeViewMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMenu1.Location = new System.Drawing.Point(0, 0);
            this.treeViewMenu1.Name = "treeViewMenu1";
            this.treeViewMenu1.Size = new System.Drawing.Size(204, 680);
            this.treeViewMenu1.TabIndex = 27;
            this.treeViewMenu1.Text = "快速查询";
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip_Tree;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ItemHeight = 27;
            this.treeView1.Location = new System.Drawing.Point(2, 22);
            this.treeView1.Name = "treeView1";
            treeNode6.ImageIndex = 0;
            treeNode6.Name = "节点0";
            treeNode6.SelectedImageIndex = 0;
            treeNode6.Text = "全部日志";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "节点0";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "一般";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "节点1";
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Text = "普通";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "节点2";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Text = "重要";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "节点2";
            treeNode10.SelectedImageIndex = 1;
            treeNode10.Text = "按日志级别查询";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode10});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(200, 656);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // contextMenuStrip_Tree
            // 
            this.contextMenuStrip_Tree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TreeViewMenu1_MenuItem_ExpandAll,
            this.TreeViewMenu1_MenuItem_NarrowAll,
            this.TreeViewMenu1_MenuItem_Refresh});
            this.contextMenuStrip_Tree.Name = "contextMenuStrip_Tree";
            this.contextMenuStrip_Tree.Size = new System.Drawing.Size(141, 70);
            // 
            // TreeViewMenu1_MenuItem_ExpandAll
            // 
            this.TreeViewMenu1_MenuItem_ExpandAll.Image = global::MELNEMEX.Security.UI.Properties.Resources.tv_plusnode;
            this.TreeViewMenu1_MenuItem_ExpandAll.Name = "TreeViewMenu1_MenuItem_ExpandAll";
            this.TreeViewMenu1_MenuItem_ExpandAll.Size = new System.Drawing.Size(140, 22);
            this.TreeViewMenu1_MenuItem_ExpandAll.Text = "树列表 ExpandAll";
            this.TreeViewMenu1_MenuItem_ExpandAll.Click += new System.EventHandler(this.menu_ExpandAll_Click);
            // 
            // TreeViewMenu1_MenuItem_NarrowAll
            // 
            this.TreeViewMenu1_MenuItem_NarrowAll.Image = global::MELNEMEX.Security.UI.Properties.Resources.tv_minusnode;
            this.TreeViewMenu1_MenuItem_NarrowAll.Name = "TreeViewMenu1_MenuItem_NarrowAll";
            this.TreeViewMenu1_MenuItem_NarrowAll.Size = new System.Drawing.Size(140, 22);
            this.TreeViewMenu1_MenuItem_NarrowAll.Text = "树列表 NarrowAll";
            this.TreeViewMenu1_MenuItem_NarrowAll.Click += new System.EventHandler(this.menu_NarrowAll_Click);
            // 
            // TreeViewMenu1_MenuItem_Refresh
            // 
            this.TreeViewMenu1_MenuItem_Refresh.Image = global::MELNEMEX.Security.UI.Properties.Resources.refresh;
            this.TreeViewMenu1_MenuItem_Refresh.Name = "树形菜单 Refresh";
            this.TreeViewMenu1_MenuItem_Refresh.Size = new System.Drawing.Size(140, 22);
            this.TreeViewMenu1_MenuItem_Refresh.Text = "竖菜单 Refresh";
            this.TreeViewMenu1_MenuItem_Refresh.Click += new System.EventHandler(this.menu_Refresh_Click);
            // 
            // imageList1
            // 
            for (int i = 0; i < 8; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "star.ico");
            this.imageList1.Images.SetKeyName(1, "open.ico");
            this.imageList1.Images.SetKeyName(2, "saved.ico");
            this.imageList1.Images.SetKeyName(3, "help.ico");
            this.imageList1.Images.SetKeyName(4, "company.ico");
            this.imageList1.Images.SetKeyName(5, "user_group.ico");
            this.imageList1.Images.SetKeyName(6, "user.ico");
            this.imageList1.Images.SetKeyName(7, "bulb.ico");
            // 
            // FrmOperationLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 680);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmOperationLog";
            this.Text = "操作日志";
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.My_TextEdit_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.My_TextEdit_ModuleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_WatchingEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Level.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OperatorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ObjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WatchingStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_WatchingEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewMenu1)).EndInit();
            this.treeViewMenu1.ResumeLayout(false);
            this.contextMenuStrip_Tree.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Evaluated when the form is constructed. It is used both as the default file name in the
        /// save dialog and as the column definition for the export table.
        /// </summary>
        string _FilePre = LanguageHandle.GetWord("WCZRZ");
        /// <summary>
        /// Holds the selected tree node's WHERE fragment. An empty string means the search fields
        /// supply the conditions.
        /// </summary>
        string _ModuleTreeWhere = "";
        DevExpress.XtraEditors.SimpleButton Button_Query;
        DevExpress.XtraEditors.SimpleButton Button_export;
        System.Windows.Forms.ContextMenuStrip contextMenu_Search;
        /// <summary>
        /// Pager control holding the grid; all data binding, paging and export go through it.
        /// </summary>
        MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        DevExpress.XtraLayout.LayoutControl LayoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraEditors.TextEdit My_TextEdit_Note;
        DevExpress.XtraEditors.TextEdit My_TextEdit_ModuleName;
        DevExpress.XtraEditors.DateEdit dateEdit_WatchingStartTime;
        DevExpress.XtraEditors.DateEdit dateEdit_WatchingEndTime;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_OperatorName;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ObjectName;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Category;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_WatchingStartTime;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem_WatchingEndTime;
        DevExpress.XtraEditors.SimpleButton btnNormalQuery;
        DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Level;
        DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        DevExpress.XtraEditors.GroupControl treeViewMenu1;
        System.Windows.Forms.TreeView treeView1;
        System.Windows.Forms.ContextMenuStrip contextMenuStrip_Tree;
        System.Windows.Forms.ToolStripMenuItem TreeViewMenu1_MenuItem_ExpandAll;
        System.Windows.Forms.ToolStripMenuItem TreeViewMenu1_MenuItem_NarrowAll;
        System.Windows.Forms.ToolStripMenuItem TreeViewMenu1_MenuItem_Refresh;
        /// <summary>
        /// Holds eight empty 16x16 images whose indexes 0 to 4 are used by the tree nodes.
        /// </summary>
        System.Windows.Forms.ImageList imageList1;
    }
}
