/******************************************************
* 使用T4模板自动生成,请勿手动修改代码
* 模板文件：RepositoryOperSQLiteTemplate.tt
* 生成时间：2015/1/30
*******************************************************/
using System.Collections;
using System.Text;

using System.Data;
using System.Data.SqlClient;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQLite
{
	 public class StaffResearch :															BaseDALSQLite<StaffResearchInfo>, IStaffResearch
	 {

        /// <summary>
		/// 单实例
		/// </summary>
		public static StaffResearch Instance
		{
			// Each access creates a new StaffResearch for SQLite, so no state is shared between
			// callers through this property.
			get { return new StaffResearch(); }
		}


        /// <summary>
        /// 将IDataReader实例转换为实体类型实例 
        /// </summary>
        /// <param name="dataReader">包含数据的IDataReader对象</param>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffResearchInfo entity = new StaffResearchInfo();
			// Reads each column by name through the wrapper, so the query's column order doesn't
			// matter. Six columns are read as strings.
			var  sdr =new SmartDataReader(dataReader);
					entity.ID							= sdr.GetString("ID");
					entity.Staff_ID						= sdr.GetString("Staff_ID");
					entity.Category						= sdr.GetString("Category");
					entity.Title						= sdr.GetString("Title");
					entity.Note							= sdr.GetString("Note");
					entity.AttachGUID					= sdr.GetString("AttachGUID");
					// Seq is the only column read as Int32. The entity holds it as an ordering
					// number, not as text.
					entity.Seq							= sdr.GetInt32("Seq");

			return entity;
		}


        /// <summary>
        /// 将实体类对象转换为参数哈希表
        /// </summary>
        /// <param name="obj">要插入到数据库中的对象</param>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
		{
			var item = obj;
			var  parms = new Hashtable();

			// The parameter keys repeat the column names read in DataReaderToEntity. Hashtable.Add
			// throws if a key repeats, so each of the seven columns appears exactly once.
			parms.Add("ID",		item.ID);
			parms.Add("Staff_ID",		item.Staff_ID);
			parms.Add("Category",		item.Category);
			parms.Add("Title",		item.Title);
			parms.Add("Note",		item.Note);
			parms.Add("AttachGUID",		item.AttachGUID);
			parms.Add("Seq",		item.Seq);
			return parms;
		}

	}
}
