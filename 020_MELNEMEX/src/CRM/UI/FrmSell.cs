/*
 * Declares part of a docked form (derived from BaseDock) as control fields, plus the state used by
 * its search and a Dispose override. The controls cover search inputs, search and export buttons,
 * a paged grid, and a tree view with its own context menu inside a split container. Four private
 * fields hold search state (a SearchCondition, a where string, an advance-search dialog and a
 * selected operator id), which the form's other parts are left to set and read.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmSell : BaseDock
    {
        /// <summary>
        /// Container that Dispose releases; it may be null, so Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private SimpleButton btnSearch;
        private SimpleButton btnAddNew;
        private SimpleButton btnExport;
        private SimpleButton btnAdvanceSearch;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtHandNo;
        private TextEdit txtCustomerName;
        private DateEdit txtCreateTime1;
        private DateEdit txtCreateTime2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private ComboBoxEdit cmbOrderStatus;
        private ComboBoxEdit cmbPayStatus;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private ContextMenuStrip contextMenuTree;
        private ToolStripMenuItem menuTreeRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuTreeExpandAll;
        private ToolStripMenuItem menuTreeCollapseAll;
        private ToolStripMenuItem menuTreeExpandOneLevel;
        private ImageList imageList1;
        private ToolStripMenuItem menuTreeItem5;
        private ToolStripMenuItem menuTreeItem6;
        private OperatorSelectControl operatorSelectControl1;
        private LayoutControlItem layoutControlItem7;

        /// <summary>
        /// Releases the components container first and then always calls the base Dispose, so base
        /// cleanup runs even when no container was created or when called with disposing false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from the
            // finalizer path where disposing is false.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region 变量

        /// <summary>
        /// Holds a SearchCondition instance for the form's searches; nothing in this part assigns
        /// it.
        /// </summary>
        private SearchCondition _searchCondition;
        /// <summary>
        /// Initialized to a string literal so it starts non-null before any search sets it.
        /// </summary>
        private string _strWhere = "";
        /// <summary>
        /// Advance-search dialog reference, kept in a field so one instance can be reused.
        /// </summary>
        private FrmAdvanceSearch _dlgAdvSearch;
        private string _selOperatorId;

        #endregion
    }
}
