using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    partial class FrmFileData
    {
        #region Controls/Fields

        private IContainer components;
        private ImageList imageList1;
        private LayoutControl layoutControl1;
        private LayoutControlItem layoutItemStartDate;
        private LayoutControlItem layoutItemEditor;
        private LayoutControlItem layoutItemEndDate;
        private LayoutControlItem layoutItemType;
        private LayoutControlItem layoutItemFileName;
        private LayoutControlGroup layoutControlGroup1;
        private DateEdit txtEndDate;
        private DateEdit txtStartDate;
        private OperatorSelectControl txtEditor;
        private WinGridViewPager winGridViewPager1;
        private GroupControl groupControl1;
        private TreeView treeView1;
        private TextEdit txtFileName;
        private ToolStripMenuItem menuItem1;
        private ComboBoxEdit cmbType;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton1;
        private ToolStripMenuItem menuItem4;
        private ContextMenuStrip contextMenuTree;
        private SplitContainerControl splitContainerControl1;

        #endregion Controls/Fields
    }
}
