/*
 * Converts staff records between database rows and StaffInfo entities, supplies Chinese display
 * names for the columns, and reads or replaces one of several per-staff image blobs.
 * DataReaderToEntity and GetHashByEntity override base-class hooks: one reads a row into an
 * entity, the other flattens an entity into column/value pairs. Both image methods resolve their
 * column through GetImageColumnName, so a given UserImageType reads and writes the same column.
 * They build SQL from the inherited tableName, bind the staff ID as the StaffID parameter, and run
 * it through a Database obtained from CreateDatabase.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.StaffData.DALMySql
{
	/// <summary>
	/// 数据访问类:Staff
	/// 可定制修改
	/// </summary>
    public partial class Staff : BaseDALMySql<StaffInfo>, IStaff, IBaseDAL<StaffInfo>
    {
        /// <summary>
        /// Each access constructs a fresh Staff, so callers never share a DAL instance or any state
        /// held on it.
        /// </summary>
        public static Staff Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new Staff(); }
        }


        #region  构造函数

        #endregion

        #region IBaseDAL<StaffInfo> 成员

        /// <summary>
        /// 把dataReader中的当前记录转换到实体对象
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>StaffInfo 对象</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffInfo entity = new StaffInfo();
            // The raw reader is wrapped so that every column is fetched by name through
            // SmartDataReader, which makes the column order in the query irrelevant.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Name = dr.GetString("Name");
            entity.Sex = dr.GetString("Sex");
            // BirthDate, PartyDate, CreateTime and EditTime are read as DateTime. The other
            // date-like columns below, such as ServingDate and WorkingDate, are read as strings,
            // so they must stay string-typed on StaffInfo.
            entity.BirthDate = dr.GetDateTime("BirthDate");
            entity.Political = dr.GetString("Political");
            entity.PartyDate= dr.GetDateTime("PartyDate");
            entity.Nationality = dr.GetString("Nationality");
            entity.NativePlace = dr.GetString("NativePlace");
            entity.OfficialRank = dr.GetString("OfficialRank");
            entity.ServingDate = dr.GetString("ServingDate");
            entity.WorkingDate = dr.GetString("WorkingDate");
            entity.HighestEducation = dr.GetString("HighestEducation");
            entity.EducationDate = dr.GetString("EducationDate");
            entity.HighestDegree = dr.GetString("HighestDegree");
            entity.DegreeDate = dr.GetString("DegreeDate");
            entity.MarriageStatus = dr.GetString("MarriageStatus");
            entity.Titles = dr.GetString("Titles");
            entity.TitlesDate = dr.GetString("TitlesDate");
            entity.ChildStatus = dr.GetString("ChildStatus");
            entity.UserIdentity = dr.GetString("UserIdentity");
            entity.Email = dr.GetString("Email");
            entity.Mobile = dr.GetString("Mobile");
            entity.OfficePhone = dr.GetString("OfficePhone");
            entity.HomePhone = dr.GetString("HomePhone");
            entity.Academic = dr.GetString("Academic");
            entity.Research = dr.GetString("Research");
            entity.Introduce = dr.GetString("Introduce");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID= dr.GetString("AttachGUID");
            entity.CheckUser = dr.GetString("CheckUser");
            entity.Creator = dr.GetString("Creator");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");
            return entity;
        }

        /// <summary>
        /// 把实体对象转换成Hash表
        /// </summary>
        /// <param name="obj">StaffInfo 实体对象</param>
        /// <returns>Hash表(key是属性名称，Value是值)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            // The keys written here must match the column names read in DataReaderToEntity, so
            // that an entity round-trips through the same set of columns.
            StaffInfo entity = obj;
            // Hashtable.Add throws on a repeated key, so each property name may appear only once
            // in this list.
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
            ht.Add("Creator",entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);
            return ht;
        }

        /// <summary>
        /// 获取字段英文名和中问名的映射
        /// </summary>
        /// <returns>key是字段英文名，Value是字段中文名</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string,string> GetColumnNameAlias()
        {
            // Maps each column name to the caption shown for it. An empty string means the column
            // has no caption, as with ID and Introduce.
            Dictionary<string,string> dic = new Dictionary<string, string>();
            dic.Add("ID", "");
            dic.Add("Name", "申报人姓名");
            dic.Add("Sex", "性别");
            dic.Add("BirthDate", "出生日期");
            dic.Add("Political", "政治面貌");
            dic.Add("PartyDate", "入党入团时间");
            dic.Add("Nationality", "民族");
            dic.Add("NativePlace", "籍贯");
            dic.Add("OfficialRank", "单位职务");
            dic.Add("ServingDate", "任现职时间");
            dic.Add("WorkingDate", "参加工作时间");
            dic.Add("HighestEducation", "最高学历");
            dic.Add("EducationDate", "最高学位");
            dic.Add("HighestDegree", "自然科学基金学科");
            dic.Add("DegreeDate", "毕业院校");
            dic.Add("MarriageStatus", "婚姻情况");
            dic.Add("Titles", "技术职称");
            dic.Add("TitlesDate", "技术职称取得时间");
            dic.Add("ChildStatus", "子女情况");
            dic.Add("UserIdentity", "人员类型");
            dic.Add("Email", "个人邮箱");
            dic.Add("Mobile", "移动电话");
            dic.Add("OfficePhone", "单位电话");
            dic.Add("HomePhone", "住宅电话");
            dic.Add("Academic", "现任学术团体及职务");
            dic.Add("Research", "主要研究领域");
            dic.Add("Introduce", "");
            dic.Add("Note", "证件号码");
            // The portrait column sourceimage has a caption entry here, although it is not among
            // the columns copied into or out of StaffInfo above.
            dic.Add("sourceimage", "");
            dic.Add("AttachGUID", "备注附件GUID");
            dic.Add("CheckUser", "审核人");
            dic.Add("Creator", "录入人");
            dic.Add("CreateTime", "录入时间");
            dic.Add("Editor", "修改人");
            dic.Add("EditTime", "修改时间");
            dic.Add("Dept_ID", "部门");
            dic.Add("Company_ID", "公司");
            return dic;
        }

        #endregion

        /// <summary>
        /// Returns the raw bytes of the chosen image for one staff member. Null means either that
        /// no row matches staffId or that the column holds DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetPersonImageBytes(UserImageType imagetype,string staffId)
        {
            string columnName = GetImageColumnName(imagetype);
            // Only the column and table names are formatted into the text. The column name comes
            // from the fixed set in GetImageColumnName, never from the caller.
            string sql = string.Format("SELECT {0} FROM {1} WHERE StaffID=:StaffID;", columnName, tableName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            // The staff ID is bound as a typed parameter rather than concatenated into the SQL.
            database.AddInParameter(dbCommand, "StaffID", DbType.String, staffId);
            byte[] result = null;
            using (IDataReader dr = database.ExecuteReader(dbCommand))
            {
                // Only the first matching row is read. If no row matches, result keeps its initial
                // null.
                if (dr.Read())
                {
                    // The SELECT lists a single column, so index 0 and the ordinal looked up by
                    // name refer to the same value.
                    result = dr.IsDBNull(dr.GetOrdinal(columnName)) ? null : (byte[])dr[0];
                }
            }
            
            return result;
        }

        /// <summary>
        /// Translates the image kind into its column name. For example, 名片2 gives "WorkCardImage2",
        /// and any value not listed in the switch falls back to the portrait column "sourceimage".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetImageColumnName(UserImageType imageType)
        {
            // The initial value is the fallback for enum values that no case matches.
            string s = "sourceimage";
            switch (imageType)
            {
                case UserImageType.个人肖像:
                    s = "sourceimage";
                    break;
                case UserImageType.身份证照片1:
                    s = "IDCardImage1";
                    break;
                case UserImageType.身份证照片2:
                    s = "IDCardImage2";
                    break;
                case UserImageType.名片1:
                    s = "WorkCardImage1";
                    break;
                case UserImageType.名片2:
                    s = "WorkCardImage2";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Overwrites one image column for the given staff member. It returns true when at least
        /// one row was changed, and false when no row has that StaffID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string columnName = GetImageColumnName(imagetype);
            // The same column mapping as in GetPersonImageBytes is used here, so an image written
            // for a given type can be read back with that type.
            string sql = string.Format("UPDATE {0} set {1}=:imageBytes where StaffID=:StaffID;", tableName,columnName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sql);
            // The bytes are bound as a DbType.Binary parameter, so blob content never passes
            // through the SQL text.
            database.AddInParameter(dbCommand, "imageBytes", DbType.Binary, imageBytes);
            database.AddInParameter(dbCommand, "StaffID", DbType.String, staffId);
            // ExecuteNonQuery reports the affected row count. For example, 1 gives true, and 0,
            // when the staff ID is unknown, gives false.
            return database.ExecuteNonQuery(dbCommand) > 0;
        }
    }
}
