/*
 * Converts between reader rows and StaffTitlesInfo entities, and from entities to Hashtables of
 * named values, for the generic base class. Both overrides decode the same six column names from
 * the same numbers, so reading and writing stay in step.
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
	/// 数据访问：人员职称情况 
	/// </summary>
	public class StaffTitles : BaseDALAccess<StaffTitlesInfo>, IStaffTitles
	{
		/// <summary>
		/// 数据访问实例。
		/// </summary>
		public static StaffTitles Instance
		{
			get
			{
				// Every access constructs a new StaffTitles; no single instance is kept.
				return new StaffTitles();
			}
		}
		/// <summary>
		/// DataReader转换成实体。
		/// </summary>
		protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffTitlesInfo entity=new StaffTitlesInfo();
			SmartDataReader drHelper=new SmartDataReader(dataReader);
			entity.ID = drHelper.GetString(StringDecoder.Decode(178));
			entity.Staff_ID = drHelper.GetString(StringDecoder.Decode(1716));
			// Titles uses the same decoded name as the Titles column in StaffResume. ObtainDate
			// and AppointDate are kept as strings rather than dates.
			entity.Titles = drHelper.GetString(StringDecoder.Decode(558));
			entity.ObtainDate = drHelper.GetString(StringDecoder.Decode(2756));
			entity.AppointDate = drHelper.GetString(StringDecoder.Decode(2780));
			entity.Seq = drHelper.GetInt32(StringDecoder.Decode(1706));
			return entity;
		}		
		/// <summary>
		/// 把实体类转换为Hashtable。
		/// </summary>
		protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
		{
			var entity=obj;
			Hashtable parameters = new Hashtable();
			parameters.Add(StringDecoder.Decode(178), entity.ID);
			parameters.Add(StringDecoder.Decode(1716), entity.Staff_ID);
			parameters.Add(StringDecoder.Decode(558), entity.Titles);
			parameters.Add(StringDecoder.Decode(2756), entity.ObtainDate);
			parameters.Add(StringDecoder.Decode(2780), entity.AppointDate);
			// Seq is added as an int, matching the GetInt32 read in DataReaderToEntity.
			parameters.Add(StringDecoder.Decode(1706), entity.Seq);

			return parameters;
		}
	}
}
