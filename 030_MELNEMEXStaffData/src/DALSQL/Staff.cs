/*
 * Converts staff records between database rows and StaffInfo objects, gives display labels for the
 * staff columns, and reads or writes one image column of a staff row by ID. DataReaderToEntity and
 * GetHashByEntity override members of BaseDALSQL<StaffInfo> and use the same set of column names.
 * The image columns are not part of that mapping. GetPersonImageBytes and UpdatePersonImageBytes
 * both get their column from GetImageColumnName, so reading and writing an image type always
 * target the same column. Each of these calls creates its own Database through CreateDatabase and
 * uses the inherited tableName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    ///  人员信息数据访问类
    /// </summary>

    public class Staff : BaseDALSQL<StaffInfo>, IStaff
    {
        /// <summary>
        /// 得到接口的实例.
        /// </summary>
        public static Staff Instance
        {
            get
            {
                // Every access builds a new Staff, so callers share no instance and no state.
                return new Staff();
            }
        }

        /// <summary>
        /// 将一个DataReader对象转换为一个实体对象.
        /// </summary>
        /// <param name="dataReader">给定的DataReader对象.</param>
        /// <returns>转换后的实体对象.</returns>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
           
            StaffInfo entity = new StaffInfo();
            // SmartDataReader reads values by column name rather than by position, so the column
            // order in the query does not matter here.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Name = dr.GetString("Name");
            entity.Sex = dr.GetString("Sex");
            // Only BirthDate, PartyDate, CreateTime and EditTime are read as DateTime. Date-like
            // fields such as ServingDate, EducationDate and TitlesDate are read with GetString.
            entity.BirthDate = dr.GetDateTime("BirthDate");
            entity.Political = dr.GetString("Political");
            entity.PartyDate = dr.GetDateTime("PartyDate");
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
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.CheckUser = dr.GetString("CheckUser");
            entity.Creator = dr.GetString("Creator");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");
            // Portrait and Card1 to Card4 are not read here. A loaded entity carries no image
            // bytes, and GetPersonImageBytes fetches them on demand.
            return entity;
        }

        /// <summary>
        /// 将一个实体类转换为一个HashTable.
        /// </summary>
        /// <param name="obj">给定的实体类.</param>
        /// <returns>转换后的HashTable.</returns>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo entity = obj;
            // The keys are the same column names that DataReaderToEntity reads. Hashtable.Add
            // throws on a duplicate key, so each column may be added only once.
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

            // The hash has no image columns, so image bytes are written through
            // UpdatePersonImageBytes instead.
            return ht;
        }

        /// <summary>
        /// 获得扩展属性中文名称的字典
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {

            // These are display labels keyed by column name. Dictionary.Add throws on a duplicate
            // key.
            var result = new Dictionary<string, string>();
            // ID maps to an empty label.
            result.Add("ID", "");
            result.Add("Name", "姓名");
            result.Add("Sex", "性别");
            result.Add("BirthDate", "出生日期");
            result.Add("Political", "政治面貌");
            result.Add("PartyDate", "入党时间");
            result.Add("Nationality", "民族");
            result.Add("NativePlace", "籍贯");
            result.Add("OfficialRank", "职务");
            result.Add("ServingDate", "参加工作时间");
            result.Add("WorkingDate", "进入本单位时间");
            result.Add("HighestEducation", "学历");
            result.Add("EducationDate", "学历获得时间");
            result.Add("HighestDegree", "学位");
            result.Add("DegreeDate", "学位获得时间");
            result.Add("MarriageStatus", "婚姻情况");
            result.Add("Titles", "职称");
            result.Add("TitlesDate", "职称获得时间");
            result.Add("ChildStatus", "子女情况");
            result.Add("UserIdentity", "身份证号");
            result.Add("Email", "Email");
            result.Add("Mobile", "移动电话");
            result.Add("OfficePhone", "工作电话");
            result.Add("HomePhone", "住宅电话");
            result.Add("Academic", "学术兼职");
            result.Add("Research", "研究方向");
            result.Add("Introduce", "个人简介");
            result.Add("Note", "备注");
            // Portrait has a label even though the entity mapping above does not carry it.
            result.Add("Portrait", "个人肖像");
            result.Add("AttachGUID", "相关附件");
            result.Add("CheckUser", "复核人");
            result.Add("Creator", "创建人");
            result.Add("CreateTime", "创建时间");
            result.Add("Editor", "编辑人");
            result.Add("EditTime", "编辑时间");
            result.Add("Dept_ID", "部门ID");
            result.Add("Company_ID", "所属公司ID");
            return result;
        }

        /// <summary>
        /// 获取人员图像，以Byte数组
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // A column name cannot be a SQL parameter, so it is formatted into the SQL text. It
            // always comes from the fixed set in GetImageColumnName. staffId is passed as the @ID
            // parameter.
            string columnName= GetImageColumnName(imagetype);
            // The query selects one column, so that column is at ordinal 0 in the reader.
            string mySql = string.Format("SELECT {0} FROM {1} WHERE ID=@ID", columnName, this.tableName);
            Database db = CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(mySql);
            db.AddInParameter(dbCommand, "ID", DbType.String, staffId);
            byte[] result = null;

            using (IDataReader dataReader = db.ExecuteReader(dbCommand))
            {
                // When no row has this ID, Read returns false and the method returns null.
                if (dataReader.Read())
                { 
                    // A database NULL also gives null, so callers cannot tell a missing row from
                    // an empty image. For example, asking for the second ID-card image of a staff
                    // member with no Card2 data gives null.
                    result= dataReader.IsDBNull(dataReader.GetOrdinal(columnName)) ? null : (byte[])dataReader[0];                    
                }
            }

            return result;
        }


        private string GetImageColumnName(UserImageType imagetype)
        {
            // The starting value is Portrait, so an enum value that no case handles falls back to
            // the portrait column.
            string columnName = "Portrait"; //默认肖像

            // The five handled image types map to five columns: 个人肖像 to Portrait, 身份证照片1 to Card1,
            // 身份证照片2 to Card2, 名片1 to Card3 and 名片2 to Card4.
            switch (imagetype)
            {
                case UserImageType.个人肖像:
                    columnName = "Portrait";
                    break;
                case UserImageType.身份证照片1:
                    columnName = "Card1";
                    break;
                case UserImageType.身份证照片2:
                    columnName = "Card2";
                    break;
                case UserImageType.名片1:
                    columnName = "Card3";
                    break;
                case UserImageType.名片2:
                    columnName = "Card4";
                    break;
            }
            return columnName;
        }
        /// <summary>
        /// 更新个人图片数据
        /// </summary>
        /// <param name="staffId"></param>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
        public bool UpdatePersonImageBytes(UserImageType imagetype,string staffId,byte[] imageBytes)
        {
            string columnName = GetImageColumnName(imagetype);

            // The column comes from the same lookup as in GetPersonImageBytes, so an image stored
            // here under one type is read back under that same type.
            string mySql=string.Format("UPDATE  {0} SET {1}=@ImageBytes WHERE ID=@ID",this.tableName ,columnName);
            Database db = CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(mySql);
            db.AddInParameter(dbCommand, "ImageBytes", DbType.Binary, imageBytes);
            db.AddInParameter(dbCommand, "ID", DbType.String, staffId);
            // The method returns true when at least one row was updated. If no staff row has the
            // ID, nothing is inserted and it returns false.
            return db.ExecuteNonQuery(dbCommand) > 0;
        }
    }
}
