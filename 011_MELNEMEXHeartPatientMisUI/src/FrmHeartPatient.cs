/*
 * Declares the controls and state of a docked form derived from BaseDock: text, date and combo box
 * editors, search, clear, refresh and print buttons, a layout control with its items, a paging
 * grid, a split container and a context menu. It also keeps a search condition, the string
 * treeConditionSql and an FrmAdvanceSearch form, and releases its component container when
 * disposed.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MELNEMEX.HeartPatientMis.BLL;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.HeartPatientMis;

namespace MELNEMEX.HeartPatientMis.UI
{
	/// <summary>
	/// ** 描    述：HeartPatien视图类
	/// </summary>
	public partial class FrmHeartPatient : BaseDock
	{
		/// <summary>
		/// Container whose contents are released together in Dispose; it may be null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton refreshButton;
		private DevExpress.XtraEditors.SimpleButton clearButton;
		private DevExpress.XtraEditors.SimpleButton printButton;
		private DevExpress.XtraEditors.SimpleButton searchButton;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private MELNEMEX.Pager.WinControl.WinGridViewPager gridPager;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup rootLayoutGroup;
		private DevExpress.XtraEditors.TextEdit nameEdit;
		private DevExpress.XtraLayout.LayoutControlItem keywordLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem startDateLayoutItem;
		private DevExpress.XtraLayout.LayoutControlItem buttonsLayoutItem;
		private DevExpress.XtraEditors.DateEdit startDateEdit;
		private DevExpress.XtraEditors.ComboBoxEdit statusComboBox;
		private DevExpress.XtraEditors.TextEdit keywordEdit;
		private DevExpress.XtraLayout.LayoutControlItem exportLayoutItem;
		private DevExpress.XtraEditors.DateEdit endDateEdit;
		private DevExpress.XtraLayout.LayoutControlItem endDateLayoutItem;
		private DevExpress.XtraEditors.SplitContainerControl splitContainer;
		private DevExpress.XtraEditors.TextEdit codeEdit;
		private DevExpress.XtraLayout.LayoutControlItem pageSizeLayoutItem;
		private MELNEMEX.Framework.Commons.SearchCondition searchCondition;
		private string treeConditionSql;
		private FrmAdvanceSearch advanceSearchForm;

		/// <summary>
		/// NoInlining keeps Dispose as its own frame in stack traces.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit dispose, because the finalizer path
			// must not touch other managed objects.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs on both paths so the base form frees its own resources.
			base.Dispose(disposing);
		}
	}
}
