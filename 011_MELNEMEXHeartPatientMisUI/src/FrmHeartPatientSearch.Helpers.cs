using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The one-line helpers that the search screen's search, import and export code calls.
    /// </summary>
    public partial class FrmHeartPatientSearch
    {
        /// <summary>The search condition the grid is loaded with, read by the export of all matches.</summary>
        private string GetConditionSql()
        {
            return CreateSearchClauseBySearchControl();
        }

        internal static void BindComboBoxDictItems(object combo, object dictTypeName) { ((ComboBoxEdit)combo).BindDictItems((string)dictTypeName); }
        internal static void AddNumericSearchCondition(object condition, string fieldName, BaseEdit from, BaseEdit to) { ((SearchCondition)condition).AddNumberCondition(fieldName, from, to); }
        internal static void AddNumericRangeSearchCondition(object condition, string fieldName, BaseEdit from, BaseEdit to) { ((SearchCondition)condition).AddNumberCondition(fieldName, from, to); }
        internal static void AddDateSearchCondition(object condition, string fieldName, DateEdit from, DateEdit to) { ((SearchCondition)condition).AddDateCondition(fieldName, from, to); }
        internal static object BuildSearchConditionSql(object condition) { return ((SearchCondition)condition).BuildConditionSql(); }
        internal static void SetDisplayColumns(object pager, object columns) { ((WinGridViewPager)pager).DisplayColumns = (string)columns; }
        internal static void SetDataSource(object pager, object dataSource) { ((WinGridViewPager)pager).DataSource = dataSource; }
        internal static void SetPrintTitle(object pager, object title) { ((WinGridViewPager)pager).PrintTitle = (string)title; }
        internal static void AddDataSavedHandler(object form, EventHandler handler) { ((BaseEditForm)form).OnDataSaved += handler; }
        internal static void SetImportTemplate(object form, string templateFile, string templateFilePath) { ((FrmImportExcelData)form).SetTemplate(templateFile, templateFilePath); }
        internal static void AddDataSaveHandler(object form, FrmImportExcelData.SaveDataHandler handler) { ((FrmImportExcelData)form).OnDataSave += handler; }
        internal static void AddRefreshDataHandler(object form, EventHandler handler) { ((FrmImportExcelData)form).OnRefreshData += handler; }
        internal static DateTime ConvertStringToDateTime(object text) { return Convert.ToDateTime((string)text); }
        internal static object GetDataRowValue(object row, object columnName) { return ((DataRow)row)[(string)columnName]; }
        internal static decimal ConvertStringToDecimal(string text, decimal defaultValue) { decimal value; return decimal.TryParse(text, out value) ? value : defaultValue; }
        internal static int ToIntOrDefault(string text, int defaultValue) { int value; return int.TryParse(text, out value) ? value : defaultValue; }
        internal static bool IsDateAfter(DateTime date, DateTime other) { return date > other; }
        internal static DateTime GetCurrentTime() { return DateTime.Now; }
        internal static object SaveExcelFile(object fileName) { return FileDialogHelper.SaveExcel((string)fileName); }
        internal static string FormatString(object format, object arg) { return string.Format((string)format, arg); }
        internal static bool IsNullOrEmptyString(object text) { return string.IsNullOrEmpty((string)text); }
        internal static object CreateDataTable(object columns) { return DataTableHelper.CreateTable((string)columns); }
        internal static object CreateNewRow(object table) { return ((DataTable)table).NewRow(); }
        internal static void SetDataRowValue(object row, object columnName, object value) { ((DataRow)row)[(string)columnName] = value; }
        internal static object SelectDataTableRows(object table) { return ((DataTable)table).Rows; }
        internal static void AddDataRow(object rows, object row) { ((DataRowCollection)rows).Add((DataRow)row); }
        internal static DialogResult ShowErrorMessage(object message) { return MessageDxUtil.ShowError((string)message); }
        internal static DialogResult ShowYesNoMessage(object message) { return MessageDxUtil.ShowYesNoAndTips((string)message); }
        internal static object StartProcess(object fileName) { return Process.Start((string)fileName); }
        internal static void LogError(object message) { LogTextHelper.Error(message); }
        internal static object GetExceptionMessage(object ex) { return ((Exception)ex).Message; }

        internal static string GetId(object entity) { return ((HeartPatientInfo)entity).ID; }
        internal static string GetName(object entity) { return ((HeartPatientInfo)entity).Name; }
        internal static string GetSex(object entity) { return ((HeartPatientInfo)entity).Sex; }
        internal static decimal GetAge(object entity) { return ((HeartPatientInfo)entity).Age; }
        internal static string GetIdNumber(object entity) { return ((HeartPatientInfo)entity).IDNumber; }
        internal static string GetIdentityCard(object entity) { return ((HeartPatientInfo)entity).IdentityCard; }
        internal static string GetAddress(object entity) { return ((HeartPatientInfo)entity).Address; }
        internal static string GetTelephone(object entity) { return ((HeartPatientInfo)entity).Telephone; }
        internal static DateTime GetHeartStop(object entity) { return ((HeartPatientInfo)entity).HeartStop; }
        internal static DateTime GetEnterIcuDate(object entity) { return ((HeartPatientInfo)entity).EnterICUDate; }
        internal static DateTime GetLeaveDate(object entity) { return ((HeartPatientInfo)entity).LeaveDate; }
        internal static DateTime GetTransferDate(object entity) { return ((HeartPatientInfo)entity).TransferDate; }
        internal static DateTime GetDeadDate(object entity) { return ((HeartPatientInfo)entity).DeadDate; }
        internal static string GetHeartStopToCpr(object entity) { return ((HeartPatientInfo)entity).HeartStopToCPR; }
        internal static string GetCprToRosc(object entity) { return ((HeartPatientInfo)entity).CPRToROSC; }
        internal static decimal GetReachTarget(object entity) { return ((HeartPatientInfo)entity).ReachTarget; }
        internal static decimal GetDureTime(object entity) { return ((HeartPatientInfo)entity).DureTime; }
        internal static decimal GetRewarmingTime(object entity) { return ((HeartPatientInfo)entity).RewarmingTime; }
        internal static string GetCoolingMethod(object entity) { return ((HeartPatientInfo)entity).CoolingMethod; }
        internal static string GetNervousDisease(object entity) { return ((HeartPatientInfo)entity).NervousDisease; }
        internal static string GetCardiovascular(object entity) { return ((HeartPatientInfo)entity).Cardiovascular; }
        internal static string GetMetabolicDisease(object entity) { return ((HeartPatientInfo)entity).MetabolicDisease; }
        internal static string GetRespiratoryDisease(object entity) { return ((HeartPatientInfo)entity).RespiratoryDisease; }
        internal static string GetLiverDisease(object entity) { return ((HeartPatientInfo)entity).LiverDisease; }
        internal static string GetOutsideStop(object entity) { return ((HeartPatientInfo)entity).OutSideStop; }
        internal static string GetInsideStopReason(object entity) { return ((HeartPatientInfo)entity).InsideStopReason; }
        internal static string GetInsideStop(object entity) { return ((HeartPatientInfo)entity).InsideStop; }
        internal static string GetEcgStationary(object entity) { return ((HeartPatientInfo)entity).ECGStationary; }
        internal static string GetVf(object entity) { return ((HeartPatientInfo)entity).Vf; }
        internal static string GetVt(object entity) { return ((HeartPatientInfo)entity).Vt; }
        internal static string GetPulseless(object entity) { return ((HeartPatientInfo)entity).Pulseless; }
        internal static string GetUnclear(object entity) { return ((HeartPatientInfo)entity).Unclear; }
        internal static int GetDefibrillationTimes(object entity) { return ((HeartPatientInfo)entity).DefibrillationTimes; }
        internal static decimal GetEpinephrineDose(object entity) { return ((HeartPatientInfo)entity).EpinephrineDose; }
        internal static decimal GetSaps(object entity) { return ((HeartPatientInfo)entity).Saps; }
        internal static decimal GetApache(object entity) { return ((HeartPatientInfo)entity).Apache; }
        internal static string GetShock(object entity) { return ((HeartPatientInfo)entity).Shock; }
        internal static string GetRrt(object entity) { return ((HeartPatientInfo)entity).Rrt; }
        internal static string GetOrganFailure(object entity) { return ((HeartPatientInfo)entity).OrganFailure; }
        internal static DateTime GetIabpStartTime(object entity) { return ((HeartPatientInfo)entity).IABPStartTime; }
        internal static DateTime GetIabpEndTime(object entity) { return ((HeartPatientInfo)entity).IABPEndTime; }
        internal static decimal GetIabpDuration(object entity) { return ((HeartPatientInfo)entity).IABPDuration; }
        internal static DateTime GetCrrtStartTime(object entity) { return ((HeartPatientInfo)entity).CRRTStartTime; }
        internal static DateTime GetCrrtEndTime(object entity) { return ((HeartPatientInfo)entity).CRRTEndTime; }
        internal static decimal GetCrrtDuration(object entity) { return ((HeartPatientInfo)entity).CRRTDuration; }
        internal static DateTime GetVentilatorStartTime(object entity) { return ((HeartPatientInfo)entity).VentilatorStartTime; }
        internal static DateTime GetVentilatorEndTime(object entity) { return ((HeartPatientInfo)entity).VentilatorEndTime; }
        internal static decimal GetVentilatorDuration(object entity) { return ((HeartPatientInfo)entity).VentilatorDuration; }
        internal static decimal GetNse2h(object entity) { return ((HeartPatientInfo)entity).NSE2h; }
        internal static decimal GetNse12h(object entity) { return ((HeartPatientInfo)entity).NSE12h; }
        internal static decimal GetNse24h(object entity) { return ((HeartPatientInfo)entity).NSE24h; }
        internal static decimal GetNse48h(object entity) { return ((HeartPatientInfo)entity).NSE48h; }
        internal static decimal GetNse72h(object entity) { return ((HeartPatientInfo)entity).NSE72h; }
        internal static string GetMyoclonus(object entity) { return ((HeartPatientInfo)entity).Myoclonus; }
        internal static string GetEpilepticus(object entity) { return ((HeartPatientInfo)entity).Epilepticus; }
        internal static string GetEeg24(object entity) { return ((HeartPatientInfo)entity).Eeg24; }
        internal static string GetEeg24Burst(object entity) { return ((HeartPatientInfo)entity).EEG24Burst; }
        internal static string SelectEeg24Isoelectric(object entity) { return ((HeartPatientInfo)entity).EEG24Isoelectric; }
        internal static string SelectSomatosensory(object entity) { return ((HeartPatientInfo)entity).Somatosensory; }
        internal static string SelectPupillaryReflex(object entity) { return ((HeartPatientInfo)entity).PupillaryReflex; }
        internal static string SelectCornealReflex(object entity) { return ((HeartPatientInfo)entity).CornealReflex; }
        internal static string SelectPainReflex(object entity) { return ((HeartPatientInfo)entity).PainReflex; }
        internal static string SelectExtensor(object entity) { return ((HeartPatientInfo)entity).Extensor; }
        internal static string SelectSomatosensory72(object entity) { return ((HeartPatientInfo)entity).Somatosensory72; }
        internal static string SelectEeg72(object entity) { return ((HeartPatientInfo)entity).Eeg72; }
        internal static string SelectSixMonthNeuroStatus(object entity) { return ((HeartPatientInfo)entity).SixMonthNeuroStatus; }
        internal static string SelectNote(object entity) { return ((HeartPatientInfo)entity).Note; }
        internal static void SetPatientHospital(object entity, string value) { ((HeartPatientInfo)entity).Hospital = value; }
        internal static void SetPatientName(object entity, string value) { ((HeartPatientInfo)entity).Name = value; }
        internal static void SetPatientSex(object entity, string value) { ((HeartPatientInfo)entity).Sex = value; }
        internal static void SetPatientAge(object entity, decimal value) { ((HeartPatientInfo)entity).Age = value; }
        internal static void SetPatientIdNumber(object entity, string value) { ((HeartPatientInfo)entity).IDNumber = value; }
        internal static void SetPatientIdentityCard(object entity, string value) { ((HeartPatientInfo)entity).IdentityCard = value; }
        internal static void SetPatientAddress(object entity, string value) { ((HeartPatientInfo)entity).Address = value; }
        internal static void SetPatientTelephone(object entity, string value) { ((HeartPatientInfo)entity).Telephone = value; }
        internal static void SetPatientHeartStopDate(object entity, DateTime value) { ((HeartPatientInfo)entity).HeartStop = value; }
        internal static void SetPatientEnterIcuDate(object entity, DateTime value) { ((HeartPatientInfo)entity).EnterICUDate = value; }
        internal static void SetPatientLeaveDate(object entity, DateTime value) { ((HeartPatientInfo)entity).LeaveDate = value; }
        internal static void SetPatientTransferDate(object entity, DateTime value) { ((HeartPatientInfo)entity).TransferDate = value; }
        internal static void SetPatientDeadDate(object entity, DateTime value) { ((HeartPatientInfo)entity).DeadDate = value; }
        internal static void SetPatientHeartStopToCpr(object entity, string value) { ((HeartPatientInfo)entity).HeartStopToCPR = value; }
        internal static void SetPatientCprToRosc(object entity, string value) { ((HeartPatientInfo)entity).CPRToROSC = value; }
        internal static void SetPatientReachTarget(object entity, decimal value) { ((HeartPatientInfo)entity).ReachTarget = value; }
        internal static void SetPatientDureTime(object entity, decimal value) { ((HeartPatientInfo)entity).DureTime = value; }
        internal static void SetPatientRewarmingTime(object entity, decimal value) { ((HeartPatientInfo)entity).RewarmingTime = value; }
        internal static void SetPatientCoolingMethod(object entity, string value) { ((HeartPatientInfo)entity).CoolingMethod = value; }
        internal static void SetPatientNervousDisease(object entity, string value) { ((HeartPatientInfo)entity).NervousDisease = value; }
        internal static void SetPatientCardiovascular(object entity, string value) { ((HeartPatientInfo)entity).Cardiovascular = value; }
        internal static void SetPatientMetabolicDisease(object entity, string value) { ((HeartPatientInfo)entity).MetabolicDisease = value; }
        internal static void SetPatientRespiratoryDisease(object entity, string value) { ((HeartPatientInfo)entity).RespiratoryDisease = value; }
        internal static void SetPatientLiverDisease(object entity, string value) { ((HeartPatientInfo)entity).LiverDisease = value; }
        internal static void SetPatientOutsideStop(object entity, string value) { ((HeartPatientInfo)entity).OutSideStop = value; }
        internal static void SetInsideStopReason(object entity, string value) { ((HeartPatientInfo)entity).InsideStopReason = value; }
        internal static void SetInsideStop(object entity, string value) { ((HeartPatientInfo)entity).InsideStop = value; }
        internal static void SetEcgStationary(object entity, string value) { ((HeartPatientInfo)entity).ECGStationary = value; }
        internal static void SetVf(object entity, string value) { ((HeartPatientInfo)entity).Vf = value; }
        internal static void SetVt(object entity, string value) { ((HeartPatientInfo)entity).Vt = value; }
        internal static void SetPulseless(object entity, string value) { ((HeartPatientInfo)entity).Pulseless = value; }
        internal static void SetUnclear(object entity, string value) { ((HeartPatientInfo)entity).Unclear = value; }
        internal static void SetDefibrillationTimes(object entity, int value) { ((HeartPatientInfo)entity).DefibrillationTimes = value; }
        internal static void SetEpinephrineDose(object entity, decimal value) { ((HeartPatientInfo)entity).EpinephrineDose = value; }
        internal static void SetSaps(object entity, decimal value) { ((HeartPatientInfo)entity).Saps = value; }
        internal static void SetApache(object entity, decimal value) { ((HeartPatientInfo)entity).Apache = value; }
        internal static void SetShock(object entity, string value) { ((HeartPatientInfo)entity).Shock = value; }
        internal static void SetRrt(object entity, string value) { ((HeartPatientInfo)entity).Rrt = value; }
        internal static void SetOrganFailure(object entity, string value) { ((HeartPatientInfo)entity).OrganFailure = value; }
        internal static void SetIabpStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).IABPStartTime = value; }
        internal static void SetIabpEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).IABPEndTime = value; }
        internal static void SetIabpDuration(object entity, decimal value) { ((HeartPatientInfo)entity).IABPDuration = value; }
        internal static void SetCrrtStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).CRRTStartTime = value; }
        internal static void SetCrrtEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).CRRTEndTime = value; }
        internal static void SetCrrtDuration(object entity, decimal value) { ((HeartPatientInfo)entity).CRRTDuration = value; }
        internal static void SetVentilatorStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).VentilatorStartTime = value; }
        internal static void SetVentilatorEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).VentilatorEndTime = value; }
        internal static void SetVentilatorDuration(object entity, decimal value) { ((HeartPatientInfo)entity).VentilatorDuration = value; }
        internal static void SetNse2h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE2h = value; }
        internal static void SetNse12h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE12h = value; }
        internal static void SetNse24h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE24h = value; }
        internal static void SetNse48h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE48h = value; }
        internal static void SetNse72h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE72h = value; }
        internal static void SetMyoclonus(object entity, string value) { ((HeartPatientInfo)entity).Myoclonus = value; }
        internal static void SetEpilepticus(object entity, string value) { ((HeartPatientInfo)entity).Epilepticus = value; }
        internal static void SetEeg24(object entity, string value) { ((HeartPatientInfo)entity).Eeg24 = value; }
        internal static void SetEeg24Burst(object entity, string value) { ((HeartPatientInfo)entity).EEG24Burst = value; }
        internal static void SetEeg24Isoelectric(object entity, string value) { ((HeartPatientInfo)entity).EEG24Isoelectric = value; }
        internal static void SetSomatosensory(object entity, string value) { ((HeartPatientInfo)entity).Somatosensory = value; }
        internal static void SetPupillaryReflex(object entity, string value) { ((HeartPatientInfo)entity).PupillaryReflex = value; }
        internal static void SetCornealReflex(object entity, string value) { ((HeartPatientInfo)entity).CornealReflex = value; }
        internal static void SetPainReflex(object entity, string value) { ((HeartPatientInfo)entity).PainReflex = value; }
        internal static void SetExtensor(object entity, string value) { ((HeartPatientInfo)entity).Extensor = value; }
        internal static void SetSomatosensory72(object entity, string value) { ((HeartPatientInfo)entity).Somatosensory72 = value; }
        internal static void SetEeg72(object entity, string value) { ((HeartPatientInfo)entity).Eeg72 = value; }
        internal static void SetSixMonthNeuroStatus(object entity, string value) { ((HeartPatientInfo)entity).SixMonthNeuroStatus = value; }
        internal static void SetNote(object entity, string value) { ((HeartPatientInfo)entity).Note = value; }
        internal static void SetAddTime(object entity, DateTime value) { ((HeartPatientInfo)entity).AddTime = value; }
    }
}
