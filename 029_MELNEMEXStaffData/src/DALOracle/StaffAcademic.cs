/*
 * Maps staff academic rows between an Oracle data reader and StaffAcademicInfo objects for the
 * BaseDALOracle base, behind IStaffAcademic. DataReaderToEntity turns a row into an entity,
 * GetHashByEntity turns an entity back into a column-keyed Hashtable, and GetColumnNameAlias pairs
 * each column with an alias. All three key on the same seven StaffAcademicInfo column constants,
 * so a column change must be made in each.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// StaffAcademicInfo 数据访问接口Oracle实现
    /// </summary>
    public class StaffAcademic : BaseDALOracle<StaffAcademicInfo>, IStaffAcademic
    {
        
        #region Instance
        /// <summary>
        /// 静态构造 
        /// </summary>
        public static StaffAcademic Instance
        {
            // Each read builds a new StaffAcademic, so callers share no instance or state through
            // this property.
            get { return new StaffAcademic(); }
        }
        #endregion
        protected override StaffAcademicInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffAcademicInfo entity = new StaffAcademicInfo();
			// Wraps the reader so each column is fetched by its name constant, not by ordinal; the
			// reader must already sit on a row.
			var dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffAcademicInfo.CST_COL_ID);//ID
			entity.Staff_ID = dr.GetString(StaffAcademicInfo.CST_COL_STAFF_ID);//干部ID
			entity.StartDate = dr.GetString(StaffAcademicInfo.CST_COL_STARTDATE);//开始日期
			entity.EndDate = dr.GetString(StaffAcademicInfo.CST_COL_ENDDATE);//结束日期
			entity.ServeOraganize = dr.GetString(StaffAcademicInfo.CST_COL_SERVEORAGANIZE);//工作单位
			entity.OfficeRank = dr.GetString(StaffAcademicInfo.CST_COL_OFFICERANK);//职务\职称
			// Seq is the only field read as an integer; the dates and all other fields come back
			// as strings.
			entity.Seq = dr.GetInt32(StaffAcademicInfo.CST_COL_SEQ);//顺序号
            return entity;  
        }
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            var entity = obj;
            // Keys are the column constants and values the entity's current properties; two
            // constants with the same value would make Hashtable.Add throw.
            return new Hashtable {{ StaffAcademicInfo.CST_COL_ID, entity.ID }, { StaffAcademicInfo.CST_COL_STAFF_ID, entity.Staff_ID }, { StaffAcademicInfo.CST_COL_STARTDATE, entity.StartDate }, { StaffAcademicInfo.CST_COL_ENDDATE, entity.EndDate }, { StaffAcademicInfo.CST_COL_SERVEORAGANIZE, entity.ServeOraganize }, { StaffAcademicInfo.CST_COL_OFFICERANK, entity.OfficeRank }, { StaffAcademicInfo.CST_COL_SEQ, entity.Seq }};
        }
		public override Dictionary<string, string> GetColumnNameAlias()
        {
            // ID is paired with an empty string while every other column gets its _ALIAS constant.
            return new Dictionary<string, string>{{ StaffAcademicInfo.CST_COL_ID, "" }, { StaffAcademicInfo.CST_COL_STAFF_ID, StaffAcademicInfo.CST_COL_STAFF_ID_ALIAS }, { StaffAcademicInfo.CST_COL_STARTDATE, StaffAcademicInfo.CST_COL_STARTDATE_ALIAS }, { StaffAcademicInfo.CST_COL_ENDDATE, StaffAcademicInfo.CST_COL_ENDDATE_ALIAS }, { StaffAcademicInfo.CST_COL_SERVEORAGANIZE, StaffAcademicInfo.CST_COL_SERVEORAGANIZE_ALIAS }, { StaffAcademicInfo.CST_COL_OFFICERANK, StaffAcademicInfo.CST_COL_OFFICERANK_ALIAS }, { StaffAcademicInfo.CST_COL_SEQ, StaffAcademicInfo.CST_COL_SEQ_ALIAS }};
        }
    }

}
