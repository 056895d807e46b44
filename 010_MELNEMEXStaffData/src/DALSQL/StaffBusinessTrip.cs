/*
 * Converts business-trip records between DALSQL rows and StaffBusinessTripInfo entities, on top of
 * BaseDALSQL. It matches the Access version except that GetHashByEntity keys values by unquoted
 * column names. DataReaderToEntity reads the current row by column name into a new entity.
 * GetColumnNameAlias pairs each property name with a Chinese label. Adding a column means updating
 * all three methods together.
 */
using System.Data;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using System.Collections.Generic;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 数据类。
    /// </summary>
    public class StaffBusinessTrip : BaseDALSQL<StaffBusinessTripInfo>,IStaffBusinessTrip
    {
        /// <summary>
        /// 创建实例(属性)。
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            // Returns a new instance on each get, so no state is carried between callers.
            get { return new StaffBusinessTrip(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity(重载)。
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns>返回Entity数据实体</returns>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            var t = new StaffBusinessTripInfo();
            var dr = new SmartDataReader(dataReader);
            t.ID = dr.GetString("ID");
            t.Staff_ID = dr.GetString("Staff_ID");
            // StartDate and EndDate are read as strings, so their format is whatever the column
            // holds. Days is read as its own column and is not derived from the two dates here.
            t.StartDate = dr.GetString("StartDate");
            t.EndDate = dr.GetString("EndDate");
            t.Days = dr.GetInt32("Days");
            t.Destination = dr.GetString("Destination");
            t.Country = dr.GetString("Country");
            t.Reason = dr.GetString("Reason");
            t.Note = dr.GetString("Note");
            // Seq is read as an integer and is the last of the ten columns that the hashtable and
            // the alias map also list.
            t.Seq = dr.GetInt32("Seq");
            return t;
        }

        /// <summary>
        /// 通过Entity获得数据列对应的Hashtable。
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <returns>返回哈希表</returns>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            var entity = obj;
            var t = new Hashtable();
            // Keys are plain column names. Hashtable.Add throws on a duplicate key, so
            // no column may appear twice.
            t.Add("ID", entity.ID);
            t.Add("Staff_ID", entity.Staff_ID);
            t.Add("StartDate", entity.StartDate);
            t.Add("EndDate", entity.EndDate);
            t.Add("Days", entity.Days);
            t.Add("Destination", entity.Destination);
            t.Add("Country", entity.Country);
            t.Add("Reason", entity.Reason);
            t.Add("Note", entity.Note);
            t.Add("Seq", entity.Seq);
            return t;
        }

        /// <summary>
        /// 获得数据表列名称(实体属性名)与其数据表中列描述名(属性说明名)的关系哈希表。格式为:t.Add("实体属性名","列说明名")
        /// </summary>
        /// <returns>返回哈希表</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each key is an entity property name and each value is its display label.
            // Dictionary.Add throws on a repeated property name.
            var t = new Dictionary<string, string>();
            t.Add("ID", "");
            t.Add("Staff_ID", "干部ID");
            t.Add("StartDate", "开始日期");
            t.Add("EndDate", "结束日期");
            t.Add("Days", "天数");
            t.Add("Destination", "地点");
            t.Add("Country", "国家");
            t.Add("Reason", "性质");
            t.Add("Note", "备注");
            t.Add("Seq", "顺序");
            return t;
        }
    }
}
