using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// FrmEditPatient: the entity setters and the message, log and key helpers that its save path calls.
    /// </summary>
    public partial class FrmEditPatient
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIdNumber(object info, object value)
        {
            ((PatientInfo)info).ID号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHospitalNumber(object info, object value)
        {
            ((PatientInfo)info).住院号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPatientName(object info, object value)
        {
            ((PatientInfo)info).姓名 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLastDiagnosis(object info, object value)
        {
            ((PatientInfo)info).最后诊断 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTumorSite(object info, object value)
        {
            ((PatientInfo)info).肿瘤部位 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContactAddress(object info, object value)
        {
            ((PatientInfo)info).联系地址 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContactPhone(object info, object value)
        {
            ((PatientInfo)info).联系电话 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdmissionDiagnosis(object info, object value)
        {
            ((PatientInfo)info).入院诊断 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBedNumber(object info, object value)
        {
            ((PatientInfo)info).床号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSpecimenRetained(object info, object value)
        {
            ((PatientInfo)info).留标本 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeight(object info, object value)
        {
            ((PatientInfo)info).体重 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBirthDate(object info, DateTime value)
        {
            ((PatientInfo)info).出生日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDischargeDate(object info, DateTime value)
        {
            ((PatientInfo)info).出院时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdmissionDate(object info, DateTime value)
        {
            ((PatientInfo)info).入院时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWard(object info, object value)
        {
            ((PatientInfo)info).主管医生 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMedicalRecord(object info, object value)
        {
            ((PatientInfo)info).术中病理 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGender(object info, object value)
        {
            ((PatientInfo)info).性别 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRemark(object info, object value)
        {
            ((PatientInfo)info).备注 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEmergency(object info, object value)
        {
            ((PatientInfo)info).是否急诊 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEducation(object info, object value)
        {
            ((PatientInfo)info).学历 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoctor(object info, object value)
        {
            ((PatientInfo)info).术前影像 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOccupation(object info, object value)
        {
            ((PatientInfo)info).职业 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetResidence(object info, object value)
        {
            ((PatientInfo)info).户籍 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNurse(object info, object value)
        {
            ((PatientInfo)info).术后CTMRI = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBedNo(object info, object value)
        {
            ((PatientInfo)info).术后相片 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReligion(object info, object value)
        {
            ((PatientInfo)info).宗教信仰 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaritalStatus(object info, object value)
        {
            ((PatientInfo)info).婚姻状况 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBloodType(object info, object value)
        {
            ((PatientInfo)info).血型 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNation(object info, object value)
        {
            ((PatientInfo)info).民族 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContactName(object info, object value)
        {
            ((PatientInfo)info).联系人 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOperationDate(object info, DateTime value)
        {
            ((PatientInfo)info).手术时间 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPatientKey(object info)
        {
            return ((PatientInfo)info).ID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool KeyExists(object bll, string fieldName, object key, DbTransaction trans)
        {
            return ((Patient)bll).IsExistKey(fieldName, key, trans);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshMainDialog(object form)
        {
            ((Form)form).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateMainDialog(object form)
        {
            ((Form)form).Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowTips(string message)
        {
            return MessageUtil.ShowTips(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowYesNo(string message)
        {
            return MessageUtil.ShowYesNoAndTips(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowError(string message)
        {
            return MessageUtil.ShowError(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogError(Exception ex)
        {
            LogTextHelper.Error(ex);
        }
    }
}
