namespace MELNEMEX.HeartPatientMis.UI
{
	public partial class FrmPatient : BaseDock
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPatient));
			this.ExportContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.IsOutpatientCheck = new DevExpress.XtraEditors.CheckEdit();
			this.IsDischargedCheck = new DevExpress.XtraEditors.CheckEdit();
			this.HasFollowUpCheck = new DevExpress.XtraEditors.CheckEdit();
			this.HasInsuranceCheck = new DevExpress.XtraEditors.CheckEdit();
			this.ClearDatesButton = new DevExpress.XtraEditors.SimpleButton();
			this.FormLayout = new DevExpress.XtraLayout.LayoutControl();
			this.LastVisitDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.RegisterDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.DepartmentCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.BedNumberEdit = new DevExpress.XtraEditors.TextEdit();
			this.DischargeDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.FollowUpDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.OccupationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.StartDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.EndDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.NameEdit = new DevExpress.XtraEditors.TextEdit();
			this.CardNumberEdit = new DevExpress.XtraEditors.TextEdit();
			this.PhoneEdit = new DevExpress.XtraEditors.TextEdit();
			this.AddressEdit = new DevExpress.XtraEditors.TextEdit();
			this.SexCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.NationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.EducationCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.AdmitStartDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.AdmitEndDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.StatusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.DoctorEdit = new DevExpress.XtraEditors.TextEdit();
			this.WardEdit = new DevExpress.XtraEditors.TextEdit();
			this.RootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.AddressItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.ExportButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.GenderItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.SearchButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.PhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.AgeItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.NameItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.BirthDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.MarriageItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.AdvanceSearchButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.StatusItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.SexItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.SpacerItem = new DevExpress.XtraLayout.EmptySpaceItem();
			this.NationItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.CardNumberItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.ResetButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.FollowUpDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.DischargeDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.DoctorItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.DepartmentItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.RegisterDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.LastVisitDateItem = new DevExpress.XtraLayout.LayoutControlItem();
			this.GridPager = new MELNEMEX.Pager.WinControl.WinGridViewPager();
			this.SearchButton = new DevExpress.XtraEditors.SimpleButton();
			this.AdvanceSearchButton = new DevExpress.XtraEditors.SimpleButton();
			this.ResetButton = new DevExpress.XtraEditors.SimpleButton();
			this.ExportButton = new DevExpress.XtraEditors.SimpleButton();
			this.ExportContextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IsOutpatientCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDischargedCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HasFollowUpCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HasInsuranceCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FormLayout)).BeginInit();
			this.FormLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LastVisitDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LastVisitDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RegisterDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RegisterDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DepartmentCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BedNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DischargeDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DischargeDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FollowUpDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FollowUpDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OccupationCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CardNumberEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AddressEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SexCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NationCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EducationCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitStartDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitStartDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitEndDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitEndDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DoctorEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WardEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RootGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AddressItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ExportButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GenderItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SearchButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PhoneItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AgeItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NameItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BirthDateItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MarriageItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdvanceSearchButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SexItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpacerItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NationItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CardNumberItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ResetButtonItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FollowUpDateItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DischargeDateItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DoctorItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DepartmentItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RegisterDateItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LastVisitDateItem)).BeginInit();
			this.SuspendLayout();
			// 
			// ExportContextMenu
			// 
			this.ExportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportMenuItem});
			this.ExportContextMenu.Name = "rMenu_ExportColSet";
			this.ExportContextMenu.Size = new System.Drawing.Size(237, 26);
			// 
			// ExportMenuItem
			// 
			this.ExportMenuItem.Name = "eraseCols";
			this.ExportMenuItem.Size = new System.Drawing.Size(236, 22);
			this.ExportMenuItem.Text = "";
			// 
			// IsOutpatientCheck
			// 
			this.IsOutpatientCheck.Location = new System.Drawing.Point(371, 111);
			this.IsOutpatientCheck.Name = "IsOutpatientCheck";
			this.IsOutpatientCheck.Properties.Caption = "是否现金患者";
			this.IsOutpatientCheck.Size = new System.Drawing.Size(80, 19);
			this.IsOutpatientCheck.TabIndex = 18;
			this.IsOutpatientCheck.CheckedChanged += new System.EventHandler(this.OnSearchClicked);
			// 
			// IsDischargedCheck
			// 
			this.IsDischargedCheck.Location = new System.Drawing.Point(285, 111);
			this.IsDischargedCheck.Name = "IsDischargedCheck";
			this.IsDischargedCheck.Properties.Caption = "是否允许修改实验室检查结果";
			this.IsDischargedCheck.Size = new System.Drawing.Size(80, 19);
			this.IsDischargedCheck.TabIndex = 18;
			this.IsDischargedCheck.CheckedChanged += new System.EventHandler(this.OnSearchClicked);
			// 
			// HasFollowUpCheck
			// 
			this.HasFollowUpCheck.Location = new System.Drawing.Point(189, 111);
			this.HasFollowUpCheck.Name = "HasFollowUpCheck";
			this.HasFollowUpCheck.Properties.Caption = "";
			this.HasFollowUpCheck.Size = new System.Drawing.Size(80, 19);
			this.HasFollowUpCheck.TabIndex = 18;
			this.HasFollowUpCheck.CheckedChanged += new System.EventHandler(this.OnSearchClicked);
			// 
			// HasInsuranceCheck
			// 
			this.HasInsuranceCheck.Location = new System.Drawing.Point(73, 111);
			this.HasInsuranceCheck.Name = "HasInsuranceCheck";
			this.HasInsuranceCheck.Properties.Caption = "";
			this.HasInsuranceCheck.Size = new System.Drawing.Size(110, 19);
			this.HasInsuranceCheck.TabIndex = 18;
			this.HasInsuranceCheck.CheckedChanged += new System.EventHandler(this.OnSearchClicked);
			// 
			// ClearDatesButton
			// 
			this.ClearDatesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ClearDatesButton.Location = new System.Drawing.Point(864, 115);
			this.ClearDatesButton.Name = "ClearDatesButton";
			this.ClearDatesButton.Size = new System.Drawing.Size(81, 22);
			this.ClearDatesButton.TabIndex = 17;
			this.ClearDatesButton.Text = "病案参考";
			this.ClearDatesButton.Click += new System.EventHandler(this.SetupAdvanceSearchColumns);
			// 
			// FormLayout
			// 
			this.FormLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FormLayout.Controls.Add(this.LastVisitDateEdit);
			this.FormLayout.Controls.Add(this.RegisterDateEdit);
			this.FormLayout.Controls.Add(this.DepartmentCombo);
			this.FormLayout.Controls.Add(this.BedNumberEdit);
			this.FormLayout.Controls.Add(this.DischargeDateEdit);
			this.FormLayout.Controls.Add(this.FollowUpDateEdit);
			this.FormLayout.Controls.Add(this.OccupationCombo);
			this.FormLayout.Controls.Add(this.StartDateEdit);
			this.FormLayout.Controls.Add(this.EndDateEdit);
			this.FormLayout.Controls.Add(this.NameEdit);
			this.FormLayout.Controls.Add(this.CardNumberEdit);
			this.FormLayout.Controls.Add(this.PhoneEdit);
			this.FormLayout.Controls.Add(this.AddressEdit);
			this.FormLayout.Controls.Add(this.SexCombo);
			this.FormLayout.Controls.Add(this.NationCombo);
			this.FormLayout.Controls.Add(this.EducationCombo);
			this.FormLayout.Controls.Add(this.AdmitStartDateEdit);
			this.FormLayout.Controls.Add(this.AdmitEndDateEdit);
			this.FormLayout.Controls.Add(this.StatusCombo);
			this.FormLayout.Controls.Add(this.DoctorEdit);
			this.FormLayout.Controls.Add(this.WardEdit);
			this.FormLayout.Location = new System.Drawing.Point(12, 8);
			this.FormLayout.Name = "layoutControl1";
			this.FormLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
			this.FormLayout.Root = this.RootGroup;
			this.FormLayout.Size = new System.Drawing.Size(1160, 97);
			this.FormLayout.TabIndex = 12;
			this.FormLayout.Text = "layoutControl1";
			// 
			// LastVisitDateEdit
			// 
			this.LastVisitDateEdit.EditValue = null;
			this.LastVisitDateEdit.Location = new System.Drawing.Point(1009, 62);
			this.LastVisitDateEdit.Name = "LastVisitDateEdit";
			this.LastVisitDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.LastVisitDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.LastVisitDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.LastVisitDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.LastVisitDateEdit.Size = new System.Drawing.Size(90, 20);
			this.LastVisitDateEdit.StyleController = this.FormLayout;
			this.LastVisitDateEdit.TabIndex = 21;
			// 
			// RegisterDateEdit
			// 
			this.RegisterDateEdit.EditValue = null;
			this.RegisterDateEdit.Location = new System.Drawing.Point(906, 62);
			this.RegisterDateEdit.Name = "RegisterDateEdit";
			this.RegisterDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.RegisterDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.RegisterDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.RegisterDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.RegisterDateEdit.Size = new System.Drawing.Size(82, 20);
			this.RegisterDateEdit.StyleController = this.FormLayout;
			this.RegisterDateEdit.TabIndex = 20;
			// 
			// DepartmentCombo
			// 
			this.DepartmentCombo.Location = new System.Drawing.Point(1018, 12);
			this.DepartmentCombo.Name = "DepartmentCombo";
			this.DepartmentCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DepartmentCombo.Properties.Items.AddRange(new object[] {
            "",
            "",
            ""});
			this.DepartmentCombo.Size = new System.Drawing.Size(100, 20);
			this.DepartmentCombo.StyleController = this.FormLayout;
			this.DepartmentCombo.TabIndex = 19;
			// 
			// BedNumberEdit
			// 
			this.BedNumberEdit.Location = new System.Drawing.Point(928, 37);
			this.BedNumberEdit.Name = "BedNumberEdit";
			this.BedNumberEdit.Size = new System.Drawing.Size(160, 20);
			this.BedNumberEdit.StyleController = this.FormLayout;
			this.BedNumberEdit.TabIndex = 18;
			// 
			// DischargeDateEdit
			// 
			this.DischargeDateEdit.EditValue = null;
			this.DischargeDateEdit.Location = new System.Drawing.Point(762, 62);
			this.DischargeDateEdit.Name = "DischargeDateEdit";
			this.DischargeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DischargeDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.DischargeDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.DischargeDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.DischargeDateEdit.Size = new System.Drawing.Size(84, 20);
			this.DischargeDateEdit.StyleController = this.FormLayout;
			this.DischargeDateEdit.TabIndex = 17;
			// 
			// FollowUpDateEdit
			// 
			this.FollowUpDateEdit.EditValue = null;
			this.FollowUpDateEdit.Location = new System.Drawing.Point(660, 62);
			this.FollowUpDateEdit.Name = "FollowUpDateEdit";
			this.FollowUpDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.FollowUpDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.FollowUpDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.FollowUpDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.FollowUpDateEdit.Size = new System.Drawing.Size(81, 20);
			this.FollowUpDateEdit.StyleController = this.FormLayout;
			this.FollowUpDateEdit.TabIndex = 16;
			// 
			// OccupationCombo
			// 
			this.OccupationCombo.Location = new System.Drawing.Point(218, 37);
			this.OccupationCombo.Name = "OccupationCombo";
			this.OccupationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.OccupationCombo.Size = new System.Drawing.Size(90, 20);
			this.OccupationCombo.StyleController = this.FormLayout;
			this.OccupationCombo.TabIndex = 15;
			// 
			// StartDateEdit
			// 
			this.StartDateEdit.EditValue = null;
			this.StartDateEdit.Location = new System.Drawing.Point(479, 62);
			this.StartDateEdit.Name = "StartDateEdit";
			this.StartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.StartDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.StartDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.StartDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.StartDateEdit.Size = new System.Drawing.Size(121, 20);
			this.StartDateEdit.StyleController = this.FormLayout;
			this.StartDateEdit.TabIndex = 14;
			// 
			// EndDateEdit
			// 
			this.EndDateEdit.EditValue = null;
			this.EndDateEdit.Location = new System.Drawing.Point(179, 62);
			this.EndDateEdit.Name = "EndDateEdit";
			this.EndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.EndDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.EndDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.EndDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.EndDateEdit.Size = new System.Drawing.Size(129, 20);
			this.EndDateEdit.StyleController = this.FormLayout;
			this.EndDateEdit.TabIndex = 13;
			// 
			// NameEdit
			// 
			this.NameEdit.Location = new System.Drawing.Point(68, 37);
			this.NameEdit.Name = "NameEdit";
			this.NameEdit.Size = new System.Drawing.Size(90, 20);
			this.NameEdit.StyleController = this.FormLayout;
			this.NameEdit.TabIndex = 3;
			// 
			// CardNumberEdit
			// 
			this.CardNumberEdit.Location = new System.Drawing.Point(218, 12);
			this.CardNumberEdit.Name = "CardNumberEdit";
			this.CardNumberEdit.Size = new System.Drawing.Size(90, 20);
			this.CardNumberEdit.StyleController = this.FormLayout;
			this.CardNumberEdit.TabIndex = 4;
			// 
			// PhoneEdit
			// 
			this.PhoneEdit.Location = new System.Drawing.Point(68, 12);
			this.PhoneEdit.Name = "PhoneEdit";
			this.PhoneEdit.Size = new System.Drawing.Size(90, 20);
			this.PhoneEdit.StyleController = this.FormLayout;
			this.PhoneEdit.TabIndex = 5;
			// 
			// AddressEdit
			// 
			this.AddressEdit.Location = new System.Drawing.Point(798, 12);
			this.AddressEdit.Name = "AddressEdit";
			this.AddressEdit.Size = new System.Drawing.Size(160, 20);
			this.AddressEdit.StyleController = this.FormLayout;
			this.AddressEdit.TabIndex = 12;
			// 
			// SexCombo
			// 
			this.SexCombo.Location = new System.Drawing.Point(518, 12);
			this.SexCombo.Name = "SexCombo";
			this.SexCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.SexCombo.Size = new System.Drawing.Size(90, 20);
			this.SexCombo.StyleController = this.FormLayout;
			this.SexCombo.TabIndex = 11;
			// 
			// NationCombo
			// 
			this.NationCombo.Location = new System.Drawing.Point(368, 12);
			this.NationCombo.Name = "NationCombo";
			this.NationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.NationCombo.Size = new System.Drawing.Size(90, 20);
			this.NationCombo.StyleController = this.FormLayout;
			this.NationCombo.TabIndex = 1;
			// 
			// EducationCombo
			// 
			this.EducationCombo.Location = new System.Drawing.Point(668, 12);
			this.EducationCombo.Name = "EducationCombo";
			this.EducationCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.EducationCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
			this.EducationCombo.Size = new System.Drawing.Size(70, 20);
			this.EducationCombo.StyleController = this.FormLayout;
			this.EducationCombo.TabIndex = 10;
			// 
			// AdmitStartDateEdit
			// 
			this.AdmitStartDateEdit.EditValue = null;
			this.AdmitStartDateEdit.Location = new System.Drawing.Point(68, 62);
			this.AdmitStartDateEdit.Name = "AdmitStartDateEdit";
			this.AdmitStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.AdmitStartDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.AdmitStartDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.AdmitStartDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.AdmitStartDateEdit.Properties.Mask.EditMask = "";
			this.AdmitStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.AdmitStartDateEdit.Size = new System.Drawing.Size(90, 20);
			this.AdmitStartDateEdit.StyleController = this.FormLayout;
			this.AdmitStartDateEdit.TabIndex = 6;
			// 
			// AdmitEndDateEdit
			// 
			this.AdmitEndDateEdit.EditValue = null;
			this.AdmitEndDateEdit.Location = new System.Drawing.Point(368, 62);
			this.AdmitEndDateEdit.Name = "AdmitEndDateEdit";
			this.AdmitEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.AdmitEndDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.AdmitEndDateEdit.Properties.VistaTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
			this.AdmitEndDateEdit.Properties.VistaTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
			this.AdmitEndDateEdit.Properties.Mask.EditMask = "";
			this.AdmitEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.AdmitEndDateEdit.Size = new System.Drawing.Size(90, 20);
			this.AdmitEndDateEdit.StyleController = this.FormLayout;
			this.AdmitEndDateEdit.TabIndex = 8;
			// 
			// StatusCombo
			// 
			this.StatusCombo.Location = new System.Drawing.Point(368, 37);
			this.StatusCombo.Name = "StatusCombo";
			this.StatusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.StatusCombo.Properties.Items.AddRange(new object[] {
            "",
            ""});
			this.StatusCombo.Size = new System.Drawing.Size(90, 20);
			this.StatusCombo.StyleController = this.FormLayout;
			this.StatusCombo.TabIndex = 2;
			// 
			// DoctorEdit
			// 
			this.DoctorEdit.Location = new System.Drawing.Point(723, 37);
			this.DoctorEdit.Name = "DoctorEdit";
			this.DoctorEdit.Size = new System.Drawing.Size(145, 20);
			this.DoctorEdit.StyleController = this.FormLayout;
			this.DoctorEdit.TabIndex = 9;
			// 
			// WardEdit
			// 
			this.WardEdit.Location = new System.Drawing.Point(518, 37);
			this.WardEdit.Name = "WardEdit";
			this.WardEdit.Size = new System.Drawing.Size(145, 20);
			this.WardEdit.StyleController = this.FormLayout;
			this.WardEdit.TabIndex = 7;
			// 
			// RootGroup
			// 
			this.RootGroup.CustomizationFormText = "layoutControlGroup1";
			this.RootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.RootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.AddressItem,
            this.ExportButtonItem,
            this.GenderItem,
            this.SearchButtonItem,
            this.PhoneItem,
            this.AgeItem,
            this.NameItem,
            this.BirthDateItem,
            this.MarriageItem,
            this.AdvanceSearchButtonItem,
            this.StatusItem,
            this.SexItem,
            this.SpacerItem,
            this.NationItem,
            this.CardNumberItem,
            this.ResetButtonItem,
            this.FollowUpDateItem,
            this.DischargeDateItem,
            this.DoctorItem,
            this.DepartmentItem,
            this.RegisterDateItem,
            this.LastVisitDateItem});
			this.RootGroup.Location = new System.Drawing.Point(0, 0);
			this.RootGroup.Name = "layoutControlGroup1";
			this.RootGroup.Size = new System.Drawing.Size(1160, 97);
			this.RootGroup.Text = "layoutControlGroup1";
			this.RootGroup.TextVisible = false;
			// 
			// AddressItem
			// 
			this.AddressItem.Control = this.CardNumberEdit;
			this.AddressItem.CustomizationFormText = "检查部位";
			this.AddressItem.Location = new System.Drawing.Point(150, 0);
			this.AddressItem.MaxSize = new System.Drawing.Size(150, 25);
			this.AddressItem.MinSize = new System.Drawing.Size(100, 25);
			this.AddressItem.Name = "layoutControlItem8";
			this.AddressItem.Size = new System.Drawing.Size(150, 25);
			this.AddressItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.AddressItem.Text = "检查部位";
			this.AddressItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// ExportButtonItem
			// 
			this.ExportButtonItem.Control = this.WardEdit;
			this.ExportButtonItem.CustomizationFormText = "影像号";
			this.ExportButtonItem.Location = new System.Drawing.Point(450, 25);
			this.ExportButtonItem.MaxSize = new System.Drawing.Size(205, 25);
			this.ExportButtonItem.MinSize = new System.Drawing.Size(105, 25);
			this.ExportButtonItem.Name = "layoutControlItem12";
			this.ExportButtonItem.Size = new System.Drawing.Size(205, 25);
			this.ExportButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ExportButtonItem.Text = "影像号";
			this.ExportButtonItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// GenderItem
			// 
			this.GenderItem.Control = this.DoctorEdit;
			this.GenderItem.CustomizationFormText = "医保类别";
			this.GenderItem.Location = new System.Drawing.Point(655, 25);
			this.GenderItem.MaxSize = new System.Drawing.Size(205, 25);
			this.GenderItem.MinSize = new System.Drawing.Size(105, 25);
			this.GenderItem.Name = "layoutControlItem14";
			this.GenderItem.Size = new System.Drawing.Size(205, 25);
			this.GenderItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.GenderItem.Text = "医保类别";
			this.GenderItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// SearchButtonItem
			// 
			this.SearchButtonItem.Control = this.PhoneEdit;
			this.SearchButtonItem.CustomizationFormText = "病历号";
			this.SearchButtonItem.Location = new System.Drawing.Point(0, 0);
			this.SearchButtonItem.MaxSize = new System.Drawing.Size(150, 25);
			this.SearchButtonItem.MinSize = new System.Drawing.Size(100, 25);
			this.SearchButtonItem.Name = "layoutControlItem6";
			this.SearchButtonItem.Size = new System.Drawing.Size(150, 25);
			this.SearchButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.SearchButtonItem.Text = "病历号";
			this.SearchButtonItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// PhoneItem
			// 
			this.PhoneItem.Control = this.NameEdit;
			this.PhoneItem.CustomizationFormText = "民 族";
			this.PhoneItem.Location = new System.Drawing.Point(0, 25);
			this.PhoneItem.MaxSize = new System.Drawing.Size(150, 25);
			this.PhoneItem.MinSize = new System.Drawing.Size(100, 25);
			this.PhoneItem.Name = "layoutControlItem7";
			this.PhoneItem.Size = new System.Drawing.Size(150, 25);
			this.PhoneItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.PhoneItem.Text = "民 族";
			this.PhoneItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// AgeItem
			// 
			this.AgeItem.Control = this.SexCombo;
			this.AgeItem.CustomizationFormText = "会诊医院";
			this.AgeItem.Location = new System.Drawing.Point(450, 0);
			this.AgeItem.MaxSize = new System.Drawing.Size(150, 0);
			this.AgeItem.MinSize = new System.Drawing.Size(100, 25);
			this.AgeItem.Name = "layoutControlItem10";
			this.AgeItem.Size = new System.Drawing.Size(150, 25);
			this.AgeItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.AgeItem.Text = "会诊医院";
			this.AgeItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// NameItem
			// 
			this.NameItem.Control = this.NationCombo;
			this.NameItem.CustomizationFormText = "登记日期";
			this.NameItem.Location = new System.Drawing.Point(300, 0);
			this.NameItem.MaxSize = new System.Drawing.Size(175, 0);
			this.NameItem.MinSize = new System.Drawing.Size(100, 25);
			this.NameItem.Name = "layoutControlItem23";
			this.NameItem.Size = new System.Drawing.Size(150, 25);
			this.NameItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.NameItem.Text = "登记日期";
			this.NameItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// BirthDateItem
			// 
			this.BirthDateItem.Control = this.EducationCombo;
			this.BirthDateItem.CustomizationFormText = "间隔";
			this.BirthDateItem.Location = new System.Drawing.Point(600, 0);
			this.BirthDateItem.MaxSize = new System.Drawing.Size(130, 0);
			this.BirthDateItem.MinSize = new System.Drawing.Size(100, 25);
			this.BirthDateItem.Name = "layoutControlItem15";
			this.BirthDateItem.Size = new System.Drawing.Size(130, 25);
			this.BirthDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.BirthDateItem.Text = "间隔";
			this.BirthDateItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// MarriageItem
			// 
			this.MarriageItem.Control = this.AddressEdit;
			this.MarriageItem.CustomizationFormText = "服务类型";
			this.MarriageItem.Location = new System.Drawing.Point(730, 0);
			this.MarriageItem.MaxSize = new System.Drawing.Size(220, 25);
			this.MarriageItem.MinSize = new System.Drawing.Size(100, 25);
			this.MarriageItem.Name = "layoutControlItem11";
			this.MarriageItem.Size = new System.Drawing.Size(220, 25);
			this.MarriageItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.MarriageItem.Text = "服务类型";
			this.MarriageItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// AdvanceSearchButtonItem
			// 
			this.AdvanceSearchButtonItem.Control = this.AdmitStartDateEdit;
			this.AdvanceSearchButtonItem.CustomizationFormText = "最近复查时间";
			this.AdvanceSearchButtonItem.Location = new System.Drawing.Point(0, 50);
			this.AdvanceSearchButtonItem.MaxSize = new System.Drawing.Size(150, 0);
			this.AdvanceSearchButtonItem.MinSize = new System.Drawing.Size(105, 25);
			this.AdvanceSearchButtonItem.Name = "layoutControlItem18";
			this.AdvanceSearchButtonItem.Size = new System.Drawing.Size(150, 27);
			this.AdvanceSearchButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.AdvanceSearchButtonItem.Text = "最近复查时间";
			this.AdvanceSearchButtonItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// StatusItem
			// 
			this.StatusItem.Control = this.EndDateEdit;
			this.StatusItem.CustomizationFormText = "诊断日期";
			this.StatusItem.Location = new System.Drawing.Point(150, 50);
			this.StatusItem.MaxSize = new System.Drawing.Size(150, 24);
			this.StatusItem.MinSize = new System.Drawing.Size(71, 24);
			this.StatusItem.Name = "layoutControlItem21";
			this.StatusItem.Size = new System.Drawing.Size(150, 27);
			this.StatusItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.StatusItem.Text = "诊断日期";
			this.StatusItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.StatusItem.TextSize = new System.Drawing.Size(12, 14);
			this.StatusItem.TextToControlDistance = 5;
			// 
			// SexItem
			// 
			this.SexItem.Control = this.StartDateEdit;
			this.SexItem.CustomizationFormText = "间隔";
			this.SexItem.Location = new System.Drawing.Point(450, 50);
			this.SexItem.MaxSize = new System.Drawing.Size(150, 24);
			this.SexItem.MinSize = new System.Drawing.Size(71, 24);
			this.SexItem.Name = "layoutControlItem19";
			this.SexItem.Size = new System.Drawing.Size(142, 27);
			this.SexItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.SexItem.Text = "间隔";
			this.SexItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.SexItem.TextSize = new System.Drawing.Size(12, 14);
			this.SexItem.TextToControlDistance = 5;
			// 
			// SpacerItem
			// 
			this.SpacerItem.AllowHotTrack = false;
			this.SpacerItem.CustomizationFormText = "emptySpaceItem1";
			this.SpacerItem.Location = new System.Drawing.Point(1091, 50);
			this.SpacerItem.Name = "emptySpaceItem1";
			this.SpacerItem.Size = new System.Drawing.Size(49, 27);
			this.SpacerItem.Text = "emptySpaceItem1";
			this.SpacerItem.TextSize = new System.Drawing.Size(0, 0);
			// 
			// NationItem
			// 
			this.NationItem.Control = this.OccupationCombo;
			this.NationItem.CustomizationFormText = "住院号";
			this.NationItem.Location = new System.Drawing.Point(150, 25);
			this.NationItem.MaxSize = new System.Drawing.Size(305, 24);
			this.NationItem.MinSize = new System.Drawing.Size(105, 24);
			this.NationItem.Name = "layoutControlItem9";
			this.NationItem.Size = new System.Drawing.Size(150, 25);
			this.NationItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.NationItem.Text = "住院号";
			this.NationItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// CardNumberItem
			// 
			this.CardNumberItem.Control = this.StatusCombo;
			this.CardNumberItem.CustomizationFormText = "姓  名";
			this.CardNumberItem.Location = new System.Drawing.Point(300, 25);
			this.CardNumberItem.MaxSize = new System.Drawing.Size(175, 0);
			this.CardNumberItem.MinSize = new System.Drawing.Size(105, 25);
			this.CardNumberItem.Name = "layoutControlItem5";
			this.CardNumberItem.Size = new System.Drawing.Size(150, 25);
			this.CardNumberItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.CardNumberItem.Text = "姓  名";
			this.CardNumberItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// ResetButtonItem
			// 
			this.ResetButtonItem.Control = this.AdmitEndDateEdit;
			this.ResetButtonItem.CustomizationFormText = "入院日期";
			this.ResetButtonItem.Location = new System.Drawing.Point(300, 50);
			this.ResetButtonItem.MaxSize = new System.Drawing.Size(150, 0);
			this.ResetButtonItem.MinSize = new System.Drawing.Size(105, 25);
			this.ResetButtonItem.Name = "ResetButtonItem";
			this.ResetButtonItem.Size = new System.Drawing.Size(150, 27);
			this.ResetButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ResetButtonItem.Text = "入院日期";
			this.ResetButtonItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// FollowUpDateItem
			// 
			this.FollowUpDateItem.Control = this.FollowUpDateEdit;
			this.FollowUpDateItem.CustomizationFormText = "输出";
			this.FollowUpDateItem.Location = new System.Drawing.Point(592, 50);
			this.FollowUpDateItem.MaxSize = new System.Drawing.Size(150, 24);
			this.FollowUpDateItem.MinSize = new System.Drawing.Size(105, 24);
			this.FollowUpDateItem.Name = "layoutControlItem22";
			this.FollowUpDateItem.Size = new System.Drawing.Size(141, 27);
			this.FollowUpDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.FollowUpDateItem.Text = "输出";
			this.FollowUpDateItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// DischargeDateItem
			// 
			this.DischargeDateItem.Control = this.DischargeDateEdit;
			this.DischargeDateItem.CustomizationFormText = "";
			this.DischargeDateItem.Location = new System.Drawing.Point(733, 50);
			this.DischargeDateItem.MaxSize = new System.Drawing.Size(111, 24);
			this.DischargeDateItem.MinSize = new System.Drawing.Size(71, 24);
			this.DischargeDateItem.Name = "DischargeDateItem";
			this.DischargeDateItem.Size = new System.Drawing.Size(105, 27);
			this.DischargeDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.DischargeDateItem.Text = "";
			this.DischargeDateItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.DischargeDateItem.TextSize = new System.Drawing.Size(12, 14);
			this.DischargeDateItem.TextToControlDistance = 5;
			// 
			// DoctorItem
			// 
			this.DoctorItem.Control = this.BedNumberEdit;
			this.DoctorItem.CustomizationFormText = "登记员";
			this.DoctorItem.Location = new System.Drawing.Point(860, 25);
			this.DoctorItem.MaxSize = new System.Drawing.Size(220, 24);
			this.DoctorItem.MinSize = new System.Drawing.Size(105, 24);
			this.DoctorItem.Name = "layoutControlItem17";
			this.DoctorItem.Size = new System.Drawing.Size(280, 25);
			this.DoctorItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.DoctorItem.Text = "登记员";
			this.DoctorItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// DepartmentItem
			// 
			this.DepartmentItem.Control = this.DepartmentCombo;
			this.DepartmentItem.CustomizationFormText = "就诊医院";
			this.DepartmentItem.Location = new System.Drawing.Point(950, 0);
			this.DepartmentItem.MaxSize = new System.Drawing.Size(160, 24);
			this.DepartmentItem.MinSize = new System.Drawing.Size(110, 24);
			this.DepartmentItem.Name = "layoutControlItem3";
			this.DepartmentItem.Size = new System.Drawing.Size(190, 25);
			this.DepartmentItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.DepartmentItem.Text = "就诊医院";
			this.DepartmentItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// RegisterDateItem
			// 
			this.RegisterDateItem.Control = this.RegisterDateEdit;
			this.RegisterDateItem.CustomizationFormText = "医保类型";
			this.RegisterDateItem.Location = new System.Drawing.Point(838, 50);
			this.RegisterDateItem.MaxSize = new System.Drawing.Size(150, 24);
			this.RegisterDateItem.MinSize = new System.Drawing.Size(110, 24);
			this.RegisterDateItem.Name = "RegisterDateItem";
			this.RegisterDateItem.Size = new System.Drawing.Size(142, 27);
			this.RegisterDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.RegisterDateItem.Text = "医保类型";
			this.RegisterDateItem.TextSize = new System.Drawing.Size(53, 14);
			// 
			// LastVisitDateItem
			// 
			this.LastVisitDateItem.Control = this.LastVisitDateEdit;
			this.LastVisitDateItem.CustomizationFormText = "";
			this.LastVisitDateItem.Location = new System.Drawing.Point(980, 50);
			this.LastVisitDateItem.MaxSize = new System.Drawing.Size(111, 24);
			this.LastVisitDateItem.MinSize = new System.Drawing.Size(71, 24);
			this.LastVisitDateItem.Name = "LastVisitDateItem";
			this.LastVisitDateItem.Size = new System.Drawing.Size(111, 27);
			this.LastVisitDateItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.LastVisitDateItem.Text = "";
			this.LastVisitDateItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.LastVisitDateItem.TextSize = new System.Drawing.Size(12, 14);
			this.LastVisitDateItem.TextToControlDistance = 5;
			// 
			// GridPager
			// 
			this.GridPager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GridPager.AppendedMenu = null;
			this.GridPager.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("grvList.ColumnNameAlias")));
			this.GridPager.DataSource = null;
			this.GridPager.DisplayColumns = "";
			this.GridPager.Location = new System.Drawing.Point(12, 145);
			this.GridPager.MinimumSize = new System.Drawing.Size(540, 0);
			this.GridPager.Name = "grvList";
			this.GridPager.PrintTitle = "";
			this.GridPager.ShowCheckBox = false;
			this.GridPager.ShowExportButton = true;
			this.GridPager.Size = new System.Drawing.Size(1160, 530);
			this.GridPager.TabIndex = 11;
			// 
			// SearchButton
			// 
			this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchButton.Location = new System.Drawing.Point(789, 115);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Size = new System.Drawing.Size(69, 22);
			this.SearchButton.TabIndex = 14;
			this.SearchButton.Text = "";
			this.SearchButton.Click += new System.EventHandler(this.OnResetClick);
			// 
			// AdvanceSearchButton
			// 
			this.AdvanceSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AdvanceSearchButton.Location = new System.Drawing.Point(953, 115);
			this.AdvanceSearchButton.Name = "AdvanceSearchButton";
			this.AdvanceSearchButton.Size = new System.Drawing.Size(69, 22);
			this.AdvanceSearchButton.TabIndex = 15;
			this.AdvanceSearchButton.Text = "新患者";
			this.AdvanceSearchButton.Click += new System.EventHandler(this.OnEditClick);
			// 
			// ResetButton
			// 
			this.ResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ResetButton.Location = new System.Drawing.Point(1103, 115);
			this.ResetButton.Name = "ResetButton";
			this.ResetButton.Size = new System.Drawing.Size(69, 22);
			this.ResetButton.TabIndex = 15;
			this.ResetButton.Text = "";
			this.ResetButton.Click += new System.EventHandler(this.ExportPatients);
			// 
			// ExportButton
			// 
			this.ExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ExportButton.Location = new System.Drawing.Point(1028, 115);
			this.ExportButton.Name = "ExportButton";
			this.ExportButton.Size = new System.Drawing.Size(69, 22);
			this.ExportButton.TabIndex = 15;
			this.ExportButton.Text = "";
			this.ExportButton.Click += new System.EventHandler(this.OnImportClick);
			// 
			// FrmPatient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1184, 680);
			this.Controls.Add(this.IsOutpatientCheck);
			this.Controls.Add(this.IsDischargedCheck);
			this.Controls.Add(this.HasFollowUpCheck);
			this.Controls.Add(this.HasInsuranceCheck);
			this.Controls.Add(this.ClearDatesButton);
			this.Controls.Add(this.FormLayout);
			this.Controls.Add(this.GridPager);
			this.Controls.Add(this.SearchButton);
			this.Controls.Add(this.AdvanceSearchButton);
			this.Controls.Add(this.ResetButton);
			this.Controls.Add(this.ExportButton);
			this.Name = "FrmPatient";
			this.Text = "病人登记";
			this.ExportContextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.IsOutpatientCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IsDischargedCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HasFollowUpCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HasInsuranceCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FormLayout)).EndInit();
			this.FormLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LastVisitDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LastVisitDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RegisterDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RegisterDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DepartmentCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BedNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DischargeDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DischargeDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FollowUpDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FollowUpDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OccupationCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StartDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NameEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CardNumberEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AddressEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SexCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NationCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EducationCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitStartDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitStartDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitEndDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdmitEndDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DoctorEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WardEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RootGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AddressItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ExportButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GenderItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SearchButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PhoneItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AgeItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NameItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BirthDateItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MarriageItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdvanceSearchButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SexItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpacerItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NationItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CardNumberItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ResetButtonItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FollowUpDateItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DischargeDateItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DoctorItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DepartmentItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RegisterDateItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LastVisitDateItem)).EndInit();
			this.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip ExportContextMenu;
		private System.Windows.Forms.ToolStripMenuItem ExportMenuItem;
		private DevExpress.XtraEditors.CheckEdit IsOutpatientCheck;
		private DevExpress.XtraEditors.CheckEdit IsDischargedCheck;
		private DevExpress.XtraEditors.CheckEdit HasFollowUpCheck;
		private DevExpress.XtraEditors.CheckEdit HasInsuranceCheck;
		private DevExpress.XtraEditors.SimpleButton ClearDatesButton;
		private DevExpress.XtraLayout.LayoutControl FormLayout;
		private DevExpress.XtraEditors.DateEdit LastVisitDateEdit;
		private DevExpress.XtraEditors.DateEdit RegisterDateEdit;
		private DevExpress.XtraEditors.ComboBoxEdit DepartmentCombo;
		private DevExpress.XtraEditors.TextEdit BedNumberEdit;
		private DevExpress.XtraEditors.DateEdit DischargeDateEdit;
		private DevExpress.XtraEditors.DateEdit FollowUpDateEdit;
		private DevExpress.XtraEditors.ComboBoxEdit OccupationCombo;
		private DevExpress.XtraEditors.DateEdit StartDateEdit;
		private DevExpress.XtraEditors.DateEdit EndDateEdit;
		private DevExpress.XtraEditors.TextEdit NameEdit;
		private DevExpress.XtraEditors.TextEdit CardNumberEdit;
		private DevExpress.XtraEditors.TextEdit PhoneEdit;
		private DevExpress.XtraEditors.TextEdit AddressEdit;
		private DevExpress.XtraEditors.ComboBoxEdit SexCombo;
		private DevExpress.XtraEditors.ComboBoxEdit NationCombo;
		private DevExpress.XtraEditors.ComboBoxEdit EducationCombo;
		private DevExpress.XtraEditors.DateEdit AdmitStartDateEdit;
		private DevExpress.XtraEditors.DateEdit AdmitEndDateEdit;
		private DevExpress.XtraEditors.ComboBoxEdit StatusCombo;
		private DevExpress.XtraEditors.TextEdit DoctorEdit;
		private DevExpress.XtraEditors.TextEdit WardEdit;
		private DevExpress.XtraLayout.LayoutControlGroup RootGroup;
		private DevExpress.XtraLayout.LayoutControlItem AddressItem;
		private DevExpress.XtraLayout.LayoutControlItem ExportButtonItem;
		private DevExpress.XtraLayout.LayoutControlItem GenderItem;
		private DevExpress.XtraLayout.LayoutControlItem SearchButtonItem;
		private DevExpress.XtraLayout.LayoutControlItem PhoneItem;
		private DevExpress.XtraLayout.LayoutControlItem AgeItem;
		private DevExpress.XtraLayout.LayoutControlItem NameItem;
		private DevExpress.XtraLayout.LayoutControlItem BirthDateItem;
		private DevExpress.XtraLayout.LayoutControlItem MarriageItem;
		private DevExpress.XtraLayout.LayoutControlItem AdvanceSearchButtonItem;
		private DevExpress.XtraLayout.LayoutControlItem StatusItem;
		private DevExpress.XtraLayout.LayoutControlItem SexItem;
		private DevExpress.XtraLayout.EmptySpaceItem SpacerItem;
		private DevExpress.XtraLayout.LayoutControlItem NationItem;
		private DevExpress.XtraLayout.LayoutControlItem CardNumberItem;
		private DevExpress.XtraLayout.LayoutControlItem ResetButtonItem;
		private DevExpress.XtraLayout.LayoutControlItem FollowUpDateItem;
		private DevExpress.XtraLayout.LayoutControlItem DischargeDateItem;
		private DevExpress.XtraLayout.LayoutControlItem DoctorItem;
		private DevExpress.XtraLayout.LayoutControlItem DepartmentItem;
		private DevExpress.XtraLayout.LayoutControlItem RegisterDateItem;
		private DevExpress.XtraLayout.LayoutControlItem LastVisitDateItem;
		private MELNEMEX.Pager.WinControl.WinGridViewPager GridPager;
		private DevExpress.XtraEditors.SimpleButton SearchButton;
		private DevExpress.XtraEditors.SimpleButton AdvanceSearchButton;
		private DevExpress.XtraEditors.SimpleButton ResetButton;
		private DevExpress.XtraEditors.SimpleButton ExportButton;
	}
}
