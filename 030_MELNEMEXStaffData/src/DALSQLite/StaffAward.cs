/*
 * Maps staff award records between SQLite rows and StaffAwardInfo entities. DataReaderToEntity
 * reads a row into a new entity, and GetHashByEntity writes an entity out as a Hashtable under the
 * same five names.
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
    /// 数据访问实现:员工奖惩信息
    /// </summary>
    public class StaffAward : BaseDALSQLite<StaffAwardInfo>, IStaffAward
    {
        /// <summary>
        /// Returns a fresh StaffAward each time, so nothing is shared between callers.
        /// </summary>
        public static StaffAward Instance
        {
            get { return new StaffAward(); }
        }

        /// <summary>
        /// 数据容器转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据容器</param>
        /// <returns>实体对象</returns>
        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
		    StaffAwardInfo entity = new StaffAwardInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

			entity.ID=dr.GetString("ID");
			entity.Staff_ID=dr.GetString("Staff_ID");
			entity.Note=dr.GetString("Note");
			// AttachGUID is carried as a plain string, and this class neither parses nor checks
			// it.
			entity.AttachGUID=dr.GetString("AttachGUID");
			entity.Seq=dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 实体对象映射成Hashtable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>实体对应的Hashtable</returns>
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            var entity = obj;
            var ht = new Hashtable();
            ht.Add("ID", entity.ID );
            ht.Add("Staff_ID", entity.Staff_ID );
            ht.Add("Note", entity.Note );
            ht.Add("AttachGUID", entity.AttachGUID );
            // Seq holds the value read with GetInt32, while every other value comes from
            // GetString.
            ht.Add("Seq", entity.Seq );
            return ht;
        }
    }
}
