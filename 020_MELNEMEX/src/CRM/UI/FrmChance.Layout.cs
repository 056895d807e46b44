using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 机会管理: the module name and the buttons FrmChance.Designer.cs does not declare, and the designer code,
    /// which was not recovered.
    /// </summary>
    public partial class FrmChance
    {
        /// <summary>模块名称 (the export file and import template are named after it)</summary>
        private string moduleName;
        private SimpleButton btnAdd;
        private SimpleButton btnImport;
        private SimpleButton btnExport;
        private SimpleButton btnAdvQuery;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeView1 = new TreeView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.刷新树ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            ToolStripMenuItem menuExpandAll = new ToolStripMenuItem();
            ToolStripMenuItem menuCollapseAll = new ToolStripMenuItem();
            ToolStripMenuItem menuRefreshData = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.layoutControl1 = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.txtChangeStageDesc = new TextEdit();
            this.ctbChanceEvent = new ComboBoxEdit();
            this.ctbChanceEventSubType = new ComboBoxEdit();
            this.ctbCompetitor1 = new ComboBoxEdit();
            this.ctbCompetitor2 = new ComboBoxEdit();
            this.ItemtxtChangeStageDesc = new LayoutControlItem();
            this.ItemctbCutOffDate = new LayoutControlItem();
            this.ItemchkExportFlag = new LayoutControlItem();
            this.ItemtxtExportUID = new LayoutControlItem();
            this.ItemtxtAuditOpinion = new LayoutControlItem();
            this.btnSearch = new SimpleButton();
            this.btnAdvQuery = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.mnu = new ContextMenuStrip(this.components);
            this.grdMaster = new WinGridViewPager();
            this.SuspendLayout();

            // tree of categories, stages, industries, sources and years
            this.刷新树ToolStripMenuItem.Text = "刷新树";
            this.刷新树ToolStripMenuItem.Click += new System.EventHandler(this.menuRefreshTree_Click);
            menuExpandAll.Text = "全部展开";
            menuExpandAll.Click += new System.EventHandler(this.menuExpandAll_Click);
            menuCollapseAll.Text = "全部折叠";
            menuCollapseAll.Click += new System.EventHandler(this.menuCollapseAll_Click);
            menuRefreshData.Text = "刷新数据";
            menuRefreshData.Click += new System.EventHandler(this.menuRefreshData_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.刷新树ToolStripMenuItem, menuRefreshData, this.toolStripSeparator1, menuExpandAll, menuCollapseAll });
            this.imageList1.ImageSize = new Size(16, 16);
            for (int i = 0; i < 9; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            this.groupControl1.Text = "商机分类";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 70);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.GroupBordersVisible = false;
            AddItem(this.ItemtxtChangeStageDesc, this.txtChangeStageDesc, "商机名称", 0, 0, 200);
            AddItem(this.ItemctbCutOffDate, this.ctbChanceEvent, "商机类型", 200, 0, 170);
            AddItem(this.ItemchkExportFlag, this.ctbChanceEventSubType, "商机状态", 370, 0, 170);
            AddItem(this.ItemtxtExportUID, this.ctbCompetitor1, "重要程度", 540, 0, 170);
            AddItem(this.ItemtxtAuditOpinion, this.ctbCompetitor2, "商机来源", 710, 0, 170);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdvQuery, btnAdd, btnEdit, btnDelete, btnImport, btnExport })
            {
                LayoutControlItem item = new LayoutControlItem();
                item.TextVisible = false;
                AddItem(item, button, "", x, 30, 90);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnAdvQuery.Text = "高级查询";
            this.btnAdvQuery.Click += new System.EventHandler(this.btnAdvQuery_Click);
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new System.EventHandler(this.tsBtnAdd_Click);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.tsBtnDel_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImportExcel_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);

            // the list
            this.grdMaster.Dock = DockStyle.Fill;
            this.grdMaster.Name = "grdMaster";
            this.grdMaster.DisplayColumns = "";
            this.grdMaster.PrintTitle = "";
            this.grdMaster.ShowExportButton = true;

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.grdMaster);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.SplitterPosition = 200;

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmChance";
            this.Text = "机会管理";
            this.KeyDown += new KeyEventHandler(this.FrmChance_KeyDown);
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, string text, int x, int y, int width)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.Root, item, control, text, x, y, width);
        }
    }
}
