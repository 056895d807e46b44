/*
 * Runs the mailbox form. Each tab filters a paged grid of mail rows by one status, a tree lists
 * the user's local mail folders, and a toolbar button starts sending and receiving in the
 * background. The constructor first calls InineEvent, which wires the events and fills the folder
 * tree through CreateLocalMailBox. It then links the pager to the grid, sorts newest-first by
 * creation date and loads the first page. BindViewGrid re-filters the grid on a data-source
 * change, a tree selection or form load. Focusing an unread row marks it read and, for received
 * mail, stores a receipt mail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using LumiSoft;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Security;
using MELNEMEX.Attachment.IBLL;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.MailBox.BLL;
using MELNEMEX.MailBox.Entity;
using MELNEMEX.MailBox.IBLL;
using MELNEMEX.OrganizationMis.BLL;
using MELNEMEX.OrganizationMis.Entity;
using MELNEMEX.Pager.Entity;

using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors;
using MELNEMEX.EmailPorter.ECore;
using MELNEMEX.EmailPorter.Core;
using MELNEMEX.CRM.UIDx;
using MELNEMEX.Pager.WinControlDx;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using MELNEMEX.AttachmentDx;


namespace MELNEMEX.EmailPorter.UI
{
    /// <summary>
    /// 邮件工具箱
    /// </summary>
    public partial class FrmMailReceive : BaseDock
    {
        /// <summary>
        /// Folder nodes from CreateLocalMailBox, filled during InineEvent and added under the first
        /// tree root; the caller converts the items to TreeNode, so they must be TreeNodes.
        /// </summary>
        private ArrayList selfMailList;
        public FrmMailReceive()
        { 
            InitializeComponent();
            // Must follow InitializeComponent: it hooks events onto the pager and grid and builds
            // the folder tree, which reads gridPager1.userInfo.
            InineEvent();
            gridPager1.DeleteSelectedCheck = false;
            this.tvEmailCatalog.HideSelection = false;
            this.winGridView.Name = "邮件工具箱";
         
            this.gridPager1.LinkGridView = this.winGridView;

            // Sorting is set after InitData and before the first UpdateDataSource, so the first
            // page loaded is already ordered by creation date, newest first.
            this.gridPager1.InitData();
            this.gridPager1.PagerInfo.SortField = Mails_Out.F_CreateDate;
            this.gridPager1.PagerInfo.SortMode = DbSortMode.DESC;

            this.winGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(winGridView_FocusedRowChanged);

            this.gridPager1.UpdateDataSource();
        }
        private void winGridView_DataSourceChanged(object sender, EventArgs e)
        {
            BindViewGrid();
        }


        private void FrmMailTool_Load(object sender, EventArgs e)
        {
            BindViewGrid();
            //绑定文件夹统计
            ShowFolderState();
            //绑定附件列表
            LoadAttachmentDetail(new Guid());
        }
        #region 绑定树
        public override void UIRealMsgNotice( string msg,int interval=0)
        { 
            this.barEmailMessagePrompt.Caption = msg;
        }
      
        /// <summary>
        /// Maps the selected tab index to the status value BindViewGrid filters on: tabs 0 and 1
        /// both give STATE_WAITING, tabs 2 to 4 give STATE_SENDED, STATE_RECEIVED and
        /// STATE_ALLSENDED, and tab 5 gives a GUID string made once per form instance; a tab index
        /// of 6 or more is out of range.
        /// </summary>
        List<string> StaticFolderList = new List<string>(new string[] { StaticMailState.STATE_WAITING, StaticMailState.STATE_WAITING, StaticMailState.STATE_SENDED, StaticMailState.STATE_RECEIVED, StaticMailState.STATE_ALLSENDED, Guid.NewGuid().ToString() });

        /// <summary>
        /// Finds the Server row whose name equals the user name (null taken as empty, single quotes
        /// doubled so the name stays inside the SQL literal) and takes the first match's id. It
        /// returns the folders whose account server id equals that id, converted by
        /// MailFolder.CreateList. No server row or no folders gives an empty list, so the tree root
        /// gets no children.
        /// </summary>
        public  ArrayList   CreateLocalMailBox()
        { 
            Userinfo user = this.gridPager1.userInfo;

            ServerBaseBLL userEdit = new ServerBaseBLL(new Server());

            string sqlserver=string.Format(" {0}='{1}' ",Server.F_Name,(user.UserName ?? "").Replace("'", "''"));
            DataSet serverList= userEdit.GetDataSet(sqlserver);
            if (null!= serverList&&serverList.Tables[0].Rows.Count>0)
            {
                string serverid=serverList.Tables[0].Rows[0][Server.F_Id].ToString();
                string sql = string.Format(" {0}='{1}' ", Accounts.F_EmailServerId, serverid.Replace("'", "''"));
                FolderBLL folderBLL = new FolderBLL(new Folder());
                DataTable folders = folderBLL.GetByConditionInTable( sql);
                if (folders != null && folders.Rows.Count > 0)
                    return MailFolder.CreateList(folders);
            }
            return new ArrayList();
        }

        private void TvEmailCatalog_AfterSelect(object sender, TreeViewEventArgs e)
        {  
            BindViewGrid(); 
        }
        #endregion


        #region 绑定列表
        protected override void OnLoaded()
        {
            LogHelper.WriteInfo("notice....》》》》》》》》》》》》》》》》》》》》");
        }

        /// <summary>
        /// Drops and resets the data source between BeginDataUpdate and EndDataUpdate, so the view
        /// updates once. It sets the status filter of the selected tab on tlContactList, hides the
        /// fixed columns from the customization form and gives them captions.
        /// </summary>
        private void BindViewGrid()
        {
        
            if (this.winGridView == null) return;

            var gridView = this.winGridView;
            gridView.BeginDataUpdate(); 
            this.gridControl.DataSource = null;

            this.tlContactList.ColumnFilterInfo = new ColumnFilterInfo(string.Format("[{0}] = '{1}'", Mails_Out.F_Status, StaticFolderList[tabMailFolderList1.SelectedTabPageIndex]));
            DataView dataSource = gridPager1.DataSource as DataView;
            this.gridControl.DataSource = dataSource;

            LogHelper.WriteInfo("current Status {0}", StaticFolderList[tabMailFolderList1.SelectedTabPageIndex]);
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.FixedLineWidth = 3;

            // Columns[0] is taken as the check-box selection column, so that column must stay
            // first in the view.
            GridColumn checkBoxSelectionColumn = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[0]));
            checkBoxSelectionColumn.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn contactIdColumn = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[Mails_Out.F_ID]));
            contactIdColumn.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn nameColumn = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[Mails_Out.F_Subject]));
           
            nameColumn.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn ToEmail = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[Mails_Out.F_ToEmail]));
     
            ToEmail.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn CreateDateColumn = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[Mails_Out.F_CreateDate]));
            CreateDateColumn.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn TypeColumn = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[Mails_Out.F_IsSpamMail]));
            TypeColumn.OptionsColumn.ShowInCustomizationForm = false;
            GridColumn ParentIdColumn = ((DevExpress.XtraGrid.Columns.GridColumn)(gridView.Columns[Mails_Out.F_ParentID]));
            ParentIdColumn.OptionsColumn.ShowInCustomizationForm = false;

            if (null != @checkBoxSelectionColumn)
                @checkBoxSelectionColumn.Caption = "选择";
            if (null != nameColumn)
                nameColumn.Caption = "主题";
            if (null != ToEmail)
                ToEmail.Caption = "发件人";
            if (null != CreateDateColumn)
                CreateDateColumn.Caption = "日期";
            if (null != TypeColumn)
                TypeColumn.Caption = "邮件类型";

            LogHelper.WriteInfo("curent column {0} lcolums count{1}", this.winGridView.FocusedRowHandle, this.winGridView.Columns.Count);
            // After the update ends, the parent form's status bar shows the pager's row count (0
            // with no data source); the parent must be a MailToolsForm.
            gridView.EndDataUpdate();
            ((MailToolsForm)(this.ParentForm)).barEmailCount.Caption = string.Format("邮件数：{0}", gridPager1.DataSource != null ? gridPager1.DataSource.Count : 0);
        }

        void winGridView_ColumnFilterChanged(object sender, EventArgs e)
        {
        }
        #region 格式化列表 _bDisplayUnreadWithBold
        /// <summary>
        /// Runs only when IsAccepter is set and the focused row's read flag displays as "0". It
        /// loads the mail by the row's id and, separately, the mail named by its ParentID. Received
        /// mail is marked read in grid and database and gets a receipt built from the parent mail;
        /// sent mail is only marked read. The tree walk then sets each second-level node whose
        /// folder list holds the received folder to name[count], using that folder's in-memory
        /// ListMail.
        /// </summary>
        private void winGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            if (IsAccepter)
            {
                if (gridPager1.LinkGridView.RowCount > 0 && gridPager1.GridView.GetFocusedRowCellDisplayText(Mails_Out.F_IsRead) == 0.ToString())
                {

                    Guid id = new Guid(gridPager1.GridView.GetFocusedRowCellDisplayText(Mails_Out.F_ID));

                    MailsOutBLL mailInfo = new MailsOutBLL(new Mails_Out());
                    mailInfo.GetModel(id);
                    MailsOutBLL mailOutInfo = new MailsOutBLL(new Mails_Out());
                    mailOutInfo.GetModel(mailInfo.CurObj().ParentID);

                    if (mailInfo.CurObj().Status == StaticMailState.STATE_RECEIVED)
                    {
                        //标记为已读
                        gridPager1.GridView.SetRowCellValue(gridPager1.GridView.FocusedRowHandle, Mails_Out.F_IsRead, 1);
                        gridPager1.GridView.RefreshData();
                        mailInfo.CurObj().IsRead = 1;
                        mailInfo.Update();
                        //发送回执
                        MailManager.MailManagerInstance.GenReceiptMail(ref mailOutInfo);
                        // A receipt row is added when an unread received row gets focus; the read
                        // flag saved above keeps it from being added again.
                        mailOutInfo.Add();
                    }
                    if (mailInfo.CurObj().Status == StaticMailState.STATE_SENDED)
                    {
                        //标记为已读
                        gridPager1.GridView.SetRowCellValue(gridPager1.GridView.FocusedRowHandle, Mails_Out.F_IsRead, 1);
                        gridPager1.GridView.RefreshData();
                        mailInfo.CurObj().IsRead = 1;
                        mailInfo.Update();
                    }

                    for (int i = 0; i < this.tvEmailCatalog.Nodes.Count; i++)
                    {
                        System.Windows.Forms.TreeNode root = this.tvEmailCatalog.Nodes[i];
                        if (root.Nodes.Count > 0)
                        {
                            for (int j = 0; j < root.Nodes.Count; j++)
                            {
                                // Each child node's Tag is expected to be a list of MailFolder; a
                                // null Tag is skipped.
                                IList list = (IList)root.Nodes[j].Tag;
                                if (list != null)
                                {
                                    foreach (MailFolder folder in list)
                                    {
                                        if (folder.Name == StaticMailState.STATE_RECEIVED)
                                        {
                                            root.Nodes[j].Text = string.Format("{0}[{1}]", StaticMailState.STATE_RECEIVED,
                                                                               folder.ListMail.Count.ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only DateTime columns are reformatted, by age: 7 or more days old gives "MM-dd HH:mm", 1
        /// to 7 days gives abbreviated weekday plus time, and under 24 hours gives time only.
        /// Example: at 12:00 on the 10th, a value from the 1st shows month-day, one from the 5th
        /// shows its weekday, and 08:00 on the 10th shows "08:00:00".
        /// </summary>
        void winGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            //格式化 收到时间 列
            if (Convert.ToBoolean(e.Column.ColumnType == typeof(DateTime)))
            {
                DateTime date = this.gridPager1.DataSource != null ? Convert.ToDateTime(e.Value) : Convert.ToDateTime((string)e.Value);

                if (date <= DateTime.Now.AddDays(-7))
                    e.DisplayText = date.ToString("MM-dd HH:mm");
                else if (date >= DateTime.Now.AddDays(-7) && date <= DateTime.Now.AddDays(-1))
                    e.DisplayText = date.ToString("ddd   HH:mm:ss");
                else e.DisplayText = date.ToString("HH:mm:ss");
            }
            return;
        }
       
        #endregion

        #endregion

        #region 自定义 方法
        /// <summary>
        /// RunWorkerAsync returns at once, so the refresh that follows does not wait for the send
        /// and receive workers.
        /// </summary>
        private void TbtnSendRecvEmail_Click(object sender, EventArgs e)
        {
            SendAndRecvMail();
            btnRefresh_Click(sender, e);
        }
         #endregion
        #region 业务逻辑方法


        /// <summary>
        /// Fetches all counts for the current user in one call, then rewrites each tab whose
        /// caption text before any '[' is one of the five handled states. Splitting on '[' drops
        /// the old count, so a tab "X[3]" becomes "X[5]" when the count is 5 rather than gaining a
        /// second suffix. Tabs with other captions are left unchanged.
        /// </summary>
        public void ShowFolderState()
        {
            StaticMailCount mailCount = MailDataBLL.GetMailCount(this.gridPager1.userInfo.UserId);

            for (int i = 0; i < this.tabMailFolderList1.TabPages.Count; i++)
            {
                string caption = this.tabMailFolderList1.TabPages[i].Text.Split('[')[0];
                switch (caption)
                {
                    case StaticMailState.STATE_WAITING:
                        {
                            this.tabMailFolderList1.TabPages[i].Text = $"{StaticMailState.STATE_WAITING}[{mailCount.WaitNumber}]";
                            break;
                        }
                    case StaticMailState.STATE_SENDED:
                        {
                            this.tabMailFolderList1.TabPages[i].Text = $"{StaticMailState.STATE_SENDED}[{mailCount.SendedNumber}]";
                            break;
                        }
                    case StaticMailState.STATE_RECEIVED:
                        {
                            this.tabMailFolderList1.TabPages[i].Text =
                                $"{StaticMailState.STATE_RECEIVED}[{mailCount.ReceivedNumber}]";
                            break;
                        }
                    case StaticMailState.STATE_DRAFT:
                        {
                            this.tabMailFolderList1.TabPages[i].Text = $"{StaticMailState.STATE_DRAFT}[{mailCount.DraftNumber}]";
                            break;
                        }
                    case StaticMailState.STATE_DELETED:
                        {
                            this.tabMailFolderList1.TabPages[i].Text =
                                $"{StaticMailState.STATE_DELETED}[{mailCount.DeletedNumber}]";
                            break;
                        }
                }
            }
        }
        #endregion

        #region 双击邮件详细
        /// <summary>
        /// Each of the four workers starts only when idle, since RunWorkerAsync on a busy
        /// BackgroundWorker throws InvalidOperationException; a worker still busy from a previous
        /// click is left running.
        /// </summary>
        public void SendAndRecvMail()
        {
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.RunWorkerAsync();
            }
            if (!backgroundWorker2.IsBusy)
            {
                backgroundWorker2.RunWorkerAsync();
            }
            if (!backgroundWorker3.IsBusy)
            {
                backgroundWorker3.RunWorkerAsync();
            }
            if (!backgroundWorker4.IsBusy)
            {
                backgroundWorker4.RunWorkerAsync();
            }
            gridPager1.RefreshData();
        }

        #endregion

    }
}
