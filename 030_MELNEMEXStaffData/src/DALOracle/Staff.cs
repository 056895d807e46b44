/*
 * Maps staff records between Oracle rows and StaffInfo objects for the data-access base class it
 * extends. DataReaderToEntity turns a reader row into a StaffInfo by column name, and
 * GetHashByEntity turns a StaffInfo back into a table from column name to value.
 * GetColumnNameAlias supplies a display caption for each column. The picture columns are not part
 * of the two entity mappings; they are read and written one column at a time by
 * GetPersonImageBytes and UpdatePersonImageBytes in the other part of this partial class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 数据库访问：职员
    /// </summary>
	public partial class Staff : BaseDALOracle<StaffInfo>, IDAL.IStaff
	{
        /// <summary>
        /// 实例
        /// </summary>
        public static Staff Instance
        {
            // Each read of Instance builds a fresh Staff, so callers do not share one object.
            get { return new Staff(); }
        }

        #region IDataRowMapper<StaffInfo> 成员

        /// <summary>
        /// Each StaffInfo property is filled from the column of the same name through
        /// SmartDataReader, so every listed column must be present in the query result.
        /// </summary>
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffInfo model = new StaffInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            
            model.ID = reader.GetString("ID");
            model.Name = reader.GetString("Name");
            model.Sex = reader.GetString("Sex");
            // BirthDate, PartyDate, CreateTime and EditTime are read as dates. Other date-like
            // fields such as ServingDate, WorkingDate and DegreeDate are read as strings, so their
            // columns and StaffInfo properties must keep those types.
            model.BirthDate = reader.GetDateTime("BirthDate");
            model.Political = reader.GetString("Political");
            model.PartyDate = reader.GetDateTime("PartyDate");
            model.Nationality = reader.GetString("Nationality");
            model.NativePlace = reader.GetString("NativePlace");
            model.OfficialRank = reader.GetString("OfficialRank");
            model.ServingDate = reader.GetString("ServingDate");
            model.WorkingDate = reader.GetString("WorkingDate");
            model.HighestEducation = reader.GetString("HighestEducation");
            model.EducationDate = reader.GetString("EducationDate");
            model.HighestDegree = reader.GetString("HighestDegree");
            model.DegreeDate = reader.GetString("DegreeDate");
            model.MarriageStatus = reader.GetString("MarriageStatus");
            model.Titles = reader.GetString("Titles");
            model.TitlesDate = reader.GetString("TitlesDate");
            model.ChildStatus = reader.GetString("ChildStatus");
            model.UserIdentity = reader.GetString("UserIdentity");
            model.Email = reader.GetString("Email");
            model.Mobile = reader.GetString("Mobile");
            model.OfficePhone = reader.GetString("OfficePhone");
            model.HomePhone = reader.GetString("HomePhone");
            model.Academic = reader.GetString("Academic");
            model.Research = reader.GetString("Research");
            model.Introduce = reader.GetString("Introduce");
            model.Note = reader.GetString("Note");
            // Image columns such as ICON and IDCardImage1 are not read here, so a StaffInfo loaded
            // this way carries no pictures; GetPersonImageBytes fetches them.
            model.AttachGUID = reader.GetString("AttachGUID");
            model.CheckUser = reader.GetString("CheckUser");
            model.Creator = reader.GetString("Creator");
            model.CreateTime = reader.GetDateTime("CreateTime");
            model.Editor = reader.GetString("Editor");
            model.EditTime = reader.GetDateTime("EditTime");
            model.Dept_ID = reader.GetString("Dept_ID");
            model.Company_ID = reader.GetString("Company_ID");

            return model;
        }
        #endregion

        /// <summary>
        /// Builds the values to be written for a StaffInfo, keyed by column name. The keys mirror
        /// the columns read in DataReaderToEntity and again leave out the image columns, which
        /// UpdatePersonImageBytes writes.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo model =obj;
            Hashtable ht = new Hashtable();

            // Hashtable.Add throws on a repeated key, so each column name may appear only once in
            // this list.
            ht.Add("ID",model.ID);
            ht.Add("Name",model.Name);
            ht.Add("Sex",model.Sex);
            ht.Add("BirthDate",model.BirthDate);
            ht.Add("Political",model.Political);
            ht.Add("PartyDate",model.PartyDate);
            ht.Add("Nationality",model.Nationality);
            ht.Add("NativePlace",model.NativePlace);
            ht.Add("OfficialRank",model.OfficialRank);
            ht.Add("ServingDate",model.ServingDate);
            ht.Add("WorkingDate",model.WorkingDate);
            ht.Add("HighestEducation",model.HighestEducation);
            ht.Add("EducationDate",model.EducationDate);
            ht.Add("HighestDegree",model.HighestDegree);
            ht.Add("DegreeDate",model.DegreeDate);
            ht.Add("MarriageStatus",model.MarriageStatus);
            ht.Add("Titles",model.Titles);
            ht.Add("TitlesDate",model.TitlesDate);
            ht.Add("ChildStatus",model.ChildStatus);
            ht.Add("UserIdentity",model.UserIdentity);
            ht.Add("Email",model.Email);
            ht.Add("Mobile",model.Mobile);
            ht.Add("OfficePhone",model.OfficePhone);
            ht.Add("HomePhone",model.HomePhone);
            ht.Add("Academic",model.Academic);
            ht.Add("Research",model.Research);
            ht.Add("Introduce",model.Introduce);
            ht.Add("Note",model.Note);
            ht.Add("AttachGUID",model.AttachGUID);
            ht.Add("CheckUser",model.CheckUser);
            ht.Add("Creator",model.Creator);
            // CreateTime and EditTime are taken from the object as they are; nothing here sets
            // them to the current time.
            ht.Add("CreateTime",model.CreateTime);
            ht.Add("Editor",model.Editor);
            ht.Add("EditTime",model.EditTime);
            ht.Add("Dept_ID",model.Dept_ID);
            ht.Add("Company_ID",model.Company_ID);
            return ht;
        }
        
        /// <summary>
        /// Returns a new dictionary on each call, mapping column names to the captions shown for
        /// them. Dictionary.Add throws if a column name is added twice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> colNameAlias = new Dictionary<string, string>();
            // ID gets an empty caption, unlike every other column in this list.
            colNameAlias.Add("ID","");
            colNameAlias.Add("Name","姓名");
            colNameAlias.Add("Sex","性别");
            colNameAlias.Add("BirthDate","出生年月");
            colNameAlias.Add("Political","政治面貌");
            colNameAlias.Add("PartyDate","入党时间");
            colNameAlias.Add("Nationality","国籍");
            colNameAlias.Add("NativePlace","籍贯");
            colNameAlias.Add("OfficialRank","行政级别");
            colNameAlias.Add("ServingDate","参加工作时间");
            colNameAlias.Add("WorkingDate","进入本单位时间");
            colNameAlias.Add("HighestEducation","最高学历");
            colNameAlias.Add("EducationDate","学历获得时间");
            colNameAlias.Add("HighestDegree","最高学位");
            colNameAlias.Add("DegreeDate","学位获得时间");
            colNameAlias.Add("MarriageStatus","婚姻状况");
            colNameAlias.Add("Titles","职称");
            colNameAlias.Add("TitlesDate","职称评定时间");
            colNameAlias.Add("ChildStatus","子女情况");
            colNameAlias.Add("UserIdentity","身份证号码");
            colNameAlias.Add("Email","邮箱");
            colNameAlias.Add("Mobile","手机");
            colNameAlias.Add("OfficePhone","办公电话");
            colNameAlias.Add("HomePhone","家庭电话");
            colNameAlias.Add("Academic","专家学者库");
            colNameAlias.Add("Research","研究成果库");
            colNameAlias.Add("Introduce","简介和自评");
            colNameAlias.Add("Note","备注");
            // ICON has a caption here although it is absent from both entity mappings above, since
            // it holds the portrait image handled separately.
            colNameAlias.Add("ICON","个人肖像");
            colNameAlias.Add("AttachGUID","附件GUID");
            colNameAlias.Add("CheckUser","核定人");
            colNameAlias.Add("Creator","录入人");
            colNameAlias.Add("CreateTime","录入时间");
            colNameAlias.Add("Editor","修改人");
            colNameAlias.Add("EditTime","修改时间");
            colNameAlias.Add("Dept_ID","部门ID");
            colNameAlias.Add("Company_ID","公司ID");

            return colNameAlias;
        }

    }
}
