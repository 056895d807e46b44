/*
 * Lets the user browse file-archive groups: selecting a node in the tree sets CurrentFileDataNode
 * and CurrentFileDataID, and DoSearch then lists one page of records whose ParID is that ID, or
 * the top-level records of a type. The tree's context menu adds, edits and deletes group records
 * through CurrentBLL, then rebuilds the tree with RefreshTreeView. The grid pager's events open
 * FrmFileDataDetail for adding or editing, delete selected rows that have no child records, and
 * re-run DoSearch. CurrentEntity is reloaded whenever the grid's current row changes, through a
 * binding manager that is re-hooked on every data source change, and it is the record the grid's
 * edit opens. InitializeComponent must run before InitEvents.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UiFactory;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;


namespace MELNEMEX.CRM.UI
{
    public partial class FrmFileData : BaseDock
    {
        #region ====窗体级变量及构造方法 =========================
        /// <summary>
        /// 文件数据信息业务处理对象
        /// </summary>
        private FileData CurrentBLL = BLLFactory<FileData>.Instance;
        /// <summary>
        /// 当前编辑中的文件数据对象
        /// </summary>
        private FileDataInfo CurrentEntity = null;
        /// <summary>
        /// 当前文件数据节点组
        /// </summary>
        private TreeNode CurrentFileDataNode = null;
        /// <summary>
        /// 复制的节点组
        /// </summary>
        private TreeNode CopyFileDataNode = null;

        /// <summary>
        /// InitEvents has to run after InitializeComponent because it subscribes to the pager and
        /// grid that InitializeComponent creates.
        /// </summary>
        public FrmFileData(string formName, string isShowToolbar)
            : base(formName, isShowToolbar)
        {
            InitializeComponent();
            InitEvents();

            FileDataCommon1_FileTreeView.ContextMenuStrip = FileDataCommon1_TreeContextMenu;
        }

        /// <summary>
        /// Connects the pager's paging, edit, add, delete and refresh events to this form. The add,
        /// edit, delete and export buttons are shown only when HasFunction allows the matching
        /// function name.
        /// </summary>
        public void InitEvents()
        {
            //增加选择、新增、删除、刷新四个事件
            WinGridViewPagerFileDataSearch.OnPageChanged += new EventHandler(WinGridViewPagerFileDataSearch_OnPageChanged);

            WinGridViewPagerFileDataSearch.OnEditSelected += new EventHandler(WinGridViewPagerFileDataSearch_OnEditSelected);
            WinGridViewPagerFileDataSearch.OnAddNew += new EventHandler(WinGridViewPagerFileDataSearch_OnAddNew);
            WinGridViewPagerFileDataSearch.OnDeleteSelected += new EventHandler(WinGridViewPagerFileDataSearch_OnDeleteSelected);
            WinGridViewPagerFileDataSearch.OnRefresh += new EventHandler(WinGridViewPagerFileDataSearch_OnRefresh);
            // Each new data source re-hooks the binding manager that keeps CurrentEntity in step
            // with the focused row, and the edit handler relies on that.
            WinGridViewPagerFileDataSearch.GridView1.DataSourceChanged += new EventHandler(GridView1_DataSourceChanged);

            //按权限显示新增、编辑、删除、导出按钮
            WinGridViewPagerFileDataSearch.SetButtonVisible(HasFunction("Add"), HasFunction("Edit"), HasFunction("Delete"), true, HasFunction("Export"), true);
        }

        #endregion

        #region ====数据列表显示 ========================

        /// <summary>
        /// 数据列表分页显示
        /// </summary>
        private void WinGridViewPagerFileDataSearch_OnPageChanged(object sender, EventArgs e)
        {
            // Paging only changes the pager's PageIndex, so the same filter is queried again for
            // the new page.
            DoSearch();
        }

        /// <summary>
        /// 刷新页面
        /// </summary>
        private void WinGridViewPagerFileDataSearch_OnRefresh(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// 双击修改记录
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit path, so it does nothing until a row has loaded CurrentEntity.
            WinGridViewPagerFileDataSearch_OnEditSelected(sender, e);
        }
        #endregion

        #region ====绑定数据 ============================

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void DoSearch()
        {
            // Starting with "1=1" lets every later clause begin with AND, whichever branch runs.
            string filter = " 1=1 ";
            if (String.IsNullOrEmpty(CurentFileDataType) == false)
            {
                // With a type set, only top-level records (ParID=0) of that type are listed.
                // Single quotes are doubled so a value such as O'Neil stays inside the SQL
                // literal.
                filter += " AND FileDataNameType='" + CurentFileDataType.Replace("'", "''") + "' AND ParID=0 " + LimitUserSql();
            }
            else
            {
                int parentID;
                // An empty or non-numeric node ID leaves parentID at 0, which lists top-level
                // records. For example, the ID "12" gives " AND ParID= 12".
                int.TryParse(CurrentFileDataID, out parentID);
                filter += LimitUserSql() + " AND ParID= " + parentID + "";
            }

            int totalCount;
            // Returns one page of rows and, through totalCount, the number of all matching rows,
            // which the pager uses to size its page list.
            DataTable CurrentDataTable = CurrentBLL.GetListByPage(filter, WinGridViewPagerFileDataSearch.OrderString
                , WinGridViewPagerFileDataSearch.PageIndex, WinGridViewPagerFileDataSearch.PageSize
                , out totalCount);

            WinGridViewPagerFileDataSearch.DataSource = CurrentDataTable;
            WinGridViewPagerFileDataSearch.TotalCount = totalCount;
        }

        bool isBinding;
        BindingManagerBase bindingBase;
        private void GridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Makes a DataSourceChanged raised while this handler runs return at once. The finally
            // block clears the flag even if binding throws.
            if (isBinding) return;
            isBinding = true;
            try
            {
                if (bindingBase != null)
                {
                    // Unhooks the previous table's manager so replaced data sources stop calling
                    // bindingBase_CurrentChanged.
                    bindingBase.CurrentChanged -= new EventHandler(bindingBase_CurrentChanged);
                }
                bindingBase = this.BindingContext[WinGridViewPagerFileDataSearch.GridView1.GridControl.DataSource];
                bindingBase.CurrentChanged += new EventHandler(bindingBase_CurrentChanged);
                BindingNavigatorMoveFirstItem_Click(sender, e);
            }
            finally
            {
                isBinding = false;
            }
        }

        private void bindingBase_CurrentChanged(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so CurrentEntity keeps its previous
            // value.
            if (WinGridViewPagerFileDataSearch.GridView1.FocusedRowHandle < 0) return;
            int fileDataID;
            // The ID is read from the cell's display text. If that text does not parse,
            // CurrentEntity is left unchanged.
            if (!int.TryParse(WinGridViewPagerFileDataSearch.GridView1.GetFocusedRowCellDisplayText("FileDataID"), out fileDataID)) return;
            string sqlFilter = string.Empty;
            if (string.IsNullOrWhiteSpace(WinGridViewPagerFileDataSearch.SearchString) == true)
            {
                sqlFilter = " FileDataID=" + fileDataID;
            }
            else
            {
                // Keeps the pager's search condition in the lookup. For example, SearchString
                // "Age>3" with ID 7 gives "(Age>3) AND (FileDataID=7)".
                sqlFilter = "(" + WinGridViewPagerFileDataSearch.SearchString
                    + ") AND (FileDataID=" + fileDataID + ")";
            }
            CurrentEntity = CurrentBLL.GetModel(sqlFilter);
        }
        #endregion

        #region ====增加记录 ================================

        private void WinGridViewPagerFileDataSearch_OnAddNew(object sender, EventArgs e)
        {
            // A new record gets the current time as its file date and the logged-in user as both
            // creator and reviser.
            FileDataInfo entity = Factory<FileDataUIFactory>.Instance.CreateFileDataInfo();
            entity.FileDataDate = DateTime.Now;

            entity.CreateUID = CurrentLoginID;//当前登录人
            entity.CreateDate = DateTime.Now;//创建日期
            entity.ReviseUID = CurrentLoginID;//修订人
            entity.ReviseDate = DateTime.Now;//修订日期

            FrmFileDataDetail frm = Factory<FileDataUIFactory>.Instance.CreateFrmFileDataDetail(entity);
            // Once the detail form saves, the grid is reloaded so the change shows.
            frm.OnDataSaved += new EventHandler(Frm_OnDataSaved);
            frm.ShowUpdate(this.FormText + " - 增加");
        }
        void Frm_OnDataSaved(object sender, EventArgs e)
        {
            WinGridViewPagerFileDataSearch_OnRefresh(null, null);
        }
        #endregion

        #region ====编辑记录 ================================
        /// <summary>
        /// 编辑记录
        /// </summary>
        private void WinGridViewPagerFileDataSearch_OnEditSelected(object sender, EventArgs e)
        {
            // Nothing can be edited until bindingBase_CurrentChanged has loaded a record.
            if (CurrentEntity == null)
            {
                return;
            }
            FrmFileDataDetail frm = Factory<FileDataUIFactory>.Instance.CreateFrmFileDataDetail(CurrentEntity);
            frm.OnDataSaved += new EventHandler(Frm_OnDataSaved);
            frm.ShowUpdate(this.FormText + " - 编辑");
        }

        #endregion

        #region ====删除记录 ================================
        /// <summary>
        /// 删除记录
        /// </summary>
        private void WinGridViewPagerFileDataSearch_OnDeleteSelected(object sender, EventArgs e)
        {
            // Asks once for all selected rows, quoting the pager's SelectCount.
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除选择的 "
                + this.WinGridViewPagerFileDataSearch.SelectCount + " 条记录吗?" + Constant.NowMessageTips) != DialogResult.Yes)
            {
                return;
            }
            int rowsAffected = 0;
            foreach (int numIndex in WinGridViewPagerFileDataSearch.GridView1.GetSelectedRows())
            {
                String ID = WinGridViewPagerFileDataSearch.GridView1.GetRowCellDisplayText(numIndex, "FileDataID");

                int parentID;
                int.TryParse(ID, out parentID);
                // Looks for records whose ParID is this row's ID, together with the
                // exportPropertyName clause.
                string filter = " 1=1 AND " + exportPropertyName + "";
                filter += " AND ParID  IN(" + parentID + ")";
                DataTable detailTable = CurrentBLL.FindToDataTable(filter);
                // A row with children ends the whole loop. The rows after it are not attempted,
                // and the final refresh is skipped even if earlier rows were deleted.
                if (detailTable.Rows.Count > 0)
                {
                    MessageDxUtil.ShowWarning("删除\"档案组包含的档案\"失败！");
                    return;
                }

                // Delete receives the ID as the grid's display text, not the parsed number.
                if (CurrentBLL.Delete(ID) == true)
                {
                    rowsAffected = rowsAffected + 1;
                }
                else
                {
                    MessageDxUtil.ShowWarning("删除第 " + (numIndex + 1) + " 条记录失败!");
                }

            }
            // The grid is reloaded only if at least one delete succeeded.
            if (rowsAffected > 0)
            {
                WinGridViewPagerFileDataSearch_OnRefresh(sender, e);
            }
        }
        #endregion

        #region ====移动Treeview选择项时显示相应配置的Form ================================
        /// <summary>
        /// 选择项时显示相应配置的Form
        /// </summary>
        /// <param name="sender">treeview</param>
        /// <param name="e">鼠标事件</param>
        private void FileDataCommon1_FileTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Stores the node, its text and its Name. The Name holds the record ID that DoSearch
            // and the tree menu handlers read.
            CurrentFileDataNode = e.Node;
            CurrentSelectNodeText = e.Node.Text;

            CurrentFileDataID = CurrentFileDataNode.Name;

            // When the node Name equals CurrentFileDataNameType, the grid is disabled and no
            // search runs.
            if (CurrentFileDataID == CurrentFileDataNameType)
            {
                WinGridViewPagerFileDataSearch.Enabled = false;
                return;
            }
            else
            {
                WinGridViewPagerFileDataSearch.Enabled = true;
                DoSearch();
            }

        }

        #endregion

        #region ====刷新Tree ================================
        /// <summary>
        /// 刷新Tree
        /// </summary>
        /// <param name="sender">treeview</param>
        /// <param name="e">鼠标事件</param>
        private void FileDataCommon1_TreeMenuItemRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshTreeView();
        }

        /// <summary>
        /// Rebuilds the tree, then updates the controls, then reloads the grid. DoSearch runs last
        /// so it sees the state the first two calls leave.
        /// </summary>
        private void RefreshTreeView()
        {
            TreeList();
            ControlsDisplay();
            DoSearch();
        }
        #endregion

        #region ====添加Tree ================================

        /// <summary>
        /// 独立事件--添加节点
        /// </summary>
        /// <param name="sender">treeview</param>
        /// <param name="e">鼠标事件</param>
        private void FileDataCommon1_TreeMenuItemAdd_Click(object sender, EventArgs e)
        {
            // The menu acts on CurrentFileDataNode, which AfterSelect sets, so a node must be
            // selected first.
            if (FileDataCommon1_FileTreeView.SelectedNode == null)
            {
                MessageDxUtil.ShowWarning(StringParser.Parse("${res:Global.NotSelectRecordInfo}\"${res:Global.CMCreateDirectory}\""));
                return;
            }

            //判断前台节点
            if (CurrentFileDataNode.Text.Trim() == String.Empty)
            {
                MessageDxUtil.ShowWarning("树菜单\"名称\"不能为空!");
                return;
            }
            FileDataInfo entity = Factory<FileDataUIFactory>.Instance.CreateFileDataInfo();
            entity.FileDataName = "请输入档案组名";
            entity.FileDataNameType = CurrentFileDataNameType;
            entity.ParIDText = CurrentFileDataNode.Text;

            entity.CreateUID = CurrentLoginID;//当前登录人
            entity.CreateDate = DateTime.Now;//创建日期
            entity.ReviseUID = CurrentLoginID;//修订人
            entity.ReviseDate = DateTime.Now;//修订日期
            // Node "0" keeps the factory's default ParID. Any other Name goes through
            // Convert.ToInt16, which throws for non-numeric text or for values above 32767, such
            // as "40000".
            if (CurrentFileDataNode.Name != "0")
            {
                entity.ParID = Convert.ToInt16(CurrentFileDataNode.Name);
            }
            // The record is added only if the form closes with OK, and the tree is rebuilt only if
            // Add returns more than 0.
            if (DialogResult.OK == GetForm(entity).ShowUpdate(this.FormText + " - 增加"))
            {
                if (CurrentBLL.Add(entity) > 0)
                {
                    RefreshTreeView();
                }
            }
        }
        #endregion

        #region ====删除Tree ================================
        /// <summary>
        /// 删除Tree
        /// </summary>
        private void FileDataCommon1_TreeMenuItemDel_Click(object sender, System.EventArgs e)
        {
            if (FileDataCommon1_FileTreeView.SelectedNode == null)
            {
                MessageDxUtil.ShowWarning(StringParser.Parse("${res:Global.NotSelectRecordInfo}\"${res:Global.RNDel}\""));
                return;
            }

            // The prompt mentions the node's descendants, but the call below passes only the
            // node's own ID.
            if (MessageDxUtil.ShowYesNoAndTips("确定要删除" + FileDataCommon1_FileTreeView.SelectedNode.Text + "及其下级吗?") != DialogResult.Yes)
            {
                return;
            }

            // The node named "0" is never deleted, and for that node the handler ends after the
            // prompt without a refresh.
            if (FileDataCommon1_FileTreeView.SelectedNode.Name != "0")
            {
                CurrentBLL.Delete(CurrentFileDataID);
                RefreshTreeView();
            }
        }
        #endregion

        #region ====编辑树型菜单 ================================
        /// <summary>
        /// 编辑树型菜单
        /// </summary>
        /// <param name="sender">编辑</param>
        /// <param name="e">鼠标事件</param>
        private void FileDataCommon1_TreeMenuItemEdit_Click(object sender, System.EventArgs e)
        {
            if (FileDataCommon1_FileTreeView.SelectedNode == null)
            {
                MessageDxUtil.ShowWarning(StringParser.Parse("${res:Global.NotSelectRecordInfo}\"${res:Global.CMUpdateMenu}\""));
                return;
            }

            // Convert.ToInt32 throws when CurrentFileDataID is empty or non-numeric.
            FileDataInfo entie = CurrentBLL.GetModel(Convert.ToInt32(CurrentFileDataID));
            if (DialogResult.OK == GetForm(entie).ShowUpdate(this.FormText + " - 编辑"))
            {
                CurrentBLL.Update(entie);
            }

            // The tree is rebuilt for every node except "0", even when the form was cancelled.
            if (CurrentFileDataNode.Name != "0")
            {
                RefreshTreeView();

            }
        }
        #endregion

        /// <summary>
        /// 数据列表分页显示
        /// </summary>
        private void pagerControl1_OnPageChanged(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// 文件数据的DoubleClick，层级选择框
        /// </summary>
        private void FileDataSrcTextBox_DoubleClick(object sender, EventArgs e)
        {
            FrmSelectTreeForms formSelectTree = new FrmSelectTreeForms(this.CurrentFileDataNameType, "1");
            // The picked values are applied only when the dialog returns DialogResult.No; any
            // other result leaves every field unchanged.
            if (formSelectTree.ShowDialog() == DialogResult.No)
            {
                FormTextBox1.Text = formSelectTree.CurentChildrenText;
                // The picked code and node type replace CurrentFileDataID and
                // CurrentFileDataNameType, so later searches and tree actions use them.
                CurrentFileDataID = formSelectTree.CurentCode;
                CurrentFileDataNameType = formSelectTree.CurentFildDataNodeType;
                CurrentReSelectText = formSelectTree.CurentChildrenText;

                //加载选择档案树节点
                LoadNodeSelectText();
            }
        }


        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void DropdownList()
        {
            string kak = "FormString.CmFileDataType";
            // Fills the memo with the text that StringParser resolves for the
            // FormString.CmFileDataType resource key.
            FileDataNameTextBox.Text = StringParser.Parse("${res:" + kak + "}");

            string[] FilterItemsParentName = new string[3];
            FilterItemsParentName[0] = "FrmFileDataSrc";
            FilterItemsParentName[1] = "FormString.CmFileDataType";
            FilterItemsParentName[2] = "FormString.CmFileDataTypeChild";
            // The items are cleared before binding so that calling this again does not add the
            // dictionary entries twice.
            FormTextBox1.Properties.Items.Clear(); //Clear方法必须先清理
            FormTextBox1.BindDictItems(FilterItemsParentName[0]);
        }
    }
}
