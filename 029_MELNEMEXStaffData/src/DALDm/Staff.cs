/*
 * Maps staff records between database rows and StaffInfo objects, and reads and writes the image
 * columns that the ordinary row mapping leaves out. DataReaderToEntity turns a row into an entity
 * and GetHashByEntity turns an entity back into a column-name keyed table, overriding hooks
 * declared by BaseDALDm. GetColumnNameAlias supplies a display caption for each property. The
 * image methods first pick a column through GetfieldNameByImageType and then run their own
 * parameterized SQL against the base class's tableName.
 */
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System;

namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 人员管理表操作类。
    /// </summary>
    public class Staff : BaseDALDm<StaffInfo>, IStaff
    {
        /// <summary>
        /// 返回一个本类的实例
        /// </summary>
        public static Staff Instance
        {
            // Each access builds a new Staff object, so callers never share one instance through
            // this property.
            get
            {
                return new Staff();
            }
        }
        /// <summary>
        /// 实体类DataReader转成Entity
        /// </summary>
        /// <param name="dataReader">数据集</param>
        /// <returns>实体</returns>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Only BirthDate, PartyDate, CreateTime and EditTime are read as DateTime. The other
            // date-like columns, such as ServingDate and DegreeDate, are read as strings. The
            // image columns are not read here; GetPersonImageBytes loads them.
            StaffInfo entity = new StaffInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Name = dr.GetString("Name");
            entity.Sex = dr.GetString("Sex");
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
            return entity;
        }
        /// <summary>
        /// 实体类转成HashTable
        /// </summary>
        /// <param name="obj">实体类</param>
        /// <returns>HASH表</returns>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            // The keys are the table's column names, in the same set as DataReaderToEntity.
            // Portrait and the Card columns have no entry, so image data is written only through
            // UpdatePersonImageBytes.
            StaffInfo entity = obj;
            return new Hashtable(){
            {"ID",entity.ID},
            {"Name",entity.Name},
            {"Sex",entity.Sex},
            {"BirthDate",entity.BirthDate},
            {"Political",entity.Political},
            {"PartyDate",entity.PartyDate},
            {"Nationality",entity.Nationality},
            {"NativePlace",entity.NativePlace},
            {"OfficialRank",entity.OfficialRank},
            {"ServingDate",entity.ServingDate},
            {"WorkingDate",entity.WorkingDate},
            {"HighestEducation",entity.HighestEducation},
            {"EducationDate",entity.EducationDate},
            {"HighestDegree",entity.HighestDegree},
            {"DegreeDate",entity.DegreeDate},
            {"MarriageStatus",entity.MarriageStatus},
            {"Titles",entity.Titles},
            {"TitlesDate",entity.TitlesDate},
            {"ChildStatus",entity.ChildStatus},
            {"UserIdentity",entity.UserIdentity},
            {"Email",entity.Email},
            {"Mobile",entity.Mobile},
            {"OfficePhone",entity.OfficePhone},
            {"HomePhone",entity.HomePhone},
            {"Academic",entity.Academic},
            {"Research",entity.Research},
            {"Introduce",entity.Introduce},
            {"Note",entity.Note},
            {"AttachGUID",entity.AttachGUID},
            {"CheckUser",entity.CheckUser},
            {"Creator",entity.Creator},
            {"CreateTime",entity.CreateTime},
            {"Editor",entity.Editor},
            {"EditTime",entity.EditTime},
            {"Dept_ID",entity.Dept_ID},
            {"Company_ID",entity.Company_ID}
            };
        }
        /// <summary>
        /// GetColumnNameAlias
        /// </summary>
        /// <returns>返回property和Column的别名Hash</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are property names and values are the display captions. The set matches the
            // entity mapping plus Portrait, which is in neither DataReaderToEntity nor
            // GetHashByEntity.
            return new Dictionary<string, string>() {
            {"ID",""},
            {"Name","标题"},
            {"Sex","性别"},
            {"BirthDate","出生日期"},
            {"Political","党派"},
            {"PartyDate","入党时间"},
            {"Nationality","民族"},
            {"NativePlace","籍贯"},
            {"OfficialRank","公务员级别"},
            {"ServingDate","参加工作时间"},
            {"WorkingDate","来院工作时间"},
            {"HighestEducation","最高学历"},
            {"EducationDate","学历时间"},
            {"HighestDegree","最高学位"},
            {"DegreeDate","学位时间"},
            {"MarriageStatus","婚姻状况"},
            {"Titles","职称级别"},
            {"TitlesDate","职称时间"},
            {"ChildStatus","子女状况"},
            {"UserIdentity","身份证号"},
            {"Email","Email地址"},
            {"Mobile","手机号码"},
            {"OfficePhone","单位电话号码"},
            {"HomePhone","家庭电话号码"},
            {"Academic","学术成果"},
            {"Research","科室研究"},
            {"Introduce","个人简介"},
            {"Note","备注"},
            {"Portrait","个人肖像"},
            {"AttachGUID","附件ID"},
            {"CheckUser","审核人"},
            {"Creator","创建者"},
            {"CreateTime","创建时间"},
            {"Editor","编辑人"},
            {"EditTime","编辑时间"},
            {"Dept_ID","科室ID"},
            {"Company_ID","单位ID"}
        };
        }

        /// <summary>
        /// 获取当前人员的个人肖像
        /// </summary>
        /// <param name="imagetype">类型</param>
        /// <param name="staffId">当前人员ID</param>
        /// <returns>图片二进制流</returns>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name is spliced into the SQL text. It always comes from the fixed set of
            // five names in GetfieldNameByImageType, and the staff ID goes in as a parameter.
            string fieldname = GetfieldNameByImageType(imagetype);
            string sql = string.Format("select {0} from {1} where ID=@ID", fieldname, tableName);
            Database db = CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "ID", DbType.String, staffId);
            byte[] result = null;
            // The reader is disposed by the using block even if reading throws. If no row matches
            // staffId, result stays null.
            using (IDataReader reader = db.ExecuteReader(dbCommand))
            {
                if (reader.Read())
                {
                    // Only the chosen column is selected, so GetOrdinal(fieldname) and reader[0]
                    // point at the same column. A database NULL yields null rather than an empty
                    // array.
                    result = reader.IsDBNull(reader.GetOrdinal(fieldname)) ? null : (byte[])(reader[0]);
                }
            }
            return result;
        }

        /// <summary>
        /// 获取当当前的图片类型
        /// </summary>
        /// <param name="e">图片类型</param>
        /// <returns>字段名称</returns>
        private string GetfieldNameByImageType(UserImageType e)
        {
            // Any value not listed in the switch falls back to the Portrait column.
            string fieldname = "Portrait";
            switch (e)
            {
                case UserImageType.个人肖像:
                    fieldname = "Portrait";
                    break;
                case UserImageType.身份证照片1:
                    fieldname = "Card1";
                    break;
                case UserImageType.身份证照片2:
                    fieldname = "Card2";
                    break;
                // The business-card types map to Card3 and Card4, after the two ID-card photos in
                // Card1 and Card2.
                case UserImageType.名片1:
                    fieldname = "Card3";
                    break;
                case UserImageType.名片2:
                    fieldname = "Card4";
                    break;
            }
            return fieldname;
        }

        /// <summary>
        /// 更新图片文件
        /// </summary>
        /// <param name="imagetype">类型</param>
        /// <param name="staffId">当前人员ID</param>
        /// <param name="imageBytes">图片二进制流</param>
        /// <returns>是否更新成功</returns>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            var imageFileName = GetfieldNameByImageType(imagetype);

            // The parameter is named after the column. For example, 身份证照片1 gives "update <table>
            // set Card1=@Card1 where ID=@ID".
            string sql = string.Format("update {0} set {1}=@{1} where ID=@ID",

                tableName, imageFileName);
            Database db = this.CreateDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            // imageBytes is bound as a binary parameter, so the bytes never become part of the SQL
            // text.
            db.AddInParameter(cmd, imageFileName, DbType.Binary, imageBytes);
            db.AddInParameter(cmd, "ID", DbType.String, staffId);
            // The method returns true when at least one row was updated. It returns false when no
            // row has this ID.
            return db.ExecuteNonQuery(cmd) > 0;
        }
    }
}
