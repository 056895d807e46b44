/*
 * Declares the state of the application's main Ribbon window: the ribbon control with its pages,
 * groups, buttons, mini toolbars and popup menu, a tabbed MDI manager, skin settings, a tray icon
 * with its menu, a status bar with progress-bar editors, and configuration, background-worker and
 * helper objects. Every field starts as null until something assigns it. The only behaviour shown
 * is disposal, which releases the component container when there is one and then always hands off
 * to the RibbonForm base.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Framework.Starter
{
    /// <summary>
    /// 应用程序主窗体
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        #region 字段
        /// <summary>
        /// Container that owns the form's non-visual components; it is explicitly null, so Dispose
        /// must check it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar miniToolbar;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar secondaryMiniToolbar;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.RibbonGalleryBarItem galleryBarItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup generalPageGroup;
        /// <summary>
        /// The NotifyIcon and the ContextMenuStrip below are plain Windows Forms tray types, not
        /// DevExpress bar items, so they are separate from the ribbon's item collection.
        /// </summary>
        private System.Windows.Forms.NotifyIcon trayIcon;
        private DevExpress.XtraBars.BarButtonItem firstPageItem;
        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem showMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        private DevExpress.XtraBars.BarEditItem progressEditItem;
        /// <summary>
        /// These three RepositoryItemProgressBar fields are only editor settings; a repository item
        /// shows nothing until it is assigned to a BarEditItem's Edit property, and only one
        /// BarEditItem for progress is declared here.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar cpuProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar memoryProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar diskProgressBar;
        private DevExpress.XtraBars.Ribbon.RibbonPage homePage;
        private DevExpress.XtraBars.BarButtonItem newItem;
        private DevExpress.XtraBars.BarButtonItem openItem;
        private DevExpress.XtraBars.BarButtonItem saveItem;
        private DevExpress.XtraBars.BarButtonItem printItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolsPageGroup;
        private DevExpress.XtraBars.BarButtonItem undoItem;
        private DevExpress.XtraBars.BarButtonItem redoItem;
        private DevExpress.XtraBars.BarButtonItem cutItem;
        private DevExpress.XtraBars.BarButtonItem copyItem;
        private DevExpress.XtraBars.BarButtonItem pasteItem;
        private DevExpress.XtraBars.BarEditItem zoomEditItem;
        /// <summary>
        /// As with the progress bars, this picture editor is a repository setting that needs a
        /// BarEditItem to display it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit logoPictureEdit;
        private DevExpress.XtraBars.BarStaticItem userStaticItem;
        private DevExpress.XtraBars.BarStaticItem statusStaticItem;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem helpItem;
        private DevExpress.XtraBars.BarStaticItem infoStaticItem;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraBars.BarButtonItem showWindowItem;
        private DevExpress.XtraBars.BarButtonItem aboutItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage toolsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup viewPageGroup;
        private DevExpress.XtraBars.PopupMenu contextPopupMenu;
        private DevExpress.XtraBars.BarButtonItem popupCutItem;
        private DevExpress.XtraBars.BarButtonItem popupCopyItem;
        private DevExpress.XtraBars.BarButtonItem popupPasteItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage viewPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup sharedPageGroup;
        private DevExpress.XtraBars.BarButtonItem zoomInItem;
        private DevExpress.XtraBars.BarButtonItem zoomOutItem;
        private DevExpress.XtraBars.BarButtonItem fitItem;
        private DevExpress.XtraBars.BarButtonItem gridItem;
        private DevExpress.XtraBars.BarButtonItem listItem;
        private DevExpress.XtraBars.BarButtonItem detailsItem;
        private DevExpress.XtraBars.BarButtonItem closeAllItem;
        private DevExpress.XtraBars.BarStaticItem selectionStaticItem;
        private DevExpress.XtraBars.BarButtonItem findItem;
        private DevExpress.XtraBars.BarButtonItem replaceItem;
        private DevExpress.XtraBars.BarEditItem languageEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox languageComboBox;
        private DevExpress.XtraBars.BarButtonItem closeItem;
        private MELNEMEX.Framework.Commons.AppConfig appConfig;
        /// <summary>
        /// BackgroundWorker runs its DoWork handler on a thread-pool thread, so any handler
        /// touching ribbon or status-bar items must marshal back to the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker loadWorker;
        private System.ComponentModel.BackgroundWorker saveWorker;
        private MELNEMEX.Framework.Commons.RegisterHotKeyHelper hotKeyHelper;
        private RibbonPageHelper ribbonPageHelper;
        private MELNEMEX.Framework.Commons.TimerHelper timerHelper;
        #endregion

        #region 方法
        /// <summary>
        /// 释放系统资源
        /// </summary>
        /// <param name="disposing">用户或系统内存回收</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, meaning a call from Dispose()
            // rather than from the finalizer, where managed objects may already be gone; the null
            // check covers a form whose container was never created.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component that was added to it.
                components.Dispose();
            }
            // Called on every path, even when disposing is false or components is null, so the
            // RibbonForm base can release the window handle and child controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
