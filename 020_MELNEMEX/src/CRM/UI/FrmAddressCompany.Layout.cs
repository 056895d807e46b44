using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 公司通讯录 (the public address book): the controls and state the list and tree pieces use, the list
    /// binding and search they call, their captions, and the designer code,
    /// none of which was recovered (FrmAddressCompany.cs declares the controls but its InitializeComponent3 is in
    /// no file; .2.Designer.cs and .5.cs are another product's company screen).
    /// </summary>
    public partial class FrmAddressCompany
    {
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private ContextMenuStrip contextMenuStrip2;
        private ContextMenuStrip contextMenuStrip1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtName;
        private TextEdit txtCompany;
        private TextEdit txtMobile;
        private TextEdit txtEmail;
        private SimpleButton btnSearch;
        private SimpleButton btnAdvanceSearch;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        private SimpleButton btnExport;
        private WinGridViewPager winGridViewPager1;

        /// <summary>模块名称 (the export file is named after it)</summary>
        private string moduleName = "公司通讯录";
        /// <summary>True once a group node was chosen: the list and the export then follow the group.</summary>
        private bool groupSelected;
        /// <summary>A ready condition that replaces the search fields' one (empty: none).</summary>
        private string treeConditionSql;
        /// <summary>The advanced search's condition (null: the search fields').</summary>
        private SearchCondition advanceCondition;
        private FrmAdvanceSearch dlg;

        /// <summary>The captions of the tree's fixed nodes, the export's columns and its messages.</summary>
        private static class Resources
        {
            public const string AllContacts = "全部联系人";
            public const string OurCompany = "本公司";
            public const string ExportFileName = "{0}";
            public const string ExportError = "导出出现错误: {0}";
            public const string ExportSucceed = "导出成功，是否打开文件？";
            public const string Quantity = "序号";
            public const string Name = "姓名";
            public const string Sex = "性别";
            public const string Birthdate = "生日";
            public const string Mobile = "手机";
            public const string Email = "邮箱";
            public const string QQ = "QQ";
            public const string HomeTelephone = "住宅电话";
            public const string OfficeTelephone = "工作电话";
            public const string HomeAddress = "家庭地址";
            public const string OfficeAddress = "公司地址";
            public const string Fax = "传真";
            public const string Company = "公司";
            public const string Department = "部门";
            public const string Position = "职位";
            public const string Other = "扩展信息";
            public const string Note = "备注";
            public const string CreateTime = "创建时间";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private bool FindPermission(string controlId)
        {
            return HasFunction(controlId);
        }

        private DialogResult xtraMessageBox(string message)
        {
            return MessageDxUtil.ShowYesNoAndTips(message);
        }

        /// <summary>The group tree (on load).</summary>
        private void InitInputForCompany()
        {
            RefreshTree();
        }

        /// <summary>The public entries matching the search fields, the advanced search or the ready condition.</summary>
        private string CombinCondition()
        {
            SearchCondition condition = advanceCondition;
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("Name", txtName.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("Company", txtCompany.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("Mobile", txtMobile.Text.Trim(), SqlOperator.Like);
                condition.AddCondition("Email", txtEmail.Text.Trim(), SqlOperator.Like);
            }
            condition.AddCondition("AddressType", AddressType.公共.ToString(), SqlOperator.Equal);
            string where = condition.BuildConditionSql().Replace(" Where ", "");
            if (!string.IsNullOrEmpty(treeConditionSql))
                where = treeConditionSql;
            return where;
        }

        private string GetConditionSql()
        {
            return CombinCondition();
        }

        /// <summary>One page of the entries the search finds.</summary>
        private void BindData()
        {
            ShowList(BLLFactory<Address>.Instance.FindWithPager(CombinCondition(), this.winGridViewPager1.PagerInfo));
        }

        private void ShowList(List<AddressInfo> list)
        {
            this.winGridViewPager1.DisplayColumns = "Name,Sex,Company,Dept,Position,Mobile,OfficeTelephone,Email,OfficeAddress,Note,Creator,CreateTime";
            this.winGridViewPager1.ColumnNameAlias = BLLFactory<Address>.Instance.GetColumnNameAlias();
            this.winGridViewPager1.DataSource = new SortableBindingList<AddressInfo>(list);
            this.winGridViewPager1.PrintTitle = moduleName;
        }

        private void pagerControl1_PagerPager_DataBinding()
        {
            BindData();
        }

        /// <summary>The entries of one group (null: every entry the user keeps).</summary>
        private void SearchByGroupName(string name)
        {
            ShowList(BLLFactory<Address>.Instance.FindByGroupName(this.LoginUserInfo.ID, name, this.winGridViewPager1.PagerInfo));
        }

        private void SearchToolButton_Click(object sender, EventArgs e)
        {
            treeConditionSql = null;
            advanceCondition = null;
            groupSelected = false;
            BindData();
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SearchToolButton_Click(null, null);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditAddress frm = new FrmEditAddress();
            frm.AddressType = AddressType.公共;
            frm.OnDataSaved += new EventHandler(frm_OnDataSaved);
            frm.InitFunction(this.LoginUserInfo, FunctionDict);
            if (frm.ShowDialog() == DialogResult.OK)
                BindData();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.treeView1 = new TreeView();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.txtName = new TextEdit();
            this.txtCompany = new TextEdit();
            this.txtMobile = new TextEdit();
            this.txtEmail = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.btnAdvanceSearch = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.winGridViewPager1 = new WinGridViewPager();
            this.SuspendLayout();

            // group tree and its menu
            ToolStripMenuItem menuAddGroup = new ToolStripMenuItem("分组管理", null, new EventHandler(this.menuAddGroup_Click));
            ToolStripMenuItem menuSearch = new ToolStripMenuItem("查询", null, new EventHandler(this.menuSearch_Click));
            ToolStripMenuItem menuRefreshTree = new ToolStripMenuItem("刷新", null, new EventHandler(this.menuRefreshTree_Click));
            ToolStripMenuItem menuExpandAll = new ToolStripMenuItem("全部展开", null, new EventHandler(this.menuExpandAll_Click));
            ToolStripMenuItem menuCollapseAll = new ToolStripMenuItem("全部折叠", null, new EventHandler(this.menuCollapseAll_Click));
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { menuAddGroup, new ToolStripSeparator(), menuSearch, menuRefreshTree, menuExpandAll, menuCollapseAll });
            ImageList images = new ImageList(this.components);
            for (int i = 0; i < 3; i++)
                images.Images.Add(new Bitmap(16, 16));
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip2;
            this.treeView1.ImageList = images;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.NodeTree_AfterSelect);
            this.groupControl1.Text = "联系人分组";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeView1);

            // search fields and buttons
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Size = new Size(900, 70);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            AddItem(this.txtName, "姓名", 0, 0, 180);
            AddItem(this.txtCompany, "公司", 180, 0, 200);
            AddItem(this.txtMobile, "手机", 380, 0, 180);
            AddItem(this.txtEmail, "邮箱", 560, 0, 200);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.SearchToolButton_Click);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new EventHandler(this.AdvanceSearchToolButton_Click);
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new EventHandler(this.btnAddNew_Click);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.PagerPager_DeleteSelected);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.ExportToolButton_Click);
            int x = 0;
            foreach (SimpleButton button in new SimpleButton[] { btnSearch, btnAdvanceSearch, btnAdd, btnDelete, btnExport })
            {
                AddItem(button, null, x, 30, 90);
                x += 90;
            }

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "公司通讯录";

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.winGridViewPager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.SplitterPosition = 200;

            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmAddressCompany";
            this.Text = "公司通讯录";
            this.ResumeLayout(false);
        }

        private void AddItem(Control control, string text, int x, int y, int width)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.TextVisible = text != null;
            CrmScreenHelper.AddLayoutItem(this.layoutControl1, this.layoutControlGroup1, item, control, text ?? "", x, y, width);
        }
    }
}
