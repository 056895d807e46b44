/*
 * Converts family-member records between MySQL rows and StaffFamilyInfo entities, on top of
 * BaseDALMySql. DataReaderToEntity fills a new entity from the current row by column name.
 * GetHashByEntity returns the reverse mapping, keyed by backtick-quoted column names, which is
 * MySQL's identifier quoting. Both methods must list the same nine columns.
 */
using System.Data;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 数据类。
    /// </summary>
    public class StaffFamily : BaseDALMySql<StaffFamilyInfo>,IStaffFamily
    {
        /// <summary>
        /// 创建实例(属性)。
        /// </summary>
        public static StaffFamily Instance
        {
            // A new StaffFamily is created on every access rather than cached.
            get { return new StaffFamily(); }
        }

        /// <summary>
        /// 将DataReader转换为Entity(重载)。
        /// </summary>
        /// <param name="dataReader">数据读取器</param>
        /// <returns>返回Entity数据实体</returns>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            var t = new StaffFamilyInfo();
            var dr = new SmartDataReader(dataReader);
            t.ID = dr.GetString("ID");
            t.Staff_ID = dr.GetString("Staff_ID");
            t.Name = dr.GetString("Name");
            t.Relation = dr.GetString("Relation");
            t.Sex = dr.GetString("Sex");
            // BirthDate is the only field read as a DateTime. The other text fields, including
            // Sex, stay strings, and Seq is read as an integer.
            t.BirthDate = dr.GetDateTime("BirthDate");
            t.Political = dr.GetString("Political");
            t.ServeUnit = dr.GetString("ServeUnit");
            t.Seq = dr.GetInt32("Seq");
            return t;
        }

        /// <summary>
        /// 通过Entity获得数据列对应的Hashtable。
        /// </summary>
        /// <param name="obj">数据实体</param>
        /// <returns>返回哈希表</returns>
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            var entity = obj;
            var t = new Hashtable();
            // Hashtable.Add throws on a repeated key, so each quoted column can be added only
            // once.
            t.Add("`ID`", entity.ID);
            t.Add("`Staff_ID`", entity.Staff_ID);
            t.Add("`Name`", entity.Name);
            t.Add("`Relation`", entity.Relation);
            t.Add("`Sex`", entity.Sex);
            t.Add("`BirthDate`", entity.BirthDate);
            t.Add("`Political`", entity.Political);
            t.Add("`ServeUnit`", entity.ServeUnit);
            t.Add("`Seq`", entity.Seq);
            return t;
        }
    }
}
