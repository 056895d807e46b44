using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 通讯录 (personal address book): the module name and the button FrmAddress.cs does not declare, the names
    /// the split files call their own methods by, and the designer code, which was not recovered.
    /// </summary>
    public partial class FrmAddress
    {
        /// <summary>模块名称 (the export file and the import template are named after it)</summary>
        private string moduleName = "通讯录";
        private SimpleButton btnAdvanceSearch;

        private string GetSelectResultSQL() { return GetConstraint(); }
        private void LoadPagerView() { InitTree(); }
        private void LoadData() { InitData(); }
        private void btnAddNew_Click(object sender, EventArgs e) { m_btnAdd_Click(sender, e); }
        private void SearchControl_KeyUp(object sender, KeyEventArgs e) { OnKeyDown(sender, e); }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeViewLX = new TreeView();
            this.ltContextMenu = new ContextMenuStrip(this.components);
            this.添加分组ToolStripMenuItem = new ToolStripMenuItem();
            this.修改名称ToolStripMenuItem = new ToolStripMenuItem();
            this.删除分组ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.刷新数据ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem menuExpandAll = new ToolStripMenuItem();
            ToolStripMenuItem menuCollapseAll = new ToolStripMenuItem();
            ToolStripMenuItem menuExport = new ToolStripMenuItem();
            this.imageCrm = new ImageList(this.components);
            this.layoutControl3 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtCompanyFName = new TextEdit();
            this.txtCompanyFWebUrl = new TextEdit();
            this.txtCompanyFaddress = new TextEdit();
            this.txtCompanyFTel1 = new TextEdit();
            this.txtCompanyFPhone = new TextEdit();
            this.txtFTel2 = new TextEdit();
            this.txtCompanyRemark = new TextEdit();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.btnSearch = new SimpleButton();
            this.btnAdvanceSearch = new SimpleButton();
            this.btnCompanyAddEdit = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.grdContextMenu = new ContextMenuStrip(this.components);
            this.pagerControl = new WinGridViewPager();
            this.SuspendLayout();

            // group tree: personal groups under the first root node
            this.添加分组ToolStripMenuItem.Text = "添加分组";
            this.添加分组ToolStripMenuItem.Click += new EventHandler(this.menuGroup_Click);
            this.修改名称ToolStripMenuItem.Text = "修改名称";
            this.修改名称ToolStripMenuItem.Click += new EventHandler(this.menuGroup_Click);
            this.删除分组ToolStripMenuItem.Text = "删除分组";
            this.删除分组ToolStripMenuItem.Click += new EventHandler(this.menuGroup_Click);
            this.刷新数据ToolStripMenuItem.Text = "刷新数据";
            this.刷新数据ToolStripMenuItem.Click += new EventHandler(this.menuRefresh_Click);
            menuExpandAll.Text = "全部展开";
            menuExpandAll.Click += new EventHandler(this.menuExpandAll_Click);
            menuCollapseAll.Text = "全部折叠";
            menuCollapseAll.Click += new EventHandler(this.menuCollapseAll_Click);
            menuExport.Text = "导出Excel";
            menuExport.Click += new EventHandler(this.menuExport_Click);
            this.ltContextMenu.Items.AddRange(new ToolStripItem[] { this.添加分组ToolStripMenuItem, this.修改名称ToolStripMenuItem, this.删除分组ToolStripMenuItem, this.toolStripSeparator7, this.刷新数据ToolStripMenuItem, menuExpandAll, menuCollapseAll, menuExport });
            this.imageCrm.ImageSize = new Size(16, 16);
            for (int i = 0; i < 3; i++)
                this.imageCrm.Images.Add(new Bitmap(16, 16));
            this.treeViewLX.Dock = DockStyle.Fill;
            this.treeViewLX.ContextMenuStrip = this.ltContextMenu;
            this.treeViewLX.ImageList = this.imageCrm;
            this.treeViewLX.HideSelection = false;
            this.treeViewLX.Name = "treeViewLX";
            this.treeViewLX.AfterSelect += new TreeViewEventHandler(this.tvwOrg_AfterSelect);
            this.groupControl1.Text = "通讯录分组";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeViewLX);

            // search fields (the column each searches is in GetConstraint) and buttons
            this.layoutControl3.Dock = DockStyle.Top;
            this.layoutControl3.Size = new Size(900, 70);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.layoutControlItem2, this.txtCompanyFName, "姓名", 0, 0, 180);
            AddItem(this.layoutControlItem3, this.txtCompanyFWebUrl, "公司", 180, 0, 180);
            AddItem(this.layoutControlItem4, this.txtCompanyFaddress, "公司地址", 360, 0, 200);
            AddItem(this.layoutControlItem5, this.txtCompanyFTel1, "工作电话", 560, 0, 180);
            AddItem(this.layoutControlItem6, this.txtCompanyFPhone, "手机", 0, 30, 180);
            AddItem(this.layoutControlItem7, this.txtFTel2, "邮箱", 180, 30, 180);
            AddItem(this.layoutControlItem9, this.txtCompanyRemark, "部门", 360, 30, 200);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.m_btnSerach_Click);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new EventHandler(this.btnAdvanceSearch_Click);
            this.btnCompanyAddEdit.Text = "新建";
            this.btnCompanyAddEdit.Click += new EventHandler(this.m_btnAdd_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.m_btnImport_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            int x = 560;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdvanceSearch, btnCompanyAddEdit, btnImport, btnExport })
            {
                LayoutControlItem item = new LayoutControlItem();
                item.TextVisible = false;
                AddItem(item, button, "", x, 30, 80);
                x += 80;
            }

            // the list
            this.pagerControl.Dock = DockStyle.Fill;
            this.pagerControl.Name = "pagerControl";
            this.pagerControl.DisplayColumns = "";
            this.pagerControl.PrintTitle = "通讯录";

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.pagerControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl3);
            this.splitContainerControl1.SplitterPosition = 200;

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmAddress";
            this.Text = "通讯录";
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, string text, int x, int y, int width)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl3, this.layoutControlGroup1, item, control, text, x, y, width);
        }
    }
}

// namespaces the split files name in their usings that hold nothing this screen uses
namespace MELNEMEX.CRM.Model { }
namespace MELNEMEX.DictionaryDx { }
namespace MELNEMEX.Dictionary.IBLL { }
namespace MELNEMEX.Notify.IBLL { }
