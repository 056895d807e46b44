/*
 * Small static helpers that take untyped object arguments, cast them to PatientCaseInfo,
 * GlobalControl, BaseBLL<PatientCaseInfo> or FrmAdvanceSearch, and then either assign one
 * property, call one method or subscribe one event. Each helper does a single cast-and-act step
 * and keeps no state of its own, so the helpers can be called in any order. The cast is the only
 * check made: a wrong runtime type throws InvalidCastException at the call, and nothing is
 * converted, trimmed or validated on the way. Every helper is marked NoInlining, so each one stays
 * a separate frame in stack traces.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.BaseUI;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace MELNEMEX.ValvaRix.UI
{
    public partial class FrmPatient : System.Windows.Forms.Form
    {
        /// <summary>
        /// Casting info first means a null info throws NullReferenceException on the assignment,
        /// and any other type throws InvalidCastException. The value must already be a string or
        /// null: a null object casts to a null string and is stored, but a boxed number such as 3
        /// fails the cast rather than becoming "3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContact3(object info, object value)
        {
            ((PatientCaseInfo)info).联系人3 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPhone3(object info, object value)
        {
            ((PatientCaseInfo)info).电话3 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMobilePhone3(object info, object value)
        {
            ((PatientCaseInfo)info).手机3 = (string)value;
        }

        /// <summary>
        /// The string is stored exactly as given, so a value with surrounding spaces or an empty
        /// string reaches the entity unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPatientIdNo(object info, object value)
        {
            ((PatientCaseInfo)info).病人ID号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHospitalNo(object info, object value)
        {
            ((PatientCaseInfo)info).住院号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTumorSite(object info, object value)
        {
            ((PatientCaseInfo)info).肿瘤部位 = (string)value;
        }

        /// <summary>
        /// Although the value reads as a count, the target is a string, so an int 2 throws
        /// InvalidCastException while the string "2" is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdmissionCount(object info, object value)
        {
            ((PatientCaseInfo)info).入院次数 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFirstOnsetOrRelapse(object info, object value)
        {
            ((PatientCaseInfo)info).首发复发 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdmissionDiagnosis(object info, object value)
        {
            ((PatientCaseInfo)info).入院诊断 = (string)value;
        }

        /// <summary>
        /// The typed DateTime parameter moves any conversion to the caller, so null or DBNull can
        /// never arrive here. A default DateTime (DateTime.MinValue) is stored like any other
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAdmissionDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).入院日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttendingDoctor(object info, object value)
        {
            ((PatientCaseInfo)info).主管医生 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFinalDiagnosis(object info, object value)
        {
            ((PatientCaseInfo)info).最后诊断 = (string)value;
        }

        /// <summary>
        /// This setter follows the same typed-DateTime contract as the admission date setter and
        /// writes its own property only, without reading any other field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDischargeDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).出院日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDischargeCondition(object info, object value)
        {
            ((PatientCaseInfo)info).出院情况 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBasicInfoRemark(object info, object value)
        {
            ((PatientCaseInfo)info).基本信息备注 = (string)value;
        }

        /// <summary>
        /// The surgery date is typed DateTime like the other date setters, while the surgery text
        /// fields that follow all go through the object-to-string cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSurgeryDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).手术日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSurgeryName(object info, object value)
        {
            ((PatientCaseInfo)info).手术名称 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSurgeonName(object info, object value)
        {
            ((PatientCaseInfo)info).主刀医生 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSurgeryMethod(object info, object value)
        {
            ((PatientCaseInfo)info).手术方式 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetResectionExtent(object info, object value)
        {
            ((PatientCaseInfo)info).切除程度 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPathologyNo(object info, object value)
        {
            ((PatientCaseInfo)info).病理号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPathologyDiagnosis(object info, object value)
        {
            ((PatientCaseInfo)info).病理诊断 = (string)value;
        }

        /// <summary>
        /// This setter and the photo and imaging setters below store strings only; no file or path
        /// is opened or checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPreOpCtMri(object info, object value)
        {
            ((PatientCaseInfo)info).术前CTMRI = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPreOpPatientPhoto(object info, object value)
        {
            ((PatientCaseInfo)info).术前患者相片 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIntraOpPhoto(object info, object value)
        {
            ((PatientCaseInfo)info).术中相片 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPostOpCtMri(object info, object value)
        {
            ((PatientCaseInfo)info).术后CTMRI = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPostOpPatientPhoto(object info, object value)
        {
            ((PatientCaseInfo)info).术后患者相片 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVideoNo(object info, object value)
        {
            ((PatientCaseInfo)info).录像编号 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBloodSpecimen(object info, object value)
        {
            ((PatientCaseInfo)info).血液标本 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCsfSpecimen(object info, object value)
        {
            ((PatientCaseInfo)info).脑脊液标本 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTumorSpecimen(object info, object value)
        {
            ((PatientCaseInfo)info).肿瘤标本 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPeritumoralSpecimen(object info, object value)
        {
            ((PatientCaseInfo)info).瘤周标本 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrugSensitivityResult(object info, object value)
        {
            ((PatientCaseInfo)info).药敏结果 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOtherSpecimen(object info, object value)
        {
            ((PatientCaseInfo)info).其他标本 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSurgeryRemark(object info, object value)
        {
            ((PatientCaseInfo)info).手术备注 = (string)value;
        }

        /// <summary>
        /// The follow-up date is typed DateTime, but the follow-up status setter below takes a
        /// string, so the two are supplied in different forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLastFollowUpDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).末次随访日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLastFollowUpStatus(object info, object value)
        {
            ((PatientCaseInfo)info).末次随访状态 = (string)value;
        }

        /// <summary>
        /// Unlike the DateTime setters, this one takes object and casts it to string, so a boxed
        /// DateTime throws InvalidCastException and a text value is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetProgressionOrDeathTime(object info, object value)
        {
            ((PatientCaseInfo)info).进展或死亡时间 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilmAddress(object info, object value)
        {
            ((PatientCaseInfo)info).胶片地址 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemotherapyPresence(object info, object value)
        {
            ((PatientCaseInfo)info).有无化疗项目 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemotherapyCycle(object info, object value)
        {
            ((PatientCaseInfo)info).第几疗程 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGeneralCondition(object info, object value)
        {
            ((PatientCaseInfo)info).一般状况 = (string)value;
        }

        /// <summary>
        /// Height, weight and body surface area are all stored as strings. A boxed double such as
        /// 1.7 fails the cast while "1.7" succeeds, and the body surface area is taken as given
        /// rather than computed from the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHeight(object info, object value)
        {
            ((PatientCaseInfo)info).身高 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWeight(object info, object value)
        {
            ((PatientCaseInfo)info).体重 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBodySurfaceArea(object info, object value)
        {
            ((PatientCaseInfo)info).体表面积 = (string)value;
        }

        /// <summary>
        /// The chemotherapy start and end setters take typed DateTime values and write each
        /// property on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemoStartDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).化疗开始日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemoEndDate(object info, DateTime value)
        {
            ((PatientCaseInfo)info).化疗结束日期 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemoRegimen(object info, object value)
        {
            ((PatientCaseInfo)info).化疗方案 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemoAdverseReaction(object info, object value)
        {
            ((PatientCaseInfo)info).化疗不良反应 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetResponseEvaluation(object info, object value)
        {
            ((PatientCaseInfo)info).疗效评价 = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChemoRemark(object info, object value)
        {
            ((PatientCaseInfo)info).化疗备注 = (string)value;
        }

        /// <summary>
        /// The target is a string rather than a bool, so a boxed true throws InvalidCastException
        /// and only string values are accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsArchived(object info, object value)
        {
            ((PatientCaseInfo)info).是否已归档 = (string)value;
        }

        /// <summary>
        /// The bool from MergAccess is returned unchanged. There is no try/catch, so any exception
        /// from the call reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InvokeMergeAccess(object control)
        {
            return ((GlobalControl)control).MergAccess();
        }

        /// <summary>
        /// The backup runs directly on the cast GlobalControl, and any exception it raises
        /// propagates to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeSqliteBackup(object control)
        {
            ((GlobalControl)control).SqliteDataBackup();
        }

        /// <summary>
        /// The restore runs in the same way as the backup helper above, with no state passed
        /// between the two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeSqliteRestore(object control)
        {
            ((GlobalControl)control).SqliteDataRestore();
        }

        /// <summary>
        /// The cast needs a BaseBLL&lt;PatientCaseInfo&gt; or a subclass of it. A BaseBLL built for
        /// another entity type fails the cast even though it has the same method, and the result is
        /// returned as plain object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeGetFieldTypeList(object bll)
        {
            return ((BaseBLL<PatientCaseInfo>)bll).GetFieldTypeList();
        }

        /// <summary>
        /// The value must be a DataTable or null. Passing on the result of InvokeGetFieldTypeList
        /// works only when its runtime type is DataTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldTypeTable(object form, object value)
        {
            ((FrmAdvanceSearch)form).FieldTypeTable = (DataTable)value;
        }

        /// <summary>
        /// The column list is assigned as one string, with no splitting or checking done here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayColumns(object form, object value)
        {
            ((FrmAdvanceSearch)form).DisplayColumns = (string)value;
        }

        /// <summary>
        /// Both arguments are cast to string and passed in column-name, display-name order.
        /// Swapping them still passes the casts, so an order mistake surfaces only in what the form
        /// shows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InvokeAddColumnListItem(object form, object columnName, object displayName)
        {
            ((FrmAdvanceSearch)form).AddColumnListItem((string)columnName, (string)displayName);
        }

        /// <summary>
        /// The handler must have the exact runtime type
        /// FrmAdvanceSearch.ConditionChangedEventHandler. Delegate types do not convert to one
        /// another, so a delegate of another type with a matching signature still throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddConditionChangedHandler(object form, object handler)
        {
            ((FrmAdvanceSearch)form).ConditionChanged += (FrmAdvanceSearch.ConditionChangedEventHandler)handler;
        }
    }
}
