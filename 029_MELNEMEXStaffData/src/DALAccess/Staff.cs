/*
 * Maps staff records between a database table and StaffInfo entities for the shared base
 * data-access class, and adds direct reads and writes of the image columns. DataReaderToEntity
 * turns one reader row into an entity, GetHashByEntity turns an entity back into column-name/value
 * pairs, and GetColumnNameAlias supplies display captions keyed by the same column names, so all
 * three must be kept in step when a column is added or renamed. Image bytes bypass the entity
 * entirely: GetUserImageColumnName picks the column for an image kind, and GetPersonImageBytes and
 * UpdatePersonImageBytes each build a one-column SQL statement on this.tableName, with the staff
 * ID bound as the @ID parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

namespace MELNEMEX.StaffData.DALAccess
{
    /// <summary>
    /// DAL访问員工类Staff
    /// </summary>
	public class Staff: MELNEMEX.Framework.ControlUtil.BaseDALAccess<MELNEMEX.StaffData.Entity.StaffInfo>, MELNEMEX.StaffData.IDAL.IStaff
	{
        #region 单一实例模式

        /// <summary>
        /// 实例
        /// </summary>
        public static Staff Instance
        {
            get
            {
                // Each read of this property builds a fresh Staff; no instance is cached, so two
                // reads never return the same object and no state is carried from one use to the
                // next.
                return new Staff();
            }
        }
        #endregion

        #region Staff  DB Table Access Object Impl


        #region DataReaderToEntity

        /// <summary>
        /// DB转为实体Model
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override MELNEMEX.StaffData.Entity.StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            // The entity starts with default values, and every property below is then overwritten
            // from the current row, so the caller must already have advanced the reader onto a row
            // before calling this.
            MELNEMEX.StaffData.Entity.StaffInfo entity = new MELNEMEX.StaffData.Entity.StaffInfo();
            // The SmartDataReader wrapper is asked for each column by name rather than by
            // position, so the column order of whatever SELECT produced the reader does not affect
            // this mapping; only the names must match.
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);


            // ID is read as a string, the same type the image methods use when they bind @ID as
            // DbType.String.
            entity.ID = dr.GetString("ID");
            entity.Name = dr.GetString("Name");
            entity.Sex = dr.GetString("Sex");
            // BirthDate, PartyDate, CreateTime and EditTime are the only fields read with
            // GetDateTime; the other date-like fields such as ServingDate, EducationDate and
            // TitlesDate are read with GetString and keep whatever text the column holds, so a
            // change of column type must be matched here and in the entity.
            entity.BirthDate = dr.GetDateTime("BirthDate");
            entity.Political = dr.GetString("Political");
            entity.PartyDate = dr.GetDateTime("PartyDate");
            entity.Nationality = dr.GetString("Nationality");
            entity.NativePlace = dr.GetString("NativePlace");
            entity.OfficialRank = dr.GetString("OfficialRank");
            // ServingDate and WorkingDate are strings despite their names; they go back unchanged
            // through GetHashByEntity, so no date parsing or formatting happens anywhere in this
            // class.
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
            // UserIdentity is a plain string copy; no validation or masking of the value is done
            // on the way in or, in GetHashByEntity, on the way out.
            entity.UserIdentity = dr.GetString("UserIdentity");
            entity.Email = dr.GetString("Email");
            entity.Mobile = dr.GetString("Mobile");
            entity.OfficePhone = dr.GetString("OfficePhone");
            entity.HomePhone = dr.GetString("HomePhone");
            entity.Academic = dr.GetString("Academic");
            entity.Research = dr.GetString("Research");
            entity.Introduce = dr.GetString("Introduce");
            entity.Note = dr.GetString("Note");
            // AttachGUID is handled as an ordinary string here; none of the image columns
            // (Portrait, Card1 to Card4) are read into the entity, so their bytes are only reached
            // through GetPersonImageBytes.
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.CheckUser = dr.GetString("CheckUser");
            entity.Creator = dr.GetString("Creator");
            // CreateTime and EditTime are read like any other column; this mapping does not fill
            // them in itself, so they carry whatever the row stores.
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            // Dept_ID and Company_ID are read as strings, matching the captions given for them in
            // GetColumnNameAlias.
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");

            return entity;
        }
        #endregion

		#region GetHashByEntity

        /// <summary>
        /// 从Entity转为表字段名和值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffInfo obj)
        {
            MELNEMEX.StaffData.Entity.StaffInfo entity = obj;
            // Each key is taken as a table column name and each value as that column's value, so
            // the keys must spell the same names that DataReaderToEntity reads. DateTime
            // properties go in as DateTime values and the rest as strings, exactly as held on the
            // entity. The image columns are absent from this map and are written only by
            // UpdatePersonImageBytes.
            return new Hashtable
            {
                                                    { "ID", entity.ID},
                                                                                                                                                { "Name", entity.Name},
                                                                                                                                                                                                { "Sex", entity.Sex},
                                                                                                                                                                                                { "BirthDate", entity.BirthDate},
                                                                                                                                                                                            { "Political", entity.Political},
                                                                                                                                                                                                { "PartyDate", entity.PartyDate},
                                                                                                                                                                                                { "Nationality", entity.Nationality},
                                                                                                                                                                                                { "NativePlace", entity.NativePlace},
                                                                                                                                                                                                { "OfficialRank", entity.OfficialRank},
                                                                                                                                                                                                { "ServingDate", entity.ServingDate},
                                                                                                                                                                                                { "WorkingDate", entity.WorkingDate},
                                                                                                                                                                                                { "HighestEducation", entity.HighestEducation},
                                                                                                                                                                                                    { "EducationDate", entity.EducationDate},
                                                                                                                                                                                            { "HighestDegree", entity.HighestDegree},
                                                                                                                                                                                                { "DegreeDate", entity.DegreeDate},
                                                                                                                                                                                                { "MarriageStatus", entity.MarriageStatus},
                                                                                                                                                                                                { "Titles", entity.Titles},
                                                                                                                                                                                                { "TitlesDate", entity.TitlesDate},
                                                                                                                                                                                                { "ChildStatus", entity.ChildStatus},
                                                                                                                                                                                                { "UserIdentity", entity.UserIdentity},
                                                                                                                                                                                                { "Email", entity.Email},
                                                                                                                                                                                                { "Mobile", entity.Mobile},
                                                                                                                                                                                                { "OfficePhone", entity.OfficePhone},
                                                                                                                                                                                                { "HomePhone", entity.HomePhone},
                                                                                                                                                                                                { "Academic", entity.Academic},
                                                                                                                                                                                                { "Research", entity.Research},
                                                                                                                                                                                                { "Introduce", entity.Introduce},
                                                                                                                                                                                                { "Note", entity.Note},
                                                                                                                                                                                                { "AttachGUID", entity.AttachGUID},
                                                                                                                                                                                                { "CheckUser", entity.CheckUser},
                                                                                                                                                                                                { "Creator", entity.Creator},
                                                                                                                                                                                                { "CreateTime", entity.CreateTime},
                                                                                                                                                                                                { "Editor", entity.Editor},
                                                                                                                                                                                                { "EditTime", entity.EditTime},
                                                                                                                                                                                                { "Dept_ID", entity.Dept_ID},
                                                                                                                                                                                                { "Company_ID", entity.Company_ID}
			};
        }
        #endregion

		#region GetColumnNameAlias
        /// <summary>
		/// 返回表字段名和字段别名的映射Hashtable
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
            	// Keys follow the column names of the entity mapping, each paired with a display
            	// caption. This list also carries Portrait, which neither DataReaderToEntity nor
            	// GetHashByEntity handles, so the caption set covers one column more than the
            	// entity fields do.
            	return new Dictionary<string, string>
            	{
                                                                        { "ID",   "" },
                                                                                                                                                { "Name",  "姓名" },
                                                                                                                                                { "Sex",  "性别" },
                                                                                                                                                { "BirthDate",  "出生日期" },
                                                                                                                                                { "Political",  "政治面貌" },
                                                                                                                                                { "PartyDate",  "入党日期" },
                                                                                                                                                { "Nationality",  "民族" },
                                                                                                                                                { "NativePlace",  "籍贯" },
                                                                                                                                                { "OfficialRank",  "行政级别" },
                                                                                                                                                { "ServingDate",  "任职时间" },
                                                                                                                                                { "WorkingDate",  "工作时间" },
                                                                                                                                                { "HighestEducation",  "最高学历" },
                                                                                                                                                { "EducationDate",  "学历日期" },
                                                                                                                                                { "HighestDegree",  "最高学位" },
                                                                                                                                                { "DegreeDate",  "学位日期" },
                                                                                                                                                { "MarriageStatus",  "婚姻状况" },
                                                                                                                                                { "Titles",  "职称" },
                                                                                                                                                { "TitlesDate",  "职称日期" },
                                                                                                                                                { "ChildStatus",  "子女状况" },
                                                                                                                                                { "UserIdentity",  "身份证号" },
                                                                                                                                                { "Email",  "电子邮件" },
                                                                                                                                                { "Mobile",  "手机" },
                                                                                                                                                { "OfficePhone",  "办公电话" },
                                                                                                                                                { "HomePhone",  "家庭电话" },
                                                                                                                                                { "Academic",  "学术" },
                                                                                                                                                { "Research",  "研究" },
                                                                                                                                                { "Introduce",  "简历" },
                                                                                                                                                { "Note",  "备注" },
                                                                                                                                                { "Portrait",  "个人照片" },
                                                                                                                                                { "AttachGUID",  "附件GUID" },
                                                                                                                                                { "CheckUser",  "审核人" },
                                                                                                                                                { "Creator",  "创建人" },
                                                                                                                                                { "CreateTime",  "创建时间" },
                                                                                                                                                { "Editor",  "编辑人" },
                                                                                                                                                { "EditTime",  "编辑时间" },
                                                                                                                                                { "Dept_ID",  "部门ID" },
                                                                                                                                                { "Company_ID",  "单位ID" }
                                                                                                                            };
		}
		#endregion

		#region 其他自定义方法

        /// <summary>
        /// 照片类型
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(MELNEMEX.StaffData.Entity.UserImageType imagetype,string staffId)
        {
            // The column name comes only from the fixed switch in GetUserImageColumnName and never
            // from the caller, so the one caller-supplied value, the staff ID, travels separately
            // as the @ID parameter.
            string sImageColumn = GetUserImageColumnName(imagetype);
            string strCmd = null;
            // For a portrait request the text becomes select Portrait from <table> where ID=@ID,
            // with the table name taken from this.tableName as set up in the base class.
            strCmd = string.Format("select {0} from {1} where ID=@ID", sImageColumn, this.tableName);
            // A database object is created per call through the base class's CreateDatabase;
            // nothing from it is kept on this instance after the method returns.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = this.CreateDatabase();
            DbCommand dbCmd = db.GetSqlStringCommand(strCmd);
            db.AddInParameter(dbCmd, "@ID", DbType.String, staffId);
            // Stays null when no row matches the ID, so a null result covers both an unknown staff
            // ID and a row whose image column is empty.
            byte[] xxx = null;
            // The using block closes the reader even if the null check or the cast throws, which
            // releases the underlying connection the reader holds.
            using (IDataReader reader = db.ExecuteReader(dbCmd))
            {
                // Only the first row is read; any further rows with the same ID are not looked at.
                if (reader.Read())
                {
                    // The query selects a single column, so GetOrdinal(sImageColumn) and ordinal 0
                    // point at the same value. A database null is turned into a null array here,
                    // because casting DBNull to byte[] would throw an InvalidCastException.
                    xxx = reader.IsDBNull(reader.GetOrdinal(sImageColumn)) ? null : (byte[])reader[0];
                }
            }
            // The returned array is whatever the reader produced for that column; no size limit or
            // format check is applied to the image bytes.
            return xxx;
        }

        /// <summary>
        /// Translates an image kind into its column name. Each of the five listed kinds has its own
        /// column, while any other value falls through the default branch and keeps the preset
        /// Portrait, so an unlisted enum value reads or writes the portrait column.
        /// </summary>
        private string GetUserImageColumnName(MELNEMEX.StaffData.Entity.UserImageType imagetype)
        {
            // Preset to Portrait so that the default branch still yields a real column name
            // instead of null, which would otherwise produce broken SQL text in both callers.
            string sImageColumn = "Portrait";
            switch (imagetype)
            {
                case MELNEMEX.StaffData.Entity.UserImageType.个人肖像:
                    sImageColumn = "Portrait";
                    break;
                // The two kinds that follow map to Card1 and Card2; together with the two after
                // them these give four separate columns, so each kind is stored in its own column
                // apart from the portrait.
                case MELNEMEX.StaffData.Entity.UserImageType.身份证照片1:
                    sImageColumn = "Card1";
                    break;
                case MELNEMEX.StaffData.Entity.UserImageType.身份证照片2:
                    sImageColumn = "Card2";
                    break;
                // These two kinds continue the Card numbering as Card3 and Card4.
                case MELNEMEX.StaffData.Entity.UserImageType.名片1:
                    sImageColumn = "Card3";
                    break;
                case MELNEMEX.StaffData.Entity.UserImageType.名片2:
                    sImageColumn = "Card4";
                    break;
                default:
                    break;
            }
            // The result is always one of the five fixed names, so whatever the input, the SQL
            // text built by the callers only ever names one of those five columns.
            return sImageColumn;
        }


        /// <summary>
        /// 设置人员的图像
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
        public bool UpdatePersonImageBytes(MELNEMEX.StaffData.Entity.UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            // Same column lookup as the read path, so bytes written under an image kind are read
            // back under that same kind.
            string sImageColumn = GetUserImageColumnName(imagetype);
            // For the kind mapped to Card2 the statement is Update <table> SET Card2=@myblodb
            // WHERE ID=@ID, touching only that one column of the matching row and leaving the
            // other staff fields alone.
            string strCmd = string.Format("Update {0} SET {1}=@myblodb WHERE ID=@ID", this.tableName, sImageColumn);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = this.CreateDatabase();
            DbCommand dbCmd = db.GetSqlStringCommand(strCmd);
            // The bytes are bound as a binary parameter rather than written into the SQL text;
            // this method does no check on imageBytes before binding it.
            db.AddInParameter(dbCmd, "@myblodb", DbType.Binary, imageBytes);
            db.AddInParameter(dbCmd, "@ID", DbType.String, staffId);
            // True when at least one row changed; an ID that matches no row gives false instead of
            // throwing, so callers must check the result to learn whether anything was saved.
            return db.ExecuteNonQuery(dbCmd) > 0;
        }

		#endregion
		#endregion
	}
} 
