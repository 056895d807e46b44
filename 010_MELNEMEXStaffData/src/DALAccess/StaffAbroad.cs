/*
 * Maps the staff abroad-trip table to StaffAbroadInfo objects and back for the Access data layer.
 * DataReaderToEntity turns one reader row into an entity, and GetHashByEntity turns an entity into
 * a column-to-value Hashtable. Both are protected overrides of BaseDALAccess, which calls them.
 * Both use the same field-name constants, so a column added to the entity needs a matching line in
 * each method.
 */
using System.Collections;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data.Common;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.AttributeUtil;
using MELNEMEX.Pager.Entity;
namespace MELNEMEX.StaffData.DALAccess
{
	/// <summary>
    /// 名称:StaffAbroad
	/// 描述:职工出国
	/// </summary>
    public partial class StaffAbroad : BaseDALAccess<StaffAbroadInfo>, IStaffAbroad
    {
        #region 获取实例 Instance
		/// <summary>
		/// 获取实例
		/// </summary>
        public static StaffAbroad Instance
        {
            // Each read of Instance builds a new StaffAbroad, so no state is shared between
            // callers.
            get
            {
                return new StaffAbroad();
            }
        }
        #endregion

        #region DataReaderToEntity 把DataReader转换为实体 +override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        /// <summary>
        /// 把DataReader转换为实体
        /// </summary>
        /// <param name="dataReader">数据流</param>
        /// <returns>实体</returns>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo entity = new StaffAbroadInfo();

            // The raw reader is wrapped in SmartDataReader, and every column is read through it by
            // name, not by ordinal position.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString(ID_FIELD);
            entity.Staff_ID = dr.GetString(STAFF_ID_FIELD);
            // StartDate and EndDate are kept as strings, not DateTime values.
            entity.StartDate = dr.GetString(STARTDATE_FIELD);
            entity.EndDate = dr.GetString(ENDDATE_FIELD);
            entity.Country = dr.GetString(COUNTRY_FIELD);
            entity.ServeUnit = dr.GetString(SERVEUNIT_FIELD);
            entity.AbroadType = dr.GetString(ABROADTYPE_FIELD);
            // Seq is the only column read as Int32.
            entity.Seq = dr.GetInt32(SEQ_FIELD);

            return entity;
        }
        #endregion
        #region GetHashByEntity 把主键和非主键添加到HASH表 +override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        /// <summary>
        /// 把主键和非主键添加到HASH表
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>HASH表</returns>
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo entity = obj;

            Hashtable ht = new Hashtable();

            // Each key is the same field constant the reader uses, so a row read in and written
            // back keeps its columns lined up. The ID key is included with the other columns.
            // Hashtable.Add throws if two keys are equal.
            ht.Add(ID_FIELD, entity.ID);
            ht.Add(STAFF_ID_FIELD, entity.Staff_ID);
            ht.Add(STARTDATE_FIELD, entity.StartDate);
            ht.Add(ENDDATE_FIELD, entity.EndDate);
            ht.Add(COUNTRY_FIELD, entity.Country);
            ht.Add(SERVEUNIT_FIELD, entity.ServeUnit);
            ht.Add(ABROADTYPE_FIELD, entity.AbroadType);
            ht.Add(SEQ_FIELD, entity.Seq);

            return ht;
        }
        #endregion
    }
}
