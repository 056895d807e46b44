/*
 * Converts staff family-member records between data-reader rows and column-keyed hashtables for
 * the generic SQL base class. A record holds ID, staff ID, name, relation, sex, birth date,
 * political status, work unit and sequence. DataReaderToEntity fills a StaffFamilyInfo from the
 * current row and GetHashByEntity maps one back. Both are keyed by the same nine StaffFamilyInfo
 * field constants.
 */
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
    public class StaffFamily : BaseDALSQL<StaffFamilyInfo>, IStaffFamily
    {


        /// <summary>
        /// Each read constructs a fresh StaffFamily; no instance is kept.
        /// </summary>
        public static StaffFamily Instance
        {
            get { return (new StaffFamily()); }
        }

        #region 基私有方法实现体Method

        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo entity = new StaffFamilyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffFamilyInfo.FieldID);
            entity.Staff_ID = dr.GetString(StaffFamilyInfo.FieldStaff_ID);
            entity.Name = dr.GetString(StaffFamilyInfo.FieldName);
            entity.Relation = dr.GetString(StaffFamilyInfo.FieldRelation);
            entity.Sex = dr.GetString(StaffFamilyInfo.FieldSex);
            // BirthDate is the one column read through GetDateTime, so the entity holds a DateTime
            // rather than a date string.
            entity.BirthDate = dr.GetDateTime(StaffFamilyInfo.FieldBirthDate);
            entity.Political = dr.GetString(StaffFamilyInfo.FieldPolitical);
            entity.ServeUnit = dr.GetString(StaffFamilyInfo.FieldServeUnit);
            entity.Seq = dr.GetInt32(StaffFamilyInfo.FieldSeq);
            return entity;
        }
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            StaffFamilyInfo entity = obj;
            Hashtable _ht = new Hashtable();
            _ht.Add(StaffFamilyInfo.FieldID, entity.ID);
            _ht.Add(StaffFamilyInfo.FieldStaff_ID, entity.Staff_ID);
            _ht.Add(StaffFamilyInfo.FieldName, entity.Name);
            _ht.Add(StaffFamilyInfo.FieldRelation, entity.Relation);
            _ht.Add(StaffFamilyInfo.FieldSex, entity.Sex);
            // BirthDate goes into the hashtable as a boxed DateTime, next to the string columns
            // and the int Seq.
            _ht.Add(StaffFamilyInfo.FieldBirthDate, entity.BirthDate);
            _ht.Add(StaffFamilyInfo.FieldPolitical, entity.Political);
            _ht.Add(StaffFamilyInfo.FieldServeUnit, entity.ServeUnit);
            _ht.Add(StaffFamilyInfo.FieldSeq, entity.Seq);
            return _ht;
        }
        #endregion 基类私有方法实现体Method
    }
}
