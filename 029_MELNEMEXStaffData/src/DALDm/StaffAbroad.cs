/*
 * Maps rows of the abroad-record table to StaffAbroadInfo objects and back, through overrides of
 * BaseDALDm's reader-to-entity and entity-to-hash hooks. Each record carries a Staff_ID and a Seq
 * value.
 */
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using System.Data;

namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 出国(境)情况表操作类。
    /// </summary>
    public class StaffAbroad : BaseDALDm<StaffAbroadInfo>, IStaffAbroad
    {
        /// <summary>
        /// 返回一个本类的实例
        /// </summary>
        public static StaffAbroad Instance
        {
            get
            {
                // A new StaffAbroad is created on every access; no instance is cached.
                return new StaffAbroad();
            }
        }
        /// <summary>
        /// 实体类DataReader转成Entity
        /// </summary>
        /// <param name="dataReader">数据集</param>
        /// <returns>实体</returns>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo entity = new StaffAbroadInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            // StartDate and EndDate are read as strings, not DateTime, so no date parsing or
            // conversion happens at this layer.
            entity.StartDate = dr.GetString("StartDate");
            entity.EndDate = dr.GetString("EndDate");
            entity.Country = dr.GetString("Country");
            entity.ServeUnit = dr.GetString("ServeUnit");
            entity.AbroadType = dr.GetString("AbroadType");
            // Seq is the only integer column here; every other field goes through GetString.
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }
        /// <summary>
        /// 实体类转成HashTable
        /// </summary>
        /// <param name="obj">实体类</param>
        /// <returns>HASH表</returns>
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo entity = obj;
            // The keys match the column names read in DataReaderToEntity, with one entry per
            // column, ID included.
            return new Hashtable(){
            {"ID",entity.ID},
            {"Staff_ID",entity.Staff_ID},
            {"StartDate",entity.StartDate},
            {"EndDate",entity.EndDate},
            {"Country",entity.Country},
            {"ServeUnit",entity.ServeUnit},
            {"AbroadType",entity.AbroadType},
            {"Seq",entity.Seq}
            };
        }
    }
}
