using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.Starter.SplashScreen;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 主窗体: the ribbon (the user's pages from the menu rows, then the home page), the screens as tabs, the
    /// tray icon and the status bar with the user and the machine's CPU, memory and disk use.
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        private BarEditItem memoryEditItem;
        private BarEditItem diskEditItem;
        private PerformanceCounter cpuCounter;

        public MainForm()
        {
            InitializeComponent();
            appConfig = new AppConfig();
            Text = string.IsNullOrEmpty(appConfig.AppConfigGet("ApplicationName")) ? "框架主程序" : appConfig.AppConfigGet("ApplicationName");
            trayIcon.Text = Text;
            ribbonPageHelper = new RibbonPageHelper(this, ref ribbonControl);
            ribbonPageHelper.AddPages();
            userStaticItem.Caption = string.Format("当前用户：{0}（{1}）", Portal.gc.UserInfo.FullName, Portal.gc.UserInfo.Name);
            statusStaticItem.Caption = "就绪";
            InitSkinGallery();

            timerHelper = new TimerHelper(2000);
            timerHelper.SynchronizingObject = this;
            timerHelper.Execute += (sender, e) => RefreshMachineStatus();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            Splasher.Status = "正在打开首页...";
            ChildWinManagement.LoadMdiForm(this, typeof(FrmFirst)).Show();
            RefreshMachineStatus();
            timerHelper.Start();

            hotKeyHelper = new RegisterHotKeyHelper();
            hotKeyHelper.WindowHandle = Handle;
            hotKeyHelper.ModKey = RegisterHotKeyHelper.MODKEY.Control | RegisterHotKeyHelper.MODKEY.Alt;
            hotKeyHelper.Keys = Keys.S;
            hotKeyHelper.WParam = 10001;
            hotKeyHelper.HotKey += (s, args) => ToggleWindow();
            hotKeyHelper.StarHotKey();
            Splasher.Close();
        }

        protected override void WndProc(ref Message m)
        {
            if (hotKeyHelper == null || !hotKeyHelper.ProcessHotKey(m))
                base.WndProc(ref m);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && MessageUtil.ShowYesNoAndTips("您确定要退出系统吗？") != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            timerHelper.Stop();
            if (hotKeyHelper != null)
                hotKeyHelper.StopHotKey();
            trayIcon.Visible = false;
        }

        /// <summary>最小化时隐藏到托盘</summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized && trayIcon.Visible)
            {
                Hide();
                trayIcon.ShowBalloonTip(1000);
            }
        }

        #region 托盘
        private void ShowWindow()
        {
            Show();
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Maximized;
            Activate();
        }

        private void ToggleWindow()
        {
            if (Visible && WindowState != FormWindowState.Minimized)
                Hide();
            else
                ShowWindow();
        }

        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ToggleWindow();
        }

        private void showMenuItem_Click(object sender, EventArgs e)
        {
            ShowWindow();
        }

        private void hideMenuItem_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageUtil.ShowYesNoAndTips("您确定要退出系统吗？") == DialogResult.Yes)
            {
                trayIcon.Visible = false;
                Application.Exit();
            }
        }
        #endregion

        #region 功能按钮
        private void showWindowItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowWindow();
        }

        private void closeItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void aboutItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageUtil.ShowTips(string.Format("{0}\r\n版本 {1}", Text, Application.ProductVersion));
        }

        private void helpItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            string help = Path.Combine(Application.StartupPath, "Help.chm");
            if (File.Exists(help))
                Process.Start(help);
            else
                MessageUtil.ShowTips("系统运行目录下没有安装帮助文档");
        }

        private void firstPageItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChildWinManagement.LoadMdiForm(this, typeof(FrmFirst)).Show();
        }

        /// <summary>关闭所有打开的界面</summary>
        private void closeAllItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (Form child in MdiChildren)
                child.Close();
        }

        /// <summary>中键或双击关闭界面的标签</summary>
        private void tabbedMdiManager_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left && ActiveMdiChild != null)
                ActiveMdiChild.Close();
        }
        #endregion

        #region 皮肤
        private void InitSkinGallery()
        {
            GalleryItemGroup group = new GalleryItemGroup();
            group.Caption = "皮肤";
            foreach (string skin in new string[] { "DevExpress Style", "Office 2010 Blue", "Office 2010 Silver", "Office 2010 Black", "Seven Classic" })
                group.Items.Add(new GalleryItem(null, skin, skin) { Tag = skin });
            galleryBarItem.Gallery.Groups.Add(group);
            galleryBarItem.Gallery.ItemClick += (sender, e) =>
            {
                defaultLookAndFeel.LookAndFeel.SkinName = (string)e.Item.Tag;
                appConfig.AppConfigSet("SkinName", (string)e.Item.Tag);
            };
            defaultLookAndFeel.LookAndFeel.SkinName = appConfig.AppConfigGet("SkinName");
        }
        #endregion

        #region 状态栏
        /// <summary>CPU、内存和磁盘的使用率（百分比）</summary>
        private void RefreshMachineStatus()
        {
            try
            {
                if (cpuCounter == null)
                    cpuCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
                progressEditItem.EditValue = (int)cpuCounter.NextValue();
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            try
            {
                Microsoft.VisualBasic.Devices.ComputerInfo info = new Microsoft.VisualBasic.Devices.ComputerInfo();
                if (info.TotalPhysicalMemory > 0)
                    memoryEditItem.EditValue = (int)(100 - info.AvailablePhysicalMemory * 100 / info.TotalPhysicalMemory);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Application.StartupPath));
            if (drive.IsReady && drive.TotalSize > 0)
                diskEditItem.EditValue = (int)(100 - drive.AvailableFreeSpace * 100 / drive.TotalSize);
            infoStaticItem.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        }
        #endregion

        private void InitializeComponent()
        {
            components = new Container();
            ribbonControl = new RibbonControl();
            applicationMenu = new ApplicationMenu(components);
            homePage = new RibbonPage();
            generalPageGroup = new RibbonPageGroup();
            toolsPageGroup = new RibbonPageGroup();
            viewPageGroup = new RibbonPageGroup();
            sharedPageGroup = new RibbonPageGroup();
            firstPageItem = new BarButtonItem();
            closeItem = new BarButtonItem();
            aboutItem = new BarButtonItem();
            helpItem = new BarButtonItem();
            showWindowItem = new BarButtonItem();
            closeAllItem = new BarButtonItem();
            galleryBarItem = new RibbonGalleryBarItem();
            statusBar = new RibbonStatusBar();
            userStaticItem = new BarStaticItem();
            statusStaticItem = new BarStaticItem();
            infoStaticItem = new BarStaticItem();
            progressEditItem = new BarEditItem();
            memoryEditItem = new BarEditItem();
            diskEditItem = new BarEditItem();
            cpuProgressBar = new RepositoryItemProgressBar();
            memoryProgressBar = new RepositoryItemProgressBar();
            diskProgressBar = new RepositoryItemProgressBar();
            tabbedMdiManager = new XtraTabbedMdiManager(components);
            defaultLookAndFeel = new DefaultLookAndFeel(components);
            trayIcon = new NotifyIcon(components);
            trayContextMenu = new ContextMenuStrip(components);
            showMenuItem = new ToolStripMenuItem();
            hideMenuItem = new ToolStripMenuItem();
            exitMenuItem = new ToolStripMenuItem();
            ((ISupportInitialize)ribbonControl).BeginInit();
            trayContextMenu.SuspendLayout();
            SuspendLayout();
            //
            // ribbonControl
            //
            ribbonControl.ApplicationButtonDropDownControl = applicationMenu;
            AddBarItemsRange(GetRibbonItems(ribbonControl), new BarItem[] { firstPageItem, closeItem, aboutItem, helpItem, showWindowItem, closeAllItem, galleryBarItem,
                userStaticItem, statusStaticItem, infoStaticItem, progressEditItem, memoryEditItem, diskEditItem });
            SetRibbonMaxItemId(ribbonControl, 13);
            SetControlName(ribbonControl, "ribbonControl");
            AddRibbonPagesRange(GetRibbonPages(ribbonControl), new RibbonPage[] { homePage });
            AddRepositoryItemsRange(GetRibbonRepositoryItems(ribbonControl), new RepositoryItem[] { cpuProgressBar, memoryProgressBar, diskProgressBar });
            SetRibbonStyle(ribbonControl, RibbonControlStyle.Office2010);
            SetRibbonStatusBar(ribbonControl, statusBar);
            AddBarItemLink(GetQuickAccessToolbarItemLinks(GetRibbonToolbar(ribbonControl)), aboutItem);
            AddBarItemLink(GetPopupMenuItemLinks(applicationMenu), firstPageItem);
            AddBarItemLinkBeginGroup(GetPopupMenuItemLinks(applicationMenu), closeItem, true);
            SetPopupMenuRibbon(applicationMenu, ribbonControl);
            //
            // items
            //
            SetBarItemCaption(firstPageItem, "首页");
            SetBarItemName(firstPageItem, "restoreItem");
            SubscribeBarItemClick(firstPageItem, new ItemClickEventHandler(firstPageItem_ItemClick));
            SetBarItemCaption(closeItem, "退出系统");
            SetBarItemName(closeItem, "closeItem");
            SubscribeBarItemClick(closeItem, new ItemClickEventHandler(closeItem_ItemClick));
            SetBarItemCaption(aboutItem, "关于");
            SetBarItemName(aboutItem, "aboutItem");
            SubscribeBarItemClick(aboutItem, new ItemClickEventHandler(aboutItem_ItemClick));
            SetBarItemCaption(helpItem, "帮助");
            SetBarItemName(helpItem, "helpItem");
            SubscribeBarItemClick(helpItem, new ItemClickEventHandler(helpItem_ItemClick));
            SetBarItemCaption(showWindowItem, "显示窗口");
            SetBarItemName(showWindowItem, "settingsItem");
            SubscribeBarItemClick(showWindowItem, new ItemClickEventHandler(showWindowItem_ItemClick));
            SetBarItemCaption(closeAllItem, "关闭所有");
            SetBarItemName(closeAllItem, "refreshItem");
            SubscribeBarItemClick(closeAllItem, new ItemClickEventHandler(closeAllItem_ItemClick));
            SetBarItemCaption(galleryBarItem, "皮肤");
            SetBarItemName(galleryBarItem, "galleryBarItem");
            SetBarItemName(userStaticItem, "userStaticItem");
            SetBarStaticItemTextAlignment(userStaticItem, StringAlignment.Near);
            SetBarItemName(statusStaticItem, "statusStaticItem");
            SetBarStaticItemAutoSize(statusStaticItem, BarStaticItemSize.Spring);
            SetBarItemName(infoStaticItem, "infoStaticItem");
            SetBarItemCaption(progressEditItem, "CPU");
            SetBarEditItemEdit(progressEditItem, cpuProgressBar);
            SetBarItemWidth(progressEditItem, 80);
            SetBarItemName(progressEditItem, "progressEditItem");
            SetBarItemCaption(memoryEditItem, "内存");
            SetBarEditItemEdit(memoryEditItem, memoryProgressBar);
            SetBarItemWidth(memoryEditItem, 80);
            SetBarItemName(memoryEditItem, "memoryEditItem");
            SetBarItemCaption(diskEditItem, "磁盘");
            SetBarEditItemEdit(diskEditItem, diskProgressBar);
            SetBarItemWidth(diskEditItem, 80);
            SetBarItemName(diskEditItem, "diskEditItem");
            SetRepositoryItemName(cpuProgressBar, "cpuProgressBar");
            SetRepositoryItemName(memoryProgressBar, "memoryProgressBar");
            SetRepositoryItemName(diskProgressBar, "diskProgressBar");
            //
            // homePage
            //
            AddRibbonPageGroupsRange(GetRibbonPageGroups(homePage), new RibbonPageGroup[] { generalPageGroup, viewPageGroup, toolsPageGroup });
            SetRibbonPageName(homePage, "homePage");
            SetRibbonPageText(homePage, "系统");
            AddBarItemLink(GetRibbonPageGroupItemLinks(generalPageGroup), firstPageItem);
            AddBarItemLink(GetRibbonPageGroupItemLinks(generalPageGroup), closeAllItem);
            SetRibbonPageGroupName(generalPageGroup, "generalPageGroup");
            SetRibbonPageGroupText(generalPageGroup, "窗口");
            AddBarItemLink(GetRibbonPageGroupItemLinks(viewPageGroup), galleryBarItem);
            SetRibbonPageGroupName(viewPageGroup, "viewPageGroup");
            SetRibbonPageGroupText(viewPageGroup, "外观");
            AddBarItemLink(GetRibbonPageGroupItemLinks(toolsPageGroup), helpItem);
            AddBarItemLink(GetRibbonPageGroupItemLinks(toolsPageGroup), aboutItem);
            AddBarItemLink(GetRibbonPageGroupItemLinks(toolsPageGroup), closeItem);
            SetRibbonPageGroupName(toolsPageGroup, "toolsPageGroup");
            SetRibbonPageGroupText(toolsPageGroup, "帮助");
            //
            // statusBar
            //
            AddBarItemLink(GetRibbonStatusBarItemLinks(statusBar), userStaticItem);
            AddBarItemLink(GetRibbonStatusBarItemLinks(statusBar), statusStaticItem);
            AddBarItemLink(GetRibbonStatusBarItemLinks(statusBar), progressEditItem);
            AddBarItemLink(GetRibbonStatusBarItemLinks(statusBar), memoryEditItem);
            AddBarItemLink(GetRibbonStatusBarItemLinks(statusBar), diskEditItem);
            AddBarItemLink(GetRibbonStatusBarItemLinks(statusBar), infoStaticItem);
            SetControlName(statusBar, "statusBar");
            SetRibbonStatusBarRibbon(statusBar, ribbonControl);
            //
            // tabbedMdiManager
            //
            SetTabbedMdiClosePageButtonShowMode(tabbedMdiManager, ClosePageButtonShowMode.InAllTabPageHeaders);
            SetTabbedMdiParent(tabbedMdiManager, this);
            SubscribeTabbedMdiMouseDown(tabbedMdiManager, new MouseEventHandler(tabbedMdiManager_MouseDown));
            //
            // trayIcon
            //
            SetNotifyIconBalloonTipText(trayIcon, "系统已最小化到托盘，双击图标显示窗口");
            SetNotifyIconBalloonTipTitle(trayIcon, "提示");
            SetNotifyIconContextMenuStrip(trayIcon, trayContextMenu);
            SetNotifyIconIcon(trayIcon, SystemIcons.Application);
            SetNotifyIconVisible(trayIcon, true);
            SubscribeNotifyIconMouseDoubleClick(trayIcon, new MouseEventHandler(trayIcon_MouseDoubleClick));
            //
            // trayContextMenu
            //
            AddToolStripItemsRange(GetToolStripItems(trayContextMenu), new ToolStripItem[] { showMenuItem, hideMenuItem, exitMenuItem });
            SetControlName(trayContextMenu, "trayContextMenu");
            SetToolStripItemName(showMenuItem, "showMenuItem");
            SetToolStripItemText(showMenuItem, "显示窗口");
            showMenuItem.Click += new EventHandler(showMenuItem_Click);
            SetToolStripItemName(hideMenuItem, "hideMenuItem");
            SetToolStripItemText(hideMenuItem, "隐藏窗口");
            hideMenuItem.Click += new EventHandler(hideMenuItem_Click);
            SetToolStripItemName(exitMenuItem, "exitMenuItem");
            SetToolStripItemText(exitMenuItem, "退出系统");
            exitMenuItem.Click += new EventHandler(exitMenuItem_Click);
            //
            // MainForm
            //
            ClientSize = new Size(1100, 720);
            Controls.Add(statusBar);
            Controls.Add(ribbonControl);
            IsMdiContainer = true;
            Name = "MainForm";
            Ribbon = ribbonControl;
            StatusBar = statusBar;
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(MainForm_Load);
            FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            Resize += new EventHandler(MainForm_Resize);
            ((ISupportInitialize)ribbonControl).EndInit();
            trayContextMenu.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
