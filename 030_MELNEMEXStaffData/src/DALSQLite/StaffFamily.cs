/*
 * Maps family member records between SQLite rows and StaffFamilyInfo entities. DataReaderToEntity
 * reads the current reader row into a new entity, and GetHashByEntity writes an entity out as a
 * Hashtable under the same nine field names.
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
    /// 数据访问实现:员工家庭成员
    /// </summary>
    public class StaffFamily : BaseDALSQLite<StaffFamilyInfo>, IStaffFamily
    {
        /// <summary>
        /// A new StaffFamily is returned on every access, so no instance state is shared.
        /// </summary>
        public static StaffFamily Instance
        {
            get { return new StaffFamily(); }
        }

        /// <summary>
        /// 数据容器转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据容器</param>
        /// <returns>实体对象</returns>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
		    StaffFamilyInfo entity = new StaffFamilyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

			entity.ID=dr.GetString("ID");
			entity.Staff_ID=dr.GetString("Staff_ID");
			entity.Name=dr.GetString("Name");
			entity.Relation=dr.GetString("Relation");
			entity.Sex=dr.GetString("Sex");
			// BirthDate is the only date in these record classes read with GetDateTime. The other
			// dates are read as strings.
			entity.BirthDate=dr.GetDateTime("BirthDate");
			entity.Political=dr.GetString("Political");
			entity.ServeUnit=dr.GetString("ServeUnit");
			entity.Seq=dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 实体对象映射成Hashtable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>实体对应的Hashtable</returns>
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            var entity = obj;
            var ht = new Hashtable();
            // The keys mirror the names read in DataReaderToEntity, so a renamed field has to
            // change in both methods.
            ht.Add("ID", entity.ID );
            ht.Add("Staff_ID", entity.Staff_ID );
            ht.Add("Name", entity.Name );
            ht.Add("Relation", entity.Relation );
            ht.Add("Sex", entity.Sex );
            ht.Add("BirthDate", entity.BirthDate );
            ht.Add("Political", entity.Political );
            ht.Add("ServeUnit", entity.ServeUnit );
            ht.Add("Seq", entity.Seq );
            return ht;
        }
    }
}
