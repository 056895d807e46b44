using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户维护需求: the names the split files use for the screen's controls and state, and the designer code, which
    /// was not recovered.
    /// </summary>
    public partial class FrmMaintenace
    {
        private System.ComponentModel.IContainer components;
        private WinGridViewPager winGridViewPager1;
        private TreeView treeView1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtHandNo;
        private TextEdit txtTitle;
        private ComboBoxEdit txtCategory;
        private TextEdit txtOperator;
        private ComboBoxEdit txtStatus;
        private TextEdit txtContact;
        private DateEdit txtOperateDate1;
        private DateEdit txtOperateDate2;
        private SimpleButton btnAddNew;
        private SimpleButton btnImport;
        private SimpleButton btnExport;
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>状态的颜色</summary>
        private Dictionary<string, Color> statusColors = new Dictionary<string, Color>();
        private List<Color> colorList = new List<Color>() { Color.LightBlue, Color.LightGreen, Color.Tan, Color.LightSeaGreen };
        /// <summary>树节点的条件</summary>
        private string treeConditionSql = "";
        /// <summary>高级查询的条件</summary>
        private SearchCondition m_SearchCondition;
        private FrmAdvanceSearch m_FrmAdvanceSearch;
        /// <summary>模块名称 (the import template and the export file are named after it)</summary>
        private string moduleName = "客户维护需求";

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SplitContainerControl split = new SplitContainerControl();
            GroupControl group = new GroupControl();
            ContextMenuStrip treeMenu = new ContextMenuStrip(this.components);
            this.treeView1 = new TreeView();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtHandNo = new TextEdit();
            this.txtTitle = new TextEdit();
            this.txtCategory = new ComboBoxEdit();
            this.txtOperator = new TextEdit();
            this.txtStatus = new ComboBoxEdit();
            this.txtContact = new TextEdit();
            this.txtOperateDate1 = new DateEdit();
            this.txtOperateDate2 = new DateEdit();
            this.btnAddNew = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // tree of categories, levels, years and plan types
            treeMenu.Items.Add("刷新", null, new System.EventHandler(this.refreshMenu_Click));
            treeMenu.Items.Add("查询", null, new System.EventHandler(this.searchMenu_Click));
            treeMenu.Items.Add(new ToolStripSeparator());
            treeMenu.Items.Add("全部展开", null, new System.EventHandler(this.expandMenu_Click));
            treeMenu.Items.Add("全部折叠", null, new System.EventHandler(this.collapseMenu_Click));
            ImageList images = new ImageList(this.components);
            for (int i = 0; i < 12; i++)
                images.Images.Add(new Bitmap(16, 16));
            this.treeView1.ImageList = images;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ContextMenuStrip = treeMenu;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.OnAfterSelect);
            group.Text = "维护需求分类";
            group.Dock = DockStyle.Fill;
            group.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 100);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.txtHandNo, "编号", 0, 0, 200);
            AddItem(this.txtTitle, "标题", 200, 0, 200);
            AddItem(this.txtCategory, "类别", 400, 0, 170);
            AddItem(this.txtStatus, "状态", 570, 0, 170);
            AddItem(this.txtOperator, "处理人", 0, 30, 200);
            AddItem(this.txtContact, "联系人", 200, 30, 200);
            AddItem(this.txtOperateDate1, "处理日期", 400, 30, 170);
            AddItem(this.txtOperateDate2, "至", 570, 30, 170);
            SimpleButton btnSearch = new SimpleButton();
            SimpleButton btnReset = new SimpleButton();
            SimpleButton btnAdvance = new SimpleButton();
            SimpleButton btnEdit = new SimpleButton();
            SimpleButton btnDelete = new SimpleButton();
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnReset, btnAdvance, this.btnAddNew, btnEdit, btnDelete, this.btnImport, this.btnExport })
            {
                AddItem(button, "", x, 60, 90).TextVisible = false;
                x += 90;
            }
            btnSearch.Text = "查询";
            btnSearch.Click += new System.EventHandler(this.btnFind_Click);
            btnReset.Text = "刷新";
            btnReset.Click += new System.EventHandler(this.btnFreeRefresh_Click);
            btnAdvance.Text = "高级查询";
            btnAdvance.Click += new System.EventHandler(this.tlbBtnMoreSearch_Click);
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new System.EventHandler(this.btnNew_Click);
            btnEdit.Text = "编辑";
            btnEdit.Click += new System.EventHandler(this.tsmiEdit_Click);
            btnDelete.Text = "删除";
            btnDelete.Click += new System.EventHandler(this.winGridViewPager1_OnDeleteSelected);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.ImportMaintenace_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";

            split.Dock = DockStyle.Fill;
            split.SplitterPosition = 200;
            split.Panel1.Controls.Add(group);
            split.Panel2.Controls.Add(this.winGridViewPager1);
            split.Panel2.Controls.Add(this.layoutControl1);

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(split);
            this.Name = "FrmMaintenace";
            this.Text = "客户维护需求";
            this.ResumeLayout(false);
        }

        private LayoutControlItem AddItem(Control control, string text, int x, int y, int width)
        {
            return CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, new LayoutControlItem(), control, text, x, y, width);
        }
    }
}
