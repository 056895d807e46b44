/*
 * SQLite data access for staff rows. It maps each row between a data reader, a column-keyed
 * Hashtable and a StaffInfo, and supplies a map from Chinese display headers to column names. The
 * five picture columns are outside that mapping: GetImageFieldName turns a UserImageType into one
 * column name, which GetPersonImageBytes and UpdatePersonImageBytes use to read or write a single
 * blob by StaffID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// 人员基本的数据处理。
    /// </summary>
    public class Staff : BaseDALSQLite<StaffInfo>, IStaff
    {
        /// <summary>
        /// Each get builds a new Staff rather than returning a shared instance.
        /// </summary>
        public static Staff Instance
        {
            get { return new Staff(); }
        }
 
        /// <summary>
        /// 根据IDataReader返回实体对象StaffInfo。
        /// </summary>
		protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
		{
			// These column names must match the keys in GetHashByEntity so that a row written from
			// an entity reads back the same. ID, Name and Sex map to the StaffID, StaffName and
			// StaffSex columns.
			StaffInfo entity = new StaffInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetString("StaffID");
            entity.Name = sdr.GetString("StaffName");
            entity.Sex = sdr.GetString("StaffSex");
            // Only BirthDate, PartyDate, CreateTime and EditTime are read as dates. The other
            // date-like fields, such as ServingDate or TitlesDate, are plain strings.
            entity.BirthDate = sdr.GetDateTime("BirthDate");
            entity.Political = sdr.GetString("Political");
            entity.PartyDate = sdr.GetDateTime("PartyDate");
            entity.Nationality = sdr.GetString("Nationality");
            entity.NativePlace = sdr.GetString("NativePlace");
            entity.OfficialRank = sdr.GetString("OfficialRank");
            entity.ServingDate = sdr.GetString("ServingDate");
            entity.WorkingDate = sdr.GetString("WorkingDate");
            entity.HighestEducation = sdr.GetString("HighestEducation");
            entity.EducationDate = sdr.GetString("EducationDate");
            entity.HighestDegree = sdr.GetString("HighestDegree");
            entity.DegreeDate = sdr.GetString("DegreeDate");
            entity.MarriageStatus = sdr.GetString("MarriageStatus");
            entity.Titles = sdr.GetString("Titles");
            entity.TitlesDate = sdr.GetString("TitlesDate");

            entity.ChildStatus = sdr.GetString("ChildStatus");
            entity.UserIdentity = sdr.GetString("UserIdentity");
            entity.Email = sdr.GetString("Email");
            entity.Mobile = sdr.GetString("Mobile");
            entity.OfficePhone = sdr.GetString("OfficePhone");
            entity.HomePhone = sdr.GetString("HomePhone");
            entity.Academic = sdr.GetString("Academic");
            entity.Research = sdr.GetString("Research");
            entity.Introduce = sdr.GetString("Introduce");
            entity.Note = sdr.GetString("Note");
            entity.AttachGUID = sdr.GetString("AttachGUID");
            entity.CheckUser = sdr.GetString("CheckUser");
            entity.Creator = sdr.GetString("Creator");
            entity.CreateTime = sdr.GetDateTime("CreateTime");
            entity.Editor = sdr.GetString("Editor");
            entity.EditTime = sdr.GetDateTime("EditTime");
            // Dept_ID and Company_ID keep the column spelling in both the property and the column
            // name.
            entity.Dept_ID = sdr.GetString("Dept_ID");
            entity.Company_ID = sdr.GetString("Company_ID");

			return entity;
		}

        /// <summary>
        /// 将实体对象属性值赋值于哈希表。
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
		{
			StaffInfo entity = obj;
			// Keys are column names. Hashtable.Add throws on a repeated key, so each column may
			// appear only once. No key here names a picture column; those are written by
			// UpdatePersonImageBytes.
			Hashtable ht = new Hashtable();

            ht.Add("StaffID", entity.ID);
            ht.Add("StaffName", entity.Name);
            ht.Add("StaffSex", entity.Sex);
            // The DateTime? properties go in as they are, so a missing date is stored as a null
            // value in the table.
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
        /// 获取列名-别名的键值对字典集合。此实现类中实现。
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are display headers and values are column names. Dictionary.Add throws on a
            // repeated header. The first header maps to no column.
            Dictionary<string, string> nameAlias = new Dictionary<string, string>();
            nameAlias.Add("序号", "");
            nameAlias.Add("人员编码", "StaffID");
            nameAlias.Add("人员姓名", "StaffName");
            nameAlias.Add("人员性别", "StaffSex");
            nameAlias.Add("出生年月", "BirthDate");
            nameAlias.Add("政治面貌", "Political");
            nameAlias.Add("入党入团时间", "PartyDate");
            nameAlias.Add("民族", "Nationality");
            nameAlias.Add("籍贯", "NativePlace");
            nameAlias.Add("行政职务", "OfficialRank");
            nameAlias.Add("参军时间", "ServingDate");
            nameAlias.Add("参加工作时间", "WorkingDate");
            nameAlias.Add("最高学历", "HighestEducation");
            nameAlias.Add("学历取得时间", "EducationDate");
            nameAlias.Add("最高学位", "HighestDegree");
            nameAlias.Add("学位取得时间", "DegreeDate");
            nameAlias.Add("婚姻状况", "MarriageStatus");
            nameAlias.Add("职称", "Titles");
            nameAlias.Add("职称取得时间", "TitlesDate");

            nameAlias.Add("生育状况", "ChildStatus");
            nameAlias.Add("身份证号", "UserIdentity");
            nameAlias.Add("邮箱", "Email");
            nameAlias.Add("手机", "Mobile");
            nameAlias.Add("办公电话", "OfficePhone");
            nameAlias.Add("家里电话", "HomePhone");
            nameAlias.Add("学术兼职", "Academic");
            nameAlias.Add("研究方向和成果", "Research");
            nameAlias.Add("个人简介", "Introduce");
            nameAlias.Add("备注", "Note");
            nameAlias.Add("附件GUID", "AttachGUID");
            nameAlias.Add("审核用户编码", "CheckUser");
            nameAlias.Add("创建者编码", "Creator");
            nameAlias.Add("创建时间", "CreateTime");
            nameAlias.Add("编辑者编码", "Editor");
            nameAlias.Add("编辑时间", "EditTime");
            nameAlias.Add("所属部门编码", "Dept_ID");
            nameAlias.Add("所属机构编码", "Company_ID");
            return nameAlias;
        }

        /// <summary>
        /// 获取人员指定类型的图片数据。
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">人员ID</param>
        /// <returns>图片字节数组，没有则返回null。</returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name can only be one of the fixed names from GetImageFieldName, so it is
            // formatted into the SQL text. The staff ID, which comes from the caller, is bound as
            // a parameter.
            string fieldName = GetImageFieldName(imagetype);
            string sql = string.Format("SELECT {0} FROM {1} WHERE StaffID = @StaffID", fieldName, this.tableName);

            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@StaffID", DbType.String, staffId);

            byte[] imageBytes = null;
            using (IDataReader reader = db.ExecuteReader(command))
            {
                // Only the first matching row is read. If no staff row matches, the method returns
                // null.
                if (reader.Read())
                {
                    // The query selects one column, so the ordinal looked up by name and index 0
                    // refer to the same column. A non-null value is cast directly to byte[].
                    imageBytes = reader.IsDBNull(reader.GetOrdinal(fieldName)) ? null : (byte[])reader[0];
                }
            }
            return imageBytes;
        }

        /// <summary>
        /// 根据图片类型获取对应的字段名称。
        /// </summary>
        private string GetImageFieldName(UserImageType imageType)
        {
            // Portrait is the default for any enum value not listed below.
            string fieldName = "Portrait";
            switch (imageType)
            {
                case UserImageType.个人肖像:
                    fieldName = "Portrait";
                    break;
                case UserImageType.身份证照片1:
                    fieldName = "IDPhoto1";
                    break;
                case UserImageType.身份证照片2:
                    fieldName = "IDPhoto2";
                    break;
                case UserImageType.名片1:
                    fieldName = "BusinessCard1";
                    break;
                case UserImageType.名片2:
                    fieldName = "BusinessCard2";
                    break;
            }
            return fieldName;
        }

        /// <summary>
        /// 更新人员指定类型的图片数据。
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">人员ID</param>
        /// <param name="imageBytes">图片字节数组</param>
        /// <returns>成功返回true，否则返回false。</returns>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string fieldName = GetImageFieldName(imagetype);
            // The same name lookup is used as for reading, so a type always reads and writes the
            // same column.
            string sql = string.Format("UPDATE {0} SET {1} = @ImageBytes WHERE StaffID = @StaffID", this.tableName, fieldName);

            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "@ImageBytes", DbType.Binary, imageBytes);
            db.AddInParameter(command, "@StaffID", DbType.String, staffId);
            // True only when at least one row changed. An unknown staffId updates nothing and
            // returns false.
            return db.ExecuteNonQuery(command) > 0;
        }
    }
}
