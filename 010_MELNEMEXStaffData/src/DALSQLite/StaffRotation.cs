/******************************************************
* 使用T4模板自动生成,请勿手动修改代码
* 模板文件：RepositoryOperSQLiteTemplate.tt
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

namespace MELNEMEX.StaffData.DALSQLite
{
	 public class StaffRotation :															BaseDALSQLite<StaffRotationInfo>, IStaffRotation
	 {

        /// <summary>
		/// 单实例
		/// </summary>
		public static StaffRotation Instance
		{
			// Returns a new StaffRotation each time it is read, not a single shared instance.
			get { return new StaffRotation(); }
		}


        /// <summary>
        /// 将IDataReader实例转换为实体类型实例 
        /// </summary>
        /// <param name="dataReader">包含数据的IDataReader对象</param>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffRotationInfo entity = new StaffRotationInfo();
			// Columns are looked up by name. StartDate and EndDate come back as strings, not
			// dates, so any date parsing is left to the caller.
			var  sdr =new SmartDataReader(dataReader);
					entity.ID							= sdr.GetString("ID");
					entity.Staff_ID						= sdr.GetString("Staff_ID");
					entity.StartDate					= sdr.GetString("StartDate");
					entity.EndDate						= sdr.GetString("EndDate");
					// Months and Seq are the only columns read as Int32.
					entity.Months						= sdr.GetInt32("Months");
					entity.Department					= sdr.GetString("Department");
					entity.SubSpecialty					= sdr.GetString("SubSpecialty");
					entity.Witness						= sdr.GetString("Witness");
					entity.WitnessPhone					= sdr.GetString("WitnessPhone");
					entity.Note							= sdr.GetString("Note");
					// Seq holds the ordering value that UpdateTwoSeq in the business layer moves
					// to one above or one below another record's Seq.
					entity.Seq							= sdr.GetInt32("Seq");

			return entity;
		}


        /// <summary>
        /// 将实体类对象转换为参数哈希表
        /// </summary>
        /// <param name="obj">要插入到数据库中的对象</param>
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
		{
			var item = obj;
			var  parms = new Hashtable();

			// The keys match the column names read in DataReaderToEntity, so an entity saved with
			// these values reads back into the same properties. Months and Seq are stored as boxed
			// ints.
			parms.Add("ID",		item.ID);
			parms.Add("Staff_ID",		item.Staff_ID);
			parms.Add("StartDate",		item.StartDate);
			parms.Add("EndDate",		item.EndDate);
			parms.Add("Months",		item.Months);
			parms.Add("Department",		item.Department);
			parms.Add("SubSpecialty",		item.SubSpecialty);
			parms.Add("Witness",		item.Witness);
			parms.Add("WitnessPhone",		item.WitnessPhone);
			parms.Add("Note",		item.Note);
			parms.Add("Seq",		item.Seq);
			return parms;
		}

        /// <summary>
        /// 关于实体的字段名跟列表列名显示的别名，这样子查询不需要用到别名了
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps entity field names to the Chinese headers shown in a list, so queries don't
            // need SQL column aliases. The entries cover the same eleven fields that
            // GetHashByEntity writes.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            // ID and Staff_ID get empty text instead of a header. Dictionary.Add throws
            // ArgumentException if a field name repeats, so each field is listed only once.
            dict.Add("ID", "");
            dict.Add("Staff_ID", "");
            dict.Add("StartDate", "开始时间");
            dict.Add("EndDate", "结算时间");
            dict.Add("Months", "几个月");
            dict.Add("Department", "科室");
            dict.Add("SubSpecialty", "专业");
            dict.Add("Witness", "带教老师");
            dict.Add("WitnessPhone", "导师手机");
            dict.Add("Note", "备注");
            dict.Add("Seq", "排序");
            return dict;
        }
	}
}
