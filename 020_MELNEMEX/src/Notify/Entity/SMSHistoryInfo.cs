/*
 * Records one outgoing SMS as a WCF data contract, with its text, target mobiles, numeric and text
 * status, error text, send time and ownership fields. Several public names differ from their
 * backing fields, so the serialized names follow the properties, not the fields.
 */
using MELNEMEX.Framework.Commons;
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.Notify.Entity
{
	///<summary>
	///下行短信历史记录
	///</summary>
	[DataContract]
	public class SMSHistoryInfo : BaseEntity
	{
		private string _SMSHistoryId;
		
		/// <summary>
		/// 短信息内容
		/// </summary>
		private string _Content;
		
		private string _MobileNo;
		
		private int _Status;
		
		private string _StatusDesc;
		
		private string _SendMessage;
		
		private int _IsSystem;
		
		private string _Editor;
		
		/// <summary>
		/// 记录新增时间
		/// </summary>
		private System.DateTime _AddTime;
		
		private System.DateTime? _SendTime;
		
		private string _Dept_ID;
		
		/// <summary>
		/// 公司ID
		/// </summary>
		private string _Company_ID;
		
	
		[DataMember]
		public virtual string ID
		{
			get{ return _SMSHistoryId;}
			set{ _SMSHistoryId = value;}	
		}
		/// <summary>
		/// 短信息内容
		/// </summary>
		[DataMember]
		public virtual string Content
		{
			get{ return _Content;}
			set{ _Content = value;}	
		}
		/// <summary>
		/// Mobiles is a single string backed by _MobileNo.
		/// </summary>
		[DataMember]
		public virtual string Mobiles
		{
			get{ return _MobileNo;}
			set{ _MobileNo = value;}	
		}
		/// <summary>
		/// IntStatus holds the number in _Status and Status holds the text in _StatusDesc. Nothing
		/// here keeps the two in step.
		/// </summary>
		[DataMember]
		public virtual int IntStatus
		{
			get{ return _Status;}
			set{ _Status = value;}	
		}
		[DataMember]
		public virtual string Status
		{
			get{ return _StatusDesc;}
			set{ _StatusDesc = value;}	
		}
		/// <summary>
		/// ErrorMsg is backed by _SendMessage.
		/// </summary>
		[DataMember]
		public virtual string ErrorMsg
		{
			get{ return _SendMessage;}
			set{ _SendMessage = value;}	
		}
		[DataMember]
		public virtual int IsSystem
		{
			get{ return _IsSystem;}
			set{ _IsSystem = value;}	
		}
		[DataMember]
		public virtual string Editor
		{
			get{ return _Editor;}
			set{ _Editor = value;}	
		}
		/// <summary>
		/// 记录新增时间
		/// </summary>
		[DataMember]
		public virtual System.DateTime AddTime
		{
			get{ return _AddTime;}
			set{ _AddTime = value;}	
		}
		/// <summary>
		/// Nullable, and the constructor leaves it null, so it stays empty until a send time is
		/// assigned.
		/// </summary>
		[DataMember]
		public virtual System.DateTime? SendTime
		{
			get{ return _SendTime;}
			set{ _SendTime = value;}	
		}
		[DataMember]
		public virtual string Dept_ID
		{
			get{ return _Dept_ID;}
			set{ _Dept_ID = value;}	
		}
		/// <summary>
		/// 公司ID
		/// </summary>
		[DataMember]
		public virtual string Company_ID
		{
			get{ return _Company_ID;}
			set{ _Company_ID = value;}	
		}
		 /// <summary>
		 /// The constructor sets a new Guid string id, status 0, IsSystem 0 and the current local
		 /// time. The text status, send time and other strings stay null.
		 /// </summary>
		 public SMSHistoryInfo()
		 { 
          _SMSHistoryId=Guid.NewGuid().ToString();
          _Status=0;
          _IsSystem=0;
          _AddTime=System.DateTime.Now;
  
		 }
	}
}
