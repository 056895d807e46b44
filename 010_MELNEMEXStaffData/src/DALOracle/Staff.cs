/*
 * Converts staff rows in an Oracle table to StaffInfo entities and back for the generic
 * BaseDALOracle class, and reads and writes per-person image columns directly. The two protected
 * overrides are hooks for the base class: DataReaderToEntity turns each row into an entity, and
 * GetHashByEntity turns an entity into a column-to-value map for writing. GetColumnNameAlias
 * supplies a Chinese display caption for each column. The image methods both pick a column through
 * GetTypeFileName, then run a parameterized statement against this.tableName on a database from
 * CreateDatabase.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// Staff数据层操作类
    /// </summary>
    public class Staff : BaseDALOracle<StaffInfo>, MELNEMEX.StaffData.IDAL.IStaff
    {
        /// <summary>
        /// Builds a new Staff on every access rather than returning a cached one, so callers never
        /// share an instance through this property.
        /// </summary>
        public static Staff Instance
        {
            get
            {

                return new Staff();
            }
        }

        /// <summary>
        /// 实体类与数据库属性字段的转换函数
        /// </summary>
        protected override StaffInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffInfo entity = new StaffInfo();

            // SmartDataReader wraps the raw reader so each column can be read by name with a typed
            // getter.
            SmartDataReader reader = new SmartDataReader(dataReader);

            // Each name string here must match a column in the result set. The same names are used
            // as keys in GetHashByEntity and GetColumnNameAlias, so a renamed column must change
            // in all three places.
            entity.ID = reader.GetString("ID");
            entity.Name = reader.GetString("Name");
            entity.Sex = reader.GetString("Sex");
            // Only BirthDate, PartyDate, CreateTime and EditTime are read as DateTime.
            // ServingDate, WorkingDate, EducationDate, DegreeDate and TitlesDate are read as
            // strings, so the entity keeps them as text.
            entity.BirthDate = reader.GetDateTime("BirthDate");
            entity.Political = reader.GetString("Political");
            entity.PartyDate = reader.GetDateTime("PartyDate");
            entity.Nationality = reader.GetString("Nationality");
            entity.NativePlace = reader.GetString("NativePlace");
            entity.OfficialRank = reader.GetString("OfficialRank");
            entity.ServingDate = reader.GetString("ServingDate");
            entity.WorkingDate = reader.GetString("WorkingDate");
            entity.HighestEducation = reader.GetString("HighestEducation");
            entity.EducationDate = reader.GetString("EducationDate");
            entity.HighestDegree = reader.GetString("HighestDegree");
            entity.DegreeDate = reader.GetString("DegreeDate");
            entity.MarriageStatus = reader.GetString("MarriageStatus");
            entity.Titles = reader.GetString("Titles");
            entity.TitlesDate = reader.GetString("TitlesDate");
            entity.ChildStatus = reader.GetString("ChildStatus");
            entity.UserIdentity = reader.GetString("UserIdentity");
            entity.Email = reader.GetString("Email");
            entity.Mobile = reader.GetString("Mobile");
            entity.OfficePhone = reader.GetString("OfficePhone");
            entity.HomePhone = reader.GetString("HomePhone");
            entity.Academic = reader.GetString("Academic");
            entity.Research = reader.GetString("Research");
            entity.Introduce = reader.GetString("Introduce");
            entity.Note = reader.GetString("Note");
            entity.AttachGUID = reader.GetString("AttachGUID");
            entity.CheckUser = reader.GetString("CheckUser");
            entity.Creator = reader.GetString("Creator");
            entity.CreateTime = reader.GetDateTime("CreateTime");
            entity.Editor = reader.GetString("Editor");
            entity.EditTime = reader.GetDateTime("EditTime");
            entity.Dept_ID = reader.GetString("Dept_ID");
            entity.Company_ID = reader.GetString("Company_ID");

            return entity;
        }

        /// <summary>
        /// 获取属性字段和字段对象的哈希表
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo entity = obj;
            // Keys are column names and values are the raw entity values. Hashtable.Add throws on
            // a repeated key, so each column may appear only once. The image columns Portrait and
            // Card1 to Card4 are not in this map; in this class they are written only through
            // UpdatePersonImageBytes.
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Name", entity.Name);
            ht.Add("Sex", entity.Sex);
            ht.Add("BirthDate", entity.BirthDate);
            ht.Add("Political", entity.Political);
            ht.Add("PartyDate", entity.PartyDate);
            ht.Add("Nationality", entity.Nationality);
            ht.Add("NativePlace", entity.NativePlace);
            ht.Add("OfficialRank", entity.OfficialRank);
            ht.Add("ServingDate", entity.ServingDate);
            ht.Add("WorkingDate", entity.WorkingDate);
            ht.Add("HighestEducation", entity.HighestEducation);
            ht.Add("EducationDate", entity.EducationDate);
            ht.Add("HighestDegree", entity.HighestDegree);
            ht.Add("DegreeDate", entity.DegreeDate);
            ht.Add("MarriageStatus", entity.MarriageStatus);
            ht.Add("Titles", entity.Titles);
            ht.Add("TitlesDate", entity.TitlesDate);
            ht.Add("ChildStatus", entity.ChildStatus);
            ht.Add("UserIdentity", entity.UserIdentity);
            ht.Add("Email", entity.Email);
            ht.Add("Mobile", entity.Mobile);
            ht.Add("OfficePhone", entity.OfficePhone);
            ht.Add("HomePhone", entity.HomePhone);
            ht.Add("Academic", entity.Academic);
            ht.Add("Research", entity.Research);
            ht.Add("Introduce", entity.Introduce);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            ht.Add("CheckUser", entity.CheckUser);
            ht.Add("Creator", entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);

            return ht;
        }

        /// <summary>
        /// Maps each column name to its display caption. ID gets an empty caption while every other
        /// column has text. As with the hashtable, Dictionary.Add throws if a column is added
        /// twice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "");
            dict.Add("Name", "姓名");
            dict.Add("Sex", "性别");
            dict.Add("BirthDate", "出生年月");
            dict.Add("Political", "政治面貌");
            dict.Add("PartyDate", "入党时间");
            dict.Add("Nationality", "民族");
            dict.Add("NativePlace", "籍贯");
            dict.Add("OfficialRank", "职务");
            dict.Add("ServingDate", "任职年限");
            dict.Add("WorkingDate", "参加工作年月");
            dict.Add("HighestEducation", "最高学历");
            dict.Add("EducationDate", "学历获得时间");
            dict.Add("HighestDegree", "最高学位");
            dict.Add("DegreeDate", "学位获得时间");
            dict.Add("MarriageStatus", "婚姻状况");
            dict.Add("Titles", "职称");
            dict.Add("TitlesDate", "职称获得时间");
            dict.Add("ChildStatus", "子女状况");
            dict.Add("UserIdentity", "身份证件");
            dict.Add("Email", "电子邮件");
            dict.Add("Mobile", "移动电话");
            dict.Add("OfficePhone", "办公电话");
            dict.Add("HomePhone", "住宅电话");
            dict.Add("Academic", "学术任职情况");
            dict.Add("Research", "科研课题情况");
            dict.Add("Introduce", "个人简介");
            dict.Add("Note", "备注");
            dict.Add("AttachGUID", "附件组");
            dict.Add("CheckUser", "完成人会签");
            dict.Add("Creator", "记录人员");
            dict.Add("CreateTime", "记录时间");
            dict.Add("Editor", "修改人员");
            dict.Add("EditTime", "修改时间");
            dict.Add("Dept_ID", "部门ID");
            dict.Add("Company_ID", "单位ID");

            return dict;
        }

        /// <summary>
        /// Returns the stored bytes of one image column for one staff ID, or null when no row has
        /// that ID or when that column is null for the row. The SQL filter already drops null
        /// values, so such a row yields no result. Example: 身份证照片1 maps to Card1, and the query
        /// becomes "select Card1 from &lt;table&gt; where ID = :StaffID and Card1 is not null".
        /// </summary>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            string columnName = GetTypeFileName(imagetype);
            // The column name is placed into the SQL text with string formatting rather than bound
            // as a parameter. It can only be one of the fixed names from GetTypeFileName.
            string strSql = string.Format("select {0} from {1} where ID = :StaffID and {0} is not null", columnName, this.tableName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql);
            db.AddInParameter(dbCommand, ":StaffID", DbType.String, staffId);
            byte[] imageBytes = null;
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                if (reader.Read())
                {
                    // reader[0] is the single selected column. The cast assumes that column holds
                    // binary data.
                    imageBytes = reader.IsDBNull(reader.GetOrdinal(columnName)) ? null : (byte[])reader[0];
                }
            }
            return imageBytes;
        }

        /// <summary>
        /// Maps an image type to its column name. Any unmatched value falls back to Portrait, the
        /// same column as 个人肖像. Note that 名片1 and 名片2 map to Card3 and Card4, not Card1 and Card2.
        /// </summary>
        private string GetTypeFileName(UserImageType e)
        {
            string str = "Portrait";
            switch (e)
            {
                case UserImageType.个人肖像: str = "Portrait"; break;
                case UserImageType.身份证照片1: str = "Card1"; break;
                case UserImageType.身份证照片2: str = "Card2"; break;
                case UserImageType.名片1: str = "Card3"; break;
                case UserImageType.名片2: str = "Card4"; break;
                default: break;
            }
            return str;
        }

        /// <summary>
        /// Overwrites one image column for the given staff ID and returns true when at least one
        /// row changed. It returns false when no row has that ID. Example: 身份证照片2 gives "UPDATE
        /// &lt;table&gt; SET Card2 = :Card2 WHERE ID = :StaffID".
        /// </summary>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string columnName = GetTypeFileName(imagetype);
            string strSql = string.Format(@"UPDATE {0} SET {1} = :{1} WHERE ID = :StaffID", this.tableName, columnName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql);
            // The parameter name is built from the column name so that it matches the :{1}
            // placeholder in the statement. Parameters are added in the same order as their
            // placeholders appear in the SQL text.
            db.AddInParameter(dbCommand, ":" + columnName, DbType.Binary, imageBytes);
            db.AddInParameter(dbCommand, ":StaffID", DbType.String, staffId);
            return db.ExecuteNonQuery(dbCommand) > 0;
        }
    }
}
