/*
 * Staff data access over SQLite, built on BaseDALSQLite<StaffInfo>: it converts result rows into
 * StaffInfo objects, turns a StaffInfo back into a column-name/value table, and supplies Chinese
 * display names for the columns. Image data is kept out of that mapping and handled by its own
 * pair of methods, which both go through GetImageFieldName to pick the column, so reads and writes
 * for a given UserImageType always touch the same column. Both image methods use the tableName and
 * CreateDatabase members of the base class.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    ///<summary>
    ///员工数据访问
    ///</summary>
    public class Staff : BaseDALSQLite<StaffInfo>, IStaff
    {

        /// <summary>
        /// Every read of this property builds a fresh Staff, so callers never share an instance or
        /// any state held in one.
        /// </summary>
        public static Staff Instance
        {
            get
            {
                return new Staff();
            }
        }
        #region 构造器实体

        /// <summary>
        /// 构造器实体
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffInfo entity = new StaffInfo();
            // SmartDataReader wraps the raw reader so each column below is fetched by name rather
            // than by position, which means column order in the query does not matter.
            SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID			    = dr.GetString("ID");
			entity.Name			    = dr.GetString("Name");
			entity.Sex			    = dr.GetString("Sex");
			// Only BirthDate, PartyDate, CreateTime and EditTime are read as DateTime; the other
			// date-like fields (ServingDate, EducationDate, DegreeDate, TitlesDate and so on) are
			// plain strings, and changing a type here requires the same change in StaffInfo.
			entity.BirthDate	    = dr.GetDateTime("BirthDate");
			entity.Political	    = dr.GetString("Political");
			entity.PartyDate	    = dr.GetDateTime("PartyDate");
			entity.Nationality	    = dr.GetString("Nationality");
			entity.NativePlace	    = dr.GetString("NativePlace");
			entity.OfficialRank	    = dr.GetString("OfficialRank");
			entity.ServingDate	    = dr.GetString("ServingDate");
			entity.WorkingDate	    = dr.GetString("WorkingDate");
			entity.HighestEducation	= dr.GetString("HighestEducation");
			entity.EducationDate	= dr.GetString("EducationDate");
			entity.HighestDegree	= dr.GetString("HighestDegree");
			entity.DegreeDate	    = dr.GetString("DegreeDate");
			entity.MarriageStatus	= dr.GetString("MarriageStatus");
			entity.Titles	        = dr.GetString("Titles");
			entity.TitlesDate	    = dr.GetString("TitlesDate");
			entity.ChildStatus	    = dr.GetString("ChildStatus");
			entity.UserIdentity	    = dr.GetString("UserIdentity");
			entity.Email	        = dr.GetString("Email");
			entity.Mobile	        = dr.GetString("Mobile");
			entity.OfficePhone	    = dr.GetString("OfficePhone");
			entity.HomePhone	    = dr.GetString("HomePhone");
			entity.Academic	        = dr.GetString("Academic");
			entity.Research	        = dr.GetString("Research");
			entity.Introduce	    = dr.GetString("Introduce");
			entity.Note	            = dr.GetString("Note");
			// The image columns Portrait and Card1 to Card4 are not read here; they are loaded
			// only through GetPersonImageBytes.
			entity.AttachGUID	    = dr.GetString("AttachGUID");
			entity.CheckUser	    = dr.GetString("CheckUser");
			entity.Creator	        = dr.GetString("Creator");
			entity.CreateTime	    = dr.GetDateTime("CreateTime");
			entity.Editor	        = dr.GetString("Editor");
			entity.EditTime	        = dr.GetDateTime("EditTime");
			entity.Dept_ID	        = dr.GetString("Dept_ID");
			entity.Company_ID	    = dr.GetString("Company_ID");
           return entity;
        }
        #endregion

        #region 实体转字典
        /// <summary>
        /// 实体转字典
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            // obj is already a StaffInfo, so this cast never changes anything; a null obj leaves
            // entity null and the first ht.Add below throws NullReferenceException.
            StaffInfo entity = obj as StaffInfo;

            // The keys are the same 36 column names that DataReaderToEntity reads, so the two
            // methods must be kept in step when a column is added or renamed; Hashtable.Add throws
            // on a repeated key.
            Hashtable ht = new Hashtable();
            
			 ht.Add( "ID",entity.ID); 
			 ht.Add( "Name",entity.Name); 
			 ht.Add( "Sex",entity.Sex); 
			 ht.Add( "BirthDate",entity.BirthDate); 
			 ht.Add( "Political",entity.Political); 
			 ht.Add( "PartyDate",entity.PartyDate); 
			 ht.Add( "Nationality",entity.Nationality); 
			 ht.Add( "NativePlace",entity.NativePlace); 
			 ht.Add( "OfficialRank",entity.OfficialRank); 
			 ht.Add( "ServingDate",entity.ServingDate); 
			 ht.Add( "WorkingDate",entity.WorkingDate); 
			 ht.Add( "HighestEducation",entity.HighestEducation); 
			 ht.Add( "EducationDate",entity.EducationDate); 
			 ht.Add( "HighestDegree",entity.HighestDegree); 
			 ht.Add( "DegreeDate",entity.DegreeDate); 
			 ht.Add( "MarriageStatus",entity.MarriageStatus); 
			 ht.Add( "Titles",entity.Titles); 
			 ht.Add( "TitlesDate",entity.TitlesDate); 
			 ht.Add( "ChildStatus",entity.ChildStatus); 
			 ht.Add( "UserIdentity",entity.UserIdentity); 
			 ht.Add( "Email",entity.Email); 
			 ht.Add( "Mobile",entity.Mobile); 
			 ht.Add( "OfficePhone",entity.OfficePhone); 
			 ht.Add( "HomePhone",entity.HomePhone); 
			 ht.Add( "Academic",entity.Academic); 
			 ht.Add( "Research",entity.Research); 
			 ht.Add( "Introduce",entity.Introduce); 
			 ht.Add( "Note",entity.Note); 
			 ht.Add( "AttachGUID",entity.AttachGUID); 
			 ht.Add( "CheckUser",entity.CheckUser); 
			 ht.Add( "Creator",entity.Creator); 
			 ht.Add( "CreateTime",entity.CreateTime); 
			 ht.Add( "Editor",entity.Editor); 
			 ht.Add( "EditTime",entity.EditTime); 
			 ht.Add( "Dept_ID",entity.Dept_ID); 
			 ht.Add( "Company_ID",entity.Company_ID);

            return ht;
        }

        #endregion

        #region 获取翻译后的列名
        /// <summary>
        /// 获取翻译后的列名 
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Unlike the two mappings above, this list also has Portrait, giving 37 entries;
            // Dictionary.Add throws if a key is added twice.
            Dictionary<string, string> result = new Dictionary<string, string>();
            
            result.Add( "ID","");
            result.Add( "Name","姓名");
            result.Add( "Sex","性别");
            result.Add( "BirthDate","出生年月");
            result.Add( "Political","政治面貌");
            result.Add( "PartyDate","入党时间");
            result.Add( "Nationality","民族");
            result.Add( "NativePlace","籍贯");
            result.Add( "OfficialRank","工作职务");
            result.Add( "ServingDate","全日制学历");
            result.Add( "WorkingDate","在职学历");
            result.Add( "HighestEducation","最高学历");
            result.Add( "EducationDate","获得时间");
            result.Add( "HighestDegree","学位");
            result.Add( "DegreeDate","学位时间");
            result.Add( "MarriageStatus","婚姻状况");
            result.Add( "Titles","职称");
            result.Add( "TitlesDate","评定时间");
            result.Add( "ChildStatus","子女情况");
            result.Add( "UserIdentity","身份证号");
            result.Add( "Email","邮箱");
            result.Add( "Mobile","手机");
            result.Add( "OfficePhone","办公电话");
            result.Add( "HomePhone","家庭电话");
            result.Add( "Academic","学术任职");
            result.Add( "Research","研究方向");
            result.Add( "Introduce","简历");
            result.Add( "Note","备注");
            result.Add( "Portrait","个人肖像");
            result.Add( "AttachGUID","个人照");
            result.Add( "CheckUser","考核人员");
            result.Add( "Creator","创建人");
            result.Add( "CreateTime","创建时间");
            result.Add( "Editor","修改人");
            result.Add( "EditTime","修改时间");
            result.Add( "Dept_ID","部门");
            result.Add( "Company_ID","公司");
            return result;

        }

        #endregion

        #region 个人图片

        public byte[] GetPersonImageBytes(StaffData.Entity.UserImageType imagetype, string staffId)
        {
            // The column name is placed into the SQL text directly, but it can only be one of the
            // five literals returned by GetImageFieldName; staffId goes in as a parameter.
            string imageFiledName = GetImageFieldName(imagetype);
            string strSql = string.Format("SELECT {0} FROM {1} WHERE ID=@ID", imageFiledName, tableName);
            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);
            database.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            byte[] result = null;
            using (IDataReader reader = database.ExecuteReader(dbCommand))
            {
                // If no row has this ID, Read returns false and result stays null, the same value
                // returned for a row whose image column is NULL, so callers cannot tell the two
                // cases apart.
                if (reader.Read())
                {
                    // The query selects a single column, so index 0 is that image column and
                    // matches the ordinal checked for DBNull.
                    result = reader.IsDBNull(reader.GetOrdinal(imageFiledName)) ? null : (byte[])reader[0];
                }
            }

            return result;
        }

        private string GetImageFieldName(UserImageType imagetype)
        {
            // Any enum value not listed below, including values cast from unknown integers, falls
            // back to Portrait. For example, 名片1 maps to Card3 and 身份证照片2 maps to Card2.
            string imageFiledName = "Portrait";
            switch (imagetype)
            {
                case UserImageType.个人肖像:
                    imageFiledName = "Portrait";
                    break;
                case UserImageType.身份证照片1:
                    imageFiledName = "Card1";
                    break;
                case UserImageType.身份证照片2:
                    imageFiledName = "Card2";
                    break;
                case UserImageType.名片1:
                    imageFiledName = "Card3";
                    break;
                case UserImageType.名片2:
                    imageFiledName = "Card4";
                    break;
                default:
                    imageFiledName = "Portrait";
                    break;
            }
            return imageFiledName;
        }

        public bool UpdatePersonImageBytes(StaffData.Entity.UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string imageFiledName = GetImageFieldName(imagetype);
            // For 身份证照片2 this produces "UPDATE <tableName> SET Card2=@FaceImage WHERE ID=@ID"; the
            // parameter is named @FaceImage whichever column is chosen.
            string strSql = string.Format("UPDATE {0} SET {1}=@FaceImage WHERE ID=@ID", tableName, imageFiledName);

            Database database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);

            database.AddInParameter(dbCommand, "@FaceImage", DbType.Binary, imageBytes);
            database.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            // Returns true when at least one row was updated. It returns false when no staff row
            // has this ID, because the statement only updates and never inserts a row.
            return database.ExecuteNonQuery(dbCommand) > 0;
        }

        #endregion
    }
}
