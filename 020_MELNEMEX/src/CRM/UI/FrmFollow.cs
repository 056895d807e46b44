/*
 * Holds the designer-declared controls of a dockable form: search, add, export and advanced-search
 * buttons, a paged grid, filter editors for title, type, stage and operator inside a layout
 * control, and a tree view with its own context menu and image list in a split container. It also
 * keeps query state (a search condition, a selected category, an advanced-search form and a query
 * string) and two color collections, and releases its component container on disposal.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.UI.Controls;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmFollow : BaseDock
    {
        /// <summary>
        /// Container for non-visual components; it stays null when none were added, which is why
        /// Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnAdvanceSearch;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit txtFollowType;
        private DevExpress.XtraEditors.ComboBoxEdit txtFollowStage;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private TreeView treeView1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menu_Refresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menu_ExpandAll;
        private ToolStripMenuItem menu_CollapseAll;
        private ToolStripMenuItem menu_Settings;
        private ImageList imageList1;
        private OperatorSelectControl txtOperator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Starts empty and maps string keys to colors; nothing in this part fills it.
        /// </summary>
        Dictionary<string, System.Drawing.Color> colorDict = new Dictionary<string, System.Drawing.Color>();
        /// <summary>
        /// Six colors in a fixed order, Red first and BlueViolet last.
        /// </summary>
        List<Color> iconList = new List<Color>()
        {
            Color.Red,
            Color.Orange,
            Color.Blue,
            Color.Navy,
            Color.Green,
            Color.BlueViolet,
        };
        /// <summary>
        /// 高级查询
        /// </summary>
        private SearchCondition sc;
        /// <summary>
        /// 根节点选中条件
        /// </summary>
        private string category;
        /// <summary>
        /// 高级查询
        /// </summary>
        FrmAdvanceSearch frmAdvanceSearch;
        private string queryString;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose and not from a finalizer, since
            // other managed objects may already be collected by then.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always runs last, so the base form frees its own resources even when components is
            // null.
            base.Dispose(disposing);
        }
    }
}
