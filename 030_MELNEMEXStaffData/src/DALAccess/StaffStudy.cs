/*
 * Maps reader rows to StaffStudyInfo entities, and entities to parameter Hashtables, for the
 * generic base class. Both methods name ten columns through StringDecoder.Decode with matching
 * numbers, so a column read under one name is written under the same name. Only Seq is handled as
 * an integer.
 */
using StringProtection;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
namespace MELNEMEX.StaffData.DALAccess
{
	/// <summary>
	/// 数据访问：人员资学习表 
	/// </summary>
	public class StaffStudy : BaseDALAccess<StaffStudyInfo>, IStaffStudy
	{
		/// <summary>
		/// 数据访问实例。
		/// </summary>
		public static StaffStudy Instance
		{
			get
			{
				// Returns a new StaffStudy on every access rather than a cached one.
				return new StaffStudy();
			}
		}
		/// <summary>
		/// DataReader转换成实体。
		/// </summary>
		protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffStudyInfo entity=new StaffStudyInfo();
			SmartDataReader drHelper=new SmartDataReader(dataReader);
			entity.ID = drHelper.GetString(StringDecoder.Decode(178));
			entity.Staff_ID = drHelper.GetString(StringDecoder.Decode(1716));
			entity.StartDate = drHelper.GetString(StringDecoder.Decode(1736));
			entity.EndDate = drHelper.GetString(StringDecoder.Decode(1758));
			entity.School = drHelper.GetString(StringDecoder.Decode(2624));
			entity.Specialty = drHelper.GetString(StringDecoder.Decode(2640));
			entity.Education = drHelper.GetString(StringDecoder.Decode(2662));
			entity.Degree = drHelper.GetString(StringDecoder.Decode(2684));
			// IsFullTime is read with GetString into a string property rather than as a bool.
			entity.IsFullTime = drHelper.GetString(StringDecoder.Decode(2700));
			entity.Seq = drHelper.GetInt32(StringDecoder.Decode(1706));
			return entity;
		}		
		/// <summary>
		/// 把实体类转换为Hashtable。
		/// </summary>
		protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
		{
			var entity=obj;
			Hashtable parameters = new Hashtable();
			// The keys for ID, Staff_ID, StartDate, EndDate and Seq use the same numbers as the
			// resume and rotation classes, so those shared columns carry the same names across
			// these tables. Hashtable.Add throws on a repeated key, so the ten names must differ.
			parameters.Add(StringDecoder.Decode(178), entity.ID);
			parameters.Add(StringDecoder.Decode(1716), entity.Staff_ID);
			parameters.Add(StringDecoder.Decode(1736), entity.StartDate);
			parameters.Add(StringDecoder.Decode(1758), entity.EndDate);
			parameters.Add(StringDecoder.Decode(2624), entity.School);
			parameters.Add(StringDecoder.Decode(2640), entity.Specialty);
			parameters.Add(StringDecoder.Decode(2662), entity.Education);
			parameters.Add(StringDecoder.Decode(2684), entity.Degree);
			parameters.Add(StringDecoder.Decode(2700), entity.IsFullTime);
			parameters.Add(StringDecoder.Decode(1706), entity.Seq);

			return parameters;
		}
	}
}
