/*
 * Maps staff academic-title records between data-reader rows, column-keyed hashtables and display
 * captions for the generic SQL data-access base class it derives from. A record holds ID, staff
 * ID, start and end date, serving organization, title rank and sequence. DataReaderToEntity builds
 * a StaffAcademicInfo from a row and GetHashByEntity turns one back into column/value pairs for
 * writing. GetColumnNameAlias gives each column a caption. All three use the same seven
 * StaffAcademicInfo field-name constants as keys, so a column added to one mapping must be added
 * to the other two.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.BLL;

namespace MELNEMEX.StaffData.DALSQL
{
    public class StaffAcademic : BaseDALSQL<StaffAcademicInfo>, IStaffAcademic
    {


        /// <summary>
        /// Builds a new StaffAcademic on every read instead of caching one, so two reads never
        /// return the same object.
        /// </summary>
        public static StaffAcademic Instance
        {
            get { return (new StaffAcademic()); }
        }
        #region 基私有方法实现体Method

        /// <summary>
        /// Reads only the reader's current row, so the caller must already have advanced it.
        /// StartDate and EndDate are read as strings, not DateTime, and Seq as an int.
        /// </summary>
        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo entity = new StaffAcademicInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffAcademicInfo.FieldID);
            entity.Staff_ID = dr.GetString(StaffAcademicInfo.FieldStaff_ID);
            entity.StartDate = dr.GetString(StaffAcademicInfo.FieldStartDate);
            entity.EndDate = dr.GetString(StaffAcademicInfo.FieldEndDate);
            entity.ServeOraganize = dr.GetString(StaffAcademicInfo.FieldServeOraganize);
            entity.OfficeRank = dr.GetString(StaffAcademicInfo.FieldOfficeRank);
            entity.Seq = dr.GetInt32(StaffAcademicInfo.FieldSeq);
            return entity;
        }
        /// <summary>
        /// Hashtable.Add throws on a repeated key, so the seven field constants must stay distinct.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            StaffAcademicInfo entity = obj;
            Hashtable _ht = new Hashtable();
            _ht.Add(StaffAcademicInfo.FieldID, entity.ID);
            _ht.Add(StaffAcademicInfo.FieldStaff_ID, entity.Staff_ID);
            _ht.Add(StaffAcademicInfo.FieldStartDate, entity.StartDate);
            _ht.Add(StaffAcademicInfo.FieldEndDate, entity.EndDate);
            _ht.Add(StaffAcademicInfo.FieldServeOraganize, entity.ServeOraganize);
            _ht.Add(StaffAcademicInfo.FieldOfficeRank, entity.OfficeRank);
            _ht.Add(StaffAcademicInfo.FieldSeq, entity.Seq);
            return _ht;
        }
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // ID gets an empty caption; every other column gets a Chinese label.
            dict.Add(StaffAcademicInfo.FieldID, "");
            dict.Add(StaffAcademicInfo.FieldStaff_ID, "职工ID");
            dict.Add(StaffAcademicInfo.FieldStartDate, "任职日期");
            dict.Add(StaffAcademicInfo.FieldEndDate, "终止日期");
            dict.Add(StaffAcademicInfo.FieldServeOraganize, "提职机构");
            dict.Add(StaffAcademicInfo.FieldOfficeRank, "职称");
            dict.Add(StaffAcademicInfo.FieldSeq, "顺序");
            return dict;
        }
        #endregion 基类私有方法实现体Method
    }
}
