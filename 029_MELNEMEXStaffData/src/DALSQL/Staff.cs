/*
 * Maps the staff table between database rows and StaffInfo objects by overriding BaseDALSQL's
 * reader-to-entity and entity-to-hashtable hooks, and supplies a display caption for each column
 * name. The binary image columns stay out of that mapping. GetPersonImageBytes and
 * UpdatePersonImageBytes first turn a UserImageType into a column name through
 * ImageTypeToFieldName. They then read or write that one column with a parameterised command
 * against base.tableName. Both image queries match only rows whose IsDelete is 0.
 */
namespace MELNEMEX.StaffData.DALSQL
{
    using Entity;
    using IDAL;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    public class Staff : BaseDALSQL<StaffInfo>, IStaff, IBaseDAL<StaffInfo>
    {
        /// <summary>
        /// Builds a new Staff on every read; nothing is cached here.
        /// </summary>
        public static Staff Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new Staff();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffInfo DataReaderToEntity(IDataReader dataReader)
        {
            // Each name read here has to match a key written by GetHashByEntity. BirthDate,
            // PartyDate, CreateTime and EditTime are read as DateTime. Other date-like fields such
            // as ServingDate, EducationDate and DegreeDate are carried as strings.
            StaffInfo info = new StaffInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Name = reader.GetString("Name");
            info.Sex = reader.GetString("Sex");
            info.BirthDate = reader.GetDateTime("BirthDate");
            info.Political = reader.GetString("Political");
            info.PartyDate = reader.GetDateTime("PartyDate");
            info.Nationality = reader.GetString("Nationality");
            info.NativePlace = reader.GetString("NativePlace");
            info.OfficialRank = reader.GetString("OfficialRank");
            info.ServingDate = reader.GetString("ServingDate");
            info.WorkingDate = reader.GetString("WorkingDate");
            info.HighestEducation = reader.GetString("HighestEducation");
            info.EducationDate = reader.GetString("EducationDate");
            info.HighestDegree = reader.GetString("HighestDegree");
            info.DegreeDate = reader.GetString("DegreeDate");
            info.MarriageStatus = reader.GetString("MarriageStatus");
            info.Titles = reader.GetString("Titles");
            info.TitlesDate = reader.GetString("TitlesDate");
            info.ChildStatus = reader.GetString("ChildStatus");
            info.UserIdentity = reader.GetString("UserIdentity");
            info.Email = reader.GetString("Email");
            info.Mobile = reader.GetString("Mobile");
            info.OfficePhone = reader.GetString("OfficePhone");
            info.HomePhone = reader.GetString("HomePhone");
            info.Academic = reader.GetString("Academic");
            info.Research = reader.GetString("Research");
            info.Introduce = reader.GetString("Introduce");
            info.Note = reader.GetString("Note");
            info.AttachGUID = reader.GetString("AttachGUID");
            info.CheckUser = reader.GetString("CheckUser");
            info.Creator = reader.GetString("Creator");
            info.CreateTime = reader.GetDateTime("CreateTime");
            info.Editor = reader.GetString("Editor");
            info.EditTime = reader.GetDateTime("EditTime");
            info.Dept_ID = reader.GetString("Dept_ID");
            info.Company_ID = reader.GetString("Company_ID");
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffInfo obj)
        {
            StaffInfo info = obj;
            // Keys are column names and cover the same 36 fields that DataReaderToEntity reads, so
            // a field added to StaffInfo needs an entry in both places. The image columns appear
            // in neither and are handled only by the byte methods below. A null obj throws on the
            // first property read.
            return new Hashtable { { "ID", info.ID }, { "Name", info.Name }, { "Sex", info.Sex }, { "BirthDate", info.BirthDate }, { "Political", info.Political }, { "PartyDate", info.PartyDate }, { "Nationality", info.Nationality }, { "NativePlace", info.NativePlace }, { "OfficialRank", info.OfficialRank }, { "ServingDate", info.ServingDate }, { "WorkingDate", info.WorkingDate }, { "HighestEducation", info.HighestEducation }, { "EducationDate", info.EducationDate }, { "HighestDegree", info.HighestDegree }, { "DegreeDate", info.DegreeDate }, { "MarriageStatus", info.MarriageStatus }, { "Titles", info.Titles }, { "TitlesDate", info.TitlesDate }, { "ChildStatus", info.ChildStatus }, { "UserIdentity", info.UserIdentity }, { "Email", info.Email }, { "Mobile", info.Mobile }, { "OfficePhone", info.OfficePhone }, { "HomePhone", info.HomePhone }, 
                { "Academic", info.Academic }, { "Research", info.Research }, { "Introduce", info.Introduce }, { "Note", info.Note }, { "AttachGUID", info.AttachGUID }, { "CheckUser", info.CheckUser }, { "Creator", info.Creator }, { "CreateTime", info.CreateTime }, { "Editor", info.Editor }, { "EditTime", info.EditTime }, { "Dept_ID", info.Dept_ID }, { "Company_ID", info.Company_ID } };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps column names to display captions. PersonImage has a caption here even though
            // the row mapping above never reads or writes that column.
            return new Dictionary<string, string> { 
                { "ID", "" }, { "Name", "姓名" }, { "Sex", "性别" }, { "BirthDate", "出生年月" }, { "Political", "政治面貌" }, { "PartyDate", "入党（团）时间" }, { "Nationality", "民族" }, { "NativePlace", "籍贯" }, { "OfficialRank", "行政级别" }, 
                { "ServingDate", "工作时间" }, { "WorkingDate", "参加工作时间" }, { "HighestEducation", "最高学历" }, { "EducationDate", "学历获取时间" }, { "HighestDegree", "最高学位" }, { "DegreeDate", "学位获取时间" }, { "MarriageStatus", "婚姻状况" }, { "Titles", "职务" }, { "TitlesDate", "职务日期" }, 
                { "ChildStatus", "子女状况" }, { "UserIdentity", "身份证号码" }, { "Email", "邮箱" }, { "Mobile", "手机" }, { "OfficePhone", "办公电话" }, { "HomePhone", "家庭电话" }, { "Academic", "学术成就" }, { "Research", "持有科研成果" }, { "Introduce", "自我介绍" }, 
                { "Note", "备注" }, { "PersonImage", "个人肖像" }, { "AttachGUID", "附件" }, { "CheckUser", "审核人" }, { "Creator", "创建人" }, { "CreateTime", "创建时间" }, { "Editor", "修改人" }, { "EditTime", "修改时间" }, { "Dept_ID", "本部门员工" }, { "Company_ID", "产权单位" }
             };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetPersonImageBytes(UserImageType imagetype, string staffId)
        {
            // The column name is spliced into the SQL text because a column cannot be a parameter.
            // It comes only from the fixed names in ImageTypeToFieldName, while the caller's staff
            // id travels as @StaffId.
            string str = this.ImageTypeToFieldName(imagetype);
            string str2 = string.Format("select {0} from {1} where Id = @StaffId AND IsDelete = 0", str, base.tableName);
            Database db = base.CreateDatabase();
            DbCommand sqlStringCommand = db.GetSqlStringCommand(str2);
            db.AddInParameter(sqlStringCommand, "@StaffId", DbType.String, staffId);
            // Stays null in two cases: when no row with IsDelete = 0 has this id, and when the row
            // exists but its image column is NULL.
            byte[] buffer = null;
            using (IDataReader reader = db.ExecuteReader(sqlStringCommand))
            {
                if (reader.Read())
                {
                    // The query selects a single column, so GetOrdinal(str) and index 0 refer to
                    // the same field. A non-null value is cast straight to byte[].
                    buffer = reader.IsDBNull(reader.GetOrdinal(str)) ? null : ((byte[])reader[0]);
                }
            }
            return buffer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ImageTypeToFieldName(UserImageType type)
        {
            // Fallback for any UserImageType value not listed below. For example,
            // (UserImageType)99 matches no case and maps to PersonImage rather than throwing.
            string personImage = "PersonImage";
            switch (type)
            {
                case UserImageType.个人肖像:
                    return "PersonImage";

                case UserImageType.身份证照片1:
                    return "IDCard1Image";

                case UserImageType.身份证照片2:
                    return "IDCard2Image";

                case UserImageType.名片1:
                    return "CartePhoto1";

                case UserImageType.名片2:
                    return "CartePhoto2";
            }
            return personImage;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes)
        {
            string str = this.ImageTypeToFieldName(imagetype);
            // As in the read path, the column name comes from ImageTypeToFieldName and rows with
            // IsDelete other than 0 are left untouched.
            string str2 = string.Format("update {0} set {1} = @ImageBytes where Id = @StaffId AND IsDelete = 0", base.tableName, str);
            Database db = base.CreateDatabase();
            DbCommand sqlStringCommand = db.GetSqlStringCommand(str2);
            db.AddInParameter(sqlStringCommand, "@ImageBytes", DbType.Binary, imageBytes);
            db.AddInParameter(sqlStringCommand, "@StaffId", DbType.String, staffId);
            // True when at least one row changed. False when the id is unknown or the matching
            // row's IsDelete is not 0.
            return (db.ExecuteNonQuery(sqlStringCommand) > 0);
        }
    }
}
