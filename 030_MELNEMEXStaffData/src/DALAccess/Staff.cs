/*
 * Maps staff records between database rows and StaffInfo entities for the generic
 * BaseDALAccess<StaffInfo> layer, and reads or writes one image column of a single staff row.
 * DataReaderToEntity and GetHashByEntity translate between named columns and entity properties,
 * and GetColumnNameAlias supplies a Chinese caption for each column name. The image methods first
 * turn a UserImageType into a column name with UserImageTypeToString. They then format that name
 * and this.tableName into SQL, binding the staff ID, and the image bytes when updating, as
 * parameters.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALAccess
{
	public class Staff : BaseDALAccess<StaffInfo>, IStaff
	{
		/// <summary>
		/// Builds a new Staff object on every access, so callers never share one instance or any
		/// state held on it.
		/// </summary>
		public static Staff Instance
		{
			get { return new Staff(); }
		}


		/// <summary>
		/// 转换实体
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override StaffInfo DataReaderToEntity (IDataReader dataReader)
		{
			StaffInfo modelInstance = new StaffInfo();
			// Every column is read by name, so the order of columns in the query result does not
			// matter to this mapping.
			SmartDataReader reader = new SmartDataReader (dataReader);
			/// 数据库 ID 
			modelInstance.ID = reader.GetString("ID");
			
			/// 姓名 
			modelInstance.Name = reader.GetString("Name");
			
			/// 性别(男,女) 
			modelInstance.Sex = reader.GetString("Sex");
			
			/// 出生年月 
			modelInstance.BirthDate = reader.GetDateTime("BirthDate");
			
			/// 政治面貌 
			modelInstance.Political = reader.GetString("Political");
			
			/// 入党时间 
			modelInstance.PartyDate = reader.GetDateTime("PartyDate");
			
			/// 民族 
			modelInstance.Nationality = reader.GetString("Nationality");
			
			/// 籍贯 
			modelInstance.NativePlace = reader.GetString("NativePlace");
			
			/// 职务 
			modelInstance.OfficialRank = reader.GetString("OfficialRank");
			
			/// 参加工作时间 
			modelInstance.ServingDate = reader.GetString("ServingDate");
			
			/// 来本单位时间 
			modelInstance.WorkingDate = reader.GetString("WorkingDate");
			
			/// 毕业院校和专业 
			modelInstance.HighestEducation = reader.GetString("HighestEducation");
			
			/// 学历和取得时间 
			modelInstance.EducationDate = reader.GetString("EducationDate");
			
			/// 最高学位和取得时间 
			modelInstance.HighestDegree = reader.GetString("HighestDegree");
			
			/// 学位获得时间 
			modelInstance.DegreeDate = reader.GetString("DegreeDate");
			
			/// 婚姻状况 
			modelInstance.MarriageStatus = reader.GetString("MarriageStatus");
			
			/// 专业职称(荣誉称号) 
			modelInstance.Titles = reader.GetString("Titles");
			
			/// 专业技术职务和聘任时间 
			modelInstance.TitlesDate = reader.GetString("TitlesDate");
			
			/// 子女情况 
			modelInstance.ChildStatus = reader.GetString("ChildStatus");
			
			/// 身份证号码 
			modelInstance.UserIdentity = reader.GetString("UserIdentity");
			
			/// Email 
			modelInstance.Email = reader.GetString("Email");
			
			/// 手机 
			modelInstance.Mobile = reader.GetString("Mobile");
			
			/// 办公电话 
			modelInstance.OfficePhone = reader.GetString("OfficePhone");
			
			/// 住宅电话 
			modelInstance.HomePhone = reader.GetString("HomePhone");
			
			/// 学术兼职 
			modelInstance.Academic = reader.GetString("Academic");
			
			/// 科研项目 
			modelInstance.Research = reader.GetString("Research");
			
			/// 自我简介 
			modelInstance.Introduce = reader.GetString("Introduce");
			
			/// 备注 
			modelInstance.Note = reader.GetString("Note");
			
			/// 附件GUID 
			modelInstance.AttachGUID = reader.GetString("AttachGUID");
			
			/// 签核状态 
			modelInstance.CheckUser = reader.GetString("CheckUser");
			
			/// 创建人 
			modelInstance.Creator = reader.GetString("Creator");
			
			/// 创建时间 
			modelInstance.CreateTime = reader.GetDateTime("CreateTime");
			
			/// 编辑人 
			modelInstance.Editor = reader.GetString("Editor");
			
			/// 编辑时间 
			modelInstance.EditTime = reader.GetDateTime("EditTime");
			
			/// 部门名称 
			modelInstance.Dept_ID = reader.GetString("Dept_ID");
			
			/// 公司ID 
			modelInstance.Company_ID = reader.GetString("Company_ID");
			
			return modelInstance;
		}

		/// <summary>
		/// 取得Hash实体
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity (StaffInfo obj)
		{
			StaffInfo modelInstance = obj;
			// Keys are the column names, matching those read in DataReaderToEntity. Hashtable.Add
			// throws on a repeated key, so each column may appear only once here. None of the
			// image columns are included, so image data is changed only through
			// UpdatePersonImageBytes.
			Hashtable hash = new Hashtable ();
			hash.Add ("ID", modelInstance.ID);
			hash.Add ("Name", modelInstance.Name);
			hash.Add ("Sex", modelInstance.Sex);
			hash.Add ("BirthDate", modelInstance.BirthDate);
			hash.Add ("Political", modelInstance.Political);
			hash.Add ("PartyDate", modelInstance.PartyDate);
			hash.Add ("Nationality", modelInstance.Nationality);
			hash.Add ("NativePlace", modelInstance.NativePlace);
			hash.Add ("OfficialRank", modelInstance.OfficialRank);
			hash.Add ("ServingDate", modelInstance.ServingDate);
			hash.Add ("WorkingDate", modelInstance.WorkingDate);
			hash.Add ("HighestEducation", modelInstance.HighestEducation);
			hash.Add ("EducationDate", modelInstance.EducationDate);
			hash.Add ("HighestDegree", modelInstance.HighestDegree);
			hash.Add ("DegreeDate", modelInstance.DegreeDate);
			hash.Add ("MarriageStatus", modelInstance.MarriageStatus);
			hash.Add ("Titles", modelInstance.Titles);
			hash.Add ("TitlesDate", modelInstance.TitlesDate);
			hash.Add ("ChildStatus", modelInstance.ChildStatus);
			hash.Add ("UserIdentity", modelInstance.UserIdentity);
			hash.Add ("Email", modelInstance.Email);
			hash.Add ("Mobile", modelInstance.Mobile);
			hash.Add ("OfficePhone", modelInstance.OfficePhone);
			hash.Add ("HomePhone", modelInstance.HomePhone);
			hash.Add ("Academic", modelInstance.Academic);
			hash.Add ("Research", modelInstance.Research);
			hash.Add ("Introduce", modelInstance.Introduce);
			hash.Add ("Note", modelInstance.Note);
			hash.Add ("AttachGUID", modelInstance.AttachGUID);
			hash.Add ("CheckUser", modelInstance.CheckUser);
			hash.Add ("Creator", modelInstance.Creator);
			hash.Add ("CreateTime", modelInstance.CreateTime);
			hash.Add ("Editor", modelInstance.Editor);
			hash.Add ("EditTime", modelInstance.EditTime);
			hash.Add ("Dept_ID", modelInstance.Dept_ID);
			hash.Add ("Company_ID", modelInstance.Company_ID);
			return hash;
		}
		
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			 // Keys are column names and values are display captions, each ending in a space.
			 // Dictionary.Add throws on a duplicate key, so every column name must be listed once.
			 Dictionary<string, string> dict = new Dictionary<string, string>();
 				 dict.Add("ID","数据库 ID ");//ID
 				 dict.Add("Name","姓名 ");//姓名
 				 dict.Add("Sex","性别(男,女) ");//性别(男,女)
 				 dict.Add("BirthDate","出生年月 ");//出生年月
 				 dict.Add("Political","政治面貌 ");//政治面貌
 				 dict.Add("PartyDate","入党时间 ");//入党时间
 				 dict.Add("Nationality","民族 ");//民族
 				 dict.Add("NativePlace","籍贯 ");//籍贯
 				 dict.Add("OfficialRank","职务 ");//职务
 				 dict.Add("ServingDate","参加工作时间 ");//参加工作时间
 				 dict.Add("WorkingDate","来本单位时间 ");//来本单位时间
 				 dict.Add("HighestEducation","毕业院校和专业 ");//毕业院校和专业
 				 dict.Add("EducationDate","学历和取得时间 ");//学历和取得时间
 				 dict.Add("HighestDegree","最高学位和取得时间 ");//最高学位和取得时间
 				 dict.Add("DegreeDate","学位获得时间 ");//学位获得时间
 				 dict.Add("MarriageStatus","婚姻状况 ");//婚姻状况
 				 dict.Add("Titles","专业职称(荣誉称号) ");//专业职称(荣誉称号)
 				 dict.Add("TitlesDate","专业技术职务和聘任时间 ");//专业技术职务和聘任时间
 				 dict.Add("ChildStatus","子女情况 ");//子女情况
 				 dict.Add("UserIdentity","身份证号码 ");//身份证号码
 				 dict.Add("Email","Email ");//邮箱
 				 dict.Add("Mobile","手机 ");//手机
 				 dict.Add("OfficePhone","办公电话 ");//办公电话
 				 dict.Add("HomePhone","住宅电话 ");//住宅电话
 				 dict.Add("Academic","学术兼职 ");//学术兼职
 				 dict.Add("Research","科研项目 ");//科研项目
 				 dict.Add("Introduce","自我简介 ");//自我简介
 				 dict.Add("Note","备注 ");//备注
 				 // Image is the only entry here that DataReaderToEntity and GetHashByEntity do not
 				 // map. It names the portrait column that GetPersonImageBytes reads when given
 				 // UserImageType.个人肖像.
 				 dict.Add("Image","个人肖像 ");//个人肖像
 				 dict.Add("AttachGUID","附件GUID ");//附件GUID
 				 dict.Add("CheckUser","签核状态 ");//签核状态
 				 dict.Add("Creator","创建人 ");//创建人
 				 dict.Add("CreateTime","创建时间 ");//创建时间
 				 dict.Add("Editor","编辑人 ");//编辑人
 				 dict.Add("EditTime","编辑时间 ");//编辑时间
 				 dict.Add("Dept_ID","部门名称 ");//部门名称
 				 dict.Add("Company_ID","公司ID ");//公司ID
			 return dict;
		}
		
		#region IStaff 成员


        /// <summary>
        /// 获取人员图片
        /// </summary>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype,string staffId)
        {
            // SQL cannot bind a column name as a parameter, so the name is formatted into the
            // statement. It always comes from UserImageTypeToString and is one of its five fixed
            // names.
            string strImageType = UserImageTypeToString(imagetype);
            // The column name is wrapped in square brackets. The staff ID stays in the @ID
            // parameter and is not put into the SQL text.
            string strSql = string.Format ( "Select [{0}] From {1} Where ID=@ID"
               ,strImageType, this.tableName);
			Database db =this.CreateDatabase();
			DbCommand dbc = db.GetSqlStringCommand(strSql);
			// The ID is bound as a non-Unicode string, matching the DbType used again in
			// UpdatePersonImageBytes.
			db.AddInParameter(dbc,"ID",DbType.AnsiString,staffId);
            byte[] reslt = null;
           // The using block disposes the reader, and with it the command's use of the connection,
           // even if the cast below throws.
           using(IDataReader dr= db.ExecuteReader(dbc))
           {
               // Only the first matching row is read. When no row has this ID, the method returns
               // null, the same result as a row whose image column is NULL.
               if (dr.Read())
               {
                   // The ordinal is looked up by name only for the DBNull check. The value is read
                   // from index 0, which is the single column the query selects.
                   reslt = dr.IsDBNull(dr.GetOrdinal(strImageType))?null:(byte[])dr[0];
               }
           }
           return reslt;
        }

        /// <summary>
        /// 用户图片名称文件类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private string UserImageTypeToString(UserImageType type)
        {
            // Starting from "Image" means any enum value not listed in the switch falls back to
            // the portrait column.
            string result="Image";
            switch(type)
            {
                // For example, 身份证照片1 maps to UserImage1 and 名片2 maps to UserSignImage2, and these
                // names are formatted straight into SQL by both image methods.
                case UserImageType.个人肖像:
                    result = "Image";
                    break;
                case UserImageType.身份证照片1:
                    result = "UserImage1";
                    break;
                case UserImageType.身份证照片2:
                    result = "UserImage2";
                    break;
                case UserImageType.名片1:
                    result = "UserSignImage1";
                    break;
                case UserImageType.名片2:
                    result = "UserSignImage2";
                    break;
            }
            return result;
        }
          /// <summary>
        /// 更新员工图片
        /// </summary>
        /// <param name="staffId"></param>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
		public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
		{
            // The column is chosen by the same mapping as GetPersonImageBytes, so reading and
            // writing a given UserImageType always touch the same column.
            string strImageType = UserImageTypeToString(imagetype);
            // The table name and column name are formatted into the statement, while the image
            // bytes and ID are bound through @Image and @ID.
            string strSql = string.Format("Update {0} Set {1}= @Image Where ID=@ID"
                ,this.tableName, strImageType,staffId);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = this.CreateDatabase();
            DbCommand dbc = db.GetSqlStringCommand( strSql);
            // The bytes are bound as DbType.Binary, so the whole array goes to the chosen column
            // in one statement.
            db.AddInParameter(dbc, "Image", System.Data.DbType.Binary, imageBytes);
            db.AddInParameter(dbc, "ID", DbType.AnsiString, staffId);
            // Returns true when at least one row was updated and false when no row matches
            // staffId. An unknown ID therefore gives false rather than an exception.
            return db.ExecuteNonQuery(dbc) > 0;
		}


		#endregion

	}
}
