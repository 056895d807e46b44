/*
 * Extends the base DAL for PatientCaseInfo with string-list queries, picture path maintenance,
 * lookup by hospital number, and updates of the last follow-up fields and related contact data.
 */
using System.Collections.Generic;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.IDAL
{
    public interface IPatientCase : IBaseDAL<PatientCaseInfo>
    {
        List<string> GetDoctors();
        List<string> GetSurgeonDoctors();
        List<string> GetParts();
        List<string> GetBeforeCTMRI();
        List<string> GetAfterCTMRI();
        List<string> GetSHZP();
        List<string> GetSQZP();
        List<string> GetYMJG();

        Dictionary<string, PatientCaseInfo> GetAllNoPicture();

        bool UpdatePicturePath(string username, string idnumber, string picturePath);

        /// <summary>
        /// Date, status and progress are all passed as strings, keyed by hospital number rather
        /// than by integer ID.
        /// </summary>
        bool UpdateLastSFData(string HospitalNo, string sfDate, string sfStatus, string sfProgress);

        PatientCaseInfo FindByHospitalNo(string hospitalNo);

        bool UpdateReleatedContact(PatientCaseInfo info);
    }
}
