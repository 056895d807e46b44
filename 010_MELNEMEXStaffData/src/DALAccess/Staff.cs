/*
 * Converts rows of the staff table to StaffInfo entities and back. DataReaderToEntity reads each
 * column by name into an entity. GetHashByEntity turns an entity into the column-value pairs used
 * for insert and update statements. GetColumnNameAlias gives the display name for each column. The
 * image columns are absent from both mappings, so ordinary reads and saves never touch them.
 * Instead they are read and written by GetPersonImageBytes and UpdatePersonImageBytes, which build
 * their own SQL around the column name that GetImageFieldName picks for a UserImageType.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALAccess
{
    /// <summary>
    /// 表WHC_StaffInfo数据访问实现类
    /// 注：本代码由CodeSmith生成器生成，请根据需要增删改方法或属性
    /// </summary>
    public class Staff : BaseDALAccess<StaffInfo>, IStaff
    {
        #region 通用的静态实例
        /// <summary>
        /// 通用的静态实例，有此方法在BLL类中不必每次Create(底层是创建Database)
        /// </summary>
        public static Staff Instance
        {
            // Each access constructs a fresh Staff, so no instance is cached or shared between
            // callers.
            get { return new Staff(); }
        }
        #endregion

        #region 从DataReader到实体的转换
        /// <summary>
        /// 从DataReader到实体的转换
        /// </summary>
        /// <param name="dataReader">根据查询生成的IDataReader(Oracle或SQL)</param>
        /// <returns>返回对应的实体</returns>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffInfo entity;
            SmartDataReader dr;
            entity = new StaffInfo();
            // SmartDataReader wraps the raw reader so columns can be read by name with typed
            // getters. Every name below must match a column returned by the base class's query.
            dr = new SmartDataReader(dataReader);
            //主键
            entity.ID = dr.GetString("ID");               ///主键
            entity.Name = dr.GetString("Name");           ///姓名
            entity.Sex = dr.GetString("Sex");             ///性别
            // BirthDate, PartyDate, CreateTime and EditTime are read as DateTime. The other
            // date-like fields, such as ServingDate and WorkingDate, are stored on the entity as
            // strings.
            entity.BirthDate = dr.GetDateTime("BirthDate");       ///出生日期
            entity.Political = dr.GetString("Political");       ///政治面貌
            entity.PartyDate = dr.GetDateTime("PartyDate");       ///入党日期
            entity.Nationality = dr.GetString("Nationality");       ///民族
            entity.NativePlace = dr.GetString("NativePlace");       ///籍贯
            entity.OfficialRank = dr.GetString("OfficialRank");   ///职务级别
            entity.ServingDate = dr.GetString("ServingDate");     ///任职时间
            entity.WorkingDate = dr.GetString("WorkingDate");     ///参加工作时间
            entity.HighestEducation = dr.GetString("HighestEducation");       ///最高学历
            entity.EducationDate = dr.GetString("EducationDate");     ///学历获取时间
            entity.HighestDegree = dr.GetString("HighestDegree");//最高学位
            entity.DegreeDate = dr.GetString("DegreeDate");       ///学位获取时间
            entity.MarriageStatus = dr.GetString("MarriageStatus");       ///婚姻状况
            entity.Titles = dr.GetString("Titles");       ///专业技术职务
            entity.TitlesDate = dr.GetString("TitlesDate");       ///获取专业技术职务时间
            entity.ChildStatus = dr.GetString("ChildStatus");       ///子女状况
            entity.UserIdentity = dr.GetString("UserIdentity");       ///公民身份证号
            entity.Email = dr.GetString("Email"); ///邮箱
            entity.Mobile = dr.GetString("Mobile"); ///手机号码
            entity.OfficePhone = dr.GetString("OfficePhone"); ///办公电话
            entity.HomePhone = dr.GetString("HomePhone");///家庭电话
            entity.Academic = dr.GetString("Academic");       ///学术特长
            entity.Research = dr.GetString("Research");       ///研究方向
            entity.Introduce = dr.GetString("Introduce");       ///简介
            entity.Note = dr.GetString("Note");       ///备注
            entity.AttachGUID = dr.GetString("AttachGUID");       ///附件GUID
            entity.CheckUser = dr.GetString("CheckUser");       ///审核人
            entity.Creator = dr.GetString("Creator");       ///创建人
            entity.CreateTime = dr.GetDateTime("CreateTime");     ///创建时间
            entity.Editor = dr.GetString("Editor");       ///修改人
            entity.EditTime = dr.GetDateTime("EditTime");     ///修改时间
            entity.Dept_ID = dr.GetString("Dept_ID");              ///部门ID
            entity.Company_ID = dr.GetString("Company_ID");       ///租户ID
            return entity;
        }
        #endregion

        #region 传入实体参数，得到对应的键值对
        /// <summary>
        /// 传入实体参数，得到对应的键值对
        /// </summary>
        /// <param name="obj">实体参数</param>
        /// <returns>返回插入、修改时SQL语句的键值对</returns>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo entity;
            Hashtable ht;
            entity = obj;
            // The keys in this Hashtable are the column names used when building insert and update
            // SQL. Hashtable.Add throws on a duplicate key, so each column may appear only once.
            ht = new Hashtable();
            //主键
            ht.Add("ID", entity.ID);///主键
            ht.Add("Name", entity.Name);///姓名
            ht.Add("Sex", entity.Sex);///性别
            ht.Add("BirthDate", entity.BirthDate);///出生日期
            ht.Add("Political", entity.Political);///政治面貌
            ht.Add("PartyDate", entity.PartyDate);///入党日期
            ht.Add("Nationality", entity.Nationality);///民族
            ht.Add("NativePlace", entity.NativePlace);///籍贯
            ht.Add("OfficialRank", entity.OfficialRank);///职务级别
            ht.Add("ServingDate", entity.ServingDate);///任职时间
            ht.Add("WorkingDate", entity.WorkingDate);///参加工作时间
            ht.Add("HighestEducation", entity.HighestEducation);///最高学历
            ht.Add("EducationDate", entity.EducationDate);///学历获取时间
            ht.Add("HighestDegree", entity.HighestDegree);///最高学位
            ht.Add("DegreeDate", entity.DegreeDate);///学位获取时间
            ht.Add("MarriageStatus", entity.MarriageStatus);///婚姻状况
            ht.Add("Titles", entity.Titles);///专业技术职务
            ht.Add("TitlesDate", entity.TitlesDate);///获取专业技术职务时间
            ht.Add("ChildStatus", entity.ChildStatus);///子女状况
            ht.Add("UserIdentity", entity.UserIdentity);///公民身份证号
            ht.Add("Email", entity.Email);///邮箱
            ht.Add("Mobile", entity.Mobile);///手机号码
            ht.Add("OfficePhone", entity.OfficePhone);///办公电话
            ht.Add("HomePhone", entity.HomePhone);///家庭电话
            ht.Add("Academic", entity.Academic);///学术特长
            ht.Add("Research", entity.Research);///研究方向
            ht.Add("Introduce", entity.Introduce);///简介
            ht.Add("Note", entity.Note);///备注
            ht.Add("AttachGUID", entity.AttachGUID);///附件GUID
            ht.Add("CheckUser", entity.CheckUser);///审核人
            ht.Add("Creator", entity.Creator);///创建人
            ht.Add("CreateTime", entity.CreateTime);///创建时间
            ht.Add("Editor", entity.Editor);///修改人
            ht.Add("EditTime", entity.EditTime);///修改时间
            ht.Add("Dept_ID", entity.Dept_ID);///部门ID
            // Img, IdentityImg1, IdentityImg2, CardImg1 and CardImg2 are left out here. Saving an
            // entity therefore leaves any stored images unchanged.
            ht.Add("Company_ID", entity.Company_ID);///租户ID
            return ht;
        }
        #endregion

        /// <summary>
        /// Maps each column name to its display caption. The keys follow the same column list as
        /// GetHashByEntity. Dictionary.Add throws if a key is repeated.
        /// </summary>
        public override Dictionary<string,string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "");
            dict.Add("Name", "姓名");
            dict.Add("Sex", "性别");
            dict.Add("BirthDate", "出生日期");
            dict.Add("Political", "政治面貌");
            dict.Add("PartyDate", "入党日期");
            dict.Add("Nationality", "民族");
            dict.Add("NativePlace", "籍贯");
            dict.Add("OfficialRank", "职务级别");
            dict.Add("ServingDate", "任职时间");
            dict.Add("WorkingDate", "参加工作时间");
            dict.Add("HighestEducation", "最高学历");
            dict.Add("EducationDate", "学历获取时间");
            dict.Add("HighestDegree", "最高学位");
            dict.Add("DegreeDate", "学位获取时间");
            dict.Add("MarriageStatus", "婚姻状况");
            dict.Add("Titles", "专业技术职务");
            dict.Add("TitlesDate", "获取专业技术职务时间");
            dict.Add("ChildStatus", "子女状况");
            dict.Add("UserIdentity", "公民身份证号");
            dict.Add("Email", "邮箱");
            dict.Add("Mobile", "手机号码1");
            dict.Add("OfficePhone", "办公电话");
            dict.Add("HomePhone", "家庭电话");
            dict.Add("Academic", "学术特长");
            dict.Add("Research", "研究方向");
            dict.Add("Introduce", "简介");
            dict.Add("Note", "备注");
            dict.Add("AttachGUID", "附件GUID");
            dict.Add("CheckUser", "审核人");
            dict.Add("Creator", "创建人");
            dict.Add("CreateTime", "创建时间");
            dict.Add("Editor", "修改人");
            dict.Add("EditTime", "修改时间");
            dict.Add("Dept_ID", "部门ID");
            dict.Add("Company_ID", "租户ID");
            return dict;
        }

        /// <summary>
        /// 读取二进制文件
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">人员Id</param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name is chosen from the enum, so the SQL can select just that one image
            // column.
            string field = GetImageFieldName(imagetype);
            // The table and column names are formatted directly into the SQL text. Only the staff
            // ID is passed as a bound parameter.
            string strSQL = string.Format("SELECT {0} FROM {1} WHERE ID=@ID", field, this.tableName);

            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSQL);
            db.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            byte[] data = null;
            // The using block disposes the reader once the single value has been read.
            using (IDataReader dataReader = db.ExecuteReader(dbCommand))
            {
                // If no row has this ID, data stays null and null is returned.
                if (dataReader.Read())
                {
                    // Only one column is selected, so index 0 and the ordinal of field refer to
                    // the same column. A database NULL yields null instead of a failed cast to
                    // byte[].
                    data = dataReader.IsDBNull(dataReader.GetOrdinal(field)) == true ? null : (byte[])(dataReader[0]);
                }
            }
            return data;
        }
        /// <summary>
        /// 获取图片类型的字段名
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string GetImageFieldName(UserImageType e)
        {
            string fieldName = "";
            // Translates each of the five UserImageType values into the table column that stores
            // that picture. Both the read method and the write method use this same mapping.
            switch (e)
            {
                case UserImageType.个人肖像:
                    fieldName = "Img";
                    break;
                case UserImageType.身份证照片1:
                    fieldName = "IdentityImg1";
                    break;
                case UserImageType.身份证照片2:
                    fieldName = "IdentityImg2";
                    break;
                case UserImageType.名片1:
                    fieldName = "CardImg1";
                    break;
                case UserImageType.名片2:
                    fieldName = "CardImg2";
                    break;
            }
            return fieldName;
        }

        /// <summary>
        /// 二进制文件保存到数据库
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">人员Id</param>
        /// <param name="imageBytes">二进制流</param>
        /// <returns></returns>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string field = GetImageFieldName(imagetype);
            // The parameter is named after the column. For example, UserImageType.身份证照片1 produces
            // UPDATE table SET IdentityImg1 = @IdentityImg1 WHERE ID=@ID.
            string strSQL = string.Format("UPDATE {0} SET {1} = @{2} WHERE ID=@ID",
                this.tableName, field, field);

            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSQL);
            // The bytes are bound as DbType.Binary under the same @column name that appears in the
            // SQL text. The parameter names and the SQL placeholders must match.
            db.AddInParameter(dbCommand, "@" + field, DbType.Binary, imageBytes);
            db.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            // Returns true when at least one row was changed. An ID that matches no row gives
            // false.
            return db.ExecuteNonQuery(dbCommand) > 0;
        }
    }
}
