/*
 * Maps staff research records between database rows and StaffResearchInfo objects for the generic
 * data-access base class. DataReaderToEntity reads one reader row into a new entity through
 * SmartDataReader. GetHashByEntity turns an entity back into a table keyed by column name. Both
 * methods must use the same column names for a record to round-trip.
 */
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALDm
{
    /// <summary>
    /// 数据蚂蚁层。
    /// </summary>
    public class StaffResearch : BaseDALDm<StaffResearchInfo>, IStaffResearch
    {
        /// <summary>
        /// 唯一实例。
        /// </summary>
        public static StaffResearch Instance
        {
            // Each access constructs a new StaffResearch rather than returning a cached object.
            get { return new StaffResearch(); }
        }

        /// <summary>
        /// 加载实体对象。
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffResearchInfo();
            var smart = new SmartDataReader(dataReader);
            info.ID = smart.GetString("ID");
            info.Staff_ID = smart.GetString("Staff_ID");
            info.Category = smart.GetString("Category");
            info.Title = smart.GetString("Title");
            info.Note = smart.GetString("Note");
            info.AttachGUID = smart.GetString("AttachGUID");
            // Seq is the only field read as an integer; the other six are read as strings.
            info.Seq = smart.GetInt32("Seq");
            return info;
        }


        /// <summary>
        /// 转换成哈希表（添加数据）。
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("Category", info.Category);
            ht.Add("Title", info.Title);
            ht.Add("Note", info.Note);
            ht.Add("AttachGUID", info.AttachGUID);
            // Hashtable.Add throws on a repeated key, so each column name here may appear only
            // once.
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
