using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 售后服务: the import button FrmAfterSell.cs does not declare, and the designer code, which was not recovered.
    /// </summary>
    public partial class FrmAfterSell
    {
        private SimpleButton btnImport;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeView1 = new TreeView();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.menuRefreshTree = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menuExpandAll = new ToolStripMenuItem();
            this.menuCollapseAll = new ToolStripMenuItem();
            this.menuExpandOneLevel = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtCustomerName = new TextEdit();
            this.txtTitle = new TextEdit();
            this.txtNote = new TextEdit();
            this.txtStartDate = new DateEdit();
            this.txtEndDate = new DateEdit();
            this.txtServiceType = new ComboBoxEdit();
            this.txtStatus = new ComboBoxEdit();
            this.txtOperator = new OperatorSelectControl();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.btnSearch = new SimpleButton();
            this.btnAdvanceSearch = new SimpleButton();
            this.btnAddNew = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // tree of categories, states, years and operators
            this.menuRefreshTree.Text = "刷新";
            this.menuRefreshTree.Click += new System.EventHandler(this.menu_RefreshTree_Click);
            this.menuExpandOneLevel.Text = "查询";
            this.menuExpandOneLevel.Click += new System.EventHandler(this.menu_Search_Click);
            this.menuExpandAll.Text = "全部展开";
            this.menuExpandAll.Click += new System.EventHandler(this.menu_ExpandAll_Click);
            this.menuCollapseAll.Text = "全部折叠";
            this.menuCollapseAll.Click += new System.EventHandler(this.menu_CollapseAll_Click);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.menuRefreshTree, this.menuExpandOneLevel, this.toolStripSeparator1, this.menuExpandAll, this.menuCollapseAll });
            for (int i = 0; i < 12; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip2;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            this.groupControl1.Text = "售后服务分类";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 100);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.layoutControlItem1, this.txtCustomerName, "联系人", 0, 0, 200);
            AddItem(this.layoutControlItem2, this.txtTitle, "标题", 200, 0, 200);
            AddItem(this.layoutControlItem3, this.txtServiceType, "服务类别", 400, 0, 180);
            AddItem(this.layoutControlItem4, this.txtNote, "备注", 580, 0, 200);
            AddItem(this.layoutControlItem5, this.txtStartDate, "处理日期", 0, 30, 200);
            AddItem(this.layoutControlItem6, this.txtEndDate, "至", 200, 30, 200);
            AddItem(this.layoutControlItem7, this.txtStatus, "状态", 400, 30, 180);
            AddItem(this.layoutControlItem8, this.txtOperator, "处理人", 580, 30, 200);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { this.btnSearch, this.btnAdvanceSearch, this.btnAddNew, this.btnImport, this.btnExport })
            {
                LayoutControlItem item = new LayoutControlItem();
                item.TextVisible = false;
                AddItem(item, button, "", x, 60, 90);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new System.EventHandler(this.BarButtonItemAdvanceSearch_ItemClick);
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.barbtnExport_ItemClick);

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
            this.Name = "FrmAfterSell";
            this.Text = "售后服务";
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, string text, int x, int y, int width)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, item, control, text, x, y, width);
        }
    }
}
