/*
 * Converts between database rows and StaffResumeInfo entities for the generic base class. The
 * reader-to-entity method and the entity-to-Hashtable method use the same eight decoded column
 * names, keyed by identical numbers. That keeps the two methods symmetric: a value written under a
 * name is read back from that same name.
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
	/// 数据访问：人员工作经历表 
	/// </summary>
	public class StaffResume : BaseDALAccess<StaffResumeInfo>, IStaffResume
	{
		/// <summary>
		/// 数据访问实例。
		/// </summary>
		public static StaffResume Instance
		{
			get
			{
				// There is no caching: every read of Instance returns a new StaffResume.
				return new StaffResume();
			}
		}
		/// <summary>
		/// DataReader转换成实体。
		/// </summary>
		protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffResumeInfo entity=new StaffResumeInfo();
			SmartDataReader drHelper=new SmartDataReader(dataReader);
			entity.ID = drHelper.GetString(StringDecoder.Decode(178));
			entity.Staff_ID = drHelper.GetString(StringDecoder.Decode(1716));
			// StartDate and EndDate are carried as strings rather than DateTime values, so no date
			// parsing or range checking happens here.
			entity.StartDate = drHelper.GetString(StringDecoder.Decode(1736));
			entity.EndDate = drHelper.GetString(StringDecoder.Decode(1758));
			entity.ServeCompany = drHelper.GetString(StringDecoder.Decode(2354));
			entity.OfficeRank = drHelper.GetString(StringDecoder.Decode(1908));
			entity.Titles = drHelper.GetString(StringDecoder.Decode(558));
			entity.Seq = drHelper.GetInt32(StringDecoder.Decode(1706));
			return entity;
		}		
		/// <summary>
		/// 把实体类转换为Hashtable。
		/// </summary>
		protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
		{
			var entity=obj;
			Hashtable parameters = new Hashtable();
			// Hashtable.Add throws ArgumentException on a repeated key, so every decoded name in
			// this method must be distinct. The numbers for ID, Staff_ID and Seq are the same ones
			// the other staff classes use.
			parameters.Add(StringDecoder.Decode(178), entity.ID);
			parameters.Add(StringDecoder.Decode(1716), entity.Staff_ID);
			parameters.Add(StringDecoder.Decode(1736), entity.StartDate);
			parameters.Add(StringDecoder.Decode(1758), entity.EndDate);
			parameters.Add(StringDecoder.Decode(2354), entity.ServeCompany);
			parameters.Add(StringDecoder.Decode(1908), entity.OfficeRank);
			parameters.Add(StringDecoder.Decode(558), entity.Titles);
			parameters.Add(StringDecoder.Decode(1706), entity.Seq);

			return parameters;
		}
	}
}
