/*
 * Main window of the code generation tool: it hosts a docking panel with two tool windows (the
 * schema tree and the custom template list), plus a menu bar, a toolbar and a database-type combo
 * box. Most menu and toolbar handlers forward straight to Portal.gc. The constructor builds the
 * controls and themes the dock panel. When no saved layout exists it docks both tool windows on
 * the left, and it fills the combo from DatabaseSetting.xml. Load then checks registration and
 * restores the layout from DockPanel.config, mapping saved entries back onto the two existing tool
 * windows. Document commands branch on the dock panel's DocumentStyle: they walk MdiChildren in
 * system MDI mode and the dock documents otherwise.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Framework.Commons;

using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.CodeGenerator.UI
{
	public partial class MainUIForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container that owns the image list and the dock context menu created in
		/// InitializeComponent; Dispose releases it together with them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuDatabaseConfig;
        private System.Windows.Forms.ToolStripSeparator menuFileSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuHelpContent;
        private System.Windows.Forms.ToolStripMenuItem menuRegister;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripButton tsbDatabaseConfig;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.Splitter splitter;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuFrameworkCode;
        private System.Windows.Forms.ToolStripMenuItem menuDatabaseDocument;
        private System.Windows.Forms.ToolStripMenuItem menuSelectDatabase;
        private System.Windows.Forms.ToolStripMenuItem menuRefreshSchema;
        private System.Windows.Forms.ToolStripButton tsbChangeDatabase;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuSqlAnalyzer;
        private System.Windows.Forms.ToolStripMenuItem menuWindow;
        private System.Windows.Forms.ToolStripSeparator menuWindowSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuCloseAll;
        private System.Windows.Forms.ToolStripMenuItem menuQuickEntity;
        private System.Windows.Forms.ToolStripComboBox tscDatabaseType;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuFieldEntity;
        private System.Windows.Forms.ToolStripMenuItem menuEnterpriseLib;
        private System.Windows.Forms.ToolStripSeparator menuHelpSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuHomePage;
        private System.Windows.Forms.ToolStripMenuItem menuWebsite;
        private System.Windows.Forms.ToolStripButton tsbWebsite;
        private System.Windows.Forms.ToolStripButton tsbDemo;
        private System.Windows.Forms.ToolStripSeparator menuQuickEntitySeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuWCFEntity;
        private System.Windows.Forms.ToolStripSeparator menuQuickEntitySeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuPropGenerate;
        private System.Windows.Forms.ToolStripButton tsbPropGenerate;
        private System.Windows.Forms.ToolStripMenuItem menuWinform;
        private System.Windows.Forms.ToolStripMenuItem menuWebUI;
        private System.Windows.Forms.ToolStripButton tsbShowExplorer;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        /// <summary>
        /// Public field; ShowContent, FindDocument and the close commands read either its documents
        /// or the form's MDI children, depending on its DocumentStyle.
        /// </summary>
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;

        private System.Windows.Forms.ContextMenuStrip dockContextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuCloseAllDocuments;
        private System.Windows.Forms.ToolStripMenuItem menuCloseCurrent;
        private System.Windows.Forms.ToolStripMenuItem menuCloseOthers;
        private System.Windows.Forms.ToolStripSeparator menuToolsSeparator;
        private System.Windows.Forms.ToolStripButton tsbWinform;
        private System.Windows.Forms.ToolStripButton tsbWebUI;
        private System.Windows.Forms.ToolStripSeparator menuFrameworkSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuEntityFramework;
        private System.Windows.Forms.ToolStripButton tsbBootstrapWebUI;
        private System.Windows.Forms.ToolStripSeparator menuFrameworkSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuApiController;
        private System.Windows.Forms.ToolStripMenuItem menuBootstrapWebUI;

		/// <summary>
		/// Schema tree tool window, created once together with the form and reused everywhere.
		/// Hiding and showing it, or restoring a layout, never makes a second instance, and
		/// GetContentFromPersistString hands back this same object.
		/// </summary>
		private MainToolWindow tableTreeForm = new MainToolWindow();
		/// <summary>
		/// Custom template tool window, held the same way as tableTreeForm so that toggling and
		/// layout restore always reuse this one instance.
		/// </summary>
		private FrmCustomedTemplate customedTemplateForm = new FrmCustomedTemplate();
		/// <summary>
		/// Read by SaveLayout: when true the layout is written to DockPanel.config, and when false
		/// an existing file is deleted. It starts true.
		/// </summary>
		private bool m_bSaveLayout = true;
		/// <summary>
		/// Callback given to LoadFromXml. MainUIForm_Load sets it before reading the layout file,
		/// so it is never null when a layout is loaded.
		/// </summary>
		private WeifenLuo.WinFormsUI.Docking.DeserializeDockContent m_deserializeDockContent;
		/// <summary>
		/// Tracks whether the two tool windows count as visible for the toolbar toggle. It starts
		/// true, so the first click hides them.
		/// </summary>
		private bool bShowExplorer = true;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose; the base class runs in
            // both cases.
            if( disposing )
            {
                if( (components != null) )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUIForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRefreshSchema = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSelectDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDatabaseConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrameworkCode = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEnterpriseLib = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWebUI = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrameworkSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuEntityFramework = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuickEntity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFieldEntity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuickEntitySeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuWCFEntity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuickEntitySeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPropGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWinform = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToolsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuDatabaseDocument = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSqlAnalyzer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpContent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWebsite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWindowSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbShowExplorer = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDatabaseConfig = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tscDatabaseType = new System.Windows.Forms.ToolStripComboBox();
            this.tsbChangeDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsbPropGenerate = new System.Windows.Forms.ToolStripButton();
            this.tsbWinform = new System.Windows.Forms.ToolStripButton();
            this.tsbWebUI = new System.Windows.Forms.ToolStripButton();
            this.tsbBootstrapWebUI = new System.Windows.Forms.ToolStripButton();
            this.tssSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tsbWebsite = new System.Windows.Forms.ToolStripButton();
            this.tsbDemo = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.splitter = new System.Windows.Forms.Splitter();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.dockContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuCloseAllDocuments = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseOthers = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFrameworkSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuApiController = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBootstrapWebUI = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.dockContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTools,
            this.menuHelp,
            this.menuWindow});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRefreshSchema,
            this.menuSelectDatabase,
            this.menuDatabaseConfig,
            this.menuFileSeparator,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            resources.ApplyResources(this.menuFile, "menuFile");
            // 
            // menuRefreshSchema
            // 
            this.menuRefreshSchema.Name = "menuRefreshSchema";
            resources.ApplyResources(this.menuRefreshSchema, "menuRefreshSchema");
            this.menuRefreshSchema.Click += new System.EventHandler(this.menuRefreshSchema_Click);
            // 
            // menuSelectDatabase
            // 
            this.menuSelectDatabase.Name = "menuSelectDatabase";
            resources.ApplyResources(this.menuSelectDatabase, "menuSelectDatabase");
            this.menuSelectDatabase.Click += new System.EventHandler(this.menuSelectDatabase_Click);
            // 
            // menuDatabaseConfig
            // 
            this.menuDatabaseConfig.Name = "menuDatabaseConfig";
            resources.ApplyResources(this.menuDatabaseConfig, "menuDatabaseConfig");
            this.menuDatabaseConfig.Click += new System.EventHandler(this.menuDatabaseConfig_Click);
            // 
            // menuFileSeparator
            // 
            this.menuFileSeparator.Name = "menuFileSeparator";
            resources.ApplyResources(this.menuFileSeparator, "menuFileSeparator");
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            resources.ApplyResources(this.menuExit, "menuExit");
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFrameworkCode,
            this.menuQuickEntity,
            this.menuPropGenerate,
            this.menuWinform,
            this.menuToolsSeparator,
            this.menuDatabaseDocument,
            this.menuSqlAnalyzer});
            this.menuTools.Name = "menuTools";
            resources.ApplyResources(this.menuTools, "menuTools");
            // 
            // menuFrameworkCode
            // 
            this.menuFrameworkCode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEnterpriseLib,
            this.menuWebUI,
            this.menuBootstrapWebUI,
            this.menuFrameworkSeparator1,
            this.menuEntityFramework,
            this.menuFrameworkSeparator2,
            this.menuApiController});
            this.menuFrameworkCode.Name = "menuFrameworkCode";
            resources.ApplyResources(this.menuFrameworkCode, "menuFrameworkCode");
            // 
            // menuEnterpriseLib
            // 
            this.menuEnterpriseLib.Name = "menuEnterpriseLib";
            resources.ApplyResources(this.menuEnterpriseLib, "menuEnterpriseLib");
            this.menuEnterpriseLib.Click += new System.EventHandler(this.menuEnterpriseLib_Click);
            // 
            // menuWebUI
            // 
            this.menuWebUI.Name = "menuWebUI";
            resources.ApplyResources(this.menuWebUI, "menuWebUI");
            this.menuWebUI.Click += new System.EventHandler(this.menuWebUI_Click);
            // 
            // menuFrameworkSeparator1
            // 
            this.menuFrameworkSeparator1.Name = "menuFrameworkSeparator1";
            resources.ApplyResources(this.menuFrameworkSeparator1, "menuFrameworkSeparator1");
            // 
            // menuEntityFramework
            // 
            this.menuEntityFramework.Name = "menuEntityFramework";
            resources.ApplyResources(this.menuEntityFramework, "menuEntityFramework");
            this.menuEntityFramework.Click += new System.EventHandler(this.menuEntityFramework_Click);
            // 
            // menuQuickEntity
            // 
            this.menuQuickEntity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFieldEntity,
            this.menuQuickEntitySeparator1,
            this.menuWCFEntity,
            this.menuQuickEntitySeparator2});
            this.menuQuickEntity.Name = "menuQuickEntity";
            resources.ApplyResources(this.menuQuickEntity, "menuQuickEntity");
            // 
            // menuFieldEntity
            // 
            this.menuFieldEntity.Name = "menuFieldEntity";
            resources.ApplyResources(this.menuFieldEntity, "menuFieldEntity");
            this.menuFieldEntity.Click += new System.EventHandler(this.menuFieldEntity_Click);
            // 
            // menuQuickEntitySeparator1
            // 
            this.menuQuickEntitySeparator1.Name = "menuQuickEntitySeparator1";
            resources.ApplyResources(this.menuQuickEntitySeparator1, "menuQuickEntitySeparator1");
            // 
            // menuWCFEntity
            // 
            this.menuWCFEntity.Name = "menuWCFEntity";
            resources.ApplyResources(this.menuWCFEntity, "menuWCFEntity");
            this.menuWCFEntity.Click += new System.EventHandler(this.menuWCFEntity_Click);
            // 
            // menuQuickEntitySeparator2
            // 
            this.menuQuickEntitySeparator2.Name = "menuQuickEntitySeparator2";
            resources.ApplyResources(this.menuQuickEntitySeparator2, "menuQuickEntitySeparator2");
            // 
            // menuPropGenerate
            // 
            this.menuPropGenerate.Name = "menuPropGenerate";
            resources.ApplyResources(this.menuPropGenerate, "menuPropGenerate");
            this.menuPropGenerate.Click += new System.EventHandler(this.menuPropGenerate_Click);
            // 
            // menuWinform
            // 
            this.menuWinform.Name = "menuWinform";
            resources.ApplyResources(this.menuWinform, "menuWinform");
            this.menuWinform.Click += new System.EventHandler(this.menuWinform_Click);
            // 
            // menuToolsSeparator
            // 
            this.menuToolsSeparator.Name = "menuToolsSeparator";
            resources.ApplyResources(this.menuToolsSeparator, "menuToolsSeparator");
            // 
            // menuDatabaseDocument
            // 
            this.menuDatabaseDocument.Name = "menuDatabaseDocument";
            resources.ApplyResources(this.menuDatabaseDocument, "menuDatabaseDocument");
            this.menuDatabaseDocument.Click += new System.EventHandler(this.menuDatabaseDocument_Click);
            // 
            // menuSqlAnalyzer
            // 
            this.menuSqlAnalyzer.Name = "menuSqlAnalyzer";
            resources.ApplyResources(this.menuSqlAnalyzer, "menuSqlAnalyzer");
            this.menuSqlAnalyzer.Click += new System.EventHandler(this.menuSqlAnalyzer_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAbout,
            this.menuHelpContent,
            this.menuRegister,
            this.menuHelpSeparator,
            this.menuHomePage,
            this.menuWebsite});
            this.menuHelp.Name = "menuHelp";
            resources.ApplyResources(this.menuHelp, "menuHelp");
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            resources.ApplyResources(this.menuAbout, "menuAbout");
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuHelpContent
            // 
            this.menuHelpContent.Name = "menuHelpContent";
            resources.ApplyResources(this.menuHelpContent, "menuHelpContent");
            this.menuHelpContent.Click += new System.EventHandler(this.menuHelpContent_Click);
            // 
            // menuRegister
            // 
            this.menuRegister.Name = "menuRegister";
            resources.ApplyResources(this.menuRegister, "menuRegister");
            this.menuRegister.Click += new System.EventHandler(this.menuRegister_Click);
            // 
            // menuHelpSeparator
            // 
            this.menuHelpSeparator.Name = "menuHelpSeparator";
            resources.ApplyResources(this.menuHelpSeparator, "menuHelpSeparator");
            // 
            // menuHomePage
            // 
            this.menuHomePage.Name = "menuHomePage";
            resources.ApplyResources(this.menuHomePage, "menuHomePage");
            this.menuHomePage.Click += new System.EventHandler(this.menuHomePage_Click);
            // 
            // menuWebsite
            // 
            this.menuWebsite.Name = "menuWebsite";
            resources.ApplyResources(this.menuWebsite, "menuWebsite");
            this.menuWebsite.Click += new System.EventHandler(this.menuWebsite_Click);
            // 
            // menuWindow
            // 
            this.menuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCloseAll,
            this.menuWindowSeparator});
            this.menuWindow.Name = "menuWindow";
            resources.ApplyResources(this.menuWindow, "menuWindow");
            // 
            // menuCloseAll
            // 
            this.menuCloseAll.Name = "menuCloseAll";
            resources.ApplyResources(this.menuCloseAll, "menuCloseAll");
            this.menuCloseAll.Click += new System.EventHandler(this.menuCloseAll_Click);
            // 
            // menuWindowSeparator
            // 
            this.menuWindowSeparator.Name = "menuWindowSeparator";
            resources.ApplyResources(this.menuWindowSeparator, "menuWindowSeparator");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbShowExplorer,
            this.tssSeparator1,
            this.tsbDatabaseConfig,
            this.tssSeparator2,
            this.tscDatabaseType,
            this.tsbChangeDatabase,
            this.tsbPropGenerate,
            this.tsbWinform,
            this.tsbWebUI,
            this.tsbBootstrapWebUI,
            this.tssSeparator3,
            this.tsbExit,
            this.tsbWebsite,
            this.tsbDemo});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // tsbShowExplorer
            // 
            resources.ApplyResources(this.tsbShowExplorer, "tsbShowExplorer");
            this.tsbShowExplorer.Name = "tsbShowExplorer";
            this.tsbShowExplorer.Click += new System.EventHandler(this.tsbShowExplorer_Click);
            // 
            // tssSeparator1
            // 
            this.tssSeparator1.Name = "tssSeparator1";
            resources.ApplyResources(this.tssSeparator1, "tssSeparator1");
            // 
            // tsbDatabaseConfig
            // 
            resources.ApplyResources(this.tsbDatabaseConfig, "tsbDatabaseConfig");
            this.tsbDatabaseConfig.Name = "tsbDatabaseConfig";
            this.tsbDatabaseConfig.Click += new System.EventHandler(this.tsbDatabaseConfig_Click);
            // 
            // tssSeparator2
            // 
            this.tssSeparator2.Name = "tssSeparator2";
            resources.ApplyResources(this.tssSeparator2, "tssSeparator2");
            // 
            // tscDatabaseType
            // 
            this.tscDatabaseType.BackColor = System.Drawing.SystemColors.Info;
            this.tscDatabaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.tscDatabaseType, "tscDatabaseType");
            this.tscDatabaseType.Name = "tscDatabaseType";
            this.tscDatabaseType.Sorted = true;
            // 
            // tsbChangeDatabase
            // 
            resources.ApplyResources(this.tsbChangeDatabase, "tsbChangeDatabase");
            this.tsbChangeDatabase.Name = "tsbChangeDatabase";
            this.tsbChangeDatabase.Click += new System.EventHandler(this.tsbChangeDatabase_Click);
            // 
            // tsbPropGenerate
            // 
            resources.ApplyResources(this.tsbPropGenerate, "tsbPropGenerate");
            this.tsbPropGenerate.Name = "tsbPropGenerate";
            this.tsbPropGenerate.Click += new System.EventHandler(this.tsbPropGenerate_Click);
            // 
            // tsbWinform
            // 
            resources.ApplyResources(this.tsbWinform, "tsbWinform");
            this.tsbWinform.Name = "tsbWinform";
            this.tsbWinform.Click += new System.EventHandler(this.tsbWinform_Click);
            // 
            // tsbWebUI
            // 
            resources.ApplyResources(this.tsbWebUI, "tsbWebUI");
            this.tsbWebUI.Name = "tsbWebUI";
            this.tsbWebUI.Click += new System.EventHandler(this.tsbWebUI_Click);
            // 
            // tsbBootstrapWebUI
            // 
            resources.ApplyResources(this.tsbBootstrapWebUI, "tsbBootstrapWebUI");
            this.tsbBootstrapWebUI.Name = "tsbBootstrapWebUI";
            this.tsbBootstrapWebUI.Click += new System.EventHandler(this.tsbBootstrapWebUI_Click);
            // 
            // tssSeparator3
            // 
            this.tssSeparator3.Name = "tssSeparator3";
            resources.ApplyResources(this.tssSeparator3, "tssSeparator3");
            // 
            // tsbExit
            // 
            resources.ApplyResources(this.tsbExit, "tsbExit");
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // tsbWebsite
            // 
            this.tsbWebsite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbWebsite, "tsbWebsite");
            this.tsbWebsite.Name = "tsbWebsite";
            this.tsbWebsite.Click += new System.EventHandler(this.tsbWebsite_Click);
            // 
            // tsbDemo
            // 
            this.tsbDemo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbDemo, "tsbDemo");
            this.tsbDemo.Name = "tsbDemo";
            this.tsbDemo.Click += new System.EventHandler(this.tsbDemo_Click);
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            this.splitter.Name = "splitter";
            this.splitter.TabStop = false;
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.BackColor = System.Drawing.SystemColors.Control;
            this.dockPanel.ContextMenuStrip = this.dockContextMenu;
            this.dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(150, 150);
            resources.ApplyResources(this.dockPanel, "dockPanel");
            this.dockPanel.DockBottomPortion = 150D;
            this.dockPanel.DockLeftPortion = 200D;
            this.dockPanel.DockRightPortion = 200D;
            this.dockPanel.DockTopPortion = 150D;
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.RightToLeftLayout = true;
            this.dockPanel.ShowDocumentIcon = true;
            // 
            // dockContextMenu
            // 
            this.dockContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCloseAllDocuments,
            this.menuCloseCurrent,
            this.menuCloseOthers});
            this.dockContextMenu.Name = "dockContextMenu";
            resources.ApplyResources(this.dockContextMenu, "dockContextMenu");
            // 
            // menuCloseAllDocuments
            // 
            this.menuCloseAllDocuments.Name = "menuCloseAllDocuments";
            resources.ApplyResources(this.menuCloseAllDocuments, "menuCloseAllDocuments");
            this.menuCloseAllDocuments.Click += new System.EventHandler(this.menuCloseAllDocuments_Click);
            // 
            // menuCloseCurrent
            // 
            this.menuCloseCurrent.Name = "menuCloseCurrent";
            resources.ApplyResources(this.menuCloseCurrent, "menuCloseCurrent");
            this.menuCloseCurrent.Click += new System.EventHandler(this.menuCloseCurrent_Click);
            // 
            // menuCloseOthers
            // 
            this.menuCloseOthers.Name = "menuCloseOthers";
            resources.ApplyResources(this.menuCloseOthers, "menuCloseOthers");
            this.menuCloseOthers.Click += new System.EventHandler(this.menuCloseOthers_Click);
            // 
            // menuFrameworkSeparator2
            // 
            this.menuFrameworkSeparator2.Name = "menuFrameworkSeparator2";
            resources.ApplyResources(this.menuFrameworkSeparator2, "menuFrameworkSeparator2");
            // 
            // menuApiController
            // 
            this.menuApiController.Name = "menuApiController";
            resources.ApplyResources(this.menuApiController, "menuApiController");
            this.menuApiController.Click += new System.EventHandler(this.menuApiController_Click);
            // 
            // menuBootstrapWebUI
            // 
            this.menuBootstrapWebUI.Name = "menuBootstrapWebUI";
            resources.ApplyResources(this.menuBootstrapWebUI, "menuBootstrapWebUI");
            this.menuBootstrapWebUI.Click += new System.EventHandler(this.menuBootstrapWebUI_Click);
            // 
            // MainUIForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainUIForm";
            this.Load += new System.EventHandler(this.MainUIForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.dockContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		/// <summary>
		/// Construction order matters: InitializeComponent must run first because the theme, the
		/// Shown handler and the default docking all use dockPanel. With no layout file, both tool
		/// windows dock left, the template window first and then the schema tree. With a file
		/// present nothing is shown here, and MainUIForm_Load restores the windows instead. The
		/// constructor then records a time via IsolatedStorageHelper.SaveDataTime, maximizes the
		/// form, makes menuWindow list the open MDI children, and fills the database combo.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MainUIForm()
        {
            string layoutFile;
            InitializeComponent();
            // Under Mono the DockPanel shows no content with its built-in default theme.
            this.dockPanel.Theme = new DockTheme(this.dockPanel);
            // Deferred to the Shown event, which fires once after the form is first displayed, so
            // DockTheme.HideMdiClient works on the fully created window rather than during
            // construction.
            this.Shown += delegate { DockTheme.HideMdiClient(this); };

            // The layout path is built from the executable's folder, not the working directory.
            // MainUIForm_Load and SaveLayout build the same path, and all three must stay
            // identical for save and restore to meet.
            layoutFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
            if (!File.Exists(layoutFile))
            {
                //没有布局文件时，默认显示工具窗口
                this.customedTemplateForm.Show(this.dockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockLeft);
                this.tableTreeForm.Show(this.dockPanel, WeifenLuo.WinFormsUI.Docking.DockState.DockLeft);
            }

            // CheckRegistration appends a version or trial suffix to this title during Load, so
            // the base title has to be set here first.
            this.Text = "代码生成工具";
            MELNEMEX.Framework.Commons.IsolatedStorageHelper.SaveDataTime();
            WindowState = FormWindowState.Maximized;
            this.menuStrip.MdiWindowListItem = this.menuWindow;

            //用新的连接来初始化
            LoadSelectDatabase();
		}

		/// <summary>
		/// Registration is checked before the layout is read. The callback is assigned before
		/// LoadFromXml, which uses it to turn each saved persist string back into a dock content.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void MainUIForm_Load(object sender, System.EventArgs e)
        {
            string layoutFile;
            CheckRegistration();

            //反序列化
            this.m_deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);
            layoutFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
            if (File.Exists(layoutFile))
            {
                dockPanel.LoadFromXml(layoutFile, m_deserializeDockContent);
            }
        }

		/// <summary>
		/// Hiding keeps both instances alive, so showing them again restores the same windows with
		/// their loaded state. Showing follows the constructor's order: templates first, then the
		/// tree. The flag flips after either branch, so each click alternates between hide and
		/// show.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbShowExplorer_Click(object sender, System.EventArgs e)
        {
            if (bShowExplorer)
            {
                tableTreeForm.Hide();
                customedTemplateForm.Hide();
            }
            else
            {
                customedTemplateForm.Show(dockPanel);
                tableTreeForm.Show(dockPanel);
            }
            bShowExplorer = !bShowExplorer;
        }


		/// <summary>
		/// Writes the current dock arrangement to DockPanel.config so that the next start's Load
		/// restores it. When saving is switched off, the file is removed, and the next start falls
		/// back to the constructor's left-docked default. Only menuExit_Click calls this.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SaveLayout()
        {
            string configFile;
            configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");

            if (m_bSaveLayout)
            {
                dockPanel.SaveAsXml(configFile);  // 保存自己的界面
            }
            else if (File.Exists(configFile))
            {
                File.Delete(configFile);
            }
		}

		/// <summary>
		/// Matches persist strings against the full type name, namespace included, from
		/// Type.ToString. Renaming or moving either class makes saved layouts stop matching. Any
		/// other string, including saved documents, yields null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private IDockContent GetContentFromPersistString(string persistString)
        {
            if (persistString == typeof(MainToolWindow).ToString())
				return tableTreeForm;
            if (persistString == typeof(FrmCustomedTemplate).ToString())
				return customedTemplateForm;

            return null;
        }

        // Summary:
        //     Returns the first document in the MainUIForm with the specified caption.
        //
        // Parameters:
        //   text:
        //     The caption of the document being searched for.
        //
        // Returns:
        //     The first document with the specified caption; null if the document could
        //     not be found.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WeifenLuo.WinFormsUI.Docking.DockContent FindDocument(string text)
        {
            Form[] forms;
            // In SystemMdi mode the caption is compared with each MDI child's Text, and a match
            // that is not a DockContent comes back as null through the as cast. Otherwise each
            // dock document's TabText is compared. With duplicate captions the first match wins.
            if (dockPanel.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
            {
                forms = this.MdiChildren;
                for (int i = 0; i < forms.Length; i++)
                {
                    Form form = forms[i];
                    if (form.Text == text)
                        return form as DockContent;
                }
                return null;
            }

            foreach (DockContent content in dockPanel.Documents)
            {
                if (content.DockHandler.TabText == text)
                {
                    return content;
                }
            }
            return null;
        }

        //
        // Summary:
        //     Shows the dock document with the specified caption, creating it from
        //     formType if no such document exists yet, and brings it to the front.
        //
        // Parameters:
        //   caption:
        //     The caption of the dock content being searched for.
        //
        //   formType:
        //     The type of dock document to create.
        //
        // Returns:
        //     The shown dock document.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WeifenLuo.WinFormsUI.Docking.DockContent ShowContent(string caption, System.Type formType)
        {
            // The lookup is by caption only, so formType is used just when nothing with that
            // caption is open. An open document of a different type with the same caption is
            // returned and shown instead. For example, calling twice with the same caption creates
            // the form once; the second call only shows it and brings it to the front.
            DockContent content = this.FindDocument(caption);
            if (content == null)
            {
                content = MELNEMEX.Framework.Commons.ChildWinManagement.LoadMdiForm(Portal.gc.MainDialog, formType) as DockContent;
            }
            content.Show(dockPanel);
            content.BringToFront();

            return content;
        }

        /// <summary>
        /// Both branches loop over a snapshot array (the MdiChildren array or DocumentsToArray)
        /// rather than the live collection. Closing a window therefore does not disturb the loop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CloseAllDocuments()
        {
            Form[] forms;
            IDockContent[] documents;
            if (dockPanel.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
            {
                //关闭所有MDI对话框
                forms = this.MdiChildren;
                for (int i = 0; i < forms.Length; i++)
                {
                    forms[i].Close();
                }
            }
            else
            {
                //关闭所有DockingForm
                documents = dockPanel.DocumentsToArray();
                for (int i = 0; i < documents.Length; i++)
                {
                    documents[i].DockHandler.Close();
                }
            }
        }

        /// <summary>
        /// The menu exit path saves the layout before calling Portal.gc.Quit, so the arrangement is
        /// captured while the dock panel still holds its contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuExit_Click(object sender, System.EventArgs e)
        {
            SaveLayout();
            Portal.gc.Quit();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuHelpContent_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Help();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuAbout_Click(object sender, System.EventArgs e)
        {
            Portal.gc.About();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuRegister_Click(object sender, System.EventArgs e)
        {
            Portal.gc.ShowRegDlg();
        }

		/// <summary>
		/// The dialog is modal, so the combo is refilled only after it closes. The refill runs
		/// whatever the dialog result, which lets newly configured database types appear
		/// immediately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuDatabaseConfig_Click(object sender, System.EventArgs e)
        {
            ConfigureForm configfrm;
            configfrm = new ConfigureForm();
            configfrm.ShowDialog();
            LoadSelectDatabase();
        }

		/// <summary>
		/// Reloads the schema tree with a null argument, the same call used after a database
		/// switch.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuRefreshSchema_Click(object sender, System.EventArgs e)
        {
            tableTreeForm.LoadSchema(null);
        }

		/// <summary>
		/// The schema tree is reloaded only when SelectDefaultDatabase reports true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuSelectDatabase_Click(object sender, System.EventArgs e)
        {
            bool bSel = Portal.gc.SelectDefaultDatabase();
            if (bSel)
                tableTreeForm.LoadSchema(null);
        }

		/// <summary>
		/// Goes through Portal.gc.CloseAllDocuments instead of calling this form's
		/// CloseAllDocuments directly; menuCloseAll_Click does the same.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuCloseAllDocuments_Click(object sender, System.EventArgs e)
        {
            Portal.gc.CloseAllDocuments();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuCloseCurrent_Click(object sender, System.EventArgs e)
        {
            Form[] childFormArray;
            IDockContent[] documents;
            //关闭当前的MDI窗口或Docking窗口
            if (dockPanel.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
            {
                // Each MDI child is compared with Portal.gc.MainDialog.ActiveMdiChild, so at most
                // one child matches and closes.
                childFormArray = this.MdiChildren;
                for (int i = 0; i < childFormArray.Length; i++)
                {
                    Form form = childFormArray[i];
                    if (Portal.gc.MainDialog.ActiveMdiChild == form)
                    {
                        form.Close();
                    }
                }
            }
            else
            {
                documents = dockPanel.DocumentsToArray();
                // Docked documents are no MDI children: the document pane's shown one (under Mono
                // dockPanel.ActiveDocument can lag behind it), taken before the first close shows
                // another, is closed.
                IDockContent active = dockPanel.ActiveDocumentPane == null ? null : dockPanel.ActiveDocumentPane.ActiveContent;
                // Because active is a single reference, at most one document closes. If there is
                // no document pane, active is null and nothing is closed.
                for (int j = 0; j < documents.Length; j++)
                {
                    IDockContent content = documents[j];
                    if (active == content)
                    {
                        content.DockHandler.Close();
                    }
                }
            }
        }

		/// <summary>
		/// The mirror image of menuCloseCurrent_Click: everything except the active window closes.
		/// In dock mode the active content is captured once before the loop. For example, with
		/// documents A, B and C and B shown, A and C close. With no document pane, active is null
		/// and every document closes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuCloseOthers_Click(object sender, System.EventArgs e)
        {
            Form[] childFormArray;
            IDockContent[] documents;
            //关闭当前窗口以外的MDI窗口或Docking窗口
            if (dockPanel.DocumentStyle == WeifenLuo.WinFormsUI.Docking.DocumentStyle.SystemMdi)
            {
                childFormArray = this.MdiChildren;
                for (int i = 0; i < childFormArray.Length; i++)
                {
                    Form form = childFormArray[i];
                    if (Portal.gc.MainDialog.ActiveMdiChild != form)
                    {
                        form.Close();
                    }
                }
            }
            else
            {
                documents = dockPanel.DocumentsToArray();
                IDockContent active = dockPanel.ActiveDocumentPane == null ? null : dockPanel.ActiveDocumentPane.ActiveContent;
                for (int j = 0; j < documents.Length; j++)
                {
                    IDockContent dockform = documents[j];
                    if (active != dockform)
                    {
                        dockform.DockHandler.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Window menu variant of the context-menu close-all command, with the same forwarding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuCloseAll_Click(object sender, System.EventArgs e)
        {
            Portal.gc.CloseAllDocuments();
        }

		/// <summary>
		/// These four handlers arrange the form's MDI child windows with the standard WinForms
		/// LayoutMdi modes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuTileVertical_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuTileHorizontal_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuCascade_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuArrangeIcons_Click(object sender, System.EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

		/// <summary>
		/// Calls Quit directly, without going through SaveLayout as menuExit_Click does.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbExit_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Quit();
        }



		/// <summary>
		/// Reuses the menu handler, passing null for sender and arguments, which that handler never
		/// reads.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbDatabaseConfig_Click(object sender, System.EventArgs e)
        {
            menuDatabaseConfig_Click(null, null);
        }

		/// <summary>
		/// The combo's Tag holds the database type last written to the settings. Only when the
		/// shown text differs are the settings loaded, changed and saved, and the Tag updated. For
		/// example, with Tag "A" and text "B", the type B is saved and the Tag becomes "B"; a
		/// second click finds them equal and skips the save. The schema is reloaded on every click.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbChangeDatabase_Click(object sender, System.EventArgs e)
        {
            MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting _mainSetting;
            if (Convert.ToString(tscDatabaseType.Tag) != tscDatabaseType.Text)
            {
                _mainSetting = new MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting();
                _mainSetting.Load();
                _mainSetting.DatabaseType = tscDatabaseType.Text;
                _mainSetting.Save();

                tscDatabaseType.Tag = tscDatabaseType.Text;
            }
            tableTreeForm.LoadSchema(null);
        }

		/// <summary>
		/// Toolbar shortcut sharing the menu handler, as with tsbDatabaseConfig_Click.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbPropGenerate_Click(object sender, System.EventArgs e)
        {
            menuPropGenerate_Click(null, null);
        }

        /// <summary>
        /// If the product is neither registered nor passes CheckTimeString, a modal registration
        /// dialog appears, and any result other than OK leads to Portal.gc.Quit. The registration
        /// flag is read again afterwards, so a successful registration in the dialog already yields
        /// the registered title.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CheckRegistration()
        {
            Portal.gc.CheckRegister();
            if (!Portal.gc.bRegisted && !Portal.gc.CheckTimeString())
            {
                RegDlg dlg = RegDlg.Instance();
                if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    Portal.gc.Quit();
                }
            }

            if (Portal.gc.bRegisted) //如果正式激活成功则禁用注册菜单
            {
                this.Text = this.Text + "(正式版本)";
                this.menuRegister.Enabled = false;
            }
            else
            {
                this.Text = this.Text + "(试用版本)";
                this.menuRegister.Enabled = true;

                //显示试用天数
                TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - Portal.gc.FirstRunTime.Ticks);
                int TestTime = MELNEMEX.Framework.Commons.UIConstants.SoftwareProbationDay - Math.Abs(ts.Days);
                string tips = string.Format("(您还可以试用{0}天)", TestTime);
                this.Text = this.Text + tips;
            }
        }

		/// <summary>
		/// Tool menu handlers from here on forward to Portal.gc without checking anything locally.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuEnterpriseLib_Click(object sender, System.EventArgs e)
        {
            Portal.gc.EnterpriseLib_CodeGen();
        }



		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuDatabaseDocument_Click(object sender, System.EventArgs e)
        {
            Portal.gc.DatabaseDocument_Gen();
        }

		/// <summary>
		/// Same forwarding pattern, to Nhibernate_CodeGen.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuNhibernate_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Nhibernate_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuSqlAnalyzer_Click(object sender, System.EventArgs e)
        {
            Portal.gc.SqlAnalyzer_Gen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuWebUI_Click(object sender, System.EventArgs e)
        {
            Portal.gc.WebUI_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuPropGenerate_Click(object sender, System.EventArgs e)
        {
            Portal.gc.PropGenerate_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuWinform_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Winform_CodeGen();
        }

		/// <summary>
		/// Both quick-entity commands pass the database name currently selected in the schema tree.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuFieldEntity_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Quick_FieldEntity(GetSelectedDatabaseName());
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuWCFEntity_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Quick_WCFEntity(GetSelectedDatabaseName());
        }

		/// <summary>
		/// The prompt appears only when the IsConnectedURL check fails, because of short-circuit
		/// evaluation. The home page dialog then opens unless the answer is No.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuHomePage_Click(object sender, System.EventArgs e)
        {
            if (Portal.gc.IsConnectedURL("http://www.codegen.example")
                || DialogResult.No != MELNEMEX.Framework.Commons.MessageUtil.ShowYesNoAndTips("当前项目是否要新开连接？"))
            {
                HomePage homepagefrm = new HomePage();
                homepagefrm.ShowDialog();
            }
        }

		/// <summary>
		/// Opens the address with the system's default handler through Process.Start. Any exception
		/// is reported as a warning instead of propagating; tsbWebsite_Click and tsbDemo_Click
		/// follow the same pattern.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuWebsite_Click(object sender, System.EventArgs e)
        {
            try
            {
                string url = "http://www.codegen.example";
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                MELNEMEX.Framework.Commons.MessageUtil.ShowWarning("网站连接错误，请重试");
            }
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbWebsite_Click(object sender, System.EventArgs e)
        {
            try
            {
                string url = "http://www.codegen.example";
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                MELNEMEX.Framework.Commons.MessageUtil.ShowWarning("网站连接错误，请重试");
            }
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbDemo_Click(object sender, System.EventArgs e)
        {
            try
            {
                string url = "http://www.codegen.example/Demo/Demo2.aspx";
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                MELNEMEX.Framework.Commons.MessageUtil.ShowWarning("网站连接错误，请重试");
            }
        }

        /// <summary>
        /// Both selection getters simply return what the schema tree window reports, so callers see
        /// the tree's current selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetSelectedDatabaseName()
        {
            return tableTreeForm.GetSelectedDatabaseName();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetSelectedTableName()
        {
            return tableTreeForm.GetSelectedTableName();
        }

        /// <summary>
        /// Called from the constructor and after the configuration dialog. Clearing first keeps a
        /// repeated call from adding duplicate types, and the combo is Sorted, so items show
        /// alphabetically. The relative settings file name resolves against the current working
        /// directory. Any failure is swallowed, leaving the combo as far as it got; if the file
        /// cannot be read, the combo stays empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void LoadSelectDatabase()
        {
            string settingFile;
            //加载"可用数据库"
            DatabaseSetting[] _databases;
            MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting _mainSetting;
            try
            {
                tscDatabaseType.ToolTipText = "用户可以右键选择添加新连接";

                //1.先把下拉框数据清空
                tscDatabaseType.Items.Clear();

                //2.再添加可用的数据库类型
                settingFile = "DatabaseSetting.xml";
                _databases = (DatabaseSetting[])MELNEMEX.Framework.Commons.XmlHelper.XmlDeserialize(settingFile, typeof(DatabaseSetting[]));
                foreach (DatabaseSetting _database in _databases)
                {
                    tscDatabaseType.Items.Add(_database.DatabaseType);
                }

                //3.显示当前的数据库类型
                _mainSetting = new MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting();
                _mainSetting.Load();
                // Text and Tag are set to the same saved type, so tsbChangeDatabase_Click sees no
                // change until the user picks another entry.
                tscDatabaseType.Text = _mainSetting.DatabaseType;
                tscDatabaseType.Tag = _mainSetting.DatabaseType;
            }
            catch
            {
                //什么也不做，防止异常
            }
        }

		/// <summary>
		/// Toolbar buttons below call the same Portal.gc methods as their menu counterparts, so
		/// both entry points behave alike.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbWinform_Click(object sender, System.EventArgs e)
        {
            Portal.gc.Winform_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbWebUI_Click(object sender, System.EventArgs e)
        {
            Portal.gc.WebUI_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsbBootstrapWebUI_Click(object sender, System.EventArgs e)
        {
            Portal.gc.BootstrapWebUI_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuEntityFramework_Click(object sender, System.EventArgs e)
        {
            Portal.gc.EntityFramework_CodeGen();
        }

		/// <summary>
		/// Menu twin of tsbBootstrapWebUI_Click, calling the same method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuBootstrapWebUI_Click(object sender, System.EventArgs e)
        {
            Portal.gc.BootstrapWebUI_CodeGen();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void menuApiController_Click(object sender, System.EventArgs e)
        {
            Portal.gc.ApiController_CodeGen();
        }
	}

}
