namespace MELNEMEX.StaffData.UI
{
    partial class FrmStaff
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStaff));
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtTitles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLeaveDate = new DevExpress.XtraEditors.DateEdit();
            this.txtEnterDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.txtBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.txtWorkingDate = new DevExpress.XtraEditors.DateEdit();
            this.txtParty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNativePlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPolitical = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtIsOuter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNationality = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStaffType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMarriage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSex = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNationality = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNativePlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPolitical = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemParty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMarriage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBirthDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIsOuter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWorkingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStaffType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnterDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeaveDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemTitles = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNativePlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPolitical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsOuter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNationality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNativePlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPolitical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarriage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsOuter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaffType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeaveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitles)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(777, 112);
            this.btnAdd.Name = nameof(btnAdd);
            this.btnAdd.Size = new System.Drawing.Size(69, 22);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(702, 112);
            this.btnSearch.Name = nameof(btnSearch);
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(927, 112);
            this.btnExport.Name = nameof(btnExport);
            this.btnExport.Size = new System.Drawing.Size(69, 22);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "导出(&O)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(852, 112);
            this.btnImport.Name = nameof(btnImport);
            this.btnImport.Size = new System.Drawing.Size(69, 22);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "导入(&I)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("fgQaGP6SNK.ColumnNameAlias")));
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 140);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = nameof(winGridViewPager1);
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(984, 535);
            this.winGridViewPager1.TabIndex = 11;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtTitles);
            this.layoutControl1.Controls.Add(this.txtLeaveDate);
            this.layoutControl1.Controls.Add(this.txtEnterDate);
            this.layoutControl1.Controls.Add(this.txtCode);
            this.layoutControl1.Controls.Add(this.txtBirthDate);
            this.layoutControl1.Controls.Add(this.txtWorkingDate);
            this.layoutControl1.Controls.Add(this.txtParty);
            this.layoutControl1.Controls.Add(this.txtNativePlace);
            this.layoutControl1.Controls.Add(this.txtPolitical);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtIsOuter);
            this.layoutControl1.Controls.Add(this.txtSex);
            this.layoutControl1.Controls.Add(this.txtNationality);
            this.layoutControl1.Controls.Add(this.txtStaffType);
            this.layoutControl1.Controls.Add(this.txtMarriage);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = nameof(layoutControl1);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 98);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtTitles
            // 
            this.txtTitles.Location = new System.Drawing.Point(822, 64);
            this.txtTitles.Name = nameof(txtTitles);
            this.txtTitles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTitles.Size = new System.Drawing.Size(120, 20);
            this.txtTitles.StyleController = this.layoutControl1;
            this.txtTitles.TabIndex = 15;
            this.txtTitles.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTitles_KeyUp);
            // 
            // txtLeaveDate
            // 
            this.txtLeaveDate.EditValue = null;
            this.txtLeaveDate.Location = new System.Drawing.Point(623, 64);
            this.txtLeaveDate.Name = nameof(txtLeaveDate);
            this.txtLeaveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLeaveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLeaveDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtLeaveDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtLeaveDate.Size = new System.Drawing.Size(120, 20);
            this.txtLeaveDate.StyleController = this.layoutControl1;
            this.txtLeaveDate.TabIndex = 14;
            // 
            // txtEnterDate
            // 
            this.txtEnterDate.EditValue = null;
            this.txtEnterDate.Location = new System.Drawing.Point(225, 64);
            this.txtEnterDate.Name = nameof(txtEnterDate);
            this.txtEnterDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEnterDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEnterDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEnterDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtEnterDate.Size = new System.Drawing.Size(120, 20);
            this.txtEnterDate.StyleController = this.layoutControl1;
            this.txtEnterDate.TabIndex = 13;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(87, 12);
            this.txtCode.Name = nameof(txtCode);
            this.txtCode.Size = new System.Drawing.Size(120, 20);
            this.txtCode.StyleController = this.layoutControl1;
            this.txtCode.TabIndex = 1;
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.EditValue = null;
            this.txtBirthDate.Location = new System.Drawing.Point(87, 64);
            this.txtBirthDate.Name = nameof(txtBirthDate);
            this.txtBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBirthDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBirthDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtBirthDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtBirthDate.Properties.Mask.EditMask = "";
            this.txtBirthDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtBirthDate.Size = new System.Drawing.Size(120, 20);
            this.txtBirthDate.StyleController = this.layoutControl1;
            this.txtBirthDate.TabIndex = 3;
            // 
            // txtWorkingDate
            // 
            this.txtWorkingDate.EditValue = null;
            this.txtWorkingDate.Location = new System.Drawing.Point(485, 64);
            this.txtWorkingDate.Name = nameof(txtWorkingDate);
            this.txtWorkingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWorkingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtWorkingDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtWorkingDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtWorkingDate.Properties.Mask.EditMask = "";
            this.txtWorkingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtWorkingDate.Size = new System.Drawing.Size(120, 20);
            this.txtWorkingDate.StyleController = this.layoutControl1;
            this.txtWorkingDate.TabIndex = 7;
            // 
            // txtParty
            // 
            this.txtParty.Location = new System.Drawing.Point(485, 38);
            this.txtParty.Name = nameof(txtParty);
            this.txtParty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtParty.Size = new System.Drawing.Size(95, 20);
            this.txtParty.StyleController = this.layoutControl1;
            this.txtParty.TabIndex = 9;
            // 
            // txtNativePlace
            // 
            this.txtNativePlace.Location = new System.Drawing.Point(87, 38);
            this.txtNativePlace.Name = nameof(txtNativePlace);
            this.txtNativePlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNativePlace.Size = new System.Drawing.Size(120, 20);
            this.txtNativePlace.StyleController = this.layoutControl1;
            this.txtNativePlace.TabIndex = 6;
            // 
            // txtPolitical
            // 
            this.txtPolitical.Location = new System.Drawing.Point(286, 38);
            this.txtPolitical.Name = nameof(txtPolitical);
            this.txtPolitical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPolitical.Size = new System.Drawing.Size(120, 20);
            this.txtPolitical.StyleController = this.layoutControl1;
            this.txtPolitical.TabIndex = 8;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(286, 12);
            this.txtName.Name = nameof(txtName);
            this.txtName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtName.Properties.Items.AddRange(new object[] {
            "否",
            "是"});
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 2;
            // 
            // txtIsOuter
            // 
            this.txtIsOuter.Location = new System.Drawing.Point(485, 12);
            this.txtIsOuter.Name = nameof(txtIsOuter);
            this.txtIsOuter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIsOuter.Size = new System.Drawing.Size(95, 20);
            this.txtIsOuter.StyleController = this.layoutControl1;
            this.txtIsOuter.TabIndex = 11;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(659, 12);
            this.txtSex.Name = nameof(txtSex);
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Size = new System.Drawing.Size(117, 20);
            this.txtSex.StyleController = this.layoutControl1;
            this.txtSex.TabIndex = 4;
            // 
            // txtNationality
            // 
            this.txtNationality.Location = new System.Drawing.Point(855, 12);
            this.txtNationality.Name = nameof(txtNationality);
            this.txtNationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNationality.Size = new System.Drawing.Size(117, 20);
            this.txtNationality.StyleController = this.layoutControl1;
            this.txtNationality.TabIndex = 5;
            // 
            // txtStaffType
            // 
            this.txtStaffType.Location = new System.Drawing.Point(855, 38);
            this.txtStaffType.Name = nameof(txtStaffType);
            this.txtStaffType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStaffType.Properties.Items.AddRange(new object[] {
            "在编",
            "非在编"});
            this.txtStaffType.Size = new System.Drawing.Size(117, 20);
            this.txtStaffType.StyleController = this.layoutControl1;
            this.txtStaffType.TabIndex = 12;
            // 
            // txtMarriage
            // 
            this.txtMarriage.Location = new System.Drawing.Point(659, 38);
            this.txtMarriage.Name = nameof(txtMarriage);
            this.txtMarriage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMarriage.Properties.Items.AddRange(new object[] {
            "无",
            "二级",
            "三级",
            "四级"});
            this.txtMarriage.Size = new System.Drawing.Size(117, 20);
            this.txtMarriage.StyleController = this.layoutControl1;
            this.txtMarriage.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCode,
            this.layoutItemName,
            this.layoutItemSex,
            this.layoutItemNationality,
            this.layoutItemNativePlace,
            this.layoutItemPolitical,
            this.layoutItemParty,
            this.layoutItemMarriage,
            this.layoutItemBirthDate,
            this.layoutItemIsOuter,
            this.layoutItemWorkingDate,
            this.layoutItemStaffType,
            this.layoutItemEnterDate,
            this.layoutItemLeaveDate,
            this.emptySpaceItem1,
            this.layoutItemTitles});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 98);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemCode
            // 
            this.layoutItemCode.Control = this.txtCode;
            this.layoutItemCode.CustomizationFormText = "任职部门：";
            this.layoutItemCode.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCode.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemCode.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemCode.Name = nameof(layoutItemCode);
            this.layoutItemCode.Size = new System.Drawing.Size(199, 26);
            this.layoutItemCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemCode.Text = "工号(Code)：";
            this.layoutItemCode.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemName
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.CustomizationFormText = "姓  名：";
            this.layoutItemName.Location = new System.Drawing.Point(199, 0);
            this.layoutItemName.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemName.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemName.Name = nameof(layoutItemName);
            this.layoutItemName.Size = new System.Drawing.Size(199, 26);
            this.layoutItemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemName.Text = "姓名(Name)：";
            this.layoutItemName.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemSex
            // 
            this.layoutItemSex.Control = this.txtSex;
            this.layoutItemSex.CustomizationFormText = "性  别：";
            this.layoutItemSex.Location = new System.Drawing.Point(572, 0);
            this.layoutItemSex.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemSex.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemSex.Name = nameof(layoutItemSex);
            this.layoutItemSex.Size = new System.Drawing.Size(196, 26);
            this.layoutItemSex.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSex.Text = "性别(Sex)：";
            this.layoutItemSex.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemNationality
            // 
            this.layoutItemNationality.Control = this.txtNationality;
            this.layoutItemNationality.CustomizationFormText = "民  族：";
            this.layoutItemNationality.Location = new System.Drawing.Point(768, 0);
            this.layoutItemNationality.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemNationality.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemNationality.Name = nameof(layoutItemNationality);
            this.layoutItemNationality.Size = new System.Drawing.Size(196, 26);
            this.layoutItemNationality.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemNationality.Text = "民族(Nation)：";
            this.layoutItemNationality.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemNativePlace
            // 
            this.layoutItemNativePlace.Control = this.txtNativePlace;
            this.layoutItemNativePlace.CustomizationFormText = "籍  贯：";
            this.layoutItemNativePlace.Location = new System.Drawing.Point(0, 26);
            this.layoutItemNativePlace.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemNativePlace.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemNativePlace.Name = nameof(layoutItemNativePlace);
            this.layoutItemNativePlace.Size = new System.Drawing.Size(199, 26);
            this.layoutItemNativePlace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemNativePlace.Text = "籍贯(Jiguan)：";
            this.layoutItemNativePlace.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemPolitical
            // 
            this.layoutItemPolitical.Control = this.txtPolitical;
            this.layoutItemPolitical.CustomizationFormText = "政  治：";
            this.layoutItemPolitical.Location = new System.Drawing.Point(199, 26);
            this.layoutItemPolitical.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemPolitical.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemPolitical.Name = nameof(layoutItemPolitical);
            this.layoutItemPolitical.Size = new System.Drawing.Size(199, 26);
            this.layoutItemPolitical.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemPolitical.Text = "政治(Zhengzhi)：";
            this.layoutItemPolitical.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemParty
            // 
            this.layoutItemParty.Control = this.txtParty;
            this.layoutItemParty.CustomizationFormText = "党员日期：";
            this.layoutItemParty.Location = new System.Drawing.Point(398, 26);
            this.layoutItemParty.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemParty.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemParty.Name = nameof(layoutItemParty);
            this.layoutItemParty.Size = new System.Drawing.Size(174, 26);
            this.layoutItemParty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemParty.Text = "党员日期：";
            this.layoutItemParty.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemMarriage
            // 
            this.layoutItemMarriage.Control = this.txtMarriage;
            this.layoutItemMarriage.CustomizationFormText = "婚姻状况：";
            this.layoutItemMarriage.Location = new System.Drawing.Point(572, 26);
            this.layoutItemMarriage.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemMarriage.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemMarriage.Name = nameof(layoutItemMarriage);
            this.layoutItemMarriage.Size = new System.Drawing.Size(196, 26);
            this.layoutItemMarriage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemMarriage.Text = "婚姻状况：";
            this.layoutItemMarriage.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemBirthDate
            // 
            this.layoutItemBirthDate.Control = this.txtBirthDate;
            this.layoutItemBirthDate.CustomizationFormText = "生  日：";
            this.layoutItemBirthDate.Location = new System.Drawing.Point(0, 52);
            this.layoutItemBirthDate.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemBirthDate.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemBirthDate.Name = nameof(layoutItemBirthDate);
            this.layoutItemBirthDate.Size = new System.Drawing.Size(199, 26);
            this.layoutItemBirthDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemBirthDate.Text = "生日(Sday)：";
            this.layoutItemBirthDate.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemIsOuter
            // 
            this.layoutItemIsOuter.Control = this.txtIsOuter;
            this.layoutItemIsOuter.CustomizationFormText = "是否外地：";
            this.layoutItemIsOuter.Location = new System.Drawing.Point(398, 0);
            this.layoutItemIsOuter.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemIsOuter.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemIsOuter.Name = nameof(layoutItemIsOuter);
            this.layoutItemIsOuter.Size = new System.Drawing.Size(174, 26);
            this.layoutItemIsOuter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemIsOuter.Text = "是否外地(Outer)：";
            this.layoutItemIsOuter.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemWorkingDate
            // 
            this.layoutItemWorkingDate.Control = this.txtWorkingDate;
            this.layoutItemWorkingDate.CustomizationFormText = "参加工作：";
            this.layoutItemWorkingDate.FillControlToClientArea = false;
            this.layoutItemWorkingDate.Location = new System.Drawing.Point(398, 52);
            this.layoutItemWorkingDate.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemWorkingDate.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemWorkingDate.Name = nameof(layoutItemWorkingDate);
            this.layoutItemWorkingDate.Size = new System.Drawing.Size(199, 26);
            this.layoutItemWorkingDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemWorkingDate.Text = "参加工作(White)：";
            this.layoutItemWorkingDate.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemStaffType
            // 
            this.layoutItemStaffType.Control = this.txtStaffType;
            this.layoutItemStaffType.CustomizationFormText = "编制类型：";
            this.layoutItemStaffType.Location = new System.Drawing.Point(768, 26);
            this.layoutItemStaffType.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemStaffType.MinSize = new System.Drawing.Size(129, 26);
            this.layoutItemStaffType.Name = nameof(layoutItemStaffType);
            this.layoutItemStaffType.Size = new System.Drawing.Size(196, 26);
            this.layoutItemStaffType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemStaffType.Text = "编制类型：";
            this.layoutItemStaffType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutItemEnterDate
            // 
            this.layoutItemEnterDate.Control = this.txtEnterDate;
            this.layoutItemEnterDate.CustomizationFormText = "入院时间：";
            this.layoutItemEnterDate.Location = new System.Drawing.Point(199, 52);
            this.layoutItemEnterDate.MaxSize = new System.Drawing.Size(138, 0);
            this.layoutItemEnterDate.MinSize = new System.Drawing.Size(68, 26);
            this.layoutItemEnterDate.Name = nameof(layoutItemEnterDate);
            this.layoutItemEnterDate.Size = new System.Drawing.Size(138, 26);
            this.layoutItemEnterDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemEnterDate.Text = "入院时间(H：)";
            this.layoutItemEnterDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutItemEnterDate.TextSize = new System.Drawing.Size(9, 14);
            this.layoutItemEnterDate.TextToControlDistance = 5;
            // 
            // layoutItemLeaveDate
            // 
            this.layoutItemLeaveDate.Control = this.txtLeaveDate;
            this.layoutItemLeaveDate.CustomizationFormText = "离  院：";
            this.layoutItemLeaveDate.Location = new System.Drawing.Point(597, 52);
            this.layoutItemLeaveDate.MaxSize = new System.Drawing.Size(138, 0);
            this.layoutItemLeaveDate.MinSize = new System.Drawing.Size(68, 26);
            this.layoutItemLeaveDate.Name = nameof(layoutItemLeaveDate);
            this.layoutItemLeaveDate.Size = new System.Drawing.Size(138, 26);
            this.layoutItemLeaveDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemLeaveDate.Text = "离  院：";
            this.layoutItemLeaveDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemLeaveDate.TextSize = new System.Drawing.Size(9, 14);
            this.layoutItemLeaveDate.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(337, 52);
            this.emptySpaceItem1.Name = nameof(emptySpaceItem1);
            this.emptySpaceItem1.Size = new System.Drawing.Size(61, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemTitles
            // 
            this.layoutItemTitles.Control = this.txtTitles;
            this.layoutItemTitles.CustomizationFormText = "职  称：";
            this.layoutItemTitles.Location = new System.Drawing.Point(735, 52);
            this.layoutItemTitles.MaxSize = new System.Drawing.Size(199, 0);
            this.layoutItemTitles.MinSize = new System.Drawing.Size(129, 24);
            this.layoutItemTitles.Name = nameof(layoutItemTitles);
            this.layoutItemTitles.Size = new System.Drawing.Size(229, 26);
            this.layoutItemTitles.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemTitles.Text = "职称(Ziting)：";
            this.layoutItemTitles.TextSize = new System.Drawing.Size(72, 14);
            // 
            // FrmStaff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 680);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.winGridViewPager1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = nameof(FrmStaff);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "干部任免表";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNativePlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPolitical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsOuter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNationality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNativePlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPolitical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarriage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsOuter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStaffType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeaveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBirthDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSex;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNationality;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNativePlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWorkingDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPolitical;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarriage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIsOuter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStaffType;
        private DevExpress.XtraEditors.DateEdit txtLeaveDate;
        private DevExpress.XtraEditors.DateEdit txtEnterDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEnterDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLeaveDate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateEdit txtBirthDate;
        private DevExpress.XtraEditors.DateEdit txtWorkingDate;
        private DevExpress.XtraEditors.ComboBoxEdit txtParty;
        private DevExpress.XtraEditors.ComboBoxEdit txtNativePlace;
        private DevExpress.XtraEditors.ComboBoxEdit txtPolitical;
        private DevExpress.XtraEditors.ComboBoxEdit txtName;
        private DevExpress.XtraEditors.ComboBoxEdit txtIsOuter;
        private DevExpress.XtraEditors.ComboBoxEdit txtSex;
        private DevExpress.XtraEditors.ComboBoxEdit txtNationality;
        private DevExpress.XtraEditors.ComboBoxEdit txtStaffType;
        private DevExpress.XtraEditors.ComboBoxEdit txtMarriage;
        private DevExpress.XtraEditors.ComboBoxEdit txtTitles;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitles;
    }
}
