/*
 * Maps staff records between database rows and StaffInfo objects for a MySQL-backed generic base
 * class, and reads and writes the staff table's image columns directly. The overridden
 * DataReaderToEntity and GetHashByEntity turn a reader row into an entity and an entity into a
 * table keyed by column name. GetColumnNameAlias pairs column names with display captions. The
 * image methods resolve a UserImageType to a column through GetPersonImageFieldName, then run
 * their own parameterized command against the inherited tableName on a Database from the inherited
 * CreateDatabase. Image columns appear in neither the entity mapping nor the hash, so in this file
 * images move only through the byte methods.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;


namespace MELNEMEX.StaffData.DALMySql
{

    ///<summary>
    ///员工档案表Staff数据访问层DAL
    ///</summary>
    public class Staff : BaseDALMySql<StaffInfo>, MELNEMEX.StaffData.IDAL.IStaff
    {
        #region 构造函数
        /// <summary>
        /// Each read builds a fresh Staff, so callers never share one instance and no state carries
        /// over between uses.
        /// </summary>
        public static Staff Instance
        {
            get
            {
                return new Staff();
            }
        }
 
        #endregion

        #region DataReaderToEntity

        /// <summary>
        /// Copies the current reader row into a new StaffInfo by column name through
        /// SmartDataReader, so the reader must already be positioned on a row. BirthDate,
        /// PartyDate, CreateTime and EditTime are read as DateTime. The other date-like columns,
        /// such as ServingDate and DegreeDate, are read as strings, so those properties keep
        /// whatever text the column holds. Image columns are not read here.
        /// </summary>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffInfo entity  = new StaffInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetString(StaffInfo.FieldID);
            entity.Name = sdr.GetString(StaffInfo.FieldName);
            entity.Sex = sdr.GetString(StaffInfo.FieldSex);
            entity.BirthDate = sdr.GetDateTime(StaffInfo.FieldBirthDate);
            entity.Political = sdr.GetString(StaffInfo.FieldPolitical);
            entity.PartyDate = sdr.GetDateTime(StaffInfo.FieldPartyDate);
            entity.Nationality = sdr.GetString(StaffInfo.FieldNationality);
            entity.NativePlace = sdr.GetString(StaffInfo.FieldNativePlace);
            entity.OfficialRank = sdr.GetString(StaffInfo.FieldOfficialRank);
            entity.ServingDate = sdr.GetString(StaffInfo.FieldServingDate);
            entity.WorkingDate = sdr.GetString(StaffInfo.FieldWorkingDate);
            entity.HighestEducation = sdr.GetString(StaffInfo.FieldHighestEducation);
            entity.EducationDate = sdr.GetString(StaffInfo.FieldEducationDate);
            entity.HighestDegree = sdr.GetString(StaffInfo.FieldHighestDegree);
            entity.DegreeDate = sdr.GetString(StaffInfo.FieldDegreeDate);
            entity.MarriageStatus = sdr.GetString(StaffInfo.FieldMarriageStatus);
            entity.Titles = sdr.GetString(StaffInfo.FieldTitles);
            entity.TitlesDate = sdr.GetString(StaffInfo.FieldTitlesDate);
            entity.ChildStatus = sdr.GetString(StaffInfo.FieldChildStatus);
            entity.UserIdentity = sdr.GetString(StaffInfo.FieldUserIdentity);
            entity.Email = sdr.GetString(StaffInfo.FieldEmail);
            entity.Mobile = sdr.GetString(StaffInfo.FieldMobile);
            entity.OfficePhone = sdr.GetString(StaffInfo.FieldOfficePhone);
            entity.HomePhone = sdr.GetString(StaffInfo.FieldHomePhone);
            entity.Academic = sdr.GetString(StaffInfo.FieldAcademic);
            entity.Research = sdr.GetString(StaffInfo.FieldResearch);
            entity.Introduce = sdr.GetString(StaffInfo.FieldIntroduce);
            entity.Note = sdr.GetString(StaffInfo.FieldNote);
            entity.AttachGUID = sdr.GetString(StaffInfo.FieldAttachGUID);
            entity.CheckUser = sdr.GetString(StaffInfo.FieldCheckUser);
            entity.Creator = sdr.GetString(StaffInfo.FieldCreator);
            entity.CreateTime = sdr.GetDateTime(StaffInfo.FieldCreateTime);
            entity.Editor = sdr.GetString(StaffInfo.FieldEditor);
            entity.EditTime = sdr.GetDateTime(StaffInfo.FieldEditTime);
            entity.Dept_ID = sdr.GetString(StaffInfo.FieldDept_ID);
            entity.Company_ID = sdr.GetString(StaffInfo.FieldCompany_ID);
            return entity;
        }

        #endregion

        #region GetHashByEntity

        /// <summary>
        /// Builds a table from column name to value covering every field that DataReaderToEntity
        /// reads, ID included. Hashtable.Add throws ArgumentException if two field constants share
        /// a name, so each StaffInfo field constant used here must be distinct. Image columns are
        /// left out.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo entity = obj;

            Hashtable ht = new Hashtable();
            ht.Add(StaffInfo.FieldID,entity.ID);
            ht.Add(StaffInfo.FieldName,entity.Name);
            ht.Add(StaffInfo.FieldSex,entity.Sex);
            ht.Add(StaffInfo.FieldBirthDate,entity.BirthDate);
            ht.Add(StaffInfo.FieldPolitical,entity.Political);
            ht.Add(StaffInfo.FieldPartyDate,entity.PartyDate);
            ht.Add(StaffInfo.FieldNationality,entity.Nationality);
            ht.Add(StaffInfo.FieldNativePlace,entity.NativePlace);
            ht.Add(StaffInfo.FieldOfficialRank,entity.OfficialRank);
            ht.Add(StaffInfo.FieldServingDate,entity.ServingDate);
            ht.Add(StaffInfo.FieldWorkingDate,entity.WorkingDate);
            ht.Add(StaffInfo.FieldHighestEducation,entity.HighestEducation);
            ht.Add(StaffInfo.FieldEducationDate,entity.EducationDate);
            ht.Add(StaffInfo.FieldHighestDegree,entity.HighestDegree);
            ht.Add(StaffInfo.FieldDegreeDate,entity.DegreeDate);
            ht.Add(StaffInfo.FieldMarriageStatus,entity.MarriageStatus);
            ht.Add(StaffInfo.FieldTitles,entity.Titles);
            ht.Add(StaffInfo.FieldTitlesDate,entity.TitlesDate);
            ht.Add(StaffInfo.FieldChildStatus,entity.ChildStatus);
            ht.Add(StaffInfo.FieldUserIdentity,entity.UserIdentity);
            ht.Add(StaffInfo.FieldEmail,entity.Email);
            ht.Add(StaffInfo.FieldMobile,entity.Mobile);
            ht.Add(StaffInfo.FieldOfficePhone,entity.OfficePhone);
            ht.Add(StaffInfo.FieldHomePhone,entity.HomePhone);
            ht.Add(StaffInfo.FieldAcademic,entity.Academic);
            ht.Add(StaffInfo.FieldResearch,entity.Research);
            ht.Add(StaffInfo.FieldIntroduce,entity.Introduce);
            ht.Add(StaffInfo.FieldNote,entity.Note);
            ht.Add(StaffInfo.FieldAttachGUID,entity.AttachGUID);
            ht.Add(StaffInfo.FieldCheckUser,entity.CheckUser);
            ht.Add(StaffInfo.FieldCreator,entity.Creator);
            ht.Add(StaffInfo.FieldCreateTime,entity.CreateTime);
            ht.Add(StaffInfo.FieldEditor,entity.Editor);
            ht.Add(StaffInfo.FieldEditTime,entity.EditTime);
            ht.Add(StaffInfo.FieldDept_ID,entity.Dept_ID);
            ht.Add(StaffInfo.FieldCompany_ID,entity.Company_ID);
            return ht;
        }

        #endregion

        #region 列名和列别名

         //要将字段名映射为远程调用方的别名
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add throws on a repeated key, so each column can appear only once, and ID
            // gets an empty caption. Unlike the two mappings above, this list also names the
            // personal portrait image column, though not the identity-card or business-card image
            // columns.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StaffInfo.FieldID,"" ); //ID
            dict.Add(StaffInfo.FieldName, "姓名"); //姓名
            dict.Add(StaffInfo.FieldSex, "性别"); //性别
            dict.Add(StaffInfo.FieldBirthDate, "出生年月"); //出生年月
            dict.Add(StaffInfo.FieldPolitical, "政治面貌"); //政治面貌
            dict.Add(StaffInfo.FieldPartyDate, "入党时间"); //入党时间
            dict.Add(StaffInfo.FieldNationality, "民族"); //民族
            dict.Add(StaffInfo.FieldNativePlace, "籍贯"); //籍贯
            dict.Add(StaffInfo.FieldOfficialRank, "职务"); //职务
            dict.Add(StaffInfo.FieldServingDate, "任现职时间"); //任现职时间
            dict.Add(StaffInfo.FieldWorkingDate, "参加工作时间"); //参加工作时间
            dict.Add(StaffInfo.FieldHighestEducation, "全日制文化程度"); //全日制文化程度
            dict.Add(StaffInfo.FieldEducationDate, "文化程度取得时间"); //文化程度取得时间
            dict.Add(StaffInfo.FieldHighestDegree, "全日制学位"); //全日制学位
            dict.Add(StaffInfo.FieldDegreeDate, "学位取得时间"); //学位取得时间
            dict.Add(StaffInfo.FieldMarriageStatus, "婚姻状况"); //婚姻状况
            dict.Add(StaffInfo.FieldTitles, "专业技术职称"); //专业技术职称
            dict.Add(StaffInfo.FieldTitlesDate, "职称聘定时间"); //职称聘定时间
            dict.Add(StaffInfo.FieldChildStatus, "子女在教育情况"); //子女在教育情况
            dict.Add(StaffInfo.FieldUserIdentity, "身份证号"); //身份证号
            dict.Add(StaffInfo.FieldEmail, "E-Mail"); //E-Mail
            dict.Add(StaffInfo.FieldMobile, "手机"); //手机
            dict.Add(StaffInfo.FieldOfficePhone, "办公电话"); //办公电话
            dict.Add(StaffInfo.FieldHomePhone, "家庭固话"); //家庭固话
            dict.Add(StaffInfo.FieldAcademic, "学术团体"); //学术团体
            dict.Add(StaffInfo.FieldResearch, "研究领域"); //研究领域
            dict.Add(StaffInfo.FieldIntroduce, "简介"); //简介
            dict.Add(StaffInfo.FieldNote, "备注"); //备注
            dict.Add(StaffInfo.FieldIMGPersonImg, "个人肖像"); //个人肖像
            dict.Add(StaffInfo.FieldAttachGUID, "附件说明"); //附件说明
            dict.Add(StaffInfo.FieldCheckUser, "审批人"); //审批人
            dict.Add(StaffInfo.FieldCreator, "创建人"); //创建人
            dict.Add(StaffInfo.FieldCreateTime, "创建时间"); //创建时间
            dict.Add(StaffInfo.FieldEditor, "修改人"); //修改人
            dict.Add(StaffInfo.FieldEditTime, "修改时间"); //修改时间
            dict.Add(StaffInfo.FieldDept_ID, "所在部门"); //所在部门
            dict.Add(StaffInfo.FieldCompany_ID, "所在单位"); //所在单位
            return dict;
        } 

        #endregion

        #region 其他方法

        /// <summary>
        /// Returns the raw bytes stored in the image column that imagetype selects, for the staff
        /// row whose id equals staffId. It yields null both when no row matches and when the column
        /// holds NULL, so callers cannot tell those two cases apart from the result.
        /// </summary>
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            string fieldName = GetPersonImageFieldName(imagetype);
            // Column and table names cannot be bound as parameters, so they are formatted into the
            // text. Only staffId travels as a parameter, under the ?staffId name that the
            // AddInParameter call below uses.
            string sqlStr = string.Format("SELECT {0} from {1}  where id=?staffId", fieldName, this.tableName);
            Database database = this.CreateDatabase();  
            DbCommand dbCommand = database.GetSqlStringCommand(sqlStr);
            database.AddInParameter(dbCommand, "?staffId", DbType.String, staffId);

            byte[] bytresult =null;
            // The using block disposes the reader even if the read or the byte-array cast throws.
            using (IDataReader reader = database.ExecuteReader(dbCommand))
            {
                // Only the first row is read. The select has a single column, so reader[0] is the
                // same column that GetOrdinal(fieldName) checks for NULL.
                if (reader.Read())
                {
                    bytresult = reader.IsDBNull(reader.GetOrdinal(fieldName)) ? null : (byte[])reader[0];
                }
            }
            return bytresult;
        }

        /// <summary>
        /// Maps an image kind to its column name in the staff table. An enum value not listed in
        /// the switch falls back to the personal portrait column, because fieldName starts with
        /// that value and there is no default case to change it.
        /// </summary>
        private string GetPersonImageFieldName(UserImageType type)
        {
           string fieldName = StaffInfo.FieldIMGPersonImg;
            switch (type)
            {
                case UserImageType.个人肖像:
                    fieldName = StaffInfo.FieldIMGPersonImg;
                    break;
                case UserImageType.身份证照片1:
                    fieldName = StaffInfo.FieldIMGUserIdentityImg1;
                    break;
                case UserImageType.身份证照片2:
                    fieldName = StaffInfo.FieldIMGUserIdentityImg2;
                    break;
                case UserImageType.名片1:
                    fieldName = StaffInfo.FieldIMGCardPhoto1;
                    break;
                case UserImageType.名片2:
                    fieldName = StaffInfo.FieldIMGCardPhoto2;
                    break;
            }

            return fieldName;
        }

        /// <summary>
        /// Writes imageBytes into the image column that imagetype selects, for the row whose id is
        /// staffId. The SQL is built the same way as in GetPersonImageBytes: names are formatted
        /// into the text and values are parameters.
        /// </summary>
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string fieldName = GetPersonImageFieldName(imagetype);
            string sqlStr = string.Format("update {0}  set {1}=?imageBytes where id=?staffId",  this.tableName,fieldName);
            Database database = this.CreateDatabase();  
            DbCommand dbCommand = database.GetSqlStringCommand(sqlStr);
            database.AddInParameter(dbCommand, "?imageBytes", DbType.Binary, imageBytes);
            database.AddInParameter(dbCommand, "?staffId", DbType.String, staffId);
            // ExecuteNonQuery returns the affected-row count, so one updated row gives true and no
            // row with that id gives 0, hence false.
            return database.ExecuteNonQuery(dbCommand) > 0;
        }

        #endregion
    }
}
