/*
 * Shows competitive-product records in a paged grid, filtered by the competitor chosen in a tree
 * that is built from the competitor table. Opening or loading the form rebuilds the tree and, on
 * the first load, selects the first competitor; a selection stores that competitor's ID and name
 * in fields that both query methods and the import read. Add, edit and delete go through the edit
 * form or the business object, then re-run the query using the condition saved in QB.BusinessData.
 * Export saves the grid to an Excel file, and import loads template rows into a temporary table
 * and passes them to a stored procedure together with the logged-in user and the selected
 * competitor.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.OrderWater.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using MELNEMEX.Framework.BaseUIDx;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmCompetitiveProduct : BaseDock
    {
        #region --字段变量--

        /// <summary>
        /// 业务逻辑层，竞争对手
        /// </summary>
        private Competitor bllCompetitor = new Competitor();
        /// <summary>
        /// 业务逻辑，界面维护
        /// </summary>
        private CommentField bllField = new CommentField();
        /// <summary>
        /// 窗体当前参数信息
        /// </summary>
        private QueryBuilder QB = new QueryBuilder();
        /// <summary>
        /// 竞争对手名称
        /// </summary>
        private string _competitorName = string.Empty;
        /// <summary>
        /// 竞争对手ID
        /// </summary>
        private string _competitorID = string.Empty;
        /// <summary>
        /// True until the first load finds at least one competitor and selects it. While it is
        /// true, LoadTreeNodeEvent picks a default competitor instead of querying by _competitorID.
        /// OnOpen sets it back to true.
        /// </summary>
        private bool _isLoadFirst=true;

        #endregion

        #region --构造方法--
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmCompetitiveProduct()
        {
            InitializeComponent();
        }
        #endregion


        #region --主体框架事件处理--


        /// <summary>
        /// 加载状态回调
        /// </summary>
        /// <param name="eventArg"></param>
        /// <remarks>公有方法</remarks>
        public override bool OnLoadStateChanged(LoadEventArgs eventArg)
        {

            return base.OnLoadStateChanged(eventArg);

        }

        /// <summary>
        /// 界面打开
        /// </summary>
        public override void OnOpen()
        {
            // Resetting the flag makes a reopened form select the first competitor again rather
            // than reusing the last one.
            _isLoadFirst = true;
            LoadTreeNodeEvent(null, null);

        }
        #endregion

        #region --配置部分--

        #region --窗体加载部分--

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmCompetitiveProduct_Load(object sender, EventArgs e)
        {
            // Links the pager and the grid to the aliased product table before InitData runs the
            // first query.
            WinControlConfig.Config(pagerControl1, this.getTableName(), gridControl1);
            InitData();
            
        }

        #endregion

        #region --数据加载部分--

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="strWhere"></param>
        private void QueryData(string strWhere)
        {
            #region -- 构造当前查询条件--
            string tableName = this.getTableName();
            string fields = this.GetFiledsName();
            string orderCondition = "order by CREATETIME DESC";

            // Quotes are doubled so the ID stays inside the SQL literal; for example an ID of a'b
            // becomes 'a''b'.
            string whereBase = string.Format("CompetitiveProduct.COMPETITOR_ID = '{0}'", _competitorID.Replace("'", "''"));
            #endregion

            // strWhere is only saved in QB.BusinessData; the grid is filtered by whereBase alone.
            // Add, edit and delete read this saved value back when they re-query.
            this.QB.BusinessData = strWhere;

            this.pagerControl1.PagerInfo.PrimaryKey = "ID";
            this.pagerControl1.PagerInfo.Fields = fields;
            this.pagerControl1.PagerInfo.WhereCondition = whereBase;
            this.pagerControl1.PagerInfo.TableName = tableName;
            this.pagerControl1.PagerInfo.OrderCondition = orderCondition;
            this.pagerControl1.Search(); //查询数据表

        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        private void QueryData()
        {
            #region -- 构造当前查询条件--
            string tableName = this.getTableName();
            string fields = this.GetFiledsName();
            string orderCondition = "order by CREATETIME DESC";

            string whereBase = string.Format("CompetitiveProduct.COMPETITOR_ID = '{0}'", _competitorID.Replace("'", "''"));
            
            #endregion

            // Gets the filter the user entered in the query control, if any, and stores it in
            // QB.FilterData.
            this.QB.FilterData = this.queryControl1.BuilderQuery(pagerControl1.PagerInfo);

            this.pagerControl1.PagerInfo.PrimaryKey = "ID";
            this.pagerControl1.PagerInfo.Fields = fields;
            string filter = Convert.ToString(this.QB.FilterData);
            // With no filter, the whereBase condition is used as is. Otherwise the filter is added
            // in parentheses, for example COMPETITOR_ID = '5' and (x = 1), so any OR inside the
            // filter cannot escape the competitor restriction.
            this.pagerControl1.PagerInfo.WhereCondition = string.IsNullOrEmpty(filter) ? whereBase : whereBase + " and (" + filter + ")";
            this.pagerControl1.PagerInfo.TableName = tableName;
            // An order already set on PagerInfo is kept; newest-first by CREATETIME is used only
            // when none is set.
            this.pagerControl1.PagerInfo.OrderCondition = string.IsNullOrEmpty(this.pagerControl1.PagerInfo.OrderCondition) ? orderCondition : this.pagerControl1.PagerInfo.OrderCondition;
            this.pagerControl1.Search(); //查询数据表

        }

        

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Loading reuses the tree-refresh path, so the grid is first filled by the tree's
            // default selection.
            LoadTreeNodeEvent(null, null);
        }
        #endregion

        #endregion

        #region --功能菜单部分--

        #region --查询--

        /// <summary>
        /// 查询[综合查询]
        /// </summary>
        private void OnQuery()
        {
            // Unlike the tree path, this overload combines the competitor condition with the query
            // control's filter.
            QueryData();
        }

        #endregion

        #region --刷新--

        /// <summary>
        /// 刷新
        /// </summary>        
        private void OnRefresh()
        {
            // Rebuilds the competitor tree and re-runs the grid query through LoadTreeNodeEvent.
            LoadTreeNodeEvent(null, null);
        }

        #endregion

        #region --新增--

        /// <summary>
        /// 新增
        /// </summary>
        private void OnAdd()
        {
            // A new GUID gives the edit form a key that no existing row has, and the empty mode
            // string marks the call as a new record rather than "OnEdit".
            FrmEditCompetitiveProduct.LoadData("ID='" + Guid.NewGuid().ToString() + "'", "");
            // The grid is re-queried whatever the dialog returned, using the condition saved by
            // the last QueryData(string) call.
            this.QueryData(this.QB.BusinessData.ToString());


        }


        #endregion

        #region --编辑--

        /// <summary>
        /// 编辑
        /// </summary>        
        private void OnEdit()
        {
            // The selected keys come back as a comma-separated string; an empty result means
            // nothing is ticked, so editing stops without a message.
            string businessID = this.DataRow();
            if (string.IsNullOrEmpty(businessID))
            {
                return;
            }
            else if (businessID.Split(',').Length > 1)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("您一次只能选择一行，进行编辑，请重新勾选");

                return;
            }

            FrmEditCompetitiveProduct.LoadData(string.Format("ID='{0}'", businessID), "OnEdit");
            // The grid is refreshed only when the edit form closes with OK.
            if (FrmEditCompetitiveProduct.This.DialogResult == DialogResult.OK)
            {
                this.QueryData(this.QB.BusinessData.ToString());
            }


        }

        #endregion

        #region --删除--

        /// <summary>
        /// 删除
        /// </summary>
        private void OnDelete()
        {
            // Any answer other than Yes ends the method before the selection is read.
            if (DialogResult.Yes == MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips("确定要删除所选信息吗?"))
            {
            }
            else
            {
                return;
            }

            string selectedIDs = this.DataRow();
            if (string.IsNullOrEmpty(selectedIDs) || selectedIDs.Trim() == "")
                return;
            // The selected keys are inserted directly into an IN list, so DataRow() must return
            // them already quoted for SQL.
            string strWhere = "ID in (" + selectedIDs + ")";

            // Any return value of zero or more counts as success, so a delete that removed no rows
            // still shows the success message and refreshes the grid.
            if (new CompetitiveProduct().delete(strWhere) >= 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("删除数据成功");
                this.QueryData(this.QB.BusinessData.ToString());
            }


        }

        #endregion

        #region --导出EXCEL--

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void OnExportExcel()
        {
            DataTable dt = (DataTable)this.pagerControl1.DataGridTable;
            // The export is skipped with a warning when the grid's data table has no rows.
            if (dt.Rows.Count <= 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("没有数据可以导出！");
                return;
            }
            GridView gridView1 = this.pagerControl1.WinGridViewPager.GridView1;
            string strFile = FileDialogHelper.SaveExcel("竞品资料");
            // If the grid has a TypeText column, its width is set before export; the column may be
            // absent.
            GridColumn column = gridView1.Columns.ColumnByFieldName("TypeText");
            if (column != null)
            {
                column.Width = 100; //给一个合适的宽度,否则看起来别扭~
            }
            // An empty path means the save dialog was cancelled, so nothing is written.
            if (!string.IsNullOrEmpty(strFile))
            {
                if (!this.pagerControl1.WinGridViewPager.ExportToXLS(strFile))
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError("导出失败");
                }
                else
                {
                    //通知用户生成成功，并打开文档
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips("被筛选的数据已经导出到 \n" + strFile + "\n 文件。 ");
                    // Opens the saved file with the program Windows has set for that file type.
                    System.Diagnostics.Process.Start(strFile);
                }
            }
        }

        #endregion

        #endregion



        #region --竞争对手档案--
        /// <summary>
        /// 初始化竞争对手树
        /// </summary>
        private void InitTreeView()
        {
            #region -- 构造当前查询条件--
            string strWhere = string.Empty;

            #endregion

            // Reads page 1 with a page size of 1000, no filter and a blank sort, so the tree shows
            // at most the first 1000 competitors.
            DataSet ds = bllCompetitor.FindWithPagerByEasyUIOrderBySort(1, 1000, strWhere, " ");
            DataTable dt = ds.Tables[0];

            // BeginUpdate/EndUpdate stop the tree from redrawing while it is cleared and refilled.
            this.CompetitorTree.BeginUpdate();
            this.CompetitorTree.Nodes.Clear();
            // The root node is always added first, so Nodes[0] exists even when the competitor
            // table is empty; every competitor becomes a child of it.
            this.CompetitorTree.Nodes.Add(InitNode());
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode node = AddTreeNode(dr);
                this.CompetitorTree.Nodes[0].Nodes.Add(node);
            }
            this.CompetitorTree.ExpandAll();
            this.CompetitorTree.EndUpdate();
        }
        /// <summary>
        /// 初始化根节点
        /// </summary>
        /// <returns></returns>
        private TreeNode InitNode()
        {
            CompetitorInfo result = new CompetitorInfo();
            result.Name = "竞争对手目录树";
            // The ID "0" marks the root, and the selection handler reads it as "no competitor".
            result.ID = "0";

            TreeNode node = new TreeNode();
            node.Name = result.Name;
            node.Text = result.Name;
            node.Tag = result;
            return node;
        }
        /// <summary>
        /// 添加树节点
        /// </summary>
        /// <param name="dr"></param>
        private TreeNode AddTreeNode(DataRow dr)
        {
            CompetitorInfo result = new CompetitorInfo();
            // The node text joins name and code, for example NAME X and CODE 01 give X(01); the
            // plain ID is kept in the Tag for queries.
            result.Name = dr["NAME"].ToString() + string.Format("({0})", dr["CODE"].ToString());
            result.ID = dr["ID"].ToString();

            TreeNode node = new TreeNode();
            node.Name = result.Name;
            node.Text = result.Name;
            node.Tag = result;

            return node;

        }

        /// <summary>
        /// 竞争对手树事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadTreeNodeEvent(object sender, EventArgs e)
        {
            // The tree is rebuilt on every call, so it reflects competitors added elsewhere.
            InitTreeView();

            if (_isLoadFirst)
            {
                // With no competitors, "1<>1" is stored as the saved condition and the flag stays
                // true, so the next load tries to pick a default again.
                if (this.CompetitorTree.Nodes[0].Nodes.Count == 0)
                {
                    QueryData("1<>1");
                }
                else
                {
                    // The first competitor becomes the default selection, and the flag is cleared
                    // so later refreshes query by the stored _competitorID.
                    this.CompetitorTree.SelectedNode = this.CompetitorTree.Nodes[0].Nodes[0];
                    _isLoadFirst = false;
                }
            }
            else
            {
                // After the first load, the grid is queried for the competitor already stored,
                // even though rebuilding the tree cleared the node selection.
                string strWhere = string.Format("COMPETITOR_ID = '{0}'", _competitorID.Replace("'", "''"));
                QueryData(strWhere);
            }
        }

        /// <summary>
        /// 选中的树节点发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompetitorTree_SelectedNodeChanged(object sender, TreeViewEventArgs e)
        {
            // The handler does nothing when no node is selected.
            if (this.CompetitorTree.SelectedNode == null) return;
            CompetitorInfo entity = (CompetitorInfo)this.CompetitorTree.SelectedNode.Tag;
            // Selecting the root, or a node with no ID, refreshes the whole tree instead of
            // filtering by a competitor.
            if (string.IsNullOrEmpty(entity.ID) || entity.ID == "0")
            {

                this.OnRefresh();

            }
            else
            {
                // These fields keep the current competitor for later queries, refreshes and
                // imports; the name also becomes part of the import template file name.
                _competitorName = entity.Name;
                _competitorID = entity.ID;
                string strWhere = string.Format("COMPETITOR_ID = '{0}'", _competitorID.Replace("'", "''"));
                this.QueryData(strWhere);
            }
        }

        #endregion

        #region --获取表名称--

        /// <summary>
        /// 获取表名
        /// </summary>
        /// <returns></returns>
        private string getTableName()
        {
            // The alias CompetitiveProduct is required because the field list and the where
            // clauses prefix every column with it.
            return "T_COMEETITIVEPRODCUT CompetitiveProduct";
        }

        #endregion

        #region --获取表字段名称--

        /// <summary>
        /// 获取表字段
        /// </summary>
        /// <returns></returns>
        private string GetFiledsName()
        {
            // Returns 22 aliased columns; the tabs and spaces inside the string only separate the
            // items in SQL. Most of them are also import columns, but ID and PinyinCode are not.
            return " CompetitiveProduct.ID,                 							 							 							              					CompetitiveProduct.Competitor_ID,              					CompetitiveProduct.HandNo,              					CompetitiveProduct.MaterialCode,              					CompetitiveProduct.BarCode,              					CompetitiveProduct.ProductType,              					CompetitiveProduct.ProductName,              					CompetitiveProduct.PinyinCode,              					CompetitiveProduct.Specification,              					CompetitiveProduct.Model,              					CompetitiveProduct.Unit,              					CompetitiveProduct.Color,              					CompetitiveProduct.ProductSize,              					CompetitiveProduct.PurchasePrice,              					CompetitiveProduct.SalePrice,              					CompetitiveProduct.Manufacture,              					CompetitiveProduct.Note,              					CompetitiveProduct.Status,              					CompetitiveProduct.Creator,              					CompetitiveProduct.CreateTime,              					CompetitiveProduct.Dept_ID,              					CompetitiveProduct.Company_ID         ";

        }


        #endregion

        #region --导入--
        /// <summary>
        /// 从Excle导入数据
        /// </summary>
        private void OnExportInExcel()
        {
            FrmImportExcelData frm = MELNEMEX.Framework.BaseUI.FrmImportExcelData.This;
            string fileName;//模板文件名
            string engName;//数据表或视图的名，主要用于读临时表用，导入完数据后要删除相应的临时表
            // Import needs a selected competitor because its ID is passed to the import procedure
            // and its name picks the template file.
            if (string.IsNullOrEmpty(_competitorID))
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("请先选中一个竞争对手，再进行导入操作！");
                return;
            }
            else
            {
                 // For example, a selected competitor named X(01) uses the template X(01)竞品导入.xls.
                 fileName = _competitorName + "竞品导入.xls";//模板文件名
                 engName = "WV_CRM_COMEETITIVEPRODCUT";//数据表或视图的名，主要用于读临时表用，导入完数据后要删除相应的临时表
            }

            
            // Each row maps a Chinese template header to a column of the temporary table, with its
            // position and a keyword flag. The save handler uses this table to copy every imported
            // cell.
            DataTable dtModule = new DataTable("Module");
            dtModule.Columns.Add("ChineseName");
            dtModule.Columns.Add("EnglishName");
            dtModule.Columns.Add("OrderID");
            dtModule.Columns.Add("IsKeyword");
            DataRow dr;

            #region --定义DataTable,用于生成Module.xls--
            dr = dtModule.NewRow();
            dr["ChineseName"] = "竞争对手";
            dr["EnglishName"] = "Competitor_ID";
            dr["OrderID"] = 1;//根据导入顺序进行排序，比如客户编号为第三列，此值就为3
            // Only the competitor column and the product-name column are flagged as keywords; all
            // other rows use 0.
            dr["IsKeyword"] = 1;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "药监手册号";
            dr["EnglishName"] = "HandNo";
            dr["OrderID"] = 2;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "物料编码";
            dr["EnglishName"] = "MaterialCode";
            dr["OrderID"] = 3;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "条码";
            dr["EnglishName"] = "BarCode";
            dr["OrderID"] = 4;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "剂型";
            dr["EnglishName"] = "ProductType";
            dr["OrderID"] = 5;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "产品名称";
            dr["EnglishName"] = "ProductName";
            dr["OrderID"] = 6;
            dr["IsKeyword"] = 1;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "规格";
            dr["EnglishName"] = "Specification";
            dr["OrderID"] = 7;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "型号";
            dr["EnglishName"] = "Model";
            dr["OrderID"] = 8;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "单位";
            dr["EnglishName"] = "Unit";
            dr["OrderID"] = 9;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "颜色";
            dr["EnglishName"] = "Color";
            dr["OrderID"] = 10;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "尺寸";
            dr["EnglishName"] = "ProductSize";
            dr["OrderID"] = 11;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "进价";
            dr["EnglishName"] = "PurchasePrice";
            dr["OrderID"] = 12;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "售价";
            dr["EnglishName"] = "SalePrice";
            dr["OrderID"] = 13;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "生产厂家";
            dr["EnglishName"] = "Manufacture";
            dr["OrderID"] = 14;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "备注";
            dr["EnglishName"] = "Note";
            dr["OrderID"] = 15;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "状态";
            dr["EnglishName"] = "Status";
            dr["OrderID"] = 16;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "创建人";
            dr["EnglishName"] = "Creator";
            dr["OrderID"] = 17;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "创建时间";
            dr["EnglishName"] = "CreateTime";
            dr["OrderID"] = 18;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "创建部门";
            dr["EnglishName"] = "Dept_ID";
            dr["OrderID"] = 19;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            dr = dtModule.NewRow();
            dr["ChineseName"] = "所属公司";
            dr["EnglishName"] = "Company_ID";
            dr["OrderID"] = 20;
            dr["IsKeyword"] = 0;
            dtModule.Rows.Add(dr);

            #endregion

            //设置导入模板和保存的模块名
            //创建竞品资料表
            string conn;
            try
            {
                // The template is read from the file\CrmTemplate folder under the program folder.
                // A copy path is built from the temp folder, the user's nickname and the template
                // name. If this or the table creation throws, the user is told to close the
                // temporary file and the import stops.
                frm.SetTemplate(Application.StartupPath + @"\file\CrmTemplate\" + fileName, GlobalStaticObj.ExcleImportTempPath + GlobalStaticObj.LocalSSO_Info.NickName + "_" + fileName);
                DataTableHelper.CreateTable("WV_CRM_COMEETITIVEPRODCUT");

            }
            catch (Exception)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning("请先关闭临时数据表" + fileName);
                return;
            }
            

            conn = GlobalStaticObj.ExcleTempTableConn;
            // Runs when the import form saves the rows. Any failure while copying rows is shown as
            // a warning and ends the handler before the stored procedure is called.
            frm.OnDataSave += delegate(string saveFileName, System.Data.DataTable saveData)
            {
                #region 导入Excel到临时表和删除之前临时表的数据
                try
                {
                    // The temporary table is emptied first, so it holds only this import's rows
                    // when the procedure runs.
                    DbHelperSQLP.ExecuteSql("DELETE " + engName, conn);
                    // "1<>1" returns no rows but still gives the table's column schema, which
                    // serves as a blank DataTable to fill.
                    DataSet ds = DbHelperSQLP.Query("SELECT * FROM " + engName + " where 1<>1", conn);
                    DataTable dtTemp = ds.Tables[0];
                    dtTemp.TableName = engName;
                    foreach (DataRow drSave in saveData.Rows)
                    {
                        DataRow drTemp = dtTemp.NewRow();
                        foreach (DataRow drModule in dtModule.Rows)
                        {
                            // Each value is read by its Chinese header and written to the
                            // upper-cased English column. A missing header in the saved data
                            // throws, and the catch reports it.
                            drTemp[drModule["EnglishName"].ToString().ToUpper()] = drSave[drModule["ChineseName"].ToString()];
                        }
                        dtTemp.Rows.Add(drTemp);
                    }
                    // All mapped rows are written to the temporary table in one bulk copy through
                    // the temp-table connection.
                    DbHelperSQLP.BulkToDB(dtTemp, conn);           
                }
                catch (Exception ex)
                {

                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowWarning(ex.Message);
                    return;
                }
                #endregion

                ProcessBLL bll = new ProcessBLL();
                string retVal = "";
                string message = "";
                // The procedure arguments are name/value pairs: the creator, the open user, the
                // department, the company and the currently selected competitor.
                object[] args = new object[] { "CREATOR", LoginUserInfo.Uid, 
                    "OPEN_ID",LoginUserInfo.Uid,
                    "DEPT_ID", LoginUserInfo.DeptId,
                    "COMPANY_ID", LoginUserInfo.CompId,
                    "COMPETITOR_ID",_competitorID};

                // The procedure moves the temporary rows into place. The message it returns by ref
                // is shown on the import form.
                retVal = bll.PStart("PROC_CRM_IMP_COMPETITIVEPRODUCT",  ref message, args);

                frm.execMessage(message);
            };
            frm.OnRefreshData += delegate
            {
                // After an import, the pager is reloaded so that the new products appear in the
                // grid.
                pagerControl1.ReloadPager();
            };
            
            // The dialog is shown only after both handlers are attached, so saving and refreshing
            // work from the first use.
            MELNEMEX.Framework.BaseUI.FrmImportExcelData.This.ShowDialog();
      
        }

        #endregion
    }
}
