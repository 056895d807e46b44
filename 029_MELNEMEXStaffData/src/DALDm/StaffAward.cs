/*
 * Converts staff award records between database rows and StaffAwardInfo entities on top of
 * BaseDALDm. DataReaderToEntity reads five columns from the current row, and GetHashByEntity
 * writes the same five back out as a column-name-to-value table, so both lists must name identical
 * columns. No display aliases are defined for these columns.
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
	/// StaffAwardDALDm实现类  
	/// </summary> 
	public class StaffAward : BaseDALDm<StaffAwardInfo>, IStaffAward, IBaseDAL<StaffAwardInfo>
	{
        #region Instance
        /// <summary>
        /// Each access creates a new StaffAward instead of a shared one.
        /// </summary>
        public static StaffAward Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get{ return new StaffAward();}
        }
        #endregion


        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo result = new StaffAwardInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

			result.ID = sdr.GetString("ID");
			result.Staff_ID = sdr.GetString("Staff_ID");
			result.Note = sdr.GetString("Note");
			result.AttachGUID = sdr.GetString("AttachGUID");
			// Seq is the only column read as an integer.
			result.Seq = sdr.GetInt32("Seq");
            return result;
        }

        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            StaffAwardInfo info = obj as StaffAwardInfo;
            return new Hashtable() { 
		        { "ID", info.ID},
		        { "Staff_ID", info.Staff_ID},
		        { "Note", info.Note},
		        { "AttachGUID", info.AttachGUID},
		        { "Seq", info.Seq}
            };
        }
	}
}
