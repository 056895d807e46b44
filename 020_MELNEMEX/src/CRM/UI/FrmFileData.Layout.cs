using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

// Namespaces that FrmFileData.List.cs imports and no file declares; nothing of them is used.
namespace MELNEMEX.CRM.Model { }
namespace MELNEMEX.Dictionary.IBLL { }

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户档案: the buttons that FrmFileData.cs does not declare, the designer code, which was not recovered, and
    /// the search, add, import and export that the list and tree files call.
    /// </summary>
    public partial class FrmFileData
    {
        private SimpleButton btnImport;
        private SimpleButton btnExport;
        private SimpleButton btnSearch;

        private void RefreshList(object sender, EventArgs e)
        {
            reSearcher();
        }

        private void InitForm()
        {
            RefTreeView();
        }

        /// <summary>The search boxes' condition, and the chosen tree node's condition.</summary>
        private string GetCondition()
        {
            SearchCondition condition = new SearchCondition();
            condition.AddCondition("HandNo", this.txtSearchKey.Text.Trim(), SqlOperator.Like);
            condition.AddCondition("Category", this.cbStat.Text.Trim(), SqlOperator.Like);
            condition.AddCondition("Operator", this.operatorSelectControl.Text, SqlOperator.Equal);
            condition.AddDateCondition("CreateTime", this.dateEditStartTime, this.dateEditEndTime);
            string sql = condition.BuildConditionSql().Replace("Where", "");
            if (!string.IsNullOrEmpty(this.treeConditionSql))
            {
                sql = string.IsNullOrEmpty(sql.Trim()) ? this.treeConditionSql : sql + " AND " + this.treeConditionSql;
            }
            return sql;
        }

        private void reSearcher()
        {
            this.pager.DisplayColumns = "Customer_ID,HandNo,Category,Abstract,Note,Operator,Editor,EditTime";
            this.pager.ColumnNameAlias = BLLFactory<BLL.FileData>.Instance.GetColumnNameAlias();
            List<FileDataInfo> list = BLLFactory<BLL.FileData>.Instance.FindWithPager(GetCondition(), this.pager.PagerInfo, null);
            this.pager.DataSource = new SortableBindingList<FileDataInfo>(list);
            this.pager.PrintTitle = "客户档案";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.treeConditionSql = "";
            reSearcher();
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditFileData dlg = new FrmEditFileData();
            dlg.OnDataSaved += new EventHandler(editForm_Saved);
            dlg.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                reSearcher();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Pager_OnStartExport(null, null);
            string file = FileDialogHelper.SaveExcel("客户档案.xls");
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            string error;
            if (AsposeExcelTools.DataTableToExcel2(this.pager.GetExportTable(), file, out error))
                MessageDxUtil.ShowTips("导出成功: " + file);
            else
                MessageDxUtil.ShowError(error);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate("客户档案数据模板.xls", System.IO.Path.Combine(Application.StartupPath, "客户档案数据模板.xls"));
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(ImportRow);
            dlg.OnRefreshData += new EventHandler(editForm_Saved);
            dlg.ShowDialog();
        }

        /// <summary>One row of the sheet, under the list's column captions (as the export writes them).</summary>
        private bool ImportRow(DataRow dr)
        {
            string customerName = dr["客户名称"].ToString();
            CustomerInfo customer = BLLFactory<BLL.Customer>.Instance.FindByName(customerName);
            if (customer == null)
            {
                throw new ArgumentException("客户资料不存在:" + customerName);
            }
            FileDataInfo info = new FileDataInfo();
            info.Customer_ID = customer.ID;
            info.HandNo = dr["档案编号"].ToString();
            info.Category = dr["档案分类"].ToString();
            info.Abstract = dr["摘要"].ToString();
            info.Note = dr["备注"].ToString();
            info.Operator = dr["经手人"].ToString();
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Editor = info.Creator;
            info.EditTime = info.CreateTime;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<BLL.FileData>.Instance.Insert(info, null);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl2 = new GroupControl();
            this.treeViewData = new TreeView();
            this.contextMenuStripTree = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new ToolStripMenuItem();
            this.ToolStripMenuItem2 = new ToolStripSeparator();
            this.ToolStripMenuItem3 = new ToolStripMenuItem();
            this.ToolStripMenuItem4 = new ToolStripMenuItem();
            this.ToolSearchStripMenuItem = new ToolStripMenuItem();
            this.imageListCRMFile = new ImageList(this.components);
            this.layoutControl_Content = new LayoutControl();
            this.Root = new LayoutControlGroup();
            this.txtSearchKey = new TextEdit();
            this.cbStat = new ComboBoxEdit();
            this.operatorSelectControl = new MELNEMEX.CRM.UI.Controls.OperatorSelectControl();
            this.dateEditStartTime = new DateEdit();
            this.dateEditEndTime = new DateEdit();
            this.layoutControl_Content_Group_SearchKey = new LayoutControlItem();
            this.layoutControl_Content_Group_Stat = new LayoutControlItem();
            this.layoutOperator = new LayoutControlItem();
            this.layoutControl_Content_Group_StartTime = new LayoutControlItem();
            this.layoutControl_Content_Group_EndTime = new LayoutControlItem();
            this.btnSearch = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.btnModify = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.contextMenuStripUltraGrid = new ContextMenuStrip(this.components);
            this.pager = new WinGridViewPager();
            this.SuspendLayout();

            // tree: all, departments, years, categories
            this.ToolStripMenuItem1.Text = "刷新树";
            this.ToolStripMenuItem1.Click += new EventHandler(this.menu_RefreshTree_Click);
            this.ToolStripMenuItem3.Text = "全部展开";
            this.ToolStripMenuItem3.Click += new EventHandler(this.menu_ExpandAll_Click);
            this.ToolStripMenuItem4.Text = "全部折叠";
            this.ToolStripMenuItem4.Click += new EventHandler(this.menu_CollapseAll_Click);
            this.ToolSearchStripMenuItem.Text = "刷新数据";
            this.ToolSearchStripMenuItem.Click += new EventHandler(this.menu_RefreshData_Click);
            this.contextMenuStripTree.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem1, this.ToolSearchStripMenuItem, this.ToolStripMenuItem2, this.ToolStripMenuItem3, this.ToolStripMenuItem4 });
            this.imageListCRMFile.ImageSize = new Size(16, 16);
            for (int i = 0; i < 12; i++)
                this.imageListCRMFile.Images.Add(new Bitmap(16, 16));
            this.treeViewData.Dock = DockStyle.Fill;
            this.treeViewData.ContextMenuStrip = this.contextMenuStripTree;
            this.treeViewData.ImageList = this.imageListCRMFile;
            this.treeViewData.HideSelection = false;
            this.treeViewData.Name = "treeViewData";
            this.treeViewData.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.groupControl2.Text = "档案分类";
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Controls.Add(this.treeViewData);

            // search fields and buttons
            this.layoutControl_Content.Dock = DockStyle.Top;
            this.layoutControl_Content.Size = new Size(900, 70);
            this.layoutControl_Content.Name = "layoutControl_Content";
            this.layoutControl_Content.Root = this.Root;
            this.Root.GroupBordersVisible = false;
            AddItem(this.layoutControl_Content_Group_SearchKey, this.txtSearchKey, "档案编号", 0, 0, 200);
            AddItem(this.layoutControl_Content_Group_Stat, this.cbStat, "档案分类", 200, 0, 170);
            AddItem(this.layoutOperator, this.operatorSelectControl, "经手人", 370, 0, 170);
            AddItem(this.layoutControl_Content_Group_StartTime, this.dateEditStartTime, "创建时间", 540, 0, 170);
            AddItem(this.layoutControl_Content_Group_EndTime, this.dateEditEndTime, "至", 710, 0, 140);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdd, btnModify, btnDelete, btnImport, btnExport })
            {
                LayoutControlItem item = new LayoutControlItem();
                item.TextVisible = false;
                AddItem(item, button, "", x, 30, 90);
                x += 90;
            }
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnModify.Text = "编辑";
            this.btnModify.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnRemove_Click);
            this.btnImport.Text = "导入";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);

            // the list
            this.pager.Dock = DockStyle.Fill;
            this.pager.Name = "pager";

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl1.Panel2.Controls.Add(this.pager);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl_Content);
            this.splitContainerControl1.SplitterPosition = 200;

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmFileData";
            this.Text = "客户档案";
            this.ResumeLayout(false);
        }

        private void AddItem(LayoutControlItem item, Control control, string text, int x, int y, int width)
        {
            CrmScreenHelper.AddLayoutItem(this.layoutControl_Content, this.Root, item, control, text, x, y, width);
        }
    }
}
