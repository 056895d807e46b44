/*
 * Maps the doctor rotation-record table to StaffRotationInfo objects for the MySQL data layer, and
 * supplies display captions for its columns. DataReaderToEntity builds one entity from a reader
 * row. GetHashByEntity goes the other way, from entity to a column-to-value Hashtable.
 * GetColumnNameAlias pairs each column with a caption. All three use the same field-name
 * constants, so a column added to StaffRotationInfo needs an entry in each of them to stay
 * consistent.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data.Common;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.AttributeUtil;
using MELNEMEX.Pager.Entity;
namespace MELNEMEX.StaffData.DALMySql
{
	/// <summary>
    /// 名称:StaffRotation
	/// 描述:医师轮转记录
	/// </summary>
    public partial class StaffRotation : BaseDALMySql<StaffRotationInfo>, IStaffRotation
    {
        #region 获取实例 Instance
		/// <summary>
		/// 获取实例
		/// </summary>
        public static StaffRotation Instance
        {
            get
            {
                // A new object is made on every access, so callers never share an instance.
                return new StaffRotation();
            }
        }
        #endregion

        #region DataReaderToEntity 把DataReader转换为实体 +override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        /// <summary>
        /// 把DataReader转换为实体
        /// </summary>
        /// <param name="dataReader">数据流</param>
        /// <returns>实体</returns>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo entity = new StaffRotationInfo();

            SmartDataReader dr = new SmartDataReader(dataReader);

            // Each column is read by field-name constant through SmartDataReader. The text
            // columns, including the two dates and the phone number, are read as strings.
            entity.ID = dr.GetString(ID_FIELD);
            entity.Staff_ID = dr.GetString(STAFF_ID_FIELD);
            entity.StartDate = dr.GetString(STARTDATE_FIELD);
            entity.EndDate = dr.GetString(ENDDATE_FIELD);
            // Months and Seq are the two integer columns, both read with GetInt32.
            entity.Months = dr.GetInt32(MONTHS_FIELD);
            entity.Department = dr.GetString(DEPARTMENT_FIELD);
            entity.SubSpecialty = dr.GetString(SUBSPECIALTY_FIELD);
            entity.Witness = dr.GetString(WITNESS_FIELD);
            entity.WitnessPhone = dr.GetString(WITNESSPHONE_FIELD);
            entity.Note = dr.GetString(NOTE_FIELD);
            entity.Seq = dr.GetInt32(SEQ_FIELD);


            return entity;
        }
        #endregion
        #region GetHashByEntity 把主键和非主键添加到HASH表 +override Hashtable GetHashByEntity(StaffRotationInfo obj)
        /// <summary>
        /// 把主键和非主键添加到HASH表
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>HASH表</returns>
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo entity = obj;

            Hashtable ht = new Hashtable();

            // These keys line up one to one with the columns read in DataReaderToEntity. The
            // Months and Seq values are boxed ints, not strings. Adding the same key twice would
            // make Hashtable.Add throw.
            ht.Add( ID_FIELD, entity.ID);
            ht.Add( STAFF_ID_FIELD, entity.Staff_ID);
            ht.Add( STARTDATE_FIELD, entity.StartDate);
            ht.Add( ENDDATE_FIELD, entity.EndDate);
            ht.Add( MONTHS_FIELD, entity.Months);
            ht.Add( DEPARTMENT_FIELD, entity.Department);
            ht.Add( SUBSPECIALTY_FIELD, entity.SubSpecialty);
            ht.Add( WITNESS_FIELD, entity.Witness);
            ht.Add( WITNESSPHONE_FIELD, entity.WitnessPhone);
            ht.Add( NOTE_FIELD, entity.Note);
            ht.Add( SEQ_FIELD, entity.Seq);

            return ht;
        }
        #endregion

        #region +override Dictionary<string, string> GetColumnNameAlias() 获取字段和别名对应Dictionary
        /// <summary>
        /// 获取字段和别名对应Dictionary
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> fieldDict = new Dictionary<string, string>();
            // The ID column is keyed by the literal "ID" with an empty caption, while every other
            // entry uses its field constant and a non-empty caption.
            fieldDict.Add("ID", "");
			// Each caption is the Chinese label for that column, such as the staff member, the
			// dates, the department or the supervising doctor.
			fieldDict.Add(STAFF_ID_FIELD, "职工");
			fieldDict.Add(STARTDATE_FIELD, "起始时间");
			fieldDict.Add(ENDDATE_FIELD, "截至时间");
			fieldDict.Add(MONTHS_FIELD, "时限（月）");
			fieldDict.Add(DEPARTMENT_FIELD, "轮转科室");
			fieldDict.Add(SUBSPECIALTY_FIELD, "亚专科");
			fieldDict.Add(WITNESS_FIELD, "带教医师");
			fieldDict.Add(WITNESSPHONE_FIELD, "带教医师联系方式");
			fieldDict.Add(NOTE_FIELD, "备注");
			fieldDict.Add(SEQ_FIELD, "排序号");

            // A new dictionary is built on every call, so a caller that changes it does not affect
            // later calls.
            return fieldDict;
        }
        #endregion   
    }
}
