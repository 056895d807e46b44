/*
 * Maps staff research rows between an Oracle data reader and StaffResearchInfo objects for the
 * BaseDALOracle base, behind IStaffResearch. DataReaderToEntity builds an entity from the current
 * row and GetHashByEntity turns one back into a column-keyed Hashtable, both over the same seven
 * StaffResearchInfo constants.
 */
using System.Collections;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// StaffResearchInfo 数据访问接口Oracle实现
    /// </summary>
    public class StaffResearch : BaseDALOracle<StaffResearchInfo>, IStaffResearch
    {
        
        #region Instance
        /// <summary>
        /// 静态构造 
        /// </summary>
        public static StaffResearch Instance
        {
            // Every read creates a new StaffResearch, so callers share no instance or state.
            get { return new StaffResearch(); }
        }
        #endregion
        protected override StaffResearchInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
			var dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffResearchInfo.CST_COL_ID);//ID
			entity.Staff_ID = dr.GetString(StaffResearchInfo.CST_COL_STAFF_ID);//干部ID
			entity.Category = dr.GetString(StaffResearchInfo.CST_COL_CATEGORY);//类型
			entity.Title = dr.GetString(StaffResearchInfo.CST_COL_TITLE);//标题
			entity.Note = dr.GetString(StaffResearchInfo.CST_COL_NOTE);//备注
			entity.AttachGUID = dr.GetString(StaffResearchInfo.CST_COL_ATTACH_GUID);//附件GUID
			// Seq is the only field read as an integer; the other six, Category and AttachGUID
			// included, come back as strings.
			entity.Seq = dr.GetInt32(StaffResearchInfo.CST_COL_SEQ);//顺序号
            return entity;  
        }
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            var entity = obj;
            // Seven entries keyed by the constants read above, with Seq as a boxed int; two
            // constants with the same value would make Hashtable.Add throw.
            return new Hashtable {{ StaffResearchInfo.CST_COL_ID, entity.ID }, { StaffResearchInfo.CST_COL_STAFF_ID, entity.Staff_ID }, { StaffResearchInfo.CST_COL_CATEGORY, entity.Category }, { StaffResearchInfo.CST_COL_TITLE, entity.Title }, { StaffResearchInfo.CST_COL_NOTE, entity.Note }, { StaffResearchInfo.CST_COL_ATTACH_GUID, entity.AttachGUID }, { StaffResearchInfo.CST_COL_SEQ, entity.Seq }};
        }
    }

}
