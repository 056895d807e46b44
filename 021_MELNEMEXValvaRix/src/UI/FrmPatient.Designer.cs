using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// FrmPatient: the set-up of its controls and menus, and the members its handlers call.
    /// </summary>
    public partial class FrmPatient
    {
        private System.Windows.Forms.ToolStripMenuItem passwordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skin1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem skin2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem skin3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem skin4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem skin5MenuItem;
        private System.Windows.Forms.ToolStripMenuItem styleMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchEditMenuItem;
        private System.Windows.Forms.ToolStripTextBox txtImportExcelPath;
        private System.Windows.Forms.ToolStripButton importToolButton;
        private System.Windows.Forms.ToolStripButton passwordToolButton;

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridPager = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.skinEngine = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.pathologyDiagnosisLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.hospitalNoLabel = new System.Windows.Forms.Label();
            this.patientIdLabel = new System.Windows.Forms.Label();
            this.pathologyNoLabel = new System.Windows.Forms.Label();
            this.addressLabel = new System.Windows.Forms.Label();
            this.admissionRangeLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.remarkLabel = new System.Windows.Forms.Label();
            this.surgeryRangeLabel = new System.Windows.Forms.Label();
            this.tumorPartLabel = new System.Windows.Forms.Label();
            this.doctorLabel = new System.Windows.Forms.Label();
            this.admissionDiagnosisLabel = new System.Windows.Forms.Label();
            this.pathologyNoBox = new System.Windows.Forms.TextBox();
            this.patientIdBox = new System.Windows.Forms.TextBox();
            this.patientNameBox = new System.Windows.Forms.TextBox();
            this.admissionDiagnosisBox = new System.Windows.Forms.TextBox();
            this.hospitalNoBox = new System.Windows.Forms.TextBox();
            this.addressBox = new System.Windows.Forms.TextBox();
            this.remarkBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.admissionRangeCheck = new System.Windows.Forms.CheckBox();
            this.surgeryRangeCheck = new System.Windows.Forms.CheckBox();
            this.noHospitalNoCheck = new System.Windows.Forms.CheckBox();
            this.hasPreOpCtMriCheck = new System.Windows.Forms.CheckBox();
            this.hasAdmissionsCheck = new System.Windows.Forms.CheckBox();
            this.isArchivedCheck = new System.Windows.Forms.CheckBox();
            this.hasRecurrenceCheck = new System.Windows.Forms.CheckBox();
            this.admissionToPicker = new System.Windows.Forms.DateTimePicker();
            this.admissionFromPicker = new System.Windows.Forms.DateTimePicker();
            this.surgeryToPicker = new System.Windows.Forms.DateTimePicker();
            this.surgeryFromPicker = new System.Windows.Forms.DateTimePicker();
            this.doctorComboBox = new System.Windows.Forms.ComboBox();
            this.tumorPartCombo = new System.Windows.Forms.ComboBox();
            this.genderCombo = new System.Windows.Forms.ComboBox();
            this.tumorTypeCombo = new System.Windows.Forms.ComboBox();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.remindMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.addToolButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.editToolButton = new System.Windows.Forms.ToolStripButton();
            this.newMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.briefColumnsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exportExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolButton = new System.Windows.Forms.ToolStripButton();
            this.exportToolButton = new System.Windows.Forms.ToolStripButton();
            this.pictureSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolButton = new System.Windows.Forms.ToolStripButton();
            this.helpToolButton = new System.Windows.Forms.ToolStripButton();
            this.scanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolButton = new System.Windows.Forms.ToolStripButton();
            this.passwordToolButton = new System.Windows.Forms.ToolStripButton();
            this.txtImportExcelPath = new System.Windows.Forms.ToolStripTextBox();
            this.passwordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skin1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skin2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skin3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skin4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skin5MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.styleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.searchGroupBox.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileMenuItem, this.editMenuItem, this.toolsMenuItem, this.registerMenuItem, this.helpMenuItem });
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "文件(&F)";
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.newMenuItem, this.importExcelMenuItem, this.backupMenuItem, this.deleteMenuItem, this.fileSeparator, this.printMenuItem, this.exitSeparator, this.exitMenuItem });
            // 
            // newMenuItem
            // 
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.Text = "新增病例(&N)";
            this.newMenuItem.Click += new System.EventHandler(this.OnNewTumorClick);
            // 
            // importExcelMenuItem
            // 
            this.importExcelMenuItem.Name = "openMenuItem";
            this.importExcelMenuItem.Text = "批量导入Excel(&I)";
            this.importExcelMenuItem.Click += new System.EventHandler(this.OnBatchImportClick);
            // 
            // backupMenuItem
            // 
            this.backupMenuItem.Name = "saveMenuItem";
            this.backupMenuItem.Text = "备份数据库(&B)";
            this.backupMenuItem.Click += new System.EventHandler(this.OnBackupClick);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Text = "删除选定病例(&D)";
            this.deleteMenuItem.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // printMenuItem
            // 
            this.printMenuItem.Name = "printMenuItem";
            this.printMenuItem.Text = "打印病例列表(&P)";
            this.printMenuItem.Click += new System.EventHandler(this.OnPrintActionClick);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "退出(&X)";
            this.exitMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Text = "编辑(&E)";
            this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.refreshMenuItem, this.advancedSearchMenuItem, this.clearSearchMenuItem, this.batchEditMenuItem, this.briefColumnsMenuItem, this.columnsSeparator, this.exportExcelMenuItem, this.copyListMenuItem });
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.Text = "刷新(&R)";
            this.refreshMenuItem.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // advancedSearchMenuItem
            // 
            this.advancedSearchMenuItem.Name = "filterMenuItem";
            this.advancedSearchMenuItem.Text = "高级查询(&A)";
            this.advancedSearchMenuItem.Click += new System.EventHandler(this.OnPatientSearchClick);
            // 
            // clearSearchMenuItem
            // 
            this.clearSearchMenuItem.Name = "sortMenuItem";
            this.clearSearchMenuItem.Text = "清除查询条件(&C)";
            this.clearSearchMenuItem.Click += new System.EventHandler(this.ResetSearch);
            // 
            // batchEditMenuItem
            // 
            this.batchEditMenuItem.Name = "batchEditMenuItem";
            this.batchEditMenuItem.Text = "编辑选定病例(&E)";
            this.batchEditMenuItem.Click += new System.EventHandler(this.OnBatchEditClick);
            // 
            // briefColumnsMenuItem
            // 
            this.briefColumnsMenuItem.Name = "columnsMenuItem";
            this.briefColumnsMenuItem.Text = "简要列表(&L)";
            this.briefColumnsMenuItem.CheckOnClick = true;
            this.briefColumnsMenuItem.Checked = true;
            this.briefColumnsMenuItem.CheckedChanged += new System.EventHandler(this.OnColumnsCheckedChanged);
            // 
            // exportExcelMenuItem
            // 
            this.exportExcelMenuItem.Name = "exportExcelMenuItem";
            this.exportExcelMenuItem.Text = "导出Excel(&X)";
            this.exportExcelMenuItem.Click += new System.EventHandler(this.OnExportExcelClick);
            // 
            // copyListMenuItem
            // 
            this.copyListMenuItem.Name = "exportPdfMenuItem";
            this.copyListMenuItem.Text = "复制列表到剪贴板(&Y)";
            this.copyListMenuItem.Click += new System.EventHandler(this.CopyGridToClipboard);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.Name = "viewMenuItem";
            this.toolsMenuItem.Text = "工具(&T)";
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.remindMenuItem, this.pictureSearchMenuItem, this.scanMenuItem, this.passwordMenuItem, this.skinMenuItem });
            // 
            // remindMenuItem
            // 
            this.remindMenuItem.Name = "reportMenuItem";
            this.remindMenuItem.Text = "复诊提醒(&M)";
            this.remindMenuItem.Click += new System.EventHandler(this.ShowRemindingNotifications);
            // 
            // pictureSearchMenuItem
            // 
            this.pictureSearchMenuItem.Name = "settingsMenuItem";
            this.pictureSearchMenuItem.Text = "影像目录查找(&S)";
            this.pictureSearchMenuItem.Click += new System.EventHandler(this.OnSearchPictureClick);
            // 
            // scanMenuItem
            // 
            this.scanMenuItem.Name = "languageMenuItem";
            this.scanMenuItem.Text = "扫描(&C)";
            this.scanMenuItem.Click += new System.EventHandler(this.OnScanClick);
            // 
            // passwordMenuItem
            // 
            this.passwordMenuItem.Name = "passwordMenuItem";
            this.passwordMenuItem.Text = "修改密码(&P)";
            this.passwordMenuItem.Click += new System.EventHandler(this.OnChangePasswordClick);
            // 
            // skinMenuItem
            // 
            this.skinMenuItem.Name = "skinMenuItem";
            this.skinMenuItem.Text = "界面风格(&U)";
            this.skinMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.skin1MenuItem, this.skin2MenuItem, this.skin3MenuItem, this.skin4MenuItem, this.skin5MenuItem, this.styleMenuItem });
            // 
            // skin1MenuItem
            // 
            this.skin1MenuItem.Name = "skin1MenuItem";
            this.skin1MenuItem.Text = "IceBlue";
            this.skin1MenuItem.Click += new System.EventHandler(this.ApplyFirstSkin);
            // 
            // skin2MenuItem
            // 
            this.skin2MenuItem.Name = "skin2MenuItem";
            this.skin2MenuItem.Text = "ColdWinter";
            this.skin2MenuItem.Click += new System.EventHandler(this.ApplySecondSkin);
            // 
            // skin3MenuItem
            // 
            this.skin3MenuItem.Name = "skin3MenuItem";
            this.skin3MenuItem.Text = "HotSummer";
            this.skin3MenuItem.Click += new System.EventHandler(this.ApplyThirdSkin);
            // 
            // skin4MenuItem
            // 
            this.skin4MenuItem.Name = "skin4MenuItem";
            this.skin4MenuItem.Text = "Writing";
            this.skin4MenuItem.Click += new System.EventHandler(this.ApplyFourthSkin);
            // 
            // skin5MenuItem
            // 
            this.skin5MenuItem.Name = "skin5MenuItem";
            this.skin5MenuItem.Text = "Aqua";
            this.skin5MenuItem.Click += new System.EventHandler(this.ApplyFifthSkin);
            // 
            // styleMenuItem
            // 
            this.styleMenuItem.Name = "styleMenuItem";
            this.styleMenuItem.Text = "选择风格...";
            this.styleMenuItem.Click += new System.EventHandler(this.OpenUIStyleForm);
            // 
            // registerMenuItem
            // 
            this.registerMenuItem.Name = "registerMenuItem";
            this.registerMenuItem.Text = "注册(&R)";
            this.registerMenuItem.Click += new System.EventHandler(this.OnRegisterClick);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "帮助(&H)";
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.homeMenuItem, this.helpSeparator, this.aboutMenuItem });
            // 
            // homeMenuItem
            // 
            this.homeMenuItem.Name = "homeMenuItem";
            this.homeMenuItem.Text = "首页(&H)";
            this.homeMenuItem.Click += new System.EventHandler(this.OnHomeClick);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Text = "关于(&A)";
            this.aboutMenuItem.Click += new System.EventHandler(this.ShowPortal);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Text = "导出Excel";
            this.exportMenuItem.Click += new System.EventHandler(this.OnExportExcelClick);
            // 
            // toolBar
            // 
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addToolButton, this.editToolButton, this.refreshToolButton, this.toolSeparator, this.printToolButton, this.exportToolButton, this.importToolButton, this.txtImportExcelPath, this.printSeparator, this.passwordToolButton, this.helpToolButton });
            this.toolBar.Name = "toolBar";
            // 
            // addToolButton
            // 
            this.addToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.addToolButton.Name = "addToolButton";
            this.addToolButton.Text = "新增";
            this.addToolButton.Click += new System.EventHandler(this.ShowAddTumorDialog);
            // 
            // editToolButton
            // 
            this.editToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.editToolButton.Name = "editToolButton";
            this.editToolButton.Text = "编辑";
            this.editToolButton.Click += new System.EventHandler(this.OnBatchEditClick);
            // 
            // refreshToolButton
            // 
            this.refreshToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.refreshToolButton.Name = "refreshToolButton";
            this.refreshToolButton.Text = "刷新";
            this.refreshToolButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // printToolButton
            // 
            this.printToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.printToolButton.Name = "printToolButton";
            this.printToolButton.Text = "打印";
            this.printToolButton.Click += new System.EventHandler(this.OnPrintActionClick);
            // 
            // exportToolButton
            // 
            this.exportToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.exportToolButton.Name = "exportToolButton";
            this.exportToolButton.Text = "导出";
            this.exportToolButton.Click += new System.EventHandler(this.OnExportExcelClick);
            // 
            // importToolButton
            // 
            this.importToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.importToolButton.Name = "importToolButton";
            this.importToolButton.Text = "导入";
            this.importToolButton.Click += new System.EventHandler(this.OnImportExcelClick);
            // 
            // passwordToolButton
            // 
            this.passwordToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.passwordToolButton.Name = "passwordToolButton";
            this.passwordToolButton.Text = "修改密码";
            this.passwordToolButton.Click += new System.EventHandler(this.OpenPasswordForm);
            // 
            // helpToolButton
            // 
            this.helpToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.helpToolButton.Name = "helpToolButton";
            this.helpToolButton.Text = "关于";
            this.helpToolButton.Click += new System.EventHandler(this.ShowPortal);
            // 
            // txtImportExcelPath (the Excel file to import; the import dialog asks when empty)
            // 
            this.txtImportExcelPath.Name = "txtImportExcelPath";
            this.txtImportExcelPath.Size = new System.Drawing.Size(160, 25);
            this.txtImportExcelPath.ToolTipText = "导入的Excel文件";
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.exportMenuItem });
            this.contextMenu.Name = "contextMenu";
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(1000, 176);
            this.searchGroupBox.Text = "查询条件";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(10, 25);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(64, 18);
            this.nameLabel.Text = "姓名：";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientNameBox
            // 
            this.patientNameBox.Location = new System.Drawing.Point(76, 22);
            this.patientNameBox.Name = "patientNameBox";
            this.patientNameBox.Size = new System.Drawing.Size(150, 21);
            this.patientNameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.nameLabel);
            this.searchGroupBox.Controls.Add(this.patientNameBox);
            // 
            // hospitalNoLabel
            // 
            this.hospitalNoLabel.Location = new System.Drawing.Point(240, 25);
            this.hospitalNoLabel.Name = "patientNoLabel";
            this.hospitalNoLabel.Size = new System.Drawing.Size(64, 18);
            this.hospitalNoLabel.Text = "住院号：";
            this.hospitalNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hospitalNoBox
            // 
            this.hospitalNoBox.Location = new System.Drawing.Point(306, 22);
            this.hospitalNoBox.Name = "caseNoBox";
            this.hospitalNoBox.Size = new System.Drawing.Size(150, 21);
            this.hospitalNoBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.hospitalNoLabel);
            this.searchGroupBox.Controls.Add(this.hospitalNoBox);
            // 
            // patientIdLabel
            // 
            this.patientIdLabel.Location = new System.Drawing.Point(470, 25);
            this.patientIdLabel.Name = "idCardLabel";
            this.patientIdLabel.Size = new System.Drawing.Size(64, 18);
            this.patientIdLabel.Text = "病人ID号：";
            this.patientIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientIdBox
            // 
            this.patientIdBox.Location = new System.Drawing.Point(536, 22);
            this.patientIdBox.Name = "idCardBox";
            this.patientIdBox.Size = new System.Drawing.Size(150, 21);
            this.patientIdBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.patientIdLabel);
            this.searchGroupBox.Controls.Add(this.patientIdBox);
            // 
            // pathologyNoLabel
            // 
            this.pathologyNoLabel.Location = new System.Drawing.Point(700, 25);
            this.pathologyNoLabel.Name = "phoneLabel";
            this.pathologyNoLabel.Size = new System.Drawing.Size(64, 18);
            this.pathologyNoLabel.Text = "病理号：";
            this.pathologyNoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pathologyNoBox
            // 
            this.pathologyNoBox.Location = new System.Drawing.Point(766, 22);
            this.pathologyNoBox.Name = "phoneBox";
            this.pathologyNoBox.Size = new System.Drawing.Size(150, 21);
            this.pathologyNoBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.pathologyNoLabel);
            this.searchGroupBox.Controls.Add(this.pathologyNoBox);
            // 
            // genderLabel
            // 
            this.genderLabel.Location = new System.Drawing.Point(10, 55);
            this.genderLabel.Name = "genderLabel";
            this.genderLabel.Size = new System.Drawing.Size(64, 18);
            this.genderLabel.Text = "性别：";
            this.genderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // genderCombo
            // 
            this.genderCombo.Location = new System.Drawing.Point(76, 52);
            this.genderCombo.Name = "genderCombo";
            this.genderCombo.Size = new System.Drawing.Size(150, 21);
            this.genderCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.searchGroupBox.Controls.Add(this.genderLabel);
            this.searchGroupBox.Controls.Add(this.genderCombo);
            // 
            // tumorPartLabel
            // 
            this.tumorPartLabel.Location = new System.Drawing.Point(240, 55);
            this.tumorPartLabel.Name = "districtLabel";
            this.tumorPartLabel.Size = new System.Drawing.Size(64, 18);
            this.tumorPartLabel.Text = "肿瘤部位：";
            this.tumorPartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tumorPartCombo
            // 
            this.tumorPartCombo.Location = new System.Drawing.Point(306, 52);
            this.tumorPartCombo.Name = "districtCombo";
            this.tumorPartCombo.Size = new System.Drawing.Size(150, 21);
            this.tumorPartCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.searchGroupBox.Controls.Add(this.tumorPartLabel);
            this.searchGroupBox.Controls.Add(this.tumorPartCombo);
            // 
            // addressLabel
            // 
            this.addressLabel.Location = new System.Drawing.Point(470, 55);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(64, 18);
            this.addressLabel.Text = "居住地址：";
            this.addressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // addressBox
            // 
            this.addressBox.Location = new System.Drawing.Point(536, 52);
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(150, 21);
            this.addressBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.addressLabel);
            this.searchGroupBox.Controls.Add(this.addressBox);
            // 
            // admissionDiagnosisLabel
            // 
            this.admissionDiagnosisLabel.Location = new System.Drawing.Point(700, 55);
            this.admissionDiagnosisLabel.Name = "ageGroupLabel";
            this.admissionDiagnosisLabel.Size = new System.Drawing.Size(64, 18);
            this.admissionDiagnosisLabel.Text = "入院诊断：";
            this.admissionDiagnosisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // admissionDiagnosisBox
            // 
            this.admissionDiagnosisBox.Location = new System.Drawing.Point(766, 52);
            this.admissionDiagnosisBox.Name = "hospitalBox";
            this.admissionDiagnosisBox.Size = new System.Drawing.Size(150, 21);
            this.admissionDiagnosisBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.admissionDiagnosisLabel);
            this.searchGroupBox.Controls.Add(this.admissionDiagnosisBox);
            // 
            // remarkLabel
            // 
            this.remarkLabel.Location = new System.Drawing.Point(10, 85);
            this.remarkLabel.Name = "remarkLabel";
            this.remarkLabel.Size = new System.Drawing.Size(64, 18);
            this.remarkLabel.Text = "备注：";
            this.remarkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // remarkBox
            // 
            this.remarkBox.Location = new System.Drawing.Point(76, 82);
            this.remarkBox.Name = "remarkBox";
            this.remarkBox.Size = new System.Drawing.Size(150, 21);
            this.remarkBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.searchGroupBox.Controls.Add(this.remarkLabel);
            this.searchGroupBox.Controls.Add(this.remarkBox);
            // 
            // doctorLabel
            // 
            this.doctorLabel.Location = new System.Drawing.Point(240, 85);
            this.doctorLabel.Name = "doctorLabel";
            this.doctorLabel.Size = new System.Drawing.Size(64, 18);
            this.doctorLabel.Text = "主管医生：";
            this.doctorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // doctorComboBox
            // 
            this.doctorComboBox.Location = new System.Drawing.Point(306, 82);
            this.doctorComboBox.Name = "doctorComboBox";
            this.doctorComboBox.Size = new System.Drawing.Size(150, 21);
            this.doctorComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.searchGroupBox.Controls.Add(this.doctorLabel);
            this.searchGroupBox.Controls.Add(this.doctorComboBox);
            // 
            // pathologyDiagnosisLabel
            // 
            this.pathologyDiagnosisLabel.Location = new System.Drawing.Point(470, 85);
            this.pathologyDiagnosisLabel.Name = "titleLabel";
            this.pathologyDiagnosisLabel.Size = new System.Drawing.Size(64, 18);
            this.pathologyDiagnosisLabel.Text = "病理诊断：";
            this.pathologyDiagnosisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tumorTypeCombo
            // 
            this.tumorTypeCombo.Location = new System.Drawing.Point(536, 82);
            this.tumorTypeCombo.Name = "tumorTypeCombo";
            this.tumorTypeCombo.Size = new System.Drawing.Size(150, 21);
            this.tumorTypeCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.searchGroupBox.Controls.Add(this.pathologyDiagnosisLabel);
            this.searchGroupBox.Controls.Add(this.tumorTypeCombo);
            // 
            // admissionRangeCheck
            // 
            this.admissionRangeCheck.AutoSize = true;
            this.admissionRangeCheck.Location = new System.Drawing.Point(10, 115);
            this.admissionRangeCheck.Name = "includeArchivedCheck";
            this.admissionRangeCheck.Text = "入院日期";
            this.admissionRangeCheck.CheckedChanged += new System.EventHandler(this.OnAdmissionRangeCheckChanged);
            this.searchGroupBox.Controls.Add(this.admissionRangeCheck);
            // 
            // admissionFromPicker
            // 
            this.admissionFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.admissionFromPicker.Location = new System.Drawing.Point(96, 112);
            this.admissionFromPicker.Name = "reportStartPicker";
            this.admissionFromPicker.Size = new System.Drawing.Size(105, 21);
            this.searchGroupBox.Controls.Add(this.admissionFromPicker);
            // 
            // admissionRangeLabel
            // 
            this.admissionRangeLabel.AutoSize = true;
            this.admissionRangeLabel.Location = new System.Drawing.Point(204, 116);
            this.admissionRangeLabel.Name = "birthRangeLabel";
            this.admissionRangeLabel.Text = "至";
            this.searchGroupBox.Controls.Add(this.admissionRangeLabel);
            // 
            // admissionToPicker
            // 
            this.admissionToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.admissionToPicker.Location = new System.Drawing.Point(224, 112);
            this.admissionToPicker.Name = "reportEndPicker";
            this.admissionToPicker.Size = new System.Drawing.Size(105, 21);
            this.searchGroupBox.Controls.Add(this.admissionToPicker);
            // 
            // surgeryRangeCheck
            // 
            this.surgeryRangeCheck.AutoSize = true;
            this.surgeryRangeCheck.Location = new System.Drawing.Point(350, 115);
            this.surgeryRangeCheck.Name = "endRangeCheck";
            this.surgeryRangeCheck.Text = "手术日期";
            this.surgeryRangeCheck.CheckedChanged += new System.EventHandler(this.OnSurgeryRangeCheckChanged);
            this.searchGroupBox.Controls.Add(this.surgeryRangeCheck);
            // 
            // surgeryFromPicker
            // 
            this.surgeryFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.surgeryFromPicker.Location = new System.Drawing.Point(436, 112);
            this.surgeryFromPicker.Name = "endFromPicker";
            this.surgeryFromPicker.Size = new System.Drawing.Size(105, 21);
            this.searchGroupBox.Controls.Add(this.surgeryFromPicker);
            // 
            // surgeryRangeLabel
            // 
            this.surgeryRangeLabel.AutoSize = true;
            this.surgeryRangeLabel.Location = new System.Drawing.Point(544, 116);
            this.surgeryRangeLabel.Name = "visitRangeLabel";
            this.surgeryRangeLabel.Text = "至";
            this.searchGroupBox.Controls.Add(this.surgeryRangeLabel);
            // 
            // surgeryToPicker
            // 
            this.surgeryToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.surgeryToPicker.Location = new System.Drawing.Point(564, 112);
            this.surgeryToPicker.Name = "endToPicker";
            this.surgeryToPicker.Size = new System.Drawing.Size(105, 21);
            this.searchGroupBox.Controls.Add(this.surgeryToPicker);
            // 
            // noHospitalNoCheck
            // 
            this.noHospitalNoCheck.AutoSize = true;
            this.noHospitalNoCheck.Location = new System.Drawing.Point(10, 145);
            this.noHospitalNoCheck.Name = "isActiveCheck";
            this.noHospitalNoCheck.Text = "无住院号";
            this.searchGroupBox.Controls.Add(this.noHospitalNoCheck);
            // 
            // hasAdmissionsCheck
            // 
            this.hasAdmissionsCheck.AutoSize = true;
            this.hasAdmissionsCheck.Location = new System.Drawing.Point(110, 145);
            this.hasAdmissionsCheck.Name = "hasSurgeryCheck";
            this.hasAdmissionsCheck.Text = "入院次数大于0";
            this.searchGroupBox.Controls.Add(this.hasAdmissionsCheck);
            // 
            // hasPreOpCtMriCheck
            // 
            this.hasPreOpCtMriCheck.AutoSize = true;
            this.hasPreOpCtMriCheck.Location = new System.Drawing.Point(240, 145);
            this.hasPreOpCtMriCheck.Name = "hasImagesCheck";
            this.hasPreOpCtMriCheck.Text = "有术前CT/MRI";
            this.searchGroupBox.Controls.Add(this.hasPreOpCtMriCheck);
            // 
            // isArchivedCheck
            // 
            this.isArchivedCheck.AutoSize = true;
            this.isArchivedCheck.Location = new System.Drawing.Point(370, 145);
            this.isArchivedCheck.Name = "hasPathologyCheck";
            this.isArchivedCheck.Text = "已归档";
            this.searchGroupBox.Controls.Add(this.isArchivedCheck);
            // 
            // hasRecurrenceCheck
            // 
            this.hasRecurrenceCheck.AutoSize = true;
            this.hasRecurrenceCheck.Location = new System.Drawing.Point(460, 145);
            this.hasRecurrenceCheck.Name = "hasRecurrenceCheck";
            this.hasRecurrenceCheck.Text = "已填首发/复发";
            this.searchGroupBox.Controls.Add(this.hasRecurrenceCheck);
            this.genderCombo.Items.AddRange(new object[] { "男", "女" });
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(700, 110);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(85, 27);
            this.searchButton.Text = "查询";
            this.searchButton.Click += new System.EventHandler(this.ResetSearch);
            this.searchGroupBox.Controls.Add(this.searchButton);
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(800, 110);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(85, 27);
            this.exportButton.Text = "导出Excel";
            this.exportButton.Click += new System.EventHandler(this.OnExportExcelClick);
            this.searchGroupBox.Controls.Add(this.exportButton);
            // 
            // gridPager
            // 
            this.gridPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPager.Name = "gridPager";
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.progressBar });
            this.statusBar.Name = "statusBar";
            this.progressBar.Name = "progressBar";
            this.progressBar.Visible = false;
            // 
            // FrmPatient
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.gridPager);
            this.Controls.Add(this.searchGroupBox);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "FrmPatient";
            this.Text = "ValvaRix";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnFormLoadRefresh);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 简要列表: the menu shows whether the brief column set is in use.
        /// </summary>
        private void SetBriefColumnsChecked(bool briefColumns)
        {
            this.briefColumnsMenuItem.Checked = briefColumns;
        }

        private void OnColumnsCheckedChanged(object sender, EventArgs e)
        {
            if (this.showBriefColumns == this.briefColumnsMenuItem.Checked)
            {
                return;
            }
            this.showBriefColumns = this.briefColumnsMenuItem.Checked;
            BindData();
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            DeleteSelectedCases(this.gridPager.dataGridView1, e);
        }

        private void OnExitClick(object sender, EventArgs e)
        {
            Portal.MainControl.ExitApplication();
        }

        private void OnRegisterClick(object sender, EventArgs e)
        {
            RegDlg dlg = new RegDlg();
            dlg.ShowDialog();
        }

        /// <summary>
        /// 导出Excel: every case, in the list's columns.
        /// </summary>
        private void OnExportExcelClick(object sender, EventArgs e)
        {
            PrepareExport(sender, e);
            string file = FileDialogHelper.SaveExcel(gridPager.PrintTitle);
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            string error;
            if (AsposeExcelTools.DataTableToExcel2(gridPager.GetExportTable(), file, out error))
            {
                MessageUtil.ShowTips("导出成功: " + file);
            }
            else
            {
                MessageUtil.ShowError(error);
            }
        }

        /// <summary>
        /// 高级查询: the condition it builds replaces the form's own filter until the search is reset.
        /// </summary>
        internal void ShowAdvanceSearch()
        {
            if (this.frmAdvanceSearch == null)
            {
                this.frmAdvanceSearch = new FrmAdvanceSearch();
                SetFieldTypeTable(this.frmAdvanceSearch, InvokeGetFieldTypeList(BLLFactory<PatientCase>.Instance));
                SetDisplayColumns(this.frmAdvanceSearch, gridPager.DisplayColumns);
                InvokeAddColumnListItem(this.frmAdvanceSearch, PatientCaseInfo.FieldSex, "男,女");
                InvokeAddColumnListItem(this.frmAdvanceSearch, PatientCaseInfo.FieldAttendingDoctor, string.Join(",", BLLFactory<PatientCase>.Instance.GetDoctors().ToArray()));
                InvokeAddColumnListItem(this.frmAdvanceSearch, PatientCaseInfo.FieldTumorPart, string.Join(",", BLLFactory<PatientCase>.Instance.GetParts().ToArray()));
                AddConditionChangedHandler(this.frmAdvanceSearch, new FrmAdvanceSearch.ConditionChangedEventHandler(OnAdvanceConditionChanged));
            }
            this.frmAdvanceSearch.ShowDialog();
        }

        private void OnAdvanceConditionChanged(SearchCondition condition)
        {
            this._sc = condition;
            gridPager.PagerInfo.CurrenetPageIndex = 1;
            BindData();
        }

        internal void EditSelectedCases()
        {
            EditSelectedTumors(this.gridPager.dataGridView1, EventArgs.Empty);
        }

        #region 打印
        private int printRowIndex;

        /// <summary>
        /// 打印病例列表: the rows on screen, in the shown columns, through the print preview.
        /// </summary>
        internal void PrintList()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = gridPager.PrintTitle;
            document.DefaultPageSettings.Landscape = true;
            document.BeginPrint += delegate { printRowIndex = 0; };
            document.PrintPage += OnPrintPage;
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = document;
            preview.WindowState = FormWindowState.Maximized;
            preview.ShowDialog();
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            DataGridView grid = gridPager.dataGridView1;
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column);
                }
            }
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            if (columns.Count == 0)
            {
                return;
            }

            Rectangle area = e.MarginBounds;
            float width = (float)area.Width / columns.Count;
            using (Font font = new Font(grid.Font.FontFamily, 8f))
            using (Font bold = new Font(grid.Font.FontFamily, 8f, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                float y = area.Top;
                e.Graphics.DrawString(gridPager.PrintTitle, bold, Brushes.Black, area.Left, y);
                y += lineHeight * 1.5f;
                for (int i = 0; i < columns.Count; i++)
                {
                    e.Graphics.DrawString(columns[i].HeaderText, bold, Brushes.Black, new RectangleF(area.Left + i * width, y, width, lineHeight));
                }
                y += lineHeight;
                while (printRowIndex < grid.Rows.Count && y + lineHeight <= area.Bottom)
                {
                    DataGridViewRow row = grid.Rows[printRowIndex++];
                    for (int i = 0; i < columns.Count; i++)
                    {
                        e.Graphics.DrawString(Convert.ToString(row.Cells[columns[i].Index].FormattedValue), font, Brushes.Black, new RectangleF(area.Left + i * width, y, width, lineHeight));
                    }
                    y += lineHeight;
                }
            }
            e.HasMorePages = printRowIndex < grid.Rows.Count;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsMainControlReady(object control)
        {
            return ((GlobalControl)control).MainDialog != null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokePrint(object control)
        {
            ((GlobalControl)control).Print();
        }

        /// <summary>
        /// The number in the text, or the default when the text is not one.
        /// </summary>
        private static double ConvertToDouble(string text, double defaultValue)
        {
            double value;
            return double.TryParse(text, out value) ? value : defaultValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPatientName(object info, object value)
        {
            ((PatientCaseInfo)info).姓名 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGender(object info, object value)
        {
            ((PatientCaseInfo)info).性别 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBirthDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).出生日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAge(object info, double value)
        {
            ((PatientCaseInfo)info).发病年龄 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHomeAddress(object info, object value)
        {
            ((PatientCaseInfo)info).居住地址 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOccupation(object info, object value)
        {
            ((PatientCaseInfo)info).邮编 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContact1(object info, object value)
        {
            ((PatientCaseInfo)info).联系人1 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPhone1(object info, object value)
        {
            ((PatientCaseInfo)info).电话1 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMobilePhone1(object info, object value)
        {
            ((PatientCaseInfo)info).手机1 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContact2(object info, object value)
        {
            ((PatientCaseInfo)info).联系人2 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPhone2(object info, object value)
        {
            ((PatientCaseInfo)info).电话2 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMobilePhone2(object info, object value)
        {
            ((PatientCaseInfo)info).手机2 = (string)value;
        }
    }
}
