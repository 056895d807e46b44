/*
 * Builds the main window in code: a ribbon with an application menu and two pages of command
 * groups, a status bar, two 32x32 image collections, a tabbed MDI manager, an application-wide
 * skin, a tray icon with its own menu and a popup menu for document tabs. Every caption, name,
 * font family and resource key is fetched from StringResources.GetString by an integer id. All
 * objects are created first, then BeginInit and SuspendLayout are called, properties and links are
 * set, and EndInit and ResumeLayout close the method. Clicks and form events are routed to handler
 * methods of MainForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 应用程序主窗口
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeControls()
        {
            // Components given this container in their constructor are added to it, so disposing
            // the container disposes them together: the application menu, both image collections,
            // the mini toolbars, the MDI manager, the look-and-feel, the tray icon, the tray menu
            // and the tab popup.
            this.Components = new Container();
            // Reads the objects stored for MainForm. The two image streams, both icons and the
            // three tray menu images are fetched from it by key, so each key string that
            // StringResources returns must match a resource name stored for this form.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            // These three locals are reachable only through the gallery and the zoom item's
            // tooltip they are attached to, so they need no field.
            GalleryItemGroup galleryItemGroup = new GalleryItemGroup();
            SuperToolTip superToolTip = new SuperToolTip();
            ToolTipItem toolTipItem = new ToolTipItem();
            // Every control and item is created before any BeginInit, so each property assignment
            // below can refer to any other object, whatever order the sections appear in.
            this.MainRibbon = new RibbonControl();
            this.appMenu = new ApplicationMenu(this.Components);
            this.printItem = new BarButtonItem();
            this.largeImages = new ImageCollection(this.Components);
            this.StyleGallery = new RibbonGalleryBarItem();
            this.exitItem = new BarButtonItem();
            this.progressItem = new BarEditItem();
            this.secondProgressEditor = new RepositoryItemProgressBar();
            this.ConfigButton = new BarButtonItem();
            this.openItem = new BarButtonItem();
            this.saveItem = new BarButtonItem();
            this.zoomItem = new BarEditItem();
            this.pictureEditor = new RepositoryItemPictureEdit();
            this.CommandStatusItem = new BarStaticItem();
            this.CalendarItem = new BarStaticItem();
            this.UserStatusItem = new BarStaticItem();
            this.helpItem = new BarButtonItem();
            this.printPreviewItem = new BarButtonItem();
            this.settingsItem = new BarButtonItem();
            this.windowMenu = new BarSubItem();
            this.cascadeItem = new BarButtonItem();
            this.tileItem = new BarButtonItem();
            this.closeAllItem = new BarButtonItem();
            this.logoutItem = new BarButtonItem();
            this.changePasswordItem = new BarButtonItem();
            this.InfoItem = new BarStaticItem();
            this.RegisterButton = new BarButtonItem();
            this.checkUpdateItem = new BarButtonItem();
            this.languageItem = new BarButtonItem();
            this.miniToolbar = new RibbonMiniToolbar(this.Components);
            this.secondaryMiniToolbar = new RibbonMiniToolbar(this.Components);
            this.reportPage = new RibbonPage();
            this.reportGroup = new RibbonPageGroup();
            this.homePage = new RibbonPage();
            this.fileGroup = new RibbonPageGroup();
            this.toolsGroup = new RibbonPageGroup();
            this.pageGroup = new RibbonPageGroup();
            this.progressBarEditor = new RepositoryItemProgressBar();
            this.thirdProgressEditor = new RepositoryItemProgressBar();
            this.statusBar = new RibbonStatusBar();
            this.smallImages = new ImageCollection(this.Components);
            this.MdiManager = new XtraTabbedMdiManager(this.Components);
            this.lookAndFeel = new DefaultLookAndFeel(this.Components);
            this.TrayIcon = new NotifyIcon(this.Components);
            this.trayContextMenu = new ContextMenuStrip(this.Components);
            this.showItem = new ToolStripMenuItem();
            this.exitMenuItem = new ToolStripMenuItem();
            this.hideItem = new ToolStripMenuItem();
            this.TabContextMenu = new PopupMenu(this.Components);
            ((ISupportInitialize)this.MainRibbon).BeginInit();
            ((ISupportInitialize)this.appMenu).BeginInit();
            ((ISupportInitialize)this.largeImages).BeginInit();
            ((ISupportInitialize)this.secondProgressEditor).BeginInit();
            ((ISupportInitialize)this.pictureEditor).BeginInit();
            ((ISupportInitialize)this.progressBarEditor).BeginInit();
            ((ISupportInitialize)this.thirdProgressEditor).BeginInit();
            ((ISupportInitialize)this.smallImages).BeginInit();
            ((ISupportInitialize)this.MdiManager).BeginInit();
            // Layout of the tray menu and the form is suspended while sizes and items are set, and
            // the ResumeLayout(false) calls at the end turn it back on.
            this.trayContextMenu.SuspendLayout();
            ((ISupportInitialize)this.TabContextMenu).BeginInit();
            this.SuspendLayout();
            // 
            // MainRibbon
            // 
            this.MainRibbon.ApplicationButtonDropDownControl = this.appMenu;
            // A null caption leaves the application button without text. Its drop-down is the
            // appMenu assigned just above.
            this.MainRibbon.ApplicationButtonText = null;
            // The built-in expand/collapse item takes Id 0. That is the only Id below 21 on this
            // ribbon.
            this.MainRibbon.ExpandCollapseItem.Id = 0;
            // The same collection serves as both Images and LargeImages, so ImageIndex and
            // LargeImageIndex on every item below index into one list of 35 named images (0 to
            // 34). Each index used here, from 3 up to 33, stays inside that range.
            this.MainRibbon.Images = this.largeImages;
            // Every bar item has to be in this collection for the links added later to the menu,
            // groups, status bar and tab popup to refer to it. Where an item appears is decided by
            // those ItemLinks calls, not by the order of this array.
            this.MainRibbon.Items.AddRange(new BarItem[] {
                this.MainRibbon.ExpandCollapseItem,
                this.StyleGallery,
                this.exitItem,
                this.progressItem,
                this.ConfigButton,
                this.openItem,
                this.saveItem,
                this.zoomItem,
                this.CommandStatusItem,
                this.CalendarItem,
                this.printItem,
                this.UserStatusItem,
                this.helpItem,
                this.printPreviewItem,
                this.settingsItem,
                this.windowMenu,
                this.cascadeItem,
                this.tileItem,
                this.closeAllItem,
                this.logoutItem,
                this.changePasswordItem,
                this.InfoItem,
                this.RegisterButton,
                this.checkUpdateItem,
                this.languageItem});
            this.MainRibbon.LargeImages = this.largeImages;
            this.MainRibbon.Location = new Point(0, 0);
            this.MainRibbon.Margin = new Padding(4);
            // New items take Ids from this counter. The largest Id assigned below is 83
            // (languageItem), so 84 keeps new Ids clear of the 25 existing ones, which must stay
            // unique.
            this.MainRibbon.MaxItemId = 84;
            this.MainRibbon.MiniToolbars.Add(this.miniToolbar);
            this.MainRibbon.MiniToolbars.Add(this.secondaryMiniToolbar);
            // Like every other name and caption in this method, the text comes from
            // StringResources.GetString by id, so changing what is displayed means changing what
            // that id returns.
            this.MainRibbon.Name = StringResources.StringResources.GetString(25292);
            // Linking zoomItem into the page header places it on the row of page tabs instead of
            // inside a page group.
            this.MainRibbon.PageHeaderItemLinks.Add(this.zoomItem, true);
            // Pages appear as tabs in array order, so reportPage comes before homePage.
            this.MainRibbon.Pages.AddRange(new RibbonPage[] {
                this.reportPage,
                this.homePage});
            // Editors registered here are the repository items the bar edit items draw with:
            // progressItem uses secondProgressEditor and zoomItem uses pictureEditor.
            this.MainRibbon.RepositoryItems.AddRange(new RepositoryItem[] {
                this.progressBarEditor,
                this.thirdProgressEditor,
                this.secondProgressEditor,
                this.pictureEditor});
            this.MainRibbon.RibbonStyle = RibbonControlStyle.Office2010;
            this.MainRibbon.ShowToolbarCustomizeItem = false;
            // The width of 1009 matches the form's client width, and the status bar below uses the
            // same width.
            this.MainRibbon.Size = new Size(1009, 148);
            // Linking the status bar to the ribbon pairs the two controls. The form's own
            // StatusBar property is set to the same control further down.
            this.MainRibbon.StatusBar = this.statusBar;
            // With the customize item hidden on both the ribbon and its quick-access toolbar,
            // users get no built-in menu there for adding or removing toolbar commands.
            this.MainRibbon.Toolbar.ShowCustomizeItem = false;
            // 
            // appMenu
            // 
            this.appMenu.ItemLinks.Add(this.printItem);
            // Menu entries draw with large images and text. The application menu holds only
            // printItem and is at least 240 pixels wide.
            this.appMenu.MenuDrawMode = MenuDrawMode.LargeImagesText;
            this.appMenu.MinWidth = 240;
            this.appMenu.Name = StringResources.StringResources.GetString(25322);
            this.appMenu.Ribbon = this.MainRibbon;
            // 
            // printItem
            // 
            this.printItem.Caption = StringResources.StringResources.GetString(25358);
            this.printItem.Id = 54;
            // Index 23 is the 24th image of largeImages, and helpItem and languageItem use the
            // same picture.
            this.printItem.ImageIndex = 23;
            this.printItem.Name = StringResources.StringResources.GetString(25370);
            // printItem, exitItem and helpItem share the OnExitClick handler, so changing that
            // method changes what all three buttons do.
            this.printItem.ItemClick += new ItemClickEventHandler(this.OnExitClick);
            // 
            // largeImages
            // 
            this.largeImages.ImageSize = new Size(32, 32);
            // The stream is loaded before the key names because SetKeyName names images already in
            // the collection. The 35 names that follow assume the stream holds at least 35 images.
            this.largeImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringResources.StringResources.GetString(25388));
            this.largeImages.Images.SetKeyName(0, StringResources.StringResources.GetString(25448));
            this.largeImages.Images.SetKeyName(1, StringResources.StringResources.GetString(25466));
            this.largeImages.Images.SetKeyName(2, StringResources.StringResources.GetString(25490));
            this.largeImages.Images.SetKeyName(3, StringResources.StringResources.GetString(25514));
            this.largeImages.Images.SetKeyName(4, StringResources.StringResources.GetString(25540));
            this.largeImages.Images.SetKeyName(5, StringResources.StringResources.GetString(25596));
            this.largeImages.Images.SetKeyName(6, StringResources.StringResources.GetString(25624));
            this.largeImages.Images.SetKeyName(7, StringResources.StringResources.GetString(25646));
            this.largeImages.Images.SetKeyName(8, StringResources.StringResources.GetString(25676));
            this.largeImages.Images.SetKeyName(9, StringResources.StringResources.GetString(25698));
            this.largeImages.Images.SetKeyName(10, StringResources.StringResources.GetString(25718));
            this.largeImages.Images.SetKeyName(11, StringResources.StringResources.GetString(25746));
            this.largeImages.Images.SetKeyName(12, StringResources.StringResources.GetString(25776));
            this.largeImages.Images.SetKeyName(13, StringResources.StringResources.GetString(25798));
            this.largeImages.Images.SetKeyName(14, StringResources.StringResources.GetString(25824));
            this.largeImages.Images.SetKeyName(15, StringResources.StringResources.GetString(25858));
            this.largeImages.Images.SetKeyName(16, StringResources.StringResources.GetString(25882));
            this.largeImages.Images.SetKeyName(17, StringResources.StringResources.GetString(25902));
            this.largeImages.Images.SetKeyName(18, StringResources.StringResources.GetString(25930));
            this.largeImages.Images.SetKeyName(19, StringResources.StringResources.GetString(25954));
            this.largeImages.Images.SetKeyName(20, StringResources.StringResources.GetString(25998));
            this.largeImages.Images.SetKeyName(21, StringResources.StringResources.GetString(26036));
            this.largeImages.Images.SetKeyName(22, StringResources.StringResources.GetString(26064));
            this.largeImages.Images.SetKeyName(23, StringResources.StringResources.GetString(26086));
            this.largeImages.Images.SetKeyName(24, StringResources.StringResources.GetString(26106));
            this.largeImages.Images.SetKeyName(25, StringResources.StringResources.GetString(26136));
            this.largeImages.Images.SetKeyName(26, StringResources.StringResources.GetString(26174));
            this.largeImages.Images.SetKeyName(27, StringResources.StringResources.GetString(26196));
            this.largeImages.Images.SetKeyName(28, StringResources.StringResources.GetString(26230));
            this.largeImages.Images.SetKeyName(29, StringResources.StringResources.GetString(26250));
            this.largeImages.Images.SetKeyName(30, StringResources.StringResources.GetString(26290));
            this.largeImages.Images.SetKeyName(31, StringResources.StringResources.GetString(26316));
            this.largeImages.Images.SetKeyName(32, StringResources.StringResources.GetString(26340));
            this.largeImages.Images.SetKeyName(33, StringResources.StringResources.GetString(26362));
            this.largeImages.Images.SetKeyName(34, StringResources.StringResources.GetString(26390));
            // 
            // StyleGallery
            // 
            this.StyleGallery.Caption = StringResources.StringResources.GetString(26418);
            // The style gallery starts with one item group whose caption comes from the resources.
            // No gallery items are added in this method.
            galleryItemGroup.Caption = StringResources.StringResources.GetString(26464);
            this.StyleGallery.Gallery.Groups.AddRange(new GalleryItemGroup[] {
                galleryItemGroup});
            this.StyleGallery.Id = 21;
            this.StyleGallery.Name = StringResources.StringResources.GetString(26480);
            // 
            // exitItem
            // 
            this.exitItem.Caption = StringResources.StringResources.GetString(26502);
            this.exitItem.Id = 22;
            this.exitItem.LargeImageIndex = 16;
            this.exitItem.Name = StringResources.StringResources.GetString(26514);
            this.exitItem.ItemClick += new ItemClickEventHandler(this.OnExitClick);
            // 
            // progressItem
            // 
            this.progressItem.Edit = this.secondProgressEditor;
            this.progressItem.EditValue = 50;
            this.progressItem.Id = 30;
            this.progressItem.Name = StringResources.StringResources.GetString(26540);
            this.progressItem.Visibility = BarItemVisibility.Never;
            this.progressItem.Width = 200;
            // 
            // secondProgressEditor
            // 
            this.secondProgressEditor.Name = StringResources.StringResources.GetString(26566);
            // 
            // ConfigButton
            // 
            this.ConfigButton.Caption = StringResources.StringResources.GetString(26622);
            this.ConfigButton.Id = 35;
            this.ConfigButton.LargeImageIndex = 8;
            // Giving the disabled state the same index (8) makes a disabled button show the same
            // picture as an enabled one.
            this.ConfigButton.LargeImageIndexDisabled = 8;
            this.ConfigButton.Name = StringResources.StringResources.GetString(26634);
            this.ConfigButton.ItemClick += new ItemClickEventHandler(this.OnDictionaryClick);
            // 
            // openItem
            // 
            this.openItem.Caption = StringResources.StringResources.GetString(26656);
            this.openItem.Id = 39;
            // F2 is bound as the shortcut, while Visibility Never, a few lines down, keeps the
            // button itself off the ribbon.
            this.openItem.ItemShortcut = new BarShortcut(Keys.F2);
            this.openItem.LargeImageIndex = 10;
            this.openItem.LargeImageIndexDisabled = 10;
            this.openItem.Name = StringResources.StringResources.GetString(26668);
            this.openItem.Visibility = BarItemVisibility.Never;
            this.openItem.ItemClick += new ItemClickEventHandler(this.OnLogoffClick);
            // 
            // saveItem
            // 
            this.saveItem.Caption = StringResources.StringResources.GetString(26698);
            this.saveItem.Id = 40;
            this.saveItem.LargeImageIndex = 11;
            this.saveItem.LargeImageIndexDisabled = 11;
            this.saveItem.Name = StringResources.StringResources.GetString(26710);
            this.saveItem.ItemClick += new ItemClickEventHandler(this.OnModifyPasswordClick);
            // 
            // zoomItem
            // 
            this.zoomItem.CanOpenEdit = false;
            this.zoomItem.Edit = this.pictureEditor;
            this.zoomItem.Id = 51;
            this.zoomItem.ImageIndex = 18;
            this.zoomItem.Name = StringResources.StringResources.GetString(26744);
            // The SuperToolTip holds a single text item and shows when the pointer rests on
            // zoomItem.
            toolTipItem.Text = StringResources.StringResources.GetString(26764);
            superToolTip.Items.Add(toolTipItem);
            this.zoomItem.SuperTip = superToolTip;
            this.zoomItem.Width = 0;
            this.zoomItem.ItemClick += new ItemClickEventHandler(this.OnPortalRefreshClick);
            // 
            // pictureEditor
            // 
            this.pictureEditor.InitialImage = null;
            this.pictureEditor.Name = StringResources.StringResources.GetString(26780);
            // NullText is shown when the item holds no image. A null InitialImage means no
            // placeholder picture is set.
            this.pictureEditor.NullText = StringResources.StringResources.GetString(26836);
            this.pictureEditor.ReadOnly = true;
            this.pictureEditor.ShowMenu = false;
            // 
            // CommandStatusItem
            // 
            this.CommandStatusItem.AutoSize = BarStaticItemSize.Spring;
            this.CommandStatusItem.Id = 52;
            this.CommandStatusItem.Name = StringResources.StringResources.GetString(26842);
            this.CommandStatusItem.TextAlignment = StringAlignment.Near;
            // 
            // CalendarItem
            // 
            this.CalendarItem.Caption = StringResources.StringResources.GetString(26878);
            this.CalendarItem.Id = 53;
            this.CalendarItem.Name = StringResources.StringResources.GetString(26918);
            this.CalendarItem.TextAlignment = StringAlignment.Near;
            // 
            // UserStatusItem
            // 
            this.UserStatusItem.Id = 55;
            this.UserStatusItem.Name = StringResources.StringResources.GetString(26944);
            this.UserStatusItem.TextAlignment = StringAlignment.Near;
            // 
            // helpItem
            // 
            this.helpItem.Caption = StringResources.StringResources.GetString(26976);
            this.helpItem.Id = 56;
            this.helpItem.LargeImageIndex = 23;
            this.helpItem.LargeImageIndexDisabled = 23;
            this.helpItem.Name = StringResources.StringResources.GetString(26988);
            this.helpItem.ItemClick += new ItemClickEventHandler(this.OnExitClick);
            // 
            // printPreviewItem
            // 
            this.printPreviewItem.Caption = StringResources.StringResources.GetString(27010);
            // The small, large and disabled large images are all index 28, and largeImages
            // supplies each of them because it backs both image properties.
            this.printPreviewItem.Id = 60;
            this.printPreviewItem.ImageIndex = 28;
            this.printPreviewItem.LargeImageIndex = 28;
            this.printPreviewItem.LargeImageIndexDisabled = 28;
            this.printPreviewItem.Name = StringResources.StringResources.GetString(27022);
            this.printPreviewItem.ItemClick += new ItemClickEventHandler(this.OnAboutClick);
            // 
            // settingsItem
            // 
            this.settingsItem.Caption = StringResources.StringResources.GetString(27050);
            this.settingsItem.Id = 70;
            this.settingsItem.ImageIndex = 32;
            this.settingsItem.LargeImageIndex = 32;
            this.settingsItem.Name = StringResources.StringResources.GetString(27066);
            this.settingsItem.ItemClick += new ItemClickEventHandler(this.OnVersionClick);
            // 
            // windowMenu
            // 
            this.windowMenu.Caption = StringResources.StringResources.GetString(27106);
            this.windowMenu.Id = 72;
            this.windowMenu.Name = StringResources.StringResources.GetString(27122);
            // 
            // cascadeItem
            // 
            this.cascadeItem.Caption = StringResources.StringResources.GetString(27148);
            // cascadeItem, tileItem and closeAllItem are linked only into TabContextMenu further
            // down, not onto any ribbon page.
            this.cascadeItem.Id = 74;
            this.cascadeItem.Name = StringResources.StringResources.GetString(27164);
            this.cascadeItem.ItemClick += new ItemClickEventHandler(this.OnCloseActiveDocumentClick);
            // 
            // tileItem
            // 
            this.tileItem.Caption = StringResources.StringResources.GetString(27206);
            this.tileItem.Id = 75;
            this.tileItem.Name = StringResources.StringResources.GetString(27222);
            this.tileItem.ItemClick += new ItemClickEventHandler(this.OnCloseAllDocumentsClick);
            // 
            // closeAllItem
            // 
            this.closeAllItem.Caption = StringResources.StringResources.GetString(27256);
            this.closeAllItem.Id = 76;
            this.closeAllItem.Name = StringResources.StringResources.GetString(27268);
            this.closeAllItem.ItemClick += new ItemClickEventHandler(this.OnCloseOtherDocumentsClick);
            // 
            // logoutItem
            // 
            this.logoutItem.Caption = StringResources.StringResources.GetString(27306);
            this.logoutItem.Id = 78;
            this.logoutItem.ImageIndex = 33;
            this.logoutItem.LargeImageIndex = 33;
            this.logoutItem.Name = StringResources.StringResources.GetString(27326);
            this.logoutItem.ItemClick += new ItemClickEventHandler(this.OnBackupRestoreClick);
            // 
            // changePasswordItem
            // 
            this.changePasswordItem.Caption = StringResources.StringResources.GetString(27366);
            this.changePasswordItem.Id = 79;
            this.changePasswordItem.ImageIndex = 20;
            this.changePasswordItem.LargeImageIndex = 20;
            this.changePasswordItem.Name = StringResources.StringResources.GetString(27378);
            this.changePasswordItem.ItemClick += new ItemClickEventHandler(this.OnPortalExportClick);
            // 
            // InfoItem
            // 
            this.InfoItem.Caption = StringResources.StringResources.GetString(27402);
            this.InfoItem.Id = 80;
            // The font family comes from the resources at 9 pt, underlined. Together with the blue
            // fore colour set next, it styles InfoItem's caption differently from the other status
            // items.
            this.InfoItem.ItemAppearance.Normal.Font = new Font(StringResources.StringResources.GetString(27418), 9f, FontStyle.Underline);
            this.InfoItem.ItemAppearance.Normal.ForeColor = Color.Blue;
            // The UseFont and UseForeColor flags must be true, or the Normal appearance ignores
            // the font and colour set just above.
            this.InfoItem.ItemAppearance.Normal.Options.UseFont = true;
            this.InfoItem.ItemAppearance.Normal.Options.UseForeColor = true;
            this.InfoItem.Name = StringResources.StringResources.GetString(27434);
            this.InfoItem.TextAlignment = StringAlignment.Near;
            this.InfoItem.ItemClick += new ItemClickEventHandler(this.OnInfoItemClick);
            // 
            // RegisterButton
            // 
            this.RegisterButton.Caption = StringResources.StringResources.GetString(27460);
            this.RegisterButton.Id = 81;
            this.RegisterButton.ImageIndex = 7;
            this.RegisterButton.LargeImageIndex = 7;
            this.RegisterButton.Name = StringResources.StringResources.GetString(27472);
            this.RegisterButton.ItemClick += new ItemClickEventHandler(this.OnPortalCloseClick);
            // 
            // checkUpdateItem
            // 
            this.checkUpdateItem.Caption = StringResources.StringResources.GetString(27498);
            this.checkUpdateItem.Id = 82;
            this.checkUpdateItem.ImageIndex = 3;
            this.checkUpdateItem.LargeImageIndex = 3;
            this.checkUpdateItem.Name = StringResources.StringResources.GetString(27510);
            this.checkUpdateItem.ItemClick += new ItemClickEventHandler(this.OnHelpClick);
            // 
            // languageItem
            // 
            this.languageItem.Caption = StringResources.StringResources.GetString(27536);
            this.languageItem.Id = 83;
            this.languageItem.ImageIndex = 23;
            this.languageItem.LargeImageIndex = 23;
            this.languageItem.Name = StringResources.StringResources.GetString(27548);
            this.languageItem.ItemClick += new ItemClickEventHandler(this.OnQuitClick);
            // 
            // reportPage
            // 
            this.reportPage.Groups.AddRange(new RibbonPageGroup[] {
                this.reportGroup});
            this.reportPage.Name = StringResources.StringResources.GetString(27566);
            this.reportPage.Text = StringResources.StringResources.GetString(27596);
            // 
            // reportGroup
            // 
            this.reportGroup.ItemLinks.Add(this.printPreviewItem);
            this.reportGroup.ItemLinks.Add(this.checkUpdateItem);
            this.reportGroup.ItemLinks.Add(this.settingsItem);
            this.reportGroup.Name = StringResources.StringResources.GetString(27614);
            this.reportGroup.Text = StringResources.StringResources.GetString(27650);
            // 
            // homePage
            // 
            this.homePage.Groups.AddRange(new RibbonPageGroup[] {
                this.fileGroup,
                this.toolsGroup,
                this.pageGroup});
            this.homePage.Name = StringResources.StringResources.GetString(27668);
            this.homePage.Text = StringResources.StringResources.GetString(27690);
            // 
            // fileGroup
            // 
            this.fileGroup.ItemLinks.Add(this.ConfigButton);
            this.fileGroup.ItemLinks.Add(this.logoutItem);
            this.fileGroup.Name = StringResources.StringResources.GetString(27702);
            this.fileGroup.Text = StringResources.StringResources.GetString(27738);
            // 
            // toolsGroup
            // 
            this.toolsGroup.ItemLinks.Add(this.openItem);
            this.toolsGroup.ItemLinks.Add(this.saveItem);
            this.toolsGroup.ItemLinks.Add(this.changePasswordItem);
            this.toolsGroup.ItemLinks.Add(this.RegisterButton);
            this.toolsGroup.ItemLinks.Add(this.languageItem);
            this.toolsGroup.Name = StringResources.StringResources.GetString(27750);
            this.toolsGroup.Text = StringResources.StringResources.GetString(27786);
            // 
            // pageGroup
            // 
            this.pageGroup.ItemLinks.Add(this.StyleGallery);
            this.pageGroup.Name = StringResources.StringResources.GetString(27798);
            this.pageGroup.Text = StringResources.StringResources.GetString(27834);
            // 
            // progressBarEditor
            // 
            this.progressBarEditor.Name = StringResources.StringResources.GetString(27846);
            // 
            // thirdProgressEditor
            // 
            this.thirdProgressEditor.Name = StringResources.StringResources.GetString(27902);
            // 
            // statusBar
            // 
            this.statusBar.ItemLinks.Add(this.CommandStatusItem);
            this.statusBar.ItemLinks.Add(this.UserStatusItem);
            this.statusBar.ItemLinks.Add(this.InfoItem);
            this.statusBar.ItemLinks.Add(this.CalendarItem);
            this.statusBar.ItemLinks.Add(this.progressItem);
            // The status bar's top at 735 plus its height of 32 equals the form's client height of
            // 767, so at the designed size it sits flush with the bottom edge.
            this.statusBar.Location = new Point(0, 735);
            this.statusBar.Margin = new Padding(4);
            this.statusBar.Name = StringResources.StringResources.GetString(27958);
            this.statusBar.Ribbon = this.MainRibbon;
            this.statusBar.Size = new Size(1009, 32);
            // 
            // smallImages
            // 
            this.smallImages.ImageSize = new Size(32, 32);
            // smallImages also holds 32x32 images and receives 18 key names, 0 to 17, so its
            // stream must supply at least 18 images.
            this.smallImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringResources.StringResources.GetString(27994));
            this.smallImages.Images.SetKeyName(0, StringResources.StringResources.GetString(28054));
            this.smallImages.Images.SetKeyName(1, StringResources.StringResources.GetString(28072));
            this.smallImages.Images.SetKeyName(2, StringResources.StringResources.GetString(28098));
            this.smallImages.Images.SetKeyName(3, StringResources.StringResources.GetString(28124));
            this.smallImages.Images.SetKeyName(4, StringResources.StringResources.GetString(28144));
            this.smallImages.Images.SetKeyName(5, StringResources.StringResources.GetString(28166));
            this.smallImages.Images.SetKeyName(6, StringResources.StringResources.GetString(28204));
            this.smallImages.Images.SetKeyName(7, StringResources.StringResources.GetString(28260));
            this.smallImages.Images.SetKeyName(8, StringResources.StringResources.GetString(28286));
            this.smallImages.Images.SetKeyName(9, StringResources.StringResources.GetString(28308));
            this.smallImages.Images.SetKeyName(10, StringResources.StringResources.GetString(28338));
            this.smallImages.Images.SetKeyName(11, StringResources.StringResources.GetString(28366));
            this.smallImages.Images.SetKeyName(12, StringResources.StringResources.GetString(28388));
            this.smallImages.Images.SetKeyName(13, StringResources.StringResources.GetString(28406));
            this.smallImages.Images.SetKeyName(14, StringResources.StringResources.GetString(28436));
            this.smallImages.Images.SetKeyName(15, StringResources.StringResources.GetString(28474));
            this.smallImages.Images.SetKeyName(16, StringResources.StringResources.GetString(28494));
            this.smallImages.Images.SetKeyName(17, StringResources.StringResources.GetString(28518));
            // 
            // MdiManager
            // 
            this.MdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            // Making this form the MDI parent lets the manager show each MDI child form as a tab.
            // The form is also marked IsMdiContainer in the MainForm section below, before EndInit
            // runs.
            this.MdiManager.MdiParent = this;
            // Tab images are drawn on the far side of each tab's text.
            this.MdiManager.PageImagePosition = TabPageImagePosition.Far;
            // Mouse presses on the tabs go to OnTabMouseDown. TabContextMenu, built below, holds
            // cascadeItem, tileItem and closeAllItem.
            this.MdiManager.MouseDown += new MouseEventHandler(this.OnTabMouseDown);
            // 
            // lookAndFeel
            // 
            this.lookAndFeel.LookAndFeel.SkinName = StringResources.StringResources.GetString(28548);
            // 
            // TrayIcon
            // 
            this.TrayIcon.BalloonTipText = StringResources.StringResources.GetString(28584);
            this.TrayIcon.BalloonTipTitle = StringResources.StringResources.GetString(28612);
            this.TrayIcon.ContextMenuStrip = this.trayContextMenu;
            this.TrayIcon.Icon = (Icon)resources.GetObject(StringResources.StringResources.GetString(28640));
            this.TrayIcon.Text = StringResources.StringResources.GetString(28676);
            // Setting Visible to true puts the icon in the notification area as soon as the form
            // is initialized.
            this.TrayIcon.Visible = true;
            // A double-click on the icon goes to OnTrayIconClick, and a right-click opens
            // trayContextMenu.
            this.TrayIcon.MouseDoubleClick += new MouseEventHandler(this.OnTrayIconClick);
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new ToolStripItem[] {
                this.showItem,
                this.exitMenuItem,
                this.hideItem});
            this.trayContextMenu.Name = StringResources.StringResources.GetString(28704);
            // A height of 70 fits the three 22-pixel entries (66) plus the menu border. A width of
            // 169 is one pixel more than the 168-pixel entries.
            this.trayContextMenu.Size = new Size(169, 70);
            // 
            // showItem
            // 
            this.showItem.Image = (Image)resources.GetObject(StringResources.StringResources.GetString(28742));
            this.showItem.Name = StringResources.StringResources.GetString(28788);
            this.showItem.Size = new Size(168, 22);
            this.showItem.Text = StringResources.StringResources.GetString(28822);
            this.showItem.Click += new EventHandler(this.ToggleWindowVisibility);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = (Image)resources.GetObject(StringResources.StringResources.GetString(28848));
            this.exitMenuItem.Name = StringResources.StringResources.GetString(28896);
            this.exitMenuItem.Size = new Size(168, 22);
            this.exitMenuItem.Text = StringResources.StringResources.GetString(28932);
            this.exitMenuItem.Click += new EventHandler(this.HandleSettingsUpdate);
            // 
            // hideItem
            // 
            this.hideItem.Image = (Image)resources.GetObject(StringResources.StringResources.GetString(28948));
            this.hideItem.Name = StringResources.StringResources.GetString(28994);
            this.hideItem.Size = new Size(168, 22);
            this.hideItem.Text = StringResources.StringResources.GetString(29028);
            this.hideItem.Click += new EventHandler(this.OnExitCleanup);
            // 
            // TabContextMenu
            // 
            this.TabContextMenu.ItemLinks.Add(this.cascadeItem);
            this.TabContextMenu.ItemLinks.Add(this.tileItem);
            this.TabContextMenu.ItemLinks.Add(this.closeAllItem);
            this.TabContextMenu.MenuDrawMode = MenuDrawMode.LargeImagesText;
            this.TabContextMenu.Name = StringResources.StringResources.GetString(29044);
            // Linking the popup to MainRibbon lets it resolve its items and images through the
            // ribbon.
            this.TabContextMenu.Ribbon = this.MainRibbon;
            // 
            // MainForm
            // 
            this.AllowMdiBar = true;
            // The form font is 12 pt in a resource-named family, and UseFont must be true for that
            // font to replace the default appearance.
            this.Appearance.Font = new Font(StringResources.StringResources.GetString(29068), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Appearance.Options.UseFont = true;
            // AutoScaleDimensions records the font size (10x21) the layout was designed at. With
            // AutoScaleMode.Font, WinForms scales the form by the ratio of the actual font's size
            // to these numbers: a font measuring 12.5x26.25 grows every dimension by 1.25.
            this.AutoScaleDimensions = new SizeF(10f, 21f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1009, 767);
            // The status bar and the ribbon are the only controls this method adds. MDI children
            // are shown through MdiManager instead.
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.MainRibbon);
            this.Icon = (Icon)resources.GetObject(StringResources.StringResources.GetString(29080));
            this.IsMdiContainer = true;
            this.Margin = new Padding(4);
            this.Name = StringResources.StringResources.GetString(29104);
            // Ribbon and StatusBar hand the two controls to RibbonForm, which lays out the window
            // around them.
            this.Ribbon = this.MainRibbon;
            // CenterScreen matters only for the restored window, because the window state below
            // starts it maximized.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusBar = this.statusBar;
            this.Text = StringResources.StringResources.GetString(29124);
            this.WindowState = FormWindowState.Maximized;
            // Form events are wired last: MaximizedBoundsChanged goes to OnRestoreWindow,
            // FormClosing to OnFormClosing, Load to OnCalendarClick and Move to OnMinimizeToTray.
            this.MaximizedBoundsChanged += new EventHandler(this.OnRestoreWindow);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnCalendarClick);
            this.Move += new EventHandler(this.OnMinimizeToTray);
            ((ISupportInitialize)this.MainRibbon).EndInit();
            ((ISupportInitialize)this.appMenu).EndInit();
            ((ISupportInitialize)this.largeImages).EndInit();
            ((ISupportInitialize)this.secondProgressEditor).EndInit();
            ((ISupportInitialize)this.pictureEditor).EndInit();
            ((ISupportInitialize)this.progressBarEditor).EndInit();
            ((ISupportInitialize)this.thirdProgressEditor).EndInit();
            ((ISupportInitialize)this.smallImages).EndInit();
            ((ISupportInitialize)this.MdiManager).EndInit();
            // Layout resumes for the tray menu first and the form last. The false argument turns
            // layout back on without forcing a layout pass right away.
            this.trayContextMenu.ResumeLayout(false);
            ((ISupportInitialize)this.TabContextMenu).EndInit();
            this.ResumeLayout(false);
        }
    }
}
