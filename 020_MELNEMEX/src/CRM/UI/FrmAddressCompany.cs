/*
 * Declares the controls and state for a docked form built on BaseDock: buttons, a layout of seven
 * text editors, a tree view with its own context menu and image list, and a paged grid, arranged
 * in a split container. The constructor builds these through InitializeComponent3, and Dispose
 * releases the shared components container before handing off to the base class. Search and tree
 * selection state are held in private fields that start empty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAddressCompany : BaseDock
    {
        private IContainer components;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private ContextMenuStrip contextMenuStrip1;
        private WinGridViewPager winGridViewPager1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ImageList imageList1;
        private EmptySpaceItem emptySpaceItem1;
        private ToolStripMenuItem menuItem5;

        /// <summary>
        /// Starts null, so any code reading the search condition or the advanced search form must
        /// first check whether one has been created.
        /// </summary>
        SearchCondition _mConditon = null;
        string _mGsrybm = string.Empty;
        FrmAdvanceSearch m_Search = null;

        /// <summary>
        /// Begins false with an empty code, meaning no tree node is in effect when the form first
        /// opens.
        /// </summary>
        bool _mTreeFlag = false;
        string _mTreeCode = "";

        public FrmAddressCompany()
        {
            // Creates and wires the declared controls; until this runs, every control field above
            // is null.
            InitializeComponent3();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not from a finalizer, and
            // only if it was created. The base Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
