/*
 * Shows one customer's contracts in a paged grid on a customer page and offers add, edit, delete,
 * Excel import, Excel export and refresh actions on them. BindData stores the customer ID through
 * the base class, resets paging to the first page and calls LoadData. Every refresh path (page
 * change, refresh, search, dialog save, import, delete) goes back through LoadData. LoadData asks
 * GetSearchCondition for a filter that joins the stored advanced-search condition, if any, with a
 * match on the current customer ID. Handlers are wired in two places: the constructor subscribes
 * paging, export and display events, while the Load handler adds the add, edit and delete grid
 * events only for permissions the user holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;


namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// Page control that lists, edits, imports and exports the contracts belonging to the customer
    /// passed to BindData.
    /// </summary>
    public class ContractControl : BasePageControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarButtonItem btnExport;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private MELNEMEX.Pager.WinControl.WinGridViewPager pagerControl1;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private System.Windows.Forms.ToolStripMenuItem menuShowToolbar;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Condition last chosen in the advanced search form; null means only the customer filter
        /// applies. btnSearch_Click resets it to null.
        /// </summary>
        SearchCondition _CurSearchCondition;

        /// <summary>
        /// Module name used to build the Excel import template file name,
        /// "&lt;moduleName&gt;-模板.xls", in importMenu_Click.
        /// </summary>
        private string moduleName = "合同信息";

        /// <summary>
        /// Advanced search form, created on first use and reused afterwards so it keeps its
        /// settings between openings.
        /// </summary>
        private FrmAdvanceSearch advanceSearchForm;

        public ContractControl()
        {
            InitializeComponent();

            // These pager events are wired for every user; the add, edit and delete events are
            // wired later in the Load handler, depending on permissions.
            this.pagerControl1.OnPageChanged += new EventHandler(pagerControl1_OnPageChanged);
            this.pagerControl1.OnStartExport += new EventHandler(pagerControl1_OnStartExport);
            this.pagerControl1.OnRefresh += new EventHandler(OnRefresh);
            // Column widths are reset each time a new data source is bound, because rebinding
            // rebuilds the grid columns.
            this.pagerControl1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
            // Formats dates, customer IDs, code fields and money for display without changing the
            // bound values.
            this.pagerControl1.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText);
            this.Load += new EventHandler(ContractControl_Load);

            InitDictItem();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns the bar manager, image collection and context menu, so disposing it
            // also releases those.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面布局
        /// <summary>
        /// Designer layout: a toolbar of six buttons split by a shared "|" static item, over a
        /// pager grid that fills the rest of the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractControl));
            this.btnExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.pagerControl1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.menuShowToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExport
            // 
            this.btnExport.Caption = "导出";
            this.btnExport.Id = 3;
            this.btnExport.ImageIndex = 4;
            this.btnExport.Name = "btnExport";
            this.btnExport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.Id = 6;
            this.btnRefresh.ImageIndex = 7;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // pagerControl1
            // 
            this.pagerControl1.AppendedMenu = null;
            this.pagerControl1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("pagerControl1.ColumnNameAlias")));
            this.pagerControl1.DataSource = null;
            this.pagerControl1.DisplayColumns = "";
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagerControl1.Location = new System.Drawing.Point(0, 31);
            this.pagerControl1.MinimumSize = new System.Drawing.Size(540, 0);
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PrintTitle = "";
            this.pagerControl1.ShowCheckBox = false;
            this.pagerControl1.ShowExportButton = true;
            this.pagerControl1.Size = new System.Drawing.Size(800, 369);
            this.pagerControl1.TabIndex = 21;
            // 
            // btnImport
            // 
            this.btnImport.Caption = "导入";
            this.btnImport.Id = 2;
            this.btnImport.ImageIndex = 3;
            this.btnImport.Name = "btnImport";
            this.btnImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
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
            // menuShowToolbar
            // 
            this.menuShowToolbar.Image = ((System.Drawing.Image)(resources.GetObject("menuShowToolbar.Image")));
            this.menuShowToolbar.Name = "menuShowToolbar";
            this.menuShowToolbar.Size = new System.Drawing.Size(180, 22);
            this.menuShowToolbar.Text = "显示/隐藏工具栏";
            this.menuShowToolbar.Click += new System.EventHandler(this.menuShowToolbar_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "编辑";
            this.btnEdit.Id = 1;
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAddNew,
            this.btnEdit,
            this.btnImport,
            this.btnExport,
            this.btnDelete,
            this.barStaticItem1,
            this.btnRefresh});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "新建";
            this.btnAddNew.Id = 0;
            this.btnAddNew.ImageIndex = 0;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "|";
            this.barStaticItem1.Id = 5;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "image00.png");
            this.imageCollection1.Images.SetKeyName(1, "image01.png");
            this.imageCollection1.Images.SetKeyName(2, "image02.png");
            this.imageCollection1.Images.SetKeyName(3, "image03.png");
            this.imageCollection1.Images.SetKeyName(4, "image04.png");
            this.imageCollection1.Images.SetKeyName(5, "image05.png");
            this.imageCollection1.Images.SetKeyName(6, "image06.png");
            this.imageCollection1.Images.SetKeyName(7, "image07.png");
            this.imageCollection1.Images.SetKeyName(8, "image08.png");
            this.imageCollection1.Images.SetKeyName(9, "image09.png");
            this.imageCollection1.Images.SetKeyName(10, "image10.png");
            this.imageCollection1.Images.SetKeyName(11, "image11.png");
            this.imageCollection1.Images.SetKeyName(12, "image12.png");
            this.imageCollection1.Images.SetKeyName(13, "image13.png");
            this.imageCollection1.Images.SetKeyName(14, "image14.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShowToolbar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            // 
            // ContractControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ContractControl";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region 初始化相关操作
        /// <summary>
        /// 根据权限设置按钮和表格操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContractControl_Load(object sender, EventArgs e)
        {
            // Double-click or edit in the grid opens the editor for users with either view or edit
            // rights, so read-only users can still open a record.
            if (HasFunction("Contract/View") || HasFunction("Contract/Edit"))
            {
                this.pagerControl1.OnEditSelected += new EventHandler(pagerControl1_OnEditSelected);
            }
            if (HasFunction("Contract/Add"))
            {
                this.pagerControl1.OnAddNew += new EventHandler(pagerControl1_OnAddNew);
            }
            if (HasFunction("Contract/Delete"))
            {
                this.pagerControl1.OnDeleteSelected += new EventHandler(onDeleteSelected);
            }

            // Each toolbar button gets its own permission key. A disabled button blocks its
            // toolbar path only; the matching grid events depend on the subscriptions made above.
            this.btnAddNew.Enabled = HasFunction("Contract/Add");
            this.btnDelete.Enabled = HasFunction("Contract/Delete");
            this.btnEdit.Enabled = HasFunction("Contract/Edit");
            this.btnImport.Enabled = HasFunction("Contract/Import");

            // One export permission controls both the toolbar export button and the pager's own
            // export button.
            bool canExport = HasFunction("Contract/Export");
            this.btnExport.Enabled = canExport;
            this.pagerControl1.ShowExportButton = canExport;
        }

        /// <summary>
        /// 初始化字典列表内容
        /// </summary>
        private void InitDictItem()
        {
        }

        /// <summary>
        /// 根据客户ID绑定客户合同数据
        /// </summary>
        /// <param name="customerID"></param>
        public override void BindData(string customerID)
        {
            // Stores the customer ID before loading, because GetSearchCondition reads CustomerID
            // to filter the query.
            base.BindData(customerID);
            // Goes back to page 1 so that switching customers never lands on a page past the end
            // of the new customer's result set.
            pagerControl1.PagerInfo.CurrenetPageIndex = 1;
            LoadData();
        }

        #endregion

        #region 菜单事件------------------------------------------------------
        /// <summary>
        /// 新建记录
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void onEditSelected(object e, EventArgs o)
        {
            // Opens the contract editor without an ID, so it creates a new contract for the
            // current customer.
            FrmEditContract fm = new FrmEditContract();
            fm.InitFunction(LoginUserInfo, FunctionDict);
            fm.CustomerID = CustomerID;
            // Reloads after each save inside the dialog, so the grid stays current while the
            // dialog is still open.
            fm.OnDataSaved += new EventHandler(delegate(object sender, EventArgs eArgs)
               {
                   LoadData();
               });
            // Reloads once more when the dialog closes with OK.
            if (DialogResult.OK == fm.ShowDialog())
            {
                LoadData();
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void onDeleteSelected(object e, EventArgs o)
        {
            // Nothing is deleted unless the user answers Yes.
            if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("确定要删除选定的数据?"))
            {
                // Deletes each selected row one at a time by the ID text shown in its ID cell,
                // then reloads the grid once after all deletions finish.
                foreach (int i in this.pagerControl1.GridView1.GetSelectedRows())
                {
                    string id = (string)this.pagerControl1.GridView1.GetRowCellDisplayText(i, "ID");
                    BLLFactory<Contract>.Instance.Delete(id, null);
                }
                LoadData();
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        void pagerControl1_OnEditSelected(object e, EventArgs o)
        {
            // The focused row decides which contract opens; an empty ID means no row is focused,
            // and the method does nothing.
            string ID = this.pagerControl1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> IDList = new List<string>();
            // Gathers the IDs of every visible row in grid order and passes them to the editor, so
            // the editor can move between records of the current page.
            for (int i = 0; i < this.pagerControl1.gridView1.RowCount; i++)
            {
                string strTemp = this.pagerControl1.GridView1.GetRowCellDisplayText(i, "ID");
                IDList.Add(strTemp);
            }

            if (!string.IsNullOrEmpty(ID))
            {
                FrmEditContract fm = new FrmEditContract();
                fm.ID = ID;
                fm.IDList = IDList;
                // Refreshes the grid after each save made in the dialog, as well as after the
                // dialog closes with OK.
                fm.OnDataSaved += new EventHandler(dlg_OnDataSaved);
                fm.CustomerID = CustomerID;
                fm.InitFunction(LoginUserInfo, FunctionDict);
                if (DialogResult.OK == fm.ShowDialog())
                {
                    LoadData();
                }
            }
        }

        /// <summary>
        /// 编辑窗体保存数据后刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 分页控件新增记录
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void pagerControl1_OnAddNew(object e, EventArgs o)
        {
            // Adding from the pager uses the same new-record path as the toolbar's add button.
            onEditSelected(null, null);
        }

        /// <summary>
        /// 高级搜索
        /// </summary>
        /// <param name="e"></param>
        /// <param name="o"></param>
        private void btnAdvanceSearch_Click(object e, EventArgs o)
        {
            // The form and its field metadata are built only on first use; later clicks show the
            // same instance.
            if (advanceSearchForm == null)
            {
                advanceSearchForm = new FrmAdvanceSearch();
                advanceSearchForm.FieldTypeTable = BLLFactory<Contract>.Instance.GetFieldTypeList();
                advanceSearchForm.ColumnNameAlias = BLLFactory<Contract>.Instance.GetColumnNameAlias();
                advanceSearchForm.DisplayColumns = "需要查询的条件";
                // Each time the user changes the condition, it is stored and the grid reloads. It
                // stays in effect until btnSearch_Click clears it.
                advanceSearchForm.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(
                    delegate(SearchCondition condition)
                    {
                        this._CurSearchCondition = condition;
                        LoadData();
                    }
                    );
            }
            // Modal; the grid may reload several times while the form is open, once for each
            // ConditionChanged event.
            advanceSearchForm.ShowDialog();
        }

        #endregion------------------------------------------------------

        #region 数据表格相关-------------------------------------------------------

        /// <summary>
        /// 自定义列的显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //如果是日期
            if (e.Column.ColumnType == typeof(DateTime))
            {
                // Null dates keep the grid's default text.
                if (e.Value != null)
                {
                    // Dates on or before 1900-01-01 count as empty and display as blank; for
                    // example 1900-01-01 shows "", while 2023-05-06 10:30 shows "2023-05-06".
                    if (Convert.ToDateTime(e.Value) <= Convert.ToDateTime("1900-1-1"))
                    {
                        e.DisplayText = "";
                    }
                    else
                    {
                        e.DisplayText = Convert.ToDateTime(e.Value).ToString("yyyy-MM-dd");
                    }
                }
            }
            //如果是客户
            else if (e.Column.FieldName == "Customer_ID")
            {
                if (e.Value != null)
                {
                    // The stored customer ID is shown as the customer name, looked up once for
                    // each cell drawn.
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(e.Value.ToString());
                }
            }
            else if (e.Column.FieldName == "ExpenditureType" || e.Column.FieldName == "ContractType" || e.Column.FieldName == "Status")
            {
                if (e.Value != null)
                {
                    // Code values in these three columns are mapped to readable names through
                    // ContractHelper.
                    e.DisplayText = ContractHelper.GetDisplayName(e.Value.ToString());
                }
            }
            //如果是金额
            else if (e.Column.FieldName == "ContractMoney")
            {
                if (e.Value != null)
                {
                    // Thousands separators with up to two decimals: 1234567.5 shows "1,234,567.5",
                    // -50 shows "-50" and 0 shows "0".
                    e.DisplayText = e.Value.ToString().ToDecimal(0).ToString("#,###.##;-#,###.##;0;");
                }
            }
        }

        /// <summary>
        /// 绑定数据后设置列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Widths change only when the grid has both columns and rows, so an empty result keeps
            // the previous widths.
            if (this.pagerControl1.gridView1.Columns.Count > 0 && this.pagerControl1.gridView1.RowCount > 0)
            {
                foreach (GridColumn column in this.pagerControl1.gridView1.Columns)
                {
                    // Every column gets 100 pixels first; the two long text columns are widened
                    // afterwards.
                    column.Width = 100;
                }

                // Content and Note hold free text, so they get twice the default width.
                SetGridColumWidth("Content", 200);
                SetGridColumWidth("Note", 200);
            }
        }

        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="width"></param>
        private void SetGridColumWidth(string columnName, int width)
        {
            // A missing column is skipped silently, so the method can be called for fields the
            // current data may not include.
            GridColumn column = this.pagerControl1.gridView1.Columns.ColumnByFieldName(columnName);
            if (column != null)
            {
                column.Width = width;
            }
        }

        #endregion


        /// <summary>
        /// 刷新数据表格
        /// </summary>
        private void LoadData()
        {
            // Sets the columns shown and their captions before binding, so the pager builds its
            // grid columns from them.
            pagerControl1.DisplayColumns = "合同,手中号,款项类别,合同类型,合同名称,合同金额,公司签订人,甲方签名人,签订日期,签订地点,甲方名称,开始时间,结束日期,结算方式,状态,相关制度,联系人,联系人电话,联系手机,合同内容,合同备注,操作人";
            pagerControl1.ColumnNameAlias = BLLFactory<Contract>.Instance.GetColumnNameAlias();
            string sql = GetSearchCondition();
            // Fetches only the current page; FindWithPager receives the pager's PagerInfo for the
            // page position.
            List<ContractInfo> list = BLLFactory<Contract>.Instance.FindWithPager(sql, pagerControl1.PagerInfo, null);
            // The sortable wrapper lets users sort the loaded page by clicking column headers.
            pagerControl1.DataSource = new SortableBindingList<ContractInfo>(list);
            pagerControl1.PrintTitle = "客户合同信息";
        }

        /// <summary>
        /// 分页变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerControl1_OnPageChanged(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// 导出全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagerControl1_OnStartExport(object sender, EventArgs e)
        {
            // Export-all uses the same filter as the grid, but fetches every matching row instead
            // of one page.
            string strCon = this.GetSearchCondition();
            this.pagerControl1.AllToExport = BLLFactory<Contract>.Instance.FindToDataTable(strCon, null);
        }

        #region 获取
        /// <summary>
        /// 获取搜索条件
        /// </summary>
        /// <returns></returns>
        private string GetSearchCondition()
        {
            SearchCondition condition;

            // An advanced-search condition, when present, is used as the starting point; otherwise
            // an empty one is created.
            if (_CurSearchCondition != null)
            {
                condition = _CurSearchCondition;
            }
            else
            {
                condition = new SearchCondition();
            }
            // The customer match is always added, so neither the grid nor the exports can show
            // another customer's contracts.
            condition.AddCondition("Customer_ID", CustomerID, SqlOperator.Equal);
            string strCon = condition.BuildConditionSql();
            // The "where" keyword is removed because FindWithPager, Find and FindToDataTable
            // receive a condition body, not a full WHERE clause.
            strCon = strCon.Replace("where", "");
            return strCon;
        }
        #endregion

        #region 定义的方法
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRefresh(object sender, EventArgs e)
        {
            this.LoadData();
        }
        #endregion

        #region 搜索事件
        /// <summary>
        /// 搜索按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the advanced condition makes the search filter by customer only.
            _CurSearchCondition = null;
            this.LoadData();
        }

        /// <summary>
        /// 处理回车搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoNetForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a search; all other keys are ignored.
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }

            btnSearch_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// 打开导入文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void importMenu_Click(object sender, EventArgs e)
        {
            // The template is looked up next to the application's executable, under the name built
            // from moduleName.
            String templatePath = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData fm = new FrmImportExcelData();
            fm.SetTemplate(templatePath, Path.Combine(Application.StartupPath, templatePath));
            // The import form calls IsCanImport once for each spreadsheet row to save it.
            fm.OnDataSave += new FrmImportExcelData.SaveDataHandler(IsCanImport);
            fm.OnRefreshData += new EventHandler(delegate(Object sender1, EventArgs eArgs)
                                        {
                                            LoadData();
                                        });   
            fm.ShowDialog();
        }

        /// <summary>
        /// Turns one imported spreadsheet row into a contract for the customer named in that row,
        /// and inserts it. Returns false for a blank customer name, throws ArgumentException for an
        /// unknown name, and otherwise returns the result of Insert.
        /// </summary>
        private bool IsCanImport(DataRow dataRow)
        {
            string customerName = dataRow["CustomerName"].ToString();
            // Rows without a customer name are skipped by returning false, without raising an
            // error.
            if (string.IsNullOrEmpty(customerName))
            {
                return false;
            }

            // The customer is matched by exact name; the contract stores that customer's ID, not
            // the name.
            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByName(customerName);
            if (customerInfo == null)
            {
                throw new ArgumentException(string.Format("客户名称{0}不存在！", customerName));
            }

            bool result = false;
            DateTime temp;
            // Dates on or before this value, or text that fails to parse, leave the contract's
            // date field unset; this matches the grid, which shows such dates as blank.
            DateTime minDate = Convert.ToDateTime("1900-01-01");

            ContractInfo info = new ContractInfo();
            info.Customer_ID = customerInfo.ID;
            info.HandNo = dataRow["HandNo"].ToString();
            info.ExpenditureType = dataRow["ExpenditureType"].ToString();
            info.ContractType = dataRow["ContractType"].ToString();
            info.ContractName = dataRow["ContractName"].ToString();
            info.ContractMoney = dataRow["ContractMoney"].ToString().ToDecimal(0);
            info.CompanySigner = dataRow["CompanySigner"].ToString();
            info.CustomerSigner = dataRow["CustomerSigner"].ToString();
            // For example "2023-05-06" is stored, while "abc" or "1900-01-01" leaves SignDate
            // untouched.
            if (DateTime.TryParse(dataRow["SignDate"].ToString(), out temp) && temp > minDate)
            {
                info.SignDate = temp;
            }
            info.SignLocation = dataRow["SignLocation"].ToString();
            info.PartyBName = dataRow["PartyBName"].ToString();
            if (DateTime.TryParse(dataRow["StartDate"].ToString(), out temp) && temp > minDate)
            {
                info.StartDate = temp;
            }
            if (DateTime.TryParse(dataRow["EndDate"].ToString(), out temp) && temp > minDate)
            {
                info.EndDate = temp;
            }
            info.Settlement = dataRow["Settlement"].ToString();
            info.Status = dataRow["Status"].ToString();
            info.RelatedItems = dataRow["RelatedItems"].ToString();
            info.Contact = dataRow["Contact"].ToString();
            info.ContactPhone = dataRow["ContactPhone"].ToString();
            info.ContactMobile = dataRow["ContactMobile"].ToString();
            info.Content = dataRow["Content"].ToString();
            info.Note = dataRow["Note"].ToString();
            info.Operator = dataRow["Operator"].ToString();

            // Audit fields come from the logged-in user and the current time, not from the
            // spreadsheet.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            // The insert result becomes the row's result that is reported back to the import form.
            result = BLLFactory<Contract>.Instance.Insert(info);

            return result;
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportTempMenu_Click(object sender, EventArgs e)
        {
            // An empty path means the user cancelled the save dialog, so nothing is exported.
            String strFilePath = FileDialogHelper.SaveExcel("导出合同表");
            if (string.IsNullOrEmpty(strFilePath))
            {
                return;
            }

            string strCon = this.GetSearchCondition();
            List<ContractInfo> list = BLLFactory<Contract>.Instance.Find(strCon, null);
            // Filled by DataTableToExcel2; the code treats a non-empty value as an error message.
            String fileName = "";
            DataTable dt = DataTableHelper.CreateTable("序号,客户名称,手中号,款项类别,合同类型,合同名称,合同金额,公司签订人,甲方签名人,签订日期,签订地点,甲方名称,开始日期,结束日期,结算方式,状态,相关制度,联系人,联系人电话,联系手机,内容,备注,操作人");
            DataRow row;
            // Numbers the exported rows from 1 in the order Find returns them.
            int serialNo = 1;
            foreach (ContractInfo item in list)
            {
                row = dt.NewRow();
                row["序号"] = serialNo++;
                row["手中号"] = item.HandNo;
                row["款项类别"] = item.ExpenditureType;
                row["合同类型"] = item.ContractType;
                row["合同名称"] = item.ContractName;
                row["合同金额"] = item.ContractMoney;
                row["公司签订人"] = item.CompanySigner;
                // The export shows the customer's name instead of its stored ID, looked up once
                // for each row.
                row["客户名称"] = BLLFactory<Customer>.Instance.GetCustomerName(item.Customer_ID);
                row["甲方签名人"] = item.CustomerSigner;
                row["签订日期"] = item.SignDate;
                row["签订地点"] = item.SignLocation;
                row["甲方名称"] = item.PartyBName;
                row["开始日期"] = item.StartDate;
                row["结束日期"] = item.EndDate;
                row["结算方式"] = item.Settlement;
                row["状态"] = item.Status;
                row["相关制度"] = item.RelatedItems;
                row["联系人"] = item.Contact;
                row["联系人电话"] = item.ContactPhone;
                row["联系手机"] = item.ContactMobile;
                row["内容"] = item.Content;
                row["备注"] = item.Note;
                row["操作人"] = item.Operator;
                dt.Rows.Add(row);
            }

            try
            {
                // Writes all matching contracts to the chosen file, ignoring the grid's paging.
                AsposeExcelTools.DataTableToExcel2(dt, strFilePath,out fileName);
                // An empty message means success; the user is then offered the option to open the
                // file.
                if (string.IsNullOrEmpty(fileName))
                {
                    if (DialogResult.Yes == MessageDxUtil.ShowYesNoAndTips("导出数据成功，是否打开？"))
                    {
                        System.Diagnostics.Process.Start(strFilePath);
                    }
                }
                else
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", fileName));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown to the user instead of being passed to the caller.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        #region 工具栏事件
        /// <summary>
        /// The toolbar handlers below forward to the shared handlers, so toolbar clicks and grid
        /// events run the same code.
        /// </summary>
        private void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            onEditSelected(null, null);
        }

        /// <summary>
        /// Edits the focused row; if no row is focused, nothing opens.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            pagerControl1_OnEditSelected(null, null);
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            onDeleteSelected(null, null);
        }

        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            importMenu_Click(null, null);
        }

        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportTempMenu_Click(null, null);
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OnRefresh(null, null);
        }

        /// <summary>
        /// 显示或隐藏工具栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuShowToolbar_Click(object sender, EventArgs e)
        {
            // Toggles the toolbar; the grid keeps working while the toolbar is hidden.
            this.bar1.Visible = !this.bar1.Visible;
        }
        #endregion
    }
}
