/*
 * Maps staff research-result records between database rows and StaffResearchInfo entities for the
 * SQLite data layer through two BaseDALSQLite overrides. DataReaderToEntity reads the current row
 * into a new entity. GetHashByEntity puts the same seven fields into a Hashtable keyed by the
 * StaffResearchInfo field constants. Any column added to one method must therefore be added to the
 * other.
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
    ///  职工科研成果记录 StaffResearch数据层
    /// </summary>
    public class StaffResearch : BaseDALSQLite<StaffResearchInfo> ,IStaffResearch
    {

        /// <summary>
        /// 静态创建方法
        /// </summary>
        public static StaffResearch Instance
        {
            // Instance constructs a new StaffResearch on every access.
            get { return new StaffResearch(); }
        }

        #region 重写方法

        /// <summary>
        /// 更具IDataReader 初始化实体
        /// </summary>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
            // Seq is read with GetInt32, and the other six columns, Category and Title among them,
            // are read as strings, each looked up by column name.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //主键ID
            entity.ID = dr.GetString(StaffResearchInfo.Field_ID);
            //职工编号
            entity.Staff_ID = dr.GetString(StaffResearchInfo.Field_Staff_ID);
            //类别
            entity.Category = dr.GetString(StaffResearchInfo.Field_Category);
            //课题
            entity.Title = dr.GetString(StaffResearchInfo.Field_Title);
            //备注
            entity.Note = dr.GetString(StaffResearchInfo.Field_Note);
            //附件编号
            entity.AttachGUID = dr.GetString(StaffResearchInfo.Field_AttachGUID);
            //序号
            entity.Seq = dr.GetInt32(StaffResearchInfo.Field_Seq);
            return entity;
        }

        /// <summary>
        /// 实体类转换为哈希表
        /// </summary>
        /// <param name="obj">实体类</param>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo entity = obj as StaffResearchInfo;
            // Hashtable.Add throws if two field constants share a value, and a null obj fails at
            // the first Add with NullReferenceException.
            Hashtable ht = new Hashtable();
            //主键ID
            ht.Add(StaffResearchInfo.Field_ID,entity.ID);
            //职工编号
            ht.Add(StaffResearchInfo.Field_Staff_ID,entity.Staff_ID);
            //类别
            ht.Add(StaffResearchInfo.Field_Category,entity.Category);
            //课题
            ht.Add(StaffResearchInfo.Field_Title,entity.Title);
            //备注
            ht.Add(StaffResearchInfo.Field_Note,entity.Note);
            //附件编号
            ht.Add(StaffResearchInfo.Field_AttachGUID,entity.AttachGUID);
            //序号
            ht.Add(StaffResearchInfo.Field_Seq,entity.Seq);
            // The table is built fresh on each call and holds every column, ID included, so it
            // carries the key along with the data fields.
            return ht;

        }
        #endregion 重写方法


        #region 自定义方法
        #endregion 自定义方法
    }
}
