/*
 * Generates source code for WinForms search and edit screens from database table metadata by
 * running template adapters and collecting their output. Both entry points first start a progress
 * callback and return null if it declines. They then pick a template folder from the chosen theme,
 * run the search-form adapters, and then the edit-form adapters. The master variant builds a
 * master/slave search screen and adds the edit screens only when its EditFieldDataClass asks for
 * them. Each adapter's file list is appended in order to one result list.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

using MELNEMEX.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using WinformUIProject.Adapter;



namespace WinformUIProject
{
    public class WinformUIManager
    {
       /// <summary>
       /// Prefix for every template path, built as ProjectPath + folder + "/Name.vm"; for the Layui
       /// theme the search template resolves to "WinformUIProject/layui/SearchForm.vm".
       /// </summary>
       public const string ProjectPath = "WinformUIProject/";
         /// <summary>
         /// Logger named after the declaring type, found by reflection on the current member rather
         /// than by a typeof literal.
         /// </summary>
         public static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
         /// <summary>
        /// 自动分析生成
        /// </summary>
        /// <param name="uiThremeType">界面风格</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FileNameAndCode> ExecuteString(
            DatabaseInfo databaseInfo,
            List<string> selectedTableNames,
            string uiThremeType,
            string framework,
            List<string> searchFields,
            List<string> searchDisplay,
            string listDataType,
            List<string> editFields,
            List<string> editCheck,
            string duplicateCheckField,
            IProgressCallback progress)
        {
            int progressValue = 0;
            int progressMaxValue = 3;
            string progressText = "生成代码中...";
            string progressTextFormat = "共 {0} 个表对象，正在生成第 {1} 个...";
            // If StartProgress returns false, nothing is generated and the method returns null
            // rather than an empty list, so callers must check for null.
            if (!ProgressBarHelper.StartProgress(progress, progressText, progressMaxValue, ref progressValue))
            {
                return null;
            }

            // Settings are loaded before any adapter is built.
            MainSetting mainSetting = new MainSetting();
            mainSetting.Load();

            List<FileNameAndCode> fileNameAndCodeList = new List<FileNameAndCode>();

            IAdapter adp = null;
            // "ts" is the fallback folder when uiThremeType matches neither the LayIM nor the
            // Layui enum description; matching is an exact string comparison against those
            // descriptions.
            string templateFolderName = "ts";
            string originalFileFolderName = "ts";
            if (uiThremeType == ThemeUI.LayIM.GetEnumDescription())
            {
                templateFolderName = "layim";
                originalFileFolderName = "layim";
            }
            else if (uiThremeType == ThemeUI.Layui.GetEnumDescription())
            {
                templateFolderName = "layui";
                originalFileFolderName = "layui";
            }

            //生成列表查询页面代码
            adp = new SearchFormAdapter(databaseInfo, selectedTableNames, uiThremeType, framework, searchFields, searchDisplay, listDataType, ProjectPath + templateFolderName + "/SearchForm.vm");
            // Output order is search form, search designer, edit form, edit designer, because each
            // adapter's list is appended in turn.
            fileNameAndCodeList.AddRange(adp.ExecuteString());
            //生成列表查询页面Designer代码
            adp = new SearchFormDesinerAdapter(databaseInfo, selectedTableNames, uiThremeType, framework, searchFields, searchDisplay, listDataType, ProjectPath + originalFileFolderName + "/SearchFormDesiner.vm");
            fileNameAndCodeList.AddRange(adp.ExecuteString());

            // The edit-form folder follows the same theme rule as the search form, so both pairs
            // of templates always come from the same folder.
            string editFormTemplateFolderName = "ts";
            string editFormOriginalFileFolderName = "ts";
            if (uiThremeType == ThemeUI.LayIM.GetEnumDescription())
            {
                editFormTemplateFolderName = "layim";
                editFormOriginalFileFolderName = "layim";
            }
            else if (uiThremeType == ThemeUI.Layui.GetEnumDescription())
            {
                editFormTemplateFolderName = "layui";
                editFormOriginalFileFolderName = "layui";
            }

            //生成编辑页面代码
            adp = new EditFormAdapter(databaseInfo, selectedTableNames, uiThremeType, framework, editFields, editCheck, duplicateCheckField, ProjectPath + editFormTemplateFolderName + "/EditForm.vm");
            fileNameAndCodeList.AddRange(adp.ExecuteString());
            //生成编辑页面Designer代码
            adp = new EditFormDesinerAdapter(databaseInfo, selectedTableNames, uiThremeType, framework, editFields, editCheck, duplicateCheckField, ProjectPath + editFormOriginalFileFolderName + "/EditFormDesiner.vm");
            fileNameAndCodeList.AddRange(adp.ExecuteString());

            // The result may be empty if every adapter returns no files; it is null only when the
            // progress start fails.
            return fileNameAndCodeList;

        }


        /// <summary>
        /// 自动分析生成
        /// </summary>
        /// <param name="uiThremeType">界面风格</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FileNameAndCode> ExecuteStringMaster(
            DatabaseInfo databaseInfo,
            string masterTableName,
            string uiThremeType,
            string framework,
            List<string> searchFields,
            List<string> searchDisplay,
            string listDataType,
            string slaveTableName,
            string slaveForeignKey,
            List<string> slaveSearchDisplay,
            bool isShowSummary,
            List<string> slaveSummaryFields,
            EditFieldDataClass editData,
            IProgressCallback progress)
        {
            int progressValue = 0;
            int progressMaxValue = 3;
            string progressText = "生成代码中...";
            string progressTextFormat = "共 {0} 个表对象，正在生成第 {1} 个...";
            // Same progress gate as ExecuteString: a false result returns null before settings or
            // adapters are touched.
            if (!ProgressBarHelper.StartProgress(progress, progressText, progressMaxValue, ref progressValue))
            {
                return null;
            }

            MainSetting mainSetting = new MainSetting();
            mainSetting.Load();

            List<FileNameAndCode> fileNameAndCodeList = new List<FileNameAndCode>();

            IAdapter adp = null;
            // Theme-to-folder rule identical to ExecuteString, with "ts" as the default.
            string masterTemplateFolderName = "ts";
            string masterOriginalFileFolderName = "ts";
            if (uiThremeType == ThemeUI.LayIM.GetEnumDescription())
            {
                masterTemplateFolderName = "layim";
                masterOriginalFileFolderName = "layim";
            }
            else if (uiThremeType == ThemeUI.Layui.GetEnumDescription())
            {
                masterTemplateFolderName = "layui";
                masterOriginalFileFolderName = "layui";
            }

            //生成列表查询页面代码
            adp = new MasterSearchFormAdapter(databaseInfo, masterTableName, uiThremeType, framework, searchFields, searchDisplay, listDataType, slaveTableName, slaveForeignKey, slaveSearchDisplay, isShowSummary, slaveSummaryFields, editData, ProjectPath + masterTemplateFolderName + "/MasterSearchForm.vm");
            // Both master adapters receive the master table, the slave table with its foreign key,
            // the summary options and editData, and each resolves its own template file.
            fileNameAndCodeList.AddRange(adp.ExecuteString());
            //生成列表查询页面Designer代码
            adp = new MasterSearchFormDesinerAdapter(databaseInfo, masterTableName, uiThremeType, framework, searchFields, searchDisplay, listDataType, slaveTableName, slaveForeignKey, slaveSearchDisplay, isShowSummary, slaveSummaryFields, editData, ProjectPath + masterOriginalFileFolderName + "/MasterSearchFormDesiner.vm");
            fileNameAndCodeList.AddRange(adp.ExecuteString());

            // Edit screens are generated only when editData is non-null and showEdit is true;
            // otherwise the result holds only the two master search outputs.
            if (editData != null && editData.showEdit)
            {
                string editFormTemplateFolderName = "ts";
                string editFormOriginalFileFolderName = "ts";
                if (uiThremeType == ThemeUI.LayIM.GetEnumDescription())
                {
                    editFormTemplateFolderName = "layim";
                    editFormOriginalFileFolderName = "layim";
                }
                else if (uiThremeType == ThemeUI.Layui.GetEnumDescription())
                {
                    editFormTemplateFolderName = "layui";
                    editFormOriginalFileFolderName = "layui";
                }

                //生成编辑页面代码
                List<string> selectedTableNames = new List<string>() { masterTableName };
                adp = new EditFormAdapter(databaseInfo, selectedTableNames, uiThremeType, framework, editData.editFields, editData.editCheck, editData.duplicateCheckField, ProjectPath + editFormTemplateFolderName + "/EditForm.vm");
                fileNameAndCodeList.AddRange(adp.ExecuteString());
                //生成编辑页面Designer代码
                adp = new EditFormDesinerAdapter(databaseInfo, selectedTableNames, uiThremeType, framework, editData.editFields, editData.editCheck, editData.duplicateCheckField, ProjectPath + editFormOriginalFileFolderName + "/EditFormDesiner.vm");
                fileNameAndCodeList.AddRange(adp.ExecuteString());
            }

            return fileNameAndCodeList;
        }

    }

    // 编辑数据结构
    public class EditFieldDataClass
    {
        /// <summary>
        /// The default constructor turns editing on but leaves the field lists and duplicate-check
        /// field null, so passing such an instance to ExecuteStringMaster runs the edit adapters
        /// with null lists.
        /// </summary>
        public EditFieldDataClass()
        {
            showEdit = true;
        }

        /// <summary>
        /// Stores the given references directly, so later changes to the passed lists are visible
        /// through this object.
        /// </summary>
        public EditFieldDataClass(bool showEdit, List<string> editFields, List<string> editCheck, string duplicateCheckField)
        {
            this.showEdit = showEdit;
            this.editFields = editFields;
            this.editCheck = editCheck;
            this.duplicateCheckField = duplicateCheckField;
        }
        /// <summary>
        /// Gate read by ExecuteStringMaster to decide whether edit-form code is produced.
        /// </summary>
        public bool showEdit { get; set; }
        public List<string> editFields { get; set; }
        public List<string> editCheck { get; set; }
        /// <summary>
        /// Passed unchanged to both edit adapters as their duplicate-check field.
        /// </summary>
        public string duplicateCheckField { get; set; }
    }



}
