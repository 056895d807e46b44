/*
 * Converts between reader rows and StaffRotationInfo entities, and also supplies an alias map for
 * the same columns. All three overrides use the same eleven StringDecoder.Decode numbers for the
 * column keys, in the same order, so reading, writing and alias lookup cover identical columns.
 * Months and Seq are the only integer columns; the dates and everything else travel as strings.
 */
using StringProtection;
using System.Collections;
using System.Collections.Generic;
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
	/// 数据访问：人员进修情况表 
	/// </summary>
	public class StaffRotation : BaseDALAccess<StaffRotationInfo>, IStaffRotation
	{
		/// <summary>
		/// 数据访问实例。
		/// </summary>
		public static StaffRotation Instance
		{
			get
			{
				// A new instance is created on each access, so nothing is shared between callers.
				return new StaffRotation();
			}
		}
		/// <summary>
		/// DataReader转换成实体。
		/// </summary>
		protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffRotationInfo entity=new StaffRotationInfo();
			SmartDataReader drHelper=new SmartDataReader(dataReader);
			entity.ID = drHelper.GetString(StringDecoder.Decode(178));
			entity.Staff_ID = drHelper.GetString(StringDecoder.Decode(1716));
			entity.StartDate = drHelper.GetString(StringDecoder.Decode(1736));
			entity.EndDate = drHelper.GetString(StringDecoder.Decode(1758));
			// Months is read as an integer alongside the start and end date strings; nothing here
			// checks that it agrees with the span between those dates.
			entity.Months = drHelper.GetInt32(StringDecoder.Decode(2418));
			entity.Department = drHelper.GetString(StringDecoder.Decode(2434));
			entity.SubSpecialty = drHelper.GetString(StringDecoder.Decode(2458));
			entity.Witness = drHelper.GetString(StringDecoder.Decode(2486));
			entity.WitnessPhone = drHelper.GetString(StringDecoder.Decode(2504));
			entity.Note = drHelper.GetString(StringDecoder.Decode(792));
			entity.Seq = drHelper.GetInt32(StringDecoder.Decode(1706));
			return entity;
		}		
		/// <summary>
		/// 把实体类转换为Hashtable。
		/// </summary>
		protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
		{
			var entity=obj;
			Hashtable parameters = new Hashtable();
			parameters.Add(StringDecoder.Decode(178), entity.ID);
			parameters.Add(StringDecoder.Decode(1716), entity.Staff_ID);
			parameters.Add(StringDecoder.Decode(1736), entity.StartDate);
			parameters.Add(StringDecoder.Decode(1758), entity.EndDate);
			// Months and Seq go into the Hashtable as boxed ints and the rest as strings, matching
			// the types that DataReaderToEntity reads.
			parameters.Add(StringDecoder.Decode(2418), entity.Months);
			parameters.Add(StringDecoder.Decode(2434), entity.Department);
			parameters.Add(StringDecoder.Decode(2458), entity.SubSpecialty);
			parameters.Add(StringDecoder.Decode(2486), entity.Witness);
			parameters.Add(StringDecoder.Decode(2504), entity.WitnessPhone);
			parameters.Add(StringDecoder.Decode(792), entity.Note);
			parameters.Add(StringDecoder.Decode(1706), entity.Seq);

			return parameters;
		}
		/// <summary>
		/// 获取列名和字段名的对应关系。
		/// </summary>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Each key is the same decoded column name used in the two methods above, and each
			// value is a second decoded string looked up by its own number. Dictionary.Add throws
			// on a duplicate key, so the eleven keys must stay distinct.
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(StringDecoder.Decode(178), StringDecoder.Decode(2183));
			dic.Add(StringDecoder.Decode(1716), StringDecoder.Decode(1932));
			dic.Add(StringDecoder.Decode(1736), StringDecoder.Decode(1944));
			dic.Add(StringDecoder.Decode(1758), StringDecoder.Decode(1956));
			dic.Add(StringDecoder.Decode(2418), StringDecoder.Decode(2532));
			dic.Add(StringDecoder.Decode(2434), StringDecoder.Decode(2544));
			dic.Add(StringDecoder.Decode(2458), StringDecoder.Decode(2556));
			dic.Add(StringDecoder.Decode(2486), StringDecoder.Decode(2570));
			dic.Add(StringDecoder.Decode(2504), StringDecoder.Decode(2580));
			dic.Add(StringDecoder.Decode(792), StringDecoder.Decode(2158));
			dic.Add(StringDecoder.Decode(1706), StringDecoder.Decode(1980));

			// A fresh dictionary is built on every call, so a caller can change the result without
			// affecting later calls.
			return dic;
		}
	}
}
