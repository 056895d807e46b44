/*
 * Maps business trip records between SQLite rows and StaffBusinessTripInfo entities for the
 * generic base data-access class. DataReaderToEntity fills a new entity from the current reader
 * row, and GetHashByEntity produces a Hashtable of the same ten fields. GetColumnNameAlias gives
 * the column name paired with each property.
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
    /// 数据访问实现:员工出差信息
    /// </summary>
    public class StaffBusinessTrip : BaseDALSQLite<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        /// <summary>
        /// Each access builds a new StaffBusinessTrip instead of returning a shared one.
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            get { return new StaffBusinessTrip(); }
        }

        /// <summary>
        /// 数据容器转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据容器</param>
        /// <returns>实体对象</returns>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
		    StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

			entity.ID=dr.GetString("ID");
			entity.Staff_ID=dr.GetString("Staff_ID");
			entity.StartDate=dr.GetString("StartDate");
			entity.EndDate=dr.GetString("EndDate");
			// Days is read as its own integer column and is not derived here from StartDate and
			// EndDate, which stay strings.
			entity.Days=dr.GetInt32("Days");
			entity.Destination=dr.GetString("Destination");
			entity.Country=dr.GetString("Country");
			entity.Reason=dr.GetString("Reason");
			entity.Note=dr.GetString("Note");
			entity.Seq=dr.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// 实体对象映射成Hashtable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>实体对应的Hashtable</returns>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            var entity = obj;
            var ht = new Hashtable();
            // The keys match the names read in DataReaderToEntity, so both methods must be changed
            // together to stay in step.
            ht.Add("ID", entity.ID );
            ht.Add("Staff_ID", entity.Staff_ID );
            ht.Add("StartDate", entity.StartDate );
            ht.Add("EndDate", entity.EndDate );
            ht.Add("Days", entity.Days );
            ht.Add("Destination", entity.Destination );
            ht.Add("Country", entity.Country );
            ht.Add("Reason", entity.Reason );
            ht.Add("Note", entity.Note );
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
		   // Every alias is the lower-cased property name except two: Staff_ID is paired with
		   // "staff", and ID is paired with an empty string.
		   var nameAlias = new Dictionary<string, string>();
			nameAlias.Add("ID", "");
			nameAlias.Add("Staff_ID", "staff");
			nameAlias.Add("StartDate", "startdate");
			nameAlias.Add("EndDate", "enddate");
			nameAlias.Add("Days", "days");
			nameAlias.Add("Destination", "destination");
			nameAlias.Add("Country", "country");
			nameAlias.Add("Reason", "reason");
			nameAlias.Add("Note", "note");
			nameAlias.Add("Seq", "seq");
            return nameAlias;
        }
        #endregion

    }
}
