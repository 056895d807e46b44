/*
 * Shows one customer's sales opportunities in a paged grid, with toolbar actions to add, edit,
 * delete, import from Excel, export to Excel and refresh. The host calls BindData(customerID),
 * which resets the pager to page 1 and loads rows. Every load, export and refresh builds its
 * filter through GetQWhere, which uses CurrSearchCondition when set and otherwise filters on the
 * current CustomerID. Pager and grid events are wired in the constructor. Permission-dependent
 * handlers and button states are set in the Load handler, after construction. Each add, edit,
 * delete or import ends by calling the private BindData again so the grid shows the saved data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;

using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 客户销售机会UC
    /// </summary>
    public class ChanceControl : BasePageControl
    {
        /// <summary>
        /// Owns the bar manager, image collection and context menu, so disposing it in Dispose
        /// releases all three.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnExportData;
        private DevExpress.XtraBars.BarButtonItem btnRefreshData;
        private MELNEMEX.Pager.WinControl.WinGridViewPager pagerMain;
        private DevExpress.XtraBars.BarButtonItem btnImportData;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private System.Windows.Forms.ToolStripMenuItem SetFilterTempleteMenu;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarManager BarManagerMain;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarStaticItem barStaticFormName;
        private DevExpress.Utils.ImageCollection ImageCollectionMain;
        private System.Windows.Forms.ContextMenuStrip rightMenu;

        /// <summary>
        /// Search condition used in place of the default customer filter; when null, GetQWhere
        /// filters on CustomerID alone.
        /// </summary>
        SearchCondition CurrSearchCondition = null;
        /// <summary>
        /// Base name shared by the export file name ("name.xls") and the import template file name
        /// ("name-模板.xls").
        /// </summary>
        string moduleName = "商机信息";

        FrmAdvanceSearch frmAdvanceSearch = null;

        #region Init
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: managed components are released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the top toolbar with six buttons (add, edit, delete, import, export, refresh),
        /// each separated by the same blank static item used as a spacer. Each button's ImageIndex
        /// points into ImageCollectionMain, and each Click is routed to a handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanceControl));
            this.btnExportData = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshData = new DevExpress.XtraBars.BarButtonItem();
            this.pagerMain = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.btnImportData = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.SetFilterTempleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.BarManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticFormName = new DevExpress.XtraBars.BarStaticItem();
            this.ImageCollectionMain = new DevExpress.Utils.ImageCollection(this.components);
            this.rightMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BarManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollectionMain)).BeginInit();
            this.rightMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExportData
            // 
            this.btnExportData.Caption = "导出";
            this.btnExportData.Id = 3;
            this.btnExportData.ImageIndex = 4;
            this.btnExportData.Name = "btnExportData";
            this.btnExportData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportData_ItemClick);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Caption = "刷新";
            this.btnRefreshData.Id = 6;
            this.btnRefreshData.ImageIndex = 7;
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefreshData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshData_ItemClick);
            // 
            // pagerMain
            // 
            this.pagerMain.AppendedMenu = null;
            this.pagerMain.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("pagerMain.ColumnNameAlias")));
            this.pagerMain.DataSource = null;
            this.pagerMain.DisplayColumns = "";
            this.pagerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerMain.Location = new System.Drawing.Point(0, 31);
            this.pagerMain.MinimumSize = new System.Drawing.Size(540, 0);
            this.pagerMain.Name = "pagerMain";
            this.pagerMain.PrintTitle = "";
            this.pagerMain.ShowCheckBox = false;
            this.pagerMain.ShowExportButton = true;
            this.pagerMain.Size = new System.Drawing.Size(800, 369);
            this.pagerMain.TabIndex = 21;
            // 
            // btnImportData
            // 
            this.btnImportData.Caption = "导入";
            this.btnImportData.Id = 2;
            this.btnImportData.ImageIndex = 3;
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImportData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportData_ItemClick);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 369);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 369);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 400);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 31);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.Id = 4;
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // SetFilterTempleteMenu
            // 
            this.SetFilterTempleteMenu.Image = ((System.Drawing.Image)(resources.GetObject("SetFilterTempleteMenu.Image")));
            this.SetFilterTempleteMenu.Name = "SetFilterTempleteMenu";
            this.SetFilterTempleteMenu.Size = new System.Drawing.Size(180, 22);
            this.SetFilterTempleteMenu.Text = "设置过滤模板";
            this.SetFilterTempleteMenu.Click += new System.EventHandler(this.SetFilterTempleteMenu_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "修改";
            this.btnEdit.Id = 1;
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // BarManagerMain
            // 
            this.BarManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.BarManagerMain.DockControls.Add(this.barDockControlTop);
            this.BarManagerMain.DockControls.Add(this.barDockControlBottom);
            this.BarManagerMain.DockControls.Add(this.barDockControlLeft);
            this.BarManagerMain.DockControls.Add(this.barDockControlRight);
            this.BarManagerMain.Form = this;
            this.BarManagerMain.Images = this.ImageCollectionMain;
            this.BarManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnImportData,
            this.btnExportData,
            this.btnDelete,
            this.barStaticFormName,
            this.btnRefreshData});
            this.BarManagerMain.MaxItemId = 8;
            // 
            // barMain
            // 
            this.barMain.BarName = "工具";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticFormName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticFormName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticFormName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticFormName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExportData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticFormName),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefreshData)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.Text = "工具";
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "新增";
            this.btnAdd.Id = 0;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // barStaticFormName
            // 
            this.barStaticFormName.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticFormName.Caption = " ";
            this.barStaticFormName.Id = 5;
            this.barStaticFormName.Name = "barStaticFormName";
            this.barStaticFormName.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticFormName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ImageCollectionMain
            // 
            this.ImageCollectionMain.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageCollectionMain.ImageStream")));
            this.ImageCollectionMain.Images.SetKeyName(0, "新增.GIF");
            this.ImageCollectionMain.Images.SetKeyName(1, "修改.GIF");
            this.ImageCollectionMain.Images.SetKeyName(2, "删除.GIF");
            this.ImageCollectionMain.Images.SetKeyName(3, "返回.GIF");
            this.ImageCollectionMain.Images.SetKeyName(4, "高级搜索-管理-16X16.png");
            this.ImageCollectionMain.Images.SetKeyName(5, "刷新-蓝-16X16.png");
            this.ImageCollectionMain.Images.SetKeyName(6, "打印-红-16X16.png");
            this.ImageCollectionMain.Images.SetKeyName(7, "导入-管理-16X16.png");
            this.ImageCollectionMain.Images.SetKeyName(8, "导出-管理-16X16.png");
            this.ImageCollectionMain.Images.SetKeyName(9, "附件.jpg");
            this.ImageCollectionMain.Images.SetKeyName(10, "新建.png");
            this.ImageCollectionMain.Images.SetKeyName(11, "编辑.png");
            this.ImageCollectionMain.Images.SetKeyName(12, "删除.png");
            this.ImageCollectionMain.Images.SetKeyName(13, "退出.png");
            this.ImageCollectionMain.Images.SetKeyName(14, "图标14.png");
            // 
            // rightMenu
            // 
            this.rightMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SetFilterTempleteMenu});
            this.rightMenu.Name = "rightMenu";
            this.rightMenu.Size = new System.Drawing.Size(181, 26);
            // 
            // ChanceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pagerMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ChanceControl";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.BarManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageCollectionMain)).EndInit();
            this.rightMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region init

        /// <summary>
        /// Permission checks run here rather than in the constructor, so the pager's add, edit and
        /// delete events are only subscribed for users who hold the matching function.
        /// </summary>
        private void frmOperationOrgSetting_Load(object sender, EventArgs e)
        {
            // Opening the edit form from the pager is allowed with View alone, but the toolbar
            // Edit button below needs Edit.
            if (HasFunction("View") || HasFunction("Edit"))
            {
                pagerMain.OnEditSelected += new EventHandler(pagerMain_OnEditSelected);
            }
            if (HasFunction("Add"))
            {
                pagerMain.OnAddNew += new EventHandler(pagerMain_OnAddNew);
            }
            if (HasFunction("Delete"))
            {
                pagerMain.OnDeleteSelected += new EventHandler(pagerMain_OnDeleteSelected);
            }

            //按钮初始化
            btnAdd.Enabled = HasFunction("Add");
            btnDelete.Enabled = HasFunction("Delete");
            btnEdit.Enabled = HasFunction("Edit");
            btnImportData.Enabled = HasFunction("ImportData");

            // Export permission controls both the toolbar button and the pager's own export
            // button, so they stay in step.
            bool canExport = HasFunction("ExportData");
            btnExportData.Enabled = canExport;
            pagerMain.ShowExportButton = canExport;
        }

        private void InitDictItem()
        {
        }

        /// <summary>
        /// Supplies the pager's "export all" data using the same filter as the grid, but without
        /// paging, so every matching record is exported.
        /// </summary>
        void pagerMain_OnStartExport(object sender, EventArgs e)
        {
            string where = GetQWhere();
            this.pagerMain.AllToExport = BLLFactory<Chance>.Instance.FindToDataTable(where, null);
        }

        void pagerMain_OnRefresh(object sender, EventArgs e)
        {
            BindData();
        }

        void pagerMain_OnPageChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Formats cells for display only; the bound values are unchanged. A DateTime at or before
        /// the cutoff is shown blank, and later values show as "yyyy-MM-dd HH:mm".
        /// </summary>
        void gridview1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // A null DateTime cell is left with its default text, because Convert.ToDateTime
                // would otherwise treat it as the minimum date.
                if (e.Value == null)
                    return;

                DateTime nullTime = Convert.ToDateTime("1900-1-1");
                if (Convert.ToDateTime(e.Value) <= nullTime)
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd HH:mm");
                }
            }
            else if (e.Column.FieldName == "Customer_ID")
            {
                if (e.Value != null)
                {
                    // Resolves the customer ID to a name with one lookup per painted cell, so the
                    // grid shows names while still sorting on IDs.
                    e.DisplayText = BLLFactory<Customer>.Instance.GetCustomerName(e.Value.ToString(), null);
                }
            }
            else if (e.Column.FieldName == "Operator" || e.Column.FieldName == "Editor" || e.Column.FieldName == "Creator")
            {
                if (e.Value != null)
                {
                    e.DisplayText = SecurityHelper.GetFullNameByID(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "SaleMoney")
            {
                if (e.Value != null)
                {
                    // Parses the stored amount and formats it as currency in the current culture.
                    // For example, "1234.5" is shown with the culture's symbol and two decimals.
                    e.DisplayText = StringExtensionMethod.ToDecimal(e.Value.ToString(), 0).ToString("C");
                }
            }
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// Resets column widths after each data load. It does nothing when there are no rows, so an
        /// empty page keeps its previous widths.
        /// </summary>
        void gridview1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.pagerMain.gridView1.Columns.Count <= 0 || this.pagerMain.gridView1.RowCount <= 0)
                return;

            foreach (DevExpress.XtraGrid.Columns.GridColumn columns in this.pagerMain.gridView1.Columns)
            {
                columns.Width = 100;
            }

            // The customer name and note columns get double width (200 versus 100) because they
            // hold the longest text.
            SetGridColumWidth("Customer_ID", 200);
            SetGridColumWidth("Note", 200);
        }

        private void SetGridColumWidth(string columnName, int width)
        {
            // ColumnByFieldName returns null when the column is not among the displayed fields, so
            // a missing column is skipped quietly.
            DevExpress.XtraGrid.Columns.GridColumn column = this.pagerMain.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="customerID"></param>
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChanceControl()
        {
            // Only handlers that do not depend on permissions are wired here. The others are
            // attached in the Load handler.
            InitializeComponent();

            this.pagerMain.OnPageChanged += new EventHandler(pagerMain_OnPageChanged);
            this.pagerMain.OnStartExport += new EventHandler(pagerMain_OnStartExport);
            this.pagerMain.OnRefresh += new EventHandler(pagerMain_OnRefresh);
            this.pagerMain.gridView1.DataSourceChanged += new EventHandler(gridview1_DataSourceChanged);
            this.pagerMain.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridview1_CustomColumnDisplayText);
            this.Load += new EventHandler(frmOperationOrgSetting_Load);
        }

        /// <summary>
        /// Entry point from the host page when the selected customer changes. Returning to page 1
        /// stops a page index left over from the previous customer from pointing past the new
        /// result set.
        /// </summary>
        public override void BindData(string customerID)
        {
            base.BindData(customerID);
            pagerMain.PagerInfo.CurrenetPageIndex = 1;

            BindData();
        }

        /// <summary>
        /// Reloads the current page. DisplayColumns and the alias map are set again on every call,
        /// before DataSource is assigned, so the grid builds its columns from them.
        /// </summary>
        private void BindData()
        {
            pagerMain.DisplayColumns = "Customer_ID,HandNo,Category,Title,Source,Importance,SaleMoney,SaleTime,SalePossibility,Contact,ContactPhone,ContactMobile,Status,Note,Creator,CreateTime";
            pagerMain.ColumnNameAlias = BLLFactory<Chance>.Instance.GetColumnNameAlias();

            string sqlWhere = GetQWhere();
            // PagerInfo carries the current page index into the query. Only that page's records
            // come back.
            List<ChanceInfo> list = BLLFactory<Chance>.Instance.FindWithPager(sqlWhere, pagerMain.PagerInfo, null);
            // Wrapping the list in a SortableBindingList lets the user sort the page by clicking
            // column headers.
            pagerMain.DataSource = new SortableBindingList<ChanceInfo>(list);
            pagerMain.PrintTitle = "销售机会信息报表";
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetQWhere()
        {
            // An existing search condition replaces the customer filter rather than adding to it.
            SearchCondition qWhere = CurrSearchCondition;
            if (qWhere == null)
            {
                qWhere = new SearchCondition();
                qWhere.AddCondition("Customer_ID", CustomerID, SqlOperator.Equal);
            }

            // The built condition (" Where (1=1) AND ...") is used whole; removing its ANDs left
            // the conditions without their joins.
            string result = qWhere.BuildConditionSql();
            return result;
        }

        private void frmNewsCategory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        #region 新增
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        private void pagerMain_OnAddNew(object sender, EventArgs e)
        {
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// Shared by the toolbar and pager "add" actions. The new record is bound to the current
        /// customer through CustomerID.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditChance frmEdit = new FrmEditChance();
            // OnDataSaved refreshes the grid as soon as the form saves, even before it closes. A
            // dialog result of OK triggers a second refresh.
            frmEdit.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            frmEdit.CustomerID = CustomerID;
            frmEdit.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK != frmEdit.ShowDialog())
            {
                return;
            }

            BindData();
        }

        private void frmEdit_OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }
        #endregion

        #region 编辑
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pagerMain_OnEditSelected(null, null);
        }

        /// <summary>
        /// Shared by the toolbar Edit button and the pager's edit-selected event; the focused row
        /// decides which record opens.
        /// </summary>
        private void pagerMain_OnEditSelected(object sender, EventArgs e)
        {
            string chanceID = pagerMain.gridView1.GetFocusedRowCellDisplayText("ID");
            // Collects the ID of each row on the current page in grid order and hands the list to
            // the edit form along with the focused ID.
            List<string> IDList = new List<string>();
            for (int i = 0; i < pagerMain.gridView1.RowCount; i++)
            {
                string strTemp = pagerMain.GridView1.GetRowCellDisplayText(i, "ID");
                IDList.Add(strTemp);
            }

            // No focused row (for example, an empty page) yields an empty ID, and nothing opens.
            if (string.IsNullOrEmpty(chanceID))
            {
                return;
            }

            FrmEditChance frmEdit = new FrmEditChance();
            frmEdit.ID = chanceID;
            frmEdit.IDList = IDList;
            frmEdit.OnDataSaved += new EventHandler(frmEdit_OnDataSaved);
            frmEdit.CustomerID = CustomerID;
            frmEdit.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK != frmEdit.ShowDialog())
            {
                return;
            }

            BindData();
        }
        #endregion

        #region 删除
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pagerMain_OnDeleteSelected(null, null);
        }

        /// <summary>
        /// Asks for confirmation, then deletes each selected row by its ID, one call per row, and
        /// reloads the page once at the end.
        /// </summary>
        private void pagerMain_OnDeleteSelected(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") == DialogResult.No)
            {
                return;
            }

            int[] selectedHandles = pagerMain.GridView1.GetSelectedRows();
            for (int i = 0; i < selectedHandles.Length; i++)
            {
                int rowhandle = selectedHandles[i];
                // The ID is read from the cell's display text; no display formatting applies to
                // the ID column.
                string ID = pagerMain.GridView1.GetRowCellDisplayText(rowhandle, "ID");
                BLLFactory<Chance>.Instance.Delete(ID, null);
            }

            BindData();
        }

        #endregion

        #region 查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            CurrSearchCondition = null;
            BindData();
        }
        #endregion

        #region 导出Excel
        private void btnExportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnExport_Click(null, null);
        }

        /// <summary>
        /// Exports every record matching the current filter, not just the visible page, into an
        /// .xls file the user chooses. Cancelling the save dialog returns an empty name and stops
        /// the export.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (string.IsNullOrEmpty(fileName))
                return;

            List<ChanceInfo> rowInfoList = BLLFactory<Chance>.Instance.Find(GetQWhere(), null);
            // Column headers here must match the keys used in the loop below. The list includes
            // 内容, which the grid does not display.
            DataTable dt = DataTableHelper.CreateTable("序号,客户名称,编号,类别,标题,内容,来源,重要程度,预计金额,预计成交时间,成交可能性,联系人,联系人电话,联系人手机,处理状态,处理备注");

            // j is the 1-based serial number column: the first exported row gets 1, the second 2,
            // and so on.
            int j = 1;
            for (int i = 0; i < rowInfoList.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["序号"] = j++;
                // Looks up the customer name once per exported row, so the file shows names rather
                // than IDs.
                dr["客户名称"] = BLLFactory<Customer>.Instance.GetCustomerName(rowInfoList[i].Customer_ID, null);
                dr["编号"] = rowInfoList[i].HandNo;
                dr["类别"] = rowInfoList[i].Category;
                dr["标题"] = rowInfoList[i].Title;
                dr["内容"] = rowInfoList[i].Content;
                dr["来源"] = rowInfoList[i].Source;
                dr["重要程度"] = rowInfoList[i].Importance;
                dr["预计金额"] = rowInfoList[i].SaleMoney;
                dr["预计成交时间"] = rowInfoList[i].SaleTime;
                dr["成交可能性"] = rowInfoList[i].SalePossibility;
                dr["联系人"] = rowInfoList[i].Contact;
                dr["联系人电话"] = rowInfoList[i].ContactPhone;
                dr["联系人手机"] = rowInfoList[i].ContactMobile;
                dr["处理状态"] = rowInfoList[i].Status;
                dr["处理备注"] = rowInfoList[i].Note;

                dt.Rows.Add(dr);
            }

            try
            {
                string msg = "";
                // Failures reported through msg are shown as an error. Exceptions are logged and
                // their message shown instead.
                MELNEMEX.Framework.ControlUtil.AsposeExcelTools.DataTableToExcel2(dt, fileName, out msg);
                if (!string.IsNullOrEmpty(msg))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", msg));
                }
                else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                {
                    // Process.Start on a file path opens it with the application associated with
                    // .xls.
                    System.Diagnostics.Process.Start(fileName);
                }
            }
            catch (Exception ex)
            {
                MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        #endregion

        #region 导入
        private void btnImportData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnImport_Click(null, null);
        }

        /// <summary>
        /// Opens the import dialog with the template file from the application folder. The dialog
        /// calls frmImportSave for each data row and raises OnRefreshData so the grid can reload.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFile = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frmImport = new FrmImportExcelData();
            frmImport.SetTemplate(templateFile, System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, templateFile));
            frmImport.OnDataSave += new FrmImportExcelData.SaveDataHandler(frmImportSave);
            frmImport.OnRefreshData += new EventHandler(p_OnRefreshData);
            frmImport.ShowDialog();
        }

        void p_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Converts one imported row into a new opportunity. A blank customer name returns false
        /// and saves nothing. An unknown customer name throws ArgumentException with a message
        /// asking the user to add the customer first.
        /// </summary>
        private bool frmImportSave(DataRow p)
        {
            string customerName = p["客户名称"].ToString();
            if (String.IsNullOrEmpty(customerName))
            {
                return false;
            }

            CustomerInfo customer = BLLFactory<Customer>.Instance.FindByName(customerName);
            if (customer == null)
            {
                throw new ArgumentException(string.Format("客户[{0}]不存在，请先添加该客户", customerName));
            }

            bool isSave = false;   //是否成功保存了
            bool converted = false;
            // Import uses a different cutoff from the grid display: only dates after this value
            // are stored.
            DateTime nullTime = Convert.ToDateTime("1970-1-1");  //设置一个比较值，判断时间是否为空值
            DateTime dtTime;

            ChanceInfo newRowInfo = new ChanceInfo();
            newRowInfo.Customer_ID = customer.ID;
            newRowInfo.HandNo = p["编号"].ToString();
            newRowInfo.Category = p["类别"].ToString();
            newRowInfo.Title = p["标题"].ToString();
            newRowInfo.Content = p["内容"].ToString();
            newRowInfo.Source = p["来源"].ToString();
            newRowInfo.Importance = p["重要程度"].ToString();
            // Amount and possibility both go through ToDecimal with 0 as the second argument.
            newRowInfo.SaleMoney = StringExtensionMethod.ToDecimal(p["预计金额"].ToString(), 0);

            // A time that fails to parse, or falls at or before the cutoff, leaves SaleTime unset
            // instead of storing a placeholder date.
            converted = DateTime.TryParse(p["预计成交时间"].ToString(), out dtTime);
            if (converted && dtTime > nullTime)
            {
                newRowInfo.SaleTime = dtTime;
            }

            newRowInfo.SalePossibility = StringExtensionMethod.ToDecimal(p["成交可能性"].ToString(), 0);
            newRowInfo.Contact = p["联系人"].ToString();
            newRowInfo.ContactPhone = p["联系人电话"].ToString();
            newRowInfo.ContactMobile = p["联系人手机"].ToString();
            newRowInfo.Status = p["处理状态"].ToString();
            newRowInfo.Note = p["处理备注"].ToString();
            // Creator, department and company are taken from the logged-in user, not from the
            // spreadsheet.
            newRowInfo.Creator = LoginUserInfo.ID.ToString();
            newRowInfo.CreateTime = DateTime.Now;
            newRowInfo.Dept_ID = LoginUserInfo.DeptId;
            newRowInfo.Company_ID = LoginUserInfo.CompanyId;

            // The return value tells the import dialog whether this row was stored.
            isSave = BLLFactory<Chance>.Instance.Insert(newRowInfo, null);
            return isSave;
        }
        #endregion

        #region 高级搜索
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            if (this.frmAdvanceSearch == null)
            {
                this.frmAdvanceSearch = new FrmAdvanceSearch();
                this.frmAdvanceSearch.FieldTypeTable = BLLFactory<Chance>.Instance.GetFieldTypeList();
                this.frmAdvanceSearch.ColumnNameAlias = BLLFactory<Chance>.Instance.GetColumnNameAlias();
                this.frmAdvanceSearch.DisplayColumns = "Customer_ID,HandNo,Category,Title,Source,Importance,SaleMoney,SaleTime,SalePossibility,Contact,ContactPhone,ContactMobile,Status,Note,Creator,CreateTime";
                this.frmAdvanceSearch.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(frmAdvanceSearch_ConditionChanged);
            }

            this.frmAdvanceSearch.ShowDialog();
        }

        void frmAdvanceSearch_ConditionChanged(SearchCondition searchCondition)
        {
            CurrSearchCondition = searchCondition;
            BindData();
        }
        #endregion

        #region 刷新数据
        /// <summary>
        /// Reloads the current page without resetting the page index, unlike BindData(customerID).
        /// </summary>
        private void btnRefreshData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pagerMain_OnPageChanged(null, null);
        }
        #endregion

        #endregion

        #region 工具栏

        /// <summary>
        /// Toggles the whole toolbar: the first click hides it and the next shows it again.
        /// </summary>
        private void SetFilterTempleteMenu_Click(object sender, EventArgs e)
        {
            barMain.Visible = !barMain.Visible;
        }
        #endregion
    }
}
