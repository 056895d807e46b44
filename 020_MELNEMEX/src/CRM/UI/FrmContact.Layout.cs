using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 联系人管理: the controls and state the split files (.cs, .List, .Export, .GroupTree) name, the designer code, which was not
    /// recovered, and the small members they call by names that stand in no file (list loading, group paging,
    /// the message helpers, the Excel row import).
    /// </summary>
    public partial class FrmContact
    {
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private ToolStrip toolStripTree;
        /// <summary>联系人分组树</summary>
        private TreeView treeGroup;
        /// <summary>查询面板</summary>
        private PanelControl panelSearch;
        /// <summary>姓名, 姓名/编号, 手机, 办公电话, 电子邮件</summary>
        private TextEdit txtName, txtNameOrHandNo, txtMobile, txtOfficePhone, txtEmail;
        private SimpleButton btnQuery, btnAdvanceSearch;
        /// <summary>导入 (function "grid"), 新建 (function "ButtonCreate"), 导出 (function "btnImportConcat")</summary>
        private SimpleButton btnImport, btnNew, btnExport;
        private WinGridViewPager winGridViewPager1;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>高级查询的条件</summary>
        private SearchCondition advanceCondition;
        /// <summary>整条查询条件 (replaces the search fields when set)</summary>
        private string treeConditionSql;
        /// <summary>按分组显示</summary>
        private bool showByGroup;
        private string currentGroup;
        private FrmAdvanceSearch dlg;
        /// <summary>模块名称 (export file and import template)</summary>
        private string moduleName = "资料";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.groupControl1 = new GroupControl();
            this.toolStripTree = new ToolStrip();
            this.treeGroup = new TreeView();
            this.panelSearch = new PanelControl();
            this.txtName = new TextEdit();
            this.txtNameOrHandNo = new TextEdit();
            this.txtMobile = new TextEdit();
            this.txtOfficePhone = new TextEdit();
            this.txtEmail = new TextEdit();
            this.btnQuery = new SimpleButton();
            this.btnAdvanceSearch = new SimpleButton();
            this.btnImport = new SimpleButton();
            this.btnNew = new SimpleButton();
            this.btnExport = new SimpleButton();
            this.winGridViewPager1 = new WinGridViewPager();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.SuspendLayout();

            // groups
            this.toolStripTree.Dock = DockStyle.Top;
            this.toolStripTree.Items.Add("展开", null, new EventHandler(this.toolStripButton1_Click));
            this.toolStripTree.Items.Add("折叠", null, new EventHandler(this.toolStripButton2_Click));
            this.toolStripTree.Items.Add("刷新", null, new EventHandler(this.toolStripButton3_Click));
            this.toolStripTree.Items.Add("分组", null, new EventHandler(this.toolStripButton1_Click_1));
            ImageList images = new ImageList(this.components);
            for (int i = 0; i < 3; i++)
                images.Images.Add(new Bitmap(16, 16));
            this.treeGroup.ImageList = images;
            this.treeGroup.Dock = DockStyle.Fill;
            this.treeGroup.HideSelection = false;
            this.treeGroup.Name = "qLxuffR1it";
            this.treeGroup.AfterSelect += new TreeViewEventHandler(this.treeGroup_AfterSelect);
            this.groupControl1.Text = "联系人分组";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.treeGroup);
            this.groupControl1.Controls.Add(this.toolStripTree);

            // search fields and buttons
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Height = 64;
            int x = 8;
            foreach (KeyValuePair<string, TextEdit> field in new[] {
                new KeyValuePair<string, TextEdit>("姓名", txtName), new KeyValuePair<string, TextEdit>("姓名/编号", txtNameOrHandNo),
                new KeyValuePair<string, TextEdit>("手机", txtMobile), new KeyValuePair<string, TextEdit>("办公电话", txtOfficePhone),
                new KeyValuePair<string, TextEdit>("电子邮件", txtEmail) })
            {
                LabelControl label = new LabelControl();
                label.Text = field.Key;
                label.Location = new Point(x, 10);
                field.Value.Location = new Point(x + 62, 7);
                field.Value.Size = new Size(100, 21);
                this.panelSearch.Controls.Add(label);
                this.panelSearch.Controls.Add(field.Value);
                x += 170;
            }
            x = 8;
            foreach (SimpleButton button in new SimpleButton[] { btnQuery, btnAdvanceSearch, btnNew, btnImport, btnExport })
            {
                button.Location = new Point(x, 35);
                button.Size = new Size(80, 23);
                this.panelSearch.Controls.Add(button);
                x += 86;
            }
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new EventHandler(this.BtnQuery_Click);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new EventHandler(this.OpenSearch);
            this.btnNew.Text = "新建(&N)";
            this.btnNew.Click += new EventHandler(this.BtnNew_Click);
            this.btnImport.Text = "导入(&I)";
            this.btnImport.Click += new EventHandler(this.BtnImportExcel_Click);
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new EventHandler(this.ExportData);

            // the list
            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.Name = "G8Cui3MVcI";
            ToolStripMenuItem menuEdit = new ToolStripMenuItem("编辑联系人");
            menuEdit.Click += new EventHandler(this.winGridViewPre1_Click);
            this.contextMenuStrip1.Items.Add(menuEdit);

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.winGridViewPager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelSearch);
            this.splitContainerControl1.SplitterPosition = 230;

            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmContact";
            this.Text = "联系人管理";
            this.ResumeLayout(false);
        }

        private void ActionGetFocus()
        {
            txtName.Focus();
        }

        /// <summary>载入列表 (the group tree on first use): by the chosen group, or by the search condition.</summary>
        private void LoadData()
        {
            if (treeGroup.Nodes.Count == 0)
                LoadTree();
            if (showByGroup)
                RefreshSelectNodeData(currentGroup);
            else
                RefreshGridData();
        }

        private string GetConditionSql()
        {
            return GenSearchCondition();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            BtnNew_Click(sender, e);
        }

        private void SearchControl_KeyUp(object sender, KeyEventArgs e)
        {
            TxtKey_KeyUp(sender, e);
        }

        /// <summary>高级查询后</summary>
        private void Find()
        {
            showByGroup = false;
            RefreshGridData();
        }

        /// <summary>全部联系人</summary>
        private void ShowAllContacts()
        {
            showByGroup = false;
            RefreshGridData();
        }

        /// <summary>一个分组的联系人 (null: all of the user's contacts)</summary>
        private void ShowGroupContacts(string groupName)
        {
            currentGroup = groupName;
            winGridViewPager1.PagerInfo.CurrenetPageIndex = 1;
            RefreshSelectNodeData(groupName);
        }

        /// <summary>刷新分组树</summary>
        private void RefreshTree()
        {
            LoadTree();
        }

        private void LoadNode(List<ContactGroupNodeInfo> nodeList, TreeNode parentNode, int imageIndex)
        {
            FillTreeNode(nodeList, parentNode, imageIndex);
        }

        private void EditContact_OnDataSaved(object sender, EventArgs e)
        {
            frm_OnDataSaved(sender, e);
        }

        private void EditFocusedContact(object sender, EventArgs e)
        {
            mnuEdit_Click(sender, e);
        }

        private void ShowErrorMessage(string message)
        {
            MessageDxUtil.ShowError(message);
        }

        private DialogResult ShoworHideMessage(string message)
        {
            return MessageDxUtil.ShowYesNoAndTips(message);
        }

        private void Open(string fileName)
        {
            System.Diagnostics.Process.Start(fileName);
        }

        private void WriteException(Exception ex)
        {
            LogTextHelper.Error(ex);
        }

        /// <summary>
        /// 导入一行: the columns ExportData writes (t_FullName ... t_PoCode); the customer is found by its name.
        /// A row without a name is skipped.
        /// </summary>
        private bool SaveDataToDb(DataRow dr)
        {
            string name = Cell(dr, "t_FullName");
            if (string.IsNullOrEmpty(name))
                return false;
            ContactInfo info = new ContactInfo();
            info.Name = name;
            info.HandNo = Cell(dr, "t_CName");
            info.Sex = Cell(dr, "t_Sex");
            DateTime birthday;
            if (DateTime.TryParse(Cell(dr, "t_Birthday"), out birthday))
                info.Birthday = birthday;
            info.Titles = Cell(dr, "t_Duties");
            info.OfficePhone = Cell(dr, "t_Phone");
            info.Mobile = Cell(dr, "t_Mobile");
            info.Fax = Cell(dr, "t_Fax");
            info.Email = Cell(dr, "t_Email");
            info.Qq = Cell(dr, "t_OtherEmail");
            info.Note = Cell(dr, "c_Remarks");
            info.Address = Cell(dr, "t_Address");
            info.ZipCode = Cell(dr, "t_PoCode");
            string customer = Cell(dr, "t_Cutomer");
            if (!string.IsNullOrEmpty(customer))
            {
                CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByName(customer);
                if (customerInfo != null)
                    info.Customer_ID = customerInfo.ID;
            }
            info.Creator = LoginUserInfo.ID;
            info.CreateTime = DateTime.Now;
            info.Editor = LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<Contact>.Instance.Insert(info);
        }

        private static string Cell(DataRow dr, string column)
        {
            return dr.Table.Columns.Contains(column) && dr[column] != DBNull.Value ? dr[column].ToString().Trim() : "";
        }
    }
}
