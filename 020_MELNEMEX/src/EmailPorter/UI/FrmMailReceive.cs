/*
 * Shows a mail account's folders as a tree and the received mail in a paged grid, filtered by the
 * search fields and the selected folder. The constructor wires the tree's image list and context
 * menu, builds the tree under a root node for the account, then selects the first folder and loads
 * page 1. BindData is the one place that queries mail. It joins the date, sender, subject,
 * keyword, status and folder filters into a condition string, stores it in the pager set, and
 * passes that set to EmailBll.GetMailList. Search, the refresh menu and the first folder selection
 * all reset to page 1 before binding. Selecting a folder node switches the split panels based on
 * the folder's FolderType.
 */
#region 命名空间引入
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
#endregion
#region 命名空间引入

using LumiSoft.Net.Mime;

using MELNEMEX.DictionaryManager.WindowsForms;
using MELNEMEX.Security.WindowsForms;
using MELNEMEX.EmailPorter.Core;
using MELNEMEX.Attachment.Application;
using MELNEMEX.Dictionary.Application;
using MELNEMEX.OrganizationManager.Application;
using MELNEMEX.Framework.Exceptions;

#endregion
namespace MELNEMEX.EmailPorter.UI
{
    public partial class FrmMailReceive : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Designer container; Dispose releases it together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DateEdit txtStartDate;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.TextEdit txtSender;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TreeView treeFolder;
        private System.Windows.Forms.ContextMenuStrip contextMenuFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuEditFolder;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.ToolStripMenuItem menuShowDetail;
        private string statusFilter;
        /// <summary>
        /// Set in treeFolder_AfterSelect to the selected node's Name, which is the folder ID.
        /// </summary>
        private string selectedPostBoxId;

        public FrmMailReceive()
        {
            // Controls must exist before anything else touches them. InitTreeEvents runs before
            // InitData so the image list is attached when the root node's image index 41 is used.
            InitializeComponent();
            InitTreeEvents();
            this.InitData();
        }
        private void InitData()
        {
            this.InitView();
            this.SelectFirstFolder();
        }
        /// <summary>
        /// 选中菜单列表中开头的一个文件夹
        /// </summary>
        private void SelectFirstFolder()
        {
            // Nodes[0] is the account root, so its first child is the first folder. An empty tree
            // or a root with no children selects nothing and loads no list.
            TreeNode firstNode = this.treeFolder.Nodes.Count > 0 ? this.treeFolder.Nodes[0].FirstNode : null;
            if (firstNode != null)
            {
                this.treeFolder.SelectedNode = firstNode;
                // BindData reads SelectedNode.Name, so the node has to be selected before this
                // call.
                this.RefreshList(null, null);

            }
        }

        private void InitView()
        {
            // Only the list panel is shown until a folder selection changes it.
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            this.SetMaximized();
            this.InitTree();
        }
        private void InitTree()
        {
            this.treeFolder.Nodes.Clear();
            TreeNode rootNode = new TreeNode();

            // The root node's text is the account name looked up by MailAccount.ID.
            EmailBoxInfo email = EmailBoxInfoBLL.GetInstance().FindByID(this.MailAccount.ID);
            rootNode.Tag = new ZjTag() { Type = "root" };
            // BindData recognises the name "root" and adds no folder filter for it, so selecting
            // the root lists mail from every folder.
            rootNode.Name = "root";
            rootNode.ImageIndex = 41;
            rootNode.SelectedImageIndex = 41;
            rootNode.Text = email.Account;
            this.treeFolder.Nodes.Add(rootNode);
            this.AddTreeNodes(rootNode, PostBoxBLL.GetTree());
            this.treeFolder.ExpandAll();
        }

        private void AddTreeNodes(TreeNode parentNode, List<PostBoxInfo> list)
        {

            // A folder is skipped if it belongs to another account or has Deleted == 1. Recursion
            // only runs for folders that were added, so a skipped folder's whole subtree is
            // dropped.
            foreach (PostBoxInfo BoxInfo in list)
            {
                if (BoxInfo.EmailBoxId != this.MailAccount.ID)
                {
                    continue;
                }
                if (BoxInfo.Deleted == 1)
                {
                    continue;
                }

                TreeNode node = new TreeNode();
                node.Tag = new ZjTag() { Type = "treenote", Data = BoxInfo };
                // The text shows the folder's mail count, for example a folder named Inbox with
                // MailCount 12 reads "Inbox(12)".
                node.Text = BoxInfo.Name + "(" + BoxInfo.MailCount + ")";
                // The folder ID becomes the node name, which BindData later uses as the PostBoxId
                // filter.
                node.Name = BoxInfo.ID;
                // A null parent puts the folder at the top level. InitTree always passes the root
                // node, so its folders nest under the account.
                if (parentNode == null)
                {
                    this.treeFolder.Nodes.Add(node);
                }
                else
                {
                    parentNode.Nodes.Add(node);
                }
                if (BoxInfo.Children.Count > 0)
                {
                    this.AddTreeNodes(node, BoxInfo.Children);
                }
            }
        }
        private void InitTreeEvents()
        {
            this.treeFolder.ImageList = this.imageList1;
            this.treeFolder.ContextMenuStrip = this.contextMenuFolder;
            // Any mouse button, including a right click, selects the clicked node first, so the
            // folder context menu acts on that node.
            this.treeFolder.NodeMouseClick += (s1, e1) => { this.treeFolder.SelectedNode = e1.Node; };
        }

        /// <summary>
        /// 界面初始加载时进行window的最大化设置
        /// </summary>
        private void SetMaximized()
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// 查找方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Restarting at page 1 keeps a narrower filter from landing on a page past its
                // last result.
                this.winGridViewPager1.Pager.CurrentPageIndex = 1;
                this.BindData();
            }
            catch (Exception exception)
            {
                HandleException(exception);
            }

        }

        private void RefreshList(object sender, EventArgs e)
        {
            // Unlike the search button handler, this has no try/catch, so exceptions from BindData
            // propagate to the caller.
            this.winGridViewPager1.Pager.CurrentPageIndex = 1;
            this.BindData();
        }
        private void BindData()
        {

            // The current pager set is changed in place and then assigned back to the pager after
            // the query.
            PagerSet ps = this.winGridViewPager1.Pager.CurrentPagerSet;
            // Each filter adds an "and" prefix only when the condition is already non-empty, and
            // single quotes in user text are doubled. For example, a start date plus sender "bob"
            // gives " createtime >= Convert(datetime,'…') And SenderList like '%bob%' ".
            string condition = "";
            if (this.txtStartDate.Text.Length > 0)
            {
                if (condition.Length == 0)
                {
                    condition += " createtime >= Convert(datetime,'" + this.txtStartDate.Text.Replace("'", "''") + "')";
                }
                else
                {
                    condition += " and createtime >= Convert(datetime,'" + this.txtStartDate.Text.Replace("'", "''") + "')";
                }
            }
            if (this.txtEndDate.Text.Length > 0)
            {
                if (condition.Length == 0)
                {
                    condition += " createtime <= Convert(datetime,'" + this.txtEndDate.Text.Replace("'", "''") + "')";
                }
                else
                {
                    condition += " and createtime <= Convert(datetime,'" + this.txtEndDate.Text.Replace("'", "''") + "')";
                }
            }
            if (this.txtSender.Text.Length > 0)
            {

                if (condition.Length == 0)
                {
                    condition += " SenderList like '%" + this.txtSender.Text.Replace("'", "''") + "%' ";
                }
                else
                {
                    condition += " And SenderList like '%" + this.txtSender.Text.Replace("'", "''") + "%' ";
                }
            }
            if (this.txtSubject.Text.Length > 0)
            {
                if (condition.Length == 0)
                {
                    condition += " subject like '%" + this.txtSubject.Text.Replace("'", "''") + "%' ";
                }
                else
                {
                    condition += " And subject like '%" + this.txtSubject.Text.Replace("'", "''") + "%' ";
                }
            }

            if (this.txtKeyword.Text.Length > 0)
            {
                if (condition.Length == 0)
                {
                    // The keyword matches the subject or the body. The parentheses keep the Or
                    // from breaking out of the surrounding And clauses.
                    condition += " (subject like '%" + this.txtKeyword.Text.Replace("'", "''") + "%' Or body like '%" + this.txtKeyword.Text.Replace("'", "''") + "%') ";
                }
                else
                {
                    condition += " And (subject like  '%" + this.txtKeyword.Text.Replace("'", "''") + "%' Or body like '%" + this.txtKeyword.Text.Replace("'", "''") + "%') ";
                }
            }
            // An empty status or the literal "全部" adds no status clause.
            string status = this.txtStatus.Text.Trim();
            if (status != "" && status != "全部")
            {
                if (status == "标记")
                {
                    if (condition.Length == 0)
                    {
                        condition += " flag = case '" + status.Replace("'", "''") + "' when '是' then 1 else 0 end ";
                    }
                    else
                    {
                        condition += " And flag = '" + status.Replace("'", "''") + "' ";
                    }
                }
                else
                {
                    if (condition.Length == 0)
                    {
                        condition += " flag = case '" + status.Replace("'", "''") + "' when '已读' then 1 else 0 end ";
                    }
                    else
                    {
                        condition += " And flag = '" + status.Replace("'", "''") + "' ";
                    }
                }
            }

            // A node must be selected here. The root node adds no folder clause, and any other
            // node restricts results to its folder ID.
            if (this.treeFolder.SelectedNode.Name != "root")
            {
                if (condition.Length == 0)
                {
                    condition += " PostBoxId = '" + this.treeFolder.SelectedNode.Name.Replace("'", "''") + "'";
                }
                else
                {
                    condition += " and PostBoxId = '" + this.treeFolder.SelectedNode.Name.Replace("'", "''") + "'";
                }
            }
            int recordCount;

            // Pages hold 15 rows, sorted newest first by createdatetime.
            ps.PagerPageRecordCount = 15;
            ps.FieldsToShow = "createdatetime,id,subject";
            ps.FieldsToHide = "tolist,senderlist,flagstr,postboxName,attachmentcount";
            ps.Condition = condition;
            ps.OrderBy = "createdatetime desc";
            ps.displayName = "接收的邮件";
            // GetMailList returns the current page and sets recordCount to the total number of
            // matches. A null result leaves the grid showing its previous data.
            DataSet ds21 = EmailBll.GetMailList(ps, out recordCount);
            if (ds21 != null)
            {
                this.winGridViewPager1.Pager.DataSource = ds21;
                this.winGridViewPager1.Pager.RecordCount = recordCount;
                // Assigning the set back and calling RefreshPager redraws the grid and its paging
                // controls with the new data and count.
                this.winGridViewPager1.Pager.CurrentPagerSet = ps;
                this.winGridViewPager1.Pager.RefreshPager();
            }
        }

        private void treeFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // With no node selected, the detail panel is hidden.
            TreeNode node = this.treeFolder.SelectedNode;
            if (node == null)
            {
                this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                return;
            }

            // The cast relies on every node carrying a ZjTag tag, which InitTree and AddTreeNodes
            // set on each node they create.
            ZjTag zjtag = (ZjTag)node.Tag;
            if (zjtag.Type == "treenote")
            {
                this.selectedPostBoxId = node.Name;
                PostBoxInfo postBox = zjtag.Data as PostBoxInfo;
                // A FolderType of 1 shows both panels. Any other folder shows the list only and
                // redraws the current pager data. The new folder's filter is applied only when
                // BindData next runs.
                if (postBox != null && postBox.FolderType == 1)
                {
                    this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                }
                else
                {
                    this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    this.winGridViewPager1.Pager.RefreshPager();
                }
            }
        }

        private void groupControl1_Click(object sender, EventArgs e)
        {

        }

        private void menuShowDetail_Click(object sender, EventArgs e)
        {
            // Shows only the detail panel and hides the list.
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        private void menuRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshList(null, null);
        }

        private void menuEditFolder_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog for the current account and returns when that dialog closes.
            PostBoxEditInfo dlg = new PostBoxEditInfo();
            dlg.EmailBox = this.MailAccount;
            dlg.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The standard designer dispose pattern. Components are released only on an explicit
            // dispose, and the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
