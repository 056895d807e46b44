/******************************************************
* 使用T4模板自动生成,请勿手动修改代码
* 模板文件：RepositoryOperMySqlTemplate.tt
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

namespace MELNEMEX.StaffData.DALMySql
{
	 /// <summary>
	 /// Maps StaffPictureInfo to MySQL rows: one method turns a reader row into an entity and the
	 /// other turns an entity into named parameters.
	 /// </summary>
	 public class StaffPicture :															BaseDALMySql<StaffPictureInfo>, IStaffPicture
	 {

        /// <summary>
		/// 单实例
		/// </summary>
		public static StaffPicture Instance
		{
			// Each access builds a new StaffPicture, so callers never share one instance through
			// this property.
			get { return new StaffPicture(); }
		}


        /// <summary>
        /// 将IDataReader实例转换为实体类型实例 
        /// </summary>
        /// <param name="dataReader">包含数据的IDataReader对象</param>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffPictureInfo entity = new StaffPictureInfo();
			// Every column is read by its name, not its position, so the order of columns in the
			// query doesn't matter. All five picture columns are read as strings.
			var  sdr =new SmartDataReader(dataReader);
					entity.ID							= sdr.GetString("ID");
					entity.Staff_ID						= sdr.GetString("Staff_ID");
					entity.Category						= sdr.GetString("Category");
					entity.Note							= sdr.GetString("Note");
					entity.AttachGUID					= sdr.GetString("AttachGUID");

			return entity;
		}


        /// <summary>
        /// 将实体类对象转换为参数哈希表
        /// </summary>
        /// <param name="obj">要插入到数据库中的对象</param>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
		{
			var item = obj;
			var  parms = new Hashtable();

			// Keys use the same column names the reader uses, so a saved entity reads back into
			// the same fields. Hashtable.Add throws on a repeated key, so each column must appear
			// only once.
			parms.Add("ID",		item.ID);
			parms.Add("Staff_ID",		item.Staff_ID);
			parms.Add("Category",		item.Category);
			parms.Add("Note",		item.Note);
			parms.Add("AttachGUID",		item.AttachGUID);
			return parms;
		}

	}
}
