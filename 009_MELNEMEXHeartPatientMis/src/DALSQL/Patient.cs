/*
 * Maps patient records between the t_Patient table and PatientInfo objects, and adds
 * patient-specific queries on top of the shared base data access class. DataReaderToEntity turns a
 * data reader row into an entity, GetHashByEntity turns an entity back into column/value pairs,
 * and GetColumnNameAlias supplies display names for result columns. The methods below open their
 * own Database through CreateDatabase for each call and read the table name from this.tableName.
 * The ForbitRemind and Report columns act as text flags where "F" means set and an empty string
 * means cleared; reminder lookups read these flags back. GetAgeReport and GetYearList build
 * summary data for reports from SQL assembled at run time.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.IDAL;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.DALSQL
{
    public class Patient : BaseDALSQL<PatientInfo>, IPatient
	{
        /// <summary>
        /// Each read of Instance builds a new Patient, so callers share no state through it.
        /// </summary>
        public static Patient Instance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return new Patient(); } }

        /// <summary>
        /// Passes the table name and its key column name to the base class.
        /// </summary>
        public Patient() : base("t_Patient", "ID") { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override PatientInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Every column is read by name, so the order of the assignments below does not matter,
            // but each name must exist in the result set passed in.
            PatientInfo patient = new PatientInfo();
            // SmartDataReader wraps the raw reader, and the typed getters below go through it by
            // column name.
            SmartDataReader _idr = new SmartDataReader(dataReader);
            patient.ID = _idr.GetString("ID");
            // HandNo and Age are read as integers and the dates as DateTime; the remaining fields,
            // including flag-like ones such as IsFirstTime and HasReferral, are read as strings.
            patient.HandNo = _idr.GetInt32("HandNo");
            patient.BedNo = _idr.GetString("BedNo");
            patient.MidVideo = _idr.GetString("MidVideo");
            patient.Name = _idr.GetString("Name");
            patient.Sex = _idr.GetString("Sex");
            patient.Age = _idr.GetInt32("Age");
            patient.Birthday = _idr.GetDateTime("Birthday");
            patient.HospitalNo = _idr.GetString("HospitalNo");
            patient.IDNumber = _idr.GetString("IDNumber");
            patient.InDate = _idr.GetDateTime("InDate");
            patient.InDiagnosis = _idr.GetString("InDiagnosis");
            patient.SurgeryDate = _idr.GetDateTime("SurgeryDate");
            patient.DirectorSurgeon = _idr.GetString("DirectorSurgeon");
            patient.LeaveDate = _idr.GetDateTime("LeaveDate");
            patient.TumorPart = _idr.GetString("TumorPart");
            patient.LeaveDiagnosis = _idr.GetString("LeaveDiagnosis");
            patient.IsFirstTime = _idr.GetString("IsFirstTime");
            patient.LeaveSpecimens = _idr.GetString("LeaveSpecimens");
            patient.OuterFilm = _idr.GetString("OuterFilm");
            patient.PreMRI = _idr.GetString("PreMRI");
            patient.PreCT = _idr.GetString("PreCT");
            patient.PrePicture = _idr.GetString("PrePicture");
            patient.MidPathology = _idr.GetString("MidPathology");
            patient.AfterCTMRI = _idr.GetString("AfterCTMRI");
            patient.AfterPicture = _idr.GetString("AfterPicture");
            patient.AfterVideo = _idr.GetString("AfterVideo");
            patient.LeavePicture = _idr.GetString("LeavePicture");
            patient.Endocrine = _idr.GetString("Endocrine");
            patient.Professor = _idr.GetString("Professor");
            patient.Address = _idr.GetString("Address");
            patient.Telephone = _idr.GetString("Telephone");
            patient.FilmPath = _idr.GetString("FilmPath");
            patient.HasReferral = _idr.GetString("HasReferral");
            patient.ReferralDate = _idr.GetDateTime("ReferralDate");
            patient.ReferralTime = _idr.GetString("ReferralTime");
            patient.Pathology = _idr.GetString("Pathology");
            patient.Note = _idr.GetString("Note");
            patient.Report = _idr.GetString("Report");
            // ForbitRemind holds the reminder flag that UpdateReminding writes and GetReminding
            // reads.
            patient.ForbitRemind = _idr.GetString("ForbitRemind");
            return patient;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(PatientInfo obj)
        {
            // The keys here use the same column names that DataReaderToEntity reads, so a column
            // added to the table needs an entry in both methods and in the column list of
            // GetAllNoPicture.
            Hashtable hash = new Hashtable();
            // Hashtable.Add throws on a duplicate key, so each column name may appear only once in
            // this list.
            hash.Add("ID", obj.ID);
            // Value types such as HandNo, Age and the dates are stored boxed in the Hashtable.
            hash.Add("HandNo", obj.HandNo);
            hash.Add("BedNo", obj.BedNo);
            hash.Add("MidVideo", obj.MidVideo);
            hash.Add("Name", obj.Name);
            hash.Add("Sex", obj.Sex);
            hash.Add("Age", obj.Age);
            hash.Add("Birthday", obj.Birthday);
            hash.Add("HospitalNo", obj.HospitalNo);
            hash.Add("IDNumber", obj.IDNumber);
            hash.Add("InDate", obj.InDate);
            hash.Add("InDiagnosis", obj.InDiagnosis);
            hash.Add("SurgeryDate", obj.SurgeryDate);
            hash.Add("DirectorSurgeon", obj.DirectorSurgeon);
            hash.Add("LeaveDate", obj.LeaveDate);
            hash.Add("TumorPart", obj.TumorPart);
            hash.Add("LeaveDiagnosis", obj.LeaveDiagnosis);
            hash.Add("IsFirstTime", obj.IsFirstTime);
            hash.Add("LeaveSpecimens", obj.LeaveSpecimens);
            hash.Add("OuterFilm", obj.OuterFilm);
            hash.Add("PreMRI", obj.PreMRI);
            hash.Add("PreCT", obj.PreCT);
            hash.Add("PrePicture", obj.PrePicture);
            hash.Add("MidPathology", obj.MidPathology);
            hash.Add("AfterCTMRI", obj.AfterCTMRI);
            hash.Add("AfterPicture", obj.AfterPicture);
            hash.Add("AfterVideo", obj.AfterVideo);
            hash.Add("LeavePicture", obj.LeavePicture);
            hash.Add("Endocrine", obj.Endocrine);
            hash.Add("Professor", obj.Professor);
            hash.Add("Address", obj.Address);
            hash.Add("Telephone", obj.Telephone);
            hash.Add("FilmPath", obj.FilmPath);
            hash.Add("HasReferral", obj.HasReferral);
            hash.Add("ReferralDate", obj.ReferralDate);
            hash.Add("ReferralTime", obj.ReferralTime);
            hash.Add("Pathology", obj.Pathology);
            hash.Add("Note", obj.Note);
            hash.Add("Report", obj.Report);
            hash.Add("ForbitRemind", obj.ForbitRemind);
            return hash;
        }
        /// <summary>
        /// 获取查询结果集列名别名列表
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are the column name constants and values the matching alias constants;
            // Dictionary.Add throws if two column name constants share a value.
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add(TableColumnName.患者_手术顺序, TableColumnAlias.患者_手术顺序);
            alias.Add(TableColumnName.患者_病床号, TableColumnAlias.患者_病床号);
            alias.Add(TableColumnName.患者_中度图像, TableColumnAlias.患者_中度图像);
            alias.Add(TableColumnName.患者_姓名, TableColumnAlias.患者_姓名);
            alias.Add(TableColumnName.患者_性别, TableColumnAlias.患者_性别);
            alias.Add(TableColumnName.患者_年龄, TableColumnAlias.患者_年龄);
            alias.Add(TableColumnName.患者_生日, TableColumnAlias.患者_生日);
            alias.Add(TableColumnName.患者_住院号, TableColumnAlias.患者_住院号);
            alias.Add(TableColumnName.患者_身份证号, TableColumnAlias.患者_身份证号);
            alias.Add(TableColumnName.患者_入院日期, TableColumnAlias.患者_入院日期);
            alias.Add(TableColumnName.患者_入院诊断, TableColumnAlias.患者_入院诊断);
            alias.Add(TableColumnName.患者_手术日期, TableColumnAlias.患者_手术日期);
            alias.Add(TableColumnName.患者_手术导师, TableColumnAlias.患者_手术导师);
            alias.Add(TableColumnName.患者_出院日期, TableColumnAlias.患者_出院日期);
            alias.Add(TableColumnName.患者_肿瘤部位, TableColumnAlias.患者_肿瘤部位);
            alias.Add(TableColumnName.患者_出院诊断, TableColumnAlias.患者_出院诊断);
            alias.Add(TableColumnName.患者_是否初次发病, TableColumnAlias.患者_是否初次发病);
            alias.Add(TableColumnName.患者_出院带走标本, TableColumnAlias.患者_出院带走标本);
            alias.Add(TableColumnName.患者_体外膜氧合, TableColumnAlias.患者_体外膜氧合);
            alias.Add(TableColumnName.患者_术前MRI, TableColumnAlias.患者_术前MRI);
            alias.Add(TableColumnName.患者_术前CT, TableColumnAlias.患者_术前CT);
            alias.Add(TableColumnName.患者_术前图片, TableColumnAlias.患者_术前图片);
            alias.Add(TableColumnName.患者_中度病理, TableColumnAlias.患者_中度病理);
            alias.Add(TableColumnName.患者_术后CT_MRI, TableColumnAlias.患者_术后CT_MRI);
            alias.Add(TableColumnName.患者_术后图片, TableColumnAlias.患者_术后图片);
            alias.Add(TableColumnName.患者_术后视频, TableColumnAlias.患者_术后视频);
            alias.Add(TableColumnName.患者_出院图片, TableColumnAlias.患者_出院图片);
            alias.Add(TableColumnName.患者_内分泌激素, TableColumnAlias.患者_内分泌激素);
            alias.Add(TableColumnName.患者_职称, TableColumnAlias.患者_职称);
            alias.Add(TableColumnName.患者_家庭住址, TableColumnAlias.患者_家庭住址);
            alias.Add(TableColumnName.患者_联系电话, TableColumnAlias.患者_联系电话);
            alias.Add(TableColumnName.患者_胶片, TableColumnAlias.患者_胶片);
            alias.Add(TableColumnName.患者_是否转诊, TableColumnAlias.患者_是否转诊);
            alias.Add(TableColumnName.患者_转诊日期, TableColumnAlias.患者_转诊日期);
            alias.Add(TableColumnName.患者_转诊时间, TableColumnAlias.患者_转诊时间);
            alias.Add(TableColumnName.患者_病理, TableColumnAlias.患者_病理);
            alias.Add(TableColumnName.患者_备注, TableColumnAlias.患者_备注);
            alias.Add(TableColumnName.患者_报告, TableColumnAlias.患者_报告);

            // The returned dictionary is built fresh on each call, so callers may change it
            // without affecting later calls.
            return alias;
        }

        /************以下是个性化代码***/
        /// <summary>
        /// 获取所有记录，用Dictionary容器装载，以姓名+身份证号码为键
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Dictionary<string, PatientInfo> GetAllNoPicture()
        {
            // The column list matches the fields that DataReaderToEntity reads, so every entity
            // comes back fully populated.
            string sql = string.Format(@"SELECT ID, HandNo, BedNo, MidVideo, Name, Sex, Age, Birthday, HospitalNo, IDNumber, InDate, InDiagnosis, SurgeryDate, DirectorSurgeon, LeaveDate, TumorPart, LeaveDiagnosis, IsFirstTime, LeaveSpecimens, OuterFilm, PreMRI, PreCT, PrePicture, MidPathology, AfterCTMRI, AfterPicture, AfterVideo, LeavePicture, Endocrine, Professor, Address, Telephone, FilmPath, HasReferral, ReferralDate, ReferralTime, Pathology, Note, Report, ForbitRemind FROM {0}", this.tableName); 

            // Results are keyed by name plus ID number rather than by the ID column.
            Dictionary<string, PatientInfo> projectDict = new Dictionary<string, PatientInfo>();
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            PatientInfo entity = null;
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    // Each row becomes a fresh PatientInfo through the same mapping used by the
                    // base class.
                    entity = DataReaderToEntity(reader);
                    if (entity != null)
                    {
                        // The key joins the two values with a hyphen, for example Name "A" and
                        // IDNumber "1" give "A-1". A null part formats as empty, giving "A-" or
                        // "-1".
                        string indexKey = string.Format("{0}-{1}", entity.Name, entity.IDNumber);
                        // When two rows share name and ID number, the first row read is kept and
                        // later ones are skipped instead of letting Add throw.
                        if (!projectDict.ContainsKey(indexKey))
                        {
                            projectDict.Add(indexKey, entity);
                        }
                    }   
                }
            }
            // An empty table yields an empty dictionary rather than null.
            return projectDict;
        }

        /// <summary>
        /// 用户数据无病理，最后从本地目录导入，需要更新患者表数据
        /// </summary>
        /// <param name="username"></param>
        /// <param name="idnumber"></param>
        /// <param name="picturePath"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            // Rows are matched on Name and IDNumber, the same pair that keys GetAllNoPicture, so a
            // key split back into its parts can drive this update.
            string sql = string.Format("UPDATE {0} SET Pathology=@Pathology WHERE Name=@Name AND IDNumber=@IDNumber", this.tableName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            // The path is written into the Pathology column; all three values go in as parameters,
            // not into the SQL text.
            db.AddInParameter(dbCommand, "@Pathology", DbType.String, picturePath);
            db.AddInParameter(dbCommand, "@Name", DbType.String, username);
            db.AddInParameter(dbCommand, "@IDNumber", DbType.String, idnumber);
            // ExecuteNonQuery returns the number of rows changed. The result is true when at least
            // one row matched, and every row with that name and ID number pair is updated.
            return db.ExecuteNonQuery(dbCommand) > 0;
        }

        /// <summary>
        /// 更新是否提醒字段
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdateReminding(string ID, bool enable)
        {
            string sql = string.Empty;

            Database db = this.CreateDatabase();
            // With enable true the flag becomes "F" and GetReminding then returns false for that
            // ID. With enable false the flag becomes an empty string and GetReminding returns
            // true.
            if (enable)
            {
                // The flag value is a fixed literal placed in the SQL text, while the ID is bound
                // as a parameter.
                sql = string.Format("Update {0} Set ForbitRemind = '{1}' WHERE ID=@ID", this.tableName, "F");
            }
            else
            {
                sql = string.Format("Update {0} Set ForbitRemind = '{1}' WHERE ID=@ID", this.tableName, "");
            }

            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "@ID", DbType.String, ID);
            // Returns false when no row has the given ID.
            return (db.ExecuteNonQuery(dbCommand) > 0);
        }

        /// <summary>
        /// 是否禁止提醒
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GetReminding(string ID)
        {
            // Starts as true, so an unknown ID also reports true.
            bool result = true;
            string sql = string.Empty;


            Database db = this.CreateDatabase();
            sql = string.Format("Select ForbitRemind FROM {0}  WHERE ID=@ID", this.tableName);

            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "@ID", DbType.String, ID);
            
            string val = "";
            // At most one row is read; if several rows shared the ID only the first would count.
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                if (reader.Read())
                {
                    
                    // A database NULL arrives as DBNull, whose ToString gives an empty string, so
                    // NULL is treated like a cleared flag.
                    if (reader[0] != null)
                        val = reader[0].ToString();
                }
            }
            
            //判断存在
            if (string.IsNullOrEmpty(val))
            {
                result = true;
            }
            else {
                // Only the exact text "F" gives false. Any other value, such as "f" or "T", gives
                // true.
                if(val != "F")
                    result = true;
                else
                    result = false;
            }

            return result;
        }

        /// <summary>
        /// 获取需要复查病患对象
        /// </summary>
        /// <param name="reviewDays">复查天数</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<PatientInfo> GetRemindingPatient(int reviewDays) {

            // Example: with reviewDays 30 the cutoff is the current local time minus 30 days, and
            // only patients admitted before that moment qualify. A negative value moves the cutoff
            // into the future.
            DateTime time = DateTime.Now.AddDays(-reviewDays);
            // Only eight columns are selected here. Report = '' does not match NULL in SQL, so
            // rows whose Report is NULL are excluded as well as those already marked.
            string sql = string.Format("Select ID, BedNo, HospitalNo, Name, IsFirstTime, Pathology, DirectorSurgeon,  InDate FROM {0}  WHERE (InDate < @InDate) AND (Report = '')", this.tableName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "@InDate", DbType.DateTime, time);

            List<PatientInfo> projectDict = new List<PatientInfo>();
            PatientInfo entity = null;
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    // Each row is mapped through DataReaderToEntity even though the query returns
                    // only a subset of the columns it reads.
                    entity = DataReaderToEntity(reader);
                    projectDict.Add(entity);
                }
            }
            // Rows come back in whatever order the database returns them, since the query has no
            // ORDER BY.
            return projectDict;
        
        }
        /// <summary>
        /// 更新报告字段
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="reported"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool UpdateReported(string ID, bool reported)
        {
            string sql = string.Empty;

            Database db = this.CreateDatabase();

            // Writing "F" removes the patient from GetRemindingPatient, whose filter requires an
            // empty Report. Writing an empty string makes the patient eligible again once the
            // admission cutoff is passed.
            if (reported)
            {
                sql = string.Format("Update {0} Set Report = '{1}' WHERE ID=@ID", this.tableName, "F");
            }
            else
            {
                sql = string.Format("Update {0} Set Report = '{1}' WHERE ID=@ID", this.tableName, "");
            }

            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "@ID", DbType.String, ID);
            // True when at least one row with the ID was updated.
            return (db.ExecuteNonQuery(dbCommand) > 0);
        }

        /// <summary>
        /// 获取年龄统计表
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="ageList">年龄分组列表</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable GetAgeReport(string condition, List<int> ageList)
        {
            // The caller's condition is wrapped in parentheses and joined with And. For example
            // "Sex='M'" becomes "(Sex='M') And ", and the first bucket then reads "((Sex='M') And
            // Age <= 20)".
            string fieldCondition = "";
            if (!string.IsNullOrEmpty(condition))
            {
                fieldCondition = string.Format("({0}) And ", condition);
            }

            string whereClause = "";
            string ageInterval = "";
            // The table has two columns, AgeInterval for the label and Count for the number of
            // matching rows.
            DataTable dataSource = DataTableHelper.CreateTable("AgeInterval,Count");
            // ageList is used in its given order and is expected to rise. An empty list skips both
            // branches and returns a table with no rows.
            if (ageList.Count > 1)
            {
                // The loop runs Count + 1 times because n bounds give n + 1 buckets. Example: [20,
                // 40, 60] gives Age <= 20, 20 < Age <= 40, 40 < Age <= 60, and Age > 60.
                for (int i = 0; i <= ageList.Count; i++)
                {
                    if (i == 0)
                    {
                        // The first bucket includes its bound itself.
                        whereClause = string.Format("({0} Age <= {1})", fieldCondition, ageList[i]);
                        ageInterval = string.Format("{0}岁以下", ageList[i]);
                    }
                    else if (i == ageList.Count)
                    {
                        whereClause = string.Format("({0} Age > {1})", fieldCondition, ageList[i - 1]);
                        ageInterval = string.Format("{0}岁以上", ageList[i - 1]);
                    }
                    else
                    {
                        // Middle buckets exclude the lower bound and include the upper one, so
                        // every age lands in exactly one bucket.
                        whereClause = string.Format("({0} (Age > {1} AND Age <= {2}))", fieldCondition, ageList[i - 1], ageList[i]);
                        ageInterval = string.Format("{0}岁-{1}岁", ageList[i - 1], ageList[i]);
                    }

                    // Count(Age) counts only non-NULL ages, and each bucket costs its own query.
                    string sqlInner = string.Format(@"SELECT Count(Age) FROM    {0} WHERE  {1}", this.tableName, whereClause);
                    // The scalar from SqlValueList is converted with Convert.ToInt32 before it is
                    // stored in the row.
                    int value = Convert.ToInt32(this.SqlValueList(sqlInner));
                    DataRow newRow = dataSource.NewRow();
                    newRow[0] = ageInterval;
                    newRow[1] = value;
                    dataSource.Rows.Add(newRow);
                }
            }
            else
            {
                // A single bound splits at that value differently from the loop: example [30]
                // gives Age < 30 and Age >= 30, so age 30 falls in the upper group.
                if (ageList.Count == 1)
                {
                    whereClause = string.Format("({0} Age < {1})", fieldCondition, ageList[0]);
                    ageInterval = string.Format("{0}岁以下", ageList[0]);
                    string sqlInner = string.Format(@"SELECT Count(Age) FROM    {0} WHERE  {1}", this.tableName, whereClause);
                    int value = Convert.ToInt32(this.SqlValueList(sqlInner));
                    DataRow newRow = dataSource.NewRow();
                    newRow[0] = ageInterval;
                    newRow[1] = value;
                    dataSource.Rows.Add(newRow);

                    // The second query reuses fieldCondition, so both groups stay within the
                    // caller's condition.
                    whereClause = string.Format("({0} Age >= {1})", fieldCondition, ageList[0]);
                    ageInterval = string.Format("{0}岁及以上", ageList[0]);
                    sqlInner = string.Format(@"SELECT Count(Age) FROM    {0} WHERE  {1}", this.tableName, whereClause);
                    value = Convert.ToInt32(this.SqlValueList(sqlInner));
                    newRow = dataSource.NewRow();
                    newRow[0] = ageInterval;
                    newRow[1] = value;
                    dataSource.Rows.Add(newRow);
                }
            }
            // The rows are passed to DataTableHelper.SortedTable with AgeInterval as the sort
            // column, so the final order depends on how that helper compares these label strings.
            return DataTableHelper.SortedTable(dataSource, new string[] { "AgeInterval" });
        }
        /// <summary>
        /// 根据指定字段获取年份集合
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<string> GetYearList(string fieldName)
        {
            // Holds one entry per distinct year value returned by the query.
            List<string> yearList = new List<string>();

            // fieldName is placed into the SQL text as given, so it must be a date column of this
            // table that the database's YEAR function accepts.
            string sql = string.Format(@"SELECT DISTINCT YEAR({0}) FROM {1}", fieldName, this.tableName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    // Years are returned as strings. A NULL date gives one entry whose text is
                    // empty, because DBNull.ToString returns an empty string.
                    yearList.Add(reader[0].ToString());
                }
            }

            // The order follows the database result, since the query has no ORDER BY.
            return yearList;
        }
    }
}
