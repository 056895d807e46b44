/*
 * Static helpers that assemble and wire the main form's ribbon interface through untyped
 * arguments. Each one casts its object parameters to one DevExpress or Windows Forms type, then
 * reads, assigns, appends to, or subscribes to a single member. Getters return collections typed
 * as object, and callers pass those results as the target of the matching add helper; for example,
 * GetRibbonPages feeds AddRibbonPagesRange, so building a piece of the interface is a walk from a
 * control down to one of its collections. The class keeps no state of its own, and every effect
 * lands on the objects passed in.
 */
namespace MELNEMEX.Framework.Starter
{
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTab;
    using DevExpress.XtraTabbedMdi;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using System.Windows.Forms;

    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// NoInlining makes the JIT keep this and every following helper as a real call, so each
        /// one shows up as its own frame in stack traces. A target of the wrong runtime type throws
        /// InvalidCastException at the cast, and a null target throws NullReferenceException when
        /// the member is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExpandCollapseItem(object source) => ((RibbonControl) source).ExpandCollapseItem;

        /// <summary>
        /// The id is stored as given. Nothing here checks that it is unique among the ribbon's
        /// items or that it stays below the value stored through SetRibbonMaxItemId.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemId(object target, int value)
        {
            ((BarItem) target).Id = value;
        }

        /// <summary>
        /// The ribbon's Images property is typed as object, so value is not cast and any object
        /// compiles; the ribbon decides at run time what it can use. SetRibbonLargeImages works the
        /// same way for the large image list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonImages(object target, object value)
        {
            ((RibbonControl) target).Images = value;
        }

        /// <summary>
        /// Returns the ribbon's own item collection rather than a copy of it, so AddBarItemsRange
        /// on the result adds directly to the ribbon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonItems(object source) => ((RibbonControl) source).Items;

        /// <summary>
        /// The value must be an array whose runtime type is BarItem[] or a more derived array such
        /// as BarButtonItem[], which passes through array covariance; a List or an object[] fails
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBarItemsRange(object target, object value)
        {
            ((BarItems) target).AddRange((BarItem[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonLargeImages(object target, object value)
        {
            ((RibbonControl) target).LargeImages = value;
        }

        /// <summary>
        /// Point is a struct, so the control gets a copy, and later changes to the caller's Point
        /// do not move it. SetControlSize and SetToolStripItemSize behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object target, Point value)
        {
            ((Control) target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonMaxItemId(object target, int value)
        {
            ((RibbonControl) target).MaxItemId = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonMiniToolbars(object source) => ((RibbonControl) source).MiniToolbars;

        /// <summary>
        /// Returns the int produced by the collection's Add unchanged; this helper does not
        /// interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddRibbonMiniToolbar(object target, object value) => ((RibbonMiniToolbarCollection) target).Add((RibbonMiniToolbar) value);

        /// <summary>
        /// A null value passes the string cast and is assigned as null, while a non-string object
        /// throws InvalidCastException. Every helper that casts value to string follows this rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        /// <summary>
        /// The header holds links, not items: pass the result to AddBarItemLink or
        /// AddBarItemLinkBeginGroup, which wrap a BarItem in a link.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPageHeaderItemLinks(object source) => ((RibbonControl) source).PageHeaderItemLinks;

        /// <summary>
        /// Accepts any BarItemLinkCollection, including derived collections, and returns the new
        /// link boxed as object. The beginGroup flag is forwarded untouched to the collection's
        /// two-argument Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddBarItemLinkBeginGroup(object target, object item, bool beginGroup) => ((BarItemLinkCollection) target).Add((BarItem) item, beginGroup);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddBarItemLink(object target, object item) => ((BarItemLinkCollection) target).Add((BarItem) item);

        /// <summary>
        /// Pair with AddRibbonPagesRange; each page then gets its groups through
        /// GetRibbonPageGroups and AddRibbonPageGroupsRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPages(object source) => ((RibbonControl) source).Pages;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRibbonPagesRange(object target, object value)
        {
            ((RibbonPageCollection) target).AddRange((RibbonPage[]) value);
        }

        /// <summary>
        /// Editors stored here belong to the ribbon's repository. A BarEditItem refers to one of
        /// them through SetBarEditItemEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonRepositoryItems(object source) => ((RibbonControl) source).RepositoryItems;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRepositoryItemsRange(object target, object value)
        {
            ((RepositoryItemCollection) target).AddRange((RepositoryItem[]) value);
        }

        /// <summary>
        /// Enum and bool setters take their value already typed, so only the target is cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonStyle(object target, RibbonControlStyle value)
        {
            ((RibbonControl) target).RibbonStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonShowToolbarCustomizeItem(object target, bool value)
        {
            ((RibbonControl) target).ShowToolbarCustomizeItem = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size value)
        {
            ((Control) target).Size = value;
        }

        /// <summary>
        /// This sets the ribbon-to-status-bar direction; SetRibbonStatusBarRibbon sets the reverse,
        /// and each call changes only its own side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonStatusBar(object target, object value)
        {
            ((RibbonControl) target).StatusBar = (RibbonStatusBar) value;
        }

        /// <summary>
        /// The returned quick access toolbar is the object that GetQuickAccessToolbarItemLinks and
        /// SetQuickAccessShowCustomizeItem expect as their argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonToolbar(object source) => ((RibbonControl) source).Toolbar;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQuickAccessToolbarItemLinks(object source) => ((RibbonQuickAccessToolbar) source).ItemLinks;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetQuickAccessShowCustomizeItem(object target, bool value)
        {
            ((RibbonQuickAccessToolbar) target).ShowCustomizeItem = value;
        }

        /// <summary>
        /// Helpers that cast to PopupMenuBase accept any popup menu subclass. SetPopupMenuMinWidth
        /// below casts to PopupMenu, which is narrower and rejects other PopupMenuBase subclasses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPopupMenuItemLinks(object source) => ((PopupMenuBase) source).ItemLinks;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuDrawMode(object target, MenuDrawMode value)
        {
            ((PopupMenuBase) target).MenuDrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuMinWidth(object target, int value)
        {
            ((PopupMenu) target).MinWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuName(object target, object value)
        {
            ((PopupMenuBase) target).Name = (string) value;
        }

        /// <summary>
        /// This links a popup menu to the ribbon given as value; a value that is not a
        /// RibbonControl fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupMenuRibbon(object target, object value)
        {
            ((PopupMenuBase) target).Ribbon = (RibbonControl) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemCaption(object target, object value)
        {
            ((BarItem) target).Caption = (string) value;
        }

        /// <summary>
        /// The index is not range-checked here; it selects an image from the list assigned through
        /// SetRibbonImages. LargeImageIndex does the same against the large image list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemImageIndex(object target, int value)
        {
            ((BarItem) target).ImageIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemName(object target, object value)
        {
            ((BarItem) target).Name = (string) value;
        }

        /// <summary>
        /// The handler is combined with += and never removed. Calling this twice with the same
        /// handler registers it twice, so it runs twice per click. SubscribeTabbedMdiMouseDown and
        /// SubscribeNotifyIconMouseDoubleClick follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SubscribeBarItemClick(object target, object handler)
        {
            ((BarItem) target).ItemClick += (ItemClickEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemLargeImageIndex(object target, int value)
        {
            ((BarItem) target).LargeImageIndex = value;
        }

        /// <summary>
        /// Size is a struct and is copied into the collection's ImageSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageCollectionSize(object target, Size value)
        {
            ((ImageCollection) target).ImageSize = value;
        }

        /// <summary>
        /// Looks the name up for the current UI culture. GetObject returns null for a name it
        /// cannot find and throws ArgumentNullException for a null name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object source, object name) => ((ResourceManager) source).GetObject((string) name);

        /// <summary>
        /// The value must be an ImageCollectionStreamer; an object of any other type taken from
        /// GetResourceObject fails this cast, while a null is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageCollectionStream(object target, object value)
        {
            ((ImageCollection) target).ImageStream = (ImageCollectionStreamer) value;
        }

        /// <summary>
        /// Returns the collection's Images list, which is the target SetImageKeyName expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetImageCollectionImages(object source) => ((ImageCollection) source).Images;

        /// <summary>
        /// The index addresses a position in the images already loaded, so the stream should be
        /// assigned before key names are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageKeyName(object target, int index, object name)
        {
            ((Images) target).SetKeyName(index, (string) name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGalleryGroupCaption(object target, object value)
        {
            ((GalleryItemGroup) target).Caption = (string) value;
        }

        /// <summary>
        /// This gallery is the source for GetGalleryGroups. That helper casts to BaseGallery, so it
        /// works for any gallery type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGalleryBarItemGallery(object source) => ((RibbonGalleryBarItem) source).Gallery;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGalleryGroups(object source) => ((DevExpress.XtraBars.Ribbon.Gallery.BaseGallery) source).Groups;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGalleryItemGroupsRange(object target, object value)
        {
            ((GalleryItemGroupCollection) target).AddRange((GalleryItemGroup[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditItemEdit(object target, object value)
        {
            ((BarEditItem) target).Edit = (RepositoryItem) value;
        }

        /// <summary>
        /// EditValue is typed as object and is not cast. How it is shown is up to the editor
        /// assigned through SetBarEditItemEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditItemValue(object target, object value)
        {
            ((BarEditItem) target).EditValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemVisibility(object target, BarItemVisibility value)
        {
            ((BarItem) target).Visibility = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemWidth(object target, int value)
        {
            ((BarItem) target).Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemName(object target, object value)
        {
            ((RepositoryItem) target).Name = (string) value;
        }

        /// <summary>
        /// The value must already be a BarShortcut object; a Keys value or a string fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemShortcut(object target, object value)
        {
            ((BarItem) target).ItemShortcut = (BarShortcut) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarEditItemCanOpenEdit(object target, bool value)
        {
            ((BarEditItem) target).CanOpenEdit = value;
        }

        /// <summary>
        /// Together, SetToolTipItemText, GetSuperToolTipItems, AddToolTipItem and
        /// SetBarItemSuperTip build a tooltip: write each item's text, add the item to the
        /// tooltip's Items, then attach the tooltip to a bar item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object target, object value)
        {
            ((ToolTipItem) target).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object source) => ((SuperToolTip) source).Items;

        /// <summary>
        /// Casts the item to BaseToolTipItem, so any tooltip item kind can be added, not only
        /// ToolTipItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object target, object item) => ((ToolTipItemCollection) target).Add((BaseToolTipItem) item);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemSuperTip(object target, object value)
        {
            ((BarItem) target).SuperTip = (SuperToolTip) value;
        }

        /// <summary>
        /// A null image passes the cast and is assigned; any other non-Image object throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureEditInitialImage(object target, object value)
        {
            ((RepositoryItemPictureEdit) target).InitialImage = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemNullText(object target, object value)
        {
            ((RepositoryItem) target).NullText = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemReadOnly(object target, bool value)
        {
            ((RepositoryItem) target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPictureEditShowMenu(object target, bool value)
        {
            ((RepositoryItemPictureEdit) target).ShowMenu = value;
        }

        /// <summary>
        /// Both static item setters cast to BarStaticItem and reject other bar item kinds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStaticItemAutoSize(object target, BarStaticItemSize value)
        {
            ((BarStaticItem) target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarStaticItemTextAlignment(object target, StringAlignment value)
        {
            ((BarStaticItem) target).TextAlignment = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemDescription(object target, object value)
        {
            ((BarItem) target).Description = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemLeftIndent(object target, int value)
        {
            ((ToolTipItem) target).LeftIndent = value;
        }

        /// <summary>
        /// The appearance chain runs GetBarItemAppearance, then GetStateAppearanceNormal, then
        /// SetAppearanceFont or SetAppearanceForeColor. In DevExpress, those values take effect
        /// once UseFont and UseForeColor on the same appearance's Options are set to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBarItemAppearance(object source) => ((BarItem) source).ItemAppearance;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStateAppearanceNormal(object source) => ((StateAppearances) source).Normal;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object target, object value)
        {
            ((AppearanceObject) target).Font = (Font) value;
        }

        /// <summary>
        /// This is static and needs no instance; it gives callers a Color already typed for
        /// SetAppearanceForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor() => 
            Color.Blue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceForeColor(object target, Color value)
        {
            ((AppearanceObject) target).ForeColor = value;
        }

        /// <summary>
        /// Returns the options object that SetAppearanceOptionsUseFont and
        /// SetAppearanceOptionsUseForeColor cast to AppearanceOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object source) => ((AppearanceObject) source).Options;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceOptionsUseFont(object target, bool value)
        {
            ((AppearanceOptions) target).UseFont = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceOptionsUseForeColor(object target, bool value)
        {
            ((AppearanceOptions) target).UseForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemGlyph(object target, object value)
        {
            ((BarItem) target).Glyph = (Image) value;
        }

        /// <summary>
        /// Guid is a struct, so the item stores a copy of the category id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemCategoryGuid(object target, Guid value)
        {
            ((BarItem) target).CategoryGuid = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemAutoHeight(object target, bool value)
        {
            ((RepositoryItem) target).AutoHeight = value;
        }

        /// <summary>
        /// Pair with AddEditorButtonsRange. The value given to that helper must be an
        /// EditorButton[] or a more derived array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonEditButtons(object source) => ((RepositoryItemButtonEdit) source).Buttons;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtonsRange(object target, object value)
        {
            ((EditorButtonCollection) target).AddRange((EditorButton[]) value);
        }

        /// <summary>
        /// Returns the page's group collection. Each group added through AddRibbonPageGroupsRange
        /// then gets its links through GetRibbonPageGroupItemLinks and the link add helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPageGroups(object source) => ((RibbonPage) source).Groups;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRibbonPageGroupsRange(object target, object value)
        {
            ((RibbonPageGroupCollection) target).AddRange((RibbonPageGroup[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageName(object target, object value)
        {
            ((RibbonPage) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageText(object target, object value)
        {
            ((RibbonPage) target).Text = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonPageGroupItemLinks(object source) => ((RibbonPageGroup) source).ItemLinks;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageGroupName(object target, object value)
        {
            ((RibbonPageGroup) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonPageGroupText(object target, object value)
        {
            ((RibbonPageGroup) target).Text = (string) value;
        }

        /// <summary>
        /// The status bar's link collection is filled with the same link helpers the ribbon header
        /// uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRibbonStatusBarItemLinks(object source) => ((RibbonStatusBar) source).ItemLinks;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRibbonStatusBarRibbon(object target, object value)
        {
            ((RibbonStatusBar) target).Ribbon = (RibbonControl) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabbedMdiClosePageButtonShowMode(object target, ClosePageButtonShowMode value)
        {
            ((XtraTabbedMdiManager) target).ClosePageButtonShowMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabbedMdiImages(object target, object value)
        {
            ((XtraTabbedMdiManager) target).Images = value;
        }

        /// <summary>
        /// The value must be a Form, and it becomes the parent whose MDI children the manager shows
        /// as tabs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabbedMdiParent(object target, object value)
        {
            ((XtraTabbedMdiManager) target).MdiParent = (Form) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SubscribeTabbedMdiMouseDown(object target, object handler)
        {
            ((XtraTabbedMdiManager) target).MouseDown += (MouseEventHandler) handler;
        }

        /// <summary>
        /// Returns the look-and-feel object of a DefaultLookAndFeel component, which
        /// SetUserLookAndFeelSkinName then casts to UserLookAndFeel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultLookAndFeelInstance(object source) => ((DefaultLookAndFeel) source).LookAndFeel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUserLookAndFeelSkinName(object target, object value)
        {
            ((UserLookAndFeel) target).SkinName = (string) value;
        }

        /// <summary>
        /// The notify icon helpers set the tray icon's tip, menu, icon, tooltip text and visibility
        /// one property at a time. Windows Forms limits the length of Text and throws for longer
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconBalloonTipText(object target, object value)
        {
            ((NotifyIcon) target).BalloonTipText = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconBalloonTipTitle(object target, object value)
        {
            ((NotifyIcon) target).BalloonTipTitle = (string) value;
        }

        /// <summary>
        /// The menu passed here is a ToolStrip, so its items can be filled with GetToolStripItems
        /// and AddToolStripItemsRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconContextMenuStrip(object target, object value)
        {
            ((NotifyIcon) target).ContextMenuStrip = (ContextMenuStrip) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconIcon(object target, object value)
        {
            ((NotifyIcon) target).Icon = (Icon) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconText(object target, object value)
        {
            ((NotifyIcon) target).Text = (string) value;
        }

        /// <summary>
        /// Visibility is a plain bool that is applied as soon as it is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconVisible(object target, bool value)
        {
            ((NotifyIcon) target).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SubscribeNotifyIconMouseDoubleClick(object target, object handler)
        {
            ((NotifyIcon) target).MouseDoubleClick += (MouseEventHandler) handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object source) => ((ToolStrip) source).Items;

        /// <summary>
        /// The value must be an array whose runtime type is ToolStripItem[] or a more derived
        /// array; a List fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemsRange(object target, object value)
        {
            ((ToolStripItemCollection) target).AddRange((ToolStripItem[]) value);
        }

        /// <summary>
        /// A null image passes the cast and is assigned as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemImage(object target, object value)
        {
            ((ToolStripItem) target).Image = (Image) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem) target).Text = (string) value;
        }
    }
}
