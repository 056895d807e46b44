/*
 * Converts staff picture records between database rows and StaffPictureInfo entities on top of
 * BaseDALDm. DataReaderToEntity reads five text columns from the current row, and GetHashByEntity
 * writes the same five back as a column-name-to-value table; the two lists must name identical
 * columns.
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
	/// StaffPictureDALDm实现类  
	/// </summary> 
	public class StaffPicture : BaseDALDm<StaffPictureInfo>, IStaffPicture, IBaseDAL<StaffPictureInfo>
	{
        #region Instance
        /// <summary>
        /// Each access creates a new StaffPicture rather than reusing one.
        /// </summary>
        public static StaffPicture Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get{ return new StaffPicture();}
        }
        #endregion


        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo result = new StaffPictureInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

			// All five columns are read as strings; this record carries no Seq column, unlike the
			// other staff mappers.
			result.ID = sdr.GetString("ID");
			result.Staff_ID = sdr.GetString("Staff_ID");
			result.Category = sdr.GetString("Category");
			result.Note = sdr.GetString("Note");
			result.AttachGUID = sdr.GetString("AttachGUID");
            return result;
        }

        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo info = obj as StaffPictureInfo;
            return new Hashtable() { 
		        { "ID", info.ID},
		        { "Staff_ID", info.Staff_ID},
		        { "Category", info.Category},
		        { "Note", info.Note},
		        { "AttachGUID", info.AttachGUID}
            };
        }
	}
}
