/*
 * Declares the fields of a docked CRM form and releases its resources on disposal. The fields hold
 * the search editors (customer name, title, note, date range, service type, status, operator), the
 * action buttons, a paged grid, and a tree view inside a split container with its own context menu
 * and image list. Alongside the controls it keeps state: a string-to-Color cache, a list of
 * colors, an advanced search condition, a SQL condition string for the tree, and an
 * advanced-search dialog.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmAfterSell : BaseDock
    {
        private string moduleName;

        /// <summary>
        /// Starts as null and may stay null, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        private SimpleButton btnSearch;
        private SimpleButton btnAddNew;
        private SimpleButton btnExport;
        private SimpleButton btnAdvanceSearch;
        private ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtCustomerName;
        private TextEdit txtTitle;
        private TextEdit txtNote;
        private DateEdit txtStartDate;
        private DateEdit txtEndDate;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private ComboBoxEdit txtServiceType;
        private ComboBoxEdit txtStatus;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuRefreshTree;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuExpandAll;
        private ToolStripMenuItem menuCollapseAll;
        private ToolStripMenuItem menuExpandOneLevel;
        private ImageList imageList1;
        private MELNEMEX.CRM.UI.Controls.OperatorSelectControl txtOperator;
        private LayoutControlItem layoutControlItem8;
        private Dictionary<string, Color> colorCache;

        private List<Color> colorList;
        /// <summary>
        /// Starts null, so any code reading it must handle the case where no SearchCondition has
        /// been assigned yet.
        /// </summary>
        private SearchCondition advanceCondition = null;
        /// <summary>
        /// Starts as an empty string rather than null, so it can be concatenated or compared
        /// without a null check.
        /// </summary>
        private string treeConditionSql = string.Empty;
        private FrmAdvanceSearch dlg;
        /// <summary>
        /// Follows the standard disposal pattern: managed components are released only when
        /// disposing is true, and base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
