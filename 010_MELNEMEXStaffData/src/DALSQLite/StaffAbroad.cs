/*
 * Converts rows between SQLite and StaffAbroadInfo entities, on top of BaseDALSQLite.
 * DataReaderToEntity reads the current row by column name into a new entity. GetHashByEntity
 * returns values keyed by backtick-quoted column names, a quoting form SQLite accepts. Both
 * methods cover the same eight columns.
 */
using System.Data;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// 数据类。
    /// </summary>
    public class StaffAbroad : BaseDALSQLite<StaffAbroadInfo>,IStaffAbroad
    {
        /// <summary>
        /// 创建实例(属性)。
        /// </summary>
        public static StaffAbroad Instance
        {
            // A new instance is returned on each access.
            get { return new StaffAbroad(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity(重载)。
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns>返回Entity数据实体</returns>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            var t = new StaffAbroadInfo();
            var dr = new SmartDataReader(dataReader);
            t.ID = dr.GetString("ID");
            t.Staff_ID = dr.GetString("Staff_ID");
            // Dates are read as strings and only Seq as an integer, matching the types the
            // hashtable later carries back.
            t.StartDate = dr.GetString("StartDate");
            t.EndDate = dr.GetString("EndDate");
            t.Country = dr.GetString("Country");
            t.ServeUnit = dr.GetString("ServeUnit");
            t.AbroadType = dr.GetString("AbroadType");
            t.Seq = dr.GetInt32("Seq");
            return t;
        }

        /// <summary>
        /// 通过Entity获得数据列对应的Hashtable。
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <returns>返回哈希表</returns>
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            var entity = obj;
            var t = new Hashtable();
            // Each key includes its backticks, so a lookup by the plain column name would not find
            // it. Hashtable.Add throws if a key repeats.
            t.Add("`ID`", entity.ID);
            t.Add("`Staff_ID`", entity.Staff_ID);
            t.Add("`StartDate`", entity.StartDate);
            t.Add("`EndDate`", entity.EndDate);
            t.Add("`Country`", entity.Country);
            t.Add("`ServeUnit`", entity.ServeUnit);
            t.Add("`AbroadType`", entity.AbroadType);
            t.Add("`Seq`", entity.Seq);
            return t;
        }
    }
}
