using System;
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
    /// 拜访记录: the names the split files use for the screen's controls and state, and the designer code, which was
    /// not recovered.
    /// </summary>
    public partial class FrmVisit
    {
        private System.ComponentModel.IContainer components;
        private WinGridViewPager winGridViewPager1;
        private TreeView treeView1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ComboBoxEdit txtCategory;
        private TextEdit txtContact;
        private DateEdit txtStartTime1;
        private DateEdit txtStartTime2;
        private TextEdit txtOperator;
        private SimpleButton btnAddNew;
        private SimpleButton btnImport;
        private SimpleButton btnExport;
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>类别的颜色</summary>
        private Dictionary<string, Color> categoryColors;
        private List<Color> colorList;
        /// <summary>模块名称 (the import template and the export file are named after it)</summary>
        private string moduleName;
        /// <summary>树节点的条件</summary>
        private string treeConditionSql;
        /// <summary>高级查询的条件</summary>
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch advanceSearchDlg;

        private void BtnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SplitContainerControl split = new SplitContainerControl();
            GroupControl group = new GroupControl();
            ContextMenuStrip treeMenu = new ContextMenuStrip(this.components);
            this.treeView1 = new TreeView();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtCategory = new ComboBoxEdit();
            this.txtContact = new TextEdit();
            this.txtStartTime1 = new DateEdit();
            this.txtStartTime2 = new DateEdit();
            this.txtOperator = new TextEdit();
            this.btnAddNew = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // tree of categories, years and customers
            treeMenu.Items.Add("刷新", null, new EventHandler(this.menu_Refresh_Click));
            treeMenu.Items.Add(new ToolStripSeparator());
            treeMenu.Items.Add("全部展开", null, new EventHandler(this.menu_ExpandAll_Click));
            treeMenu.Items.Add("全部折叠", null, new EventHandler(this.menu_CollapseAll_Click));
            ImageList images = new ImageList(this.components);
            for (int i = 0; i < 12; i++)
                images.Images.Add(new Bitmap(16, 16));
            this.treeView1.ImageList = images;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ContextMenuStrip = treeMenu;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.tvJuheLevel_AfterSelect);
            group.Text = "拜访记录分类";
            group.Dock = DockStyle.Fill;
            group.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 66);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.txtCategory, "类别", 0, 0, 200);
            AddItem(this.txtContact, "联系人", 200, 0, 200);
            AddItem(this.txtOperator, "处理人", 400, 0, 200);
            AddItem(this.txtStartTime1, "拜访时间", 0, 30, 200);
            AddItem(this.txtStartTime2, "至", 200, 30, 200);
            // the buttons sit outside the layout, which shows every control it lays out: the constructor hides the
            // ones the user's functions do not allow
            SimpleButton btnSearch = new SimpleButton();
            SimpleButton btnAdvance = new SimpleButton();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Top;
            buttons.Height = 32;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdvance, this.btnAddNew, this.btnImport, this.btnExport })
            {
                button.Size = new Size(85, 25);
                buttons.Controls.Add(button);
            }
            btnSearch.Text = "查询";
            btnSearch.Click += new EventHandler(this.btnSearch_Click);
            btnAdvance.Text = "高级查询";
            btnAdvance.Click += new EventHandler(this.BtnAdvanceSearch_Click);
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new EventHandler(this.btnAddNew_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.BtnExport_Click);

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";

            split.Dock = DockStyle.Fill;
            split.SplitterPosition = 200;
            split.Panel1.Controls.Add(group);
            split.Panel2.Controls.Add(this.winGridViewPager1);
            split.Panel2.Controls.Add(buttons);
            split.Panel2.Controls.Add(this.layoutControl1);

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(split);
            this.Name = "FrmVisit";
            this.Text = "拜访记录";
            this.ResumeLayout(false);
        }

        private LayoutControlItem AddItem(Control control, string text, int x, int y, int width)
        {
            return CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, new LayoutControlItem(), control, text, x, y, width);
        }
    }
}
