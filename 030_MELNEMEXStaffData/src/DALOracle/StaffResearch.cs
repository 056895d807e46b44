/*
 * Maps staff research records between Oracle rows and StaffResearchInfo objects for the generic
 * BaseDALOracle data layer. DataReaderToEntity turns the current reader row into an entity, and
 * GetHashByEntity turns an entity back into a Hashtable keyed by column name. Both methods use the
 * same seven column names, so a column added or renamed in one must be changed in the other.
 */
using System.Text;
using System.Data;
using System.Collections;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 人员科研，数据层Oracle实现
    /// </summary>
    public class StaffResearch : BaseDALOracle<StaffResearchInfo>, IStaffResearch
    {
        #region 构造函数
        /// <summary>
        /// 实例化本类的静态变量
        /// </summary>
        public static StaffResearch Instance
        {
            // Each access builds a fresh object rather than returning a cached one, so callers
            // share no state through this property.
            get { return new StaffResearch(); }
        }
        #endregion

        #region 获取实体


        /// <summary>
        /// 将DataReader的当前数据转换成实体对象.
        /// </summary>
        /// <returns>实体对象</returns>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo objEntity = new StaffResearchInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            // Only the current row is read, so the reader must already be positioned on a row;
            // every field except Seq is read as text.
            objEntity.ID = dr.GetString("ID");
            objEntity.Staff_ID = dr.GetString("Staff_ID");
            objEntity.Category = dr.GetString("Category");
            objEntity.Title = dr.GetString("Title");
            objEntity.Note = dr.GetString("Note");
            objEntity.AttachGUID = dr.GetString("AttachGUID");
            objEntity.Seq = dr.GetInt32("Seq");
            return objEntity;
        }


        #endregion

        #region Hash与实体转换


        /// <summary>
        /// 根据实体类得到Hashtable数组
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo entity = (StaffResearchInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Category", entity.Category);
            ht.Add("Title", entity.Title);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        #endregion
    }
}
