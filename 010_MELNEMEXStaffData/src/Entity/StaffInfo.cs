/*
 * Data carrier for one staff row, marked for both binary and data-contract serialization.
 * Staff.DataReaderToEntity fills it from a row and GetHashByEntity turns it back into column
 * values. No property here holds picture data; pictures are read and written separately by
 * StaffID.
 */
using System;
using System.Runtime.Serialization;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 人员表实体类。
    /// </summary>
    [Serializable()]
    [DataContract]
    public partial class StaffInfo
	{ 
        /// <summary>
        /// Stored in the StaffID column, which is also the key that the picture queries filter on.
        /// </summary>
        [DataMember()]		
        public string ID { get; set; }
        
        [DataMember()]		
        public string Name { get; set; }
        
        [DataMember()]		
        public string Sex { get; set; }
        
        /// <summary>
        /// Nullable, so a row with no birth date reads as null rather than a default date.
        /// </summary>
        [DataMember()]		
        public DateTime? BirthDate { get; set; }
        
        [DataMember()]		
        public string Political { get; set; }
        
        [DataMember()]		
        public DateTime? PartyDate { get; set; }
        
        [DataMember()]		
        public string Nationality { get; set; }
        
        [DataMember()]		
        public string NativePlace { get; set; }
        
        [DataMember()]		
        public string OfficialRank { get; set; }
        
        /// <summary>
        /// Held as a string, not a DateTime, like WorkingDate, EducationDate, DegreeDate and
        /// TitlesDate.
        /// </summary>
        [DataMember()]		
        public string ServingDate { get; set; }
        
        [DataMember()]		
        public string WorkingDate { get; set; }
        
        [DataMember()]		
        public string HighestEducation { get; set; }
        
        [DataMember()]		
        public string EducationDate { get; set; }
        
        [DataMember()]		
        public string HighestDegree { get; set; }
        
        [DataMember()]		
        public string DegreeDate { get; set; }
        
        [DataMember()]		
        public string MarriageStatus { get; set; }
        
        [DataMember()]		
        public string Titles { get; set; }
        
        /// <summary>
        /// Declared before TitlesDate, but the DataMember attributes set no Order, so the
        /// data-contract serializer writes members alphabetically and this order has no effect.
        /// </summary>
        [DataMember()]		
        public string ChildStatus { get; set; }
        
        [DataMember()]		
        public string TitlesDate { get; set; }
        
        [DataMember()]		
        public string UserIdentity { get; set; }
        
        [DataMember()]		
        public string Email { get; set; }
        
        [DataMember()]		
        public string Mobile { get; set; }
        
        [DataMember()]		
        public string OfficePhone { get; set; }
        
        [DataMember()]		
        public string HomePhone { get; set; }
        
        [DataMember()]		
        public string Academic { get; set; }
        
        [DataMember()]		
        public string Research { get; set; }
        
        [DataMember()]		
        public string Introduce { get; set; }
        
        [DataMember()]		
        public string Note { get; set; }
        
        /// <summary>
        /// Held and mapped as a plain string in the AttachGUID column, not as a Guid.
        /// </summary>
        [DataMember()]		
        public string AttachGUID { get; set; }
 
        [DataMember()]		
        public string CheckUser { get; set; }
      
        [DataMember()]		
        public string Creator { get; set; }
        
        /// <summary>
        /// CreateTime and EditTime are nullable like the other dates, so a record need not carry
        /// them.
        /// </summary>
        [DataMember()]		
        public DateTime? CreateTime { get; set; }
        
        [DataMember()]		
        public string Editor { get; set; }
        
        [DataMember()]		
        public DateTime? EditTime { get; set; }
        
        /// <summary>
        /// Dept_ID and Company_ID hold the department and organization codes as strings in columns
        /// of the same names.
        /// </summary>
        [DataMember()]		
        public string Dept_ID { get; set; }
        
        [DataMember()]		
        public string Company_ID { get; set; }
	}
}
