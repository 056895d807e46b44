using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户跟进: the controls and the page handler that only the split files name, and the designer code, which
    /// was not recovered.
    /// </summary>
    public partial class FrmFollow
    {
        /// <summary>模块名称 (the export file and import template are named after it)</summary>
        private string moduleName;
        /// <summary>the buttons that the functions LinkRec, UpdateDescript and AllowBatchDelete show</summary>
        private SimpleButton btnLinkRec;
        private SimpleButton btnUpdateDescript;
        private SimpleButton btnBatchDelete;

        private void pager_OnPageChanged(object sender, EventArgs e) { FindWithPager(); }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.treeView1 = new TreeView();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.menu_Refresh = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.menu_ExpandAll = new ToolStripMenuItem();
            this.menu_CollapseAll = new ToolStripMenuItem();
            ToolStripMenuItem menuRefreshData = new ToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtFollowType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFollowStage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtOperator = new OperatorSelectControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdvanceSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnLinkRec = new SimpleButton();
            this.btnUpdateDescript = new SimpleButton();
            this.btnBatchDelete = new SimpleButton();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            ToolStripMenuItem menuImport = new ToolStripMenuItem();
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // tree of follow-up types, stages, years and dates
            this.menu_Refresh.Text = "刷新树";
            this.menu_Refresh.Click += new EventHandler(this.BtnRefresh_Click);
            menuRefreshData.Text = "刷新数据";
            menuRefreshData.Click += new EventHandler(this.RefreshMenuItem_Click);
            this.menu_ExpandAll.Text = "全部展开";
            this.menu_ExpandAll.Click += new EventHandler(this.ExpandAllMenu_Click);
            this.menu_CollapseAll.Text = "全部折叠";
            this.menu_CollapseAll.Click += new EventHandler(this.CollapseAllMenu_Click);
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.menu_Refresh, menuRefreshData, this.toolStripSeparator1, this.menu_ExpandAll, this.menu_CollapseAll });
            this.imageList1.ImageSize = new Size(16, 16);
            for (int i = 0; i < 12; i++)
                this.imageList1.Images.Add(new Bitmap(16, 16));
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip2;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.catalogMenu_AfterSelect);
            this.groupControl1.Text = "跟进分类";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 70);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.layoutControlItem1, this.txtTitle, "跟进主题", 0, 0, 220);
            AddItem(this.layoutControlItem2, this.txtFollowType, "跟进类型", 220, 0, 180);
            AddItem(this.layoutControlItem3, this.txtFollowStage, "跟进状态", 400, 0, 180);
            AddItem(this.layoutControlItem4, this.txtOperator, "操作人", 580, 0, 200);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdvanceSearch, btnAddNew, btnExport })
            {
                LayoutControlItem item = new LayoutControlItem();
                item.TextVisible = false;
                AddItem(item, button, "", x, 30, 90);
                x += 90;
            }
            // shown by the constructor only for the functions that allow them, so kept out of the layout's items
            foreach (SimpleButton button in new SimpleButton[] { btnLinkRec, btnUpdateDescript, btnBatchDelete })
            {
                button.Location = new Point(x + 4, 34);
                button.Size = new Size(84, 24);
                this.layoutControl1.Controls.Add(button);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new EventHandler(this.SearchButton_Click);
            this.btnAddNew.Text = "新建";
            this.btnAddNew.Click += new EventHandler(this.miNew_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.ExportButton_Click);
            this.btnLinkRec.Text = "关联记录";
            this.btnUpdateDescript.Text = "更新描述";
            this.btnBatchDelete.Text = "批量删除";
            this.btnBatchDelete.Click += new EventHandler(this.miDelete_Click);

            // the list and the screen's own items of its right-click menu
            menuImport.Text = "导入数据";
            menuImport.Click += new EventHandler(this.miImport_Click);
            this.contextMenuStrip1.Items.Add(menuImport);
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowExportButton = true;

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.winGridViewPager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.SplitterPosition = 200;

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmFollow";
            this.Text = "客户跟进";
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, string text, int x, int y, int width)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, item, control, text, x, y, width);
        }
    }
}
