using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The one-line helpers that the register's import, export and search code calls.
    /// </summary>
    public partial class FrmHeartPatient
    {
        /// <summary>The file name offered when the register is exported.</summary>
        private string exportFileName;
        private DevExpress.XtraEditors.TextEdit hospitalNoEdit;
        private DevExpress.XtraEditors.TextEdit cardNoEdit;
        private DevExpress.XtraEditors.ComboBoxEdit typeComboBox;

        /// <summary>
        /// Lays out the screen and joins the pager's commands (page, refresh, add, edit, delete, export of the
        /// current list) and its menu (advanced search, import from Excel) to their handlers. The date display
        /// handler (OnGridCustomColumnDisplayText) stays unjoined: it parses a hidden string as its cut-off date.
        /// </summary>
        public FrmHeartPatient()
        {
            InitializeComponent();
            this.gridPager.OnPageChanged += new EventHandler(OnSearchRefreshClick);
            this.gridPager.OnRefresh += new EventHandler(OnToolbarRefreshClick);
            this.gridPager.OnAddNew += new EventHandler(OnAddButtonClick);
            this.gridPager.OnEditSelected += new EventHandler(OnEditClick);
            this.gridPager.OnDeleteSelected += new EventHandler(OnDeleteClick);
            this.gridPager.OnStartExport += new EventHandler(OnExportClick);
            this.gridPager.gridView1.DataSourceChanged += new EventHandler(AutoSizeGridColumns);
            this.contextMenuStrip.Items.Add("高级查询", null, new EventHandler(InitializeSearchColumns));
            this.contextMenuStrip.Items.Add("导入Excel数据", null, new EventHandler(OnImportClick));
            this.gridPager.AppendedMenu = this.contextMenuStrip;
            this.hospitalNoEdit.KeyDown += new KeyEventHandler(OnSearchKeyDown);
            this.nameEdit.KeyDown += new KeyEventHandler(OnSearchKeyDown);
            this.cardNoEdit.KeyDown += new KeyEventHandler(OnSearchKeyDown);
        }

        /// <summary>The search bar's fourth button: the advanced search over every column.</summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            InitializeSearchColumns(sender, e);
        }

        internal static object GetDataRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        internal static DateTime ParseStringToDateTime(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        internal static decimal ParseStringToDecimal(string text, decimal defaultValue)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : defaultValue;
        }

        internal static int ParseIntValue(string text, int defaultValue)
        {
            int value;
            return int.TryParse(text, out value) ? value : defaultValue;
        }

        internal static bool IsDateAfter(DateTime date, DateTime other)
        {
            return date > other;
        }

        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static object CreateDataTable(object columns)
        {
            return DataTableHelper.CreateTable((string)columns);
        }

        internal static object ExportToExcel(object fileName)
        {
            return FileDialogHelper.SaveExcel((string)fileName);
        }

        internal static DialogResult ShowYesNoTipsDialog(object message)
        {
            return MessageUtil.ShowYesNoAndTips((string)message);
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>The address, read between the identity card and the telephone of an imported row.</summary>
        internal static void SetPatientAddress(object entity, string value)
        {
            ((HeartPatientInfo)entity).Address = value;
        }

        internal static string GetAddress(object entity) { return ((HeartPatientInfo)entity).Address; }
        internal static decimal GetAge(object entity) { return ((HeartPatientInfo)entity).Age; }
        internal static decimal GetApache(object entity) { return ((HeartPatientInfo)entity).Apache; }
        internal static string GetCPRToROSC(object entity) { return ((HeartPatientInfo)entity).CPRToROSC; }
        internal static decimal GetCRRTDuration(object entity) { return ((HeartPatientInfo)entity).CRRTDuration; }
        internal static DateTime GetCRRTEndTime(object entity) { return ((HeartPatientInfo)entity).CRRTEndTime; }
        internal static DateTime GetCRRTStartTime(object entity) { return ((HeartPatientInfo)entity).CRRTStartTime; }
        internal static string GetCardiovascular(object entity) { return ((HeartPatientInfo)entity).Cardiovascular; }
        internal static string GetCoolingMethod(object entity) { return ((HeartPatientInfo)entity).CoolingMethod; }
        internal static string GetCornealReflex(object entity) { return ((HeartPatientInfo)entity).CornealReflex; }
        internal static DateTime GetDeadDate(object entity) { return ((HeartPatientInfo)entity).DeadDate; }
        internal static int GetDefibrillationTimes(object entity) { return ((HeartPatientInfo)entity).DefibrillationTimes; }
        internal static decimal GetDureTime(object entity) { return ((HeartPatientInfo)entity).DureTime; }
        internal static string GetECGStationary(object entity) { return ((HeartPatientInfo)entity).ECGStationary; }
        internal static string GetEEG24Burst(object entity) { return ((HeartPatientInfo)entity).EEG24Burst; }
        internal static string GetEEG24Isoelectric(object entity) { return ((HeartPatientInfo)entity).EEG24Isoelectric; }
        internal static string GetEeg24(object entity) { return ((HeartPatientInfo)entity).Eeg24; }
        internal static DateTime GetEnterICUDate(object entity) { return ((HeartPatientInfo)entity).EnterICUDate; }
        internal static string GetEpilepticus(object entity) { return ((HeartPatientInfo)entity).Epilepticus; }
        internal static decimal GetEpinephrineDose(object entity) { return ((HeartPatientInfo)entity).EpinephrineDose; }
        internal static string GetExtensor(object entity) { return ((HeartPatientInfo)entity).Extensor; }
        internal static DateTime GetHeartStop(object entity) { return ((HeartPatientInfo)entity).HeartStop; }
        internal static string GetHeartStopToCPR(object entity) { return ((HeartPatientInfo)entity).HeartStopToCPR; }
        internal static string GetHospital(object entity) { return ((HeartPatientInfo)entity).Hospital; }
        internal static decimal GetIABPDuration(object entity) { return ((HeartPatientInfo)entity).IABPDuration; }
        internal static DateTime GetIABPEndTime(object entity) { return ((HeartPatientInfo)entity).IABPEndTime; }
        internal static DateTime GetIABPStartTime(object entity) { return ((HeartPatientInfo)entity).IABPStartTime; }
        internal static string GetIDNumber(object entity) { return ((HeartPatientInfo)entity).IDNumber; }
        internal static string GetIdentityCard(object entity) { return ((HeartPatientInfo)entity).IdentityCard; }
        internal static string GetInsideStop(object entity) { return ((HeartPatientInfo)entity).InsideStop; }
        internal static string GetInsideStopReason(object entity) { return ((HeartPatientInfo)entity).InsideStopReason; }
        internal static string GetLiverDisease(object entity) { return ((HeartPatientInfo)entity).LiverDisease; }
        internal static string GetMetabolicDisease(object entity) { return ((HeartPatientInfo)entity).MetabolicDisease; }
        internal static string GetMyoclonus(object entity) { return ((HeartPatientInfo)entity).Myoclonus; }
        internal static decimal GetNSE12h(object entity) { return ((HeartPatientInfo)entity).NSE12h; }
        internal static decimal GetNSE24h(object entity) { return ((HeartPatientInfo)entity).NSE24h; }
        internal static decimal GetNSE2h(object entity) { return ((HeartPatientInfo)entity).NSE2h; }
        internal static decimal GetNSE48h(object entity) { return ((HeartPatientInfo)entity).NSE48h; }
        internal static decimal GetNSE72h(object entity) { return ((HeartPatientInfo)entity).NSE72h; }
        internal static string GetName(object entity) { return ((HeartPatientInfo)entity).Name; }
        internal static string GetNervousDisease(object entity) { return ((HeartPatientInfo)entity).NervousDisease; }
        internal static string GetOrganFailure(object entity) { return ((HeartPatientInfo)entity).OrganFailure; }
        internal static DateTime GetOutICUDate(object entity) { return ((HeartPatientInfo)entity).LeaveDate; }
        internal static string GetOutSideStop(object entity) { return ((HeartPatientInfo)entity).OutSideStop; }
        internal static string GetPainReflex(object entity) { return ((HeartPatientInfo)entity).PainReflex; }
        internal static string GetPulseless(object entity) { return ((HeartPatientInfo)entity).Pulseless; }
        internal static string GetPupillaryReflex(object entity) { return ((HeartPatientInfo)entity).PupillaryReflex; }
        internal static decimal GetReachTarget(object entity) { return ((HeartPatientInfo)entity).ReachTarget; }
        internal static string GetRespiratoryDisease(object entity) { return ((HeartPatientInfo)entity).RespiratoryDisease; }
        internal static decimal GetRewarmingTime(object entity) { return ((HeartPatientInfo)entity).RewarmingTime; }
        internal static string GetRrt(object entity) { return ((HeartPatientInfo)entity).Rrt; }
        internal static decimal GetSaps(object entity) { return ((HeartPatientInfo)entity).Saps; }
        internal static string GetSex(object entity) { return ((HeartPatientInfo)entity).Sex; }
        internal static string GetShock(object entity) { return ((HeartPatientInfo)entity).Shock; }
        internal static string GetSomatosensory(object entity) { return ((HeartPatientInfo)entity).Somatosensory; }
        internal static string GetSomatosensory72(object entity) { return ((HeartPatientInfo)entity).Somatosensory72; }
        internal static string GetTelephone(object entity) { return ((HeartPatientInfo)entity).Telephone; }
        internal static DateTime GetTransferDate(object entity) { return ((HeartPatientInfo)entity).TransferDate; }
        internal static string GetUnclear(object entity) { return ((HeartPatientInfo)entity).Unclear; }
        internal static decimal GetVentilatorDuration(object entity) { return ((HeartPatientInfo)entity).VentilatorDuration; }
        internal static DateTime GetVentilatorEndTime(object entity) { return ((HeartPatientInfo)entity).VentilatorEndTime; }
        internal static DateTime GetVentilatorStartTime(object entity) { return ((HeartPatientInfo)entity).VentilatorStartTime; }
        internal static string GetVf(object entity) { return ((HeartPatientInfo)entity).Vf; }
        internal static string GetVt(object entity) { return ((HeartPatientInfo)entity).Vt; }
        internal static void SetAddTime(object entity, DateTime value) { ((HeartPatientInfo)entity).AddTime = value; }
        internal static void SetApache(object entity, decimal value) { ((HeartPatientInfo)entity).Apache = value; }
        internal static void SetCRRTDuration(object entity, decimal value) { ((HeartPatientInfo)entity).CRRTDuration = value; }
        internal static void SetCRRTEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).CRRTEndTime = value; }
        internal static void SetCRRTStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).CRRTStartTime = value; }
        internal static void SetCornealReflex(object entity, string value) { ((HeartPatientInfo)entity).CornealReflex = value; }
        internal static void SetDefibrillationTimes(object entity, int value) { ((HeartPatientInfo)entity).DefibrillationTimes = value; }
        internal static void SetEEG24Burst(object entity, string value) { ((HeartPatientInfo)entity).EEG24Burst = value; }
        internal static void SetEEG24Isoelectric(object entity, string value) { ((HeartPatientInfo)entity).EEG24Isoelectric = value; }
        internal static void SetEeg24(object entity, string value) { ((HeartPatientInfo)entity).Eeg24 = value; }
        internal static void SetEeg72(object entity, string value) { ((HeartPatientInfo)entity).Eeg72 = value; }
        internal static void SetEpilepticus(object entity, string value) { ((HeartPatientInfo)entity).Epilepticus = value; }
        internal static void SetEpinephrineDose(object entity, decimal value) { ((HeartPatientInfo)entity).EpinephrineDose = value; }
        internal static void SetExtensor(object entity, string value) { ((HeartPatientInfo)entity).Extensor = value; }
        internal static void SetIABPDuration(object entity, decimal value) { ((HeartPatientInfo)entity).IABPDuration = value; }
        internal static void SetIABPEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).IABPEndTime = value; }
        internal static void SetIABPStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).IABPStartTime = value; }
        internal static void SetMyoclonus(object entity, string value) { ((HeartPatientInfo)entity).Myoclonus = value; }
        internal static void SetNSE12h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE12h = value; }
        internal static void SetNSE24h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE24h = value; }
        internal static void SetNSE2h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE2h = value; }
        internal static void SetNSE48h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE48h = value; }
        internal static void SetNSE72h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE72h = value; }
        internal static void SetNote(object entity, string value) { ((HeartPatientInfo)entity).Note = value; }
        internal static void SetOrganFailure(object entity, string value) { ((HeartPatientInfo)entity).OrganFailure = value; }
        internal static void SetPainReflex(object entity, string value) { ((HeartPatientInfo)entity).PainReflex = value; }
        internal static void SetPatientAge(object entity, decimal value) { ((HeartPatientInfo)entity).Age = value; }
        internal static void SetPatientCardiovascularDisease(object entity, string value) { ((HeartPatientInfo)entity).Cardiovascular = value; }
        internal static void SetPatientCoolingMethod(object entity, string value) { ((HeartPatientInfo)entity).CoolingMethod = value; }
        internal static void SetPatientCprToRosc(object entity, string value) { ((HeartPatientInfo)entity).CPRToROSC = value; }
        internal static void SetPatientDeadDate(object entity, DateTime value) { ((HeartPatientInfo)entity).DeadDate = value; }
        internal static void SetPatientDureTime(object entity, decimal value) { ((HeartPatientInfo)entity).DureTime = value; }
        internal static void SetPatientEcgStationary(object entity, string value) { ((HeartPatientInfo)entity).ECGStationary = value; }
        internal static void SetPatientEnterIcuDate(object entity, DateTime value) { ((HeartPatientInfo)entity).EnterICUDate = value; }
        internal static void SetPatientHeartStop(object entity, DateTime value) { ((HeartPatientInfo)entity).HeartStop = value; }
        internal static void SetPatientHeartStopToCpr(object entity, string value) { ((HeartPatientInfo)entity).HeartStopToCPR = value; }
        internal static void SetPatientHospital(object entity, string value) { ((HeartPatientInfo)entity).Hospital = value; }
        internal static void SetPatientIdNumber(object entity, string value) { ((HeartPatientInfo)entity).IDNumber = value; }
        internal static void SetPatientIdentityCard(object entity, string value) { ((HeartPatientInfo)entity).IdentityCard = value; }
        internal static void SetPatientInsideStop(object entity, string value) { ((HeartPatientInfo)entity).InsideStop = value; }
        internal static void SetPatientInsideStopReason(object entity, string value) { ((HeartPatientInfo)entity).InsideStopReason = value; }
        internal static void SetPatientLeaveDate(object entity, DateTime value) { ((HeartPatientInfo)entity).LeaveDate = value; }
        internal static void SetPatientLiverDisease(object entity, string value) { ((HeartPatientInfo)entity).LiverDisease = value; }
        internal static void SetPatientMetabolicDisease(object entity, string value) { ((HeartPatientInfo)entity).MetabolicDisease = value; }
        internal static void SetPatientName(object entity, string value) { ((HeartPatientInfo)entity).Name = value; }
        internal static void SetPatientNervousDisease(object entity, string value) { ((HeartPatientInfo)entity).NervousDisease = value; }
        internal static void SetPatientOutsideStop(object entity, string value) { ((HeartPatientInfo)entity).OutSideStop = value; }
        internal static void SetPatientPulseless(object entity, string value) { ((HeartPatientInfo)entity).Pulseless = value; }
        internal static void SetPatientReachTarget(object entity, decimal value) { ((HeartPatientInfo)entity).ReachTarget = value; }
        internal static void SetPatientRespiratoryDisease(object entity, string value) { ((HeartPatientInfo)entity).RespiratoryDisease = value; }
        internal static void SetPatientRewarmingTime(object entity, decimal value) { ((HeartPatientInfo)entity).RewarmingTime = value; }
        internal static void SetPatientSex(object entity, string value) { ((HeartPatientInfo)entity).Sex = value; }
        internal static void SetPatientTelephone(object entity, string value) { ((HeartPatientInfo)entity).Telephone = value; }
        internal static void SetPatientTransferDate(object entity, DateTime value) { ((HeartPatientInfo)entity).TransferDate = value; }
        internal static void SetPatientUnclear(object entity, string value) { ((HeartPatientInfo)entity).Unclear = value; }
        internal static void SetPatientVf(object entity, string value) { ((HeartPatientInfo)entity).Vf = value; }
        internal static void SetPatientVt(object entity, string value) { ((HeartPatientInfo)entity).Vt = value; }
        internal static void SetPupillaryReflex(object entity, string value) { ((HeartPatientInfo)entity).PupillaryReflex = value; }
        internal static void SetRrt(object entity, string value) { ((HeartPatientInfo)entity).Rrt = value; }
        internal static void SetSaps(object entity, decimal value) { ((HeartPatientInfo)entity).Saps = value; }
        internal static void SetShock(object entity, string value) { ((HeartPatientInfo)entity).Shock = value; }
        internal static void SetSixMonthNeuroStatus(object entity, string value) { ((HeartPatientInfo)entity).SixMonthNeuroStatus = value; }
        internal static void SetSomatosensory(object entity, string value) { ((HeartPatientInfo)entity).Somatosensory = value; }
        internal static void SetSomatosensory72(object entity, string value) { ((HeartPatientInfo)entity).Somatosensory72 = value; }
        internal static void SetVentilatorDuration(object entity, decimal value) { ((HeartPatientInfo)entity).VentilatorDuration = value; }
        internal static void SetVentilatorEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).VentilatorEndTime = value; }
        internal static void SetVentilatorStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).VentilatorStartTime = value; }
    }
}
