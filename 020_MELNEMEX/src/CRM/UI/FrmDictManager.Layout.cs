using System.Windows.Forms;
using DevExpress.XtraBars;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 数据字典管理: the designer code, which was not recovered (the tree, the bar with its three buttons and a status
    /// line for the tips), and the first load.
    /// </summary>
    public partial class FrmDictManager
    {
        private System.ComponentModel.IContainer components;
        private TreeView tvwDataDict;
        private BarManager barManager1;
        private Bar barTools;
        private Bar barStatus;
        private BarButtonItem btnRefreshList;
        private BarButtonItem btnExpandAll;
        private BarButtonItem btnCollapseAll;
        private BarStaticItem lblTips;

        public FrmDictManager()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            btnRefreshList_ItemClick(null, null);
        }

        /// <summary>Shows a tip in the screen's status line.</summary>
        private void ShowTipsMessage(string message)
        {
            lblTips.Caption = message;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tvwDataDict = new TreeView();
            this.barManager1 = new BarManager(this.components);
            this.barTools = new Bar(this.barManager1, "barTools");
            this.barStatus = new Bar(this.barManager1, "barStatus");
            this.btnRefreshList = new BarButtonItem(this.barManager1, "刷新");
            this.btnExpandAll = new BarButtonItem(this.barManager1, "全部展开");
            this.btnCollapseAll = new BarButtonItem(this.barManager1, "全部折叠");
            this.lblTips = new BarStaticItem();
            this.barManager1.Items.Add(this.lblTips);
            this.SuspendLayout();

            this.tvwDataDict.Dock = DockStyle.Fill;
            this.tvwDataDict.HideSelection = false;
            this.tvwDataDict.Name = "tvwDataDict";
            this.tvwDataDict.AfterSelect += new TreeViewEventHandler(this.tvwDataDict_AfterSelect);

            this.btnRefreshList.ItemClick += new ItemClickEventHandler(this.btnRefreshList_ItemClick);
            this.btnExpandAll.ItemClick += new ItemClickEventHandler(this.btnExpandAll_ItemClick);
            this.btnCollapseAll.ItemClick += new ItemClickEventHandler(this.btnCollapseAll_ItemClick);
            this.barTools.AddItems(new BarItem[] { this.btnRefreshList, this.btnExpandAll, this.btnCollapseAll });
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barStatus.AddItem(this.lblTips);
            this.barManager1.StatusBar = this.barStatus;

            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.tvwDataDict);
            this.barManager1.Form = this;
            this.Name = "FrmDictManager";
            this.Text = "数据字典";
            this.ResumeLayout(false);
        }
    }
}
