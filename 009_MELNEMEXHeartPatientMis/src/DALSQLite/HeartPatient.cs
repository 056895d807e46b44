/*
 * Maps rows of the SQLite table t_HeartPatient to HeartPatientInfo objects and back, by supplying
 * the per-column pieces that the generic BaseDALSQLite base class is built around.
 * DataReaderToEntity turns one reader row into an entity, GetHashByEntity turns an entity into a
 * column-name-to-value Hashtable, and GetColumnNameAlias gives each column a display name. The
 * three members each spell out the column names by hand with no shared list, so adding, renaming
 * or removing a column means editing all three in the same way. The constructor fixes the table
 * name and key column that the base class receives.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Runtime.CompilerServices;

using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.IDAL;

namespace MELNEMEX.HeartPatientMis.DALSQLite
{
    /// <summary>
    /// HeartPatient数据层SQLite操作实现类
    /// </summary>
    public class HeartPatient : MELNEMEX.Framework.ControlUtil.BaseDALSQLite<MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo>, MELNEMEX.HeartPatientMis.IDAL.IHeartPatient
    {

        /// <summary>
        /// Each read of Instance builds and returns a new HeartPatient rather than a cached one, so
        /// callers holding two results hold two separate objects; this is cheap only because the
        /// constructor does nothing beyond passing two strings to the base.
        /// </summary>
        public static HeartPatient Instance { [MethodImpl(MethodImplOptions.NoInlining)]  get { return new HeartPatient();}}

        /// <summary>
        /// Gives the base class the table name t_HeartPatient and the key column ID; the key is
        /// read into the entity as a string below, so any key value handled through the base is a
        /// string, not a number.
        /// </summary>
        public HeartPatient() : base("t_HeartPatient", "ID") { }

        /// <summary>
        /// Builds one entity from the row the reader is positioned on; the method does not call
        /// Read itself, so the caller must have advanced the reader to a valid row first. Each
        /// property is filled by a typed getter named by column, and the getter's type has to match
        /// the property's type: GetInt32 for DefibrillationTimes, GetDecimal for scores, doses,
        /// durations, NSE values and Age, GetDateTime for start, end and event times, and GetString
        /// for the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo objHeartPatient = new MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo();
            // The raw reader is wrapped so that columns are fetched by the names passed below; how
            // a null column is turned into a property value is decided by SmartDataReader, not
            // here.
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            // DefibrillationTimes is the only column read as a 32-bit integer; reading it with
            // another getter would need the entity property type to change too.
            objHeartPatient.DefibrillationTimes = dr.GetInt32("DefibrillationTimes");
            objHeartPatient.EpinephrineDose = dr.GetDecimal("EpinephrineDose");
            objHeartPatient.Saps = dr.GetDecimal("Saps");
            objHeartPatient.Apache = dr.GetDecimal("Apache");
            objHeartPatient.Shock = dr.GetString("Shock");
            objHeartPatient.Rrt = dr.GetString("Rrt");
            objHeartPatient.OrganFailure = dr.GetString("OrganFailure");
            // IABP start and end times are read as stored; IABPDuration on the next lines comes
            // from its own column and is not computed from these two times here, so the three
            // values stay consistent only if whatever writes them keeps them so.
            objHeartPatient.IABPStartTime = dr.GetDateTime("IABPStartTime");
            objHeartPatient.IABPEndTime = dr.GetDateTime("IABPEndTime");
            objHeartPatient.IABPDuration = dr.GetDecimal("IABPDuration");
            // The same start, end and duration pattern repeats for CRRT and then for the
            // ventilator, each duration coming from its own stored column.
            objHeartPatient.CRRTStartTime = dr.GetDateTime("CRRTStartTime");
            objHeartPatient.CRRTEndTime = dr.GetDateTime("CRRTEndTime");
            objHeartPatient.CRRTDuration = dr.GetDecimal("CRRTDuration");
            objHeartPatient.VentilatorStartTime = dr.GetDateTime("VentilatorStartTime");
            objHeartPatient.VentilatorEndTime = dr.GetDateTime("VentilatorEndTime");
            objHeartPatient.VentilatorDuration = dr.GetDecimal("VentilatorDuration");
            // The five NSE columns are read as decimals, one per column, with the suffix being
            // part of the column name.
            objHeartPatient.NSE2h = dr.GetDecimal("NSE2h");
            objHeartPatient.NSE12h = dr.GetDecimal("NSE12h");
            objHeartPatient.NSE24h = dr.GetDecimal("NSE24h");
            objHeartPatient.NSE48h = dr.GetDecimal("NSE48h");
            objHeartPatient.NSE72h = dr.GetDecimal("NSE72h");
            objHeartPatient.Myoclonus = dr.GetString("Myoclonus");
            objHeartPatient.Epilepticus = dr.GetString("Epilepticus");
            objHeartPatient.Eeg24 = dr.GetString("Eeg24");
            objHeartPatient.EEG24Burst = dr.GetString("EEG24Burst");
            objHeartPatient.EEG24Isoelectric = dr.GetString("EEG24Isoelectric");
            objHeartPatient.Somatosensory = dr.GetString("Somatosensory");
            objHeartPatient.PupillaryReflex = dr.GetString("PupillaryReflex");
            objHeartPatient.CornealReflex = dr.GetString("CornealReflex");
            objHeartPatient.PainReflex = dr.GetString("PainReflex");
            objHeartPatient.Extensor = dr.GetString("Extensor");
            objHeartPatient.Somatosensory72 = dr.GetString("Somatosensory72");
            objHeartPatient.Eeg72 = dr.GetString("Eeg72");
            objHeartPatient.SixMonthNeuroStatus = dr.GetString("SixMonthNeuroStatus");
            objHeartPatient.Note = dr.GetString("Note");
            objHeartPatient.AttachGUID = dr.GetString("AttachGUID");
            objHeartPatient.AddTime = dr.GetDateTime("AddTime");
            // ID is the key column named in the constructor and is read as a string, like
            // AttachGUID above it.
            objHeartPatient.ID = dr.GetString("ID");
            objHeartPatient.Hospital = dr.GetString("Hospital");
            objHeartPatient.Name = dr.GetString("Name");
            objHeartPatient.Sex = dr.GetString("Sex");
            // Age is read as a decimal, unlike DefibrillationTimes, so fractional values survive
            // the round trip.
            objHeartPatient.Age = dr.GetDecimal("Age");
            objHeartPatient.IDNumber = dr.GetString("IDNumber");
            objHeartPatient.IdentityCard = dr.GetString("IdentityCard");
            objHeartPatient.Address = dr.GetString("Address");
            objHeartPatient.Telephone = dr.GetString("Telephone");
            // These five event dates are each read straight from their own columns; no ordering
            // between them is checked here.
            objHeartPatient.HeartStop = dr.GetDateTime("HeartStop");
            objHeartPatient.EnterICUDate = dr.GetDateTime("EnterICUDate");
            objHeartPatient.LeaveDate = dr.GetDateTime("LeaveDate");
            objHeartPatient.TransferDate = dr.GetDateTime("TransferDate");
            objHeartPatient.DeadDate = dr.GetDateTime("DeadDate");
            objHeartPatient.HeartStopToCPR = dr.GetString("HeartStopToCPR");
            objHeartPatient.CPRToROSC = dr.GetString("CPRToROSC");
            objHeartPatient.ReachTarget = dr.GetDecimal("ReachTarget");
            objHeartPatient.DureTime = dr.GetDecimal("DureTime");
            objHeartPatient.RewarmingTime = dr.GetDecimal("RewarmingTime");
            objHeartPatient.CoolingMethod = dr.GetString("CoolingMethod");
            objHeartPatient.NervousDisease = dr.GetString("NervousDisease");
            objHeartPatient.Cardiovascular = dr.GetString("Cardiovascular");
            objHeartPatient.MetabolicDisease = dr.GetString("MetabolicDisease");
            objHeartPatient.RespiratoryDisease = dr.GetString("RespiratoryDisease");
            objHeartPatient.LiverDisease = dr.GetString("LiverDisease");
            objHeartPatient.OutSideStop = dr.GetString("OutSideStop");
            objHeartPatient.InsideStopReason = dr.GetString("InsideStopReason");
            objHeartPatient.InsideStop = dr.GetString("InsideStop");
            objHeartPatient.ECGStationary = dr.GetString("ECGStationary");
            objHeartPatient.Vf = dr.GetString("Vf");
            objHeartPatient.Vt = dr.GetString("Vt");
            objHeartPatient.Pulseless = dr.GetString("Pulseless");
            objHeartPatient.Unclear = dr.GetString("Unclear");

            // The entity is returned with every listed property set; properties the entity may
            // have beyond these columns keep whatever default HeartPatientInfo gives them.
            return objHeartPatient;
        }

        /// <summary>
        /// 根据实体生成哈希表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo obj)
        {

            // Builds the column-to-value table the base class receives for an entity. Keys are
            // column names, and Hashtable.Add throws ArgumentException if the same key is added
            // twice, so each column may appear only once in this method. Hashtable does not keep
            // insertion order, so the order of the Add calls below has no effect on the result.
            MELNEMEX.HeartPatientMis.Entity.HeartPatientInfo objHeartPatient = obj;
            // A new table is created on every call, so the returned Hashtable belongs to the
            // caller and nothing is shared between calls.
            Hashtable htReturn = new Hashtable();
            // Value-type properties such as this int, and the decimals and DateTimes below, are
            // boxed into object; string properties go in as references, and a null string is
            // stored as a null value, which Hashtable permits.
            htReturn.Add("DefibrillationTimes", (object)objHeartPatient.DefibrillationTimes);
            htReturn.Add("EpinephrineDose", (object)objHeartPatient.EpinephrineDose);
            htReturn.Add("Saps", (object)objHeartPatient.Saps);
            htReturn.Add("Apache", (object)objHeartPatient.Apache);
            htReturn.Add("Shock", (object)objHeartPatient.Shock);
            htReturn.Add("Rrt", (object)objHeartPatient.Rrt);
            htReturn.Add("OrganFailure", (object)objHeartPatient.OrganFailure);
            htReturn.Add("IABPStartTime", (object)objHeartPatient.IABPStartTime);
            htReturn.Add("IABPEndTime", (object)objHeartPatient.IABPEndTime);
            htReturn.Add("IABPDuration", (object)objHeartPatient.IABPDuration);
            htReturn.Add("CRRTStartTime", (object)objHeartPatient.CRRTStartTime);
            htReturn.Add("CRRTEndTime", (object)objHeartPatient.CRRTEndTime);
            htReturn.Add("CRRTDuration", (object)objHeartPatient.CRRTDuration);
            htReturn.Add("VentilatorStartTime", (object)objHeartPatient.VentilatorStartTime);
            htReturn.Add("VentilatorEndTime", (object)objHeartPatient.VentilatorEndTime);
            htReturn.Add("VentilatorDuration", (object)objHeartPatient.VentilatorDuration);
            htReturn.Add("NSE2h", (object)objHeartPatient.NSE2h);
            htReturn.Add("NSE12h", (object)objHeartPatient.NSE12h);
            htReturn.Add("NSE24h", (object)objHeartPatient.NSE24h);
            htReturn.Add("NSE48h", (object)objHeartPatient.NSE48h);
            htReturn.Add("NSE72h", (object)objHeartPatient.NSE72h);
            htReturn.Add("Myoclonus", (object)objHeartPatient.Myoclonus);
            htReturn.Add("Epilepticus", (object)objHeartPatient.Epilepticus);
            htReturn.Add("Eeg24", (object)objHeartPatient.Eeg24);
            htReturn.Add("EEG24Burst", (object)objHeartPatient.EEG24Burst);
            htReturn.Add("EEG24Isoelectric", (object)objHeartPatient.EEG24Isoelectric);
            htReturn.Add("Somatosensory", (object)objHeartPatient.Somatosensory);
            htReturn.Add("PupillaryReflex", (object)objHeartPatient.PupillaryReflex);
            htReturn.Add("CornealReflex", (object)objHeartPatient.CornealReflex);
            htReturn.Add("PainReflex", (object)objHeartPatient.PainReflex);
            htReturn.Add("Extensor", (object)objHeartPatient.Extensor);
            htReturn.Add("Somatosensory72", (object)objHeartPatient.Somatosensory72);
            htReturn.Add("Eeg72", (object)objHeartPatient.Eeg72);
            htReturn.Add("SixMonthNeuroStatus", (object)objHeartPatient.SixMonthNeuroStatus);
            htReturn.Add("Note", (object)objHeartPatient.Note);
            htReturn.Add("AttachGUID", (object)objHeartPatient.AttachGUID);
            htReturn.Add("AddTime", (object)objHeartPatient.AddTime);
            // ID is put in the table alongside every other column; the hash itself does not mark
            // it as the key, only the constructor's argument does.
            htReturn.Add("ID", (object)objHeartPatient.ID);
            htReturn.Add("Hospital", (object)objHeartPatient.Hospital);
            htReturn.Add("Name", (object)objHeartPatient.Name);
            htReturn.Add("Sex", (object)objHeartPatient.Sex);
            htReturn.Add("Age", (object)objHeartPatient.Age);
            htReturn.Add("IDNumber", (object)objHeartPatient.IDNumber);
            htReturn.Add("IdentityCard", (object)objHeartPatient.IdentityCard);
            htReturn.Add("Address", (object)objHeartPatient.Address);
            htReturn.Add("Telephone", (object)objHeartPatient.Telephone);
            htReturn.Add("HeartStop", (object)objHeartPatient.HeartStop);
            htReturn.Add("EnterICUDate", (object)objHeartPatient.EnterICUDate);
            htReturn.Add("LeaveDate", (object)objHeartPatient.LeaveDate);
            htReturn.Add("TransferDate", (object)objHeartPatient.TransferDate);
            htReturn.Add("DeadDate", (object)objHeartPatient.DeadDate);
            htReturn.Add("HeartStopToCPR", (object)objHeartPatient.HeartStopToCPR);
            htReturn.Add("CPRToROSC", (object)objHeartPatient.CPRToROSC);
            htReturn.Add("ReachTarget", (object)objHeartPatient.ReachTarget);
            htReturn.Add("DureTime", (object)objHeartPatient.DureTime);
            htReturn.Add("RewarmingTime", (object)objHeartPatient.RewarmingTime);
            htReturn.Add("CoolingMethod", (object)objHeartPatient.CoolingMethod);
            htReturn.Add("NervousDisease", (object)objHeartPatient.NervousDisease);
            htReturn.Add("Cardiovascular", (object)objHeartPatient.Cardiovascular);
            htReturn.Add("MetabolicDisease", (object)objHeartPatient.MetabolicDisease);
            htReturn.Add("RespiratoryDisease", (object)objHeartPatient.RespiratoryDisease);
            htReturn.Add("LiverDisease", (object)objHeartPatient.LiverDisease);
            htReturn.Add("OutSideStop", (object)objHeartPatient.OutSideStop);
            htReturn.Add("InsideStopReason", (object)objHeartPatient.InsideStopReason);
            htReturn.Add("InsideStop", (object)objHeartPatient.InsideStop);
            htReturn.Add("ECGStationary", (object)objHeartPatient.ECGStationary);
            htReturn.Add("Vf", (object)objHeartPatient.Vf);
            htReturn.Add("Vt", (object)objHeartPatient.Vt);
            htReturn.Add("Pulseless", (object)objHeartPatient.Pulseless);
            htReturn.Add("Unclear", (object)objHeartPatient.Unclear);
            // The returned table holds one entry per Add call above; any entity property left out
            // of this list is not passed on through the hash.
            return htReturn;
        }

        /// <summary>
        /// 获取字段名称与显示名称的对应关系
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // Returns the column-to-display-name map, built fresh on each call so a caller may
            // change it without affecting later calls. Every entry maps a column name to the
            // identical string, so the display names are just the raw column names; changing a
            // value here changes only the display text, while the key must stay equal to the
            // column name. The collection initializer calls Add for each pair, so a repeated key
            // would throw ArgumentException every time this method runs. The entries are listed in
            // a different order from the two methods above, starting with ID and the patient
            // details, and Dictionary lookups do not depend on that order.
            return new System.Collections.Generic.Dictionary<string, string>{
                {"ID","ID"},
                {"Hospital","Hospital"},
                {"Name","Name"},
                {"Sex","Sex"},
                {"Age","Age"},
                {"IDNumber","IDNumber"},
                {"IdentityCard","IdentityCard"},
                {"Address","Address"},
                {"Telephone","Telephone"},
                {"HeartStop","HeartStop"},
                {"EnterICUDate","EnterICUDate"},
                {"LeaveDate","LeaveDate"},
                {"TransferDate","TransferDate"},
                {"DeadDate","DeadDate"},
                {"HeartStopToCPR","HeartStopToCPR"},
                {"CPRToROSC","CPRToROSC"},
                {"ReachTarget","ReachTarget"},
                {"DureTime","DureTime"},
                {"RewarmingTime","RewarmingTime"},
                {"CoolingMethod","CoolingMethod"},
                {"NervousDisease","NervousDisease"},
                {"Cardiovascular","Cardiovascular"},
                {"MetabolicDisease","MetabolicDisease"},
                {"RespiratoryDisease","RespiratoryDisease"},
                {"LiverDisease","LiverDisease"},
                {"OutSideStop","OutSideStop"},
                {"InsideStopReason","InsideStopReason"},
                {"InsideStop","InsideStop"},
                {"ECGStationary","ECGStationary"},
                {"Vf","Vf"},
                {"Vt","Vt"},
                {"Pulseless","Pulseless"},
                {"Unclear","Unclear"},
                {"DefibrillationTimes","DefibrillationTimes"},
                {"EpinephrineDose","EpinephrineDose"},
                {"Saps","Saps"},
                {"Apache","Apache"},
                {"Shock","Shock"},
                {"Rrt","Rrt"},
                {"OrganFailure","OrganFailure"},
                {"IABPStartTime","IABPStartTime"},
                {"IABPEndTime","IABPEndTime"},
                {"IABPDuration","IABPDuration"},
                {"CRRTStartTime","CRRTStartTime"},
                {"CRRTEndTime","CRRTEndTime"},
                {"CRRTDuration","CRRTDuration"},
                {"VentilatorStartTime","VentilatorStartTime"},
                {"VentilatorEndTime","VentilatorEndTime"},
                {"VentilatorDuration","VentilatorDuration"},
                {"NSE2h","NSE2h"},
                {"NSE12h","NSE12h"},
                {"NSE24h","NSE24h"},
                {"NSE48h","NSE48h"},
                {"NSE72h","NSE72h"},
                {"Myoclonus","Myoclonus"},
                {"Epilepticus","Epilepticus"},
                {"Eeg24","Eeg24"},
                {"EEG24Burst","EEG24Burst"},
                {"EEG24Isoelectric","EEG24Isoelectric"},
                {"Somatosensory","Somatosensory"},
                {"PupillaryReflex","PupillaryReflex"},
                {"CornealReflex","CornealReflex"},
                {"PainReflex","PainReflex"},
                {"Extensor","Extensor"},
                {"Somatosensory72","Somatosensory72"},
                {"Eeg72","Eeg72"},
                {"SixMonthNeuroStatus","SixMonthNeuroStatus"},
                {"Note","Note"},
                {"AttachGUID","AttachGUID"},
                {"AddTime","AddTime"}
            };
        }


    }
}
