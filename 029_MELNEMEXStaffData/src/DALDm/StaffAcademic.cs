/*
 * Converts staff academic-post records between database rows and StaffAcademicInfo entities on top
 * of BaseDALDm. DataReaderToEntity builds an entity from the current reader row, GetHashByEntity
 * turns an entity back into a column-name-to-value table, and GetColumnNameAlias gives display
 * labels for the same seven columns. The column names must match across all three methods.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALDm
{
	/// <summary>
	/// StaffAcademicDALDm实现类  
	/// </summary> 
	public class StaffAcademic : BaseDALDm<StaffAcademicInfo>, IStaffAcademic, IBaseDAL<StaffAcademicInfo>
	{
        #region Instance
        /// <summary>
        /// Each access creates a fresh instance rather than returning a shared one.
        /// </summary>
        public static StaffAcademic Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get{ return new StaffAcademic();}
        }
        #endregion


        protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAcademicInfo result = new StaffAcademicInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

			result.ID = sdr.GetString("ID");
			result.Staff_ID = sdr.GetString("Staff_ID");
			// StartDate and EndDate are read as strings, so no date conversion or check happens
			// here.
			result.StartDate = sdr.GetString("StartDate");
			result.EndDate = sdr.GetString("EndDate");
			result.ServeOraganize = sdr.GetString("ServeOraganize");
			result.OfficeRank = sdr.GetString("OfficeRank");
			result.Seq = sdr.GetInt32("Seq");
            return result;
        }

        protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
        {
            // A null entity leaves info null, and the first property read throws
            // NullReferenceException.
            StaffAcademicInfo info = obj as StaffAcademicInfo;
            return new Hashtable() { 
		        { "ID", info.ID},
		        { "Staff_ID", info.Staff_ID},
		        { "StartDate", info.StartDate},
		        { "EndDate", info.EndDate},
		        { "ServeOraganize", info.ServeOraganize},
		        { "OfficeRank", info.OfficeRank},
		        { "Seq", info.Seq}
            };
        }

		public override Dictionary<string, string> GetColumnNameAlias()
        {
            // ID maps to an empty label, unlike every other column.
            return new Dictionary<string, string>() { 
                { "ID", ""},
                { "Staff_ID", "工号"},
                { "StartDate", "开始日期"},
                { "EndDate", "结束日期"},
                { "ServeOraganize", "服务机构"},
                { "OfficeRank", "职称"},
                { "Seq", "序号"}
            };
        }
	}
}
