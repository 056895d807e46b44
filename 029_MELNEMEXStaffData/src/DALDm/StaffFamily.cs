/*
 * Converts staff family-member records between database rows and StaffFamilyInfo entities on top
 * of BaseDALDm. DataReaderToEntity reads nine columns from the current row into a new entity, and
 * GetHashByEntity emits those same nine as a column-name-to-value table, so the two lists must
 * stay in step.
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
	/// StaffFamilyDALDm实现类  
	/// </summary> 
	public class StaffFamily : BaseDALDm<StaffFamilyInfo>, IStaffFamily, IBaseDAL<StaffFamilyInfo>
	{
        #region Instance
        /// <summary>
        /// Each access returns a newly constructed StaffFamily.
        /// </summary>
        public static StaffFamily Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get{ return new StaffFamily();}
        }
        #endregion


        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo result = new StaffFamilyInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

			result.ID = sdr.GetString("ID");
			result.Staff_ID = sdr.GetString("Staff_ID");
			result.Name = sdr.GetString("Name");
			result.Relation = sdr.GetString("Relation");
			result.Sex = sdr.GetString("Sex");
			// BirthDate is read as a DateTime, while the other text fields are read as strings and
			// Seq as an integer.
			result.BirthDate = sdr.GetDateTime("BirthDate");
			result.Political = sdr.GetString("Political");
			result.ServeUnit = sdr.GetString("ServeUnit");
			result.Seq = sdr.GetInt32("Seq");
            return result;
        }

        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            // A null entity makes info null, so the first property read throws
            // NullReferenceException.
            StaffFamilyInfo info = obj as StaffFamilyInfo;
            return new Hashtable() { 
		        { "ID", info.ID},
		        { "Staff_ID", info.Staff_ID},
		        { "Name", info.Name},
		        { "Relation", info.Relation},
		        { "Sex", info.Sex},
		        { "BirthDate", info.BirthDate},
		        { "Political", info.Political},
		        { "ServeUnit", info.ServeUnit},
		        { "Seq", info.Seq}
            };
        }
	}
}
