/*
 * Declares the controls and per-form state of a docked form derived from BaseDock: search buttons
 * and editors arranged in a layout control, a paged grid, and a tree in a split container with its
 * own context menu and image list. Dispose releases the designer component container, then lets
 * the base class clean up.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CRM.UI
{
	/// <summary>
	/// 客户往来
	/// </summary>
	public partial class FrmActivity : MELNEMEX.Framework.BaseUI.BaseDock
	{
		/// <summary>
		/// Container for designer-created components; it may be null, which is why Dispose checks
		/// it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private SimpleButton btnSearch;
		private SimpleButton btnAddNew;
		private SimpleButton btnReset;
		private SimpleButton btnAdvanceSearch;
		private ContextMenuStrip contextMenuStrip1;
		private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private TextEdit txtTitle;
		private DateEdit txtStartDate1;
		private DateEdit txtStartDate2;
		private TextEdit txtCustomerName;
		private TextEdit txtNote;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private ComboBoxEdit txtActivityType;
		private SplitContainerControl splitContainerControl1;
		private GroupControl groupControl1;
		private TreeView treeView1;
		private ContextMenuStrip contextMenuTree;
		private ToolStripMenuItem menuTreeRefresh;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem menuTreeExpandAll;
		private ToolStripMenuItem menuTreeCollapseAll;
		private ToolStripMenuItem menuTreeExpandOne;
		private ImageList imageList1;

		private Dictionary<string, System.Drawing.Color> m_colorDic;
		private List<System.Drawing.Color> m_usedColorList;

		/// <summary>
		/// State held for the life of the form: a SearchCondition, a SQL fragment string, an
		/// advanced search dialog and a selected text value. Dispose does not release any of them.
		/// </summary>
		private SearchCondition advanceCondition;
		private string treeConditionSql;
		private MELNEMEX.Framework.BaseUI.FrmAdvanceSearch dlg;
		private string selectedText;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only for an explicit Dispose call, not from a finalizer,
			// and only if it was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base dispose runs in every case, so BaseDock still releases its own resources.
			base.Dispose(disposing);
		}
	}
}
