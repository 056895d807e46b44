/******************************************************
* 使用T4模板自动生成,请勿手动修改代码
* 模板文件：RepositoryOperByEFTemplate.tt
* 生成时间：2015/1/30
*******************************************************/
using System.Collections;
using System.Collections.Generic;
using System.Text;

using System.Data;
using System.Data.SqlClient;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQL
{
	 public class StaffVacation :															BaseDALSQL<StaffVacationInfo>, IStaffVacation
	 {

        /// <summary>
		/// 单实例
		/// </summary>
		public static StaffVacation Instance
		{
			// Returns a fresh StaffVacation on every access, not one shared object.
			get { return new StaffVacation(); }
		}


        /// <summary>
        /// 将IDataReader实例转换为实体类型实例 
        /// </summary>
        /// <param name="dataReader">包含数据的IDataReader对象</param>
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffVacationInfo entity = new StaffVacationInfo();
			// Columns are read by name. StartDate and EndDate are read as strings, not dates, and
			// only Days and Seq are read as Int32.
			var  sdr =new SmartDataReader(dataReader);
					entity.ID							= sdr.GetString("ID");
					entity.Staff_ID						= sdr.GetString("Staff_ID");
					entity.StartDate					= sdr.GetString("StartDate");
					entity.EndDate						= sdr.GetString("EndDate");
					entity.Days							= sdr.GetInt32("Days");
					entity.VacationLocation				= sdr.GetString("VacationLocation");
					entity.Country						= sdr.GetString("Country");
					entity.EmergencyPhone				= sdr.GetString("EmergencyPhone");
					entity.Note							= sdr.GetString("Note");
					entity.Seq							= sdr.GetInt32("Seq");

			return entity;
		}


        /// <summary>
        /// 将实体类对象转换为参数哈希表
        /// </summary>
        /// <param name="obj">要插入到数据库中的对象</param>
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
		{
			var item = obj;
			var  parms = new Hashtable();

			// The key names match the column names read in DataReaderToEntity, so an entity
			// written with these parameters reads back into the same properties.
			parms.Add("ID",		item.ID);
			parms.Add("Staff_ID",		item.Staff_ID);
			parms.Add("StartDate",		item.StartDate);
			parms.Add("EndDate",		item.EndDate);
			// Days and Seq go into the Hashtable as boxed int values. The other eight values are
			// strings.
			parms.Add("Days",		item.Days);
			parms.Add("VacationLocation",		item.VacationLocation);
			parms.Add("Country",		item.Country);
			parms.Add("EmergencyPhone",		item.EmergencyPhone);
			parms.Add("Note",		item.Note);
			parms.Add("Seq",		item.Seq);
			return parms;
		}


        /// <summary>
        /// 关于实体的字段名跟列表列名显示的别名，这样子查询不需要用到别名了
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each entity field name to the Chinese header text shown for it in a list, so
            // queries don't need SQL column aliases. Every field that GetHashByEntity writes has
            // an entry here.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // ID and Staff_ID are given empty text instead of a header. Dictionary.Add throws
            // ArgumentException on a repeated key, so each field name may be added only once.
            dict.Add("ID", "");
            dict.Add("Staff_ID", "");
            dict.Add("StartDate", "开始日期");
            dict.Add("EndDate", "结束日期");
            dict.Add("Days", "请假天数");
            dict.Add("VacationLocation", "出行地点");
            dict.Add("Country", "国家");
            dict.Add("EmergencyPhone", "紧急联系方式");
            dict.Add("Note", "备注");
            dict.Add("Seq", "排序");
            return dict;
        }
	}
}
