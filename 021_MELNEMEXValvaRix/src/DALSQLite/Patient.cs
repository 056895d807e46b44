/*
 * Reads and writes patient rows through a SQLite data-access class built on a generic base, which
 * is given the table name "Patient" and key column "ID". Rows become PatientInfo objects by column
 * name in DataReaderToEntity, and GetHashByEntity maps them back into column/value pairs for the
 * base class to write. The custom methods either read one column's distinct values for pick lists
 * or run small parameterised updates through the shared ExecuteUpdate helper. The reminder flag 提醒
 * and the report flag 汇报 are both stored as the strings '1' and '0'. GetReminding and
 * GetRemindingPatient both treat a missing or null 提醒 as on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.ValvaRix.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.ValvaRix.DALSQLite
{
    /// <summary>
    /// 肿瘤病人资料数据访问 (SQLite, table Patient). Column 提醒 holds the return-visit reminder flag ('1' on, '0' off).
    /// </summary>
    public class Patient : BaseDALSQLite<PatientInfo>, IPatient
    {
        /// <summary>
        /// Each read of Instance builds a new Patient, so no connection or state is shared between
        /// callers that use it.
        /// </summary>
        public static Patient Instance
        {
            get { return new Patient(); }
        }

        /// <summary>
        /// Passes the table name and key column to the base class; the custom SQL below uses the
        /// table name through the inherited tableName field.
        /// </summary>
        public Patient() : base("Patient", "ID")
        {
        }

        /// <summary>
        /// 将IDataReader转换为实体对象
        /// </summary>
        protected override PatientInfo DataReaderToEntity(IDataReader dataReader)
        {
            PatientInfo entity = new PatientInfo();
            // SmartDataReader reads each field by column name, so the select that feeds this
            // reader must return every column listed here.
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetInt32("ID");
            entity.床号 = sdr.GetString("床号");
            entity.留标本 = sdr.GetString("留标本");
            entity.录像带编号 = sdr.GetString("录像带编号");
            entity.姓名 = sdr.GetString("姓名");
            entity.性别 = sdr.GetString("性别");
            entity.年龄 = sdr.GetString("年龄");
            entity.住院号 = sdr.GetString("住院号");
            entity.ID号 = sdr.GetString("ID号");
            entity.入院时间 = sdr.GetDateTime("入院时间");
            entity.入院诊断 = sdr.GetString("入院诊断");
            entity.手术时间 = sdr.GetDateTime("手术时间");
            entity.出院时间 = sdr.GetDateTime("出院时间");
            entity.肿瘤部位 = sdr.GetString("肿瘤部位");
            entity.最后诊断 = sdr.GetString("最后诊断");
            entity.首发复发 = sdr.GetString("首发复发");
            entity.外院胶片 = sdr.GetString("外院胶片");
            entity.术前MRI = sdr.GetString("术前MRI");
            entity.术前CT = sdr.GetString("术前CT");
            entity.术前影像 = sdr.GetString("术前影像");
            entity.术中病理 = sdr.GetString("术中病理");
            entity.术后CTMRI = sdr.GetString("术后CTMRI");
            entity.术后相片 = sdr.GetString("术后相片");
            entity.出院前相片 = sdr.GetString("出院前相片");
            entity.术后影像 = sdr.GetString("术后影像");
            entity.主管医生 = sdr.GetString("主管医生");
            entity.联系地址 = sdr.GetString("联系地址");
            entity.联系电话 = sdr.GetString("联系电话");
            entity.胶片地址 = sdr.GetString("胶片地址");
            entity.备注 = sdr.GetString("备注");
            entity.复诊时间 = sdr.GetDateTime("复诊时间");
            entity.汇报 = sdr.GetString("汇报");
            entity.体重 = sdr.GetString("体重");
            entity.籍贯 = sdr.GetString("籍贯");
            entity.出生日期 = sdr.GetDateTime("出生日期");
            entity.联系人 = sdr.GetString("联系人");
            entity.是否急诊 = sdr.GetString("是否急诊");
            entity.学历 = sdr.GetString("学历");
            entity.宗教信仰 = sdr.GetString("宗教信仰");
            entity.婚姻状况 = sdr.GetString("婚姻状况");
            entity.职业 = sdr.GetString("职业");
            entity.血型 = sdr.GetString("血型");
            entity.民族 = sdr.GetString("民族");
            entity.户籍 = sdr.GetString("户籍");
            entity.医保类型 = sdr.GetString("医保类型");
            entity.合并标志 = sdr.GetString("合并标志");
            return entity;
        }

        /// <summary>
        /// 将实体对象转换为键值对列表
        /// </summary>
        protected override Hashtable GetHashByEntity(PatientInfo info)
        {
            // The hash has no entry for ID or 提醒, so writes that go through the base class leave
            // the key and the reminder flag alone. Each key must be distinct, because
            // Hashtable.Add throws on a duplicate.
            Hashtable hash = new Hashtable();
            hash.Add("床号", info.床号);
            hash.Add("留标本", info.留标本);
            hash.Add("录像带编号", info.录像带编号);
            hash.Add("姓名", info.姓名);
            hash.Add("性别", info.性别);
            hash.Add("年龄", info.年龄);
            hash.Add("住院号", info.住院号);
            hash.Add("ID号", info.ID号);
            hash.Add("入院时间", info.入院时间);
            hash.Add("入院诊断", info.入院诊断);
            hash.Add("手术时间", info.手术时间);
            hash.Add("出院时间", info.出院时间);
            hash.Add("肿瘤部位", info.肿瘤部位);
            hash.Add("最后诊断", info.最后诊断);
            hash.Add("首发复发", info.首发复发);
            hash.Add("外院胶片", info.外院胶片);
            hash.Add("术前MRI", info.术前MRI);
            hash.Add("术前CT", info.术前CT);
            hash.Add("术前影像", info.术前影像);
            hash.Add("术中病理", info.术中病理);
            hash.Add("术后CTMRI", info.术后CTMRI);
            hash.Add("术后相片", info.术后相片);
            hash.Add("出院前相片", info.出院前相片);
            hash.Add("术后影像", info.术后影像);
            hash.Add("主管医生", info.主管医生);
            hash.Add("联系地址", info.联系地址);
            hash.Add("联系电话", info.联系电话);
            hash.Add("胶片地址", info.胶片地址);
            hash.Add("备注", info.备注);
            hash.Add("复诊时间", info.复诊时间);
            hash.Add("汇报", info.汇报);
            hash.Add("体重", info.体重);
            hash.Add("籍贯", info.籍贯);
            hash.Add("出生日期", info.出生日期);
            hash.Add("联系人", info.联系人);
            hash.Add("是否急诊", info.是否急诊);
            hash.Add("学历", info.学历);
            hash.Add("宗教信仰", info.宗教信仰);
            hash.Add("婚姻状况", info.婚姻状况);
            hash.Add("职业", info.职业);
            hash.Add("血型", info.血型);
            hash.Add("民族", info.民族);
            hash.Add("户籍", info.户籍);
            hash.Add("医保类型", info.医保类型);
            hash.Add("合并标志", info.合并标志);
            return hash;
        }

        #region 自定义方法
        private List<string> GetColumnList(string columnName)
        {
            // The column name is wrapped in double quotes because the column names are non-ASCII.
            // The result is sorted and deduplicated by SQLite, for example "select distinct \"床号\"
            // from Patient order by \"床号\"".
            string sql = string.Format("select distinct \"{0}\" from {1} order by \"{0}\"", columnName, tableName);
            List<string> list = new List<string>();
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            using (IDataReader dataReader = db.ExecuteReader(command))
            {
                while (dataReader.Read())
                {
                    string value = dataReader[0].ToString();
                    // A NULL value gives DBNull, whose ToString is empty, so NULL and blank
                    // entries are both dropped from the pick list.
                    if (!string.IsNullOrEmpty(value))
                    {
                        list.Add(value);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// nameValues is read as name/value pairs, for example ("path", p, "name", n); an odd count
        /// makes nameValues[i + 1] throw.
        /// </summary>
        private int ExecuteUpdate(string sql, params object[] nameValues)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                object value = nameValues[i + 1];
                // Only int values are bound as Int32 and everything else as String, so the '1'/'0'
                // flags go in as text and IDs as integers. Returns the number of rows changed.
                db.AddInParameter(command, (string)nameValues[i], value is int ? DbType.Int32 : DbType.String, value);
            }
            return db.ExecuteNonQuery(command);
        }

        public List<string> GetDoctors()
        {
            return GetColumnList("主管医生");
        }

        public List<string> GetBedNumbers()
        {
            return GetColumnList("床号");
        }

        public List<string> GetParts()
        {
            return GetColumnList("肿瘤部位");
        }

        public List<string> GetCTMRI()
        {
            return GetColumnList("术后CTMRI");
        }

        public List<string> GetSHZP()
        {
            return GetColumnList("术后相片");
        }

        public List<string> GetSQYX()
        {
            return GetColumnList("术前影像");
        }

        /// <summary>
        /// 没有影像目录的病人, keyed by 姓名-ID号
        /// </summary>
        public Dictionary<string, PatientInfo> GetAllNoPicture()
        {
            Dictionary<string, PatientInfo> dict = new Dictionary<string, PatientInfo>();
            // ifnull turns NULL into '' so both NULL and empty 胶片地址 count as having no picture
            // path.
            foreach (PatientInfo info in Find("ifnull(胶片地址,'') = ''"))
            {
                // The key joins name and ID number with a hyphen. Two rows with the same pair
                // collapse into one entry, and the row read last wins.
                dict[info.姓名 + "-" + info.ID号] = info;
            }
            return dict;
        }

        public bool UpdatePicturePath(string username, string idnumber, string picturePath)
        {
            string sql = string.Format("update {0} set 胶片地址=@path where 姓名=@name and ID号=@no", tableName);
            // Rows are matched by name and ID number rather than by key, so several rows can be
            // updated at once; the result is true if at least one changed.
            return ExecuteUpdate(sql, "path", picturePath, "name", username, "no", idnumber) > 0;
        }

        public bool UpdateReminding(int ID, bool enable)
        {
            string sql = string.Format("update {0} set 提醒=@flag where ID=@id", tableName);
            // Writes the string '1' or '0'; GetReminding and GetRemindingPatient both treat
            // anything other than '0' as on.
            return ExecuteUpdate(sql, "flag", enable ? "1" : "0", "id", ID) > 0;
        }

        public bool GetReminding(int ID)
        {
            string sql = string.Format("select 提醒 from {0} where ID=@id", tableName);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "id", DbType.Int32, ID);
            object value = db.ExecuteScalar(command);
            // No row gives null and reads as false. A NULL flag gives DBNull, whose text "" is not
            // "0", so it reads as true; "1" also reads as true.
            return value != null && value.ToString() != "0";
        }

        /// <summary>
        /// 复诊提醒: patients whose reminder is on and whose return visit falls from today to reviewDays days ahead.
        /// </summary>
        public List<PatientInfo> GetRemindingPatient(int reviewDays)
        {
            // reviewDays is formatted into the SQL as a number. With 7, the window runs from
            // date('now','localtime') to date('now','localtime','+7 day'), both ends included.
            // ifnull(提醒,'1') keeps rows whose flag was never set.
            string condition = string.Format("ifnull(提醒,'1') <> '0' and date(复诊时间) >= date('now','localtime') and date(复诊时间) <= date('now','localtime','+{0} day')", reviewDays);
            // A page size of int.MaxValue on page 1 returns every match in one page, ordered by
            // 复诊时间.
            return FindWithPager(condition, new PagerInfo { CurrenetPageIndex = 1, PageSize = int.MaxValue }, "复诊时间", false);
        }

        public bool UpdateReported(int ID, bool reported)
        {
            string sql = string.Format("update {0} set 汇报=@flag where ID=@id", tableName);
            // 汇报 is stored as the same '1'/'0' string convention as 提醒.
            return ExecuteUpdate(sql, "flag", reported ? "1" : "0", "id", ID) > 0;
        }
        #endregion
    }
}
