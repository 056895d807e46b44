/*
 * Maps rows of the StaffResearch table to StaffResearchInfo objects and back for the SQL data
 * layer, building on the generic BaseDALSQL base and the IStaffResearch interface.
 * DataReaderToEntity reads each column of one row by name through SmartDataReader. GetHashByEntity
 * puts the same seven names into a Hashtable, so the two overrides must change together when a
 * column is added or renamed.
 */
using System.Text;
using System.Data;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 表:StaffResearch 的数据库访问类
    /// </summary>
    public class StaffResearch : MELNEMEX.Framework.ControlUtil.BaseDALSQL<StaffResearchInfo>, MELNEMEX.StaffData.IDAL.IStaffResearch 
    {
        /// <summary>
        /// 获取当前数据操作对象
        /// </summary>
        public static StaffResearch Instance
        {
            // A new object is built on every access, so callers share no state through this
            // property.
            get
            {
                return new StaffResearch();
            }
        }	
        #region  基本方法

        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();			
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID= dr.GetString("ID");
            entity.Staff_ID= dr.GetString("Staff_ID");
            entity.Category = dr.GetString("Category");
            entity.Title= dr.GetString("Title");
            entity.Note= dr.GetString("Note");
            entity.AttachGUID= dr.GetString("AttachGUID");
            entity.Seq = dr.GetInt32("Seq");//显示顺序
            return entity;
        }

        protected override System.Collections.Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo entity = obj;
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // These keys must match the column names read in DataReaderToEntity. Hashtable.Add
            // throws if a key is repeated.
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Category", entity.Category);
            ht.Add("Title", entity.Title);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            ht.Add("Seq", entity.Seq);//显示顺序
            return ht;
        }
        #endregion  基本方法
    }
}
