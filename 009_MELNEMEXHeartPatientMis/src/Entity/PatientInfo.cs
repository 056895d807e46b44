/*
 * Holds one patient record as a data contract. Each public property wraps a private field of the
 * same name and is marked [DataMember], so DataContractSerializer reads and writes the record
 * through these properties rather than through the fields. The constructor gives each new instance
 * its own GUID string as ID and zeroes HandNo and Age. Other strings start null, and DateTime
 * members start at DateTime.MinValue. No setter validates or converts its value, so ranges and
 * formats are left to whatever fills the record.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using System.Runtime.Serialization;

namespace MELNEMEX.HeartPatientMis.Entity
{
    /// <summary>
    /// Patient record.
    /// </summary>
    [DataContract]
    public class PatientInfo : BaseEntity
    {
        #region Constructors
        
        /// <summary>
        /// Runs for every new PatientInfo made with new. DataContractSerializer does not call it
        /// when deserializing, so a deserialized record keeps the ID carried in its data.
        /// </summary>
        public PatientInfo() 
        {
            // Guid.NewGuid().ToString() gives the 36-character hyphenated form (8-4-4-4-12 hex
            // digits), so each instance has a distinct key before any caller sets one. Assigning
            // ID later simply replaces it.
            this._id = Guid.NewGuid().ToString();
			// Zero matches the int default, so HandNo and Age read 0 until set, and an unset value
			// cannot be told apart from a real zero.
			this._handNo = 0; 
			this._age = 0;
        }

        #endregion

        #region Private Members
		
		/// <summary>
		/// Kept as a string rather than a Guid, so the ID setter accepts any text, including null
		/// or empty.
		/// </summary>
		private string _id;
				
		private int _handNo;
				
		private string _bedNo;
				
		private string _midVideo;
				
		private string _name;
				
		private string _sex;
				
		/// <summary>
		/// Age and _birthday are stored independently. Nothing here computes one from the other, so
		/// they can disagree.
		/// </summary>
		private int _age;
				
		private System.DateTime _birthday;
				
		private string _hospitalNo;
				
		private string _iDNumber;
				
		/// <summary>
		/// DateTime is a value type, so this and the other date fields are never null. An unset
		/// date reads as DateTime.MinValue.
		/// </summary>
		private System.DateTime _inDate;
				
		private string _inDiagnosis;
				
		private System.DateTime _surgeryDate;
				
		private string _directorSurgeon;
				
		private System.DateTime _leaveDate;
				
		private string _tumorPart;
				
		private string _leaveDiagnosis;
				
		/// <summary>
		/// _isFirstTime and _hasReferral are strings, not bool, so any text is accepted and no set
		/// of allowed values is enforced.
		/// </summary>
		private string _isFirstTime;
				
		private string _leaveSpecimens;
				
		private string _outerFilm;
				
		private string _preMRI;
				
		private string _preCT;
				
		private string _prePicture;
				
		private string _midPathology;
				
		private string _afterCTMRI;
				
		private string _afterPicture;
				
		private string _afterVideo;
				
		private string _leavePicture;
				
		private string _endocrine;
				
		private string _professor;
				
		private string _address;
				
		private string _telephone;
				
		private string _filmPath;
				
		private string _hasReferral;
				
		/// <summary>
		/// The referral date is a DateTime, while _referralTime beside it is a string. The two are
		/// not combined or checked against each other here.
		/// </summary>
		private System.DateTime _referralDate;
				
		private string _referralTime;
				
		private string _pathology;
				
		private string _note;
				
		private string _report;
				
		private string _forbitRemind;



        #endregion

        #region Public Properties
		
        /// <summary>
        /// With [DataContract] on the class, only members carrying [DataMember] are serialized, and
        /// each member name defaults to the property name, so renaming a property changes the
        /// serialized form.
        /// </summary>
        [DataMember]
		public virtual string ID
		{
            get { return _id; }
            // No check is made here, so null, empty or repeated IDs are stored exactly as given.
            set { _id = value;}
        }
				
        [DataMember]
		public virtual int HandNo
		{
            get { return _handNo; }
            set { _handNo = value;}
        }
				
        [DataMember]
		public virtual string BedNo
		{
            get { return _bedNo; }
            set { _bedNo = value;}
        }
				
        [DataMember]
		public virtual string MidVideo
		{
            get { return _midVideo; }
            set { _midVideo = value;}
        }
				
        [DataMember]
		public virtual string Name
		{
            get { return _name; }
            set { _name = value;}
        }
				
        [DataMember]
		public virtual string Sex
		{
            get { return _sex; }
            set { _sex = value;}
        }
				
        [DataMember]
		public virtual int Age
		{
            get { return _age; }
            // The setter takes any int, including negatives.
            set { _age = value;}
        }
				
        [DataMember]
		public virtual System.DateTime Birthday
		{
            get { return _birthday; }
            // Any DateTime is stored, including MinValue or a value later than InDate.
            set { _birthday = value;}
        }
				
        [DataMember]
		public virtual string HospitalNo
		{
            get { return _hospitalNo; }
            set { _hospitalNo = value;}
        }
				
        [DataMember]
		public virtual string IDNumber
		{
            get { return _iDNumber; }
            set { _iDNumber = value;}
        }
				
        [DataMember]
		public virtual System.DateTime InDate
		{
            get { return _inDate; }
            set { _inDate = value;}
        }
				
        [DataMember]
		public virtual string InDiagnosis
		{
            get { return _inDiagnosis; }
            set { _inDiagnosis = value;}
        }
				
        [DataMember]
		public virtual System.DateTime SurgeryDate
		{
            get { return _surgeryDate; }
            set { _surgeryDate = value;}
        }
				
        [DataMember]
		public virtual string DirectorSurgeon
		{
            get { return _directorSurgeon; }
            set { _directorSurgeon = value;}
        }
				
        [DataMember]
		public virtual System.DateTime LeaveDate
		{
            get { return _leaveDate; }
            set { _leaveDate = value;}
        }
				
        [DataMember]
		public virtual string TumorPart
		{
            get { return _tumorPart; }
            set { _tumorPart = value;}
        }
				
        [DataMember]
		public virtual string LeaveDiagnosis
		{
            get { return _leaveDiagnosis; }
            set { _leaveDiagnosis = value;}
        }
				
        [DataMember]
		public virtual string IsFirstTime
		{
            get { return _isFirstTime; }
            set { _isFirstTime = value;}
        }
				
        [DataMember]
		public virtual string LeaveSpecimens
		{
            get { return _leaveSpecimens; }
            set { _leaveSpecimens = value;}
        }
				
        [DataMember]
		public virtual string OuterFilm
		{
            get { return _outerFilm; }
            set { _outerFilm = value;}
        }
				
        [DataMember]
		public virtual string PreMRI
		{
            get { return _preMRI; }
            set { _preMRI = value;}
        }
				
        [DataMember]
		public virtual string PreCT
		{
            get { return _preCT; }
            set { _preCT = value;}
        }
				
        [DataMember]
		public virtual string PrePicture
		{
            get { return _prePicture; }
            set { _prePicture = value;}
        }
				
        [DataMember]
		public virtual string MidPathology
		{
            get { return _midPathology; }
            set { _midPathology = value;}
        }
				
        [DataMember]
		public virtual string AfterCTMRI
		{
            get { return _afterCTMRI; }
            set { _afterCTMRI = value;}
        }
				
        [DataMember]
		public virtual string AfterPicture
		{
            get { return _afterPicture; }
            set { _afterPicture = value;}
        }
				
        [DataMember]
		public virtual string AfterVideo
		{
            get { return _afterVideo; }
            set { _afterVideo = value;}
        }
				
        [DataMember]
		public virtual string LeavePicture
		{
            get { return _leavePicture; }
            set { _leavePicture = value;}
        }
				
        [DataMember]
		public virtual string Endocrine
		{
            get { return _endocrine; }
            set { _endocrine = value;}
        }
				
        [DataMember]
		public virtual string Professor
		{
            get { return _professor; }
            set { _professor = value;}
        }
				
        [DataMember]
		public virtual string Address
		{
            get { return _address; }
            set { _address = value;}
        }
				
        [DataMember]
		public virtual string Telephone
		{
            get { return _telephone; }
            set { _telephone = value;}
        }
				
        [DataMember]
		public virtual string FilmPath
		{
            get { return _filmPath; }
            set { _filmPath = value;}
        }
				
        [DataMember]
		public virtual string HasReferral
		{
            get { return _hasReferral; }
            set { _hasReferral = value;}
        }
				
        /// <summary>
        /// An unset ReferralDate serializes as DateTime.MinValue, not as an absent value.
        /// </summary>
        [DataMember]
		public virtual System.DateTime ReferralDate
		{
            get { return _referralDate; }
            set { _referralDate = value;}
        }
				
        [DataMember]
		public virtual string ReferralTime
		{
            get { return _referralTime; }
            set { _referralTime = value;}
        }
				
        [DataMember]
		public virtual string Pathology
		{
            get { return _pathology; }
            set { _pathology = value;}
        }
				
        [DataMember]
		public virtual string Note
		{
            get { return _note; }
            set { _note = value;}
        }
				
        [DataMember]
		public virtual string Report
		{
            get { return _report; }
            set { _report = value;}
        }
				
        /// <summary>
        /// Serialized under the name ForbitRemind as written, so renaming the property changes the
        /// contract member name seen by existing data.
        /// </summary>
        [DataMember]
		public virtual string ForbitRemind
		{
            get { return _forbitRemind; }
            set { _forbitRemind = value;}
        }

        #endregion
    }

	

}
