using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    /// <summary>
    /// 销售订单 (the customer's sales-order page): the designer's controls and state the split files use, the
    /// methods they call under other names, the small helpers SellControl.Toolbar.cs calls, and the designer
    /// code, which was not recovered. SellControl.3.cs is another product's sales record (its fields are not in
    /// SellInfo) and stays out of the build. The grid's display-text handler (SellControl.cs) compares every date
    /// with a hidden string, which cannot be read as a date, so it is not attached; nor is the menu's opening
    /// handler, which looks for an opportunity's sale stage that an order does not have.
    /// </summary>
    public partial class SellControl
    {
        /// <summary>模块名称 (the import template is named after it)</summary>
        private string moduleName = "销售订单";
        private ToolStripMenuItem menuShipped;
        private ToolStripMenuItem menuCancelShipped;
        private ToolStripMenuItem menuShowToolbar;

        public SellControl()
        {
            InitializeComponent();
            this.Load += new EventHandler(SellControl_Load);
            this.winGridViewPager1.OnPageChanged += new EventHandler(pager_OnPageChanged);
            this.winGridViewPager1.OnStartExport += new EventHandler(pager_OnStartExport);
            this.winGridViewPager1.OnRefresh += new EventHandler(refreshButton_Click);
            this.winGridViewPager1.KeyDown += new KeyEventHandler(winGridViewPager1_Item_KeyDown);
            this.winGridViewPager1.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridView1_RowCellStyle);
            this.winGridViewPager1.gridView1.DataSourceChanged += new EventHandler(gridView1_DataSourceChanged);
        }

        private void winGridViewPager1_OnAddNew(object sender, EventArgs e) { addButton_Click(sender, e); }
        private void winGridViewPager1_OnEditSelected(object sender, EventArgs e) { editButton_Click(sender, e); }
        private void winGridViewPager1_OnDeleteSelected(object sender, EventArgs e) { delButton_Click(sender, e); }
        private void DataBindView() { BindData(); }
        private void AddNewRecord(object sender, EventArgs e) { addButton_Click(sender, e); }
        private void EditSelectedRecord(object sender, EventArgs e) { editButton_Click(sender, e); }
        private void DeleteSelectedRecord(object sender, EventArgs e) { delButton_Click(sender, e); }
        private void ShowAllRecords(object sender, EventArgs e) { refreshButton_Click(sender, e); }
        private void RefreshRecords(object sender, EventArgs e) { refreshButton_Click(sender, e); }
        private void AdvanceQuery(object sender, EventArgs e) { ShowAdvanceSearch(sender, e); }

        /// <summary>导入的一行: an order of this customer.</summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            DateTime date;
            SellInfo info = new SellInfo();
            info.Customer_ID = this.CustomerID;
            info.OrderNo = dr["订单号"].ToString();
            info.Contact = dr["联系人"].ToString();
            info.ContactPhone = dr["联系方式"].ToString();
            info.Amount = dr["订单金额"].ToString().ToDecimal(0m);
            info.OrderStatus = dr["订单状态"].ToString();
            if (DateTime.TryParse(dr["下单时间"].ToString(), out date))
                info.OrderDate = date;
            info.Note = dr["备注"].ToString();
            info.Creator = LoginUserInfo.ID;
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<Sell>.Instance.Insert(info);
        }

        private static class BasePagerWin
        {
            public static DialogResult ShowMessageBoxYesOrNo(string message) { return MessageDxUtil.ShowYesNoAndTips(message); }
            public static void ShowMessageBoxInformation(string message) { MessageDxUtil.ShowTips(message); }
            public static void ShowMessageBoxError(string message) { MessageDxUtil.ShowError(message); }
        }

        private static class TipInfo
        {
            public const string SQL002 = "您确定要执行该操作吗？";
            public const string SQL005 = "操作失败：";
        }

        private static class FileLogHelper
        {
            public static void WriteFileLog(Exception ex) { LogTextHelper.Error(ex); }
        }

        private static class StringUtil
        {
            /// <summary>空、空白或 "null" 文本</summary>
            public static bool IsEmptyOrNullOrNullStr(string value)
            {
                return string.IsNullOrWhiteSpace(value) || value.Trim().Equals("null", StringComparison.OrdinalIgnoreCase);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.winGridViewPager1 = new WinGridViewPager();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.btnAdd = new BarButtonItem();
            this.btnEdit = new BarButtonItem();
            this.btnDelete = new BarButtonItem();
            this.btnImport = new BarButtonItem();
            this.btnExport = new BarButtonItem();
            this.btnRefresh = new BarButtonItem();
            this.barStaticItem1 = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuItemRefresh = new ToolStripMenuItem();
            this.menuShipped = new ToolStripMenuItem();
            this.menuCancelShipped = new ToolStripMenuItem();
            this.menuShowToolbar = new ToolStripMenuItem();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();

            this.btnAdd.Caption = "新建";
            this.btnAdd.ItemClick += new ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            this.btnEdit.Caption = "编辑";
            this.btnEdit.ItemClick += new ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            this.btnDelete.Caption = "删除";
            this.btnDelete.ItemClick += new ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            this.btnImport.Caption = "导入";
            this.btnImport.ItemClick += delegate { importDataButtonItem_Click(null, null); };
            this.btnExport.Caption = "导出";
            this.btnRefresh.Caption = "刷新";
            this.btnRefresh.ItemClick += new ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            this.barStaticItem1.Caption = " ";
            int id = 0;
            foreach (BarItem item in new BarItem[] { btnAdd, btnEdit, btnDelete, btnImport, btnExport, btnRefresh, barStaticItem1 })
            {
                item.Id = id++;
                item.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            }

            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.Text = "Tools";
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.btnAdd), new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.btnEdit), new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.btnDelete), new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.btnImport), new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.btnExport), new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.btnRefresh) });
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnImport, this.btnExport, this.btnRefresh, this.barStaticItem1 });
            this.barManager1.MaxItemId = id;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlRight.Dock = DockStyle.Right;

            // the list's menu: refresh, ship, cancel shipping, toolbar on/off
            this.menuItemRefresh.Text = "刷新";
            this.menuItemRefresh.Click += new EventHandler(this.menuItemRefresh_Click);
            this.menuShipped.Text = "发货";
            this.menuShipped.Click += new EventHandler(this.barButtonItem7_ItemClick);
            this.menuCancelShipped.Text = "取消发货";
            this.menuCancelShipped.Click += new EventHandler(this.barButtonItem8_ItemClick);
            this.menuShowToolbar.Text = "显示/隐藏工具栏";
            this.menuShowToolbar.Click += new EventHandler(this.barButtonItemCancle_ItemClick);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.menuItemRefresh, this.menuShipped, this.menuCancelShipped, this.menuShowToolbar });

            this.winGridViewPager1.AppendedMenu = this.contextMenuStrip1;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowExportButton = true;

            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SellControl";
            this.Size = new System.Drawing.Size(800, 400);
            ((ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
