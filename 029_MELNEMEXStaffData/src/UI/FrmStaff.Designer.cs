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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.winGridViewPager1 = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbPostStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateServingTo = new DevExpress.XtraEditors.DateEdit();
            this.dateBirthTo = new DevExpress.XtraEditors.DateEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.dateBirthFrom = new DevExpress.XtraEditors.DateEdit();
            this.dateServingFrom = new DevExpress.XtraEditors.DateEdit();
            this.cmbDegree = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOfficialRank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEducation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTitles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPolitical = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbNativePlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbChildStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMarriageStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOfficialRank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEducation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolitical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNativePlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChildStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarriageStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(777, 115);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 22);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(702, 115);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 22);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(927, 115);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 22);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImport.Location = new System.Drawing.Point(852, 115);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(69, 22);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // winGridViewPager1
            // 
            this.winGridViewPager1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.winGridViewPager1.AppendedMenu = null;
            this.winGridViewPager1.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.winGridViewPager1.DataSource = null;
            this.winGridViewPager1.DisplayColumns = "";
            this.winGridViewPager1.FixedColumns = null;
            this.winGridViewPager1.Location = new System.Drawing.Point(12, 145);
            this.winGridViewPager1.MinimumSize = new System.Drawing.Size(540, 0);
            this.winGridViewPager1.Name = "winGridViewPager1";
            this.winGridViewPager1.PrintTitle = "";
            this.winGridViewPager1.ShowAddMenu = true;
            this.winGridViewPager1.ShowCheckBox = false;
            this.winGridViewPager1.ShowDeleteMenu = true;
            this.winGridViewPager1.ShowEditMenu = true;
            this.winGridViewPager1.ShowExportButton = true;
            this.winGridViewPager1.Size = new System.Drawing.Size(984, 530);
            this.winGridViewPager1.TabIndex = 11;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.layoutControl1.Controls.Add(this.cmbPostStatus);
            this.layoutControl1.Controls.Add(this.dateServingTo);
            this.layoutControl1.Controls.Add(this.dateBirthTo);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.dateBirthFrom);
            this.layoutControl1.Controls.Add(this.dateServingFrom);
            this.layoutControl1.Controls.Add(this.cmbDegree);
            this.layoutControl1.Controls.Add(this.cmbOfficialRank);
            this.layoutControl1.Controls.Add(this.cmbEducation);
            this.layoutControl1.Controls.Add(this.cmbSex);
            this.layoutControl1.Controls.Add(this.cmbTitles);
            this.layoutControl1.Controls.Add(this.cmbPolitical);
            this.layoutControl1.Controls.Add(this.cmbNativePlace);
            this.layoutControl1.Controls.Add(this.cmbChildStatus);
            this.layoutControl1.Controls.Add(this.cmbMarriageStatus);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(70, 185, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(984, 103);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbPostStatus
            // 
            this.cmbPostStatus.Location = new System.Drawing.Point(827, 62);
            this.cmbPostStatus.Name = "cmbPostStatus";
            this.cmbPostStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPostStatus.Size = new System.Drawing.Size(145, 20);
            this.cmbPostStatus.StyleController = this.layoutControl1;
            this.cmbPostStatus.TabIndex = 15;
            this.cmbPostStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GlobalEnter);
            // 
            // dateServingTo
            // 
            this.dateServingTo.EditValue = null;
            this.dateServingTo.Location = new System.Drawing.Point(616, 62);
            this.dateServingTo.Name = "dateServingTo";
            this.dateServingTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServingTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateServingTo.Size = new System.Drawing.Size(132, 20);
            this.dateServingTo.StyleController = this.layoutControl1;
            this.dateServingTo.TabIndex = 14;
            // 
            // dateBirthTo
            // 
            this.dateBirthTo.EditValue = null;
            this.dateBirthTo.Location = new System.Drawing.Point(224, 62);
            this.dateBirthTo.Name = "dateBirthTo";
            this.dateBirthTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthTo.Size = new System.Drawing.Size(132, 20);
            this.dateBirthTo.StyleController = this.layoutControl1;
            this.dateBirthTo.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(87, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(119, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 1;
            // 
            // dateBirthFrom
            // 
            this.dateBirthFrom.EditValue = null;
            this.dateBirthFrom.Location = new System.Drawing.Point(87, 62);
            this.dateBirthFrom.Name = "dateBirthFrom";
            this.dateBirthFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthFrom.Properties.Mask.EditMask = "";
            this.dateBirthFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateBirthFrom.Size = new System.Drawing.Size(119, 20);
            this.dateBirthFrom.StyleController = this.layoutControl1;
            this.dateBirthFrom.TabIndex = 3;
            // 
            // dateServingFrom
            // 
            this.dateServingFrom.EditValue = null;
            this.dateServingFrom.Location = new System.Drawing.Point(477, 62);
            this.dateServingFrom.Name = "dateServingFrom";
            this.dateServingFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServingFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateServingFrom.Properties.Mask.EditMask = "";
            this.dateServingFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateServingFrom.Size = new System.Drawing.Size(121, 20);
            this.dateServingFrom.StyleController = this.layoutControl1;
            this.dateServingFrom.TabIndex = 7;
            // 
            // cmbDegree
            // 
            this.cmbDegree.Location = new System.Drawing.Point(477, 37);
            this.cmbDegree.Name = "cmbDegree";
            this.cmbDegree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDegree.Size = new System.Drawing.Size(95, 20);
            this.cmbDegree.StyleController = this.layoutControl1;
            this.cmbDegree.TabIndex = 9;
            // 
            // cmbOfficialRank
            // 
            this.cmbOfficialRank.Location = new System.Drawing.Point(87, 37);
            this.cmbOfficialRank.Name = "cmbOfficialRank";
            this.cmbOfficialRank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOfficialRank.Size = new System.Drawing.Size(119, 20);
            this.cmbOfficialRank.StyleController = this.layoutControl1;
            this.cmbOfficialRank.TabIndex = 6;
            // 
            // cmbEducation
            // 
            this.cmbEducation.Location = new System.Drawing.Point(285, 37);
            this.cmbEducation.Name = "cmbEducation";
            this.cmbEducation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEducation.Size = new System.Drawing.Size(113, 20);
            this.cmbEducation.StyleController = this.layoutControl1;
            this.cmbEducation.TabIndex = 8;
            // 
            // cmbSex
            // 
            this.cmbSex.Location = new System.Drawing.Point(285, 12);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSex.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cmbSex.Size = new System.Drawing.Size(113, 20);
            this.cmbSex.StyleController = this.layoutControl1;
            this.cmbSex.TabIndex = 2;
            // 
            // cmbTitles
            // 
            this.cmbTitles.Location = new System.Drawing.Point(477, 12);
            this.cmbTitles.Name = "cmbTitles";
            this.cmbTitles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTitles.Size = new System.Drawing.Size(95, 20);
            this.cmbTitles.StyleController = this.layoutControl1;
            this.cmbTitles.TabIndex = 11;
            // 
            // cmbPolitical
            // 
            this.cmbPolitical.Location = new System.Drawing.Point(651, 12);
            this.cmbPolitical.Name = "cmbPolitical";
            this.cmbPolitical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPolitical.Size = new System.Drawing.Size(122, 20);
            this.cmbPolitical.StyleController = this.layoutControl1;
            this.cmbPolitical.TabIndex = 4;
            // 
            // cmbNativePlace
            // 
            this.cmbNativePlace.Location = new System.Drawing.Point(852, 12);
            this.cmbNativePlace.Name = "cmbNativePlace";
            this.cmbNativePlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNativePlace.Size = new System.Drawing.Size(120, 20);
            this.cmbNativePlace.StyleController = this.layoutControl1;
            this.cmbNativePlace.TabIndex = 5;
            // 
            // cmbChildStatus
            // 
            this.cmbChildStatus.Location = new System.Drawing.Point(853, 37);
            this.cmbChildStatus.Name = "cmbChildStatus";
            this.cmbChildStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbChildStatus.Properties.Items.AddRange(new object[] {
            "有",
            "无"});
            this.cmbChildStatus.Size = new System.Drawing.Size(119, 20);
            this.cmbChildStatus.StyleController = this.layoutControl1;
            this.cmbChildStatus.TabIndex = 12;
            // 
            // cmbMarriageStatus
            // 
            this.cmbMarriageStatus.Location = new System.Drawing.Point(651, 37);
            this.cmbMarriageStatus.Name = "cmbMarriageStatus";
            this.cmbMarriageStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarriageStatus.Properties.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "离异",
            "丧偶"});
            this.cmbMarriageStatus.Size = new System.Drawing.Size(123, 20);
            this.cmbMarriageStatus.StyleController = this.layoutControl1;
            this.cmbMarriageStatus.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem1,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(984, 103);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.CustomizationFormText = "姓名";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(198, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "姓名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbSex;
            this.layoutControlItem2.CustomizationFormText = "性别";
            this.layoutControlItem2.Location = new System.Drawing.Point(198, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(192, 25);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "性别";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmbPolitical;
            this.layoutControlItem3.CustomizationFormText = "政治面貌";
            this.layoutControlItem3.Location = new System.Drawing.Point(564, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(201, 25);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "政治面貌";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbNativePlace;
            this.layoutControlItem4.CustomizationFormText = "籍贯";
            this.layoutControlItem4.Location = new System.Drawing.Point(765, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(199, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "籍贯";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbOfficialRank;
            this.layoutControlItem5.CustomizationFormText = "行政职级";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(198, 25);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "行政职级";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbEducation;
            this.layoutControlItem6.CustomizationFormText = "最高学历";
            this.layoutControlItem6.Location = new System.Drawing.Point(198, 25);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(192, 25);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "最高学历";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cmbDegree;
            this.layoutControlItem7.CustomizationFormText = "最高学位";
            this.layoutControlItem7.Location = new System.Drawing.Point(390, 25);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(174, 25);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "最高学位";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmbMarriageStatus;
            this.layoutControlItem8.CustomizationFormText = "婚姻状况";
            this.layoutControlItem8.Location = new System.Drawing.Point(564, 25);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(202, 25);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "婚姻状况";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dateBirthFrom;
            this.layoutControlItem9.CustomizationFormText = "出生日期";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(130, 25);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(198, 33);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "出生日期";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmbTitles;
            this.layoutControlItem10.CustomizationFormText = "职称";
            this.layoutControlItem10.Location = new System.Drawing.Point(390, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(174, 25);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "职称";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dateServingFrom;
            this.layoutControlItem11.CustomizationFormText = "参军时间";
            this.layoutControlItem11.FillControlToClientArea = false;
            this.layoutControlItem11.Location = new System.Drawing.Point(390, 50);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(160, 25);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(200, 33);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "参军时间";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmbChildStatus;
            this.layoutControlItem12.CustomizationFormText = "子女状况";
            this.layoutControlItem12.Location = new System.Drawing.Point(766, 25);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(130, 1);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(198, 25);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "子女状况";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.dateBirthTo;
            this.layoutControlItem13.CustomizationFormText = "至";
            this.layoutControlItem13.Location = new System.Drawing.Point(198, 50);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(68, 33);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "至";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.dateServingTo;
            this.layoutControlItem14.CustomizationFormText = "至";
            this.layoutControlItem14.Location = new System.Drawing.Point(590, 50);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(150, 33);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(68, 33);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(150, 33);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "至";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(348, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(42, 33);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cmbPostStatus;
            this.layoutControlItem15.CustomizationFormText = "岗位状态";
            this.layoutControlItem15.Location = new System.Drawing.Point(740, 50);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(224, 33);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "岗位状态";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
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
            this.Name = "FrmStaff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工基本信息.xls";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServingFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOfficialRank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEducation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPolitical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNativePlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbChildStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarriageStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private MELNEMEX.Pager.WinControl.WinGridViewPager winGridViewPager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DateEdit dateServingTo;
        private DevExpress.XtraEditors.DateEdit dateBirthTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateEdit dateBirthFrom;
        private DevExpress.XtraEditors.DateEdit dateServingFrom;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDegree;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOfficialRank;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEducation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTitles;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPolitical;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNativePlace;
        private DevExpress.XtraEditors.ComboBoxEdit cmbChildStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarriageStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPostStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
