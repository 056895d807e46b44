/*
 * Builds one patient record from a DataRow of imported spreadsheet data and inserts it through the
 * Patient business-logic singleton. Each value is read by column name, turned into text, and
 * passed to a setter on a new PatientInfo. The age and date columns are parsed first and are set
 * only when parsing succeeds. The method returns whatever the insert reports, so a caller can
 * count successful rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmPatient : BaseDock
    {
        #region 导入Excel
        private bool MapRowToPatient(DataRow dr)
        {
            // Stays false until the insert runs, so the returned value comes only from the insert
            // call.
            bool result = false;
            // One DateTime is reused for every date column. This is harmless because each setter
            // runs only right after its own TryParse succeeds, so no earlier date can leak into a
            // later field.
            DateTime dt;
            int age;
            PatientInfo info = new PatientInfo();
            // A HandNo cell that does not parse as an integer is stored as 0 rather than being
            // skipped. For example, the text "A12" gives a hand number of 0.
            SetHandNo(info, ParseIntOrDefault(GetRowValue(dr, "HandNo").ToString(), 0));
            SetBedNo(info, GetRowValue(dr, "BedNo").ToString());
            SetMidVideo(info, GetRowValue(dr, "MidVideo").ToString());
            SetPatientName(info, GetRowValue(dr, "Name").ToString());
            SetSex(info, GetRowValue(dr, "Sex").ToString());
            // The age text goes through ReplaceText with a space and an empty string, then through
            // TrimText, before parsing.
            string ageText = (string)ReplaceText(GetRowValue(dr, "Age").ToString(), " ", "");
            bool flag = int.TryParse((string)TrimText(ageText), out age);
            // When the age does not parse, SetAge is skipped and the age keeps whatever value the
            // new PatientInfo started with.
            if (flag)
            {
                SetAge(info, age);
            }
            // With the culture-dependent DateTime.TryParse, a blank or malformed Birthday cell
            // leaves the birthday unset instead of throwing an error.
            flag = DateTime.TryParse(GetRowValue(dr, "Birthday").ToString(), out dt);
            if (flag)
            {
                SetBirthday(info, dt);
            }
            SetHospitalNo(info, GetRowValue(dr, "HospitalNo").ToString());
            SetIdNumber(info, GetRowValue(dr, "IDCard").ToString());
            flag = DateTime.TryParse(GetRowValue(dr, "InPatientDate").ToString(), out dt);
            if (flag)
            {
                SetInDate(info, dt);
            }
            SetInDiagnosis(info, GetRowValue(dr, "InDiagnosis").ToString());
            flag = DateTime.TryParse(GetRowValue(dr, "SurgeryDate").ToString(), out dt);
            if (flag)
            {
                SetSurgeryDate(info, dt);
            }
            SetSurgeryMethod(info, GetRowValue(dr, "SurgeryMethod").ToString());
            flag = DateTime.TryParse(GetRowValue(dr, "LeaveDate").ToString(), out dt);
            if (flag)
            {
                SetLeaveDate(info, dt);
            }
            SetTumorPart(info, GetRowValue(dr, "TumorPart").ToString());
            SetLeaveDiagnosis(info, GetRowValue(dr, "LeaveDiagnosis").ToString());
            // Flag-like columns such as IsFirstTime and ForbidRemind are passed on as raw text and
            // are not converted to booleans here.
            SetIsFirstTime(info, GetRowValue(dr, "IsFirstTime").ToString());
            SetLeaveSpecimens(info, GetRowValue(dr, "LeaveSpecimens").ToString());
            SetOuterFilm(info, GetRowValue(dr, "OuterFilm").ToString());
            SetPreMri(info, GetRowValue(dr, "PreMri").ToString());
            SetPreCt(info, GetRowValue(dr, "PreCt").ToString());
            SetPrePicture(info, GetRowValue(dr, "PrePicture").ToString());
            SetMidPathology(info, GetRowValue(dr, "MidPathology").ToString());
            SetAfterCtMri(info, GetRowValue(dr, "AfterCtMri").ToString());
            SetAfterPicture(info, GetRowValue(dr, "AfterPicture").ToString());
            SetAfterVideo(info, GetRowValue(dr, "AfterVideo").ToString());
            SetLeavePicture(info, GetRowValue(dr, "LeavePicture").ToString());
            SetEndocrine(info, GetRowValue(dr, "Endocrine").ToString());
            SetProfessor(info, GetRowValue(dr, "Professor").ToString());
            SetAddress(info, GetRowValue(dr, "HomeAddress").ToString());
            SetTelephone(info, GetRowValue(dr, "Telephone").ToString());
            SetFilmPath(info, GetRowValue(dr, "FilmPath").ToString());
            SetHasReferral(info, GetRowValue(dr, "HasReferral").ToString());
            flag = DateTime.TryParse(GetRowValue(dr, "ReferralDate").ToString(), out dt);
            if (flag)
            {
                SetReferralDate(info, dt);
            }
            SetReferralTime(info, GetRowValue(dr, "ReferralTime").ToString());
            SetPathology(info, GetRowValue(dr, "Pathology").ToString());
            SetNote(info, GetRowValue(dr, "Note").ToString());
            SetReport(info, GetRowValue(dr, "Report").ToString());
            SetForbidRemind(info, GetRowValue(dr, "ForbidRemind").ToString());
            // The insert happens once per row, so importing the same sheet twice inserts each row
            // twice.
            result = BLLFactory<Patient>.Instance.Insert(info);
            return result;
        }
        #endregion
    }
}
