/*
 * Maps staff award records between database rows and StaffAwardInfo entities in the SQLite data
 * layer through two BaseDALSQLite overrides. DataReaderToEntity fills an entity from the current
 * reader row. GetHashByEntity writes the entity's fields into a Hashtable keyed by the same
 * StaffAwardInfo field constants. Both methods must cover the same five columns, ID, Staff_ID,
 * Note, AttachGUID and Seq, for a row to round-trip.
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
    ///  职工奖金情况 StaffAward数据层
    /// </summary>
    public class StaffAward : BaseDALSQLite<StaffAwardInfo> ,IStaffAward
    {

        /// <summary>
        /// 静态创建方法
        /// </summary>
        public static StaffAward Instance
        {
            // A fresh StaffAward is created on every access to Instance.
            get { return new StaffAward(); }
        }

        #region 重写方法

        /// <summary>
        /// 更具IDataReader 初始化实体
        /// </summary>
        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo entity = new StaffAwardInfo();
            // Seq is the only column read with GetInt32, and the rest, AttachGUID included, come
            // back as strings looked up by column name.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //主键ID
            entity.ID = dr.GetString(StaffAwardInfo.Field_ID);
            //职工编号
            entity.Staff_ID = dr.GetString(StaffAwardInfo.Field_Staff_ID);
            //备注
            entity.Note = dr.GetString(StaffAwardInfo.Field_Note);
            //附件编号
            entity.AttachGUID = dr.GetString(StaffAwardInfo.Field_AttachGUID);
            //序号
            entity.Seq = dr.GetInt32(StaffAwardInfo.Field_Seq);
            return entity;
        }

        /// <summary>
        /// 实体类转换为哈希表
        /// </summary>
        /// <param name="obj">实体类</param>
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            StaffAwardInfo entity = obj as StaffAwardInfo;
            // Hashtable.Add throws on a repeated key, so each field constant must be distinct; a
            // null obj fails at the first Add with NullReferenceException.
            Hashtable ht = new Hashtable();
            //主键ID
            ht.Add(StaffAwardInfo.Field_ID,entity.ID);
            //职工编号
            ht.Add(StaffAwardInfo.Field_Staff_ID,entity.Staff_ID);
            //备注
            ht.Add(StaffAwardInfo.Field_Note,entity.Note);
            //附件编号
            ht.Add(StaffAwardInfo.Field_AttachGUID,entity.AttachGUID);
            //序号
            ht.Add(StaffAwardInfo.Field_Seq,entity.Seq);
            return ht;

        }
        #endregion 重写方法


        #region 自定义方法
        #endregion 自定义方法
    }
}
