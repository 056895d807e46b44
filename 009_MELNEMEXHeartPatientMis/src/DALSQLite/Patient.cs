/*
 * Maps rows of a patient table in SQLite to PatientInfo objects and back, and adds
 * patient-specific queries on top of a generic base data-access class. DataReaderToEntity turns
 * one reader row into an entity, and GetHashByEntity turns an entity into a column-to-value table
 * for the base class's insert and update. Most query methods get a Database from CreateDatabase,
 * build SQL text around this.tableName and bind values as parameters. UpdateReminding and
 * UpdateReported share three private helpers that turn a comma-separated ID string into a
 * parameterised IN list. GetAgeReport runs one count query per age band and gathers the counts
 * into a DataTable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.IDAL;
using System.Collections;


namespace MELNEMEX.HeartPatientMis.DALSQLite
{
    /// <summary>
    ///数据表Patient的数据访问类。
    /// </summary>
    public class Patient : BaseDALSQLite<PatientInfo>, IPatient
    {
        /// <summary>
        /// 取得类Patient的实例
        /// </summary>
        /// <returns></returns>
        public static Patient Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A new object is created on every access; nothing is cached, so two reads of
                // Instance never return the same object.
                return new Patient();
            }
        }

        /// <summary>
        /// Supplies the table name and its ID key column to the base class; the SQL built below
        /// reads the table name back through this.tableName.
        /// </summary>
        public Patient() : base("t_Patient", "ID") { }
        

        /// <summary>
        /// 将DataReader转换为实体对象
        /// </summary>
        /// <param name="dataReader">输入的DataReader</param>
        /// <returns>返回的实体对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override PatientInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Each value is looked up by column name, so the order of columns in the result set
            // does not matter.
            PatientInfo entity = new PatientInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            // HandNo and Age are the only integer reads; every other field is read as a string or
            // a DateTime.
            entity.HandNo = reader.GetInt32("HandNo");
            entity.BedNo = reader.GetString("BedNo");
            entity.MidVideo = reader.GetString("MidVideo");
            entity.Name = reader.GetString("Name");
            entity.Sex = reader.GetString("Sex");
            entity.Age = reader.GetInt32("Age");
            // Birthday, InDate, SurgeryDate, LeaveDate and ReferralDate are the date-typed fields;
            // the rest are text.
            entity.Birthday = reader.GetDateTime("Birthday");
            entity.HospitalNo = reader.GetString("HospitalNo");
            entity.IDNumber = reader.GetString("IDNumber");
            entity.InDate = reader.GetDateTime("InDate");
            entity.InDiagnosis = reader.GetString("InDiagnosis");
            entity.SurgeryDate = reader.GetDateTime("SurgeryDate");
            entity.DirectorSurgeon = reader.GetString("DirectorSurgeon");
            entity.LeaveDate = reader.GetDateTime("LeaveDate");
            entity.TumorPart = reader.GetString("TumorPart");
            entity.LeaveDiagnosis = reader.GetString("LeaveDiagnosis");
            entity.IsFirstTime = reader.GetString("IsFirstTime");
            entity.LeaveSpecimens = reader.GetString("LeaveSpecimens");
            entity.OuterFilm = reader.GetString("OuterFilm");
            entity.PreMRI = reader.GetString("PreMRI");
            entity.PreCT = reader.GetString("PreCT");
            entity.PrePicture = reader.GetString("PrePicture");
            entity.MidPathology = reader.GetString("MidPathology");
            entity.AfterCTMRI = reader.GetString("AfterCTMRI");
            entity.AfterPicture = reader.GetString("AfterPicture");
            entity.AfterVideo = reader.GetString("AfterVideo");
            entity.LeavePicture = reader.GetString("LeavePicture");
            entity.Endocrine = reader.GetString("Endocrine");
            entity.Professor = reader.GetString("Professor");
            entity.Address = reader.GetString("Address");
            entity.Telephone = reader.GetString("Telephone");
            entity.FilmPath = reader.GetString("FilmPath");
            entity.HasReferral = reader.GetString("HasReferral");

            // ReferralDate is read as a DateTime while the ReferralTime read just after it is
            // plain text.
            entity.ReferralDate = reader.GetDateTime("ReferralDate");
            
            entity.ReferralTime = reader.GetString("ReferralTime");
            entity.Pathology = reader.GetString("Pathology");
            entity.Note = reader.GetString("Note");
            entity.Report = reader.GetString("Report");
            // ForbitRemind is the flag that UpdateReminding writes and GetReminding reads, where
            // "1" turns reminders off.
            entity.ForbitRemind = reader.GetString("ForbitRemind");

            return entity;

        }

        /// <summary>
        /// 将entity对象的属性和相应的数据库字段values放入Hashtable中，
        /// basepartDAL的insert和update过程调用此方法
        /// </summary>
        /// <param name="obj">实体model</param>
        /// <returns>返回含有model对象和数据库对照关系的hashtable</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(PatientInfo obj)
        {
            // Keys are column names and values are the raw property values; Hashtable.Add throws
            // on a repeated key, so each column name may appear only once here.
            PatientInfo entity = obj;
            Hashtable values = new Hashtable();

            // The ID key column is included, so it is part of the values passed to both insert and
            // update.
            values.Add("ID", entity.ID);
            // Integer and DateTime properties are boxed as they are; null strings stay null rather
            // than becoming empty text.
            values.Add("HandNo", entity.HandNo);
            values.Add("BedNo", entity.BedNo);
            values.Add("MidVideo", entity.MidVideo);
            values.Add("Name", entity.Name);
            values.Add("Sex", entity.Sex);
            values.Add("Age", entity.Age);
            values.Add("Birthday", entity.Birthday);
            values.Add("HospitalNo", entity.HospitalNo);
            values.Add("IDNumber", entity.IDNumber);
            values.Add("InDate", entity.InDate);
            values.Add("InDiagnosis", entity.InDiagnosis);
            values.Add("SurgeryDate", entity.SurgeryDate);
            values.Add("DirectorSurgeon", entity.DirectorSurgeon);
            values.Add("LeaveDate", entity.LeaveDate);
            values.Add("TumorPart", entity.TumorPart);
            values.Add("LeaveDiagnosis", entity.LeaveDiagnosis);
            values.Add("IsFirstTime", entity.IsFirstTime);
            values.Add("LeaveSpecimens", entity.LeaveSpecimens);
            values.Add("OuterFilm", entity.OuterFilm);
            values.Add("PreMRI", entity.PreMRI);
            values.Add("PreCT", entity.PreCT);
            values.Add("PrePicture", entity.PrePicture);
            values.Add("MidPathology", entity.MidPathology);
            values.Add("AfterCTMRI", entity.AfterCTMRI);
            values.Add("AfterPicture", entity.AfterPicture);
            values.Add("AfterVideo", entity.AfterVideo);
            values.Add("LeavePicture", entity.LeavePicture);
            values.Add("Endocrine", entity.Endocrine);
            values.Add("Professor", entity.Professor);
            values.Add("Address", entity.Address);
            values.Add("Telephone", entity.Telephone);
            values.Add("FilmPath", entity.FilmPath);
            values.Add("HasReferral", entity.HasReferral);
            values.Add("ReferralDate", entity.ReferralDate);
            values.Add("ReferralTime", entity.ReferralTime);
            values.Add("Pathology", entity.Pathology);
            values.Add("Note", entity.Note);
            values.Add("Report", entity.Report);
            // ForbitRemind is taken from the entity, so an update through this table writes
            // whatever flag the entity carries over the value set by UpdateReminding.
            values.Add("ForbitRemind", entity.ForbitRemind);
            

            return values;

        }

        /// <summary>
        /// 获取字段显示别名对照
        /// </summary>
        /// <returns>返回字典，其中keys是对应字段名，values是对应字段显示别名</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are display labels; ID and ForbitRemind have no
            // entry, so callers using this dictionary get no label for those two columns.
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add("HandNo", "病历号");
            alias.Add("BedNo", "床号");
            alias.Add("MidVideo", "录像地址");
            alias.Add("Name", "病人姓名");
            alias.Add("Sex", "性别");
            alias.Add("Age", "年龄");
            alias.Add("Birthday", "生日");
            alias.Add("HospitalNo", "住院号");
            alias.Add("IDNumber", "身份证号");
            alias.Add("InDate", "入院时间");
            alias.Add("InDiagnosis", "入院诊断");
            alias.Add("SurgeryDate", "手术日期");
            alias.Add("DirectorSurgeon", "主刀医师");
            alias.Add("LeaveDate", "出院时间");
            alias.Add("TumorPart", "肿瘤部位");
            alias.Add("LeaveDiagnosis", "出院诊断");
            alias.Add("IsFirstTime", "初发");
            alias.Add("LeaveSpecimens", "是否保留标本");
            alias.Add("OuterFilm", "外院影像资料");
            alias.Add("PreMRI", "术前MRI资料");
            alias.Add("PreCT", "术前CT资料");
            alias.Add("PrePicture", "术前其他影像");
            alias.Add("MidPathology", "术中病理资料");
            alias.Add("AfterCTMRI", "术后随访MRI资料");
            alias.Add("AfterPicture", "术后影像");
            alias.Add("AfterVideo", "手术视频地址");
            alias.Add("LeavePicture", "出院影像记录");
            alias.Add("Endocrine", "主管单位");
            alias.Add("Professor", "主管医师");
            alias.Add("Address", "住址");
            alias.Add("Telephone", "联系电话");
            alias.Add("FilmPath", "影像地址");
            alias.Add("HasReferral", "有无转诊信");
            alias.Add("ReferralDate", "转诊日期");
            alias.Add("ReferralTime", "转诊时间");
            alias.Add("Pathology", "病理号");
            alias.Add("Note", "备注");
            alias.Add("Report", "手术报告");
            return alias;
        }


        /// <summary>
        /// 获取病人所有属性，返回Dictionary，key是姓名+身份证号
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dictionary<string, PatientInfo> GetAllNoPicture()
        {
            // Selects a fixed column list instead of select * and feeds each row to
            // DataReaderToEntity.
            string strSql = String.Format("select ID,HandNo,name,idnumber,surgerydate,PathologyPath,BrainResourcePath,"
                + "Professor,ReviewAlarmDate,IsReported,Reported from {0}",this.tableName);
           
            Dictionary<string, PatientInfo> patients = new Dictionary<string, PatientInfo>();

            Database db = CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            PatientInfo patient = null;

            // The using block closes the reader once all rows have been read, even if mapping a
            // row throws.
            using (IDataReader idr = db.ExecuteReader(cmd))
            {
                while (idr.Read())
                {
                    patient = DataReaderToEntity(idr);
                        
                    

                    if (patient != null)
                    {
                        // The key is the name followed directly by the ID number with no
                        // separator, for example name "Li" and ID number "123" give "Li123".
                        string key = string.Format("{0}{1}",patient.Name,patient.IDNumber);
                        // When two rows produce the same key, the first row read is kept and later
                        // ones are dropped; with no ORDER BY, which row comes first is up to the
                        // database.
                        if (!patients.ContainsKey(key))
                        {
                            patients.Add(key, patient);
                        }
                        
                    }
                }
            }

            return patients;
        }



        /// <summary>
        /// 将制定病人图片信息写入病人信息
        /// </summary>
        /// <param name="username">病人姓名</param>
        /// <param name="idnumber">病人身份证号</param>
        /// <param name="picturePath">影像地址</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            // Every row matching both name and ID number is changed, so several rows can receive
            // the same FilmPath.
            string strSql = String.Format("update {0} set FilmPath = @FilmPath where name = @Name and idnumber = @IDNumber",
                this.tableName);

            Database db = CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // Null arguments are bound as empty strings, so a null name or ID number matches rows
            // holding empty text, not rows holding NULL.
            db.AddInParameter(cmd, "@FilmPath", DbType.String, picturePath ?? string.Empty);
            db.AddInParameter(cmd, "@Name", DbType.String, username ?? string.Empty);
            db.AddInParameter(cmd, "@IDNumber", DbType.String, idnumber ?? string.Empty);
           

            // Returns true when at least one row was changed, false when no row matched.
            return db.ExecuteNonQuery(cmd) > 0;
        }


        /// <summary>
        /// 是否提醒患者
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateReminding(string ID, bool enable)
        {
            // The ID string is split so each ID can be bound as its own parameter instead of being
            // placed in the SQL text.
            string[] ids = SplitIdList(ID);
            string strSql;
            // enable true stores "0" (reminders on) and enable false stores "1" (reminders off);
            // only the literal differs between the two branches.
            if (enable)
            {  
                // For two IDs the placeholder list is "@ID0,@ID1", giving "where ID in
                // (@ID0,@ID1)".
                strSql = string.Format("update {0} set ForbitRemind='{1}' where ID in ({2})",this.tableName,"0",GetIdParameterNames(ids));
                
            }
            else
            {
                strSql = string.Format("update {0} set ForbitRemind='{1}' where ID in ({2})", this.tableName, "1", GetIdParameterNames(ids));
                
            }

            Database db = CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // The same ids array built the placeholder names, so the parameter count and order
            // line up with the IN list.
            AddIdParameters(db, cmd, ids);

            // True when at least one listed ID matched a row.
            return db.ExecuteNonQuery(cmd) > 0;
        }


        /// <summary>
        /// 获取用户是否提醒复查
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetReminding(string ID)
        {
            // Starts as true; only a stored value of exactly "1" turns it to false.
            Boolean reviewable = true;
            string enable="";
            string strSql = string.Format("select ForbitRemind from {0}  where id = @ID ",this.tableName);
            Database db = CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // A null ID is bound as DBNull, and "id = NULL" matches no row, so the result stays
            // true.
            db.AddInParameter(cmd, "@ID", DbType.String, (object)ID ?? DBNull.Value);
            using (IDataReader idr = db.ExecuteReader(cmd))
            {
                if (idr.Read())
                {                  
                    // A NULL column gives DBNull, whose ToString is empty text, so NULL counts as
                    // reminders allowed.
                    enable = idr[0].ToString();
                }

            }

            // No matching row, NULL, "0" or any value other than "1" all give true.
            if (!enable.Equals("1"))
            {
                reviewable = true;
            }
            else
            {
                reviewable = false;
            }

            
            return reviewable;
        }

        /// <summary>
        /// 提醒复查超过指定天数的患者
        /// </summary>
        /// <param name="reviewDays"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<PatientInfo> GetRemindingPatient(int reviewDays)
        {
            // The cutoff is the current moment moved back by reviewDays, for example reviewDays 30
            // keeps patients whose surgery date is at least 30 days in the past; a negative value
            // moves the cutoff into the future.
            DateTime dt = DateTime.Now;
            
            //analysize warning days
            dt = dt.AddDays(-reviewDays);
            
                string sdt = dt.ToString();

                // select * returns every column DataReaderToEntity asks for; rows with a NULL
                // surgerydate fail the comparison and are not returned, and the ForbitRemind and
                // Reported flags are not filtered here.
                string strSql = string.Format("select * from {0} where surgerydate <= @SurgeryDate",
                    this.tableName);
                Database db = CreateDatabase();
                DbCommand cmd = db.GetSqlStringCommand(strSql);
                // The cutoff is bound as a DateTime parameter, so the comparison does not depend
                // on the string built from it above.
                db.AddInParameter(cmd, "@SurgeryDate", DbType.DateTime, dt);
                List<PatientInfo> pis = new List<PatientInfo>();
                PatientInfo pi = null;


                using (IDataReader idr = db.ExecuteReader(cmd))
                {
                    while (idr.Read())
                    {
                        // Every matching row becomes one entity in the returned list, in the order
                        // the database returns them.
                        pi = this.DataReaderToEntity(idr);

                        pis.Add(pi);
                    }                    
                                       
                }

            return pis;
        }



        /// <summary>
        /// 是否已经通知患者复查
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="reported"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateReported(string ID, bool reported)
        {
            // Splits the ID string the same way as UpdateReminding so each ID is bound as a
            // separate parameter.
            string[] ids = SplitIdList(ID);
            string strSql;

            // reported true stores "1" and false stores "0", the reverse of the literal mapping
            // used by UpdateReminding for its flag.
            if (reported)
            {
                strSql = string.Format("update {0} set Reported='{1}' where ID in ({2})", this.tableName, "1", GetIdParameterNames(ids));

            }
            else
            {
                strSql = string.Format("update {0} set Reported='{1}' where ID in ({2})", this.tableName, "0", GetIdParameterNames(ids));

            }

            Database db = CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSql);
            // Parameters are added from the same ids array that produced the placeholder names,
            // keeping the two in step.
            AddIdParameters(db, cmd, ids);

            // True when at least one listed ID matched a row.
            return db.ExecuteNonQuery(cmd) > 0;
        }

        /// <summary>
        /// 按用户设置的时间 ageList 来做年龄分段统计, 如 ageList = 10, 30, 50, 70, 90 ,则按以下区段:
        /// 10岁以下, 11~30岁, 31~50岁, 51~70岁, 71~90岁, 91岁以上
        /// </summary>
        /// <param name="condition">数据库where中要加的条件, 如："operationDate between '2015-01-01' and '2015-01-31'", 如果为空时,则只按年龄统计 </param>
        /// <param name="ageList">年龄分段点集</param>
        /// <returns>这里规定的是统计结果的表结构如下</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetAgeReport(string condition, List<int> ageList)
        {
            // "where 1=1" lets every band append "and ..." the same way whether or not a condition
            // was given.
            string sqlWhere = " where 1=1 ";

            if (!string.IsNullOrEmpty(condition))
            {
                // The condition text goes into the SQL verbatim, so it must be a valid boolean
                // expression over this table's columns.
                sqlWhere = string.Format(" where {0}", condition);
            }
            
            string csql = "";
            string catorg = "";

            // The result table has an "Age Interval" label column and a "Number" count column.
            DataTable dt = DataTableHelper.CreateTable("Age Interval,Number");
            // The bands only split ages cleanly when ageList is ascending; the list is used in the
            // order given and never sorted.
            if (ageList.Count > 1)
            {
                // The loop runs Count+1 times: one band below the first point, one between each
                // adjacent pair and one above the last; at i == Count the code reads only
                // ageList[i - 1].
                for (int i = 0; i <= ageList.Count; i++)
                {
                    // For ageList {10, 30} the three passes count age <= 10, then 10 < age <= 30,
                    // then age > 30.
                    if (i == 0)//如: 18岁以下
                    {
                        csql = string.Format("{0} and age <= {1}", sqlWhere, ageList[i]);
                        catorg = string.Format("Age<={0} Years", ageList[i]);
                    }
                    else if (i == ageList.Count) //如: 80 岁以上
                    {
                        csql = string.Format("{0} and age > {1}", sqlWhere, ageList[i - 1]);
                        catorg = string.Format("Age2>{0} Years", ageList[i - 1]);
                    }
                    else//如: 18~60岁
                    {
                        csql = string.Format("{0} and age > {1} and age <= {2}", sqlWhere, ageList[i-1], ageList[i]);
                        catorg = string.Format("{0}<Age2<={1} Years", ageList[i - 1], ageList[i]);
                    }

                    // One count query is run per band, so a list of n points costs n+1 round
                    // trips.
                    string strSql = string.Format("select count(*) from {0} {1}", tableName, csql);
                    // The single count returned for the band is converted to int for the Number
                    // column.
                    int value = Convert.ToInt32(SqlValueList(strSql));
                    DataRow dr = dt.NewRow();
                    dr[0] = catorg;
                    dr[1] = value;
                    dt.Rows.Add(dr);
                }
            }
            else if (ageList.Count == 1)
            {
                csql = string.Format("{0} and age <= {1}", sqlWhere, ageList[0]);
                catorg = string.Format("age <= {0}", ageList[0]);
                string strSql = string.Format("select count(*) from {0} {1}", tableName, csql);
                int value = Convert.ToInt32(SqlValueList(strSql));
                DataRow dr = dt.NewRow();
                dr[0] = catorg;
                dr[1] = value;
                dt.Rows.Add(dr);


                csql = string.Format("{0} and age > {1}", sqlWhere, ageList[0]);
                catorg = string.Format("age > {0}", ageList[0]);
                strSql = string.Format("select count(*) from {0} {1}", tableName, csql);
                value = Convert.ToInt32(SqlValueList(strSql));
                dr = dt.NewRow();
                dr[0] = catorg;
                dr[1] = value;
                dt.Rows.Add(dr);
            }

            // Rows are handed back through DataTableHelper.SortedTable with "Age Interval" as the
            // sort column.
            return DataTableHelper.SortedTable(dt, new string[] { "Age Interval"});
        }

        /// <summary>
        /// 获取某列中存在的年份值 
        /// </summary>
        /// <param name="fieldName">年份值列名</param>
        /// <returns>结果集中的第一个字段内容的列表: 形如 2013 ,2014 ,2015...</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetYearList(string fieldName)
        {
            List<string> yearlist = new List<string>();

            // fieldName is placed into the SQL verbatim, so it must name a column or expression of
            // this table; DISTINCT removes repeated values.
            string sqlSentence = string.Format("select distinct {0} from {1}", fieldName, tableName);

            Database db = CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sqlSentence);

            using (IDataReader idr = db.ExecuteReader(cmd))
            {
                while (idr.Read())
                {
                    // Each value is turned into text with ToString, so a NULL value comes back as
                    // an empty string; with no ORDER BY the order is up to the database.
                    yearlist.Add(idr[0].ToString());
                }

            }

            return yearlist;
        }

        /// <summary>
        /// 将逗号分隔的ID列表拆分为单个ID
        /// </summary>
        /// <param name="idList">逗号分隔的ID列表</param>
        /// <returns></returns>
        private static string[] SplitIdList(string idList)
        {
            List<string> ids = new List<string>();
            // A null list is treated as empty text, which yields no IDs.
            foreach (string item in (idList ?? string.Empty).Split(','))
            {
                // Whitespace is trimmed first and then single quotes, so quoted and unquoted IDs
                // give the same value; for example "'a', 'b',," gives {"a", "b"}.
                string id = item.Trim().Trim('\'');
                // Empty pieces, such as those from doubled or trailing commas, are dropped.
                if (id.Length > 0)
                {
                    ids.Add(id);
                }
            }
            return ids.ToArray();
        }

        /// <summary>
        /// 生成IN条件中使用的参数名列表
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        private static string GetIdParameterNames(string[] ids)
        {
            string[] names = new string[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                // Names depend only on position, so index i becomes "@ID" + i, the same name
                // AddIdParameters binds for that index.
                names[i] = "@ID" + i;
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 为IN条件添加ID参数
        /// </summary>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="ids"></param>
        private static void AddIdParameters(Database db, DbCommand cmd, string[] ids)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                // Every ID is bound as a string parameter whose name matches the placeholder built
                // for the same index.
                db.AddInParameter(cmd, "@ID" + i, DbType.String, ids[i]);
            }
        }



	}
}
