using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.CRM.UI
{
    partial class FrmAddress : global::MELNEMEX.Framework.BaseUI.BaseDock
    {
        private static void SetTabIndex(object e, int o) => ((Control)e).TabIndex = o;

        private static void SetText(object e, object o) => ((Control)e).Text = (string)o;

        private static void AddClickHandler(object e, object o) => ((Control)e).Click += (EventHandler)o;

        private static void SetPagerAppendedMenu(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).AppendedMenu = (ContextMenuStrip)o;

        private static object GetResourceObject(object e, object o) => ((global::System.Resources.ResourceManager)e).GetObject((string)o);

        private static void SetPagerDataSource(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).DataSource = o;

        private static void SetPagerDisplayColumns(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).DisplayColumns = (string)o;

        private static void SetMinimumSize(object e, System.Drawing.Size o) => ((Control)e).MinimumSize = o;
        private static void SetPagerPrintTitle(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).PrintTitle = (string)o;

        private static void SetPagerShowCheckBox(object e, bool o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).ShowCheckBox = o;

        private static void SetPagerShowExportButton(object e, bool o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).ShowExportButton = o;

        private static object GetControls(object e) => ((Control)e).Controls;

        private static void AddControl(object e, object o) => ((Control.ControlCollection)e).Add((Control)o);
        private static object GetOptionsCustomizationForm(object e) => ((global::DevExpress.XtraLayout.LayoutControl)e).OptionsCustomizationForm;

        private static void SetLayoutRoot(object e, object o) => ((global::DevExpress.XtraLayout.LayoutControl)e).Root = (global::DevExpress.XtraLayout.LayoutControlGroup)o;

        private static void SetStyleController(object e, object o) => ((global::DevExpress.XtraEditors.BaseControl)e).StyleController = (global::DevExpress.XtraEditors.IStyleController)o;

        private static void SetCustomizationFormText(object e, object o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).CustomizationFormText = (string)o;

        private static void SetEnableIndentsWithoutBorders(object e, DevExpress.Utils.DefaultBoolean o) => ((global::DevExpress.XtraLayout.LayoutGroup)e).EnableIndentsWithoutBorders = o;
        private static object GetGroupItems(object e) => ((global::DevExpress.XtraLayout.LayoutControlGroup)e).Items;

        private static void AddLayoutItems(object e, object o) => ((global::DevExpress.XtraLayout.Utils.BaseItemCollection)e).AddRange((global::DevExpress.XtraLayout.BaseLayoutItem[])o);

        private static void SetItemLocation(object e, System.Drawing.Point o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).Location = o;

        private static void SetItemName(object e, object o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).Name = (string)o;

        private static void SetItemSize(object e, System.Drawing.Size o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).Size = o;

        private static void SetItemText(object e, object o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).Text = (string)o;

        private static void SetItemTextVisible(object e, bool o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).TextVisible = o;
        private static void SetItemControl(object e, object o) => ((global::DevExpress.XtraLayout.LayoutControlItem)e).Control = (Control)o;
        private static void SetItemMaxSize(object e, System.Drawing.Size o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).MaxSize = o;

        private static void SetItemMinSize(object e, System.Drawing.Size o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).MinSize = o;

        private static void SetItemSizeConstraintsType(object e, DevExpress.XtraLayout.SizeConstraintsType o) => ((global::DevExpress.XtraLayout.LayoutControlItem)e).SizeConstraintsType = o;

        private static void SetItemTextSize(object e, System.Drawing.Size o) => ((global::DevExpress.XtraLayout.BaseLayoutItem)e).TextSize = o;

        private static void SetItemAllowHotTrack(object e, bool o) => ((global::DevExpress.XtraLayout.LayoutControlItem)e).AllowHotTrack = o;

        private static void SetDock(object e, System.Windows.Forms.DockStyle o) => ((Control)e).Dock = o;

        private static object GetSplitPanel1(object e) => ((global::DevExpress.XtraEditors.SplitContainerControl)e).Panel1;

        private static object GetSplitPanel2(object e) => ((global::DevExpress.XtraEditors.SplitContainerControl)e).Panel2;
        private static void SetSplitterPosition(object e, int o) => ((global::DevExpress.XtraEditors.SplitContainerControl)e).SplitterPosition = o;

        private static object GetAppearanceCaption(object e) => ((global::DevExpress.XtraEditors.GroupControl)e).AppearanceCaption;

        private static void SetAppearanceFont(object e, object o) => ((global::DevExpress.Utils.AppearanceObject)e).Font = (System.Drawing.Font)o;

        private static object GetAppearanceOptions(object e) => ((global::DevExpress.Utils.AppearanceObject)e).Options;

        private static void SetUseFont(object e, bool o) => ((global::DevExpress.Utils.AppearanceOptions)e).UseFont = o;

        private static void SetUseTextOptions(object e, bool o) => ((global::DevExpress.Utils.AppearanceOptions)e).UseTextOptions = o;

        private static object GetTextOptions(object e) => ((global::DevExpress.Utils.AppearanceObject)e).TextOptions;

        private static void SetHAlignment(object e, DevExpress.Utils.HorzAlignment o) => ((global::DevExpress.Utils.TextOptions)e).HAlignment = o;

        private static void SetContextMenuStrip(object e, object o) => ((Control)e).ContextMenuStrip = (ContextMenuStrip)o;

        private static void SetTreeFullRowSelect(object e, bool o) => ((global::System.Windows.Forms.TreeView)e).FullRowSelect = o;

        private static void SetTreeHideSelection(object e, bool o) => ((global::System.Windows.Forms.TreeView)e).HideSelection = o;

        private static void SetTreeImageIndex(object e, int o) => ((global::System.Windows.Forms.TreeView)e).ImageIndex = o;

        private static void SetTreeImageList(object e, object o) => ((global::System.Windows.Forms.TreeView)e).ImageList = (ImageList)o;

        private static void SetNodeImageIndex(object e, int o) => ((global::System.Windows.Forms.TreeNode)e).ImageIndex = o;

        private static void SetNodeName(object e, object o) => ((global::System.Windows.Forms.TreeNode)e).Name = (string)o;

        private static void SetNodeSelectedImageIndex(object e, int o) => ((global::System.Windows.Forms.TreeNode)e).SelectedImageIndex = o;

        private static void SetNodeText(object e, object o) => ((global::System.Windows.Forms.TreeNode)e).Text = (string)o;

        private static object GetTreeNodes(object e) => ((global::System.Windows.Forms.TreeView)e).Nodes;

        private static void AddTreeNodes(object e, object o) => ((global::System.Windows.Forms.TreeNodeCollection)e).AddRange((global::System.Windows.Forms.TreeNode[])o);

        private static void SetTreeSelectedImageIndex(object e, int o) => ((global::System.Windows.Forms.TreeView)e).SelectedImageIndex = o;

        private static void AddAfterSelectHandler(object e, object o) => ((global::System.Windows.Forms.TreeView)e).AfterSelect += (TreeViewEventHandler)o;

        private static object GetToolStripItems(object e) => ((ToolStrip)e).Items;

        private static void AddToolStripItems(object e, object o) => ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);

        private static void SetToolStripItemImage(object e, object o) => ((ToolStripItem)e).Image = (System.Drawing.Image)o;

        private static void SetToolStripItemName(object e, object o) => ((ToolStripItem)e).Name = (string)o;
        private static void SetToolStripItemSize(object e, System.Drawing.Size o) => ((ToolStripItem)e).Size = o;

        private static void SetToolStripItemText(object e, object o) => ((ToolStripItem)e).Text = (string)o;

        private static void AddToolStripItemClickHandler(object e, object o) => ((ToolStripItem)e).Click += (EventHandler)o;
        private static void SetImageStream(object e, object o) => ((ImageList)e).ImageStream = (ImageListStreamer)o;

        private static System.Drawing.Color GetTransparentColor() => System.Drawing.Color.Transparent;

        private static void SetTransparentColor(object e, System.Drawing.Color o) => ((ImageList)e).TransparentColor = o;

        private static object GetImages(object e) => ((ImageList)e).Images;

        private static void SetImageKeyName(object e, int o, object @as) => ((ImageList.ImageCollection)e).SetKeyName(o, (string)@as);

        private static void SetAutoScaleDimensions(object e, SizeF o) => ((ContainerControl)e).AutoScaleDimensions = o;

        private static void SetAutoScaleMode(object e, AutoScaleMode o) => ((ContainerControl)e).AutoScaleMode = o;

        private static void SetClientSize(object e, System.Drawing.Size o) => ((Form)e).ClientSize = o;

        private static object GetFormControls(object e) => ((Control)e).Controls;

        private static void SetName(object e, object o) => ((Control)e).Name = (string)o;

        private static void EndInit(object e) => ((System.ComponentModel.ISupportInitialize)e).EndInit();

        private static void ResumeControlLayout(object e, bool o) => ((Control)e).ResumeLayout(o);

        private static void ResumeFormLayout(object e, bool o) => ((global::DevExpress.XtraEditors.XtraForm)e).ResumeLayout(o);

        private static void AddPageChangedHandler(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnPageChanged += (EventHandler)o;

        private static void AddStartExportHandler(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnStartExport += (EventHandler)o;

        private static bool HasDockFunction(object e, object o) => ((global::MELNEMEX.Framework.BaseUI.BaseDock)e).HasFunction((string)o);

        private static void AddEditSelectedHandler(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnEditSelected += (EventHandler)o;

        private static void AddAddNewHandler(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnAddNew += (EventHandler)o;

        private static void AddDeleteSelectedHandler(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnDeleteSelected += (EventHandler)o;

        private static void AddRefreshHandler(object e, object o) => ((global::MELNEMEX.Pager.WinControl.WinGridViewPager)e).OnRefresh += (EventHandler)o;

        private static void AddDataSourceChangedHandler(object e, object o) => ((global::DevExpress.XtraGrid.Views.Base.BaseView)e).DataSourceChanged += (EventHandler)o;

        private static void AddCustomColumnDisplayTextHandler(object e, object o) => ((global::DevExpress.XtraGrid.Views.Base.ColumnView)e).CustomColumnDisplayText += (global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler)o;

        private static void AddRowCellStyleHandler(object e, object o) => ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).RowCellStyle += (global::DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler)o;

        private static object GetArrangedEnumerator(object e) => ((System.Windows.Forms.Layout.ArrangedElementCollection)e).GetEnumerator();

        private static object GetCurrent(object e) => ((System.Collections.IEnumerator)e).Current;

        private static void AddKeyUpHandler(object e, object o) => ((Control)e).KeyUp += (KeyEventHandler)o;
        private static bool MoveNext(object e) => ((System.Collections.IEnumerator)e).MoveNext();

        private static void SetEnabled(object e, bool o) => ((Control)e).Enabled = o;

        private static object GetDisplayTextColumn(object e) => ((global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs)e).Column;

        private static System.Type GetColumnType(object e) => ((global::DevExpress.XtraGrid.Columns.GridColumn)e).ColumnType;

        private static bool TypeEquals(System.Type e, System.Type o) => e == o;
        private static object GetFieldName(object e) => ((global::DevExpress.XtraGrid.Columns.GridColumn)e).FieldName;

        private static object GetDisplayTextValue(object e) => ((global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs)e).Value;

        private static System.DateTime ToDateTime(object e) => System.Convert.ToDateTime(e);

        private static System.DateTime StringToDateTime(object e) => System.Convert.ToDateTime((string)e);

        private static bool IsEarlierOrEqual(System.DateTime e, System.DateTime o) => e <= o;

        private static void SetDisplayText(object e, object o) => ((global::DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs)e).DisplayText = (string)o;

        private static bool StringEquals(object e, object o) => (string)e == (string)o;

        private static object GetColumns(object e) => ((global::DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;

        private static int GetCollectionCount(object e) => ((System.Collections.CollectionBase)e).Count;

        private static int GetRowCount(object e) => ((global::DevExpress.XtraGrid.Views.Base.BaseView)e).RowCount;

        private static object GetCollectionEnumerator(object e) => ((System.Collections.CollectionBase)e).GetEnumerator();

        private static void SetColumnWidth(object e, int o) => ((global::DevExpress.XtraGrid.Columns.GridColumn)e).Width = o;
    }
}
