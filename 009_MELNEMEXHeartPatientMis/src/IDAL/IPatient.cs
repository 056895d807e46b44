/*
 * Declares the patient data-access contract: the generic IBaseDAL operations for PatientInfo, plus
 * patient-specific lookups, flag updates and report queries.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using System.Data;

namespace MELNEMEX.HeartPatientMis.IDAL
{
    public interface IPatient
        : IBaseDAL<PatientInfo>
    {
        Dictionary<string, PatientInfo> GetAllNoPicture();
        bool UpdatePicturePath(string username, string idnumber, string picturePath);
        bool UpdateReminding(string ID, bool enable);
        bool GetReminding(string ID);
        List<PatientInfo> GetRemindingPatient(int reviewDays);
        bool UpdateReported(string ID, bool reported);
        /// <summary>
        /// Unlike the other queries here, this one returns an untyped DataTable rather than
        /// PatientInfo objects.
        /// </summary>
        DataTable GetAgeReport(string condition, List<int> ageList);
        List<string> GetYearList(string fieldName);
    }
}
