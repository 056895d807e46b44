/*
 * Converts academic records between data rows and StaffAcademicInfo objects for BaseDALAccess, and
 * supplies display labels for the columns. DataReaderToEntity reads the current row by column
 * name, GetHashByEntity writes the same seven columns into a Hashtable, and GetColumnNameAlias
 * pairs each of those columns with a label.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using System.Collections.Generic;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALAccess
{
	public class StaffAcademic : BaseDALAccess<StaffAcademicInfo>, IStaffAcademic
	{
		public static StaffAcademic Instance
		{
			get
			{
                return new StaffAcademic();
			}
		}

		protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAcademicInfo entity = new StaffAcademicInfo();
			// Reads only the row the reader is already on, since this method never calls Read;
			// advancing the reader is up to the caller.
			SmartDataReader sr = new SmartDataReader(dataReader);
			entity.ID = sr.GetString("ID");
			entity.Staff_ID = sr.GetString("Staff_ID");
			entity.StartDate = sr.GetString("StartDate");
			entity.EndDate = sr.GetString("EndDate");
			entity.ServeOraganize = sr.GetString("ServeOraganize");
			entity.OfficeRank = sr.GetString("OfficeRank");
			entity.Seq = sr.GetInt32("Seq");
			return entity;
		}

        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
		{
			StaffAcademicInfo entity = obj as StaffAcademicInfo;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("StartDate", entity.StartDate);
			ht.Add("EndDate", entity.EndDate);
			ht.Add("ServeOraganize", entity.ServeOraganize);
			ht.Add("OfficeRank", entity.OfficeRank);
			ht.Add("Seq", entity.Seq);
			return ht;
		}

        /// <summary>
        /// Returns a fresh dictionary on each call, keyed by the same column names that
        /// GetHashByEntity uses, and gives ID an empty label.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictColumns = new Dictionary<string, string>();
            dictColumns.Add("ID", "");
			dictColumns.Add("Staff_ID", "教育主键ID");
			dictColumns.Add("StartDate", "开始日期");
			dictColumns.Add("EndDate", "结束日期");
			dictColumns.Add("ServeOraganize", "学校名称");
			dictColumns.Add("OfficeRank", "专业");
			dictColumns.Add("Seq", "排序号");
            return dictColumns;
        }
	}
}
