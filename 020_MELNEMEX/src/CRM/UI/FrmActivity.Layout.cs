using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户往来: the controls FrmActivity.cs does not declare, and the designer code, which was not recovered.
    /// </summary>
    public partial class FrmActivity
    {
        /// <summary>模块名称 (the import template and the export file are named after it)</summary>
        private string moduleName;
        private SimpleButton btnImport;
        private SimpleButton btnExport;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeView1 = new TreeView();
            this.contextMenuTree = new ContextMenuStrip(this.components);
            this.menuTreeRefresh = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menuTreeExpandAll = new ToolStripMenuItem();
            this.menuTreeCollapseAll = new ToolStripMenuItem();
            this.menuTreeExpandOne = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtTitle = new TextEdit();
            this.txtActivityType = new ComboBoxEdit();
            this.txtCustomerName = new TextEdit();
            this.txtNote = new TextEdit();
            this.txtStartDate1 = new DateEdit();
            this.txtStartDate2 = new DateEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.btnSearch = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.btnAdvanceSearch = new SimpleButton();
            this.btnAddNew = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // tree of activity themes and years
            this.menuTreeRefresh.Text = "刷新";
            this.menuTreeRefresh.Click += new System.EventHandler(this.menuRefreshTree_Click);
            this.menuTreeExpandAll.Text = "全部展开";
            this.menuTreeExpandAll.Click += new System.EventHandler(this.menuExpandAll_Click);
            this.menuTreeCollapseAll.Text = "全部折叠";
            this.menuTreeCollapseAll.Click += new System.EventHandler(this.menuCollapseAll_Click);
            this.menuTreeExpandOne.Text = "查询";
            this.menuTreeExpandOne.Click += new System.EventHandler(this.menuSearch_Click);
            this.contextMenuTree.Items.AddRange(new ToolStripItem[] { this.menuTreeRefresh, this.menuTreeExpandOne, this.toolStripSeparator1, this.menuTreeExpandAll, this.menuTreeCollapseAll });
            for (int i = 0; i < 9; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ContextMenuStrip = this.contextMenuTree;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.m_Tv_AfterSelect);
            this.groupControl1.Text = "活动分类";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 100);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.layoutControlItem1, this.txtTitle, "活动主题", 0, 0, 220);
            AddItem(this.layoutControlItem2, this.txtActivityType, "活动类型", 220, 0, 180);
            AddItem(this.layoutControlItem3, this.txtCustomerName, "联系人", 400, 0, 180);
            AddItem(this.layoutControlItem4, this.txtNote, "备注", 580, 0, 180);
            AddItem(this.layoutControlItem5, this.txtStartDate1, "开始时间", 0, 30, 220);
            AddItem(this.layoutControlItem6, this.txtStartDate2, "至", 220, 30, 180);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { this.btnSearch, this.btnReset, this.btnAdvanceSearch, this.btnAddNew, this.btnImport, this.btnExport })
            {
                LayoutControlItem item = new LayoutControlItem();
                item.TextVisible = false;
                AddItem(item, button, "", x, 60, 90);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnReset.Text = "刷新";
            this.btnReset.Click += new System.EventHandler(this.winGridViewPager1_OnRefresh);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new System.EventHandler(this.BarAdvanceSearch_ItemClick);
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.ToExcelItemClick);

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.winGridViewPager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmActivity";
            this.Text = "客户往来";
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, string text, int x, int y, int width)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, item, control, text, x, y, width);
        }
    }
}
