/*
 * Holds one station record as a plain data object: each private field backs one public read-write
 * property that stores and returns its value unchanged, with no validation and no link between
 * fields. Every property carries DataMember for data-contract serialization, and each is virtual,
 * so a derived class may override any accessor. A new instance starts from the field initializers
 * below, so callers need set only what differs from those defaults.
 */
using System.Windows.Forms;
using System.Runtime.Serialization;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data.Filtering;

namespace MELNEMEX.Framework.BaseUI{
	public class LoginCityInfo
	{
        #region Model
		/// <summary>
		/// Starts at 0, so an unset ID reads as 0 rather than null; m_SType follows the same rule.
		/// </summary>
		private int m_ID=0;
		/// <summary>
		/// Reference fields without an initializer, from here through m_CardRemark, stay null until
		/// their setters run.
		/// </summary>
		private string m_StationID;
		private string m_StationName;
		private string m_ProvinceID;
		private int m_SType=0;
		private string m_BelongHQ;
		private string m_Address;
		private string m_Tel;
		private string m_Principal;
		private string m_Phone;
		private string m_POSCode;
		private string m_BankName;
		private string m_BankCard;
		private string m_AccountName;
		private string m_CardRemark;
		/// <summary>
		/// These flags are strings, not bools: a fresh object reports IsValid and IsBackBill as "1"
		/// and IfDiscount and DiscountType as "0". The setters accept any string, so nothing limits
		/// the flags to these values.
		/// </summary>
		private string m_IsValid="1";
		private string m_IsBackBill="1";
		private string m_IfDiscount="0";
        private string m_DiscountType = "0";
		/// <summary>
		/// new decimal(0) equals 0m, so DiscountPrice, DiscountRate and Distance read as zero,
		/// never null, before any assignment.
		/// </summary>
		private decimal m_DiscountPrice= new decimal(0);
        private decimal m_DiscountRate = new decimal(0);
		private string m_Spell;
        private decimal m_Distance = new decimal(0);
        /// <summary>
        /// FinCode and TransType have no initializer and read as null until set.
        /// </summary>
        private string m_FinCode;
        private string m_TransType;

        [DataMember]
        public virtual int ID
		{
			// Setters assign straight to the backing field with no checks, so null, empty or
			// duplicate values are stored exactly as given.
			set{ m_ID=value;}
			get{return m_ID;}
		}
        [DataMember]
        public virtual string StationID
		{
			set{ m_StationID=value;}
			get{return m_StationID;}
		}
        [DataMember]
        public virtual string StationName
		{
			set{ m_StationName=value;}
			get{return m_StationName;}
		}
        [DataMember]
        public virtual string ProvinceID
		{
			set{ m_ProvinceID=value;}
			get{return m_ProvinceID;}
		}
        [DataMember]
        public virtual int SType
		{
			set{ m_SType=value;}
			get{return m_SType;}
		}
        [DataMember]
        public virtual string BelongHQ
		{
			set{ m_BelongHQ=value;}
			get{return m_BelongHQ;}
		}
        [DataMember]
        public virtual string Address
		{
			set{ m_Address=value;}
			get{return m_Address;}
		}
        [DataMember]
        public virtual string Tel
		{
			set{ m_Tel=value;}
			get{return m_Tel;}
		}
        [DataMember]
        public virtual string Principal
		{
			set{ m_Principal=value;}
			get{return m_Principal;}
		}
        [DataMember]
        public virtual string Phone
		{
			set{ m_Phone=value;}
			get{return m_Phone;}
		}
        [DataMember]
        public virtual string POSCode
		{
			set{ m_POSCode=value;}
			get{return m_POSCode;}
		}
        [DataMember]
        public virtual string BankName
		{
			set{ m_BankName=value;}
			get{return m_BankName;}
		}
        [DataMember]
        public virtual string BankCard
		{
			set{ m_BankCard=value;}
			get{return m_BankCard;}
		}
        [DataMember]
        public virtual string AccountName
		{
			set{ m_AccountName=value;}
			get{return m_AccountName;}
		}
        [DataMember]
        public virtual string CardRemark
		{
			set{ m_CardRemark=value;}
			get{return m_CardRemark;}
		}
        [DataMember]
        public virtual string IsValid
		{
			set{ m_IsValid=value;}
			get{return m_IsValid;}
		}
        [DataMember]
        public virtual string IsBackBill
		{
			set{ m_IsBackBill=value;}
			get{return m_IsBackBill;}
		}
        [DataMember]
        public virtual string IfDiscount
		{
			set{ m_IfDiscount=value;}
			get{return m_IfDiscount;}
		}
        [DataMember]
        public virtual string DiscountType
        {
            set { m_DiscountType = value; }
            get { return m_DiscountType; }
        }
        [DataMember]
        public virtual decimal DiscountPrice
		{
			set{ m_DiscountPrice=value;}
			get{return m_DiscountPrice;}
		}
        [DataMember]
        public virtual decimal DiscountRate
        {
            set { m_DiscountRate = value; }
            get { return m_DiscountRate; }
        }
        [DataMember]
        public virtual string Spell
		{
			set{ m_Spell=value;}
			get{return m_Spell;}
		}
        [DataMember]
        public virtual decimal Distance
        {
            set { m_Distance = value; }
            get { return m_Distance; }
        }
        [DataMember]
        public virtual string FinCode
        {
            set { m_FinCode = value; }
            get { return m_FinCode; }
        }
        [DataMember]
        public virtual string TransType
        {
            set { m_TransType = value; }
            get { return m_TransType; }
        }
		#endregion Model
        /// <summary>
        /// The body is empty; field initializers have already run by the time it is reached, so
        /// every default above is in place.
        /// </summary>
        public LoginCityInfo()
        {
        }
	}
}
