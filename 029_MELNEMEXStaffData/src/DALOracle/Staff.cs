/*
 * Maps staff records between database rows and StaffInfo entities for an Oracle data layer built
 * on BaseDALOracle, and reads or writes the staff image columns directly. DataReaderToEntity turns
 * a reader row into an entity and GetHashByEntity turns an entity back into a Hashtable keyed by
 * column name, so the two use the same column names. GetColumnNameAlias supplies display captions
 * for those columns. The image columns are outside both mappings: GetPersonImageBytes and
 * UpdatePersonImageBytes pick a column through GetImageFeildSql and build SQL against the
 * inherited tableName, using a database from CreateDatabase.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using System.Runtime.CompilerServices;
using System.Collections;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 说明：数据访问对象Staff。该文件请勿修改。
    /// </summary>
    public class Staff : BaseDALOracle<StaffInfo>, IStaff
    {
        #region === 单例构造 ==================
        /// <summary>
        /// Returns a new Staff object on every access; nothing is cached between calls.
        /// </summary>
        public static Staff Instance
        {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get { return new Staff(); }
        }
        #endregion

        #region IStaff 成员
        /// <summary>
        /// 根据DataReader动态生成实体类。
        /// 供内部调用
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            //Staff对象
            StaffInfo info = new StaffInfo();
            // SmartDataReader wraps the reader so each field is fetched by column name; every
            // string key below mirrors the key used for the same field in GetHashByEntity.
            SmartDataReader sdr = new SmartDataReader(dataReader);

            info.ID = sdr.GetString("ID");
            info.Name = sdr.GetString("Name");
            info.Sex = sdr.GetString("Sex");
            // Only BirthDate, PartyDate, CreateTime and EditTime are read as DateTime; the other
            // date-like fields such as ServingDate, WorkingDate and DegreeDate are read and kept
            // as strings.
            info.BirthDate = sdr.GetDateTime("BirthDate");
            info.Political = sdr.GetString("Political");
            info.PartyDate = sdr.GetDateTime("PartyDate");
            info.Nationality = sdr.GetString("Nationality");
            info.NativePlace = sdr.GetString("NativePlace");
            info.OfficialRank = sdr.GetString("OfficialRank");
            info.ServingDate = sdr.GetString("ServingDate");
            info.WorkingDate = sdr.GetString("WorkingDate");
            info.HighestEducation = sdr.GetString("HighestEducation");
            info.EducationDate = sdr.GetString("EducationDate");
            info.HighestDegree = sdr.GetString("HighestDegree");
            info.DegreeDate = sdr.GetString("DegreeDate");
            info.MarriageStatus = sdr.GetString("MarriageStatus");
            info.Titles = sdr.GetString("Titles");
            info.TitlesDate = sdr.GetString("TitlesDate");
            info.ChildStatus = sdr.GetString("ChildStatus");
            info.UserIdentity = sdr.GetString("UserIdentity");
            info.Email = sdr.GetString("Email");
            info.Mobile = sdr.GetString("Mobile");
            info.OfficePhone = sdr.GetString("OfficePhone");
            info.HomePhone = sdr.GetString("HomePhone");
            info.Academic = sdr.GetString("Academic");
            info.Research = sdr.GetString("Research");
            info.Introduce = sdr.GetString("Introduce");
            info.Note = sdr.GetString("Note");
            info.AttachGUID = sdr.GetString("AttachGUID");
            info.CheckUser = sdr.GetString("CheckUser");
            info.Creator = sdr.GetString("Creator");
            info.CreateTime = sdr.GetDateTime("CreateTime");
            info.Editor = sdr.GetString("Editor");
            info.EditTime = sdr.GetDateTime("EditTime");
            info.Dept_ID = sdr.GetString("Dept_ID");
            info.Company_ID = sdr.GetString("Company_ID");
            return info;
        }

        /// <summary>
        /// 把实体类转换为Hashtable。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo info = (StaffInfo)obj;
            // The 36 keys are the same column names read in DataReaderToEntity; none of the image
            // columns is included, so picture bytes are written only through
            // UpdatePersonImageBytes.
            return new Hashtable { 
				{ "ID", info.ID }, 
				{ "Name", info.Name }, 
				{ "Sex", info.Sex }, 
				{ "BirthDate", info.BirthDate }, 
				{ "Political", info.Political }, 
				{ "PartyDate", info.PartyDate }, 
				{ "Nationality", info.Nationality }, 
				{ "NativePlace", info.NativePlace }, 
				{ "OfficialRank", info.OfficialRank }, 
				{ "ServingDate", info.ServingDate }, 
				{ "WorkingDate", info.WorkingDate }, 
				{ "HighestEducation", info.HighestEducation }, 
				{ "EducationDate", info.EducationDate }, 
				{ "HighestDegree", info.HighestDegree }, 
				{ "DegreeDate", info.DegreeDate }, 
				{ "MarriageStatus", info.MarriageStatus }, 
				{ "Titles", info.Titles }, 
				{ "TitlesDate", info.TitlesDate }, 
				{ "ChildStatus", info.ChildStatus }, 
				{ "UserIdentity", info.UserIdentity }, 
				{ "Email", info.Email }, 
				{ "Mobile", info.Mobile }, 
				{ "OfficePhone", info.OfficePhone }, 
				{ "HomePhone", info.HomePhone }, 
				{ "Academic", info.Academic }, 
				{ "Research", info.Research }, 
				{ "Introduce", info.Introduce }, 
				{ "Note", info.Note }, 
				{ "AttachGUID", info.AttachGUID }, 
				{ "CheckUser", info.CheckUser }, 
				{ "Creator", info.Creator }, 
				{ "CreateTime", info.CreateTime }, 
				{ "Editor", info.Editor }, 
				{ "EditTime", info.EditTime }, 
				{ "Dept_ID", info.Dept_ID }, 
				{ "Company_ID", info.Company_ID }
					
            };
        }

        /// <summary>
        /// 取得【列名--显示文本】对应集合
        /// </summary>
        /// <returns>Key-列名，Value-显示文本</returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are the Chinese display captions; a new dictionary
            // is built on each call, so a caller can change it without affecting later calls.
            Dictionary<string, string> nameAlias = new Dictionary<string, string>();
            nameAlias["ID"] = "编号";
            nameAlias["Name"] = "姓名";
            nameAlias["Sex"] = "性别";
            nameAlias["BirthDate"] = "出生日期";
            nameAlias["Political"] = "政治面貌";
            nameAlias["PartyDate"] = "入党日期";
            nameAlias["Nationality"] = "民族";
            nameAlias["NativePlace"] = "籍贯";
            nameAlias["OfficialRank"] = "行政级别";
            nameAlias["ServingDate"] = "入职时间";
            nameAlias["WorkingDate"] = "工作时间";
            nameAlias["HighestEducation"] = "最高学历";
            nameAlias["EducationDate"] = "学历获得时间";
            nameAlias["HighestDegree"] = "最高学位";
            nameAlias["DegreeDate"] = "学位获得时间";
            nameAlias["MarriageStatus"] = "婚姻状况";
            nameAlias["Titles"] = "职称";
            nameAlias["TitlesDate"] = "职称获得时间";
            nameAlias["ChildStatus"] = "子女状况";
            nameAlias["UserIdentity"] = "身份证";
            nameAlias["Email"] = "Email";
            nameAlias["Mobile"] = "手机";
            nameAlias["OfficePhone"] = "办公电话";
            nameAlias["HomePhone"] = "家庭电话";
            nameAlias["Academic"] = "学术";
            nameAlias["Research"] = "科研";
            nameAlias["Introduce"] = "简介";
            nameAlias["Note"] = "备注";
            // IMG_Photo has a caption here although it is not part of the entity mapping above; it
            // is the portrait column that GetImageFeildSql selects by default.
            nameAlias["IMG_Photo"] = "个人肖像";
            nameAlias["AttachGUID"] = "附件GUID";
            nameAlias["CheckUser"] = "复核人";
            nameAlias["Creator"] = "创建人ID";
            nameAlias["CreateTime"] = "创建日期";
            nameAlias["Editor"] = "最后修改人";
            nameAlias["EditTime"] = "修改日期";
            nameAlias["Dept_ID"] = "部门ID";
            nameAlias["Company_ID"] = "单位ID";
            return nameAlias;
        }
        #endregion

        #region 自定义实现方法
        /// <summary>
        /// 根据人员ID获取保存人员图片的byte[]对象
        /// </summary>
        /// <param name="imagetype">可选值：'个人肖像','身份证照片1','身份证照片2','名片1','名片2'</param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name is placed directly into the SQL text and comes only from the fixed
            // names in GetImageFeildSql, while the staff ID is passed as a parameter.
            string sql_imagetype = GetImageFeildSql(imagetype);

            string sql = string.Format(@"select {0} from {1} where ID = @ID",
                sql_imagetype, this.tableName);

            Database dataBase = CreateDatabase();
            System.Data.Common.DbCommand dbCommand = dataBase.GetSqlStringCommand(sql);
            dataBase.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            byte[] returnVal = null;
            // Only the first matching row is read; if no row matches, or the selected column holds
            // DBNull, the method returns null.
            using (IDataReader dataReader = dataBase.ExecuteReader(dbCommand))
            {
                if (dataReader.Read())
                {
                    // The null check finds the column by name while the value is read by position
                    // 0, which works because the query selects just that one column.
                    returnVal = dataReader.IsDBNull(dataReader.GetOrdinal(sql_imagetype)) ?
                        null : (byte[])dataReader[0];
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Maps each UserImageType to its image column; for example 身份证照片2 gives
        /// IMG_IdentityPhoto2, and any value not listed in the switch keeps the IMG_Photo default.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private string GetImageFeildSql(UserImageType imagetype)
        {
            string sql_imagetype = "IMG_Photo";
            switch (imagetype)
            {
                case UserImageType.个人肖像:
                    sql_imagetype = "IMG_Photo";
                    break;
                case UserImageType.身份证照片1:
                    sql_imagetype = "IMG_IdentityPhoto1";
                    break;
                case UserImageType.身份证照片2:
                    sql_imagetype = "IMG_IdentityPhoto2";
                    break;
                case UserImageType.名片1:
                    sql_imagetype = "IMG_CardPhoto1";
                    break;
                case UserImageType.名片2:
                    sql_imagetype = "IMG_CardPhoto2";
                    break;
            }
            return sql_imagetype;
        }

        /// <summary>
        /// 根据人员ID更新保存人员图片的byte[]对象
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string sql_imagetype = GetImageFeildSql(imagetype);

            // The value parameter is named after the column, so 名片1 yields UPDATE on tableName
            // with SET IMG_CardPhoto1 = @IMG_CardPhoto1 WHERE ID = @ID.
            string sql = string.Format(@"UPDATE {0} SET {1} = @{1} WHERE ID = @ID",
                this.tableName,
                sql_imagetype);

            Database dataBase = CreateDatabase();
            System.Data.Common.DbCommand dbCommand = dataBase.GetSqlStringCommand(sql);
            // The parameter name must match the placeholder built into the SQL above, so it is
            // derived from the same column name.
            dataBase.AddInParameter(dbCommand, "@" + sql_imagetype, DbType.Binary, imageBytes);
            dataBase.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            // Returns true when at least one row was updated, so an unknown staffId gives false
            // rather than an exception.
            return dataBase.ExecuteNonQuery(dbCommand) > 0;
        }
        #endregion

    }
}
