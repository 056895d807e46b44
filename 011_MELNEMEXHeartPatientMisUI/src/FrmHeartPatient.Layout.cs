/*
 * Builds the form's layout: a vertical split with filter editors in a layout control on top, and a
 * paged grid plus four click-wired buttons below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;

namespace MELNEMEX.HeartPatientMis.UI
{
    using StringResources = global::StringResources.StringResources;
    public partial class FrmHeartPatient : BaseDock
    {
        /// <summary>
        /// The BeginInit and Suspend calls are paired with EndInit and Resume calls, so all
        /// property settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHeartPatient));
            this.clearButton = new DevExpress.XtraEditors.SimpleButton();
            this.refreshButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.printButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridPager = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.cardNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.typeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rootLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.keywordLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.startDateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.exportLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.buttonsLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.endDateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.hospitalNoEdit = new DevExpress.XtraEditors.TextEdit();
            this.pageSizeLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keywordLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalNoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearButton.Location = new System.Drawing.Point(1097, 2);
            this.clearButton.Name = StringResources.GetString(60532);
            this.clearButton.Size = new System.Drawing.Size(69, 22);
            this.clearButton.TabIndex = 15;
            this.clearButton.Text = StringResources.GetString(60554);
            this.clearButton.Click += new System.EventHandler(this.ShowEditPatientDialog);
            // 
            // refreshButton
            // 
            this.refreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshButton.Location = new System.Drawing.Point(1018, 2);
            this.refreshButton.Name = StringResources.GetString(60562);
            this.refreshButton.Size = new System.Drawing.Size(69, 22);
            this.refreshButton.TabIndex = 14;
            this.refreshButton.Text = StringResources.GetString(60584);
            this.refreshButton.Click += new System.EventHandler(this.OnResetSearchClick);
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.Location = new System.Drawing.Point(1247, 2);
            this.searchButton.Name = StringResources.GetString(60592);
            this.searchButton.Size = new System.Drawing.Size(69, 22);
            this.searchButton.TabIndex = 15;
            this.searchButton.Text = StringResources.GetString(60614);
            this.searchButton.Click += new System.EventHandler(this.ExportPatientsToExcel);
            // 
            // printButton
            // 
            this.printButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printButton.Location = new System.Drawing.Point(1172, 2);
            this.printButton.Name = StringResources.GetString(60622);
            this.printButton.Size = new System.Drawing.Size(69, 22);
            this.printButton.TabIndex = 15;
            this.printButton.Text = StringResources.GetString(60644);
            this.printButton.Click += new System.EventHandler(this.OnPrintClick);
            // 
            // gridPager
            // 
            this.gridPager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPager.AppendedMenu = null;
            this.gridPager.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringResources.GetString(60652))));
            this.gridPager.DataSource = null;
            this.gridPager.DisplayColumns = "";
            this.gridPager.Location = new System.Drawing.Point(3, 28);
            this.gridPager.MinimumSize = new System.Drawing.Size(540, 0);
            this.gridPager.Name = StringResources.GetString(60722);
            this.gridPager.PrintTitle = "";
            this.gridPager.ShowCheckBox = false;
            this.gridPager.ShowExportButton = true;
            this.gridPager.Size = new System.Drawing.Size(1322, 615);
            this.gridPager.TabIndex = 11;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = StringResources.GetString(60760);
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl
            // 
            this.layoutControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl.Controls.Add(this.hospitalNoEdit);
            this.layoutControl.Controls.Add(this.endDateEdit);
            this.layoutControl.Controls.Add(this.cardNoEdit);
            this.layoutControl.Controls.Add(this.nameEdit);
            this.layoutControl.Controls.Add(this.startDateEdit);
            this.layoutControl.Controls.Add(this.typeComboBox);
            this.layoutControl.Location = new System.Drawing.Point(3, 13);
            this.layoutControl.Name = StringResources.GetString(60798);
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl.Root = this.rootLayoutGroup;
            this.layoutControl.Size = new System.Drawing.Size(1317, 47);
            this.layoutControl.TabIndex = 12;
            this.layoutControl.Text = StringResources.GetString(60830);
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(722, 12);
            this.endDateEdit.Name = StringResources.GetString(60862);
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.endDateEdit.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.endDateEdit.Size = new System.Drawing.Size(120, 20);
            this.endDateEdit.StyleController = this.layoutControl;
            this.endDateEdit.TabIndex = 37;
            // 
            // cardNoEdit
            // 
            this.cardNoEdit.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cardNoEdit.Location = new System.Drawing.Point(455, 12);
            this.cardNoEdit.Name = StringResources.GetString(60898);
            this.cardNoEdit.Size = new System.Drawing.Size(60, 20);
            this.cardNoEdit.StyleController = this.layoutControl;
            this.cardNoEdit.TabIndex = 36;
            // 
            // nameEdit
            // 
            this.nameEdit.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.nameEdit.Location = new System.Drawing.Point(377, 12);
            this.nameEdit.Name = StringResources.GetString(60916);
            this.nameEdit.Size = new System.Drawing.Size(60, 20);
            this.nameEdit.StyleController = this.layoutControl;
            this.nameEdit.TabIndex = 2;
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(584, 12);
            this.startDateEdit.Name = StringResources.GetString(60934);
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.startDateEdit.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.startDateEdit.Properties.Mask.EditMask = "";
            this.startDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.startDateEdit.Size = new System.Drawing.Size(120, 20);
            this.startDateEdit.StyleController = this.layoutControl;
            this.startDateEdit.TabIndex = 3;
            // 
            // typeComboBox
            // 
            this.typeComboBox.Location = new System.Drawing.Point(218, 12);
            this.typeComboBox.Name = StringResources.GetString(60970);
            this.typeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typeComboBox.Properties.Items.AddRange(new object[] {
            StringResources.GetString(60986),
            StringResources.GetString(60992)});
            this.typeComboBox.Size = new System.Drawing.Size(100, 20);
            this.typeComboBox.StyleController = this.layoutControl;
            this.typeComboBox.TabIndex = 1;
            // 
            // rootLayoutGroup
            // 
            this.rootLayoutGroup.CustomizationFormText = StringResources.GetString(60998);
            this.rootLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.keywordLayoutItem,
            this.startDateLayoutItem,
            this.exportLayoutItem,
            this.buttonsLayoutItem,
            this.endDateLayoutItem,
            this.pageSizeLayoutItem});
            this.rootLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this.rootLayoutGroup.Name = StringResources.GetString(61040);
            this.rootLayoutGroup.Size = new System.Drawing.Size(1317, 47);
            this.rootLayoutGroup.Text = StringResources.GetString(61082);
            this.rootLayoutGroup.TextVisible = false;
            // 
            // keywordLayoutItem
            // 
            this.keywordLayoutItem.Control = this.typeComboBox;
            this.keywordLayoutItem.CustomizationFormText = StringResources.GetString(61124);
            this.keywordLayoutItem.Location = new System.Drawing.Point(151, 0);
            this.keywordLayoutItem.MaxSize = new System.Drawing.Size(159, 0);
            this.keywordLayoutItem.MinSize = new System.Drawing.Size(109, 25);
            this.keywordLayoutItem.Name = StringResources.GetString(61132);
            this.keywordLayoutItem.Size = new System.Drawing.Size(159, 27);
            this.keywordLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.keywordLayoutItem.Text = StringResources.GetString(61172);
            this.keywordLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.keywordLayoutItem.TextSize = new System.Drawing.Size(50, 14);
            this.keywordLayoutItem.TextToControlDistance = 5;
            // 
            // startDateLayoutItem
            // 
            this.startDateLayoutItem.Control = this.nameEdit;
            this.startDateLayoutItem.CustomizationFormText = StringResources.GetString(61180);
            this.startDateLayoutItem.Location = new System.Drawing.Point(310, 0);
            this.startDateLayoutItem.MaxSize = new System.Drawing.Size(119, 25);
            this.startDateLayoutItem.MinSize = new System.Drawing.Size(79, 25);
            this.startDateLayoutItem.Name = StringResources.GetString(61188);
            this.startDateLayoutItem.Size = new System.Drawing.Size(119, 27);
            this.startDateLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.startDateLayoutItem.Text = StringResources.GetString(61228);
            this.startDateLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.startDateLayoutItem.TextSize = new System.Drawing.Size(50, 14);
            this.startDateLayoutItem.TextToControlDistance = 5;
            // 
            // exportLayoutItem
            // 
            this.exportLayoutItem.Control = this.cardNoEdit;
            this.exportLayoutItem.CustomizationFormText = StringResources.GetString(61236);
            this.exportLayoutItem.Location = new System.Drawing.Point(429, 0);
            this.exportLayoutItem.MaxSize = new System.Drawing.Size(78, 24);
            this.exportLayoutItem.MinSize = new System.Drawing.Size(68, 24);
            this.exportLayoutItem.Name = StringResources.GetString(61242);
            this.exportLayoutItem.Size = new System.Drawing.Size(78, 27);
            this.exportLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.exportLayoutItem.Text = StringResources.GetString(61284);
            this.exportLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.exportLayoutItem.TextSize = new System.Drawing.Size(9, 14);
            this.exportLayoutItem.TextToControlDistance = 5;
            // 
            // buttonsLayoutItem
            // 
            this.buttonsLayoutItem.Control = this.startDateEdit;
            this.buttonsLayoutItem.CustomizationFormText = StringResources.GetString(61290);
            this.buttonsLayoutItem.Location = new System.Drawing.Point(507, 0);
            this.buttonsLayoutItem.MaxSize = new System.Drawing.Size(189, 25);
            this.buttonsLayoutItem.MinSize = new System.Drawing.Size(125, 25);
            this.buttonsLayoutItem.Name = StringResources.GetString(61306);
            this.buttonsLayoutItem.Size = new System.Drawing.Size(189, 27);
            this.buttonsLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.buttonsLayoutItem.Text = StringResources.GetString(61346);
            this.buttonsLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.buttonsLayoutItem.TextSize = new System.Drawing.Size(60, 14);
            this.buttonsLayoutItem.TextToControlDistance = 5;
            // 
            // endDateLayoutItem
            // 
            this.endDateLayoutItem.Control = this.endDateEdit;
            this.endDateLayoutItem.CustomizationFormText = StringResources.GetString(61362);
            this.endDateLayoutItem.Location = new System.Drawing.Point(696, 0);
            this.endDateLayoutItem.MaxSize = new System.Drawing.Size(138, 24);
            this.endDateLayoutItem.MinSize = new System.Drawing.Size(68, 24);
            this.endDateLayoutItem.Name = StringResources.GetString(61368);
            this.endDateLayoutItem.Size = new System.Drawing.Size(601, 27);
            this.endDateLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.endDateLayoutItem.Text = StringResources.GetString(61410);
            this.endDateLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.endDateLayoutItem.TextSize = new System.Drawing.Size(9, 14);
            this.endDateLayoutItem.TextToControlDistance = 5;
            // 
            // splitContainer
            // 
            this.splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Horizontal = false;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = StringResources.GetString(61416);
            this.splitContainer.Panel1.Controls.Add(this.layoutControl);
            this.splitContainer.Panel1.Text = StringResources.GetString(61450);
            this.splitContainer.Panel2.Controls.Add(this.gridPager);
            this.splitContainer.Panel2.Controls.Add(this.searchButton);
            this.splitContainer.Panel2.Controls.Add(this.printButton);
            this.splitContainer.Panel2.Controls.Add(this.clearButton);
            this.splitContainer.Panel2.Controls.Add(this.refreshButton);
            this.splitContainer.Panel2.Text = StringResources.GetString(61466);
            this.splitContainer.Size = new System.Drawing.Size(1328, 712);
            this.splitContainer.SplitterPosition = 61;
            this.splitContainer.TabIndex = 17;
            this.splitContainer.Text = StringResources.GetString(61482);
            // 
            // hospitalNoEdit
            // 
            this.hospitalNoEdit.Location = new System.Drawing.Point(67, 12);
            this.hospitalNoEdit.Name = StringResources.GetString(61530);
            this.hospitalNoEdit.Size = new System.Drawing.Size(92, 20);
            this.hospitalNoEdit.StyleController = this.layoutControl;
            this.hospitalNoEdit.TabIndex = 38;
            // 
            // pageSizeLayoutItem
            // 
            this.pageSizeLayoutItem.Control = this.hospitalNoEdit;
            this.pageSizeLayoutItem.CustomizationFormText = StringResources.GetString(61548);
            this.pageSizeLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.pageSizeLayoutItem.MaxSize = new System.Drawing.Size(151, 24);
            this.pageSizeLayoutItem.MinSize = new System.Drawing.Size(81, 24);
            this.pageSizeLayoutItem.Name = StringResources.GetString(61556);
            this.pageSizeLayoutItem.Size = new System.Drawing.Size(151, 27);
            this.pageSizeLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.pageSizeLayoutItem.Text = StringResources.GetString(61596);
            this.pageSizeLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.pageSizeLayoutItem.TextSize = new System.Drawing.Size(50, 20);
            this.pageSizeLayoutItem.TextToControlDistance = 5;
            // 
            // FrmHeartPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 712);
            this.Controls.Add(this.splitContainer);
            this.Name = StringResources.GetString(61604);
            this.Text = StringResources.GetString(61638);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardNoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keywordLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonsLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hospitalNoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSizeLayoutItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
