/*
 * Maps reader rows to StaffResearchInfo entities, and entities back to Hashtables of named values,
 * for the generic base class it derives from. DataReaderToEntity reads seven columns.
 * GetHashByEntity puts the same seven values under the same names. Both methods get each column
 * name from StringDecoder.Decode with a fixed number, so a column that is added or renamed must
 * change in both methods with the same number.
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
	/// 数据访问：人员科研情况表 
	/// </summary>
	public class StaffResearch : BaseDALAccess<StaffResearchInfo>, IStaffResearch
	{
		/// <summary>
		/// 数据访问实例。
		/// </summary>
		public static StaffResearch Instance
		{
			get
			{
				// Each access builds a fresh object, so callers share no state through Instance.
				return new StaffResearch();
			}
		}
		/// <summary>
		/// DataReader转换成实体。
		/// </summary>
		protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffResearchInfo entity=new StaffResearchInfo();
			SmartDataReader drHelper=new SmartDataReader(dataReader);
			entity.ID = drHelper.GetString(StringDecoder.Decode(178));
			entity.Staff_ID = drHelper.GetString(StringDecoder.Decode(1716));
			entity.Category = drHelper.GetString(StringDecoder.Decode(2252));
			entity.Title = drHelper.GetString(StringDecoder.Decode(2308));
			entity.Note = drHelper.GetString(StringDecoder.Decode(792));
			entity.AttachGUID = drHelper.GetString(StringDecoder.Decode(804));
			// Seq is read as an integer, while every other column here is read as a string.
			entity.Seq = drHelper.GetInt32(StringDecoder.Decode(1706));
			return entity;
		}		
		/// <summary>
		/// 把实体类转换为Hashtable。
		/// </summary>
		protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
		{
			var entity=obj;
			Hashtable parameters = new Hashtable();
			parameters.Add(StringDecoder.Decode(178), entity.ID);
			parameters.Add(StringDecoder.Decode(1716), entity.Staff_ID);
			parameters.Add(StringDecoder.Decode(2252), entity.Category);
			parameters.Add(StringDecoder.Decode(2308), entity.Title);
			parameters.Add(StringDecoder.Decode(792), entity.Note);
			parameters.Add(StringDecoder.Decode(804), entity.AttachGUID);
			parameters.Add(StringDecoder.Decode(1706), entity.Seq);

			return parameters;
		}
	}
}
