using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;

namespace MELNEMEX.HeartPatientMis.UI
{
	public partial class FrmMultiItemReport : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
		private DevExpress.XtraEditors.DateEdit startDate;
		private DevExpress.XtraEditors.DateEdit pickupDate;
		private DevExpress.XtraEditors.DateEdit endDate;
		private DevExpress.XtraEditors.DateEdit reportDate;
		private DevExpress.XtraLayout.LayoutControlItem startDateItem;
		private DevExpress.XtraLayout.LayoutControlItem endDateItem;
		private DevExpress.XtraLayout.LayoutControlItem compareStartDateItem;
		private DevExpress.XtraLayout.LayoutControlItem compareEndDateItem;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
		private DevExpress.XtraEditors.SimpleButton runButton;
		private DevExpress.XtraLayout.LayoutControlItem runButtonItem;
		private DevExpress.XtraCharts.ChartControl PrimaryChart;
		private DevExpress.XtraTab.XtraTabControl chartTabs;
		private DevExpress.XtraTab.XtraTabPage chartPage;
		private DevExpress.XtraCharts.ChartControl SecondaryChart;
		private DevExpress.XtraTab.XtraTabPage gridPage;
		private DevExpress.XtraTab.XtraTabPage listPage;
		private DevExpress.XtraGrid.GridControl reportGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraEditors.LabelControl titleLabel;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraLayout.LayoutControlItem closeButtonItem;
		private DevExpress.XtraEditors.CheckEdit ShowPointLabelsCheck;
		private DevExpress.XtraEditors.CheckEdit LegendCheck;
		private DevExpress.XtraEditors.GroupControl optionsGroup;
		private DevExpress.XtraEditors.LabelControl filterLabel;
		private DevExpress.XtraEditors.ComboBoxEdit itemComboBox;
		private DevExpress.XtraEditors.LabelControl sortLabel;
		private DevExpress.XtraEditors.ComboBoxEdit FieldCombo;
		private DevExpress.XtraEditors.SimpleButton addButton;
		private DevExpress.XtraEditors.ListBoxControl FieldListBox;
		private DevExpress.XtraEditors.SimpleButton removeButton;
		private DevExpress.XtraEditors.SimpleButton clearButton;
		public string ReportTitle;
		/// <summary>
		/// Stays null until a table is assigned, so any code reading it must handle the null case.
		/// </summary>
		private DataTable dtData = null;

		/// <summary>
		/// Every designer field is null until InitializeComponent runs.
		/// </summary>
		public FrmMultiItemReport()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call, never from the
			// finalizer, where they may already be collected.
			if (disposing)
			{
				// The components field starts out null, so it is checked before use.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs last so the components owned by this control are released before the base
			// control tears down its handle and child controls.
			base.Dispose(disposing);
		}
	}
}
