namespace MELNEMEX.HeartPatientMis.UI
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer Components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl MainRibbon;
        private DevExpress.Utils.ImageCollection smallImages;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar miniToolbar;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar secondaryMiniToolbar;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager MdiManager;
        private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeel;
        private DevExpress.XtraBars.RibbonGalleryBarItem StyleGallery;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageGroup;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private DevExpress.XtraBars.BarButtonItem exitItem;
        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem showItem;
        private System.Windows.Forms.ToolStripMenuItem hideItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        private System.ComponentModel.BackgroundWorker loadWorker;
        private DevExpress.XtraBars.BarEditItem progressItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar progressBarEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar secondProgressEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar thirdProgressEditor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fileGroup;
        private DevExpress.XtraBars.BarButtonItem ConfigButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolsGroup;
        private DevExpress.XtraBars.BarButtonItem openItem;
        private DevExpress.XtraBars.BarButtonItem saveItem;
        private DevExpress.XtraBars.BarEditItem zoomItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEditor;
        private DevExpress.XtraBars.BarStaticItem CommandStatusItem;
        private DevExpress.XtraBars.BarStaticItem CalendarItem;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.BarButtonItem printItem;
        private DevExpress.XtraBars.BarStaticItem UserStatusItem;
        private DevExpress.Utils.ImageCollection largeImages;
        private DevExpress.XtraBars.BarButtonItem helpItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage homePage;
        private DevExpress.XtraBars.Ribbon.RibbonPage reportPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup reportGroup;
        private DevExpress.XtraBars.BarButtonItem printPreviewItem;
        private DevExpress.XtraBars.BarButtonItem settingsItem;
        private DevExpress.XtraBars.BarSubItem windowMenu;
        private DevExpress.XtraBars.PopupMenu TabContextMenu;
        private DevExpress.XtraBars.BarButtonItem cascadeItem;
        private DevExpress.XtraBars.BarButtonItem tileItem;
        private DevExpress.XtraBars.BarButtonItem closeAllItem;
        private DevExpress.XtraBars.BarButtonItem logoutItem;
        private DevExpress.XtraBars.BarButtonItem changePasswordItem;
        private DevExpress.XtraBars.BarStaticItem InfoItem;
        private DevExpress.XtraBars.BarButtonItem RegisterButton;
        private DevExpress.XtraBars.BarButtonItem checkUpdateItem;
        private DevExpress.XtraBars.BarButtonItem languageItem;
        private MELNEMEX.Framework.Commons.AppConfig AppSettings;
        private System.ComponentModel.BackgroundWorker syncWorker;
        private MELNEMEX.Framework.Commons.RegisterHotKeyHelper HotKeyHelper;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (Components != null))
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
