/*
 * Drives a template-based code generator for a layered project: Execute loads saved settings and
 * project names, then runs a fixed series of template adapters for entities, DTOs, mappings, DAL
 * and IDAL, BLL and IBLL, and, depending on ProjectType, client models, schemas, WCF services and
 * config fragments. Each adapter writes under a path built from the root namespace and a
 * configured project name. Between stages Execute advances one shared progress counter, and a
 * refused step ends the run without undoing files already written. It finishes by copying
 * Config/dll into the output folder, logging copy failures instead of raising them. ExecuteString
 * and ExecuteStringWCF render a single entity template and return the code as a list, and GetFiles
 * lists files for several '|'-separated patterns.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using System.Reflection;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Windows.Forms;

namespace EFMixProject
{
    /// <summary>
    /// 项目管理类,负责生成项目
    /// </summary>
    public class ProjectManager
    {
        public const string ProjectPath = "EFMixProject/";

        /// <summary>
        /// Logger named after the declaring type, found through reflection when the type is
        /// initialized; in this class it records only the failure of the final DLL copy step in
        /// Execute.
        /// </summary>
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 项目执行代码生成处理
        /// </summary>
        /// <param name="databaseInfo"></param>
        /// <param name="selectedTableNames"></param>
        /// <param name="progress"></param>
        /// <param name="databaseTypeName"></param>
        /// <param name="projectType">生成的类型</param>
        /// <param name="notObjectRef">生成的代码引用里是否包含对象引用</param>
        public static void Execute(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress, string databaseTypeName, ProjectType projectType, string wcfName,bool notObjectRef=false)
        {
            // counter is passed by ref to every progress call, so StartProgress and each
            // IncrProgress advance the same step index; length is the total number of steps
            // announced to the progress bar.
            int counter = 0;
            int length = 13;
            var desc = "正在生成代码,请稍后...";
            string message = string.Empty;
            //如果开始执行一个进度,.
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.StartProgress(progress, desc, length, ref counter)) return;

            // Loads the saved generator settings; RootNameSpace prefixes most output directories
            // below, and OutputDir is used for the final DLL copy.
            MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting setting = new MELNEMEX.CodeGenerator.TemplateAdapter.MainSetting();
            setting.Load();

            // The stored project names are loaded, the WCF service name is replaced by wcfName and
            // saved at once, so the new name persists even if a later progress step cancels the
            // run.
            ProjectData projectData = new ProjectData();
            projectData.Load();
            projectData.ProjectNameList.WCFService = wcfName;
            projectData.Save();


            //生成服务拷贝过来.
            CreateWCFFile(projectData, projectType,wcfName);

            // Shared variable reused by every helper-template step; each branch of the final
            // web.config choice assigns a new instance before the Execute call that follows it.
            EFMixProject.Adapter.HelperClassAdapter adapter = null;

            //首先生成辅助类.
            message = "正在生成辅助文件...";
            // A false result from the progress helper ends Execute at once; files already written
            // by earlier stages stay in place and all later stages are skipped.
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;

            //默认生成实体
            string templateFile = "Template/Entity.aspx";
            EFMixProject.Adapter.EntityAdapter entitAdapter = new EFMixProject.Adapter.EntityAdapter(databaseInfo, selectedTableNames, templateFile);
            // Output goes under the root namespace plus the configured entity project name; for
            // example RootNameSpace "Demo" and Entity "Demo.Entity" give "Demo/Demo.Entity".
            entitAdapter.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.Entity;
            // NotObjectRef is forwarded only to this entity adapter and to the mapping adapters;
            // the DTO, DAL and BLL adapters never receive it.
            entitAdapter.NotObjectRef = notObjectRef;
            entitAdapter.Execute();

            //生成实体
            templateFile = "Template/EntityDTO.aspx";
             // DTOs use their own adapter type and the DTO project folder, but receive neither the
             // database type name nor the NotObjectRef flag.
             EFMixProject.Adapter.EntityDTOAdapter adapterDTO = new EFMixProject.Adapter.EntityDTOAdapter(databaseInfo, selectedTableNames, templateFile);
            adapterDTO.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.DTO;
             adapterDTO.Execute();

             
             //生成映射文件
             message = "正在生成代码，请稍后...";
             if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                 return;

             templateFile = "Template/EntityMap.aspx";
             // The same mapping template is rendered once per name in this list, and each name is
             // both passed to the adapter constructor and used as the last path segment, so with
             // Mapping set to "Maps" the outputs land in Demo/Maps/Configuration,
             // Demo/Maps/Mapping, Demo/Maps/Model and Demo/Maps/Repository.
             List<string> entitys = new List<string> { "Configuration", "Mapping", "Model", "Repository" };
            foreach (string item in entitys)
            {
                EFMixProject.Adapter.EntityMapAdapter map = new EFMixProject.Adapter.EntityMapAdapter(databaseInfo, selectedTableNames, templateFile, item);
                map.DirectoryOfOutput = string.Format("{0}/{1}/{2}",setting.RootNameSpace,projectData.ProjectNameList.Mapping,item);
                map.NotObjectRef = notObjectRef;
                map.Execute();
            }
           


            message = "正在生成代码，请稍后...";
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;
        

            #region 生成数据层

            #region 生成DALFactory

            //生成DAL之前生成DALFactory;
            templateFile = "Template/DALFactory.aspx";
            // The DALFactory template runs through the DAL interface adapter and is written into
            // the IDAL project folder; databaseTypeName is passed along here, as it is to the DAL,
            // IBLL and BLL adapters.
            EFMixProject.Adapter.DALInterfaceAdapter dalInterfaceAdapter = new EFMixProject.Adapter.DALInterfaceAdapter(databaseInfo, selectedTableNames,  templateFile,databaseTypeName);
            dalInterfaceAdapter.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.IDAL;
            dalInterfaceAdapter.Execute();
            message = "正在生成代码，请稍后...";
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;
            #endregion



            #region 生成DAL

            //需要生成代码
            templateFile = "Template/DAL.aspx";
            EFMixProject.Adapter.DALAdapter dalAapter = new EFMixProject.Adapter.DALAdapter(databaseInfo, selectedTableNames, templateFile,databaseTypeName);
            dalAapter.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.DAL;
            dalAapter.Execute();


            #region 生成APDB代码


            //生成dataconfigapi.dll
            adapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Template/DataConfigApi_H.aspx");
            // The DataConfigApi_H helper template is written into the DAL project folder using the
            // table-aware constructor; the same template is rendered again later into an IBLL
            // folder with the template-only constructor.
            adapter.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.DAL;
            adapter.Execute();
            message = "正在生成代码，请稍后...";
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;

            #endregion

            #endregion

            #endregion

            #region 生成接口层

            #region 生成IBLLFactory

            //生成IBLL之前生成IBLLFactory;
            templateFile = "Template/IBLLFactory.aspx";
            // The IBLLFactory template goes through the BLL interface adapter into the configured
            // IBLL project folder.
            EFMixProject.Adapter.BLLInterfaceAdapter bllInterfaceAdapter = new EFMixProject.Adapter.BLLInterfaceAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
            bllInterfaceAdapter.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.IBLL;
            bllInterfaceAdapter.Execute();
            message = "正在生成代码，请稍后...";
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;

            #endregion

            #region 生成BLL
            //需要生成代码
            templateFile = "Template/MyBLL.aspx";
            EFMixProject.Adapter.BLLAdapter bllAapter = new EFMixProject.Adapter.BLLAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
            bllAapter.DirectoryOfOutput = setting.RootNameSpace + "/" + projectData.ProjectNameList.BLL;
            bllAapter.Execute();

            #region 把批事务处理的代码也生成

            //生成dataconfigapi.dll
            adapter = new EFMixProject.Adapter.HelperClassAdapter("Template/DataConfigApi_H.aspx");
            // This path is hard-coded to "/IBLL" instead of using ProjectNameList.IBLL, so it
            // stays fixed even when the IBLL project name is changed in the saved project data.
            adapter.DirectoryOfOutput = setting.RootNameSpace + "/IBLL";
            adapter.Execute();

            #endregion
            #endregion

            #endregion


            #region 生成Web层的代码

            #region  生成模型层的代码
            // Client-side model code is generated only for the WCF and MixWin project types; every
            // other project type skips this block.
            if (projectType ==  ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                templateFile = "Template/EntityModal.aspx";
                EFMixProject.Adapter.NormalAdapter entityModalAdapter = new EFMixProject.Adapter.NormalAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
                // Server models go to the plain Model folder with file names prefixed PE_ and a
                // .cs extension; the client models below go to Model/Model with no prefix.
                entityModalAdapter.DirectoryOfOutput = setting.RootNameSpace + "/" +  "Model";
                entityModalAdapter.FileNamePrefix = "PE_";
                entityModalAdapter.FileExtension = ".cs";
                entityModalAdapter.Execute();


                templateFile = "Template/EntityModal_ClientAAS.aspx";
                EFMixProject.Adapter.NormalAdapter entityClientModalAdapter = new EFMixProject.Adapter.NormalAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
                entityClientModalAdapter.FileExtension = ".cs";
                entityClientModalAdapter.DirectoryOfOutput = setting.RootNameSpace + "/Model/Model";
                entityClientModalAdapter.Execute();

                //APNewRowID类生成.
                adapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Template/APNewRowID.aspx");
                // The APNewRowID helper is emitted twice: the table-aware version beside the
                // client models in Model/Model, and the template-only client version one level up
                // in Model.
                adapter.DirectoryOfOutput = setting.RootNameSpace + "/Model/Model";
                adapter.Execute();

                adapter = new EFMixProject.Adapter.HelperClassAdapter("Template/APNewRowID_Client.aspx");
                adapter.DirectoryOfOutput = setting.RootNameSpace + "/Model";
                adapter.Execute();
            }
            #endregion

            #region  生成实体列定义
            // Table schema definitions are produced only for MixWin, not for WCF.
            if (projectType == ProjectType.MixWin)
            {
                //实体结构的定义生成
                templateFile = "Template/TableSchema.aspx";
                EFMixProject.Adapter.NormalAdapter tableSchema = new EFMixProject.Adapter.NormalAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
                tableSchema.DirectoryOfOutput = setting.RootNameSpace + "/" + "Model/TableSchema";
                tableSchema.FileExtension = ".cs";
                tableSchema.Execute();
            }

            #endregion
            //生成其他的
            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                // This progress step sits only inside the WCF/MixWin branch, so other project
                // types advance the counter one step less over the whole run.
                message = "正在生成代码，请稍后...";
                if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                    return;


                //生成业务类接口
                templateFile = "Template/IServices.aspx";
                EFMixProject.Adapter.NormalAdapter entityDALAdapter = new EFMixProject.Adapter.NormalAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
                // No slash separates the root namespace from "Service", so RootNameSpace "Demo"
                // yields the folder "DemoService", and the helper below writes to
                // "DemoService/Helper".
                entityDALAdapter.DirectoryOfOutput = setting.RootNameSpace + "Service";
                entityDALAdapter.FileExtension = ".cs";
                entityDALAdapter.Execute();

                adapter = new EFMixProject.Adapter.HelperClassAdapter("Template/IServicesHelper.aspx");
                adapter.DirectoryOfOutput = setting.RootNameSpace + "Service/Helper";
                adapter.Execute();


                //需要生成WEB服务的代码
                //生成IService接口文件

                adapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Template/WCFService.aspx");
                // The service template is written with a .svc extension directly into the WCF
                // service folder, whose name was set from wcfName earlier in this method.
                adapter.DirectoryOfOutput = projectData.ProjectNameList.WCFService;
                adapter.FileExtension = ".svc";
                adapter.Execute();

                //生成Service接口文件
                templateFile = "Template/Services.aspx";
                EFMixProject.Adapter.NormalAdapter serviceAdapter = new EFMixProject.Adapter.NormalAdapter(databaseInfo, selectedTableNames, templateFile, databaseTypeName);
                serviceAdapter.DirectoryOfOutput = projectData.ProjectNameList.WCFService;
                serviceAdapter.FileExtension = ".cs";
                serviceAdapter.Execute();


                //拷贝DALFactory的代码
                string[] files = System.IO.Directory.GetFiles("Config/WCF", "*.cs");
                // Every .cs file found under Config/WCF is re-emitted through a helper adapter
                // into the service's Code/DALFactory folder.
                foreach (var file in files)
                {
                    // The template name is the rest of the path from the first occurrence of
                    // "DALFactory", so a file DALFactory.cs under Config/WCF becomes
                    // "DALFactory.cs"; a path lacking that text makes IndexOf return -1 and
                    // Substring throw, and nothing in this method catches it.
                    var name = file.Substring(file.IndexOf("DALFactory"));
                    adapter = new EFMixProject.Adapter.HelperClassAdapter(name);
                    adapter.DirectoryOfOutput = projectData.ProjectNameList.WCFService + "/Code/DALFactory";
                    adapter.FileExtension = ".cs";
                    adapter.Execute();
                }
                //生成WCF的配置
                adapter = new EFMixProject.Adapter.HelperClassAdapter("Web_Config_WCF_Part3.aspx");
                // The Part3 config fragment is written into the service's DALFactory folder here,
                // and it is rendered again after this block into an empty directory for every
                // project type.
                adapter.DirectoryOfOutput = projectData.ProjectNameList.WCFService + "/Code/DALFactory";
                adapter.Execute();

              

            }

            #endregion
            message = "正在生成代码，请稍后...";
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;





            #region 为web站点生成配置文件.

            //最后生成web.config部分.
            
            adapter = new EFMixProject.Adapter.HelperClassAdapter("Web_Config_WCF_Part3.aspx");
            // An empty DirectoryOfOutput places this second copy of the Part3 fragment at the top
            // of the output location, whatever the project type.
            adapter.DirectoryOfOutput = "";
            adapter.Execute();


            message = "正在生成代码，请稍后...";
            if (!MELNEMEX.Windows.Forms.ProgressBarHelper.IncrProgress(progress, message, ref counter))
                return;


            #region 生成web.config 部分.
            //生成配置文件
            EFMixProject.Adapter.HelperClassAdapter configAdapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Web_Config_Part0.aspx");
            // Part0 is the only config fragment produced for every project type; the output file
            // name and the directory are both set to RootNameSpace/Config, with an explicit
            // .config extension.
            configAdapter.FileExtension = ".config";
            configAdapter.FileNameOfOutput = setting.RootNameSpace + "/Config";
            configAdapter.DirectoryOfOutput = setting.RootNameSpace + "/Config";
            configAdapter.Execute();

            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                configAdapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Web_Config_WCF_Part1.aspx");
                // isWeb is added to the template context as true only for MixWin, so the Part1
                // fragment can differ between WCF and MixWin.
                configAdapter.AddContext("isWeb", projectType == ProjectType.MixWin);
                configAdapter.FileExtension = ".config";
                configAdapter.FileNameOfOutput = setting.RootNameSpace + "/Web";
                configAdapter.DirectoryOfOutput = setting.RootNameSpace + "/Web";
                configAdapter.Execute();

                configAdapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Web_Config_WCF_Part2.aspx");
                configAdapter.FileExtension = ".config";
                // Part2 is named after and placed in the WCF service folder; Part4 then follows
                // with RootNameSpace/App for both name and directory.
                configAdapter.FileNameOfOutput = projectData.ProjectNameList.WCFService;
                configAdapter.DirectoryOfOutput = projectData.ProjectNameList.WCFService;
                configAdapter.Execute();

                configAdapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, "Web_Config_WCF_Part4.aspx");
                configAdapter.FileExtension = ".config";
                configAdapter.FileNameOfOutput = setting.RootNameSpace + "/App";
                configAdapter.DirectoryOfOutput = setting.RootNameSpace + "/App";
                configAdapter.Execute();
            }
            #endregion
            // apps selects the main config template: Web_Config for MixWin, Web_Config_WCF for WCF
            // and Web_Config_Win for any other project type; all three write a file named
            // Web_Config with no extension at the output root.
            var apps="" ;
            if (projectType == ProjectType.MixWin)
            {
                apps = "Web_Config.aspx";
                adapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, apps);
                adapter.FileExtension = "";
                adapter.FileNameOfOutput = "Web_Config";
                adapter.DirectoryOfOutput = "";
            }
            else if (projectType == ProjectType.WCF)
            {
                apps = "Web_Config_WCF.aspx";
                adapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, apps);
                adapter.FileExtension = "";
                adapter.FileNameOfOutput = "Web_Config";
                adapter.DirectoryOfOutput = "";
            }
            else
            {
                  apps = "Web_Config_Win.aspx";
                adapter = new EFMixProject.Adapter.HelperClassAdapter(databaseInfo, selectedTableNames, apps);
                adapter.FileExtension = "";
                adapter.FileNameOfOutput = "Web_Config";
                adapter.DirectoryOfOutput = "";
            }

            // Because every branch above assigns adapter, this call always renders the config
            // template just chosen rather than an earlier helper.
            adapter.Execute();

            #endregion

            //复制文件
            try
            {
                // Config/dll is resolved against the process's current working directory, not
                // against the location of the assembly.
                var configFiles = Path.Combine(Environment.CurrentDirectory, "Config/dll");
                var outputConfig = MELNEMEX.CodeGenerator.TemplateAdapter.AdapterUtil.GetFilePath(setting.OutputDir, setting.RootNameSpace) + "/dll";
                DirectoryUtil.AssertDirExist(outputConfig);
                foreach (string f in System.IO.Directory.GetFiles(configFiles))
                {
                    string filename = Path.Combine(outputConfig, FileUtil.GetFileName(f));
                    // File.Copy without the overwrite flag throws IOException when the target
                    // already exists, for example on a second run into the same output; the
                    // exception leaves the loop, so files after the first failure are not copied.
                    File.Copy(f, filename);
                }
            }
            catch (Exception e)
            {
                // Copy failures are logged and swallowed, so Execute still returns normally once
                // all code has been generated.
                Log.Error("复制文件：", e);
            }
        }


        /// <summary>
        /// 迭代文件名称
        /// </summary>
        /// <param name="searchPath">目录</param>
        /// <param name="filter">后缀名 以|分隔</param>
        /// <param name="searchOption">只有当前目录 当前目录以及子目录</param>
        /// <returns></returns>
        public static List<string> GetFiles(string searchPath, string filter, SearchOption searchOption)
        {
            List<string> result = new List<string>();
            // The filter is split on '|' and each pattern is searched separately, so
            // "*.cs|*.config" runs two searches and concatenates their results in pattern order; a
            // file matching both patterns is listed twice.
            string[] filters = filter.Split('|');
            foreach (string newFilter in filters)
            {
                result.AddRange(Directory.GetFiles(searchPath, newFilter, searchOption));
            }
            return result;

        }

        /// <summary>
        /// 拷贝服务文件
        /// </summary>
        /// <param name="projectDatum"></param>
        /// <param name="projectType"></param>
        /// <returns></returns>
        private static ArrayList CreateWCFFile(object projectDatum, ProjectType projectType, object wcfName)
        {
            // The first argument is typed object but cast to ProjectData, so any other type throws
            // InvalidCastException; wcfName likewise must be a string or null for the cast below.
            ProjectName projectNameList = ((ProjectData)projectDatum).ProjectNameList;
            // Each Project pairs a source folder under Config with a configured project name;
            // Execute calls this method but discards the returned list.
            MELNEMEX.CodeGenerator.TemplateAdapter.Project entity = new MELNEMEX.CodeGenerator.TemplateAdapter.Project("Config/wcf", projectNameList.Entity);
            MELNEMEX.CodeGenerator.TemplateAdapter.Project dalfactory = new MELNEMEX.CodeGenerator.TemplateAdapter.Project("Config/IDAL", projectNameList.IDAL);
            MELNEMEX.CodeGenerator.TemplateAdapter.Project bllfactory = new MELNEMEX.CodeGenerator.TemplateAdapter.Project("Config/BLL", projectNameList.BLL);
            MELNEMEX.CodeGenerator.TemplateAdapter.Project dll = new MELNEMEX.CodeGenerator.TemplateAdapter.Project("Config/DLL", projectNameList.DAL);
            // The service name is written into the name list before the service Project is built
            // from it, so wcfService always uses wcfName.
            projectNameList.WCFService = (string)wcfName;
            MELNEMEX.CodeGenerator.TemplateAdapter.Project wcfService = new MELNEMEX.CodeGenerator.TemplateAdapter.Project("Config/WCF", projectNameList.WCFService);
            //返回Project;
            ArrayList al = new ArrayList();
            al.Add(entity);
            al.Add(dalfactory);
            al.Add(bllfactory);
            al.Add(dll);
            // The four base projects are always returned; the WCF service project is added only
            // for the WCF and MixWin types.
            if (projectType == ProjectType.WCF || projectType == ProjectType.MixWin)
            {
                al.Add(wcfService);
            }

            return al;
        }


        /// <summary>
        /// 执行代码生成,但是不存储文件.
        /// </summary>
        /// <param name="databaseInfo"></param>
        /// <param name="selectedTableNames"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public static List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode> ExecuteString(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            ProjectData projectData = new ProjectData();
            projectData.Load();
            
            List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode> list = new List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode>();
            MELNEMEX.CodeGenerator.TemplateAdapter.IAdapter adapter = null;

            //生成实体
            string templateFile = "Template/Entity.aspx";
            // Only the entity template is rendered; ExecuteString on the adapter returns file-name
            // and code pairs, which are gathered into the list.
            adapter = new EFMixProject.Adapter.EntityAdapter(databaseInfo, selectedTableNames, templateFile);

            list.AddRange(adapter.ExecuteString());
            return list;
        }
        /// <summary>
        /// 执行代码生成, 但是不存储文件,WCF
        /// </summary>
        /// <param name="databaseInfo"></param>
        /// <param name="selectedTableNames"></param>
        /// <param name="progress"></param>
        /// <returns></returns>
        public static List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode> ExecuteStringWCF(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            ProjectData projectData = new ProjectData();
            projectData.Load();

            List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode> list = new List<MELNEMEX.CodeGenerator.TemplateAdapter.FileNameAndCode>();

            MELNEMEX.CodeGenerator.TemplateAdapter.IAdapter adapter = null;

            //生成实体
            string templateFile = "Template/EntityDTO.aspx";
            // The DTO template is rendered here through EntityAdapter rather than
            // EntityDTOAdapter, and its result is returned the same way as in ExecuteString.
            adapter = new EFMixProject.Adapter.EntityAdapter(databaseInfo, selectedTableNames, templateFile);
            list.AddRange(adapter.ExecuteString());

            return list;
        }
    }
}
