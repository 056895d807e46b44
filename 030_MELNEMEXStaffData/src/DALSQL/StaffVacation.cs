/*
 * Maps staff vacation records between database rows and StaffVacationInfo entities for the shared
 * SQL data-access base class. One override reads a row into a new entity by column name. Another
 * turns an entity back into a column-keyed hashtable of values. A third supplies a column alias
 * dictionary. All three use the same ten column names, so a column added to one should be added to
 * the other two.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using System.Collections;

namespace MELNEMEX.StaffData.DALSQL {
	/// <summary>
	/// StaffVacation数据访问实现类
	/// </summary>
	public class StaffVacation:BaseDALSQL<StaffVacationInfo>,IStaffVacation {
		/// <summary>
		/// 构造函数
		/// </summary>
		public StaffVacation() {

		}

		/// <summary>
		/// 获取一个实例。
		/// </summary>
		public static StaffVacation Instance {
		    // Each read builds a new StaffVacation, so callers share no instance state through
		    // this property.
		    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return new StaffVacation(); }
		}

        /// <summary>
        /// 根据SmartDataReader把数据转换为实体对象。
        /// </summary>
        /// <param name="dataReader">含有属性数据的SmartDataReader对象。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader) {
            StaffVacationInfo entity = new StaffVacationInfo();
            // The wrapper reads each field by column name, so the column order in the query does
            // not matter.
            SmartDataReader dr = new SmartDataReader(dataReader);
			        
			entity.ID = dr.GetString("ID");
			        
			entity.Staff_ID = dr.GetString("Staff_ID");
			        
			// Start and end dates stay as strings here, and Days is read from its own column
			// rather than worked out from these dates.
			entity.StartDate = dr.GetString("StartDate");
			        
			entity.EndDate = dr.GetString("EndDate");
			        
			entity.Days = dr.GetInt32("Days");
			        
			entity.VacationLocation = dr.GetString("VacationLocation");
			        
			entity.Country = dr.GetString("Country");
			        
			entity.EmergencyPhone = dr.GetString("EmergencyPhone");
			        
			entity.Note = dr.GetString("Note");
			        
			entity.Seq = dr.GetInt32("Seq");
			        
            return entity; 
        }
        /// <summary>
        /// 根据实体获取带参数的哈希表。
        /// </summary>
        /// <param name="obj">实体对象。</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj) {
            StaffVacationInfo entity = obj;
            // Keys are column names and values are the entity's properties, with Days and Seq
            // stored as boxed integers. Hashtable.Add throws on a repeated key, so each column can
            // be added only once.
            Hashtable ht = new Hashtable();
			        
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

        /// <summary>
		/// 获取字段别名的字典集合
		/// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias() {
			
			// Every key except ID maps to an alias equal to its own column name. Dictionary.Add
			// throws on a duplicate key, so each column appears once.
			Dictionary<string, string> dic = new Dictionary<string, string>();
			
			dic.Add("ID", "");
			
			dic.Add("Staff_ID", "Staff_ID");
			
			dic.Add("StartDate", "StartDate");
			
			dic.Add("EndDate", "EndDate");
			
			dic.Add("Days", "Days");
			
			dic.Add("VacationLocation", "VacationLocation");
			
			dic.Add("Country", "Country");
			
			dic.Add("EmergencyPhone", "EmergencyPhone");
			
			dic.Add("Note", "Note");
			
			dic.Add("Seq", "Seq");
			
			return dic;
		}

		
	}
}
