/*
 * Converts staff research records between database rows and StaffResearchInfo entities on top of
 * BaseDALDm. DataReaderToEntity reads seven columns from the current row into a new entity, and
 * GetHashByEntity emits the same seven as a column-name-to-value table, so any column added to one
 * must be added to the other.
 */
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALDm
{
	/// <summary>
	/// StaffResearchDALDm实现类  
	/// </summary> 
	public class StaffResearch : BaseDALDm<StaffResearchInfo>, IStaffResearch, IBaseDAL<StaffResearchInfo>
	{
        #region Instance
        /// <summary>
        /// Each access constructs a new StaffResearch; nothing is cached.
        /// </summary>
        public static StaffResearch Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get{ return new StaffResearch();}
        }
        #endregion


        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo result = new StaffResearchInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

			result.ID = sdr.GetString("ID");
			result.Staff_ID = sdr.GetString("Staff_ID");
			result.Category = sdr.GetString("Category");
			result.Title = sdr.GetString("Title");
			result.Note = sdr.GetString("Note");
			result.AttachGUID = sdr.GetString("AttachGUID");
			result.Seq = sdr.GetInt32("Seq");
            return result;
        }

        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            // A null entity leaves info null, and the first property read throws
            // NullReferenceException.
            StaffResearchInfo info = obj as StaffResearchInfo;
            return new Hashtable() { 
		        { "ID", info.ID},
		        { "Staff_ID", info.Staff_ID},
		        { "Category", info.Category},
		        { "Title", info.Title},
		        { "Note", info.Note},
		        { "AttachGUID", info.AttachGUID},
		        { "Seq", info.Seq}
            };
        }
	}
}
