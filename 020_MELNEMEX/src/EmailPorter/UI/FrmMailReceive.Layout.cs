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
        private TreeView DPs14pUDyI;
        private Panel tBJ1vZUILy;
        private TextEdit CGv1hgxqjq;
        private TextEdit y4b1SfpGV6;
        private TextEdit AAv1IQUOWb;
        private TextEdit l6b17Jq97R;
        private DateEdit IwE1bZADRC;
        private DateEdit cHe12fwM0Q;
        private SimpleButton btnSearch;
        private SimpleButton btnClear;
        private WinGridViewPager hqA1nOlPR0;
        private ContextMenuStrip cwh1J9Ktys;

        /// <summary>The condition chosen in the mailbox tree, which replaces the search fields' condition.</summary>
        private string YFhMDXOS2o = "";

        /// <summary>The export's file name.</summary>
        private string OZr1zaeDJK = "收件箱";

        private void InitializeComponent()
        {
            this.DPs14pUDyI = new TreeView();
            this.tBJ1vZUILy = new Panel();
            this.CGv1hgxqjq = new TextEdit();
            this.y4b1SfpGV6 = new TextEdit();
            this.AAv1IQUOWb = new TextEdit();
            this.l6b17Jq97R = new TextEdit();
            this.IwE1bZADRC = new DateEdit();
            this.cHe12fwM0Q = new DateEdit();
            this.btnSearch = new SimpleButton();
            this.btnClear = new SimpleButton();
            this.hqA1nOlPR0 = new WinGridViewPager();
            this.cwh1J9Ktys = new ContextMenuStrip();
            this.SuspendLayout();

            this.DPs14pUDyI.Dock = DockStyle.Left;
            this.DPs14pUDyI.Width = 180;
            this.DPs14pUDyI.HideSelection = false;
            this.DPs14pUDyI.AfterSelect += new TreeViewEventHandler(this.mytreeView_AfterSelect);
            ContextMenuStrip treeMenu = new ContextMenuStrip();
            treeMenu.Items.Add(new ToolStripMenuItem("新建收件任务(&N)", null, new EventHandler(this.menu_NewTask_Click)));
            treeMenu.Items.Add(new ToolStripMenuItem("删除收件任务(&D)", null, new EventHandler(this.menu_DeleteTask_Click)));
            treeMenu.Items.Add(new ToolStripMenuItem("全部展开", null, new EventHandler(this.menu_ExpandAll_Click)));
            treeMenu.Items.Add(new ToolStripMenuItem("全部折叠", null, new EventHandler(this.menu_CollapseAll_Click)));
            this.DPs14pUDyI.ContextMenuStrip = treeMenu;

            this.tBJ1vZUILy.Dock = DockStyle.Top;
            this.tBJ1vZUILy.Height = 70;
            AddSearchField("标题", this.CGv1hgxqjq, 0, 0);
            AddSearchField("发件人", this.y4b1SfpGV6, 1, 0);
            AddSearchField("收件人", this.AAv1IQUOWb, 2, 0);
            AddSearchField("邮箱", this.l6b17Jq97R, 0, 1);
            AddSearchField("接收日期", this.IwE1bZADRC, 1, 1);
            AddSearchField("至", this.cHe12fwM0Q, 2, 1);
            this.btnSearch.Text = "查询";
            this.btnSearch.Location = new Point(760, 8);
            this.btnSearch.Click += new EventHandler(this.VMc1RHJNWb);
            this.btnClear.Text = "重置";
            this.btnClear.Location = new Point(760, 38);
            this.btnClear.Click += new EventHandler(this.OnClear);
            this.tBJ1vZUILy.Controls.Add(this.btnSearch);
            this.tBJ1vZUILy.Controls.Add(this.btnClear);

            this.cwh1J9Ktys.Items.Add(new ToolStripMenuItem("新建收件任务(&T)", null, new EventHandler(this.barBtnNewTask_Click)));
            this.cwh1J9Ktys.Items.Add(new ToolStripMenuItem("导出Excel(&X)", null, new EventHandler(this.barBtnXlsExport_Click)));
            this.cwh1J9Ktys.Items.Add(new ToolStripMenuItem("刷新邮箱(&R)", null, new EventHandler(this.barBtnRefresh_Click)));

            this.hqA1nOlPR0.Dock = DockStyle.Fill;
            this.hqA1nOlPR0.ShowExportButton = true;

            this.Controls.Add(this.hqA1nOlPR0);
            this.Controls.Add(this.tBJ1vZUILy);
            this.Controls.Add(this.DPs14pUDyI);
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
            this.tBJ1vZUILy.Controls.Add(label);
            this.tBJ1vZUILy.Controls.Add(editor);
        }

        /// <summary>The hidden strings of this screen (the obfuscator's proxy): a placeholder naming the index.</summary>
        private static string hd3lQVDlkKhr2wuZsfkB(string index)
        {
            return ObfuscatorRuntime.Placeholder.For(int.Parse(index));
        }

        /// <summary>Set-up after the controls: the mailbox tree.</summary>
        private void qNk1X8dACn()
        {
            IniTreeMailConfig();
        }

        /// <summary>Set-up when the screen is shown: the mailbox tree.</summary>
        private void ImS1MM0UCd()
        {
            IniTreeMailConfig();
        }

        private void s6h1WdS6ta()
        {
            QueryData();
        }

        private string cLy1CFtsRc()
        {
            return GetSqlWhere();
        }

        private void VMc1RHJNWb(object sender, EventArgs e)
        {
            QueryData();
        }

        private void rER1Z3IHIf(object sender, EventArgs e)
        {
            barBtnNew_Click(sender, e);
        }

        private void Q8x1UXttxE(object sender, KeyEventArgs e)
        {
            Form_KeyDown(sender, e);
        }

        private void m3a1uJpPIx(object sender, EventArgs e)
        {
            QueryData();
        }
    }
}
