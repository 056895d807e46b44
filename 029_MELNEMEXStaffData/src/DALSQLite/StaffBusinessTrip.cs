/*
 * Maps staff business-trip records between database rows and StaffBusinessTripInfo entities for
 * the SQLite data layer by overriding three BaseDALSQLite hooks. DataReaderToEntity reads one row
 * into a new entity. GetHashByEntity turns an entity into a Hashtable keyed by the same
 * StaffBusinessTripInfo field constants. GetColumnNameAlias pairs each of those constants with a
 * display caption. All three methods list the same ten columns in the same order, so a new column
 * must be added to each of them before it is read, written and captioned.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    ///  职工出差记录 StaffBusinessTrip数据层
    /// </summary>
    public class StaffBusinessTrip : BaseDALSQLite<StaffBusinessTripInfo> ,IStaffBusinessTrip
    {

        /// <summary>
        /// 静态创建方法
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            // Instance is not a singleton: each access returns a newly constructed
            // StaffBusinessTrip.
            get { return new StaffBusinessTrip(); }
        }

        #region 重写方法

        /// <summary>
        /// 更具IDataReader 初始化实体
        /// </summary>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            // Days and Seq are read as integers, while StartDate and EndDate stay strings; Days is
            // taken as stored and is not worked out from the two dates here.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //主键ID
            entity.ID = dr.GetString(StaffBusinessTripInfo.Field_ID);
            //职工编号
            entity.Staff_ID = dr.GetString(StaffBusinessTripInfo.Field_Staff_ID);
            //开始日期
            entity.StartDate = dr.GetString(StaffBusinessTripInfo.Field_StartDate);
            //结束日期
            entity.EndDate = dr.GetString(StaffBusinessTripInfo.Field_EndDate);
            //时长
            entity.Days = dr.GetInt32(StaffBusinessTripInfo.Field_Days);
            //目的地
            entity.Destination = dr.GetString(StaffBusinessTripInfo.Field_Destination);
            //出国情况
            entity.Country = dr.GetString(StaffBusinessTripInfo.Field_Country);
            //出差事由
            entity.Reason = dr.GetString(StaffBusinessTripInfo.Field_Reason);
            //备注
            entity.Note = dr.GetString(StaffBusinessTripInfo.Field_Note);
            //序号
            entity.Seq = dr.GetInt32(StaffBusinessTripInfo.Field_Seq);
            return entity;
        }

        /// <summary>
        /// 实体类转换为哈希表
        /// </summary>
        /// <param name="obj">实体类</param>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            // A null obj leaves entity null, so the first Add below throws NullReferenceException
            // before any key is written.
            StaffBusinessTripInfo entity = obj as StaffBusinessTripInfo;
            Hashtable ht = new Hashtable();
            //主键ID
            ht.Add(StaffBusinessTripInfo.Field_ID,entity.ID);
            //职工编号
            ht.Add(StaffBusinessTripInfo.Field_Staff_ID,entity.Staff_ID);
            //开始日期
            ht.Add(StaffBusinessTripInfo.Field_StartDate,entity.StartDate);
            //结束日期
            ht.Add(StaffBusinessTripInfo.Field_EndDate,entity.EndDate);
            //时长
            ht.Add(StaffBusinessTripInfo.Field_Days,entity.Days);
            //目的地
            ht.Add(StaffBusinessTripInfo.Field_Destination,entity.Destination);
            //出国情况
            ht.Add(StaffBusinessTripInfo.Field_Country,entity.Country);
            //出差事由
            ht.Add(StaffBusinessTripInfo.Field_Reason,entity.Reason);
            //备注
            ht.Add(StaffBusinessTripInfo.Field_Note,entity.Note);
            //序号
            ht.Add(StaffBusinessTripInfo.Field_Seq,entity.Seq);
            return ht;

        }
        /// <summary>
        /// 返回字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys are the same field constants used by the reader and the Hashtable, and a
            // repeated key would make Dictionary.Add throw ArgumentException.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add(StaffBusinessTripInfo.Field_ID, "");
            dic.Add(StaffBusinessTripInfo.Field_Staff_ID, "职工编号");
            dic.Add(StaffBusinessTripInfo.Field_StartDate, "开始日期");
            dic.Add(StaffBusinessTripInfo.Field_EndDate, "结束日期");
            dic.Add(StaffBusinessTripInfo.Field_Days, "时长");
            dic.Add(StaffBusinessTripInfo.Field_Destination, "目的地");
            dic.Add(StaffBusinessTripInfo.Field_Country, "出国情况");
            dic.Add(StaffBusinessTripInfo.Field_Reason, "出差事由");
            dic.Add(StaffBusinessTripInfo.Field_Note, "备注");
            dic.Add(StaffBusinessTripInfo.Field_Seq, "序号");

            // A new dictionary is built on each call, so a caller may change the returned one
            // without affecting later calls.
            return dic;
        }
        #endregion 重写方法


        #region 自定义方法
        #endregion 自定义方法
    }
}
