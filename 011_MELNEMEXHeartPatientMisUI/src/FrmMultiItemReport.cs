/*
 * Declares the fields of a DevExpress user control: layout items, run and close buttons, two
 * charts placed on tab pages, two check boxes, a field combo box and list box with add, remove and
 * clear buttons, a public title string and a data table.
 */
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
		private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
		private DevExpress.XtraLayout.LayoutControlItem compareStartDateItem;
		private DevExpress.XtraLayout.LayoutControlItem compareEndDateItem;
		private DevExpress.XtraEditors.SimpleButton runButton;
		private DevExpress.XtraLayout.LayoutControlItem runButtonItem;
		private DevExpress.XtraCharts.ChartControl PrimaryChart;
		private DevExpress.XtraTab.XtraTabControl chartTabs;
		private DevExpress.XtraTab.XtraTabPage chartPage;
		private DevExpress.XtraCharts.ChartControl SecondaryChart;
		private DevExpress.XtraTab.XtraTabPage listPage;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraLayout.LayoutControlItem closeButtonItem;
		private DevExpress.XtraEditors.CheckEdit ShowPointLabelsCheck;
		private DevExpress.XtraEditors.CheckEdit LegendCheck;
		private DevExpress.XtraEditors.LabelControl filterLabel;
		private DevExpress.XtraEditors.LabelControl sortLabel;
		private DevExpress.XtraEditors.ComboBoxEdit FieldCombo;
		private DevExpress.XtraEditors.SimpleButton addButton;
		private DevExpress.XtraEditors.ListBoxControl FieldListBox;
		private DevExpress.XtraEditors.SimpleButton removeButton;
		private DevExpress.XtraEditors.SimpleButton clearButton;
		/// <summary>
		/// Public field rather than a property, so any holder of the control can read or replace it
		/// at any time.
		/// </summary>
		public string ReportTitle;
		/// <summary>
		/// Starts as null, so any code that reads it before it is assigned must handle the null
		/// case.
		/// </summary>
		private DataTable reportTable = null;
	}
}
