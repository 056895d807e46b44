/*
 * Maps per-staff records of a serving organisation and an office rank between data rows and
 * StaffAcademicInfo, and supplies display captions for the columns. All three overrides use the
 * same seven column names: DataReaderToEntity reads them, GetHashByEntity writes them as keys and
 * GetColumnNameAlias labels them. Adding or renaming a column therefore means editing all three.
 */
namespace MELNEMEX.StaffData.DALOracle
{
    using Framework.Commons;
    using Framework.ControlUtil;
    using Entity;
    using IDAL;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    public class StaffAcademic : BaseDALOracle<StaffAcademicInfo>, IStaffAcademic
    {
        /// <summary>
        /// A new object is returned on every access rather than a cached one.
        /// </summary>
        public static StaffAcademic Instance
        {
            get { return new StaffAcademic(); }
        }

        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo entity = new StaffAcademicInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.StartDate = reader.GetString("StartDate");
            entity.EndDate = reader.GetString("EndDate");
            // The column name is spelled ServeOraganize, and the two maps below use the same
            // spelling.
            entity.ServeOraganize = reader.GetString("ServeOraganize");
            entity.OfficeRank = reader.GetString("OfficeRank");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            StaffAcademicInfo entity = (StaffAcademicInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("ServeOraganize", entity.ServeOraganize);
            ht.Add("OfficeRank", entity.OfficeRank);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        /// <summary>
        /// Maps each column name to a Chinese caption, with an empty caption for ID; Dictionary.Add
        /// throws if a key is listed twice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add("ID", "");
            map.Add("Staff_ID", "人员");
            map.Add("StartDate", "开始时间");
            map.Add("EndDate", "结束时间");
            map.Add("ServeOraganize", "供职单位");
            map.Add("OfficeRank", "岗位级别");
            map.Add("Seq", "序号");
            return map;
        }
    }
}
