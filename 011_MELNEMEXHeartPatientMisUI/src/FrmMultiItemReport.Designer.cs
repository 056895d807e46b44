#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary;
using MELNEMEX.Pager.Entity;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraCharts;



namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// 综合查询报表。
    /// </summary>
    public partial class FrmMultiItemReport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// control required for designer variable. 
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean any resources being used. 
        /// </summary> 
        /// <param name="disposing">If true, releasable managed resource is filled; otherwise false. </param> 
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no container-owned components. It is
            // disposed only on an explicit Dispose call, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This must run on both paths so the base control still releases its handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer-maintained, so edits here may be overwritten. Every BeginInit must pair with an
        /// EndInit further down, because properties set between them take effect at EndInit. Both
        /// the preview and print buttons are wired to OnRefreshClicked, and Load goes through
        /// OnOptionsChanged, so those handlers serve several triggers. The pie diagram's rotation
        /// matrix is a serialized 4x4 matrix of sixteen semicolon-separated values, so keep that
        /// count intact.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel3 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView3 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel3 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pieChartPage = new DevExpress.XtraTab.XtraTabPage();
            this.subReportCheck = new DevExpress.XtraEditors.CheckEdit();
            this.singleFieldCheck = new DevExpress.XtraEditors.CheckEdit();
            this.reportGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barChartPage = new DevExpress.XtraTab.XtraTabPage();
            this.pieChart = new DevExpress.XtraCharts.ChartControl();
            this.barChart = new DevExpress.XtraCharts.ChartControl();
            this.gridPage = new DevExpress.XtraTab.XtraTabPage();
            this.subReportList = new DevExpress.XtraEditors.ListBoxControl();
            this.startDateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.subReportComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.reportDateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.endDate = new DevExpress.XtraEditors.DateEdit();
            this.endDateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.startDate = new DevExpress.XtraEditors.DateEdit();
            this.pickupDateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pickupDate = new DevExpress.XtraEditors.DateEdit();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.chartButton = new DevExpress.XtraEditors.SimpleButton();
            this.subReportLabel = new DevExpress.XtraEditors.LabelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.reloadButton = new DevExpress.XtraEditors.SimpleButton();
            this.reportDate = new DevExpress.XtraEditors.DateEdit();
            this.optionsGroup = new DevExpress.XtraEditors.GroupControl();
            this.itemComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.filterButton = new DevExpress.XtraEditors.SimpleButton();
            this.previewButton = new DevExpress.XtraEditors.SimpleButton();
            this.filterButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroupLabel = new DevExpress.XtraEditors.LabelControl();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.previewButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pieChartPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subReportCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.singleFieldCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pieChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).BeginInit();
            this.barChartPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).BeginInit();
            this.gridPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).BeginInit();
            this.optionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subReportComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickupDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickupDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickupDateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewButtonItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterButtonItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(235, 152);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.barChartPage;
            this.tabControl.Size = new System.Drawing.Size(631, 492);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pieChartPage,
            this.barChartPage,
            this.gridPage});
            // 
            // pieChartPage
            // 
            this.pieChartPage.Controls.Add(this.subReportCheck);
            this.pieChartPage.Controls.Add(this.singleFieldCheck);
            this.pieChartPage.Controls.Add(this.pieChart);
            this.pieChartPage.Name = "pieChartPage";
            this.pieChartPage.Size = new System.Drawing.Size(625, 463);
            this.pieChartPage.Text = "xtraTabPage1";
            // 
            // subReportCheck
            // 
            this.subReportCheck.Location = new System.Drawing.Point(98, 15);
            this.subReportCheck.Name = "subReportCheck";
            this.subReportCheck.Properties.Caption = "子报表";
            this.subReportCheck.Size = new System.Drawing.Size(75, 19);
            this.subReportCheck.TabIndex = 1;
            this.subReportCheck.CheckedChanged += new System.EventHandler(this.OnSubReportCheckedChanged);
            // 
            // singleFieldCheck
            // 
            this.singleFieldCheck.Location = new System.Drawing.Point(17, 15);
            this.singleFieldCheck.Name = "singleFieldCheck";
            this.singleFieldCheck.Properties.Caption = "单子段";
            this.singleFieldCheck.Size = new System.Drawing.Size(75, 19);
            this.singleFieldCheck.TabIndex = 1;
            this.singleFieldCheck.CheckedChanged += new System.EventHandler(this.OnSingleFieldCheckedChanged);
            // 
            // reportGrid
            // 
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.Location = new System.Drawing.Point(0, 0);
            this.reportGrid.MainView = this.gridView;
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.Size = new System.Drawing.Size(625, 463);
            this.reportGrid.TabIndex = 0;
            this.reportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView.Appearance.Row.Options.UseTextOptions = true;
            this.gridView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView.GridControl = this.reportGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // barChartPage
            // 
            this.barChartPage.Controls.Add(this.barChart);
            this.barChartPage.Name = "barChartPage";
            this.barChartPage.Size = new System.Drawing.Size(625, 463);
            this.barChartPage.Text = "xtraTabPage2";
            // 
            // pieChart
            // 
            simpleDiagram3D.RotationMatrixSerializable = "0.918019533630627;-0.30282451294217;-0.256158341458043;0;0.302824512942169;0.953094" +
    "774921364;-0.0380602337443603;0;0.256158341458044;-0.0380602337443605;0.965905689307993" +
    ";0;0;0;0;1";
            this.pieChart.Diagram = simpleDiagram3D;
            this.pieChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pieChart.Legend.Visible = false;
            this.pieChart.Location = new System.Drawing.Point(0, 0);
            this.pieChart.Name = "pieChart";
            this.pieChart.RuntimeRotation = true;
            pie3DSeriesLabel2.LineVisible = true;
            pie3DSeriesLabel2.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
            series3.Label = pie3DSeriesLabel2;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.SortingMode = DevExpress.XtraCharts.SortingMode.Descending;
            pie3DSeriesView2.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.MaxValue;
            series3.View = pie3DSeriesView2;
            this.pieChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3};
            pie3DSeriesLabel3.LineVisible = true;
            this.pieChart.SeriesTemplate.Label = pie3DSeriesLabel3;
            this.pieChart.SeriesTemplate.View = pie3DSeriesView3;
            this.pieChart.Size = new System.Drawing.Size(625, 463);
            this.pieChart.TabIndex = 0;
            // 
            // barChart
            // 
            xyDiagram2.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            this.barChart.Diagram = xyDiagram2;
            this.barChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barChart.Location = new System.Drawing.Point(0, 0);
            this.barChart.Name = "barChart";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series4.Label = sideBySideBarSeriesLabel1;
            series4.Name = "Series 1";
            sideBySideBarSeriesLabel2.LineVisible = true;
            series5.Label = sideBySideBarSeriesLabel2;
            series5.Name = "Series 2";
            this.barChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4,
        series5};
            sideBySideBarSeriesLabel3.LineVisible = true;
            this.barChart.SeriesTemplate.Label = sideBySideBarSeriesLabel3;
            this.barChart.Size = new System.Drawing.Size(625, 463);
            this.barChart.TabIndex = 0;
            // 
            // gridPage
            // 
            this.gridPage.Controls.Add(this.reportGrid);
            this.gridPage.Name = "gridPage";
            this.gridPage.Size = new System.Drawing.Size(625, 463);
            this.gridPage.Text = "xtraTabPage3";
            // 
            // subReportList
            // 
            this.subReportList.Location = new System.Drawing.Point(7, 149);
            this.subReportList.Name = "subReportList";
            this.subReportList.Size = new System.Drawing.Size(208, 368);
            this.subReportList.TabIndex = 3;
            this.subReportList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSubReportListMouseUp);
            // 
            // startDateItem
            // 
            this.startDateItem.Control = this.startDate;
            this.startDateItem.CustomizationFormText = "页码:";
            this.startDateItem.Location = new System.Drawing.Point(475, 0);
            this.startDateItem.MaxSize = new System.Drawing.Size(138, 24);
            this.startDateItem.MinSize = new System.Drawing.Size(68, 24);
            this.startDateItem.Name = "startDateItem";
            this.startDateItem.Size = new System.Drawing.Size(138, 36);
            this.startDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.startDateItem.Text = "页码:";
            this.startDateItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.startDateItem.TextSize = new System.Drawing.Size(9, 14);
            this.startDateItem.TextToControlDistance = 5;
            // 
            // subReportComboBox
            // 
            this.subReportComboBox.Location = new System.Drawing.Point(6, 111);
            this.subReportComboBox.Name = "subReportComboBox";
            this.subReportComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.subReportComboBox.Size = new System.Drawing.Size(160, 20);
            this.subReportComboBox.TabIndex = 0;
            this.subReportComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSubReportKeyDown);
            // 
            // reportDateItem
            // 
            this.reportDateItem.Control = this.reportDate;
            this.reportDateItem.CustomizationFormText = "交通事故病史号";
            this.reportDateItem.Location = new System.Drawing.Point(0, 0);
            this.reportDateItem.MaxSize = new System.Drawing.Size(176, 24);
            this.reportDateItem.MinSize = new System.Drawing.Size(106, 24);
            this.reportDateItem.Name = "reportDateItem";
            this.reportDateItem.Size = new System.Drawing.Size(161, 36);
            this.reportDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.reportDateItem.Text = "交通事故病史号";
            this.reportDateItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // endDate
            // 
            this.endDate.EditValue = null;
            this.endDate.Location = new System.Drawing.Point(187, 12);
            this.endDate.Name = "endDate";
            this.endDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDate.Size = new System.Drawing.Size(120, 20);
            this.endDate.StyleController = this.layoutControl;
            this.endDate.TabIndex = 5;
            // 
            // endDateItem
            // 
            this.endDateItem.Control = this.endDate;
            this.endDateItem.CustomizationFormText = "开始日期:";
            this.endDateItem.Location = new System.Drawing.Point(161, 0);
            this.endDateItem.MaxSize = new System.Drawing.Size(138, 24);
            this.endDateItem.MinSize = new System.Drawing.Size(68, 24);
            this.endDateItem.Name = "endDateItem";
            this.endDateItem.Size = new System.Drawing.Size(138, 36);
            this.endDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.endDateItem.Text = "开始日期:";
            this.endDateItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.endDateItem.TextSize = new System.Drawing.Size(9, 14);
            this.endDateItem.TextToControlDistance = 5;
            // 
            // startDate
            // 
            this.startDate.EditValue = null;
            this.startDate.Location = new System.Drawing.Point(501, 12);
            this.startDate.Name = "startDate";
            this.startDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDate.Size = new System.Drawing.Size(120, 20);
            this.startDate.StyleController = this.layoutControl;
            this.startDate.TabIndex = 7;
            // 
            // pickupDateItem
            // 
            this.pickupDateItem.Control = this.pickupDate;
            this.pickupDateItem.CustomizationFormText = "结束日期:";
            this.pickupDateItem.Location = new System.Drawing.Point(299, 0);
            this.pickupDateItem.MaxSize = new System.Drawing.Size(176, 24);
            this.pickupDateItem.MinSize = new System.Drawing.Size(106, 24);
            this.pickupDateItem.Name = "pickupDateItem";
            this.pickupDateItem.Size = new System.Drawing.Size(176, 36);
            this.pickupDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.pickupDateItem.Text = "结束日期:";
            this.pickupDateItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // pickupDate
            // 
            this.pickupDate.EditValue = null;
            this.pickupDate.Location = new System.Drawing.Point(362, 12);
            this.pickupDate.Name = "pickupDate";
            this.pickupDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pickupDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pickupDate.Size = new System.Drawing.Size(121, 20);
            this.pickupDate.StyleController = this.layoutControl;
            this.pickupDate.TabIndex = 6;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            this.emptySpaceItem.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem.Location = new System.Drawing.Point(750, 0);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(87, 36);
            this.emptySpaceItem.Text = "emptySpaceItem1";
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutRootGroup
            // 
            this.layoutRootGroup.CustomizationFormText = "layoutControlGroup1";
            this.layoutRootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.reportDateItem,
            this.endDateItem,
            this.pickupDateItem,
            this.startDateItem,
            this.emptySpaceItem,
            this.previewButtonItem,
            this.filterButtonItem});
            this.layoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutRootGroup.Name = "layoutRootGroup";
            this.layoutRootGroup.Size = new System.Drawing.Size(857, 56);
            this.layoutRootGroup.Text = "layoutControlGroup1";
            this.layoutRootGroup.TextVisible = false;
            // 
            // layoutControl
            // 
            this.layoutControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl.Controls.Add(this.filterButton);
            this.layoutControl.Controls.Add(this.previewButton);
            this.layoutControl.Controls.Add(this.startDate);
            this.layoutControl.Controls.Add(this.pickupDate);
            this.layoutControl.Controls.Add(this.endDate);
            this.layoutControl.Controls.Add(this.reportDate);
            this.layoutControl.Location = new System.Drawing.Point(9, 13);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutRootGroup;
            this.layoutControl.Size = new System.Drawing.Size(857, 56);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl1";
            // 
            // chartButton
            // 
            this.chartButton.Location = new System.Drawing.Point(7, 524);
            this.chartButton.Name = "chartButton";
            this.chartButton.Size = new System.Drawing.Size(101, 23);
            this.chartButton.TabIndex = 4;
            this.chartButton.Text = "统计图(&G)";
            this.chartButton.Click += new System.EventHandler(this.OnChartClicked);
            // 
            // subReportLabel
            // 
            this.subReportLabel.Location = new System.Drawing.Point(7, 89);
            this.subReportLabel.Name = "subReportLabel";
            this.subReportLabel.Size = new System.Drawing.Size(84, 14);
            this.subReportLabel.TabIndex = 1;
            this.subReportLabel.Text = "：选择子报表";
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(457, 97);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(80, 27);
            this.titleLabel.TabIndex = 3;
            this.titleLabel.Text = "标题栏";
            // 
            // reloadButton
            // 
            this.reloadButton.Location = new System.Drawing.Point(172, 108);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(43, 23);
            this.reloadButton.TabIndex = 2;
            this.reloadButton.Text = "刷新";
            this.reloadButton.Click += new System.EventHandler(this.OnReloadClicked);
            // 
            // reportDate
            // 
            this.reportDate.EditValue = null;
            this.reportDate.Location = new System.Drawing.Point(63, 12);
            this.reportDate.Name = "reportDate";
            this.reportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reportDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.reportDate.Size = new System.Drawing.Size(106, 20);
            this.reportDate.StyleController = this.layoutControl;
            this.reportDate.TabIndex = 4;
            // 
            // optionsGroup
            // 
            this.optionsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.optionsGroup.Controls.Add(this.printButton);
            this.optionsGroup.Controls.Add(this.chartButton);
            this.optionsGroup.Controls.Add(this.subReportList);
            this.optionsGroup.Controls.Add(this.reloadButton);
            this.optionsGroup.Controls.Add(this.subReportLabel);
            this.optionsGroup.Controls.Add(this.itemGroupLabel);
            this.optionsGroup.Controls.Add(this.subReportComboBox);
            this.optionsGroup.Controls.Add(this.itemComboBox);
            this.optionsGroup.Location = new System.Drawing.Point(9, 75);
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(220, 564);
            this.optionsGroup.TabIndex = 4;
            // 
            // itemComboBox
            // 
            this.itemComboBox.Location = new System.Drawing.Point(5, 56);
            this.itemComboBox.Name = "itemComboBox";
            this.itemComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.itemComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.itemComboBox.Size = new System.Drawing.Size(161, 20);
            this.itemComboBox.TabIndex = 0;
            this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.OnItemChanged);
            // 
            // filterButton
            // 
            this.filterButton.Location = new System.Drawing.Point(689, 12);
            this.filterButton.Name = "filterButton";
            this.filterButton.Size = new System.Drawing.Size(69, 22);
            this.filterButton.StyleController = this.layoutControl;
            this.filterButton.TabIndex = 9;
            this.filterButton.Text = "过滤";
            this.filterButton.Click += new System.EventHandler(this.OnFilterClicked);
            // 
            // previewButton
            // 
            this.previewButton.Location = new System.Drawing.Point(625, 12);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(60, 22);
            this.previewButton.StyleController = this.layoutControl;
            this.previewButton.TabIndex = 8;
            this.previewButton.Text = "预览";
            this.previewButton.Click += new System.EventHandler(this.OnRefreshClicked);
            // 
            // filterButtonItem
            // 
            this.filterButtonItem.Control = this.filterButton;
            this.filterButtonItem.CustomizationFormText = "过滤";
            this.filterButtonItem.Location = new System.Drawing.Point(677, 0);
            this.filterButtonItem.MaxSize = new System.Drawing.Size(73, 26);
            this.filterButtonItem.MinSize = new System.Drawing.Size(63, 26);
            this.filterButtonItem.Name = "filterButtonItem";
            this.filterButtonItem.Size = new System.Drawing.Size(73, 36);
            this.filterButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.filterButtonItem.Text = "过滤";
            this.filterButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.filterButtonItem.TextToControlDistance = 0;
            this.filterButtonItem.TextVisible = false;
            // 
            // itemGroupLabel
            // 
            this.itemGroupLabel.Location = new System.Drawing.Point(6, 34);
            this.itemGroupLabel.Name = "itemGroupLabel";
            this.itemGroupLabel.Size = new System.Drawing.Size(84, 14);
            this.itemGroupLabel.TabIndex = 1;
            this.itemGroupLabel.Text = "项目分组信息";
            // 
            // printButton
            // 
            this.printButton.Location = new System.Drawing.Point(143, 523);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(72, 23);
            this.printButton.TabIndex = 5;
            this.printButton.Text = "打印(&P)";
            this.printButton.Click += new System.EventHandler(this.OnRefreshClicked);
            // 
            // previewButtonItem
            // 
            this.previewButtonItem.Control = this.previewButton;
            this.previewButtonItem.CustomizationFormText = "预览";
            this.previewButtonItem.Location = new System.Drawing.Point(613, 0);
            this.previewButtonItem.MaxSize = new System.Drawing.Size(64, 26);
            this.previewButtonItem.MinSize = new System.Drawing.Size(39, 26);
            this.previewButtonItem.Name = "previewButtonItem";
            this.previewButtonItem.Size = new System.Drawing.Size(64, 36);
            this.previewButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.previewButtonItem.Text = "预览";
            this.previewButtonItem.TextSize = new System.Drawing.Size(0, 0);
            this.previewButtonItem.TextToControlDistance = 0;
            this.previewButtonItem.TextVisible = false;
            // 
            // FrmMultiItemReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.optionsGroup);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.layoutControl);
            this.Name = "FrmMultiItemReport";
            this.Size = new System.Drawing.Size(876, 649);
            this.Load += new System.EventHandler(this.OnOptionsChanged);
            this.Resize += new System.EventHandler(this.CenterTitleLabel);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pieChartPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subReportCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.singleFieldCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pieChart)).EndInit();
            this.barChartPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barChart)).EndInit();
            this.gridPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsGroup)).EndInit();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subReportComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickupDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickupDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickupDateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previewButtonItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterButtonItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Fields marked public here can be reached from outside this control, so renaming them or
        /// changing their access level alters its public surface.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutRootGroup;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlItem reportDateItem;
        private DevExpress.XtraEditors.DateEdit endDate;
        public DevExpress.XtraEditors.GroupControl optionsGroup;
        private DevExpress.XtraEditors.ListBoxControl subReportList;
        private DevExpress.XtraEditors.ComboBoxEdit subReportComboBox;
        private DevExpress.XtraLayout.LayoutControlItem endDateItem;
        public DevExpress.XtraEditors.DateEdit startDate;
        private DevExpress.XtraLayout.LayoutControlItem pickupDateItem;
        public DevExpress.XtraEditors.DateEdit pickupDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage pieChartPage;
        public DevExpress.XtraGrid.GridControl reportGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraTab.XtraTabPage barChartPage;
        public DevExpress.XtraCharts.ChartControl pieChart;
        public DevExpress.XtraEditors.CheckEdit singleFieldCheck;
        public DevExpress.XtraEditors.CheckEdit subReportCheck;
        public DevExpress.XtraCharts.ChartControl barChart;
        private DevExpress.XtraTab.XtraTabPage gridPage;
        private DevExpress.XtraLayout.LayoutControlItem startDateItem;
        public DevExpress.XtraEditors.DateEdit reportDate;
        public DevExpress.XtraEditors.SimpleButton previewButton;
        public DevExpress.XtraEditors.SimpleButton filterButton;
        public DevExpress.XtraEditors.ComboBoxEdit itemComboBox;
        private DevExpress.XtraLayout.LayoutControlItem filterButtonItem;
        public DevExpress.XtraEditors.LabelControl itemGroupLabel;
        public DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraEditors.LabelControl subReportLabel;
        private DevExpress.XtraEditors.SimpleButton chartButton;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraLayout.LayoutControlItem previewButtonItem;
        private DevExpress.XtraEditors.SimpleButton reloadButton;
    }
}
#pragma warning restore 1591
