/*
 * Declares the designer-side part of a docked form whose controls include a DevExpress layout of
 * text editors, a split container holding a tree view, several context menus, an image list and a
 * paging grid control. Dispose releases the designer's component container before handing off to
 * the base form's disposal. A few plain fields outside the designer region hold form state.
 */
using MELNEMEX.Framework.Commons;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors.Controls;

namespace MELNEMEX.CRM.UI
{
	public partial class FrmAddress : BaseDock
	{

		#region Windows Fom

		//Form 重写dispose
		protected override void Dispose(bool disposing)
		{
			// The component container is only created when the designer adds components, so it can
			// be null; it is disposed only on explicit disposal, not from a finalizer, where
			// managed objects may already be gone.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Runs in every case, after the container, so BaseDock still releases its own
			// resources and window handle.
			base.Dispose(disposing);
		}

		//Windows 窗体设计器所必需的
		private System.ComponentModel.IContainer components = null;

		//注意: 下列过程是 Windows 窗体设计器所必需的
		//可以使用 Windows 窗体设计器修改它
		//不要使用代码编辑器修改它。
		private DevExpress.XtraEditors.SimpleButton btnImport;
		private DevExpress.XtraEditors.SimpleButton btnExport;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraEditors.SimpleButton btnCompanyAddEdit;
		private System.Windows.Forms.ContextMenuStrip grdContextMenu;
		private MELNEMEX.Pager.WinControl.WinGridViewPager pagerControl;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit txtFTel2;
		private DevExpress.XtraEditors.TextEdit txtCompanyRemark;
		private DevExpress.XtraEditors.TextEdit txtCompanyFTel1;
		private DevExpress.XtraEditors.TextEdit txtCompanyFaddress;
		private DevExpress.XtraEditors.TextEdit txtCompanyFPhone;
		private DevExpress.XtraEditors.TextEdit txtCompanyFWebUrl;
		private DevExpress.XtraEditors.TextEdit txtCompanyFName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.TreeView treeViewLX;
		private System.Windows.Forms.ContextMenuStrip ltContextMenu;
		private System.Windows.Forms.ToolStripMenuItem 添加分组ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem 删除分组ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 修改名称ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 其他分组ToolStripMenuItem;
		private System.Windows.Forms.ImageList imageCrm;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private System.Windows.Forms.ToolStripMenuItem 刷新数据ToolStripMenuItem;

		#endregion

		/// <summary>
		/// Until assigned, these fields hold the language defaults: the reference fields
		/// advanceCondition, treeConditionSql, dlg and groupName are null and isAdvanceSearch is
		/// false, so any reader must handle the null case.
		/// </summary>
		private SearchCondition advanceCondition;
		private string treeConditionSql;
		/// <summary>
		/// Keeping the dialog in a field lets one instance outlive a single method call.
		/// </summary>
		private FrmAdvanceSearch dlg;
		private bool isAdvanceSearch;
		private string groupName;
	}
}
