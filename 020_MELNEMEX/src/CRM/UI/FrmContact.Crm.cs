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
    /// 联系人管理: the controls and state the split files (.cs, .2, .4, .5) name, the designer code, which was not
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
        private TreeView qLxuffR1it;
        /// <summary>查询面板</summary>
        private PanelControl hRruFvy5h4;
        /// <summary>姓名, 姓名/编号, 手机, 办公电话, 电子邮件</summary>
        private TextEdit NSKu5hWMV2, cfcuPKiGUO, n0TuATnvom, mbvuuvn0ao, S0muLwU94B;
        private SimpleButton btnQuery, btnAdvanceSearch;
        /// <summary>导入 (function "grid"), 新建 (function "ButtonCreate"), 导出 (function "btnImportConcat")</summary>
        private SimpleButton hc5uE7NqBn, higuXGU1CR, yfIupNFG7V;
        private WinGridViewPager G8Cui3MVcI;
        private ContextMenuStrip mSluci5pKg;
        /// <summary>高级查询的条件</summary>
        private SearchCondition Q1nue5XcUw;
        /// <summary>整条查询条件 (replaces the search fields when set)</summary>
        private string KFnuJ1awYD;
        /// <summary>按分组显示</summary>
        private bool oFGuK2u5EZ;
        private string currentGroup;
        private FrmAdvanceSearch xYpuxjhimu;
        /// <summary>模块名称 (export file and import template)</summary>
        private string MmuusWXqMI = "资料";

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
            this.qLxuffR1it = new TreeView();
            this.hRruFvy5h4 = new PanelControl();
            this.NSKu5hWMV2 = new TextEdit();
            this.cfcuPKiGUO = new TextEdit();
            this.n0TuATnvom = new TextEdit();
            this.mbvuuvn0ao = new TextEdit();
            this.S0muLwU94B = new TextEdit();
            this.btnQuery = new SimpleButton();
            this.btnAdvanceSearch = new SimpleButton();
            this.hc5uE7NqBn = new SimpleButton();
            this.higuXGU1CR = new SimpleButton();
            this.yfIupNFG7V = new SimpleButton();
            this.G8Cui3MVcI = new WinGridViewPager();
            this.mSluci5pKg = new ContextMenuStrip(this.components);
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
            this.qLxuffR1it.ImageList = images;
            this.qLxuffR1it.Dock = DockStyle.Fill;
            this.qLxuffR1it.HideSelection = false;
            this.qLxuffR1it.Name = "qLxuffR1it";
            this.qLxuffR1it.AfterSelect += new TreeViewEventHandler(this.qLxuffR1it_AfterSelect);
            this.groupControl1.Text = "联系人分组";
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Controls.Add(this.qLxuffR1it);
            this.groupControl1.Controls.Add(this.toolStripTree);

            // search fields and buttons
            this.hRruFvy5h4.Dock = DockStyle.Top;
            this.hRruFvy5h4.Height = 64;
            int x = 8;
            foreach (KeyValuePair<string, TextEdit> field in new[] {
                new KeyValuePair<string, TextEdit>("姓名", NSKu5hWMV2), new KeyValuePair<string, TextEdit>("姓名/编号", cfcuPKiGUO),
                new KeyValuePair<string, TextEdit>("手机", n0TuATnvom), new KeyValuePair<string, TextEdit>("办公电话", mbvuuvn0ao),
                new KeyValuePair<string, TextEdit>("电子邮件", S0muLwU94B) })
            {
                LabelControl label = new LabelControl();
                label.Text = field.Key;
                label.Location = new Point(x, 10);
                field.Value.Location = new Point(x + 62, 7);
                field.Value.Size = new Size(100, 21);
                this.hRruFvy5h4.Controls.Add(label);
                this.hRruFvy5h4.Controls.Add(field.Value);
                x += 170;
            }
            x = 8;
            foreach (SimpleButton button in new SimpleButton[] { btnQuery, btnAdvanceSearch, higuXGU1CR, hc5uE7NqBn, yfIupNFG7V })
            {
                button.Location = new Point(x, 35);
                button.Size = new Size(80, 23);
                this.hRruFvy5h4.Controls.Add(button);
                x += 86;
            }
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new EventHandler(this.BtnQuery_Click);
            this.btnAdvanceSearch.Text = "高级查询";
            this.btnAdvanceSearch.Click += new EventHandler(this.OpenSearch);
            this.higuXGU1CR.Text = "新建(&N)";
            this.higuXGU1CR.Click += new EventHandler(this.BtnNew_Click);
            this.hc5uE7NqBn.Text = "导入(&I)";
            this.hc5uE7NqBn.Click += new EventHandler(this.BtnImportExcel_Click);
            this.yfIupNFG7V.Text = "导出(&E)";
            this.yfIupNFG7V.Click += new EventHandler(this.ExportData);

            // the list
            this.G8Cui3MVcI.Dock = DockStyle.Fill;
            this.G8Cui3MVcI.Name = "G8Cui3MVcI";
            ToolStripMenuItem menuEdit = new ToolStripMenuItem("编辑联系人");
            menuEdit.Click += new EventHandler(this.winGridViewPre1_Click);
            this.mSluci5pKg.Items.Add(menuEdit);

            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.G8Cui3MVcI);
            this.splitContainerControl1.Panel2.Controls.Add(this.hRruFvy5h4);
            this.splitContainerControl1.SplitterPosition = 230;

            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmContact";
            this.Text = "联系人管理";
            this.ResumeLayout(false);
        }

        private void ActionGetFocus()
        {
            NSKu5hWMV2.Focus();
        }

        /// <summary>载入列表 (the group tree on first use): by the chosen group, or by the search condition.</summary>
        private void LoadData()
        {
            if (qLxuffR1it.Nodes.Count == 0)
                LoadTree();
            if (oFGuK2u5EZ)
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
            oFGuK2u5EZ = false;
            RefreshGridData();
        }

        /// <summary>全部联系人</summary>
        private void w62AIsuosa()
        {
            oFGuK2u5EZ = false;
            RefreshGridData();
        }

        /// <summary>一个分组的联系人 (null: all of the user's contacts)</summary>
        private void ubOA9a45Bj(string groupName)
        {
            currentGroup = groupName;
            G8Cui3MVcI.PagerInfo.CurrenetPageIndex = 1;
            RefreshSelectNodeData(groupName);
        }

        /// <summary>刷新分组树</summary>
        private void qJRAlb6aJF()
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

        private void RRRAYCd3fc(object sender, EventArgs e)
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
