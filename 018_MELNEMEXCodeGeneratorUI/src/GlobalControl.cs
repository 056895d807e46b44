using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.UI.Controllers;
using MELNEMEX.CodeGenerator.UI.Views;
using MELNEMEX.Framework.Commons;
using Microsoft.ApplicationBlocks.UIProcess;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 程序的全局控制：主窗口、当前数据库实例、试用/注册状态，以及各菜单打开的生成器。
    /// </summary>
    public partial class GlobalControl
    {
        /// <summary>
        /// 内置的数据库读取类在配置中登记的程序集名；它们编译在本程序里。
        /// </summary>
        private const string DatabaseAssemblyName = "DatabaseAssembly";

        public MainUIForm MainDialog;

        /// <summary>
        /// 当前打开的数据库实例（按主设置中的数据库类型）。
        /// </summary>
        public DbInstanceInfo DbInstance;

        /// <summary>
        /// 当前选中的表。
        /// </summary>
        public List<string> SelectedTableNames = new List<string>();

        public bool bRegisted;

        public DateTime FirstRunTime = DateTime.Now;

        public GlobalControl()
        {
            AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs args)
            {
                if (new AssemblyName(args.Name).Name == DatabaseAssemblyName)
                {
                    return typeof(GlobalControl).Assembly;
                }
                return null;
            };
        }

        /// <summary>
        /// 当前数据库读取类的简称（如 sqlite、mysql）。
        /// </summary>
        public string AssemblyTypeShortName
        {
            get { return DbInstance == null ? null : DbInstance.AssemblyTypeShortName; }
        }

        /// <summary>
        /// 树中选中的数据库名。
        /// </summary>
        public string OpenedDBName
        {
            get { return MainDialog == null ? null : MainDialog.GetSelectedDatabaseName(); }
        }

        #region 注册与试用
        /// <summary>
        /// 检查是否已正式注册。此版本没有注册码，始终为未注册。
        /// </summary>
        public void CheckRegister()
        {
            bRegisted = false;
            FirstRunTime = IsolatedStorageHelper.GetDataTime();
        }

        /// <summary>
        /// 试用期是否还在（从首次运行算起）。
        /// </summary>
        public bool CheckTimeString()
        {
            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - FirstRunTime.Ticks);
            return Math.Abs(ts.Days) <= UIConstants.SoftwareProbationDay;
        }

        public void ShowRegDlg()
        {
            RegDlg dlg = RegDlg.Instance();
            dlg.ShowDialog();
            CheckRegister();
        }
        #endregion

        public void Quit()
        {
            Application.Exit();
        }

        public void Help()
        {
            MessageUtil.ShowTips("代码生成工具：先在“数据库配置”中注册数据库连接，再在左侧的数据库树中选择表，然后从“工具”菜单生成代码。");
        }

        public void About()
        {
            MessageUtil.ShowTips("代码生成工具 " + Assembly.GetExecutingAssembly().GetName().Version);
        }

        public void CloseAllDocuments()
        {
            MainDialog.CloseAllDocuments();
        }

        /// <summary>
        /// 树节点的层次（从 1 开始），没有节点时为 0。
        /// </summary>
        public byte GetNodeLevel(TreeNode node)
        {
            if (node == null)
            {
                return 0;
            }
            return (byte)(node.Level + 1);
        }

        public bool IsConnectedURL(string url)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 3000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region 数据库
        /// <summary>
        /// 按主设置中的数据库类型打开数据库实例，列出其数据库、表、视图和存储过程。
        /// </summary>
        public DbInstanceInfo RefreshDatabase()
        {
            MainSetting setting = new MainSetting();
            setting.Load();
            DbInstance = new DbInstanceInfo(setting.DatabaseType, setting.NoPrefixOfTableName);
            DbInstance.ListDatabases();
            foreach (DatabaseInfo database in DbInstance.DatabaseList.Values)
            {
                SetAliasHandler(database);
                database.ListTables();
                database.ListViews();
                database.ListProcedures();
                database.ListPackages();
            }
            return DbInstance;
        }

        /// <summary>
        /// 在数据库配置中选择当前数据库类型。
        /// </summary>
        public bool SelectDefaultDatabase()
        {
            ConfigureForm form = new ConfigureForm();
            return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// 表/字段别名改动后重读数据库结构，使生成的名称用上新别名。
        /// </summary>
        public void RefreshTableAlias()
        {
            if (MainDialog != null)
            {
                MainDialog.LoadSchema();
            }
        }

        public void RefreshTemplate()
        {
        }

        public void ResetProcess()
        {
        }

        public void InitSelectedData()
        {
            SelectedTableNames.Clear();
        }

        public DatabaseInfo GetDatabase(string databaseName)
        {
            if (DbInstance == null || string.IsNullOrEmpty(databaseName) || !DbInstance.DatabaseList.ContainsKey(databaseName))
            {
                return null;
            }
            return DbInstance.DatabaseList[databaseName];
        }
        #endregion

        #region 代码生成
        private void StartWizard(string title, WindowsFormView lastView)
        {
            StartWizard(title, lastView, new SimpleController());
        }

        private void StartWizard(string title, WindowsFormView lastView, SimpleController controller)
        {
            if (DbInstance == null)
            {
                MessageUtil.ShowWarning("请先选择数据库。");
                return;
            }
            UIPManager.StartWizard(MainDialog, title, controller,
                new SelectDatabaseView(), new DatabaseSchemaView(), new GetOutputDirView(), lastView);
        }

        public void EnterpriseLib_CodeGen()
        {
            StartWizard("Enterprise Library 项目代码生成", new EnterpriseLibView());
        }

        public void EntityFramework_CodeGen()
        {
            StartWizard("Entity Framework 项目代码生成", new EntityFrameworkView());
        }

        public void WebUI_CodeGen()
        {
            StartWizard("Web 界面代码生成", new WebUIView());
        }

        public void BootstrapWebUI_CodeGen()
        {
            StartWizard("Bootstrap 界面代码生成", new BootstrapView());
        }

        public void ApiController_CodeGen()
        {
            StartWizard("Web API 控制器代码生成", new ApiControllerView());
        }

        public void DatabaseDocument_Gen()
        {
            SimpleController controller = new SimpleController();
            controller.State[MELNEMEX.CodeGenerator.Setting.AppSetting.PatchFile] = DatabaseDocumentColumns();
            StartWizard("数据库文档生成", new DatabaseDocumentView(), controller);
        }

        /// <summary>
        /// 数据库文档中表的各列（名称、说明、类型等），全部列出。
        /// </summary>
        public static List<string> DatabaseDocumentColumns()
        {
            List<string> columns = new List<string>();
            foreach (int index in new[] { 104, 128, 170, 324, 362, 390 })
            {
                columns.Add(global::Security.ResourceProtection.ResourceVault.DecryptString(index));
            }
            return columns;
        }

        public void Nhibernate_CodeGen()
        {
        }

        public void PropGenerate_CodeGen()
        {
            MainDialog.ShowContent("Frm Entity Property", typeof(FrmEntityProperty));
        }

        public void Winform_CodeGen()
        {
            MainDialog.ShowContent("Winform 界面代码生成", typeof(WinformClass));
        }

        /// <summary>
        /// 为树中选中的表生成实体类，在代码窗口中显示。
        /// </summary>
        public void Quick_FieldEntity(string databaseName)
        {
            ShowCodes(databaseName, false);
        }

        /// <summary>
        /// 为树中选中的表生成 WCF 数据传输实体，在代码窗口中显示。
        /// </summary>
        public void Quick_WCFEntity(string databaseName)
        {
            ShowCodes(databaseName, true);
        }

        private void ShowCodes(string databaseName, bool wcf)
        {
            DatabaseInfo database = GetDatabase(databaseName);
            string tableName = MainDialog.GetSelectedTableName();
            if (database == null || string.IsNullOrEmpty(tableName))
            {
                MessageUtil.ShowWarning("请先在数据库树中选择一个表。");
                return;
            }
            SelectedTableNames.Clear();
            SelectedTableNames.Add(tableName);
            try
            {
                List<FileNameAndCode> files = wcf
                    ? EFMixProject.ProjectManager.ExecuteStringWCF(database, SelectedTableNames, null)
                    : EFMixProject.ProjectManager.ExecuteString(database, SelectedTableNames, null);
                foreach (FileNameAndCode file in files)
                {
                    CodeForm codeForm = new CodeForm();
                    codeForm.Text = file.FileName;
                    codeForm.TabText = file.FileName;
                    codeForm.txtCodeEditor.Text = file.Code;
                    codeForm.Show(MainDialog.dockPanel);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 为选中数据库的全部表生成测试数据插入脚本（3_InsertScript.sql），写到输出目录。
        /// </summary>
        public void SqlAnalyzer_Gen()
        {
            DatabaseInfo database = GetDatabase(MainDialog.GetSelectedDatabaseName());
            if (database == null)
            {
                MessageUtil.ShowWarning("请先在数据库树中选择数据库。");
                return;
            }
            try
            {
                MainSetting setting = new MainSetting();
                setting.Load();
                TestSqlScript.SqlManager.Execute(database, null);
                MessageUtil.ShowTips("脚本已生成到：" + setting.OutputDir);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }
        #endregion
    }
}
