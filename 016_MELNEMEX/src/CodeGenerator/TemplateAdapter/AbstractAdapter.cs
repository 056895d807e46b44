using System;
using System.Collections.Generic;
using System.IO;
using log4net;
using NVelocity;
using NVelocity.App;
using NVelocity.Context;
using NVelocity.Exception;
using NVelocity.Runtime;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// abstract TemplateAdapter,maintain the common used logic
    /// </summary>
    public abstract class AbstractAdapter : IAdapter
    {
        /// <summary>
        ///  VelocityEngine property file
        /// </summary>
        protected const string NVELOCITY_PROPERTY = "nvelocity.properties";
        /// <summary>
        /// log text when a table's file is generated
        /// </summary>
        public const string DEFAULT_TEMPLATE_NAME = "generate the code of {0}";
        /// <summary>
        /// database information
        /// </summary>
        protected DatabaseInfo database;

        /// <summary>
        /// selected TableView
        /// </summary>
        protected List<string> selectedTableNames;
        /// <summary>
        /// selected table
        /// </summary>
        protected List<ITableInfo> SelectedTables;

        /// <summary>
        /// NVelocity context
        /// </summary>
        protected VelocityContext context;

        /// <summary>
        /// NVelocity  template
        /// </summary>
        protected Template template;

        /// <summary>
        /// MainSetting
        /// </summary>
        protected MainSetting mainSetting;

        /// <summary>
        /// log
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// template file
        /// </summary>
        protected string templateFile;

        /// <summary>
        /// filename extension of the output file
        /// </summary>
        private string fileExtension;
        /// <summary>
        /// directory of the output file
        /// </summary>
        public string DirectoryOfOutput { get; set; }
        /// <summary>
        /// file of the output file, such as Product.cs,Employ.cs
        /// </summary>
        public string FileNameOfOutput
        {
            get;
           set;
        }

        /// <summary>
        /// prefix of file of the output file,such as prefix is Base,the FileName is BaseProduct.cs
        /// </summary>
        public string FileNamePrefix
        {
            get;
           set;
        }

        /// <summary>
        /// filename extension of the output file
        /// </summary>
        public string FileExtension
        {
            get { return fileExtension; }
            set { fileExtension = value; }
        }

        /// <summary>
        /// whether the output directory is customed instead of derived from the namespace
        /// </summary>
        public bool UseCustomedOuputDir { get; set; }

        /// <summary>
        /// directory placed before the namespace directory
        /// </summary>
        public string PrefixDirBeforeNamespace { get; set; }



        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="database">database </param>
        /// <param name="selectedTableNames">selected table list</param>
        /// <param name="templateFile">file name of the template </param>
        public AbstractAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
        {
            this.selectedTableNames = new List<string>();
            SelectedTables = new List<ITableInfo>();
            mainSetting = new MainSetting();

            // Only null is rejected here; an empty or wrong path fails later, inside
            // InitTemplateEngine.
            if (templateFile == null)
            {
                log.Error("cannot find templatefile! please set the file name of template");

                throw new ArgumentException("cannot find templatefile! please set the file name of template",
                                            "templateFile");
            }

            this.database = database;

            this.selectedTableNames = selectedTableNames;

            this.templateFile = templateFile;

            // Settings must be loaded before InitTemplateEngine, which puts
            // mainSetting.RootNameSpace into the context as "settings".
            mainSetting.Load();

            // This creates the context, so every context.Put below depends on it running first. If
            // the template cannot be found or parsed, the constructor throws from here.
            InitTemplateEngine();

            //add database to context
            if (this.database != null)
            {
                context.Put("DatabaseModel", database);
            }

            if (selectedTableNames != null)
            {
                context.Put("TableSelected",selectedTableNames);
                if (database != null)
                {
                    // SelectedTables keeps the order of database.TableViewList, not the order of
                    // selectedTableNames. Names with no matching table are silently dropped.
                    foreach (ITableInfo TableInfo in database.TableViewList)
                    {
                        // This match is exact and case-sensitive, unlike GetTableViewByName, which
                        // ignores case.
                        if (selectedTableNames.Contains(TableInfo.Name.Name.ToString()))
                        {
                            SelectedTables.Add(TableInfo);
                        }
                    }

                    // "Tables" is only set when both the database and the selection are given.
                    // Templates used through the template-only constructor see neither it nor
                    // "DatabaseModel".
                    context.Put("Tables", SelectedTables);
                }
               
            }

            //get the output file name from the template file name
            FileNameOfOutput = GetFileNameFromTemplate(templateFile); 
             // These defaults are set after the template engine is set up. Subclasses or callers
             // change them through the properties before calling OutputFile.
             FileExtension = ".cs";
            DirectoryOfOutput = "";

            PrefixDirBeforeNamespace = "";
        }



        /// <summary>
        /// constructor with the template file only
        /// </summary>
        /// <param name="templateFile">模版文件全路径名称</param>
        public AbstractAdapter(string templateFile):this((DatabaseInfo)null,null,templateFile)
        {
            
        }




        /// <summary>
        /// add a  object to context
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="value">value</param>
        public void AddContext(string key, Object value)
        {
            // Put on an existing key replaces the value. That includes the built-in keys
            // "DatabaseModel", "TableSelected", "Tables" and "settings".
            context.Put(key, value);
        }

        /// <summary>
        /// the virtual method that generate the code
        /// </summary>
        public virtual void Execute()
        {

        }

        /// <summary>
        /// the virtual method that generate the code
        /// </summary>
        public virtual List<FileNameAndCode> ExecuteString()
        {
            return null;
        }


        /// <summary>
        /// write the code into file
        /// </summary>
        public virtual void OutputFile()
        {

            string path;

            // With no template, nothing is written and no exception is raised.
            if (template != null)
            {
                //the directory is customed
                if (UseCustomedOuputDir)
                {
                    path = AdapterUtil.CheckEndBySlash(mainSetting.OutputDir);
                }
                else //from  the namespace to output directory
                {
                    path = AdapterUtil.CheckEndBySlash(mainSetting.OutputDir);

                    if (!string.IsNullOrEmpty(PrefixDirBeforeNamespace))
                    {
                        path = path + AdapterUtil.CheckEndBySlash(PrefixDirBeforeNamespace);
                    }

                    path = AdapterUtil.GetFilePath(path, mainSetting.RootNameSpace);
                }

                path = path + AdapterUtil.CheckEndBySlash(DirectoryOfOutput);

                // A null prefix concatenates as empty. Prefix "Base", name "Product" and extension
                // ".cs" give "BaseProduct.cs".
                string fileName = path + FileNamePrefix + FileNameOfOutput + FileExtension;


                // The file name may itself hold folders ("Root/Config"), so its own folder is the one made.
                DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(fileName));

                if (!dir.Exists)
                {
                    // Create also builds any missing parent directories.
                    dir.Create();
                }

                log.Debug(string.Format(@"the codegen_setting's outputdir need to modified? {0}", fileName));

                // false means an existing file is overwritten, not appended to. Encoding.UTF8
                // writes a byte order mark at the start of the file.
                using (StreamWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
                {
                    template.Merge(context, writer);

                }
            }

        }

        /// <summary>
        /// compile the template to the output string
        /// </summary>
        /// <returns>the output string</returns>
        public virtual string OutputString()
        {
            string result;

            result = String.Empty;

            // Without a template the result is String.Empty, never null.
            if (template != null)
            {
                using (StringWriter writer = new StringWriter())
                {
                    template.Merge(context, writer);
                    result = writer.GetStringBuilder().ToString();
                }

            }

            return result;
        }


        /// <summary>
        /// 初始化模板引擎
        /// </summary>
        protected void InitTemplateEngine()
        {
            //Initialize Velocity.初始化Velocity模版引擎
            try
            {

                VelocityEngine velocityEngine = new VelocityEngine();
                // Templates are loaded from the file system, relative to the application base
                // directory.
                velocityEngine.SetProperty(RuntimeConstants.RESOURCE_LOADER, "file");
                // Caching is off, so a template edited on disk is read fresh on the next load.
                velocityEngine.SetProperty(RuntimeConstants.FILE_RESOURCE_LOADER_CACHE, "false");
                velocityEngine.SetProperty(RuntimeConstants.VM_LIBRARY_AUTORELOAD, "false");
                velocityEngine.SetProperty(RuntimeConstants.FILE_RESOURCE_LOADER_PATH,
                                           AppDomain.CurrentDomain.BaseDirectory);
                velocityEngine.Init();

                //Get or makeup a context,提取或者建立上下文环境。
                context = new VelocityContext();
                //Get the template file,提取模版文件。
                template = velocityEngine.GetTemplate(templateFile);
            }
            catch (ResourceNotFoundException resourceNotFoundException)
            {
                // The engine exception is kept as the inner exception, so the original cause is
                // not lost when the error is rethrown.
                String message = String.Format("read the template failed,Please check if it exists: " + templateFile);
                log.Error(message);
                throw new Exception(message, resourceNotFoundException);
            }
            catch (ParseErrorException parseErrorException)
            {
                String message = string.Format(
                    "compile the template " + templateFile +
                    " failed when loading, the reason maybe that the template file is illegal. The specific information: " +
                    parseErrorException.StackTrace);
                log.Error(message);
                throw new Exception(message, parseErrorException);
            }


            //添加上下文属性
            context.Put(@"settings", mainSetting.RootNameSpace);

        }

        /// <summary>
        /// return the instance of the ITableInfo,if not found ,return null;
        /// </summary>
        /// <param name="tableViewName">the name of the table or view </param>
        /// <returns>table or not</returns>
        protected ITableInfo GetTableViewByName(string tableViewName)
        {
            ITableInfo resultTableView = null;

            // This requires database to be set; with the template-only constructor it is null, and
            // iterating its TableViewList throws.
            foreach (var tableView in database.TableViewList)
            {
                // Matching ignores case, and the first match in TableViewList wins. Null is
                // returned when nothing matches.
                if (tableView.Name.Name.Equals(tableViewName, StringComparison.OrdinalIgnoreCase))
                {
                    resultTableView = tableView;
                    return resultTableView;
                }
            }

            return resultTableView;
        }


        /// <summary>
        /// get filename from the filename of the template
        /// </summary>
        /// <param name="templateFileName">templateFileName</param>
        /// <returns>the file name</returns>
        protected string GetFileNameFromTemplate(string templateFileName)
        {
            // Both separators are checked because template paths may use either '/' or '\'. When
            // neither occurs, LastIndexOf gives -1 and the increment below makes the start 0.
            int iStart = templateFileName.LastIndexOf('/');
            int iEnd;
            int iBackSlash = templateFileName.LastIndexOf('\\');

            if (iBackSlash > iStart)
            {
                iStart = iBackSlash;
            }

            iStart ++;//reduce the / or \

            // The name stops at the first dot after the last separator, so
            // "Templates\Entity.cs.vm" gives "Entity", not "Entity.cs".
            iEnd = templateFileName.IndexOf('.', iStart);

            //if it is not a legal template file name
            if (iStart > iEnd)
                return templateFileName.Substring(iStart);
            else
                return templateFileName.Substring(iStart, iEnd - iStart);

        }


        /// <summary>
        /// is a numeric column
        /// </summary>
        /// <param name="dataType">the data type of the field,example: VARCHAR2,NUMBER,INT,INTEGER,FLOAT,SMALLINT,CHAR,SMALLDATETIME and so on</param>
        /// <returns>if it is processed without the single quotation </returns>
        protected bool IsNumeric(string dataType)
        {
            bool result;

            result = false;

            // Null or empty types are treated as non-numeric.
            if (string.IsNullOrEmpty(dataType))
            {
                return result;
            }

            dataType = dataType.ToLower();

            // Matching is by substring on the lower-cased type, so "INTEGER" and "NUMBER(10,2)"
            // count as numeric. The "int" test alone already covers the smallint, bigint and
            // tinyint cases.
            if (dataType.Contains("int")
                || dataType.Contains("smallint")
                || dataType.Contains("bigint")
                || dataType.Contains("number")
                || dataType.Contains("float")
                || dataType.Contains("tinyint")
                || dataType.Contains("decimal"))
            {
                result = true;

            }

            return result;
        }

        /// <summary>
        /// is a DateTime column
        /// </summary>
        /// <param name="dataType">the data type of the field,example: VARCHAR2,NUMBER,INT,INTEGER,FLOAT,SMALLINT,CHAR,SMALLDATETIME and so on</param>
        /// <returns>if it is a DateTime column </returns>
        protected bool IsDateTime(string dataType)
        {
            bool result;

            result = false;

            if (string.IsNullOrEmpty(dataType))
            {
                return result;
            }

            dataType = dataType.ToLower();

            // Substring matching makes "DATE", "DATETIME" and "SMALLDATETIME" true, while
            // "TIMESTAMP" is false.
            if (dataType.Contains("date"))
            {
                result = true; 
            }
            
            return result;

        }



    }
}
