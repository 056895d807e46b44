/*
 * Holds one patient record as a flat set of private fields. Each field is exposed through a
 * virtual get/set property marked [DataMember], so a data-contract serializer carries the
 * properties while the private fields themselves stay out of the contract. The constructor is the
 * only code that computes anything: it gives ID and AttachGUID fresh GUID strings and sets the
 * numeric fields to zero. Setters store values unchanged, with no checks and no cross-field
 * updates, so related dates, times and durations stay consistent only if callers keep them so.
 * Strings start as null, and unset DateTime fields hold DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.HeartPatientMis.Entity
{
#region Model
	/// <summary>
	/// Under [DataContract], only members carrying [DataMember] are serialized. Every public
	/// property here carries it, so a new property added without the attribute is left out of
	/// serialized data. Renaming a property changes its contract member name, because no Name is
	/// given.
	/// </summary>
	[DataContract]
	public class HeartPatientInfo:BaseEntity
	{
		#region Model
		/// <summary>
		/// Backing fields: the string fields are null until set, except _id and _attachGUID, which
		/// the constructor fills.
		/// </summary>
		private string _id;
		private string _hospital;
		private string _name;
		private string _sex;
		/// <summary>
		/// Age is a decimal rather than an integer, so fractional ages can be stored; nothing here
		/// rounds or bounds it.
		/// </summary>
		private decimal _age;
		private string _idnumber;
		private string _identitycard;
		private string _address;
		private string _telephone;
		/// <summary>
		/// The date fields are non-nullable DateTime, so an unset date reads as DateTime.MinValue
		/// rather than null. Code that filters or displays these has to check for that value to
		/// tell a missing date from a real one.
		/// </summary>
		private DateTime _heartstop;
		private DateTime _enterICUDate;
		private DateTime _leavedate;
		private DateTime _transferdate;
		private DateTime _deaddate;
		/// <summary>
		/// These two intervals are strings, unlike the decimal intervals that follow, so they
		/// accept any text and are never parsed or compared numerically here.
		/// </summary>
		private string _heartstoptocpr;
		private string _cprtorosc;
		private decimal _reachtarget;
		private decimal _dureTime;
		private decimal _rewarmingTime;
		private string _coolingMethod;
		private string _nervousDisease;
		private string _cardiovascular;
		private string _metabolicDisease;
		private string _respiratoryDisease;
		private string _liverDisease;
		private string _outSideStop;
		private string _insideStopReason;
		private string _insideStop;
		private string _ecgStationary;
		private string _vf;
		private string _vt;
		private string _pulseless;
		private string _unclear;
		/// <summary>
		/// Integer count; it starts at zero like the decimal fields, so zero also stands for a
		/// value that was never entered.
		/// </summary>
		private int _defibrillationTimes;
		private decimal _epinephrineDose;
		private decimal _saps;
		private decimal _apache;
		private string _shock;
		private string _rrt;
		private string _organFailure;
		/// <summary>
		/// Each start/end/duration trio (IABP, CRRT, ventilator) is stored as three independent
		/// values; no code here derives the duration from the two times.
		/// </summary>
		private DateTime _iABPStartTime;
		private DateTime _iABPEndTime;
		private decimal _iABPDuration;
		private DateTime _cRRTStartTime;
		private DateTime _cRRTEndTime;
		private decimal _cRRTDuration;
		private DateTime _ventilatorStartTime;
		private DateTime _ventilatorEndTime;
		private decimal _ventilatorDuration;
		/// <summary>
		/// Five decimal readings, one per labelled hour mark, each beginning at zero.
		/// </summary>
		private decimal _nSE2h;
		private decimal _nSE12h;
		private decimal _nSE24h;
		private decimal _nSE48h;
		private decimal _nSE72h;
		private string _myoclonus;
		private string _epilepticus;
		private string _eeg24;
		private string _eEG24Burst;
		private string _eEG24Isoelectric;
		private string _somatosensory;
		private string _pupillaryReflex;
		private string _cornealReflex;
		private string _painReflex;
		private string _extensor;
		private string _somatosensory72;
		private string _eeg72;
		private string _sixMonthNeuroStatus;
		private string _note;
		/// <summary>
		/// A second GUID string, generated separately from _id, so the two differ on a new object.
		/// </summary>
		private string _attachGUID;
		/// <summary>
		/// Not set by the constructor, so it stays DateTime.MinValue until a caller assigns it.
		/// </summary>
		private DateTime _addTime;

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public HeartPatientInfo()
		{
			// Guid.NewGuid().ToString() uses the default "D" format, 36 characters with hyphens,
			// so any storage or comparison of ID has to allow that length. If
			// DataContractSerializer rebuilds the object, it does not run this constructor, so ID
			// and AttachGUID then come only from the serialized data.
			_id = Guid.NewGuid().ToString();
			// Explicit zeros for every decimal and int field match the language defaults, so
			// removing them changes nothing. Either way, a stored zero can't be told apart from a
			// value that was never entered.
			_age = 0;
			_reachtarget = 0;
			_dureTime = 0;
			_rewarmingTime = 0;
			_defibrillationTimes = 0;
			_epinephrineDose = 0;
			_saps = 0;
			_apache = 0;
			_iABPDuration = 0;
			_cRRTDuration = 0;
			_ventilatorDuration = 0;
			_nSE2h = 0;
			_nSE12h = 0;
			_nSE24h = 0;
			_nSE48h = 0;
			_nSE72h = 0;
			// Drawn separately from the ID GUID, so the primary key and this value are unrelated;
			// both can be overwritten later through their setters.
			_attachGUID = Guid.NewGuid().ToString();
		}

		/// <summary>
		/// 主键
		/// </summary>
		 [DataMember]
        public virtual string ID
		{
			 // Properties are virtual, so a subclass can override any getter or setter; the ones
			 // here only read and write the backing field.
			 get{ return _id; }
			 // The setter accepts null or an empty string, so ID can be cleared after
			 // construction; nothing here re-creates it.
			 set
			 {
				  _id = value;
			 }
		}
		
		/// <summary>
		/// 医院
		/// </summary>
		 [DataMember]
        public virtual string Hospital
		{
			 get{ return _hospital; }
			 set
			 {
				  _hospital = value;
			 }
		}
		
		/// <summary>
		/// 患者姓名
		/// </summary>
		 [DataMember]
        public virtual string Name
		{
			 get{ return _name; }
			 set
			 {
				  _name = value;
			 }
		}
		
		/// <summary>
		/// 性别
		/// </summary>
		 [DataMember]
        public virtual string Sex
		{
			 get{ return _sex; }
			 set
			 {
				  _sex = value;
			 }
		}
		
		/// <summary>
		/// 年龄
		/// </summary>
		 [DataMember]
        public virtual decimal Age
		{
			 get{ return _age; }
			 set
			 {
				  _age = value;
			 }
		}
		
		/// <summary>
		/// 患者住院号
		/// </summary>
		 [DataMember]
        public virtual string IDNumber
		{
			 get{ return _idnumber; }
			 set
			 {
				  _idnumber = value;
			 }
		}
		
		/// <summary>
		/// 病人条码号
		/// </summary>
		 [DataMember]
        public virtual string IdentityCard
		{
			 get{ return _identitycard; }
			 set
			 {
				  _identitycard = value;
			 }
		}
		
		/// <summary>
		/// 地址
		/// </summary>
		 [DataMember]
        public virtual string Address
		{
			 get{ return _address; }
			 set
			 {
				  _address = value;
			 }
		}
		
		/// <summary>
		/// 电话号码
		/// </summary>
		 [DataMember]
        public virtual string Telephone
		{
			 get{ return _telephone; }
			 set
			 {
				  _telephone = value;
			 }
		}
		
		/// <summary>
		/// 心跳呼吸骤停时间
		/// </summary>
		 [DataMember]
        public virtual DateTime HeartStop
		{
			 // HeartStop, EnterICUDate, LeaveDate, TransferDate and DeadDate are independent, and
			 // no check orders them. A death time earlier than the arrest time is stored exactly
			 // as given.
			 get{ return _heartstop; }
			 set
			 {
				  _heartstop = value;
			 }
		}
		
		/// <summary>
		/// 入住重症监护病房时间
		/// </summary>
		 [DataMember]
        public virtual DateTime EnterICUDate
		{
			 get{ return _enterICUDate; }
			 set
			 {
				  _enterICUDate = value;
			 }
		}
		
		/// <summary>
		/// 自动离院血压不稳定离院时间
		/// </summary>
		 [DataMember]
        public virtual DateTime LeaveDate
		{
			 get{ return _leavedate; }
			 set
			 {
				  _leavedate = value;
			 }
		}
		
		/// <summary>
		/// 住院自动转出ICU时间
		/// </summary>
		 [DataMember]
        public virtual DateTime TransferDate
		{
			 get{ return _transferdate; }
			 set
			 {
				  _transferdate = value;
			 }
		}
		
		/// <summary>
		/// 死亡时间
		/// </summary>
		 [DataMember]
        public virtual DateTime DeadDate
		{
			 get{ return _deaddate; }
			 set
			 {
				  _deaddate = value;
			 }
		}
		
		/// <summary>
		/// 心跳骤停至胸外按压时间 (分钟)
		/// </summary>
		 [DataMember]
        public virtual string HeartStopToCPR
		{
			 // Stored as free text, so "5" and "5 min" are both accepted; any arithmetic on this
			 // value needs parsing by the caller.
			 get{ return _heartstoptocpr; }
			 set
			 {
				  _heartstoptocpr = value;
			 }
		}
		
		/// <summary>
		/// 胸外按压至ROSC 时间 (分钟)
		/// </summary>
		 [DataMember]
        public virtual string CPRToROSC
		{
			 get{ return _cprtorosc; }
			 set
			 {
				  _cprtorosc = value;
			 }
		}
		
		/// <summary>
		/// ROSC至目标温度时间 (分钟)
		/// </summary>
		 [DataMember]
        public virtual decimal ReachTarget
		{
			 // Decimal interval where zero is both the default and a valid entry.
			 get{ return _reachtarget; }
			 set
			 {
				  _reachtarget = value;
			 }
		}
		
		/// <summary>
		/// 减温时间 (小时)
		/// </summary>
		 [DataMember]
        public virtual decimal DureTime
		{
			 get{ return _dureTime; }
			 set
			 {
				  _dureTime = value;
			 }
		}
		
		/// <summary>
		/// 复温时间 (小时)
		/// </summary>
		 [DataMember]
        public virtual decimal RewarmingTime
		{
			 get{ return _rewarmingTime; }
			 set
			 {
				  _rewarmingTime = value;
			 }
		}
		
		/// <summary>
		/// 降温方式
		/// </summary>
		 [DataMember]
        public virtual string CoolingMethod
		{
			 get{ return _coolingMethod; }
			 set
			 {
				  _coolingMethod = value;
			 }
		}
		
		/// <summary>
		/// 神经疾病
		/// </summary>
		 [DataMember]
        public virtual string NervousDisease
		{
			 get{ return _nervousDisease; }
			 set
			 {
				  _nervousDisease = value;
			 }
		}
		
		/// <summary>
		/// 心血管疾病
		/// </summary>
		 [DataMember]
        public virtual string Cardiovascular
		{
			 get{ return _cardiovascular; }
			 set
			 {
				  _cardiovascular = value;
			 }
		}
		
		/// <summary>
		/// 代谢疾病
		/// </summary>
		 [DataMember]
        public virtual string MetabolicDisease
		{
			 get{ return _metabolicDisease; }
			 set
			 {
				  _metabolicDisease = value;
			 }
		}
		
		/// <summary>
		/// 呼吸系统 
		/// </summary>
		 [DataMember]
        public virtual string RespiratoryDisease
		{
			 get{ return _respiratoryDisease; }
			 set
			 {
				  _respiratoryDisease = value;
			 }
		}
		
		/// <summary>
		/// 肝脏疾病
		/// </summary>
		 [DataMember]
        public virtual string LiverDisease
		{
			 get{ return _liverDisease; }
			 set
			 {
				  _liverDisease = value;
			 }
		}
		
		/// <summary>
		/// 院外是否初测有自主循环
		/// </summary>
		 [DataMember]
        public virtual string OutSideStop
		{
			 get{ return _outSideStop; }
			 set
			 {
				  _outSideStop = value;
			 }
		}
		
		/// <summary>
		/// 终止心肺复苏的原因
		/// </summary>
		 [DataMember]
        public virtual string InsideStopReason
		{
			 get{ return _insideStopReason; }
			 set
			 {
				  _insideStopReason = value;
			 }
		}
		
		/// <summary>
		/// 心肺复苏是否成功有自主循环
		/// </summary>
		 [DataMember]
        public virtual string InsideStop
		{
			 get{ return _insideStop; }
			 set
			 {
				  _insideStop = value;
			 }
		}
		
		/// <summary>
		/// 心电自动复苏前是否均示静止
		/// </summary>
		 [DataMember]
        public virtual string ECGStationary
		{
			 get{ return _ecgStationary; }
			 set
			 {
				  _ecgStationary = value;
			 }
		}
		
		/// <summary>
		/// Vf
		/// </summary>
		 [DataMember]
        public virtual string Vf
		{
			 get{ return _vf; }
			 set
			 {
				  _vf = value;
			 }
		}
		
		/// <summary>
		/// Vt
		/// </summary>
		 [DataMember]
        public virtual string Vt
		{
			 get{ return _vt; }
			 set
			 {
				  _vt = value;
			 }
		}
		
		/// <summary>
		/// 无脉性室速
		/// </summary>
		 [DataMember]
        public virtual string Pulseless
		{
			 get{ return _pulseless; }
			 set
			 {
				  _pulseless = value;
			 }
		}
		
		/// <summary>
		/// 不明确
		/// </summary>
		 [DataMember]
        public virtual string Unclear
		{
			 get{ return _unclear; }
			 set
			 {
				  _unclear = value;
			 }
		}
		
		/// <summary>
		/// 除颤次数
		/// </summary>
		 [DataMember]
        public virtual int DefibrillationTimes
		{
			 // The int setter accepts negative counts; no range is enforced.
			 get{ return _defibrillationTimes; }
			 set
			 {
				  _defibrillationTimes = value;
			 }
		}
		
		/// <summary>
		/// 肾上腺素剂量 (JT miligram)
		/// </summary>
		 [DataMember]
        public virtual decimal EpinephrineDose
		{
			 // The dose is stored as given; the unit in the summary is neither applied nor
			 // converted anywhere in this class.
			 get{ return _epinephrineDose; }
			 set
			 {
				  _epinephrineDose = value;
			 }
		}
		
		/// <summary>
		/// SAPS II
		/// </summary>
		 [DataMember]
        public virtual decimal Saps
		{
			 get{ return _saps; }
			 set
			 {
				  _saps = value;
			 }
		}
		
		/// <summary>
		/// APACHE II
		/// </summary>
		 [DataMember]
        public virtual decimal Apache
		{
			 get{ return _apache; }
			 set
			 {
				  _apache = value;
			 }
		}
		
		/// <summary>
		/// 循环
		/// </summary>
		 [DataMember]
        public virtual string Shock
		{
			 get{ return _shock; }
			 set
			 {
				  _shock = value;
			 }
		}
		
		/// <summary>
		/// RRT
		/// </summary>
		 [DataMember]
        public virtual string Rrt
		{
			 get{ return _rrt; }
			 set
			 {
				  _rrt = value;
			 }
		}
		
		/// <summary>
		/// 器官功能障碍
		/// </summary>
		 [DataMember]
        public virtual string OrganFailure
		{
			 get{ return _organFailure; }
			 set
			 {
				  _organFailure = value;
			 }
		}
		
		/// <summary>
		/// IABP 开始时间
		/// </summary>
		 [DataMember]
        public virtual DateTime IABPStartTime
		{
			 get{ return _iABPStartTime; }
			 set
			 {
				  _iABPStartTime = value;
			 }
		}
		
		/// <summary>
		/// IABP 结束时间
		/// </summary>
		 [DataMember]
        public virtual DateTime IABPEndTime
		{
			 get{ return _iABPEndTime; }
			 set
			 {
				  _iABPEndTime = value;
			 }
		}
		
		/// <summary>
		/// IABP 持续时间(天)
		/// </summary>
		 [DataMember]
        public virtual decimal IABPDuration
		{
			 // Setting IABPStartTime or IABPEndTime does not update this value. For example, with
			 // a start and end two days apart, it stays 0 until a caller sets it to 2.
			 get{ return _iABPDuration; }
			 set
			 {
				  _iABPDuration = value;
			 }
		}
		
		/// <summary>
		/// CRRT开始时间
		/// </summary>
		 [DataMember]
        public virtual DateTime CRRTStartTime
		{
			 get{ return _cRRTStartTime; }
			 set
			 {
				  _cRRTStartTime = value;
			 }
		}
		
		/// <summary>
		/// CRRT 结束时间
		/// </summary>
		 [DataMember]
        public virtual DateTime CRRTEndTime
		{
			 get{ return _cRRTEndTime; }
			 set
			 {
				  _cRRTEndTime = value;
			 }
		}
		
		/// <summary>
		/// CRRT 持续时间(天)
		/// </summary>
		 [DataMember]
        public virtual decimal CRRTDuration
		{
			 // Like IABPDuration, this is independent of CRRTStartTime and CRRTEndTime and is
			 // never recomputed from them.
			 get{ return _cRRTDuration; }
			 set
			 {
				  _cRRTDuration = value;
			 }
		}
		
		/// <summary>
		/// 辅助呼吸开始时间
		/// </summary>
		 [DataMember]
        public virtual DateTime VentilatorStartTime
		{
			 get{ return _ventilatorStartTime; }
			 set
			 {
				  _ventilatorStartTime = value;
			 }
		}
		
		/// <summary>
		/// 辅助呼吸结束时间
		/// </summary>
		 [DataMember]
        public virtual DateTime VentilatorEndTime
		{
			 get{ return _ventilatorEndTime; }
			 set
			 {
				  _ventilatorEndTime = value;
			 }
		}
		
		/// <summary>
		/// 辅助呼吸持续时间(天)
		/// </summary>
		 [DataMember]
        public virtual decimal VentilatorDuration
		{
			 // Independent of VentilatorStartTime and VentilatorEndTime; it keeps whatever the
			 // caller last set, or zero.
			 get{ return _ventilatorDuration; }
			 set
			 {
				  _ventilatorDuration = value;
			 }
		}
		
		/// <summary>
		/// NSE2h
		/// </summary>
		 [DataMember]
        public virtual decimal NSE2h
		{
			 // The NSE values default to zero, so a record with only NSE24h entered still reports
			 // 0 for the other four.
			 get{ return _nSE2h; }
			 set
			 {
				  _nSE2h = value;
			 }
		}
		
		/// <summary>
		/// NSE12h
		/// </summary>
		 [DataMember]
        public virtual decimal NSE12h
		{
			 get{ return _nSE12h; }
			 set
			 {
				  _nSE12h = value;
			 }
		}
		
		/// <summary>
		/// NSE24h
		/// </summary>
		 [DataMember]
        public virtual decimal NSE24h
		{
			 get{ return _nSE24h; }
			 set
			 {
				  _nSE24h = value;
			 }
		}
		
		/// <summary>
		/// NSE48h
		/// </summary>
		 [DataMember]
        public virtual decimal NSE48h
		{
			 get{ return _nSE48h; }
			 set
			 {
				  _nSE48h = value;
			 }
		}
		
		/// <summary>
		/// NSE72h
		/// </summary>
		 [DataMember]
        public virtual decimal NSE72h
		{
			 get{ return _nSE72h; }
			 set
			 {
				  _nSE72h = value;
			 }
		}
		
		/// <summary>
		/// 肌阵挛
		/// </summary>
		 [DataMember]
        public virtual string Myoclonus
		{
			 get{ return _myoclonus; }
			 set
			 {
				  _myoclonus = value;
			 }
		}
		
		/// <summary>
		/// 癫痫性
		/// </summary>
		 [DataMember]
        public virtual string Epilepticus
		{
			 get{ return _epilepticus; }
			 set
			 {
				  _epilepticus = value;
			 }
		}
		
		/// <summary>
		/// EEG24
		/// </summary>
		 [DataMember]
        public virtual string Eeg24
		{
			 get{ return _eeg24; }
			 set
			 {
				  _eeg24 = value;
			 }
		}
		
		/// <summary>
		/// EEG24Burst
		/// </summary>
		 [DataMember]
        public virtual string EEG24Burst
		{
			 get{ return _eEG24Burst; }
			 set
			 {
				  _eEG24Burst = value;
			 }
		}
		
		/// <summary>
		/// 等电位
		/// </summary>
		 [DataMember]
        public virtual string EEG24Isoelectric
		{
			 get{ return _eEG24Isoelectric; }
			 set
			 {
				  _eEG24Isoelectric = value;
			 }
		}
		
		/// <summary>
		/// 体感诱发64h
		/// </summary>
		 [DataMember]
        public virtual string Somatosensory
		{
			 get{ return _somatosensory; }
			 set
			 {
				  _somatosensory = value;
			 }
		}
		
		/// <summary>
		/// 瞳孔对光反射72h
		/// </summary>
		 [DataMember]
        public virtual string PupillaryReflex
		{
			 get{ return _pupillaryReflex; }
			 set
			 {
				  _pupillaryReflex = value;
			 }
		}
		
		/// <summary>
		/// 角膜反射72h
		/// </summary>
		 [DataMember]
        public virtual string CornealReflex
		{
			 get{ return _cornealReflex; }
			 set
			 {
				  _cornealReflex = value;
			 }
		}
		
		/// <summary>
		/// 疼痛刺激反射72h
		/// </summary>
		 [DataMember]
        public virtual string PainReflex
		{
			 get{ return _painReflex; }
			 set
			 {
				  _painReflex = value;
			 }
		}
		
		/// <summary>
		/// 眼球运动72h
		/// </summary>
		 [DataMember]
        public virtual string Extensor
		{
			 get{ return _extensor; }
			 set
			 {
				  _extensor = value;
			 }
		}
		/// <summary>
		/// Serialized like the other properties; with no Name given, its contract member name is
		/// the property name Somatosensory72.
		/// </summary>
		[DataMember]
        public virtual string Somatosensory72
		{
			 get{ return _somatosensory72; }
			 set
			 {
				  _somatosensory72 = value;
			 }
		}
		
		/// <summary>
		/// EEG72
		/// </summary>
		 [DataMember]
        public virtual string Eeg72
		{
			 get{ return _eeg72; }
			 set
			 {
				  _eeg72 = value;
			 }
		}
		/// <summary>
		/// 第六个月神经系统状态
		/// </summary>
		 [DataMember]
        public virtual string SixMonthNeuroStatus
		{
			 get{ return _sixMonthNeuroStatus; }
			 set
			 {
				  _sixMonthNeuroStatus = value;
			 }
		}
		 /// <summary>
		 /// Free text that is null until set; the setter accepts any length.
		 /// </summary>
		 [DataMember]
        public virtual string Note
		{
			 get{ return _note; }
			 set
			 {
				  _note = value;
			 }
		}
		
		/// <summary>
		/// 附件GUID
		/// </summary>
		 [DataMember]
        public virtual string AttachGUID
		{
			 // The setter replaces the constructor's GUID with any string, including null.
			 get{ return _attachGUID; }
			 set
			 {
				  _attachGUID = value;
			 }
		}
		
		/// <summary>
		/// 添加时间
		/// </summary>
		 [DataMember]
        public virtual DateTime AddTime
		{
			 // The getter returns DateTime.MinValue until a caller sets it, because the
			 // constructor does not stamp the current time.
			 get{ return _addTime; }
			 set
			 {
				  _addTime = value;
			 }
		}
	
	#endregion
	} 
	#endregion
}
