using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.EmailPorter.UI
{
    /// <summary>
    /// 收件箱: the controls of the received-mail screen (mailbox tree, search fields, paged list) and the
    /// one-line helpers its other parts call.
    /// </summary>
    public partial class FrmMailReceive
    {
        private TreeView mytreeView;
        private Panel panelSearch;
        private TextEdit txtTitle;
        private TextEdit txtMailFrom;
        private TextEdit txtRecipient;
        private TextEdit txtEmail;
        private DateEdit txtReceivedDate1;
        private DateEdit txtReceivedDate2;
        private SimpleButton btnSearch;
        private SimpleButton btnClear;
        private WinGridViewPager winGridViewPager1;
        private ContextMenuStrip contextMenuGrid;

        /// <summary>The condition chosen in the mailbox tree, which replaces the search fields' condition.</summary>
        private string treeConditionSql = "";

        /// <summary>The export's file name.</summary>
        private string moduleName = "收件箱";

        private void InitializeComponent()
        {
            this.mytreeView = new TreeView();
            this.panelSearch = new Panel();
            this.txtTitle = new TextEdit();
            this.txtMailFrom = new TextEdit();
            this.txtRecipient = new TextEdit();
            this.txtEmail = new TextEdit();
            this.txtReceivedDate1 = new DateEdit();
            this.txtReceivedDate2 = new DateEdit();
            this.btnSearch = new SimpleButton();
            this.btnClear = new SimpleButton();
            this.winGridViewPager1 = new WinGridViewPager();
            this.contextMenuGrid = new ContextMenuStrip();
            this.SuspendLayout();

            this.mytreeView.Dock = DockStyle.Left;
            this.mytreeView.Width = 180;
            this.mytreeView.HideSelection = false;
            this.mytreeView.AfterSelect += new TreeViewEventHandler(this.mytreeView_AfterSelect);
            ContextMenuStrip treeMenu = new ContextMenuStrip();
            treeMenu.Items.Add(new ToolStripMenuItem("新建收件任务(&N)", null, new EventHandler(this.menu_NewTask_Click)));
            treeMenu.Items.Add(new ToolStripMenuItem("删除收件任务(&D)", null, new EventHandler(this.menu_DeleteTask_Click)));
            treeMenu.Items.Add(new ToolStripMenuItem("全部展开", null, new EventHandler(this.menu_ExpandAll_Click)));
            treeMenu.Items.Add(new ToolStripMenuItem("全部折叠", null, new EventHandler(this.menu_CollapseAll_Click)));
            this.mytreeView.ContextMenuStrip = treeMenu;

            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Height = 70;
            AddSearchField("标题", this.txtTitle, 0, 0);
            AddSearchField("发件人", this.txtMailFrom, 1, 0);
            AddSearchField("收件人", this.txtRecipient, 2, 0);
            AddSearchField("邮箱", this.txtEmail, 0, 1);
            AddSearchField("接收日期", this.txtReceivedDate1, 1, 1);
            AddSearchField("至", this.txtReceivedDate2, 2, 1);
            this.btnSearch.Text = "查询";
            this.btnSearch.Location = new Point(760, 8);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnClear.Text = "重置";
            this.btnClear.Location = new Point(760, 38);
            this.btnClear.Click += new EventHandler(this.OnClear);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnClear);

            this.contextMenuGrid.Items.Add(new ToolStripMenuItem("新建收件任务(&T)", null, new EventHandler(this.barBtnNewTask_Click)));
            this.contextMenuGrid.Items.Add(new ToolStripMenuItem("导出Excel(&X)", null, new EventHandler(this.barBtnXlsExport_Click)));
            this.contextMenuGrid.Items.Add(new ToolStripMenuItem("刷新邮箱(&R)", null, new EventHandler(this.barBtnRefresh_Click)));

            this.winGridViewPager1.Dock = DockStyle.Fill;
            this.winGridViewPager1.ShowExportButton = true;

            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.mytreeView);
            this.ClientSize = new Size(960, 560);
            this.Text = "收件箱";
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.ResumeLayout(false);
        }

        private void AddSearchField(string caption, Control editor, int column, int row)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Location = new Point(10 + column * 250, 12 + row * 30);
            editor.Location = new Point(80 + column * 250, 8 + row * 30);
            editor.Width = 160;
            this.panelSearch.Controls.Add(label);
            this.panelSearch.Controls.Add(editor);
        }

        /// <summary>The hidden strings of this screen (the obfuscator's proxy): a placeholder naming the index.</summary>
        private static string hd3lQVDlkKhr2wuZsfkB(string index)
        {
            return ObfuscatorRuntime.Placeholder.For(int.Parse(index));
        }

        /// <summary>Set-up after the controls: the mailbox tree.</summary>
        private void InitTreeAfterComponents()
        {
            IniTreeMailConfig();
        }

        /// <summary>Set-up when the screen is shown: the mailbox tree.</summary>
        private void InitTreeOnLoad()
        {
            IniTreeMailConfig();
        }

        private void ReloadList()
        {
            QueryData();
        }

        private string GetListCondition()
        {
            return GetSqlWhere();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void NewMail_Click(object sender, EventArgs e)
        {
            barBtnNew_Click(sender, e);
        }

        private void SearchField_KeyDown(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
        }

        private void frmEditMailReceive_OnDataSaved(object sender, EventArgs e)
        {
            QueryData();
        }
    }
}
