/*
 * Converts staff vacation records between database rows, StaffVacationInfo entities and
 * column/value tables by overriding three members of BaseDALOracle<StaffVacationInfo>. The same
 * ten column names appear in all three: reading a row fills the entity, writing turns the entity
 * back into a Hashtable, and the alias dictionary gives each column a display label. The class
 * keeps no state of its own.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.OleDb;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALOracle
{
	/// <summary>
	/// 员工余假表数据访问实现类
	/// </summary>
	public class StaffVacation : BaseDALOracle<StaffVacationInfo>, IStaffVacation
	{
		/// <summary>
		/// StaffVacation的构造函数
		/// </summary>
		public StaffVacation()
		{
		}
		
		/// <summary>
		/// 获取 StaffVacation 的一个实例
		/// </summary>
		public static StaffVacation Instance
		{
			// Each access builds a new instance rather than returning a shared one.
			get{ return new StaffVacation(); }
		}

		/// <summary>
		/// 把datareader转换为实体
		/// </summary>
		/// <param name="dataReader">dataReader</param>
		/// <returns></returns>
		protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
			var entity = new StaffVacationInfo();
			// Columns are read by name through the SmartDataReader wrapper, so their order in the
			// query does not matter. StartDate and EndDate stay strings, while Days and Seq are
			// read as Int32.
			var sdr= new SmartDataReader(dataReader);
            entity.ID=sdr.GetString("ID");
            entity.Staff_ID=sdr.GetString("Staff_ID");
            entity.StartDate=sdr.GetString("StartDate");
            entity.EndDate=sdr.GetString("EndDate");
            entity.Days=sdr.GetInt32("Days");
            entity.VacationLocation=sdr.GetString("VacationLocation");
            entity.Country=sdr.GetString("Country");
            entity.EmergencyPhone=sdr.GetString("EmergencyPhone");
            entity.Note=sdr.GetString("Note");
            entity.Seq=sdr.GetInt32("Seq");
			
			return entity;
		} 
		
		/// <summary>
		/// 把实体类转换为Hashtable
		/// </summary>
		/// <param name="obj">实体类</param>
		/// <returns>Hashtable</returns>
		protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
 		    var entity = (StaffVacationInfo) obj;
			// The keys must match the column names used when reading. Hashtable.Add throws on a
			// duplicate key, so each column can be added only once.
			var ht=new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("Days", entity.Days);
            ht.Add("VacationLocation", entity.VacationLocation);
            ht.Add("Country", entity.Country);
            ht.Add("EmergencyPhone", entity.EmergencyPhone);
            ht.Add("Note", entity.Note);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

#region 字段列表

        /// <summary>
        /// 获取字段中文别名（用于界面显示）的字典集合
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add also throws on duplicate keys. ID gets an empty label, while every
            // other column gets a Chinese label for the screen.
            var dict = new Dictionary<string, string>();
            dict.Add("ID","");
            dict.Add("Staff_ID","员工");
            dict.Add("StartDate","起始日期");
            dict.Add("EndDate","截止日期");
            dict.Add("Days","天数");
            dict.Add("VacationLocation","休假地点");
            dict.Add("Country","国家");
            dict.Add("EmergencyPhone","联络电话");
            dict.Add("Note","备注");
            dict.Add("Seq","序号");
            return dict;
        }

#endregion

	
	} //public class StaffVacation
	
} //MELNEMEX.StaffData.DALOracle
