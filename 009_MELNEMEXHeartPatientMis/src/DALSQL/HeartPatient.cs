/*
 * Maps patient records between the t_HeartPatient table and HeartPatientInfo objects, on top of
 * the generic BaseDALSQL data layer. DataReaderToEntity turns the current row of a reader into an
 * entity. GetHashByEntity turns an entity back into a Hashtable keyed by column name.
 * GetColumnNameAlias supplies a display title for each of those columns. All three use the same 70
 * column names, so a column that is added or renamed has to change in each method to keep them in
 * step.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.IDAL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Data.SqlClient;


namespace MELNEMEX.HeartPatientMis.DALSQL
{
    ///<summary>
    /// 心脏骤停病人信息表数据层处理类
    ///</summary>
    public class HeartPatient:BaseDALSQL<HeartPatientInfo>,IHeartPatient
    {
		
		/// <summary>
		/// Each read of Instance builds a new HeartPatient, so two reads never return the same
		/// object and nothing set on one instance is visible through the next read.
		/// </summary>
		public static HeartPatient Instance
        {
            
			
			get
			{
				// Construction only runs the base constructor with the fixed table and key names,
				// so a fresh object per access needs no further setup before use.
				return new HeartPatient();
			}
        }

        /// <summary>
        /// Passes the table name t_HeartPatient and the key column name ID to the base constructor.
        /// The key name matches the ID column that both mapping methods below read and write.
        /// </summary>
        public HeartPatient() : base("t_HeartPatient", "ID") { }
		#region 私有方法


        /// <summary>
        /// 将DataReader的值转为实体对象
        /// </summary>
        /// <param name="dataReader">类型:IDataReader</param>
		/// <returns>类型:HeartPatientInfo</returns>
        protected override HeartPatientInfo DataReaderToEntity(IDataReader dataReader)
        {
            // A new entity is created for every call, so each row read yields its own object and
            // no values carry over from an earlier row.
            HeartPatientInfo entityHeartPatientInfo = new HeartPatientInfo();
            


            // Wraps the reader so every field is fetched by column name instead of by position,
            // which makes the order of columns in the result set irrelevant. The reader must
            // already sit on a row, because IDataReader allows field access only after Read has
            // returned true.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            // Each column name here must exist in the result set and match the key used in
            // GetHashByEntity. Renaming a column in only one of the two places leaves this method
            // and the Hashtable out of step.
            entityHeartPatientInfo.ID 		=  smartReader.GetString("ID");
			entityHeartPatientInfo.Hospital 		=  smartReader.GetString("Hospital");
			entityHeartPatientInfo.Name 		=  smartReader.GetString("Name");
			entityHeartPatientInfo.Sex 		=  smartReader.GetString("Sex");
			// The typed getter fixes the CLR type assigned to each property: Age is read as a
			// decimal, not an integer. The getter chosen for a column has to agree with the type
			// of the matching entity property.
			entityHeartPatientInfo.Age 		=  smartReader.GetDecimal("Age");
			entityHeartPatientInfo.IDNumber 		=  smartReader.GetString("IDNumber");
			entityHeartPatientInfo.IdentityCard 		=  smartReader.GetString("IdentityCard");
			entityHeartPatientInfo.Address 		=  smartReader.GetString("Address");
			entityHeartPatientInfo.Telephone 		=  smartReader.GetString("Telephone");
			// Every date and time column in this list, from HeartStop through AddTime, is read
			// with GetDateTime, and the DateTime value is assigned to its property.
			entityHeartPatientInfo.HeartStop 		=  smartReader.GetDateTime("HeartStop");
			entityHeartPatientInfo.EnterICUDate 		=  smartReader.GetDateTime("EnterICUDate");
			entityHeartPatientInfo.LeaveDate 		=  smartReader.GetDateTime("LeaveDate");
			entityHeartPatientInfo.TransferDate 		=  smartReader.GetDateTime("TransferDate");
			entityHeartPatientInfo.DeadDate 		=  smartReader.GetDateTime("DeadDate");
			// HeartStopToCPR and CPRToROSC are read as strings, while the nearby ReachTarget,
			// DureTime and RewarmingTime are read as decimals. Code that does arithmetic on these
			// values has to parse the two string fields first.
			entityHeartPatientInfo.HeartStopToCPR 		=  smartReader.GetString("HeartStopToCPR");
			entityHeartPatientInfo.CPRToROSC 		=  smartReader.GetString("CPRToROSC");
			entityHeartPatientInfo.ReachTarget 		=  smartReader.GetDecimal("ReachTarget");
			entityHeartPatientInfo.DureTime 		=  smartReader.GetDecimal("DureTime");
			entityHeartPatientInfo.RewarmingTime 		=  smartReader.GetDecimal("RewarmingTime");
			entityHeartPatientInfo.CoolingMethod 		=  smartReader.GetString("CoolingMethod");
			entityHeartPatientInfo.NervousDisease 		=  smartReader.GetString("NervousDisease");
			entityHeartPatientInfo.Cardiovascular 		=  smartReader.GetString("Cardiovascular");
			entityHeartPatientInfo.MetabolicDisease 		=  smartReader.GetString("MetabolicDisease");
			entityHeartPatientInfo.RespiratoryDisease 		=  smartReader.GetString("RespiratoryDisease");
			entityHeartPatientInfo.LiverDisease 		=  smartReader.GetString("LiverDisease");
			entityHeartPatientInfo.OutSideStop 		=  smartReader.GetString("OutSideStop");
			entityHeartPatientInfo.InsideStopReason 		=  smartReader.GetString("InsideStopReason");
			entityHeartPatientInfo.InsideStop 		=  smartReader.GetString("InsideStop");
			entityHeartPatientInfo.ECGStationary 		=  smartReader.GetString("ECGStationary");
			entityHeartPatientInfo.Vf 		=  smartReader.GetString("Vf");
			entityHeartPatientInfo.Vt 		=  smartReader.GetString("Vt");
			entityHeartPatientInfo.Pulseless 		=  smartReader.GetString("Pulseless");
			entityHeartPatientInfo.Unclear 		=  smartReader.GetString("Unclear");
			// DefibrillationTimes is the only column here read with GetInt32. Every other numeric
			// column in this list goes through GetDecimal.
			entityHeartPatientInfo.DefibrillationTimes 		=  smartReader.GetInt32("DefibrillationTimes");
			entityHeartPatientInfo.EpinephrineDose 		=  smartReader.GetDecimal("EpinephrineDose");
			entityHeartPatientInfo.Saps 		=  smartReader.GetDecimal("Saps");
			entityHeartPatientInfo.Apache 		=  smartReader.GetDecimal("Apache");
			entityHeartPatientInfo.Shock 		=  smartReader.GetString("Shock");
			entityHeartPatientInfo.Rrt 		=  smartReader.GetString("Rrt");
			entityHeartPatientInfo.OrganFailure 		=  smartReader.GetString("OrganFailure");
			entityHeartPatientInfo.IABPStartTime 		=  smartReader.GetDateTime("IABPStartTime");
			entityHeartPatientInfo.IABPEndTime 		=  smartReader.GetDateTime("IABPEndTime");
			entityHeartPatientInfo.IABPDuration 		=  smartReader.GetDecimal("IABPDuration");
			entityHeartPatientInfo.CRRTStartTime 		=  smartReader.GetDateTime("CRRTStartTime");
			entityHeartPatientInfo.CRRTEndTime 		=  smartReader.GetDateTime("CRRTEndTime");
			entityHeartPatientInfo.CRRTDuration 		=  smartReader.GetDecimal("CRRTDuration");
			entityHeartPatientInfo.VentilatorStartTime 		=  smartReader.GetDateTime("VentilatorStartTime");
			entityHeartPatientInfo.VentilatorEndTime 		=  smartReader.GetDateTime("VentilatorEndTime");
			entityHeartPatientInfo.VentilatorDuration 		=  smartReader.GetDecimal("VentilatorDuration");
			entityHeartPatientInfo.NSE2h 		=  smartReader.GetDecimal("NSE2h");
			entityHeartPatientInfo.NSE12h 		=  smartReader.GetDecimal("NSE12h");
			entityHeartPatientInfo.NSE24h 		=  smartReader.GetDecimal("NSE24h");
			entityHeartPatientInfo.NSE48h 		=  smartReader.GetDecimal("NSE48h");
			entityHeartPatientInfo.NSE72h 		=  smartReader.GetDecimal("NSE72h");
			entityHeartPatientInfo.Myoclonus 		=  smartReader.GetString("Myoclonus");
			entityHeartPatientInfo.Epilepticus 		=  smartReader.GetString("Epilepticus");
			entityHeartPatientInfo.Eeg24 		=  smartReader.GetString("Eeg24");
			entityHeartPatientInfo.EEG24Burst 		=  smartReader.GetString("EEG24Burst");
			entityHeartPatientInfo.EEG24Isoelectric 		=  smartReader.GetString("EEG24Isoelectric");
			entityHeartPatientInfo.Somatosensory 		=  smartReader.GetString("Somatosensory");
			entityHeartPatientInfo.PupillaryReflex 		=  smartReader.GetString("PupillaryReflex");
			entityHeartPatientInfo.CornealReflex 		=  smartReader.GetString("CornealReflex");
			entityHeartPatientInfo.PainReflex 		=  smartReader.GetString("PainReflex");
			entityHeartPatientInfo.Extensor 		=  smartReader.GetString("Extensor");
			entityHeartPatientInfo.Somatosensory72 		=  smartReader.GetString("Somatosensory72");
			entityHeartPatientInfo.Eeg72 		=  smartReader.GetString("Eeg72");
			entityHeartPatientInfo.SixMonthNeuroStatus 		=  smartReader.GetString("SixMonthNeuroStatus");
			entityHeartPatientInfo.Note 		=  smartReader.GetString("Note");
			entityHeartPatientInfo.AttachGUID 		=  smartReader.GetString("AttachGUID");
			entityHeartPatientInfo.AddTime 		=  smartReader.GetDateTime("AddTime");
			
            // The returned entity holds one value per mapped column and nothing else, since only
            // the assignments above touch it.
            return entityHeartPatientInfo;
        }


        /// <summary>
        /// 将实体对象的值转为哈希表
        /// </summary>
        /// <param name="obj">类型:HeartPatientInfo </param>
		/// <returns>类型:Hashtable</returns>
        protected override Hashtable GetHashByEntity(HeartPatientInfo obj)
        {
            // Builds a fresh Hashtable for each call, keyed by the same column-name strings that
            // DataReaderToEntity reads. Because the Hashtable indexer overwrites on a repeated
            // key, a duplicated line here would silently keep only the last value.
            Hashtable ht = new Hashtable();
            // obj is used without a null check, so passing null throws a NullReferenceException at
            // the first property read below.
            HeartPatientInfo heartpatientinfo = obj;
          
			// Keys are plain strings and must match the column names exactly. A key spelled
			// differently from the reader's column name breaks the one-to-one mapping between the
			// two methods.
			ht["ID"]					= heartpatientinfo.ID;
			ht["Hospital"]					= heartpatientinfo.Hospital;
			ht["Name"]					= heartpatientinfo.Name;
			ht["Sex"]					= heartpatientinfo.Sex;
			ht["Age"]					= heartpatientinfo.Age;
			ht["IDNumber"]					= heartpatientinfo.IDNumber;
			ht["IdentityCard"]					= heartpatientinfo.IdentityCard;
			ht["Address"]					= heartpatientinfo.Address;
			ht["Telephone"]					= heartpatientinfo.Telephone;
			// Date values go into the table as boxed DateTime values and decimal fields as boxed
			// decimals. The Hashtable keeps each property's own type, not a formatted string.
			ht["HeartStop"]					= heartpatientinfo.HeartStop;
			ht["EnterICUDate"]					= heartpatientinfo.EnterICUDate;
			ht["LeaveDate"]					= heartpatientinfo.LeaveDate;
			ht["TransferDate"]					= heartpatientinfo.TransferDate;
			ht["DeadDate"]					= heartpatientinfo.DeadDate;
			ht["HeartStopToCPR"]					= heartpatientinfo.HeartStopToCPR;
			ht["CPRToROSC"]					= heartpatientinfo.CPRToROSC;
			ht["ReachTarget"]					= heartpatientinfo.ReachTarget;
			ht["DureTime"]					= heartpatientinfo.DureTime;
			ht["RewarmingTime"]					= heartpatientinfo.RewarmingTime;
			ht["CoolingMethod"]					= heartpatientinfo.CoolingMethod;
			ht["NervousDisease"]					= heartpatientinfo.NervousDisease;
			ht["Cardiovascular"]					= heartpatientinfo.Cardiovascular;
			ht["MetabolicDisease"]					= heartpatientinfo.MetabolicDisease;
			ht["RespiratoryDisease"]					= heartpatientinfo.RespiratoryDisease;
			ht["LiverDisease"]					= heartpatientinfo.LiverDisease;
			ht["OutSideStop"]					= heartpatientinfo.OutSideStop;
			ht["InsideStopReason"]					= heartpatientinfo.InsideStopReason;
			ht["InsideStop"]					= heartpatientinfo.InsideStop;
			ht["ECGStationary"]					= heartpatientinfo.ECGStationary;
			ht["Vf"]					= heartpatientinfo.Vf;
			ht["Vt"]					= heartpatientinfo.Vt;
			ht["Pulseless"]					= heartpatientinfo.Pulseless;
			ht["Unclear"]					= heartpatientinfo.Unclear;
			// DefibrillationTimes is stored as a boxed int, matching the GetInt32 read in
			// DataReaderToEntity.
			ht["DefibrillationTimes"]					= heartpatientinfo.DefibrillationTimes;
			ht["EpinephrineDose"]					= heartpatientinfo.EpinephrineDose;
			ht["Saps"]					= heartpatientinfo.Saps;
			ht["Apache"]					= heartpatientinfo.Apache;
			ht["Shock"]					= heartpatientinfo.Shock;
			ht["Rrt"]					= heartpatientinfo.Rrt;
			ht["OrganFailure"]					= heartpatientinfo.OrganFailure;
			ht["IABPStartTime"]					= heartpatientinfo.IABPStartTime;
			ht["IABPEndTime"]					= heartpatientinfo.IABPEndTime;
			ht["IABPDuration"]					= heartpatientinfo.IABPDuration;
			ht["CRRTStartTime"]					= heartpatientinfo.CRRTStartTime;
			ht["CRRTEndTime"]					= heartpatientinfo.CRRTEndTime;
			ht["CRRTDuration"]					= heartpatientinfo.CRRTDuration;
			ht["VentilatorStartTime"]					= heartpatientinfo.VentilatorStartTime;
			ht["VentilatorEndTime"]					= heartpatientinfo.VentilatorEndTime;
			ht["VentilatorDuration"]					= heartpatientinfo.VentilatorDuration;
			ht["NSE2h"]					= heartpatientinfo.NSE2h;
			ht["NSE12h"]					= heartpatientinfo.NSE12h;
			ht["NSE24h"]					= heartpatientinfo.NSE24h;
			ht["NSE48h"]					= heartpatientinfo.NSE48h;
			ht["NSE72h"]					= heartpatientinfo.NSE72h;
			ht["Myoclonus"]					= heartpatientinfo.Myoclonus;
			ht["Epilepticus"]					= heartpatientinfo.Epilepticus;
			ht["Eeg24"]					= heartpatientinfo.Eeg24;
			ht["EEG24Burst"]					= heartpatientinfo.EEG24Burst;
			ht["EEG24Isoelectric"]					= heartpatientinfo.EEG24Isoelectric;
			ht["Somatosensory"]					= heartpatientinfo.Somatosensory;
			ht["PupillaryReflex"]					= heartpatientinfo.PupillaryReflex;
			ht["CornealReflex"]					= heartpatientinfo.CornealReflex;
			ht["PainReflex"]					= heartpatientinfo.PainReflex;
			ht["Extensor"]					= heartpatientinfo.Extensor;
			ht["Somatosensory72"]					= heartpatientinfo.Somatosensory72;
			ht["Eeg72"]					= heartpatientinfo.Eeg72;
			ht["SixMonthNeuroStatus"]					= heartpatientinfo.SixMonthNeuroStatus;
			ht["Note"]					= heartpatientinfo.Note;
			ht["AttachGUID"]					= heartpatientinfo.AttachGUID;
			ht["AddTime"]					= heartpatientinfo.AddTime;
			
            // The result holds exactly the 70 keys written above, one per mapped column.
            return ht;
        }
	
		/// <summary>
        /// 获取列名与显示标题Dict
        /// </summary>
        /// <returns>类型:Dictionary<string, string></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Builds the dictionary only when the field is null, so later calls return the same
			// object that the first call filled. If the field was already set, the entries below
			// are never added again.
			if (dictColumnNameAlias == null)
            {
				// The field is assigned before it is filled. Dictionary.Add throws
				// ArgumentException on a repeated key, so each column name may appear only once in
				// the list below.
				dictColumnNameAlias = new Dictionary<string, string>();

				// ID and Hospital map to empty strings, so a lookup of either returns "" and not a
				// title.
				dictColumnNameAlias.Add("ID","");
				dictColumnNameAlias.Add("Hospital","");
				// Each key is a column name from the mapping methods, and the value is the title
				// shown for that column. The result holds 70 entries, the same set of names as the
				// entity mapping.
				dictColumnNameAlias.Add("Name","姓名");
				dictColumnNameAlias.Add("Sex","性别");
				dictColumnNameAlias.Add("Age","年龄");
				dictColumnNameAlias.Add("IDNumber","病历号");
				dictColumnNameAlias.Add("IdentityCard","身份证号");
				dictColumnNameAlias.Add("Address","地址");
				dictColumnNameAlias.Add("Telephone","电话");
				dictColumnNameAlias.Add("HeartStop","心脏骤停时间");
				dictColumnNameAlias.Add("EnterICUDate","进入ICU时间");
				dictColumnNameAlias.Add("LeaveDate","离开ICU时间");
				dictColumnNameAlias.Add("TransferDate","转至普通病房时间");
				dictColumnNameAlias.Add("DeadDate","死亡时间");
				dictColumnNameAlias.Add("HeartStopToCPR","心脏骤停至心肺复苏时间");
				dictColumnNameAlias.Add("CPRToROSC","心肺复苏至自主循环恢复时间");
				dictColumnNameAlias.Add("ReachTarget","体温达到目标时间");
				dictColumnNameAlias.Add("DureTime","低温持续时间");
				dictColumnNameAlias.Add("RewarmingTime","复温时间");
				dictColumnNameAlias.Add("CoolingMethod","控温方式");
				dictColumnNameAlias.Add("NervousDisease","神经系统疾病");
				dictColumnNameAlias.Add("Cardiovascular","心血管疾病");
				// MetabolicDisease has its own title, distinct from Cardiovascular, so a grid or
				// export that goes by title alone shows each column under its own heading.
				dictColumnNameAlias.Add("MetabolicDisease","代谢性疾病");
				dictColumnNameAlias.Add("RespiratoryDisease","呼吸系统疾病");
				dictColumnNameAlias.Add("LiverDisease","肝脏疾病");
				dictColumnNameAlias.Add("OutSideStop","骤停场所");
				dictColumnNameAlias.Add("InsideStopReason","院内骤停原因");
				dictColumnNameAlias.Add("InsideStop","院内骤停时病人位置");
				dictColumnNameAlias.Add("ECGStationary","VF/VT/无脉性室速时病人心电图是否基本稳定");
				dictColumnNameAlias.Add("Vf","室颤Vf");
				dictColumnNameAlias.Add("Vt","室颤Vt");
				dictColumnNameAlias.Add("Pulseless","无脉性室速Pulseless");
				dictColumnNameAlias.Add("Unclear","VT/VF/Pulseless有无转变不清");
				// Titles are free text; only the keys must match column names. Changing a title
				// affects display only, while changing a key breaks the link to its column.
				dictColumnNameAlias.Add("DefibrillationTimes","除颤次数");
				dictColumnNameAlias.Add("EpinephrineDose","使用肾上腺素剂量");
				dictColumnNameAlias.Add("Saps","SAPS II评分");
				dictColumnNameAlias.Add("Apache","APACHE III评分");
				dictColumnNameAlias.Add("Shock","心源性休克");
				dictColumnNameAlias.Add("Rrt","肾脏替代治疗");
				dictColumnNameAlias.Add("OrganFailure","器官功能衰竭");
				dictColumnNameAlias.Add("IABPStartTime","IABP开始时间");
				dictColumnNameAlias.Add("IABPEndTime","IABP结束时间");
				dictColumnNameAlias.Add("IABPDuration","IABP持续时间");
				dictColumnNameAlias.Add("CRRTStartTime","CRRT开始时间");
				dictColumnNameAlias.Add("CRRTEndTime","CRRT结束时间");
				dictColumnNameAlias.Add("CRRTDuration","CRRT持续时间");
				dictColumnNameAlias.Add("VentilatorStartTime","机械通气开始时间");
				dictColumnNameAlias.Add("VentilatorEndTime","机械通气结束时间");
				dictColumnNameAlias.Add("VentilatorDuration","机械通气持续时间");
				// The five NSE columns differ only by the hour in their key and title (2h, 12h,
				// 24h, 48h, 72h). A new time point would need a matching key here, a getter in
				// DataReaderToEntity and a Hashtable entry.
				dictColumnNameAlias.Add("NSE2h","NSE（心脏骤停后2h）ng/ml");
				dictColumnNameAlias.Add("NSE12h","NSE（心脏骤停后12h）ng/ml");
				dictColumnNameAlias.Add("NSE24h","NSE（心脏骤停后24h）ng/ml");
				dictColumnNameAlias.Add("NSE48h","NSE（心脏骤停后48h）ng/ml");
				dictColumnNameAlias.Add("NSE72h","NSE（心脏骤停后72h）ng/ml");
				dictColumnNameAlias.Add("Myoclonus","肌阵挛");
				dictColumnNameAlias.Add("Epilepticus","癫痫状态");
				dictColumnNameAlias.Add("Eeg24","脑电图（心脏骤停后24h）");
				dictColumnNameAlias.Add("EEG24Burst","爆发抑制");
				dictColumnNameAlias.Add("EEG24Isoelectric","等电位");
				dictColumnNameAlias.Add("Somatosensory","体感诱发电位（心脏骤停后24h）");
				dictColumnNameAlias.Add("PupillaryReflex","双侧瞳孔对光反射消失");
				dictColumnNameAlias.Add("CornealReflex","角膜反射消失");
				dictColumnNameAlias.Add("PainReflex","疼痛反应缺失或仅有去大脑或去皮质强直（脊髓反应）");
				dictColumnNameAlias.Add("Extensor","四肢对称性伸直痉挛");
				dictColumnNameAlias.Add("Somatosensory72","体感诱发电位（心脏骤停后72h）");
				dictColumnNameAlias.Add("Eeg72","脑电图（心脏骤停后72h）");
				dictColumnNameAlias.Add("SixMonthNeuroStatus","神经功能预后评估（心肺骤停后6个月）");
				dictColumnNameAlias.Add("Note","备注");
				dictColumnNameAlias.Add("AttachGUID","附件GUID值");
				// AddTime is the last of the 70 entries and matches the last column read in
				// DataReaderToEntity and written in GetHashByEntity.
				dictColumnNameAlias.Add("AddTime","添加时间");
				
			}
            // Returns the cached dictionary itself, not a copy, so changes a caller makes to it
            // are seen by later calls on this instance.
            return dictColumnNameAlias;
		}
		#endregion
    }//end HeartPatient
}//end namespace
