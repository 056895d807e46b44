/*
 * Extends the base DAL for PatientInfo with several string-list queries, picture path updates,
 * integer-ID reminding and reported flags, and a reminding query parameterised by review days.
 */
using System.Collections.Generic;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.IDAL
{
    public interface IPatient : IBaseDAL<PatientInfo>
    {
        List<string> GetDoctors();
        List<string> GetBedNumbers();
        List<string> GetParts();
        List<string> GetCTMRI();
        List<string> GetSHZP();
        List<string> GetSQYX();

        Dictionary<string, PatientInfo> GetAllNoPicture();

        /// <summary>
        /// Identifies the record by username and ID number rather than by the integer ID that the
        /// flag methods below use.
        /// </summary>
        bool UpdatePicturePath(string username, string idnumber, string picturePath);

        bool UpdateReminding(int ID, bool enable);

        bool GetReminding(int ID);

        List<PatientInfo> GetRemindingPatient(int reviewDays);

        bool UpdateReported(int ID, bool reported);
    }
}
