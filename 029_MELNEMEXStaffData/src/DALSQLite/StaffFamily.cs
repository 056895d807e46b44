/*
 * Maps staff family-member records between database rows and StaffFamilyInfo entities for the
 * SQLite data layer through two BaseDALSQLite overrides. DataReaderToEntity builds an entity from
 * the current reader row. GetHashByEntity writes the same nine fields back into a Hashtable keyed
 * by the StaffFamilyInfo field constants. The two methods must stay in step for a row to
 * round-trip.
 */
using System.Collections;
using System.Text;
using System.Data;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    ///  职工家庭成员关系 StaffFamily数据层
    /// </summary>
    public class StaffFamily : BaseDALSQLite<StaffFamilyInfo> ,IStaffFamily
    {

        /// <summary>
        /// 静态创建方法
        /// </summary>
        public static StaffFamily Instance
        {
            // Every access to Instance constructs a new StaffFamily.
            get { return new StaffFamily(); }
        }

        #region 重写方法

        /// <summary>
        /// 更具IDataReader 初始化实体
        /// </summary>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo entity = new StaffFamilyInfo();
            // BirthDate is read with GetDateTime and Seq with GetInt32, while every other column
            // is read as a string, each looked up by its column name.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //主键ID
            entity.ID = dr.GetString(StaffFamilyInfo.Field_ID);
            //职工编号
            entity.Staff_ID = dr.GetString(StaffFamilyInfo.Field_Staff_ID);
            //姓名
            entity.Name = dr.GetString(StaffFamilyInfo.Field_Name);
            //关系
            entity.Relation = dr.GetString(StaffFamilyInfo.Field_Relation);
            //性别
            entity.Sex = dr.GetString(StaffFamilyInfo.Field_Sex);
            //出生日期
            entity.BirthDate = dr.GetDateTime(StaffFamilyInfo.Field_BirthDate);
            //国家地区
            entity.Political = dr.GetString(StaffFamilyInfo.Field_Political);
            //工作单位
            entity.ServeUnit = dr.GetString(StaffFamilyInfo.Field_ServeUnit);
            //序号
            entity.Seq = dr.GetInt32(StaffFamilyInfo.Field_Seq);
            return entity;
        }

        /// <summary>
        /// 实体类转换为哈希表
        /// </summary>
        /// <param name="obj">实体类</param>
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            StaffFamilyInfo entity = obj as StaffFamilyInfo;
            // BirthDate is added as the entity holds it, with no conversion to text; a null obj
            // makes the first Add throw NullReferenceException.
            Hashtable ht = new Hashtable();
            //主键ID
            ht.Add(StaffFamilyInfo.Field_ID,entity.ID);
            //职工编号
            ht.Add(StaffFamilyInfo.Field_Staff_ID,entity.Staff_ID);
            //姓名
            ht.Add(StaffFamilyInfo.Field_Name,entity.Name);
            //关系
            ht.Add(StaffFamilyInfo.Field_Relation,entity.Relation);
            //性别
            ht.Add(StaffFamilyInfo.Field_Sex,entity.Sex);
            //出生日期
            ht.Add(StaffFamilyInfo.Field_BirthDate,entity.BirthDate);
            //国家地区
            ht.Add(StaffFamilyInfo.Field_Political,entity.Political);
            //工作单位
            ht.Add(StaffFamilyInfo.Field_ServeUnit,entity.ServeUnit);
            //序号
            ht.Add(StaffFamilyInfo.Field_Seq,entity.Seq);
            // Hashtable enumeration does not follow insertion order, so the order of the Add calls
            // above carries no meaning for whatever reads the table.
            return ht;

        }
        #endregion 重写方法


        #region 自定义方法
        #endregion 自定义方法
    }
}
