/*
 * Converts rows of staff abroad study or training records to and from StaffAbroadInfo objects for
 * the generic BaseDALSQLite base class. DataReaderToEntity and GetHashByEntity map the same eight
 * columns, so any column change has to be made in both.
 */
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using System.Data;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Pager.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
	/// 实体类国外进修（培训）。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class StaffAbroad : BaseDALSQLite<StaffAbroadInfo>, IStaffAbroad
    {
        /// <summary>
        /// Builds a new StaffAbroad on every access, so callers never share an instance.
        /// </summary>
        public static StaffAbroad Instance
        {
            get 
            {
                return new StaffAbroad();
            }
        }
		
		/// <summary>
        /// 使用IBaseDAL的方法，必须提供 IDataReader 转换为对应的实体的方法。
        /// </summary>
        /// <param name="dataReader">IDataReader 对象。</param>
        /// <returns>实体对象。</returns>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAbroadInfo entity = new StaffAbroadInfo();
			SmartDataReader smartReader = new SmartDataReader(dataReader);
			
			entity.ID = smartReader.GetString("ID");
            // Staff_ID ties each record to a staff row; StartDate and EndDate are stored and read
            // as strings, not dates.
            entity.Staff_ID = smartReader.GetString("Staff_ID");
            entity.StartDate = smartReader.GetString("StartDate");
            entity.EndDate = smartReader.GetString("EndDate");
            entity.Country = smartReader.GetString("Country");
            entity.ServeUnit = smartReader.GetString("ServeUnit");
            entity.AbroadType = smartReader.GetString("AbroadType");
            // Seq is the only integer column in this mapping, and it must stay an integer type in
            // StaffAbroadInfo to match.
            entity.Seq = smartReader.GetInt32("Seq");

			return entity;
		}

        /// <summary>
        /// The keys are the column names the base class uses when it writes; ID must be set by the
        /// caller because it is written like any other field.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo entity = obj as StaffAbroadInfo;
            Hashtable hashtable = new Hashtable();
            hashtable.Add("ID", entity.ID);
            hashtable.Add("Staff_ID", entity.Staff_ID);
            hashtable.Add("StartDate", entity.StartDate);
            hashtable.Add("EndDate", entity.EndDate);
            hashtable.Add("Country", entity.Country);
            hashtable.Add("ServeUnit", entity.ServeUnit);
            hashtable.Add("AbroadType", entity.AbroadType);
            hashtable.Add("Seq", entity.Seq);
            return hashtable;
        }
    }
}
