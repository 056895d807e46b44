/*
 * Imports one staff member's records from a DataSet into the staff services and logs each step to
 * a dated text file. ExecuteImport first saves the base table and gets back a staff ID. Only if
 * that ID is non-empty does it run the ten child-table saves in a fixed order, passing the ID to
 * each so every child row is linked to that staff record. Each child save inserts one entity per
 * row, catches and logs per-row exceptions so one bad row does not stop the rest, and reports
 * progress through the BackgroundWorker.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.IO;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;
using DevExpress.XtraEditors;
using MELNEMEX.Dictionary.Utility;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Attachment.ClientDx.Common;

namespace MELNEMEX.StaffData.UI
{ 
    /// <summary>
    /// 人员资料数据导入类
    /// </summary>
    public class ImportStaffDataHelper
    {
        /// <summary>
        /// Log file name, relative to the application base directory. The constructor sets it from
        /// the date at construction time, so an instance kept past midnight keeps writing to the
        /// earlier day's file.
        /// </summary>
        private string _LogFileName = "";

        /// <summary>
        /// 当前用户信息(导入时才设置)
        /// </summary>
        public LoginUserInfo LoginUserInfo { get; set; }
        /// <summary>
        /// Builds the log file name as a fixed prefix plus the current date as yyyyMMdd, so all
        /// imports from one day append to the same file.
        /// </summary>
        public ImportStaffDataHelper()
        {
            _LogFileName = "";
            _LogFileName = string.Format("人员资料导入-{0}.txt", DateTime.Now.ToString("yyyyMMdd"));
        }

     

        /// <summary>
        /// 日志写入文件
        /// </summary>
        /// <param name="content"></param>
        private void WriteLogFile(string content)
        {
            // The log always goes next to the executable, whatever the current working directory
            // is.
            string direName = AppDomain.CurrentDomain.BaseDirectory; //exe所在目录路径
            string filePath = Path.Combine(direName, _LogFileName);

            // The append flag adds each line to the end of an existing file, or creates the file
            // if it is missing. Encoding.Default is the system's default encoding, so the Chinese
            // log text is readable only with a matching code page. The writer is opened and closed
            // on every call, so nothing stays buffered between calls.
            using (StreamWriter sw = new StreamWriter(filePath, true, Encoding.Default))
            {
                sw.WriteLine(content);  
            }
        }

        #region 保存整合脚本

        /// <summary>
        /// 执行数据保存
        /// </summary>
        /// <returns></returns>
        public string ExecuteImport(DataSet myDs, BackgroundWorker worker)
        {


            // Runs the whole import on the caller's thread, which is normally the worker's DoWork.
            // It returns a message string and does not throw for row-level failures, because every
            // save method catches and logs its own exceptions.
            string strReturn = "";

            //1.基本表
            string strBaseID = SaveBaseMainInfo(myDs, DStaffTable.BaseMain);
            // An empty ID means the base record was not saved. The cause can be a missing table,
            // no rows, a failed insert or update, or an exception. In that case no child rows are
            // written, because they would have no staff record to attach to.
            if (!string.IsNullOrEmpty(strBaseID))
            {
                //2.教育经历
                SaveEducation(strBaseID, myDs, DStaffTable.Education, worker);

                //3.职称
                SaveTitle(strBaseID, myDs, DStaffTable.Title, worker);

                //4.简历
                SaveResume(strBaseID, myDs, DStaffTable.Resume, worker);

                //5.海外经历
                SaveWork(strBaseID, myDs, DStaffTable.Work, worker);

                //6.学术任职
                SaveAcademic(strBaseID, myDs, DStaffTable.Academic, worker);

                //7.家庭成员及重要社会关系
                SaveFamily(strBaseID, myDs, DStaffTable.Family, worker);

                //8.研究领域
                SaveResearch(strBaseID, myDs, DStaffTable.Research, worker);

                //9.休假
                SaveVacation(strBaseID, myDs, DStaffTable.Vacation, worker);

                //10.公务出国
                SaveBusinessTrip(strBaseID, myDs, DStaffTable.BusinessTrip, worker);

                //11.轮换制
                SaveRotation(strBaseID, myDs, DStaffTable.Rotation, worker);


                // Success here only means the base record was saved. Child-row failures show up
                // only in the log file. Each child method inserts and never deletes, so importing
                // the same data twice adds the child rows again.
                strReturn = "导入成功!";


            }
            else
            {
                // Returned when the base save produced no staff ID.
                strReturn = "导入失败!";
            }
            return strReturn;
        }

        /// <summary>
        /// 保存基本信息
        /// </summary>
        /// <param name="myDs"></param>
        private string SaveBaseMainInfo(DataSet myDs, string TableName)
        {
            // The base table is optional in the DataSet. If it is missing, the empty return makes
            // ExecuteImport report failure.
            if (!myDs.Tables.Contains(TableName)) return "";


            DataTable dt = myDs.Tables[TableName];

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;
            //1.保存基本主表

            string strStaffID = "";

            // Only the first row is imported. Any further rows in the base table are ignored, so
            // one DataSet describes exactly one staff member.
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            if (dr != null)
            {
                // The name is both the log heading and the lookup key that decides between insert
                // and update. The log line starts with a blank line so each person's entries are
                // separated in the file.
                string strName = dr[DStaffTable.Base.Name].ToString();
                WriteLogFile(string.Format("\r\n{0}基本信息-开始", strName));

                try
                {
                    // Matches an existing staff record by name alone. Two different people with
                    // the same name therefore end up updating one record.
                    StaffInfo mstailinfo = CallerFactory<IStaffService>.Instance.FindByName(strName);
                    bool bNew = false;
                    // No match means a new entity. bNew decides which audit fields are filled and
                    // whether Insert or Update is called.
                    if (mstailinfo == null)
                    {
                        mstailinfo = new StaffInfo();
                        bNew = true;
                    }

                    // Cells are copied with ToString(), so a DBNull cell becomes an empty string.
                    // On an update, this overwrites whatever value the existing record held. A
                    // column missing from the table makes the indexer throw, which the catch below
                    // turns into a failed import.
                    mstailinfo.Name = dr[DStaffTable.Base.Name].ToString();
                    mstailinfo.Sex = dr[DStaffTable.Base.Sex].ToString();
                    // The two date fields are set only when the cell parses as a date in the
                    // current culture. Otherwise a new record keeps the entity's default and an
                    // updated record keeps its stored date. The other date-like fields, such as
                    // ServingDate, are kept as raw strings.
                    result = DateTime.TryParse(dr[DStaffTable.Base.BirthDate].ToString(), out dtout);
                    if (result) mstailinfo.BirthDate = dtout;
                    mstailinfo.Political = dr[DStaffTable.Base.Politics].ToString();
                    result = DateTime.TryParse(dr[DStaffTable.Base.PartyDate].ToString(), out dtout);
                    if (result) mstailinfo.PartyDate = dtout;
                    mstailinfo.Nationality = dr[DStaffTable.Base.Nationality].ToString();
                    mstailinfo.NativePlace = dr[DStaffTable.Base.ElNativeOffice].ToString();
                    mstailinfo.OfficialRank = dr[DStaffTable.Base.OfficalRank].ToString();
                    mstailinfo.ServingDate = dr[DStaffTable.Base.ServeDate].ToString();
                    mstailinfo.WorkingDate = dr[DStaffTable.Base.WorkDate].ToString();
                    mstailinfo.HighestEducation = dr[DStaffTable.Base.HighestEducation].ToString();
                    mstailinfo.EducationDate = dr[DStaffTable.Base.EducationDate].ToString();
                    mstailinfo.HighestDegree = dr[DStaffTable.Base.HighestDegree].ToString();
                    mstailinfo.DegreeDate = dr[DStaffTable.Base.DegreeDate].ToString();
                    mstailinfo.MarriageStatus = dr[DStaffTable.Base.MarryStatus].ToString();
                    mstailinfo.Titles = dr[DStaffTable.Base.Title].ToString();
                    mstailinfo.TitlesDate = dr[DStaffTable.Base.TitleDate].ToString();
                    mstailinfo.ChildStatus = dr[DStaffTable.Base.LittlenessStatus].ToString();
                    mstailinfo.Introduce = dr[DStaffTable.Base.Remark].ToString();//简介
                    mstailinfo.Note = dr[DStaffTable.Base.Notes].ToString();//备注
                    mstailinfo.CheckUser = dr[DStaffTable.Base.CheckUser].ToString();
                    mstailinfo.UserIdentity = dr[DStaffTable.Base.SFCard].ToString();
                    mstailinfo.Email = dr[DStaffTable.Base.ElMail].ToString();
                    mstailinfo.Mobile = dr[DStaffTable.Base.Phone].ToString();
                    mstailinfo.HomePhone = dr[DStaffTable.Base.HomePhone].ToString();
                    mstailinfo.OfficePhone = dr[DStaffTable.Base.OfficePhone].ToString();
                    mstailinfo.Academic = dr[DStaffTable.Base.PostDuty].ToString();
                    mstailinfo.Research = dr[DStaffTable.Base.Research].ToString();
                    // LoginUserInfo must be set before ExecuteImport runs. If it is null, the next
                    // lines throw and the catch logs it, so no staff ID is returned.
                    if (bNew)
                    {
                        mstailinfo.CreateTime = System.DateTime.Now;
                        mstailinfo.Creator = LoginUserInfo.ID.ToString();
                        mstailinfo.Dept_ID = LoginUserInfo.DeptId;
                        mstailinfo.Company_ID = LoginUserInfo.CompanyId;
                        // The ID returned below is read from this entity after Insert, so the new
                        // record's ID must be on the entity once the insert succeeds.
                        ret = CallerFactory<IStaffService>.Instance.Insert(mstailinfo);
                        WriteLogFile(string.Format("新增：" + (ret ? "成功" : "失败")));
                    }
                    else
                    {
                        // Updates stamp only the editor and edit time. Creator, department and
                        // company of the existing record are left as they were loaded.
                        mstailinfo.EditTime = System.DateTime.Now;
                        mstailinfo.Editor = LoginUserInfo.ID.ToString();
                        // The update is keyed by the ID of the record FindByName returned.
                        ret = CallerFactory<IStaffService>.Instance.Update(mstailinfo, mstailinfo.ID);
                        WriteLogFile(string.Format("更新：" + (ret ? "成功" : "失败")));
                    }

                    // The ID is passed back only when the service reports success. A false result
                    // leaves strStaffID empty, which stops the child imports.
                    if (ret)
                    {
                        strStaffID = mstailinfo.ID;

                    }
                }
                catch (Exception ex)
                {
                    // The message goes both to the import log file and to the application's error
                    // log through LogTextHelper.
                    WriteLogFile(string.Format("异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

            }

            return strStaffID;
        }

        /// <summary>
        /// 教育经历-保存
        /// </summary>
        /// <returns></returns>
        private void SaveEducation(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {

            // A missing child table is skipped silently. The remaining tables are still imported.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            // Each table's progress runs from 0 to 100 on its own share per row. The bar therefore
            // restarts for each of the ten tables rather than covering the whole import.
            double ProcessPercent = 100;
            // With zero rows this divides by zero and gives Infinity. The loop then never runs, so
            // no progress is reported for that table.
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            // Rows are saved one at a time, each in its own try block. A failing row is logged and
            // skipped, and the loop moves on to the next row.
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffStudyInfo info = new StaffStudyInfo();
                    info.Staff_ID = StaffID;
                    info.StartDate = dr[DStaffTable.Education.StartDate].ToString();
                    info.EndDate = dr[DStaffTable.Education.EndDate].ToString();
                    info.School = dr[DStaffTable.Education.SchoolName].ToString();
                    info.Specialty = dr[DStaffTable.Education.Subject].ToString();
                    info.Education = dr[DStaffTable.Education.Educational].ToString();
                    info.Degree = dr[DStaffTable.Education.Degree].ToString();
                    info.IsFullTime = dr[DStaffTable.Education.TookKind].ToString();
                    // The order column is converted with the project's ToInt32 string extension.
                    // What an empty or non-numeric cell gives depends on that extension.
                    info.Seq = dr[DStaffTable.Education.OrderID].ToString().ToInt32();

                    // Each row always becomes a new record. Nothing checks for an existing
                    // education entry for this staff ID.
                    ret = CallerFactory<IStaffStudyService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存教育经历：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存教育经历异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                // Convert.ToInt32 rounds halves to even. With 8 rows the step is 12.5, so rows 1
                // to 4 report 12, 25, 38 and 50, and row 8 reports 100.
                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                // Progress is reported even when the row failed, so the bar still reaches 100. The
                // worker must have WorkerReportsProgress enabled, or ReportProgress throws
                // InvalidOperationException, which is not caught here.
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }


        /// <summary>
        /// 职称-保存
        /// </summary>
        /// <returns></returns>
        private void SaveTitle(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {

            // Same pattern as the education import: skip if absent, one insert per row, per-row
            // catch, per-table progress.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            // With 3 rows the step is about 33.33, so the reported values are 33, 67 and 100.
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffTitlesInfo info = new StaffTitlesInfo();
                    info.Staff_ID = StaffID;
                    // Title name and both dates are stored as strings, exactly as the cells give
                    // them.
                    info.Titles = dr[DStaffTable.Title.TitleName].ToString();
                    info.ObtainDate = dr[DStaffTable.Title.ObtainDate].ToString();
                    info.AppointDate = dr[DStaffTable.Title.AppointDate].ToString();
                    info.Seq = dr[DStaffTable.Title.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffTitlesService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存职称：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存职称异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }

        /// <summary>
        /// 简历-保存
        /// </summary>
        /// <returns></returns>
        private void SaveResume(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {
            // Resume rows are imported after titles. The order does not matter to the data,
            // because each table only depends on the staff ID.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffResumeInfo info = new StaffResumeInfo();
                    info.Staff_ID = StaffID;
                    info.StartDate = dr[DStaffTable.Resume.StartDate].ToString();
                    info.EndDate = dr[DStaffTable.Resume.EndDate].ToString();
                    // The work unit and rank cells map to the resume entity's ServeCompany and
                    // OfficeRank fields.
                    info.ServeCompany = dr[DStaffTable.Resume.WorkOffice].ToString();
                    info.OfficeRank = dr[DStaffTable.Resume.OfficalRank].ToString();
                    info.Titles = dr[DStaffTable.Resume.TitleName].ToString();
                    info.Seq = dr[DStaffTable.Resume.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffResumeService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存简历：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存简历异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }

        /// <summary>
        /// 海外经历-保存
        /// </summary>
        /// <returns></returns>
        private void SaveWork(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {

            // Imports the overseas-experience table, which is mapped to the staff abroad service.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffAbroadInfo info = new StaffAbroadInfo();
                    info.Staff_ID = StaffID;
                    info.StartDate = dr[DStaffTable.Work.StartDate].ToString();
                    info.EndDate = dr[DStaffTable.Work.EndDate].ToString();
                    info.Country = dr[DStaffTable.Work.Country].ToString();
                    // The work place becomes ServeUnit and the work kind becomes AbroadType.
                    info.ServeUnit = dr[DStaffTable.Work.WorkPlace].ToString();
                    info.AbroadType = dr[DStaffTable.Work.WorkKind].ToString();
                    info.Seq = dr[DStaffTable.Work.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffAbroadService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存海外经历：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存海外经历异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }


        /// <summary>
        /// 学术任职-保存
        /// </summary>
        /// <returns></returns>
        private void SaveAcademic(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {

            // Academic post rows follow the same per-row insert and progress pattern.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffAcademicInfo info = new StaffAcademicInfo();
                    info.Staff_ID = StaffID;
                    info.StartDate = dr[DStaffTable.Academic.StartDate].ToString();
                    info.EndDate = dr[DStaffTable.Academic.EndDate].ToString();
                    // The organization cell fills ServeOraganize, as that property is spelled, and
                    // the post cell fills OfficeRank.
                    info.ServeOraganize = dr[DStaffTable.Academic.Organize].ToString();
                    info.OfficeRank = dr[DStaffTable.Academic.PostDuty].ToString();
                    info.Seq = dr[DStaffTable.Academic.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffAcademicService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存学术任职：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存学术任职异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }

        /// <summary>
        /// 保存家庭成员及重要社会关系
        /// </summary>
        /// <returns></returns>
        private void SaveFamily(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {


            // Family members and social relations are imported one row per person.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffFamilyInfo info = new StaffFamilyInfo();
                    info.Staff_ID = StaffID;
                    info.Name = dr[DStaffTable.Family.Name].ToString();
                    info.Relation = dr[DStaffTable.Family.Relation].ToString();
                    info.Sex = dr[DStaffTable.Family.Sex].ToString();
                    // This is the only child date that is parsed rather than copied as text. It is
                    // set only if it parses and is later than Constant.DEFAULT_DATE. Otherwise
                    // BirthDate keeps the entity's default.
                    result = DateTime.TryParse(dr[DStaffTable.Family.BirthDate].ToString(), out dtout);
                    if (result && dtout > dtDefault) info.BirthDate = dtout;
                    info.Political = dr[DStaffTable.Family.Politics].ToString();
                    info.ServeUnit = dr[DStaffTable.Family.WorkOffice].ToString();
                    // Seq comes from the row's order column, as in the other child tables.
                    info.Seq = dr[DStaffTable.Family.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffFamilyService>.Instance.Insert(info);
                    WriteLogFile(string.Format("家庭成员及重要社会关系：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("家庭成员及重要社会关系异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }


        /// <summary>
        /// 研究领域-保存
        /// </summary>
        /// <returns></returns>
        private void SaveResearch(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {

            // Research rows carry a category, a value and a note.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffResearchInfo info = new StaffResearchInfo();
                    info.Staff_ID = StaffID;
                    info.Category = dr[DStaffTable.Research.Category].ToString();
                    // The sheet's Value column is stored as the research entry's Title.
                    info.Title = dr[DStaffTable.Research.Value].ToString();
                    info.Note = dr[DStaffTable.Research.Note].ToString();
                    info.Seq = dr[DStaffTable.Research.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffResearchService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存研究领域：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存研究领域异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }


        /// <summary>
        /// 休假-保存
        /// </summary>
        /// <returns></returns>
        private void SaveVacation(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {
            // Vacation rows follow the same per-row insert and progress pattern.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffVacationInfo info = new StaffVacationInfo();
                    info.Staff_ID = StaffID;
                    info.StartDate = dr[DStaffTable.Vacation.StartDate].ToString();
                    info.EndDate = dr[DStaffTable.Vacation.EndDate].ToString();
                    // Days goes through the same ToInt32 extension as Seq. Start and end dates
                    // stay strings, so Days is taken as given and not computed from them.
                    info.Days = dr[DStaffTable.Vacation.Days].ToString().ToInt32();
                    info.VacationLocation = dr[DStaffTable.Vacation.VacationAddress].ToString();
                    info.Country = dr[DStaffTable.Vacation.Country].ToString();
                    info.EmergencyPhone = dr[DStaffTable.Vacation.UrgentTel].ToString();
                    info.Note = dr[DStaffTable.Vacation.Remark].ToString();
                    info.Seq = dr[DStaffTable.Vacation.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffVacationService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存休假：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存休假异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }

        /// <summary>
        /// 保存公务出国
        /// </summary>
        /// <returns></returns>
        private void SaveBusinessTrip(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {

            // Business-trip rows are the second-to-last child table imported.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffBusinessTripInfo info = new StaffBusinessTripInfo();
                    info.Staff_ID = StaffID;
                    // The planned start and end columns are stored as the trip's StartDate and
                    // EndDate.
                    info.StartDate = dr[DStaffTable.BusinessTrip.PlanStartDate].ToString();
                    info.EndDate = dr[DStaffTable.BusinessTrip.PlanEndDate].ToString();
                    info.Days = dr[DStaffTable.BusinessTrip.Days].ToString().ToInt32();
                    info.Destination = dr[DStaffTable.BusinessTrip.Destination].ToString();
                    info.Country = dr[DStaffTable.BusinessTrip.Country].ToString();
                    info.Reason = dr[DStaffTable.BusinessTrip.Reason].ToString();
                    info.Note = dr[DStaffTable.BusinessTrip.Remark].ToString();
                    info.Seq = dr[DStaffTable.BusinessTrip.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffBusinessTripService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存公务出国：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存公务出国异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }


        /// <summary>
        /// 轮换制-保存
        /// </summary>
        /// <returns></returns>
        private void SaveRotation(string StaffID, DataSet myDs, string TableName, BackgroundWorker worker)
        {
            // Rotation rows are imported last, after all other child tables.
            if (!myDs.Tables.Contains(TableName)) return;
            DataTable dt = myDs.Tables[TableName];

            double ProcessPercent = 100;
            ProcessPercent = ProcessPercent * (1.0 / dt.Rows.Count);
            int iIndex = 1;

            bool ret = false;
            bool result = false;
            DateTime dtDefault = Convert.ToDateTime(Constant.DEFAULT_DATE);
            DateTime dtout;

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    StaffRotationInfo info = new StaffRotationInfo();
                    info.Staff_ID = StaffID;
                    info.StartDate = dr[DStaffTable.Rotation.StartDate].ToString();
                    info.EndDate = dr[DStaffTable.Rotation.EndDate].ToString();
                    // Months is converted with ToInt32, like Seq. It is taken from the sheet and
                    // not derived from the dates.
                    info.Months = dr[DStaffTable.Rotation.Months].ToString().ToInt32();
                    info.Department = dr[DStaffTable.Rotation.Department].ToString();
                    info.SubSpecialty = dr[DStaffTable.Rotation.Subject].ToString();
                    // The responsible person and their phone are stored as the rotation's Witness
                    // and WitnessPhone.
                    info.Witness = dr[DStaffTable.Rotation.ResponMan].ToString();
                    info.WitnessPhone = dr[DStaffTable.Rotation.ResponPhone].ToString();
                    info.Note = dr[DStaffTable.Rotation.Remark].ToString();
                    info.Seq = dr[DStaffTable.Rotation.OrderID].ToString().ToInt32();

                    ret = CallerFactory<IStaffRotationService>.Instance.Insert(info);
                    WriteLogFile(string.Format("保存轮换制：" + (ret ? "成功" : "失败")));

                }
                catch (Exception ex)
                {
                    WriteLogFile(string.Format("保存轮换制异常：" + ex.Message));
                    LogTextHelper.Error(ex);
                }

                // With a single row the step is 100, so the one row reports 100 straight away.
                int ivalue = Convert.ToInt32(ProcessPercent * iIndex);
                worker.ReportProgress(ivalue);
                iIndex++;
            }
        }

        #endregion




    }
}
