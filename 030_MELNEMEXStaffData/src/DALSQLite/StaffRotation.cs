/*
 * Handles staff rotation records for SQLite. It turns reader rows into StaffRotationInfo objects,
 * turns those objects into field-keyed hashtables, and supplies a map from each field constant to
 * its Field_ alias constant. All three methods cover the same eleven fields, from ID through Seq,
 * so a new column must be added to each of them.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    public class StaffRotation : BaseDALSQLite<StaffRotationInfo>, IStaffRotation, IBaseDAL<StaffRotationInfo>
    {
        /// <summary>
        /// Returns a new StaffRotation on every access rather than a cached one.
        /// </summary>
        public static StaffRotation Instance
        {
            
            get { return new StaffRotation(); }
        }

        
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo entity = new StaffRotationInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
			entity.ID = sdr.GetString(StaffRotationInfo.FieldID);		
			entity.Staff_ID = sdr.GetString(StaffRotationInfo.FieldStaff_ID);		
			entity.StartDate = sdr.GetString(StaffRotationInfo.FieldStartDate);		
			entity.EndDate = sdr.GetString(StaffRotationInfo.FieldEndDate);		
			// Months and Seq are the two columns read as integers; the other nine, dates included,
			// are read as strings.
			entity.Months = sdr.GetInt32(StaffRotationInfo.FieldMonths);		
			entity.Department = sdr.GetString(StaffRotationInfo.FieldDepartment);		
			entity.SubSpecialty = sdr.GetString(StaffRotationInfo.FieldSubSpecialty);		
			entity.Witness = sdr.GetString(StaffRotationInfo.FieldWitness);		
			entity.WitnessPhone = sdr.GetString(StaffRotationInfo.FieldWitnessPhone);		
			entity.Note = sdr.GetString(StaffRotationInfo.FieldNote);		
			entity.Seq = sdr.GetInt32(StaffRotationInfo.FieldSeq);		
            return entity;
        }
        
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo entity = obj as StaffRotationInfo;
            // Hashtable accepts null values, so null string properties are stored as null; only a
            // repeated key would make Add throw.
            Hashtable ht = new Hashtable();
			ht.Add(StaffRotationInfo.FieldID, entity.ID);
			ht.Add(StaffRotationInfo.FieldStaff_ID, entity.Staff_ID);
			ht.Add(StaffRotationInfo.FieldStartDate, entity.StartDate);
			ht.Add(StaffRotationInfo.FieldEndDate, entity.EndDate);
			ht.Add(StaffRotationInfo.FieldMonths, entity.Months);
			ht.Add(StaffRotationInfo.FieldDepartment, entity.Department);
			ht.Add(StaffRotationInfo.FieldSubSpecialty, entity.SubSpecialty);
			ht.Add(StaffRotationInfo.FieldWitness, entity.Witness);
			ht.Add(StaffRotationInfo.FieldWitnessPhone, entity.WitnessPhone);
			ht.Add(StaffRotationInfo.FieldNote, entity.Note);
			ht.Add(StaffRotationInfo.FieldSeq, entity.Seq);
            return ht;
        }

		/// <summary>
		/// Alias table keyed by field constant; Dictionary.Add throws ArgumentException if two
		/// field constants share a value, so each key must be distinct.
		/// </summary>
		public override Dictionary<string, string> GetColumnNameAlias()
		{	
			Dictionary<string, string> result =new Dictionary<string,string>();
			// ID gets an empty-string alias, while every other field gets its Field_ counterpart.
			result.Add(StaffRotationInfo.FieldID, "");
			result.Add(StaffRotationInfo.FieldStaff_ID, StaffRotationInfo.Field_Staff_ID);
			result.Add(StaffRotationInfo.FieldStartDate, StaffRotationInfo.Field_StartDate);
			result.Add(StaffRotationInfo.FieldEndDate, StaffRotationInfo.Field_EndDate);
			result.Add(StaffRotationInfo.FieldMonths, StaffRotationInfo.Field_Months);
			result.Add(StaffRotationInfo.FieldDepartment, StaffRotationInfo.Field_Department);
			result.Add(StaffRotationInfo.FieldSubSpecialty, StaffRotationInfo.Field_SubSpecialty);
			result.Add(StaffRotationInfo.FieldWitness, StaffRotationInfo.Field_Witness);
			result.Add(StaffRotationInfo.FieldWitnessPhone, StaffRotationInfo.Field_WitnessPhone);
			result.Add(StaffRotationInfo.FieldNote, StaffRotationInfo.Field_Note);
			result.Add(StaffRotationInfo.FieldSeq, StaffRotationInfo.Field_Seq);
			// A new dictionary is built on each call, so a caller may change it without affecting
			// later calls.
			return result;
		}
    }
}
