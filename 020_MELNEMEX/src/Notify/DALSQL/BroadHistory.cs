/*
 * Maps broadcast history records between database rows and BroadHistoryInfo entities for the
 * TB_BroadHistory table, with ID given to the generic base as its key. DataReaderToEntity builds
 * one entity from the reader's current row, and GetHashByEntity flattens an entity into a
 * key-value table. Both are protected overrides and keep no state between calls.
 */
using System.Collections;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.IDAL;

namespace MELNEMEX.Notify.DALSQL
{
	public class BroadHistory : BaseDALSQL<BroadHistoryInfo>, IBroadHistory
	{
	    /// <summary>
	    /// The table name and key column name go to the base constructor, so every instance targets
	    /// the same table.
	    /// </summary>
	    public BroadHistory() : base("TB_BroadHistory", "ID")
	    {
	    }

		public static BroadHistory Instance
		{
			// Each read of Instance builds a new object, so callers never share an instance.
			get { return new BroadHistory(); }
		}

		/// <summary>
		/// 将指定的数据读取器转换成实体
		/// </summary>
		/// <param name="dataReader">数据读取器</param>
		/// <returns></returns>
		protected override BroadHistoryInfo DataReaderToEntity(IDataReader dataReader)
		{
			BroadHistoryInfo _broadHistoryInfo = new BroadHistoryInfo();
			// Wraps the raw reader; every property below is read through this wrapper by a key
			// returned from the lookup call.
			SmartDataReader dr = new SmartDataReader(dataReader);

			_broadHistoryInfo.ID = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380898));
			_broadHistoryInfo.Title = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380906));
			_broadHistoryInfo.Content = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380920));
			_broadHistoryInfo.Category = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380938));
			_broadHistoryInfo.ToUser = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380958));
			_broadHistoryInfo.FromUser = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380974));
			_broadHistoryInfo.Attachments = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(380994));
			_broadHistoryInfo.IntReadStatus = dr.GetInt32(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381020));//IntReadStatus为int类型
			// ReadStatus is read as a string under its own key, separate from the integer
			// IntReadStatus above.
			_broadHistoryInfo.ReadStatus = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381050));
			_broadHistoryInfo.IsSystem = dr.GetInt32(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381074));
			_broadHistoryInfo.Editor = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381094));
			// AddTime is the only field read as a DateTime.
			_broadHistoryInfo.AddTime = dr.GetDateTime(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381110));
			_broadHistoryInfo.Dept_ID = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381128));
			_broadHistoryInfo.Company_ID = dr.GetString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381146));
			return _broadHistoryInfo;
		}

		/// <summary>
		/// 将指定的实体转换成DbParameter
		/// </summary>
		/// <param name="obj">实体</param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(BroadHistoryInfo obj)
		{
			// Gets fourteen entries, one per entity property. Hashtable.Add throws
			// ArgumentException if two lookups return the same key.
			Hashtable _hashtable = new Hashtable();
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381170), obj.ID);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381178), obj.Title);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381192), obj.Content);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381210), obj.Category);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381230), obj.ToUser);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381246), obj.FromUser);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381266), obj.Attachments);
			// Values keep their property types: int for IntReadStatus and IsSystem, DateTime for
			// AddTime, and strings otherwise, which may be null.
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381292), obj.IntReadStatus);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381322), obj.ReadStatus);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381346), obj.IsSystem);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381366), obj.Editor);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381382), obj.AddTime);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381400), obj.Dept_ID);
			_hashtable.Add(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(381418), obj.Company_ID);
			// A new table is built on every call, so the caller owns it.
			return _hashtable;
		}
	}

}
