/*
 * Maps academic post records between SQLite rows and StaffAcademicInfo entities.
 * DataReaderToEntity reads the current reader row into a new entity, and GetHashByEntity flattens
 * an entity into a Hashtable keyed by the same seven names. GetColumnNameAlias pairs each property
 * with a column name.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// 数据访问实现:学术任职信息
    /// </summary>
    public class StaffAcademic : BaseDALSQLite<StaffAcademicInfo>, IStaffAcademic
    {
        /// <summary>
        /// A new StaffAcademic is created on every access rather than cached.
        /// </summary>
        public static StaffAcademic Instance
        {
            get { return new StaffAcademic(); }
        }

        /// <summary>
        /// 数据容器转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据容器</param>
        /// <returns>实体对象</returns>
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
		    StaffAcademicInfo entity = new StaffAcademicInfo();
            // Dates are kept as strings here; only Seq is read as an integer.
            SmartDataReader dr = new SmartDataReader(dataReader);

			entity.ID=dr.GetString("ID");
			entity.Staff_ID=dr.GetString("Staff_ID");
			entity.StartDate=dr.GetString("StartDate");
			entity.EndDate=dr.GetString("EndDate");
			entity.ServeOraganize=dr.GetString("ServeOraganize");
			entity.OfficeRank=dr.GetString("OfficeRank");
			entity.Seq=dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 实体对象映射成Hashtable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>实体对应的Hashtable</returns>
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            var entity = obj;
            var ht = new Hashtable();
            // The keys repeat the names read in DataReaderToEntity, so renaming a field in one
            // method without the other puts the two out of step.
            ht.Add("ID", entity.ID );
            ht.Add("Staff_ID", entity.Staff_ID );
            ht.Add("StartDate", entity.StartDate );
            ht.Add("EndDate", entity.EndDate );
            ht.Add("ServeOraganize", entity.ServeOraganize );
            ht.Add("OfficeRank", entity.OfficeRank );
            ht.Add("Seq", entity.Seq );
            return ht;
        }

        #region 对象与数据表关系映射
        /// <summary>
        /// 获取对象与数据表的映射关系
        /// </summary>
        /// <returns>Key:对象属性名称;Value:数据表的字段名</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
		   // Most aliases are the lower-cased property names. The exceptions are Staff_ID, which
		   // is paired with "staff", and ID, which is paired with an empty string.
		   var nameAlias = new Dictionary<string, string>();
			nameAlias.Add("ID", "");
			nameAlias.Add("Staff_ID", "staff");
			nameAlias.Add("StartDate", "startdate");
			nameAlias.Add("EndDate", "enddate");
			nameAlias.Add("ServeOraganize", "serveoraganize");
			nameAlias.Add("OfficeRank", "officerank");
			nameAlias.Add("Seq", "seq");
            return nameAlias;
        }
        #endregion

    }
}
