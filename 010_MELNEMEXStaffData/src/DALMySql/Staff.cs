/*
 * MySQL data access for StaffInfo records, built on BaseDALMySql. It turns reader rows into
 * entities and entities back into column-to-value hashtables for the inherited base class, and
 * gives a display label for each column. Image bytes live in separate blob columns outside those
 * maps. Both image methods call GetColumnOfImageType to pick that column, then build SQL from the
 * column and the inherited tableName, with the ID and bytes sent as parameters. Instance returns a
 * fresh object on each read, so callers share no state through it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq.Expressions;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// staff数据层
    /// </summary>
    /// 
    public class Staff : BaseDALMySql<StaffInfo>, IStaff
    {	
        /// <summary>
        /// Each get builds a new Staff, so two reads of Instance never return the same object.
        /// </summary>
        public static Staff Instance
        {
            get
            {
                return new Staff();                
            }
        }

        /// <summary>
        /// 把DataReader实例 转换成实体对象
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffInfo model = new StaffInfo();
            // The wrapper reads each field by column name, so the order of columns in the result
            // set does not matter.
            SmartDataReader dataReader2 = new SmartDataReader(dataReader);

            // The same column names appear again as keys in GetHashByEntity and
            // GetColumnNameAlias, so a new field has to be added to all three lists.
            model.ID = dataReader2.GetString("ID");
            model.Name = dataReader2.GetString("Name");
            model.Sex = dataReader2.GetString("Sex");
            // BirthDate, PartyDate, CreateTime and EditTime are read as DateTime. ServingDate,
            // WorkingDate and the other date-like fields are read as strings.
            model.BirthDate = dataReader2.GetDateTime("BirthDate");
            model.Political = dataReader2.GetString("Political");
            model.PartyDate = dataReader2.GetDateTime("PartyDate");
            model.Nationality = dataReader2.GetString("Nationality");
            model.NativePlace = dataReader2.GetString("NativePlace");
            model.OfficialRank = dataReader2.GetString("OfficialRank");
            model.ServingDate = dataReader2.GetString("ServingDate");
            model.WorkingDate = dataReader2.GetString("WorkingDate");
            model.HighestEducation = dataReader2.GetString("HighestEducation");
            model.EducationDate = dataReader2.GetString("EducationDate");
            model.HighestDegree = dataReader2.GetString("HighestDegree");
            model.DegreeDate = dataReader2.GetString("DegreeDate");
            model.MarriageStatus = dataReader2.GetString("MarriageStatus");
            model.Titles = dataReader2.GetString("Titles");
            model.TitlesDate = dataReader2.GetString("TitlesDate");
            model.ChildStatus = dataReader2.GetString("ChildStatus");
            model.UserIdentity = dataReader2.GetString("UserIdentity");
            model.Email = dataReader2.GetString("Email");
            model.Mobile = dataReader2.GetString("Mobile");
            model.OfficePhone = dataReader2.GetString("OfficePhone");
            model.HomePhone = dataReader2.GetString("HomePhone");
            model.Academic = dataReader2.GetString("Academic");
            model.Research = dataReader2.GetString("Research");
            model.Introduce = dataReader2.GetString("Introduce");
            model.Note = dataReader2.GetString("Note");
            model.AttachGUID = dataReader2.GetString("AttachGUID");
            model.CheckUser = dataReader2.GetString("CheckUser");
            model.Creator = dataReader2.GetString("Creator");
            model.CreateTime = dataReader2.GetDateTime("CreateTime");
            model.Editor = dataReader2.GetString("Editor");
            model.EditTime = dataReader2.GetDateTime("EditTime");
            model.Dept_ID = dataReader2.GetString("Dept_ID");
            model.Company_ID = dataReader2.GetString("Company_ID");

            return model;
        }

        /// <summary>
        /// 根据一个实体获得此实体对应的列名-参数名
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo model = obj;
            // The keys are column names. Hashtable.Add throws ArgumentException on a repeated key,
            // so each column may be listed only once.
            Hashtable hashtable = new Hashtable();
            // ID is part of the map, so the hashtable holds the key column as well as the data
            // columns.
            hashtable.Add("ID", model.ID);
            hashtable.Add("Name", model.Name);
            hashtable.Add("Sex", model.Sex);
            hashtable.Add("BirthDate", model.BirthDate);
            hashtable.Add("Political", model.Political);
            hashtable.Add("PartyDate", model.PartyDate);
            hashtable.Add("Nationality", model.Nationality);
            hashtable.Add("NativePlace", model.NativePlace);
            hashtable.Add("OfficialRank", model.OfficialRank);
            hashtable.Add("ServingDate", model.ServingDate);
            hashtable.Add("WorkingDate", model.WorkingDate);
            hashtable.Add("HighestEducation", model.HighestEducation);
            hashtable.Add("EducationDate", model.EducationDate);
            hashtable.Add("HighestDegree", model.HighestDegree);
            hashtable.Add("DegreeDate", model.DegreeDate);
            hashtable.Add("MarriageStatus", model.MarriageStatus);
            hashtable.Add("Titles", model.Titles);
            hashtable.Add("TitlesDate", model.TitlesDate);
            hashtable.Add("ChildStatus", model.ChildStatus);
            hashtable.Add("UserIdentity", model.UserIdentity);
            hashtable.Add("Email", model.Email);
            hashtable.Add("Mobile", model.Mobile);
            hashtable.Add("OfficePhone", model.OfficePhone);
            hashtable.Add("HomePhone", model.HomePhone);
            hashtable.Add("Academic", model.Academic);
            hashtable.Add("Research", model.Research);
            hashtable.Add("Introduce", model.Introduce);
            hashtable.Add("Note", model.Note);
            hashtable.Add("AttachGUID", model.AttachGUID);
            hashtable.Add("CheckUser", model.CheckUser);
            hashtable.Add("Creator", model.Creator);
            hashtable.Add("CreateTime", model.CreateTime);
            hashtable.Add("Editor", model.Editor);
            hashtable.Add("EditTime", model.EditTime);
            hashtable.Add("Dept_ID", model.Dept_ID);
            hashtable.Add("Company_ID", model.Company_ID);
            return hashtable;
        }


        /// <summary>
        /// 获得 实体列名-别名 对应表
        /// </summary>
        /// <returns></returns>
        public override  Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column name to its Chinese display label; ID keeps its own name. The keys
            // match those in GetHashByEntity. A repeated key would make the collection initializer
            // throw when this method is called.
            Dictionary<string, string> d = new Dictionary<string, string> { 
                {"ID","ID"},
                {"Name","姓名"},
                {"Sex","性别"},
                {"BirthDate","出生日期"},
                {"Political","政治面貌"},
                {"PartyDate","入党日期"},
                {"Nationality","民族"},
                {"NativePlace","籍贯"},
                {"OfficialRank","行政级别"},
                {"ServingDate","任职日期"},
                {"WorkingDate","参加工作日期"},
                {"HighestEducation","最高学历"},
                {"EducationDate","获得学历日期"},
                {"HighestDegree","最高学位"},
                {"DegreeDate","获得学位日期"},
                {"MarriageStatus","婚姻状态"},
                {"Titles","职称"},
                {"TitlesDate","获得职称日期"},
                {"ChildStatus","子女情况"},
                {"UserIdentity","身份证号"},
                {"Email","电子邮件"},
                {"Mobile","手机"},
                {"OfficePhone","办公电话"},
                {"HomePhone","住宅电话"},
                {"Academic","学术团体任职"},
                {"Research","研究方向"},
                {"Introduce","工作简介"},
                {"Note","备注"},
                {"AttachGUID","附件GUID"},
                {"CheckUser","审核人"},
                {"Creator","创建者ID"},
                {"CreateTime","创建时间"},
                {"Editor","修改者ID"},
                {"EditTime","修改时间"},
                {"Dept_ID","所在部门"},
                {"Company_ID","所在机构"}
            };
            return d;
        }




        /// <summary>
        /// 获得个人肖像，身份证照片，名片，人大代表名片 等照片
        /// </summary>
        /// <param name="imagetype"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            //根据用户类别，配置包含照片字段的数据库列名
            string column = GetColumnOfImageType(imagetype);
            // A column name cannot be a SQL parameter, so it is put into the text inside MySQL
            // backticks. It comes only from the fixed names in GetColumnOfImageType, while the
            // staff ID goes in as the @ID parameter.
            string sql = string.Format("select `{0}` from {1} where ID=@ID", column, tableName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "@ID", DbType.String, staffId);
            
            byte[] value = null;
            // The using block disposes the reader on both normal exit and exceptions.
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                //将字段类型转换为整型byte数组
                if (reader.Read())
                {
                    // Only one column is selected, so reader[0] and GetOrdinal(column) point at
                    // the same field. A NULL value gives null and is not cast to byte[].
                    value = reader.IsDBNull(reader.GetOrdinal(column)) ? null : (byte[])reader[0];
                }
            }

            // Null means either that no row matched staffId, because Read returned false, or that
            // the image column was NULL.
            return value;
        }

        /// <summary>
        /// 根据类型获得数据库存储字段类型
        /// </summary>
        /// <param name="e">用户附件类型</param>
        /// <returns></returns>
        private string GetColumnOfImageType(UserImageType e)
        {
            // Card1 is the fallback, so an enum value not listed in the switch reads and writes
            // the Card1 column.
            string t = "Card1";
            switch (e)
            {
                case UserImageType.个人肖像:
                    t = "Portrait";
                    break;
                case UserImageType.身份证照片1:
                    t = "Card1";
                    break;
                case UserImageType.身份证照片2:
                    t = "Card2";
                    break;
                // 名片1 and 名片2 are stored in Card3 and Card4, not in columns named after them.
                case UserImageType.名片1:
                    t = "Card3";
                    break;
                case UserImageType.名片2:
                    t = "Card4";
                    break;
            }
            return t;
        }

        /// <summary>
        /// 根据个人肖像，证件照片（身份证，名片，公务员证件）照片类型 更新图片字节码
        /// </summary>
        /// <param name="imagetype">图片类型</param>
        /// <param name="staffId">用户id</param>
        /// <param name="imageBytes"></param>
        /// <returns></returns>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string colName = GetColumnOfImageType(imagetype);
            // As in GetPersonImageBytes, the column name is put into the SQL text in backticks,
            // and both values are sent as parameters.
            string sql = string.Format("update {0} set `{1}`=@v1 where ID = @ID", tableName, colName);

            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);

            // The bytes are sent as DbType.Binary, so the blob is written as raw data, not as
            // text.
            db.AddInParameter(dbCommand, "@v1", DbType.Binary, imageBytes);
            db.AddInParameter(dbCommand, "@ID", DbType.String, staffId);

            // Returns true only if the update touched at least one row; an unknown staffId gives
            // false and no exception.
            return db.ExecuteNonQuery(dbCommand) > 0;
        }
    }
}//end namespace
