/*
 * Maps staff abroad-experience records between a database table and StaffAbroadInfo entities for
 * the shared base data-access class. DataReaderToEntity builds an entity from one reader row by
 * column name, and GetHashByEntity returns the same eight columns as name/value pairs, so both
 * must change together when a column is added or renamed. Each record carries Staff_ID linking it
 * to a staff row, and an integer Seq.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;


namespace MELNEMEX.StaffData.DALAccess
{
    /// <summary>
    /// DAL访问員工出国经历类StaffAbroad
    /// </summary>
    public class StaffAbroad: MELNEMEX.Framework.ControlUtil.BaseDALAccess<MELNEMEX.StaffData.Entity.StaffAbroadInfo>, MELNEMEX.StaffData.IDAL.IStaffAbroad
    {
        #region 单一实例模式


        /// <summary>
        /// 实例
        /// </summary>
        public static StaffAbroad Instance
        {
            get
            {
                // As with Staff.Instance, every read builds a new object; no shared instance
                // exists.
                return new StaffAbroad();
            }
        }


        #endregion

        #region StaffAbroad  DB Table Access Object Impl


        #region DataReaderToEntity

        /// <summary>
        /// DB转为实体Model
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override MELNEMEX.StaffData.Entity.StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffAbroadInfo entity = new MELNEMEX.StaffData.Entity.StaffAbroadInfo();
            // Columns are read by name through the wrapper, so the order of the selected columns
            // does not matter here.
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);


            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            // StartDate and EndDate are read as strings, so no date parsing or range check between
            // them happens in this mapping.
            entity.StartDate = dr.GetString("StartDate");
            entity.EndDate = dr.GetString("EndDate");
            entity.Country = dr.GetString("Country");
            entity.ServeUnit = dr.GetString("ServeUnit");
            entity.AbroadType = dr.GetString("AbroadType");
            // Seq is the one numeric field, read with GetInt32; every other field of this record
            // is a string.
            entity.Seq = dr.GetInt32("Seq");

            return entity;
        }
        #endregion

		#region GetHashByEntity

        /// <summary>
        /// 从Entity转为表字段名和值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffAbroadInfo obj)
        {
            MELNEMEX.StaffData.Entity.StaffAbroadInfo entity = obj;
            // Keys match the names read in DataReaderToEntity one for one, and Seq goes in as the
            // entity's integer rather than as text.
            return new Hashtable
            {
                                                    { "ID", entity.ID},
                                                                                                                                                                                                { "Staff_ID", entity.Staff_ID},
                                                                                                                                                                                                { "StartDate", entity.StartDate},
                                                                                                                                                                                                { "EndDate", entity.EndDate},
                                                                                                                                                                                                { "Country", entity.Country},
                                                                                                                                                                                                { "ServeUnit", entity.ServeUnit},
                                                                                                                                                                                                { "AbroadType", entity.AbroadType},
                                                                                                                                                                                                { "Seq", entity.Seq}
			};
        }
        #endregion

		#endregion
	}
} 
