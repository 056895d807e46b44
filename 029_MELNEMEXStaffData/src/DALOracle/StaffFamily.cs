/*
 * Maps staff family-member rows between an Oracle data reader and StaffFamilyInfo objects for the
 * BaseDALOracle base, behind IStaffFamily. DataReaderToEntity builds an entity from the current
 * row and GetHashByEntity turns one back into a column-keyed Hashtable, both over the same nine
 * column constants.
 */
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
    /// StaffFamilyInfo 数据访问接口Oracle实现
    /// </summary>
    public class StaffFamily : BaseDALOracle<StaffFamilyInfo>, IStaffFamily
    {
        
        #region Instance
        /// <summary>
        /// 静态构造 
        /// </summary>
        public static StaffFamily Instance
        {
            // A new StaffFamily is created on every read, so callers share no instance.
            get { return new StaffFamily(); }
        }
        #endregion
        protected override StaffFamilyInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffFamilyInfo entity = new StaffFamilyInfo();
			var dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffFamilyInfo.CST_COL_ID);//ID
			entity.Staff_ID = dr.GetString(StaffFamilyInfo.CST_COL_STAFF_ID);//干部ID
			entity.Name = dr.GetString(StaffFamilyInfo.CST_COL_NAME);//姓名
			entity.Relation = dr.GetString(StaffFamilyInfo.CST_COL_RELATION);//关系
			entity.Sex = dr.GetString(StaffFamilyInfo.CST_COL_SEX);//性别
			// BirthDate is the only field read as a DateTime and Seq the only one read as an int;
			// the rest are strings, so a column type change in the table must be matched here.
			entity.BirthDate = dr.GetDateTime(StaffFamilyInfo.CST_COL_BIRTHDATE);//出生日期
			entity.Political = dr.GetString(StaffFamilyInfo.CST_COL_POLITICAL);//政治面貌
			entity.ServeUnit = dr.GetString(StaffFamilyInfo.CST_COL_SERVEUNIT);//服务单位
			entity.Seq = dr.GetInt32(StaffFamilyInfo.CST_COL_SEQ);//顺序号
            return entity;  
        }
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            var entity = obj;
            // Nine entries, one per column read above; BirthDate and Seq enter as boxed values,
            // and a duplicated key constant would make Hashtable.Add throw.
            return new Hashtable {{ StaffFamilyInfo.CST_COL_ID, entity.ID }, { StaffFamilyInfo.CST_COL_STAFF_ID, entity.Staff_ID }, { StaffFamilyInfo.CST_COL_NAME, entity.Name }, { StaffFamilyInfo.CST_COL_RELATION, entity.Relation }, { StaffFamilyInfo.CST_COL_SEX, entity.Sex }, { StaffFamilyInfo.CST_COL_BIRTHDATE, entity.BirthDate }, { StaffFamilyInfo.CST_COL_POLITICAL, entity.Political }, { StaffFamilyInfo.CST_COL_SERVEUNIT, entity.ServeUnit }, { StaffFamilyInfo.CST_COL_SEQ, entity.Seq }};
        }
    }

}
