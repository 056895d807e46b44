/*
 * Converts staff records between database rows and StaffInfo objects for the generic BaseDALSQLite
 * base class, and adds direct reads and writes of the staff table's binary image columns. The base
 * class calls DataReaderToEntity when reading and GetHashByEntity when writing, so both must stay
 * in step with the table's columns. Image columns are kept out of both mappings and are reached
 * only through GetPersonImageBytes and UpdatePersonImageBytes. Those two methods share
 * UserImageTypeToColumnName, so an image type always reads from and writes to the same column.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using System.Data;
using MELNEMEX.StaffData.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
	/// 实体类人员象。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class Staff : BaseDALSQLite<StaffInfo>, IStaff
    {
        /// <summary>
        /// Builds a new Staff on every access rather than caching one, so callers never share an
        /// instance and any state held by the base class.
        /// </summary>
        public static Staff Instance
        {
            get
            {
                return new Staff();
            }
        }
		
		/// <summary>
        /// 使用IBaseDAL的方法，必须提供 IDataReader 转换为对应的实体的方法。
        /// </summary>
        /// <param name="dataReader">IDataReader 对象。</param>
        /// <returns>实体对象。</returns>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
		{
			// Each column is read by name, so a column missing from the result set surfaces here
			// and not in the caller; column order in the query does not matter.
			StaffInfo entity = new StaffInfo();
			SmartDataReader smartReader = new SmartDataReader(dataReader);
			
			entity.ID = smartReader.GetString("ID");
            entity.Name = smartReader.GetString("Name");
            entity.Sex = smartReader.GetString("Sex");
            // BirthDate, PartyDate, CreateTime and EditTime are read as DateTime, while
            // ServingDate, WorkingDate, EducationDate, DegreeDate and TitlesDate are read as plain
            // strings, so changing either group's column type needs a matching change in StaffInfo
            // and in GetHashByEntity.
            entity.BirthDate = smartReader.GetDateTime("BirthDate");
            entity.Political = smartReader.GetString("Political");
            entity.PartyDate = smartReader.GetDateTime("PartyDate");
            entity.Nationality = smartReader.GetString("Nationality");
            entity.NativePlace = smartReader.GetString("NativePlace");
            entity.OfficialRank = smartReader.GetString("OfficialRank");
            entity.ServingDate = smartReader.GetString("ServingDate");
            entity.WorkingDate = smartReader.GetString("WorkingDate");
            entity.HighestEducation = smartReader.GetString("HighestEducation");
            entity.EducationDate = smartReader.GetString("EducationDate");
            entity.HighestDegree = smartReader.GetString("HighestDegree");
            entity.DegreeDate = smartReader.GetString("DegreeDate");
            entity.MarriageStatus = smartReader.GetString("MarriageStatus");
            entity.Titles = smartReader.GetString("Titles");
            entity.TitlesDate = smartReader.GetString("TitlesDate");
            entity.ChildStatus = smartReader.GetString("ChildStatus");
            entity.UserIdentity = smartReader.GetString("UserIdentity");
            entity.Email = smartReader.GetString("Email");
            entity.Mobile = smartReader.GetString("Mobile");
            entity.OfficePhone = smartReader.GetString("OfficePhone");
            entity.HomePhone = smartReader.GetString("HomePhone");
            entity.Academic = smartReader.GetString("Academic");
            entity.Research = smartReader.GetString("Research");
            entity.Introduce = smartReader.GetString("Introduce");
            entity.Note = smartReader.GetString("Note");
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            entity.CheckUser = smartReader.GetString("CheckUser");
            entity.Creator = smartReader.GetString("Creator");
            entity.CreateTime = smartReader.GetDateTime("CreateTime");
            entity.Editor = smartReader.GetString("Editor");
            entity.EditTime = smartReader.GetDateTime("EditTime");
            entity.Dept_ID = smartReader.GetString("Dept_ID");
            entity.Company_ID = smartReader.GetString("Company_ID");

			return entity;
		}

        /// <summary>
        /// Gives the base class one column-name-to-value entry per persisted field; the keys must
        /// match real column names exactly, since they are what the base class has to work with
        /// when it builds its statements.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            // The parameter is already typed as StaffInfo, so this cast leaves the reference
            // unchanged.
            StaffInfo entity = obj as StaffInfo;
            Hashtable hashtable = new Hashtable();
            // ID is included like any other field, so the caller must set it before saving;
            // ImageBuffer and the other image columns are deliberately absent.
            hashtable.Add("ID", entity.ID);
            hashtable.Add("Name", entity.Name);
            hashtable.Add("Sex", entity.Sex);
            hashtable.Add("BirthDate", entity.BirthDate);
            hashtable.Add("Political", entity.Political);
            hashtable.Add("PartyDate", entity.PartyDate);
            hashtable.Add("Nationality", entity.Nationality);
            hashtable.Add("NativePlace", entity.NativePlace);
            hashtable.Add("OfficialRank", entity.OfficialRank);
            hashtable.Add("ServingDate", entity.ServingDate);
            hashtable.Add("WorkingDate", entity.WorkingDate);
            hashtable.Add("HighestEducation", entity.HighestEducation);
            hashtable.Add("EducationDate", entity.EducationDate);
            hashtable.Add("HighestDegree", entity.HighestDegree);
            hashtable.Add("DegreeDate", entity.DegreeDate);
            hashtable.Add("MarriageStatus", entity.MarriageStatus);
            hashtable.Add("Titles", entity.Titles);
            hashtable.Add("TitlesDate", entity.TitlesDate);
            hashtable.Add("ChildStatus", entity.ChildStatus);
            hashtable.Add("UserIdentity", entity.UserIdentity);
            hashtable.Add("Email", entity.Email);
            hashtable.Add("Mobile", entity.Mobile);
            hashtable.Add("OfficePhone", entity.OfficePhone);
            hashtable.Add("HomePhone", entity.HomePhone);
            hashtable.Add("Academic", entity.Academic);
            hashtable.Add("Research", entity.Research);
            hashtable.Add("Introduce", entity.Introduce);
            hashtable.Add("Note", entity.Note);
            hashtable.Add("AttachGUID", entity.AttachGUID);
            hashtable.Add("CheckUser", entity.CheckUser);
            hashtable.Add("Creator", entity.Creator);
            hashtable.Add("CreateTime", entity.CreateTime);
            hashtable.Add("Editor", entity.Editor);
            hashtable.Add("EditTime", entity.EditTime);
            hashtable.Add("Dept_ID", entity.Dept_ID);
            hashtable.Add("Company_ID", entity.Company_ID);
            return hashtable;
        }

        /// <summary>
        /// 获取与数据库字段对应的实体属性名的内容。
        /// 用这个功能可进行数据库表的内容与实体之间的转换。
        /// 如果数据库字段与实体属性名相同，可以不定义这个方法。
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column name to a display name; most entries map a column to its own name.
            Dictionary<string, string> alias = new Dictionary<string, string>();

            // ID maps to an empty string rather than to "ID".
            alias.Add("ID", "");
            alias.Add("Name", "Name");
            alias.Add("Sex", "Sex");
            alias.Add("BirthDate", "BirthDate");
            alias.Add("Political", "Political");
            alias.Add("PartyDate", "PartyDate");
            alias.Add("Nationality", "Nationality");
            alias.Add("NativePlace", "NativePlace");
            alias.Add("OfficialRank", "OfficialRank");
            alias.Add("ServingDate", "ServingDate");
            alias.Add("WorkingDate", "WorkingDate");
            alias.Add("HighestEducation", "HighestEducation");
            alias.Add("EducationDate", "EducationDate");
            alias.Add("HighestDegree", "HighestDegree");
            alias.Add("DegreeDate", "DegreeDate");
            alias.Add("MarriageStatus", "MarriageStatus");
            alias.Add("Titles", "Titles");
            alias.Add("TitlesDate", "TitlesDate");
            alias.Add("ChildStatus", "ChildStatus");
            alias.Add("UserIdentity", "UserIdentity");
            alias.Add("Email", "Email");
            alias.Add("Mobile", "Mobile");
            alias.Add("OfficePhone", "OfficePhone");
            alias.Add("HomePhone", "HomePhone");
            alias.Add("Academic", "Academic");
            alias.Add("Research", "Research");
            alias.Add("Introduce", "Introduce");
            alias.Add("Note", "Note");
            // ImageBuffer is listed here although DataReaderToEntity and GetHashByEntity both
            // leave it out, because its bytes move only through the image methods below.
            alias.Add("ImageBuffer", "ImageBuffer");
            alias.Add("AttachGUID", "AttachGUID");
            alias.Add("CheckUser", "CheckUser");
            alias.Add("Creator", "Creator");
            alias.Add("CreateTime", "CreateTime");
            alias.Add("Editor", "Editor");
            alias.Add("EditTime", "EditTime");
            alias.Add("Dept_ID", "Dept_ID");
            alias.Add("Company_ID", "Company_ID");

            return alias;
        }

        /// <summary>
        /// 读取指定的员工的照片。
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name is spliced into the SQL text, which works only because it comes from
            // the fixed set of five names in UserImageTypeToColumnName and never from caller text.
            string type = UserImageTypeToColumnName(imagetype);
            // tableName is supplied by the base class; the staff ID goes in as a bound parameter.
            string sql = string.Format("select {0} FROM {1} where ID=@ID ", type, tableName);
            Database database = base.CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            database.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            byte[] arrImage = null;
            using (IDataReader dataReader = database.ExecuteReader(dbCommand))
            {
                // If no row has this ID, the reader yields nothing and the method returns null,
                // the same result as a stored NULL, so callers cannot tell the two apart.
                if (dataReader.Read())
                {
                    // Only one column is selected, so GetOrdinal(type) is 0 and dataReader[0] is
                    // that same image column; a non-null value is cast straight to a byte array.
                    arrImage = dataReader.IsDBNull(dataReader.GetOrdinal(type)) ? null : (byte[])dataReader[0];
                }
            }
            return arrImage;
        }


        /// <summary>
        /// 将数据类型转换为列名。
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string UserImageTypeToColumnName(UserImageType e)
        {
            // This default also covers any enum value not listed below, so an unmatched image type
            // reads and writes the portrait column.
            string result = "ImageBuffer";
            switch (e)
            {
                case UserImageType.个人肖像:
                    result = "ImageBuffer";
                    break;
                case UserImageType.身份证照片1:
                    result = "UserIdentifyImage1";
                    break;
                case UserImageType.身份证照片2:
                    result = "UserIdentifyImage2";
                    break;
                case UserImageType.名片1:
                    result = "Card1ImageData";
                    break;
                case UserImageType.名片2:
                    result = "Card2ImageData";
                    break;
            }
            return result;
        }


        /// <summary>
        /// 更新指定的员工的照片
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <param name="imageBytes"></param>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string type = UserImageTypeToColumnName(imagetype);
            // Both the column and its parameter take the mapped name; for 身份证照片1 this gives
            // "update {table} set UserIdentifyImage1=@UserIdentifyImage1 where ID=@ID".
            string sql = string.Format("update  {0} set {1}=@{1} where ID=@ID ", this.tableName, type);

            Database database = base.CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            // The parameter name must be "@" plus the column name so that it matches the
            // placeholder built in the SQL above.
            database.AddInParameter(dbCommand, "@" + type, DbType.Binary, imageBytes);
            database.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            // Returns true when at least one row was changed, and false when no staff row has the
            // given ID.
            return database.ExecuteNonQuery(dbCommand) > 0;
        }


    }
}
