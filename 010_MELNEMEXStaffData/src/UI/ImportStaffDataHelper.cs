/*
 * Imports one staff member's records from a DataSet of spreadsheet tables through the staff
 * business layer. ExecuteImport first calls CheckIsCanExecute, which reads the base sheet's first
 * row, updates the staff record found by name or inserts a new one, and returns its ID. Only when
 * that ID is non-empty do the ten child importers run, in a fixed order. Each inserts one new
 * record per row of its own table, tagged with that staff ID, and reports per-row progress to the
 * BackgroundWorker. Every step appends a line to a date-stamped text log, and LoginUserInfo must
 * be set before importing.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 人事资料导入帮助类
    /// </summary>
    public class ImportStaffDataHelper
    {
        /// <summary>
        /// 导入日志文件名
        /// </summary>
        private string logFileName = "";
        /// <summary>
        /// 登录用户信息
        /// </summary>
        private LoginUserInfo loginUserInfo;

        /// <summary>
        /// Must be assigned before ExecuteImport. CheckIsCanExecute reads its ID, DeptId and
        /// CompanyId to stamp a newly inserted staff record, and its ID to stamp an updated one. If
        /// it is left null, that access throws inside the try block, the exception is logged, and
        /// no staff ID is returned, so the whole import reports "ERROR".
        /// </summary>
        public LoginUserInfo LoginUserInfo
        {
            get { return loginUserInfo; }
            set { loginUserInfo = value; }
        }

        #region ImportStaffDataHelper 构造函数
        /// <summary>
        /// ImportStaffDataHelper 构造函数
        /// </summary>
        public ImportStaffDataHelper()
        {
            logFileName = "";
            // The date part is fixed when the helper is constructed, not per message. Every log
            // line from one helper instance therefore goes to the same file, even if an import
            // runs past midnight. Instances created on the same day share one file.
            logFileName = string.Format("ImportStaffDataLog_{0}.txt", DateTime.Now.ToString("yyyy_MM_dd"));
        }
        #endregion

        #region WriteLog 记录日志
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="msg"></param>
        private void writeLog(string msg)
        {
            // The log sits in the application's base directory rather than the current working
            // directory, so its location does not depend on how the program was started.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logFileName);
            // Opening with append set to true creates the file if it is absent and otherwise adds
            // to the end. The writer is opened and disposed for every message, so each line is
            // flushed to disk as soon as it is written.
            using (StreamWriter writer = new StreamWriter(filePath, true, Encoding.Default))
            {
                writer.WriteLine(msg);
            }
        }
        #endregion

        #region ExecuteImport 执行导入
        /// <summary>
        /// 执行导入
        /// </summary>
        /// <param name="myDs"></param>
        /// <returns></returns>
        public string ExecuteImport(DataSet myDs,BackgroundWorker worker)
        {
            // The result is only "OK" or "ERROR". Individual row failures in the child sheets
            // never change it; they appear only in the log.
            string result = "";
            // Everything else hinges on this ID. The child records carry it as their Staff_ID, so
            // they cannot be written until the base record exists.
            string staffID = CheckIsCanExecute(myDs, "sheetJBRSXX");
            // An empty ID means one of four things: the base sheet is missing, it has no rows, the
            // insert or update reported failure, or an exception was caught. In each of these
            // cases no child table is touched.
            if (!String.IsNullOrEmpty(staffID))
            {
                // The first five calls read sheets whose names begin with "jbxx_", and the pairing
                // of importer to sheet name is fixed here. Each importer returns silently if its
                // sheet is absent. A workbook may therefore omit any child sheet without affecting
                // the others or the result.
                ExecuteImportStaffStudy(staffID, myDs, "jbxx_jtcy", worker);
                ExecuteImportStaffTitles(staffID, myDs, "jbxx_zjsj", worker);
                ExecuteImportStaffResume(staffID, myDs, "jbxx_gj", worker);
                ExecuteImportStaffAbroad(staffID, myDs, "jbxx_xk", worker);
                ExecuteImportStaffAcademic(staffID, myDs, "jbxx_jjyz", worker);
                    
                // The second group reads the "ryjl_" sheets in the same way. Progress restarts
                // near zero for each sheet, because every importer computes its percentage against
                // its own row count.
                ExecuteImportStaffFamily(staffID, myDs, "ryjl_gj", worker);
                ExecuteImportStaffResearch(staffID, myDs, "ryjl_kc", worker);
                ExecuteImportStaffVacation(staffID, myDs, "ryjl_cc", worker);
                ExecuteImportStaffBusinessTrip(staffID, myDs, "ryjl_ll", worker);
                ExecuteImportStaffRotation(staffID, myDs, "ryjl_yj", worker);
               
                // "OK" is reached as soon as all ten importers return. Failed inserts and
                // exceptions inside them are caught per row, so they do not surface here.
                result = "OK";
            }
            else
            {
                result = "ERROR";
            }
            return result;
        }
        #endregion

        #region 导入员工基本信息
        /// <summary>
        /// 导入员工基本信息
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        private string CheckIsCanExecute(DataSet myDs, string tableName)
        {
            // A missing base sheet yields an empty ID, which makes ExecuteImport return "ERROR"
            // without reading any other table.
            if (!myDs.Tables.Contains(tableName))
            {
                return "";
            }
            DataTable myTable = myDs.Tables[tableName];
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            string staffID = "";
            // Only the first row is used. Any further rows in the base sheet are ignored, so one
            // import always concerns exactly one staff member.
            DataRow myRow = myTable.Rows.Count > 0 ? myTable.Rows[0] : null;
            if (myRow != null)
            {
                // This column read and the log call run before the try block begins. A base sheet
                // without this column therefore throws out of this method and out of
                // ExecuteImport, instead of being logged and turned into "ERROR".
                string name = myRow["姓名"].ToString();
                writeLog(string.Format("开始检测基本员工信息，信息：{0}", name));
                try
                {
                    // Existing staff are matched only by the name text in the sheet. If a match is
                    // found, every mapped field below overwrites that record and an update is
                    // performed. If not, a fresh model is built and later inserted with creation
                    // stamps.
                    StaffInfo model = BLLFactory<BLL.Staff>.Instance.FindByName(name);
                    if (model == null)
                    {
                        model = new StaffInfo();
                        isInsert = true;
                    }

                    model.Name = myRow["姓名"].ToString();
                    model.Sex = myRow["性别"].ToString();
                    // A date is assigned only when the cell parses. For example, an empty cell or
                    // text like "1980.9" fails TryParse, so on an update the stored birth date
                    // stays unchanged. On an insert it keeps whatever default the new model has.
                    isSuccess = DateTime.TryParse(myRow["出生日期"].ToString(), out tmpTime);
                    if (isSuccess)
                    {
                        model.BirthDate = tmpTime;
                    }
                    model.Political = myRow["政治面貌"].ToString();
                    isSuccess = DateTime.TryParse(myRow["入党日期"].ToString(), out tmpTime);
                    if (isSuccess)
                    {
                        model.PartyDate = tmpTime;
                    }
                    model.Nationality = myRow["民族"].ToString();
                    model.NativePlace = myRow["籍贯"].ToString();
                    model.OfficialRank = myRow["职别"].ToString();
                    // These date-like columns are copied as raw text without parsing. Whatever the
                    // spreadsheet cell shows, such as "1980.9", is stored verbatim.
                    model.ServingDate = myRow["工作时间（以工资单位记为起点）"].ToString();
                    model.WorkingDate = myRow["参加工作时间"].ToString();
                    model.HighestEducation = myRow["学历"].ToString();
                    model.EducationDate = myRow["学历获得时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    model.HighestDegree = myRow["学位"].ToString();
                    model.DegreeDate = myRow["学位获得时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    model.MarriageStatus = myRow["婚姻状况"].ToString();
                    model.Titles = myRow["职称"].ToString();
                    model.TitlesDate = myRow["职称授予时间"].ToString();
                    model.ChildStatus = myRow["独生子女证"].ToString();
                    model.Introduce = myRow["个人简介"].ToString();
                    model.Note = myRow["备注"].ToString();

                    // Every one of these ToString calls runs inside the try block. A column
                    // missing from the sheet throws, the exception is logged below, and the method
                    // returns an empty ID even if earlier fields were already set on the model.
                    model.CheckUser = myRow["审核人"].ToString();
                    model.UserIdentity = myRow["身份证号"].ToString();
                    model.Email = myRow["邮箱"].ToString();
                    model.Mobile = myRow["手机号码"].ToString();
                    model.HomePhone = myRow["家庭号码"].ToString();
                    model.OfficePhone = myRow["办公号码"].ToString();
                    model.Academic = myRow["学界任职"].ToString();
                    model.Research = myRow["研究方向"].ToString();

                    // New records get creation time, creator, department and company from
                    // LoginUserInfo. Updated records get only edit time and editor, so their
                    // original ownership fields are left as found.
                    if (isInsert)
                    {
                        model.CreateTime = DateTime.Now;
                        model.Creator = LoginUserInfo.ID.ToString();
                        model.Dept_ID = LoginUserInfo.DeptId;
                        model.Company_ID = LoginUserInfo.CompanyId;
                        isSuccess = BLLFactory<BLL.Staff>.Instance.Insert(model);
                        writeLog(string.Format("添加基本员工信息{0}", isSuccess ? "成功" : "失败"));
                    }
                    else
                    {
                        model.EditTime = DateTime.Now;
                        model.Editor = LoginUserInfo.ID.ToString();
                        // The update is keyed on the ID of the record returned by FindByName. The
                        // sheet itself never supplies or changes the ID.
                        isSuccess = BLLFactory<BLL.Staff>.Instance.Update(model,model.ID);
                        writeLog(string.Format("修改基本员工信息{0}", isSuccess ? "成功" : "失败"));
                    }
                    // The ID is handed back only when the business layer reports success. A false
                    // return from Insert or Update leaves staffID empty, which stops all child
                    // imports.
                    if(isSuccess)
                    {
                        staffID = model.ID;
                    }
                }
                catch (Exception ex)
                {
                    // The short message goes to the import log for whoever reads the daily file,
                    // while LogTextHelper receives the full exception.
                    writeLog(string.Format("导入基本员工信息失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
            }
            return staffID;
        }
        #endregion

        #region 人员导入-学习经历
        /// <summary>
        /// 人员导入-学习经历
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffStudy(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // Each row is worth an equal share of 100. For example, 4 rows give 25 per row, so the
            // reports are 25, 50, 75 and 100. With zero rows the division gives infinity, but the
            // loop body never runs, so nothing is reported.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            // Every row becomes a new record; nothing is looked up or updated. Importing the same
            // sheet twice therefore stores each row twice, while the base staff record is only
            // overwritten.
            foreach (DataRow myRow in myTable.Rows)
            {
                try
                {
                    // A fresh model per row keeps one row's values from leaking into the next when
                    // a later column read throws partway through.
                    StaffStudyInfo model = new StaffStudyInfo();
                    model.Staff_ID = staffID;
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();
                    model.School = myRow["学校"].ToString();
                    model.Specialty = myRow["专业"].ToString();
                    model.Education = myRow["学历"].ToString();
                    model.Degree = myRow["学位"].ToString();
                    model.IsFullTime = myRow["是否全日制"].ToString();
                    // The sequence number is converted by StringExtensionMethod.ToInt32 from the
                    // cell text. It orders the child rows belonging to one staff member.
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());

                    isSuccess = BLLFactory<BLL.StaffStudy>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-学习经历{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    // A failure is caught per row, so one bad row is logged and skipped while the
                    // loop continues with the next row.
                    writeLog(string.Format("人员导入-学习经历失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                // Convert.ToInt32 rounds to the nearest integer. For example, 3 rows give a step
                // of 33.33, producing 33, 67 and 100. The last row always reaches 100 because step
                // times count equals 100.
                int executeProgress = Convert.ToInt32(stepProgress * i);
                // Progress is reported outside the try block, so it advances for failed rows too.
                // BackgroundWorker.ReportProgress throws InvalidOperationException when
                // WorkerReportsProgress is false, and that exception is not caught here.
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-职称
        /// <summary>
        /// 人员导入-职称
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffTitles(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The progress step works as in the study importer: 100 divided by this sheet's row
            // count, reported once per row whether or not the row imports.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try
                {
                    // One title record is inserted per row. The obtain and appoint dates are kept
                    // as raw text, not parsed.
                    StaffTitlesInfo model = new StaffTitlesInfo();
                    model.Staff_ID = staffID;
                    model.Titles = myRow["职称"].ToString();
                    model.ObtainDate = myRow["获得时间"].ToString();
                    model.AppointDate = myRow["聘任时间"].ToString();
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());

                    isSuccess = BLLFactory<BLL.StaffTitles>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-职称{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-职称失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                // Rounded with Convert.ToInt32. For example, 6 rows give 16.67 per step, reported
                // as 17, 33, 50, 67, 83 and 100.
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-家庭成员
        /// <summary>
        /// 人员导入-家庭成员
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffFamily(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return ;
            }
            DataTable myTable = myDs.Tables[tableName];
            // As in the other importers, each row adds 100 divided by the row count to the
            // reported percentage.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try
                {
                    StaffFamilyInfo model = new StaffFamilyInfo();
                    model.Staff_ID = staffID;
                    model.Name = myRow["姓名"].ToString();
                    model.Relation = myRow["关系"].ToString();
                    model.Sex = myRow["性别"].ToString();
                    // The birth date is set only if the text parses and falls strictly after
                    // minTime. Unparseable text, or a date on or before minTime, leaves BirthDate
                    // at the new model's default instead of failing the row.
                    if (DateTime.TryParse(myRow["出生日期"].ToString(), out tmpTime))
                    {
                        if (tmpTime > minTime)
                        {
                            model.BirthDate = tmpTime;
                        }
                    }
                    model.Political = myRow["政治面貌"].ToString();
                    model.ServeUnit = myRow["工作单位"].ToString();
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());
        
                    // Family rows are always inserted as new records under the current staff ID.
                    // Earlier family rows for that person stay in place.
                    isSuccess = BLLFactory<BLL.StaffFamily>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-家庭成员{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-家庭成员失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-简历
        /// <summary>
        /// 人员导入-简历
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffResume(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to resume rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffResumeInfo model = new StaffResumeInfo();
                    model.Staff_ID = staffID;
                    // Start and end are stored as the text typed in the sheet, so a partial form
                    // such as year and month survives unchanged.
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    model.ServeCompany = myRow["服务单位"].ToString();
                    model.OfficeRank = myRow["职务级别"].ToString();
                    model.Titles = myRow["职称"].ToString();
                    // The sequence number from this column keeps the resume lines in their sheet
                    // order for this staff member.
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());
           
                    isSuccess = BLLFactory<BLL.StaffResume>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-简历{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-简历失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-出国情况
        /// <summary>
        /// 人员导入-出国情况
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffAbroad(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to abroad rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffAbroadInfo model = new StaffAbroadInfo();
                    model.Staff_ID= staffID;
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    model.Country = myRow["国家地区"].ToString();
                    model.ServeUnit = myRow["服务单位"].ToString();
                    // The abroad type is copied as text. No check is made here that it is one of
                    // the listed codes.
                    model.AbroadType = myRow["出国性质"].ToString();  //1、进修 2、访问 3、培训 4、考察 5、交流 6、讲学 7、开会
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());
            
                    isSuccess = BLLFactory<BLL.StaffAbroad>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-出国情况{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-出国情况失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-学术任职
        /// <summary>
        /// 人员导入-学术任职
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffAcademic(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to academic rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffAcademicInfo model = new StaffAcademicInfo();
                    model.Staff_ID=staffID;
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    model.ServeOraganize = myRow["任职机构"].ToString();
                    // The rank is stored as the raw cell text, without being mapped to the
                    // numbered list.
                    model.OfficeRank = myRow["任职级别"].ToString();  //1、名誉 显要 2、主席 3、副主席 4、委员 5、名誉理事 6、常务理事 7、理事
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());
                    isSuccess = BLLFactory<BLL.StaffAcademic>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-学术任职{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-学术任职失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-科研情况
        /// <summary>
        /// 人员导入-科研情况
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffResearch(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to research rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffResearchInfo model = new StaffResearchInfo();
                    model.Staff_ID = staffID;
                    // Research rows have no date columns. Only category, title, note and sequence
                    // are copied.
                    model.Category= myRow["类别"].ToString();
                    model.Title = myRow["题目"].ToString();
                    model.Note = myRow["备注"].ToString();
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());
                    isSuccess = BLLFactory<BLL.StaffResearch>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-科研情况{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-科研情况失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-请假情况
        /// <summary>
        /// 人员导入-请假情况
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffVacation(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to vacation rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffVacationInfo model = new StaffVacationInfo();
                    model.Staff_ID = staffID;
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    // The integer comes from StringExtensionMethod.ToInt32 applied to the cell
                    // text, in the same way as the sequence number.
                    model.Days = StringExtensionMethod.ToInt32(myRow["小时数"].ToString());
                    model.VacationLocation = myRow["请假去向"].ToString();
                    model.Country = myRow["国家地区"].ToString();
                    model.EmergencyPhone = myRow["紧急联系人及电话"].ToString();
                    // The note is copied verbatim; the numbered holiday list is not interpreted
                    // here.
                    model.Note = myRow["备注"].ToString();  //单位现有假期（年），1、30天 2、40天 3、15天
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());
                    isSuccess = BLLFactory<BLL.StaffVacation>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-请假情况{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-请假情况失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-出差记录
        /// <summary>
        /// 人员导入-出差记录
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffBusinessTrip(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to business-trip rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffBusinessTripInfo model = new StaffBusinessTripInfo();
                    model.Staff_ID = staffID;
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    // The trip day count is converted from text with the same ToInt32 helper that
                    // is used for the sequence number.
                    model.Days = StringExtensionMethod.ToInt32(myRow["天数"].ToString());
                    model.Destination = myRow["目的地"].ToString();
                    model.Country = myRow["国家地区"].ToString();
                    model.Reason = myRow["出差原因"].ToString();
                    model.Note = myRow["备注"].ToString(); 
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());

                    isSuccess = BLLFactory<BLL.StaffBusinessTrip>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-出差记录{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-出差记录失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion

        #region 人员导入-轮转记录
        /// <summary>
        /// 人员导入-轮转记录
        /// </summary>
        /// <param name="myDs"></param>
        /// <param name="tableName"></param>
        /// <param name="worker"></param>
        private void ExecuteImportStaffRotation(string staffID, DataSet myDs, string tableName, BackgroundWorker worker)
        {
            if (!myDs.Tables.Contains(tableName))
            {
                return;
            }
            DataTable myTable = myDs.Tables[tableName];
            // The same equal-share progress step applies to rotation rows.
            double stepProgress = (100) * (1.0 / myTable.Rows.Count);
            int i = 1;
            bool isSuccess = false;
            bool isInsert = false;
            DateTime minTime = Convert.ToDateTime("1950-01-01");
            DateTime tmpTime;
            foreach (DataRow myRow in myTable.Rows)
            {
                try 
                {
                    StaffRotationInfo model = new StaffRotationInfo();
                    model.Staff_ID = staffID;
                    model.StartDate = myRow["开始时间"].ToString();
                    model.EndDate = myRow["结束时间"].ToString();  //以1980年9月为例，请直接填写“1980.9”
                    // The month count is converted from the cell text by
                    // StringExtensionMethod.ToInt32. Department, specialty and supervisor details
                    // are copied as text.
                    model.Months = StringExtensionMethod.ToInt32(myRow["月数"].ToString());
                    model.Department = myRow["轮转科室"].ToString();
                    model.SubSpecialty = myRow["学科专业名称"].ToString();
                    model.Witness = myRow["上级大夫"].ToString();
                    model.WitnessPhone = myRow["上级大夫联系方式"].ToString();
                    model.Note = myRow["备注"].ToString(); 
                    model.Seq = StringExtensionMethod.ToInt32(myRow["序号"].ToString());

                    // Rotation rows are inserted without matching, like every other child sheet.
                    // The log line records only success or failure, not which row.
                    isSuccess = BLLFactory<BLL.StaffRotation>.Instance.Insert(model);
                    writeLog(string.Format("添加人员导入-轮转记录{0}", isSuccess ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    writeLog(string.Format("人员导入-出差轮转记录失败，信息：{0}", ex.Message));
                    LogTextHelper.Error(ex);
                }
                int executeProgress = Convert.ToInt32(stepProgress * i);
                // This is the last importer ExecuteImport calls, so its final report of 100 is the
                // last progress value sent when the rotation sheet has rows.
                worker.ReportProgress(executeProgress);
                i++;
            }
        }
        #endregion
    }
}
