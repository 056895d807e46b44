/*
 * Generates a layered code project from a database schema and a list of selected tables by running
 * a series of template adapters. Each adapter is given a template name and an output directory,
 * then executed. Execute reads MainSetting and ProjectData, picks a data-access helper name from
 * the database library type and saves it with the WCF name. It then writes the entity, interface,
 * data-access and business-logic layers, then the WCF, Windows and web parts the ProjectType calls
 * for, solution files and a stored-procedure script, and finally copies files from Template_Bin.
 * ExecuteString and ExecuteStringWCF return entity code in memory instead of writing files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using log4net;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Forms;
using EnterpriseLibMixProject.Adapter;

namespace EnterpriseLibMixProject
{
    /// <summary>
    /// Static entry points only: every member is static, and the only state shared between calls is
    /// the logger.
    /// </summary>
    public class ProjectManager
    {
        /// <summary>
        /// Relative folder name with a trailing slash; the template search later in Execute uses
        /// the same folder name, written out without the slash.
        /// </summary>
        public const string ProjectPath = "EnterpriseLibMixProject/";

        /// <summary>
        /// Logger named after the declaring type, found by reflection so the line needs no type
        /// name; Execute writes to it when the final file copy fails.
        /// </summary>
        public static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Execute
        /// <summary>
        /// Runs the whole generation in a fixed order of stages. Each stage builds an adapter, sets
        /// DirectoryOfOutput and any FileExtension, FileNamePrefix or FileNameOfOutput before
        /// calling Execute, because the adapter reads them when it runs. If a progress call returns
        /// false, the method returns at once and files written by earlier stages stay on disk.
        /// </summary>
        public static void Execute(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress, string databaseTypeName, ProjectType projectType, string wcfName)
        {
            // Step counter shared by ref with every ProgressBarHelper call; max is the total step
            // count handed to StartProgress.
            int i = 0;
            int max = 13;

            // Progress caption built from the ConstString.Generating format with the current
            // program name and version.
            string tips = string.Format(ConstString.Generating, Program.CurrentProgramName, Program.CurrentVersion);
            string str = string.Empty;

            // A false result here ends Execute before any settings are loaded or files written.
            if (!ProgressBarHelper.StartProgress(progress, tips, max, ref i))
                return;

            MainSetting mainSetting = new MainSetting();
            mainSetting.Load();

            ProjectData prjData = new ProjectData();
            prjData.Load();

            // Default helper name, kept when the library type matches no case and not the value
            // compared in the default branch.
            string dalName = "MSSQLSqlHelper";
            // Lower-cased so the switch matches regardless of case; for example a short name
            // "MySql" becomes "mysql" and selects "MySqlHelper".
            string dbType = databaseInfo.ParentLibrary.AssemblyTypeShortName.ToLower();

            switch (dbType)
            {
                case "mssql":
                    dalName = "MSSQLSqlHelper";
                    break;
                case "msaccess":
                    dalName = "OleDbHelper";
                    break;
                case "mysql":
                    dalName = "MySqlHelper";
                    break;
                case "odbc":
                    dalName = "OdbcSqlHelper";
                    break;
                case "oracle":
                    dalName = "OraSqlHelper";
                    break;
                default:
                    // Only this one extra library type gets a helper name; any other unknown type
                    // keeps the default from above.
                    if (dbType == StringTable.Strings.k1gJ3dEfV6(1696))
                        dalName = StringTable.Strings.k1gJ3dEfV6(1804);
                    break;
            }

            // The chosen helper name becomes the DAL project name, so the DAL layer's output
            // folder below is named after it.
            prjData.ProjectNameList.DAL = dalName;
            prjData.ProjectNameList.WCFService = wcfName;

            // Saved before generation so the stored project data carries the DAL name and WCF name
            // chosen for this run.
            prjData.Save();

            ArrayList projectCollection = GetProjectCollection(prjData, projectType, wcfName);

            #region 生成各类文件

            Adapter.HelperClassAdapter projContextAdapter = null;

            #region Entity

            str = "开始生成实体层..";
            if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;

            string vmTemplatefile = "Entity.Templates";
            EntityAdapter entityAdapter = new EntityAdapter(databaseInfo, selectedTableNames, vmTemplatefile);
            // Output path is the root namespace, a slash and the layer's project name; for example
            // RootNameSpace "Shop" and Entity name "Model" give "Shop/Model".
            entityAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/" + prjData.ProjectNameList.Entity;
            entityAdapter.Execute();

            #endregion

            #region IDAL

            str = "开始生成数据层接口..";
            if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;
            // From here on the adapters also receive databaseTypeName.
            DALInterfaceAdapter idalAdapter = new DALInterfaceAdapter(databaseInfo, selectedTableNames, "DALInterface.Templates", databaseTypeName);
            idalAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/" + prjData.ProjectNameList.IDAL;
            idalAdapter.Execute();

            #endregion

            #region DALFactory

            str = "开始生成数据层工厂..";
            if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;
            DALAdapter dalFactoryAdapter = new DALAdapter(databaseInfo, selectedTableNames, "DAL.Templates", databaseTypeName);
            dalFactoryAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/" + prjData.ProjectNameList.DAL;
            dalFactoryAdapter.Execute();

            #endregion

            #region BLL

            str = "开始生成业务逻辑层..";
            if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;
            BLLAdapter bllModelAdapter = new BLLAdapter(databaseInfo, selectedTableNames, "BLL.Templates", databaseTypeName);
            bllModelAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/" + prjData.ProjectNameList.BLL;
            bllModelAdapter.Execute();

            #endregion

            #region MixDAL

            // Built from the template name alone, without the database info or table list, unlike
            // the layer adapters above.
            projContextAdapter = new HelperClassAdapter("MixDAL.Templates");
            projContextAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(2504);
            projContextAdapter.Execute();

            #endregion

            #region WEB,WCFService

            // The WCF service parts are written for both WCF and MixWin project types; any other
            // type skips this block.
            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                #region ManageCommonCS.cs

                NormalAdapter tcForFileOpAdapter = new NormalAdapter(databaseInfo, selectedTableNames, "UI.Web.Common.Templates", databaseTypeName);
                tcForFileOpAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/UI.Web.Common";
                // Only this adapter clears FileNamePrefix; the second run of the same template
                // below leaves the prefix at its adapter default and writes to UI.WCF.Service
                // instead.
                tcForFileOpAdapter.FileNamePrefix = "";
                tcForFileOpAdapter.FileExtension = ".cs";
                tcForFileOpAdapter.Execute();

                NormalAdapter tsFileOpAdapter = new NormalAdapter(databaseInfo, selectedTableNames, "UI.Web.Common.Templates", databaseTypeName);
                tsFileOpAdapter.FileExtension = ".cs";
                tsFileOpAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/UI.WCF.Service";
                tsFileOpAdapter.Execute();

                // projContextAdapter is reused for each helper template; every run is complete
                // before the variable is replaced, so no state carries over between templates.
                projContextAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "UI.TWCF.Service.Templates"); ;
                projContextAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/UI.WCF.Service";
                projContextAdapter.Execute();
                projContextAdapter = new HelperClassAdapter("UI.TWCF.Interface.Templates"); ;
                projContextAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/UI.WCF.Service";
                projContextAdapter.Execute();
                tsFileOpAdapter = new NormalAdapter(databaseInfo, selectedTableNames, "UI.WCF.Templates", databaseTypeName);
                tsFileOpAdapter.FileExtension = ".cs";
                tsFileOpAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/UI.WCF.Service";
                tsFileOpAdapter.Execute();
                projContextAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(3426));
                projContextAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "/UI.WCF.Service";
                projContextAdapter.Execute();

                #endregion
            }

            // Windows-side files are produced only for MixWin, between the WCF service files and
            // the web files.
            if (projectType == ProjectType.MixWin)
            {
                NormalAdapter winFileOpAdapter = new NormalAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(3568), databaseTypeName);
                winFileOpAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(3706);
                winFileOpAdapter.FileExtension = ".cs";
                winFileOpAdapter.Execute();
            }

            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                // This progress step is counted only for WCF and MixWin, so other project types
                // advance the counter fewer times.
                str = StringTable.Strings.k1gJ3dEfV6(3752);
                if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;

                NormalAdapter webFileOpAdapter = new NormalAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(3794), databaseTypeName);
                webFileOpAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(3914);
                webFileOpAdapter.FileExtension = ".cs";
                webFileOpAdapter.Execute();

                projContextAdapter = new HelperClassAdapter(StringTable.Strings.k1gJ3dEfV6(3962));
                projContextAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(4092);
                projContextAdapter.Execute();
            }

            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                // These helper templates get an empty DirectoryOfOutput rather than a folder under
                // RootNameSpace, and share one file extension value.
                projContextAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(4140));
                projContextAdapter.DirectoryOfOutput = "";
                projContextAdapter.FileExtension = StringTable.Strings.k1gJ3dEfV6(4250);
                projContextAdapter.Execute();
                projContextAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(4268));
                projContextAdapter.DirectoryOfOutput = "";
                projContextAdapter.FileExtension = StringTable.Strings.k1gJ3dEfV6(4250);
                projContextAdapter.Execute();
                projContextAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(4378));
                // Unlike the earlier UI.WCF.Service outputs, this folder is the WCF project name
                // itself, without the RootNameSpace prefix.
                projContextAdapter.DirectoryOfOutput = prjData.ProjectNameList.WCFService;
                projContextAdapter.FileExtension = StringTable.Strings.k1gJ3dEfV6(4250);
                projContextAdapter.Execute();

                NormalAdapter wcfFileOpAdapter = new NormalAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(4498), databaseTypeName);
                wcfFileOpAdapter.DirectoryOfOutput = prjData.ProjectNameList.WCFService;
                wcfFileOpAdapter.FileExtension = StringTable.Strings.k1gJ3dEfV6(4620);
                wcfFileOpAdapter.Execute();

                #region 单独生成需要立刻显示生成代码

                // The path is relative, so Directory.GetFiles resolves it against the current
                // working directory, like Template_Bin below. A missing folder throws
                // DirectoryNotFoundException, which nothing here catches, so Execute stops at this
                // point.
                string searchPath = @"EnterpriseLibMixProject";
                string searchPattern = "*Template*";
                string[] files = Directory.GetFiles(searchPath, searchPattern);

                foreach (var file in files)
                {
                    // GetFiles returns paths that begin with searchPath, so the name is always
                    // found at the start and the substring keeps the whole path, for example
                    // "EnterpriseLibMixProject\ATemplate.vm", the relative form the adapter takes
                    // as a template name.
                    int position = file.IndexOf("EnterpriseLibMixProject");
                    string useFile = file.Substring(position);
                    // Each file that matches the pattern gets its own adapter run, so every
                    // template found produces its own output file under FirstGenerateAndShow.
                    projContextAdapter = new HelperClassAdapter(useFile);
                    projContextAdapter.DirectoryOfOutput = prjData.ProjectNameList.WCFService + "/FirstGenerateAndShow/";
                    projContextAdapter.FileExtension = ".cs";
                    projContextAdapter.Execute();
                }

                #endregion
                #region Properties.cs,Resx.cs

                // Runs once after the loop, writing into the Properties folder of the WCF project.
                projContextAdapter = new HelperClassAdapter("Properties.Templates");
                projContextAdapter.DirectoryOfOutput = prjData.ProjectNameList.WCFService + "/Properties";
                projContextAdapter.Execute();

                #endregion


            }
            #endregion
            #region SQLHelper
            // This step runs for every project type.
            str = StringTable.Strings.k1gJ3dEfV6(5006);
            if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;
            projContextAdapter = new HelperClassAdapter(StringTable.Strings.k1gJ3dEfV6(5072));
            projContextAdapter.DirectoryOfOutput = "";
            projContextAdapter.Execute();
            #endregion

            #region 各类项目

            str = "开始各类项目..";
            if (!ProgressBarHelper.IncrProgress(progress, str, ref i)) return;
            // The base project template always runs; its output file and folder share the same
            // name, RootNameSpace plus one fixed suffix.
            HelperClassAdapter projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "AllProjects.Templates");

            // The "RootNameSpace" context key receives the DAL helper name chosen above, not
            // mainSetting.RootNameSpace.
            projAdapter.AddContext("RootNameSpace", dalName);

            projAdapter.FileExtension = ".sln";
            projAdapter.FileNameOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(5352);
            projAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(5352);
            projAdapter.Execute();

            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, StringTable.Strings.k1gJ3dEfV6(5366));
                projAdapter.AddContext("RootNameSpace", dalName);
                // Lets the template tell the two project types apart: true only for MixWin, false
                // for WCF.
                projAdapter.AddContext("isMixWin", projectType == ProjectType.MixWin);

                projAdapter.FileExtension = ".sln";
                projAdapter.FileNameOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(5506);
                projAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + StringTable.Strings.k1gJ3dEfV6(5506);
                projAdapter.Execute();

                // The WCF service solution is named after the WCF project name alone, while the
                // web solution below uses RootNameSpace plus "_Web", for example "Shop_Web".
                projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "WCFService.Templates");
                projAdapter.AddContext("RootNameSpace", dalName);

                projAdapter.FileExtension = ".sln";
                projAdapter.FileNameOfOutput = prjData.ProjectNameList.WCFService;
                projAdapter.DirectoryOfOutput = prjData.ProjectNameList.WCFService;
                projAdapter.Execute();

                projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "Web.Templates");
                projAdapter.AddContext("RootNameSpace", dalName);

                projAdapter.FileExtension = ".sln";
                projAdapter.FileNameOfOutput = mainSetting.RootNameSpace + "_Web";
                projAdapter.DirectoryOfOutput = mainSetting.RootNameSpace + "_Web";
                projAdapter.Execute();
            }

            #endregion

            // Exactly one stored-procedure script is written, always as All_StoredProcedures.sql
            // with an empty output directory. MixWin and WCF have their own templates, and every
            // other project type falls to the Web template.
            if (projectType == ProjectType.MixWin)
            {
                projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "StoredProcedure.Templates");
                projAdapter.FileExtension = ".sql";
                projAdapter.FileNameOfOutput = "All_StoredProcedures";
                projAdapter.DirectoryOfOutput = "";
                projAdapter.Execute();
            }
            else if (projectType == ProjectType.WCF)
            {
                projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "StoredProcedureWCF.Templates");
                projAdapter.FileExtension = ".sql";
                projAdapter.FileNameOfOutput = "All_StoredProcedures";
                projAdapter.DirectoryOfOutput = "";
                projAdapter.Execute();
            }
            else
            {
                projAdapter = new HelperClassAdapter(databaseInfo, selectedTableNames, "StoredProcedureWeb.Templates");
                projAdapter.FileExtension = ".sql";
                projAdapter.FileNameOfOutput = "All_StoredProcedures";
                projAdapter.DirectoryOfOutput = "";
                projAdapter.Execute();
            }

            #endregion

            #region 最后拷贝文件到指定的目录

            // The whole copy loop sits inside one try, so the first exception ends the copying of
            // any remaining files; it is logged and Execute still returns normally.
            try
            {
                // Resolved against the process's current working directory, not the output folder.
                string sourceDir = System.IO.Path.Combine(System.Environment.CurrentDirectory, @"Template_Bin");
                // Target is a BLBLL_Bin subfolder of the path AdapterUtil builds from the
                // configured output directory and root namespace; it is checked with
                // DirectoryUtil.AssertDirExist before any copy.
                string dirPath = AdapterUtil.GetFilePath(mainSetting.OutputDir, mainSetting.RootNameSpace) + "/BLBLL_Bin/";

                DirectoryUtil.AssertDirExist(dirPath);
                // Lists only files directly in Template_Bin; subfolders are not copied.
                String[] files = Directory.GetFiles(sourceDir);
                foreach (String s in files)
                {
                    String fileName = FileUtil.GetFileName(s);
                    String destFile = System.IO.Path.Combine(dirPath, fileName);
                    // The two-argument File.Copy does not overwrite, so a file that already exists
                    // at the destination throws and lands in the catch below.
                    System.IO.File.Copy(s, destFile);
                }
            }
            catch (Exception ex)
            {
                Log.Error("拷贝文件失败", ex);
            }
            #endregion
        }

        /// <summary>
        /// Runs Directory.GetFiles once per pattern in a '|'-separated filter and joins the results
        /// in pattern order. For example, "*.cs|*.vm" gives the .cs matches followed by the .vm
        /// matches, and a file that matches two patterns appears twice.
        /// </summary>
        public static List<string> GetFiles(string searchPath, string filter, SearchOption searchOption)
        {
            List<string> files = new List<string>();
            {
                foreach (var f in filter.Split('|'))
                {
                    files.AddRange(Directory.GetFiles(searchPath, f, searchOption));
                }
            }
            return files;
        }

        /// <summary>
        /// Builds the list of projects to generate: four entries named from prjData.ProjectNameList
        /// for the entity, IDAL, BLL and DAL layers, plus a WCF entry only for MixWin or WCF. It
        /// also writes wcfName into prjData.ProjectNameList.WCFService without saving it.
        /// </summary>
        private static ArrayList GetProjectCollection(ProjectData prjData, ProjectType projectType, string wcfName)
        {
            Project project = new Project(StringTable.Strings.k1gJ3dEfV6(6262), prjData.ProjectNameList.Entity);
            Project project2 = new Project("IDAL", prjData.ProjectNameList.IDAL);
            Project project3 = new Project(StringTable.Strings.k1gJ3dEfV6(6290), prjData.ProjectNameList.BLL);
            Project project4 = new Project(StringTable.Strings.k1gJ3dEfV6(6300), prjData.ProjectNameList.DAL);
            prjData.ProjectNameList.WCFService = wcfName;
            // Built for every project type, but added to the list only inside the check below.
            Project project5 = new Project("WCF", prjData.ProjectNameList.WCFService);

            ArrayList projectCollection = new ArrayList();
            projectCollection.Add(project);
            projectCollection.Add(project2);
            projectCollection.Add(project3);
            projectCollection.Add(project4);

            if (projectType == ProjectType.MixWin || projectType == ProjectType.WCF)
            {
                projectCollection.Add(project5);
            }

            return projectCollection;
        }

        #endregion

        #region 生成实体层

        /// <summary>
        /// Runs the same entity template as Execute but collects the generated file names and code
        /// through ExecuteString instead of writing files. Only the entity layer is produced, and
        /// nothing is reported through progress.
        /// </summary>
        public static List<FileNameAndCode> ExecuteString(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            ProjectData prjData = new ProjectData();
            prjData.Load();

            List<FileNameAndCode> retVals = new List<FileNameAndCode>();
            IAdapter adapter = null;

            adapter = new EntityAdapter(databaseInfo, selectedTableNames, "Entity.Templates");
            retVals.AddRange(adapter.ExecuteString());

            List<FileNameAndCode> returnValue = retVals;
            return returnValue;
        }

        /// <summary>
        /// Same steps and result as ExecuteString: the entity template rendered in memory for the
        /// selected tables, with no WCF-specific output.
        /// </summary>
        public static List<FileNameAndCode> ExecuteStringWCF(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            ProjectData prjData = new ProjectData();
            prjData.Load();

            List<FileNameAndCode> retVals = new List<FileNameAndCode>();
            IAdapter adapter = null;

            adapter = new EntityAdapter(databaseInfo, selectedTableNames, "Entity.Templates");
            retVals.AddRange(adapter.ExecuteString());

            List<FileNameAndCode> returnValue = retVals;
            return returnValue;
        }

        #endregion
    }
}
