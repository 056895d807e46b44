/*
 * Converts staff award rows from an Oracle data reader into StaffAwardInfo objects and back into a
 * column-keyed Hashtable for the BaseDALOracle base, behind IStaffAward. Both methods use the same
 * five StaffAwardInfo column constants, so they must change together.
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
    /// StaffAwardInfo 数据访问接口Oracle实现
    /// </summary>
    public class StaffAward : BaseDALOracle<StaffAwardInfo>, IStaffAward
    {
        
        #region Instance
        /// <summary>
        /// 静态构造 
        /// </summary>
        public static StaffAward Instance
        {
            // Every read creates a fresh StaffAward, so nothing carries between uses.
            get { return new StaffAward(); }
        }
        #endregion
        protected override StaffAwardInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffAwardInfo entity = new StaffAwardInfo();
			var dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffAwardInfo.CST_COL_ID);//ID
			entity.Staff_ID = dr.GetString(StaffAwardInfo.CST_COL_STAFF_ID);//干部ID
			entity.Note = dr.GetString(StaffAwardInfo.CST_COL_NOTE);//简要事迹
			entity.AttachGUID = dr.GetString(StaffAwardInfo.CST_COL_ATTACH_GUID);//附件GUID
			// Seq is read as an integer; the other four fields, AttachGUID included, are read as
			// strings.
			entity.Seq = dr.GetInt32(StaffAwardInfo.CST_COL_SEQ);//顺序号
            return entity;  
        }
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            var entity = obj;
            // Five entries, one per column read above; a repeated key constant would make the
            // initializer throw ArgumentException.
            return new Hashtable {{ StaffAwardInfo.CST_COL_ID, entity.ID }, { StaffAwardInfo.CST_COL_STAFF_ID, entity.Staff_ID }, { StaffAwardInfo.CST_COL_NOTE, entity.Note }, { StaffAwardInfo.CST_COL_ATTACH_GUID, entity.AttachGUID }, { StaffAwardInfo.CST_COL_SEQ, entity.Seq }};
        }
    }

}
