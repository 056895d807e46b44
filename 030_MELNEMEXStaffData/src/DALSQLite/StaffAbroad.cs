/*
 * Maps staff abroad records between SQLite query rows and StaffAbroadInfo entities for the generic
 * base data-access class, which supplies the rest of the data access. DataReaderToEntity builds
 * one entity from the current row of a reader, and GetHashByEntity turns an entity back into a
 * name-to-value table. Both methods use the same eight field names.
 */
using System.Collections;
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
    /// 数据访问实现:员工出国信息
    /// </summary>
    public class StaffAbroad : BaseDALSQLite<StaffAbroadInfo>, IStaffAbroad
    {
        /// <summary>
        /// Each access constructs a new StaffAbroad, so callers never share one object or its
        /// state.
        /// </summary>
        public static StaffAbroad Instance
        {
            get { return new StaffAbroad(); }
        }

        /// <summary>
        /// 数据容器转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据容器</param>
        /// <returns>实体对象</returns>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
		    StaffAbroadInfo entity = new StaffAbroadInfo();
            // Every field except Seq is read as a string, including StartDate and EndDate. Seq is
            // read as a 32-bit integer.
            SmartDataReader dr = new SmartDataReader(dataReader);

			entity.ID=dr.GetString("ID");
			entity.Staff_ID=dr.GetString("Staff_ID");
			entity.StartDate=dr.GetString("StartDate");
			entity.EndDate=dr.GetString("EndDate");
			entity.Country=dr.GetString("Country");
			entity.ServeUnit=dr.GetString("ServeUnit");
			entity.AbroadType=dr.GetString("AbroadType");
			entity.Seq=dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 实体对象映射成Hashtable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>实体对应的Hashtable</returns>
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            var entity = obj;
            var ht = new Hashtable();
            // The keys repeat the names read in DataReaderToEntity, so a field renamed in one
            // method must also be renamed in the other.
            ht.Add("ID", entity.ID );
            ht.Add("Staff_ID", entity.Staff_ID );
            ht.Add("StartDate", entity.StartDate );
            ht.Add("EndDate", entity.EndDate );
            ht.Add("Country", entity.Country );
            ht.Add("ServeUnit", entity.ServeUnit );
            ht.Add("AbroadType", entity.AbroadType );
            ht.Add("Seq", entity.Seq );
            return ht;
        }
    }
}
