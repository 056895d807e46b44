/*
 * Handles the main window's ribbon commands and supplies small static helpers for building the
 * ribbon. The document commands work on the tabbed MDI documents through MdiManager: they close
 * the active document, every child, or every document whose form type differs from the selected
 * one. Forms that are still alive after CloseForm are then disposed. The remaining handlers exit,
 * show portal dialogs for Portal.GlobalControlInstance, open modal forms, or load MDI children.
 * Each static helper casts its untyped arguments to one WinForms or DevExpress type and reads or
 * sets one member. Getters such as GetRibbonItems or GetGallery hand back a collection that a
 * matching AddRange or Add helper then fills.
 */
namespace MELNEMEX.HeartPatientMis.UI {
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using log4net;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.Gallery;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.LookAndFeel;
    using MELNEMEX.Dictionary.UI;
    using MELNEMEX.Pager.Entity;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraTabbedMdi;
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCloseActiveDocumentClick(object sender, ItemClickEventArgs e) {
            XtraMdiTabPage selectedPage;
            // The selected page is found through MdiManager and cast to XtraMdiTabPage. A null
            // page, or a page with no hosted child, makes the click a no-op rather than passing
            // null to CloseForm.
            selectedPage = (XtraMdiTabPage)GetSelectedTabPage(MdiManager);
            if (selectedPage == null || GetMdiChild(selectedPage) == null) {
                return;
            }
            // GetMdiChild is called again here rather than cached, so the form that is closed is
            // whatever the page hosts at this moment. Unlike the bulk-close paths, nothing here
            // disposes the form afterwards.
            CloseForm(GetMdiChild(selectedPage));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCloseAllDocumentsClick(object sender, ItemClickEventArgs e) {
            // The same routine is public, so other code can close every document without going
            // through a ribbon click.
            CloseAllDocuments();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCloseOtherDocumentsClick(object sender, ItemClickEventArgs e) {
            // The whole command is skipped unless this static check, called with 236, returns
            // true. No page is read or closed in that case.
            if (!global::StringResources.StringResources.v7Zauag88Y(236)) {
                return;
            }
            // The selected page and its hosted form are read before the loop. The type of that
            // form decides which documents survive; with no selected tab, or a tab that hosts no
            // form, the click is ignored.
            XtraMdiTabPage selectedPage = (XtraMdiTabPage)GetSelectedTabPage(MdiManager);
            if (selectedPage == null || GetMdiChild(selectedPage) == null) {
                return;
            }
            Type selectedType = GetMdiChild(selectedPage).GetType();
            // The loop walks from the last page down to index 0. Closing a form can take its page
            // out of MdiManager.Pages, and going backwards means that removal never shifts a page
            // the loop has not yet visited.
            int index = MdiManager.Pages.Count - 1;
            while (index >= 0) {
                XtraMdiTabPage page = (XtraMdiTabPage)MdiManager.Pages[index];
                if (page != null && GetMdiChild(page) != null) {
                    Form form = (Form)GetMdiChild(page);
                    // A form is closed only when TypesDiffer reports its type as different from
                    // the selected form's type. With tabs A (FrmPatient, selected), B
                    // (FrmHeartPatient) and C (FrmPatient), and TypesDiffer acting as an
                    // inequality test, only B is closed. A and C stay open.
                    if (TypesDiffer(form.GetType(), selectedType)) {
                        CloseForm(form);
                        // CloseForm may already have disposed the form. IsControlDisposed guards
                        // against calling DisposeComponent on it a second time.
                        if (form != null && !IsControlDisposed(form)) {
                            DisposeComponent(form);
                        }
                    }
                }
                index--;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseAllDocuments() {
            // Every MDI child is handled in turn. Each one is first closed and then disposed if it
            // has not been disposed already, the same way the close-others loop handles each
            // match.
            foreach (Form form in this.MdiChildren) {
                CloseForm(form);
                if (form != null && !IsControlDisposed(form)) {
                    DisposeComponent(form);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnExitClick(object sender, ItemClickEventArgs e) {
            // No sender or event args are passed on, so Exit receives null for both. OnQuitClick
            // below makes the same call.
            Exit(null, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPortalSettingsClick(object sender, ItemClickEventArgs e) {
            // This handler and the portal handlers that follow pass the shared
            // Portal.GlobalControlInstance to a dialog routine and nothing else. Several of them
            // share a routine: OnPortalOpenClick, OnPortalRefreshClick and OnPortalExportClick all
            // call ShowAbout, and OnRegisterClick matches OnPortalCloseClick.
            ShowHelp(Portal.GlobalControlInstance);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPortalOpenClick(object sender, ItemClickEventArgs e) {
            ShowAbout(Portal.GlobalControlInstance);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPortalCloseClick(object sender, ItemClickEventArgs e) {
            ShowRegistrationDialog(Portal.GlobalControlInstance);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPortalRefreshClick(object sender, ItemClickEventArgs e) {
            ShowAbout(Portal.GlobalControlInstance);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnDictionaryClick(object sender, ItemClickEventArgs e) {
            // A new FrmDictionary is built on every click and shown modally, so no state carries
            // over from one opening to the next.
            FrmDictionary dictionaryForm = new FrmDictionary();
            ShowModalDialog(dictionaryForm);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnLogoffClick(object sender, ItemClickEventArgs e) {
            // Logging off only starts the portal login flow. No open documents are closed here
            // first.
            StartPortalLogin();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnModifyPasswordClick(object sender, ItemClickEventArgs e) {
            // The password form and the backup form below follow the dictionary pattern: a fresh
            // instance each time, shown through ShowModalDialog.
            FrmModifyPassword passwordForm = new FrmModifyPassword();
            ShowModalDialog(passwordForm);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnAboutClick(object sender, ItemClickEventArgs e) {
            // Opens an MDI child under the portal's MainDialog. The help and version handlers work
            // the same way, each with its own screen.
            LoadMdiChildForm(Portal.GlobalControlInstance.MainDialog, typeof(FrmPatientReport));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnHelpClick(object sender, ItemClickEventArgs e) {
            LoadMdiChildForm(Portal.GlobalControlInstance.MainDialog, typeof(FrmHeartPatient));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnVersionClick(object sender, ItemClickEventArgs e) {
            LoadMdiChildForm(Portal.GlobalControlInstance.MainDialog, typeof(FrmPatient));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnBackupRestoreClick(object sender, ItemClickEventArgs e) {
            FrmBackupResotre backupForm = new FrmBackupResotre();
            ShowModalDialog(backupForm);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnPortalExportClick(object sender, ItemClickEventArgs e) {
            ShowAbout(Portal.GlobalControlInstance);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnRegisterClick(object sender, ItemClickEventArgs e) {
            ShowRegistrationDialog(Portal.GlobalControlInstance);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnQuitClick(object sender, ItemClickEventArgs e) {
            Exit(null, null);
        }
        /// <summary>
        /// The target must implement IDisposable, or the cast throws InvalidCastException. A null
        /// target passes the cast and then throws NullReferenceException on the call. The typed
        /// helpers below behave the same way for null or wrongly typed arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target) {
            ((IDisposable)target).Dispose();
        }
        /// <summary>
        /// The argument must be an XtraForm. Dispose(bool) is not reachable from here, so the form is
        /// disposed through its public Dispose, which passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing) {
            ((XtraForm)form).Dispose();
        }
        /// <summary>
        /// The integer token is handed to Bootstrap.TypeHandleResolver, and its handle is returned
        /// as is. Pass the result to GetTypeFromHandle to get a Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandleFromToken(int token) {
            return global::Bootstrap.TypeHandleResolver.TrKkoLumJ9ERq(token);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) {
            // This is a thin wrapper over Type.GetTypeFromHandle. Together with
            // GetTypeHandleFromToken it turns a token into a Type in two calls.
            return Type.GetTypeFromHandle(handle);
        }
        /// <summary>
        /// BeginInit tells a component implementing ISupportInitialize to defer its initialization
        /// work until the matching EndInit call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitControl(object target) {
            ((ISupportInitialize)target).BeginInit();
        }
        /// <summary>
        /// SuspendLayout stops layout logic from running on every property change until
        /// ResumeLayout is called. SuspendFormLayout below does the same but demands an XtraForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((Control)control).SuspendLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form) {
            ((XtraForm)form).SuspendLayout();
        }
        /// <summary>
        /// This sets the control that drops down from the ribbon's application button, such as a
        /// popup menu built with the popup helpers further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetApplicationButtonDropDownControl(object ribbon, object dropDownControl) {
            ((RibbonControl)ribbon).ApplicationButtonDropDownControl = dropDownControl;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetApplicationButtonText(object ribbon, object text) {
            ((RibbonControl)ribbon).ApplicationButtonText = (string)text;
        }
        /// <summary>
        /// This returns the ribbon's built-in expand/collapse item, for example so an Id can be
        /// assigned to it with SetBarItemId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExpandCollapseItem(object ribbon) {
            return ((RibbonControl)ribbon).ExpandCollapseItem;
        }
        /// <summary>
        /// Each bar item carries an integer Id within its ribbon. SetMaxItemId records the upper
        /// bound the ribbon uses when it issues Ids for new items, so that bound is expected to
        /// stay above every Id set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemId(object item, int id) {
            ((BarItem)item).Id = id;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonImages(object ribbon, object images) {
            ((RibbonControl)ribbon).Images = images;
        }
        /// <summary>
        /// This returns the ribbon's item collection so that AddRangeBarItems can register many
        /// items in one call. The range must be a BarItem array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonItems(object ribbon) {
            return ((RibbonControl)ribbon).Items;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRangeBarItems(object items, object range) {
            ((BarItems)items).AddRange((BarItem[])range);
        }
        /// <summary>
        /// Large images are kept apart from the Images set by SetRibbonImages.
        /// SetBarItemLargeImageIndex indexes into this collection, while SetBarItemImageIndex
        /// indexes into the small one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonLargeImages(object ribbon, object images) {
            ((RibbonControl)ribbon).LargeImages = images;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, Point location) {
            ((Control)control).Location = location;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlMargin(object control, Padding margin) {
            ((Control)control).Margin = margin;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxItemId(object ribbon, int maxItemId) {
            ((RibbonControl)ribbon).MaxItemId = maxItemId;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMiniToolbars(object ribbon) {
            return ((RibbonControl)ribbon).MiniToolbars;
        }
        /// <summary>
        /// This returns the index that RibbonMiniToolbarCollection.Add assigns to the newly added
        /// toolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddMiniToolbar(object toolbars, object toolbar) {
            return ((RibbonMiniToolbarCollection)toolbars).Add((RibbonMiniToolbar)toolbar);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageHeaderItemLinks(object ribbon) {
            return ((RibbonControl)ribbon).PageHeaderItemLinks;
        }
        /// <summary>
        /// When beginGroup is true, the new link starts a new group in the page header, shown with
        /// a separator before it. The added link is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddBarItemLinkWithBeginGroup(object links, object item, bool beginGroup) {
            return ((BarItemLinkCollection)links).Add((BarItem)item, beginGroup);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPages(object ribbon) {
            return ((RibbonControl)ribbon).Pages;
        }
        /// <summary>
        /// The range must be a RibbonPage array. GetRibbonPages supplies the target collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRangeRibbonPages(object pages, object range) {
            ((RibbonPageCollection)pages).AddRange((RibbonPage[])range);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItems(object ribbon) {
            return ((RibbonControl)ribbon).RepositoryItems;
        }
        /// <summary>
        /// This registers repository items (editors) with the ribbon. A BarEditItem can then use
        /// one of them through SetBarEditItemEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRangeRepositoryItems(object items, object range) {
            ((RepositoryItemCollection)items).AddRange((RepositoryItem[])range);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonStyle(object ribbon, RibbonControlStyle style) {
            ((RibbonControl)ribbon).RibbonStyle = style;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowToolbarCustomizeItem(object ribbon, bool show) {
            ((RibbonControl)ribbon).ShowToolbarCustomizeItem = show;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size) {
            ((Control)control).Size = size;
        }
        /// <summary>
        /// The cast requires a RibbonStatusBar. A null value passes the cast and clears the link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonStatusBar(object ribbon, object statusBar) {
            ((RibbonControl)ribbon).StatusBar = (RibbonStatusBar)statusBar;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonToolbar(object ribbon) {
            return ((RibbonControl)ribbon).Toolbar;
        }
        /// <summary>
        /// This controls whether the quick access toolbar shows its customize item, taking the
        /// toolbar returned by GetRibbonToolbar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQuickAccessShowCustomizeItem(object toolbar, bool show) {
            ((RibbonQuickAccessToolbar)toolbar).ShowCustomizeItem = show;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPopupItemLinks(object popup) {
            return ((PopupMenuBase)popup).ItemLinks;
        }
        /// <summary>
        /// This adds the item without a group break, unlike AddBarItemLinkWithBeginGroup, and
        /// returns the new link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddBarItemLink(object links, object item) {
            return ((BarItemLinkCollection)links).Add((BarItem)item);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuDrawMode(object popup, MenuDrawMode drawMode) {
            ((PopupMenuBase)popup).MenuDrawMode = drawMode;
        }
        /// <summary>
        /// This needs a PopupMenu, not just a PopupMenuBase as the other popup helpers accept,
        /// because MinWidth is set through PopupMenu.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMinWidth(object popup, int minWidth) {
            ((PopupMenu)popup).MinWidth = minWidth;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuName(object popup, object name) {
            ((PopupMenuBase)popup).Name = (string)name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupRibbon(object popup, object ribbon) {
            ((PopupMenuBase)popup).Ribbon = (RibbonControl)ribbon;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemCaption(object item, object caption) {
            ((BarItem)item).Caption = (string)caption;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemImageIndex(object item, int imageIndex) {
            ((BarItem)item).ImageIndex = imageIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemName(object item, object name) {
            ((BarItem)item).Name = (string)name;
        }
        /// <summary>
        /// The handler is added to the item's ItemClick event, not assigned. Calling this twice
        /// with the same handler makes it run twice per click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItemClickHandler(object item, object handler) {
            ((BarItem)item).ItemClick += (ItemClickEventHandler)handler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageCollectionSize(object collection, Size size) {
            ((ImageCollection)collection).ImageSize = size;
        }
        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name. That null
        /// then flows into whichever setter receives it, for example SetImageCollectionStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object resources, object name) {
            return ((ResourceManager)resources).GetObject((string)name);
        }
        /// <summary>
        /// The stream must be an ImageCollectionStreamer, typically one read with
        /// GetResourceObject. Setting it fills the collection's images.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageCollectionStream(object collection, object stream) {
            ((ImageCollection)collection).ImageStream = (ImageCollectionStreamer)stream;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageCollectionImages(object collection) {
            return ((ImageCollection)collection).Images;
        }
        /// <summary>
        /// This gives the image at the given index a key name. The index must refer to an image
        /// already present in the Images collection from GetImageCollectionImages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageKeyName(object images, int index, object keyName) {
            ((Images)images).SetKeyName(index, (string)keyName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGalleryGroupCaption(object group, object caption) {
            ((GalleryItemGroup)group).Caption = (string)caption;
        }
        /// <summary>
        /// This returns the gallery of a ribbon gallery item. Pass it to GetGalleryGroups, then to
        /// AddRangeGalleryGroups, to fill it with GalleryItemGroup arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGallery(object item) {
            return ((RibbonGalleryBarItem)item).Gallery;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGalleryGroups(object gallery) {
            return ((BaseGallery)gallery).Groups;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRangeGalleryGroups(object groups, object range) {
            ((GalleryItemGroupCollection)groups).AddRange((GalleryItemGroup[])range);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemLargeImageIndex(object item, int imageIndex) {
            ((BarItem)item).LargeImageIndex = imageIndex;
        }
        /// <summary>
        /// The repository item should be one registered through AddRangeRepositoryItems. EditValue,
        /// set by the next helper, is then shown with that editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditItemEdit(object item, object edit) {
            ((BarEditItem)item).Edit = (RepositoryItem)edit;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditItemEditValue(object item, object value) {
            ((BarEditItem)item).EditValue = value;
        }
        /// <summary>
        /// The visibility value decides whether the item is shown everywhere or only in some of the
        /// places the ribbon can show it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemVisibility(object item, BarItemVisibility visibility) {
            ((BarItem)item).Visibility = visibility;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemWidth(object item, int width) {
            ((BarItem)item).Width = width;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object item, object name) {
            ((RepositoryItem)item).Name = (string)name;
        }
        /// <summary>
        /// This picks the large image, indexed into LargeImages, that the item shows while it is
        /// disabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemLargeImageIndexDisabled(object item, int imageIndex) {
            ((BarItem)item).LargeImageIndexDisabled = imageIndex;
        }
    }
}
