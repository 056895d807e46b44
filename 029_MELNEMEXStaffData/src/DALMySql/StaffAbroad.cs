/*
 * Converts rows of a table holding Staff_ID, dates, Country, ServeUnit, AbroadType and Seq into
 * StaffAbroadInfo objects and back, for the same MySQL base class that Staff uses, with one method
 * for each direction over the same eight columns.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;


namespace MELNEMEX.StaffData.DALMySql
{
    ///<summary>
    ///StaffAbroad数据访问层DAL
    ///</summary>
    public class StaffAbroad : BaseDALMySql<StaffAbroadInfo>, MELNEMEX.StaffData.IDAL.IStaffAbroad
    {
        #region 构造函数
        /// <summary>
        /// A new StaffAbroad is created on every access, so nothing is cached between calls.
        /// </summary>
        public static StaffAbroad Instance
        {
            get
            {
                return new StaffAbroad();
            }
        }
 
        #endregion

        #region DataReaderToEntity

        /// <summary>
        /// Reads the current row by column name. Seq is the only integer field and is read with
        /// GetInt32, while StartDate and EndDate are read as strings, so no date parsing happens
        /// here.
        /// </summary>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo entity  = new StaffAbroadInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
            entity.ID = sdr.GetString(StaffAbroadInfo.FieldID);
            entity.Staff_ID = sdr.GetString(StaffAbroadInfo.FieldStaff_ID);
            entity.StartDate = sdr.GetString(StaffAbroadInfo.FieldStartDate);
            entity.EndDate = sdr.GetString(StaffAbroadInfo.FieldEndDate);
            entity.Country = sdr.GetString(StaffAbroadInfo.FieldCountry);
            entity.ServeUnit = sdr.GetString(StaffAbroadInfo.FieldServeUnit);
            entity.AbroadType = sdr.GetString(StaffAbroadInfo.FieldAbroadType);
            entity.Seq = sdr.GetInt32(StaffAbroadInfo.FieldSeq);
            return entity;
        }

        #endregion

        #region GetHashByEntity

        /// <summary>
        /// Keys are the eight column names that DataReaderToEntity reads, with Seq stored as a
        /// boxed int. A repeated field constant would make Hashtable.Add throw.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo entity = obj;

            Hashtable ht = new Hashtable();
            ht.Add(StaffAbroadInfo.FieldID,entity.ID);
            ht.Add(StaffAbroadInfo.FieldStaff_ID,entity.Staff_ID);
            ht.Add(StaffAbroadInfo.FieldStartDate,entity.StartDate);
            ht.Add(StaffAbroadInfo.FieldEndDate,entity.EndDate);
            ht.Add(StaffAbroadInfo.FieldCountry,entity.Country);
            ht.Add(StaffAbroadInfo.FieldServeUnit,entity.ServeUnit);
            ht.Add(StaffAbroadInfo.FieldAbroadType,entity.AbroadType);
            ht.Add(StaffAbroadInfo.FieldSeq,entity.Seq);
            return ht;
        }

        #endregion
    }
}
