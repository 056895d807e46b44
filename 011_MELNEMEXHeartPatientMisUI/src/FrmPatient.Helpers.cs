using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The register's constructor and the one-line helpers that its import, export and advanced search call.
    /// </summary>
    public partial class FrmPatient
    {
        /// <summary>
        /// Lays out the screen and joins the pager's commands (page, refresh, add, edit, delete, export of the
        /// current list) and the search boxes' Enter key to their handlers.
        /// </summary>
        public FrmPatient()
        {
            InitializeComponent();
            this.GridPager.OnPageChanged += new EventHandler(OnSearchClick);
            this.GridPager.OnRefresh += new EventHandler(OnRefreshClick);
            this.GridPager.OnAddNew += new EventHandler(OnEditClick);
            this.GridPager.OnEditSelected += new EventHandler(EditSelectedPatient);
            this.GridPager.OnDeleteSelected += new EventHandler(DeleteSelectedPatients);
            this.GridPager.OnStartExport += new EventHandler(OnExportClick);
            this.GridPager.gridView1.CustomColumnDisplayText += FormatCustomColumnText;
            this.GridPager.gridView1.DataSourceChanged += new EventHandler(AdjustColumnWidths);
            foreach (Control box in new Control[] { NameEdit, CardNumberEdit, PhoneEdit, AddressEdit, DoctorEdit, WardEdit, BedNumberEdit })
                box.KeyUp += new KeyEventHandler(_OnPatientKeyUp);
        }

        internal static object GetRowValue(DataRow row, string columnName)
        {
            return row[columnName];
        }

        internal static int ParseIntOrDefault(string text, int defaultValue)
        {
            int value;
            return int.TryParse(text, out value) ? value : defaultValue;
        }

        internal static object ReplaceText(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }

        internal static object TrimText(string text)
        {
            return text.Trim();
        }

        internal static DataTable CreateDataTable(string columns)
        {
            return DataTableHelper.CreateTable(columns);
        }

        internal static string ExportExcel(string fileName)
        {
            return FileDialogHelper.SaveExcel(fileName);
        }

        internal static object GetFieldTypeList(object bll)
        {
            return ((BaseBLL<PatientInfo>)bll).GetFieldTypeList();
        }

        internal static void SetFieldTypeTable(object dialog, object table)
        {
            ((FrmAdvanceSearch)dialog).FieldTypeTable = (DataTable)table;
        }

        internal static void SetDisplayColumns(object dialog, object columns)
        {
            ((FrmAdvanceSearch)dialog).DisplayColumns = (string)columns;
        }

        internal static string GetAddress(object entity) { return ((PatientInfo)entity).Address; }
        internal static string GetAfterCTMRI(object entity) { return ((PatientInfo)entity).AfterCTMRI; }
        internal static string GetAfterPicture(object entity) { return ((PatientInfo)entity).AfterPicture; }
        internal static string GetAfterVideo(object entity) { return ((PatientInfo)entity).AfterVideo; }
        internal static int GetAge(object entity) { return ((PatientInfo)entity).Age; }
        internal static string GetBedNo(object entity) { return ((PatientInfo)entity).BedNo; }
        internal static DateTime GetBirthday(object entity) { return ((PatientInfo)entity).Birthday; }
        internal static string GetDirectorSurgeon(object entity) { return ((PatientInfo)entity).DirectorSurgeon; }
        internal static string GetEndocrine(object entity) { return ((PatientInfo)entity).Endocrine; }
        internal static string GetFilmPath(object entity) { return ((PatientInfo)entity).FilmPath; }
        internal static string GetForbidRemind(object entity) { return ((PatientInfo)entity).ForbitRemind; }
        internal static int GetHandNo(object entity) { return ((PatientInfo)entity).HandNo; }
        internal static string GetHasReferral(object entity) { return ((PatientInfo)entity).HasReferral; }
        internal static string GetHospitalNo(object entity) { return ((PatientInfo)entity).HospitalNo; }
        internal static string GetIdNumber(object entity) { return ((PatientInfo)entity).IDNumber; }
        internal static DateTime GetInDate(object entity) { return ((PatientInfo)entity).InDate; }
        internal static string GetInDiagnosis(object entity) { return ((PatientInfo)entity).InDiagnosis; }
        internal static string GetIsFirstTime(object entity) { return ((PatientInfo)entity).IsFirstTime; }
        internal static DateTime GetLeaveDate(object entity) { return ((PatientInfo)entity).LeaveDate; }
        internal static string GetLeaveDiagnosis(object entity) { return ((PatientInfo)entity).LeaveDiagnosis; }
        internal static string GetLeavePicture(object entity) { return ((PatientInfo)entity).LeavePicture; }
        internal static string GetLeaveSpecimens(object entity) { return ((PatientInfo)entity).LeaveSpecimens; }
        internal static string GetMidPathology(object entity) { return ((PatientInfo)entity).MidPathology; }
        internal static string GetMidVideo(object entity) { return ((PatientInfo)entity).MidVideo; }
        internal static string GetName(object entity) { return ((PatientInfo)entity).Name; }
        internal static string GetNote(object entity) { return ((PatientInfo)entity).Note; }
        internal static string GetOuterFilm(object entity) { return ((PatientInfo)entity).OuterFilm; }
        internal static string GetPathology(object entity) { return ((PatientInfo)entity).Pathology; }
        internal static string GetPreCT(object entity) { return ((PatientInfo)entity).PreCT; }
        internal static string GetPreMRI(object entity) { return ((PatientInfo)entity).PreMRI; }
        internal static string GetPrePicture(object entity) { return ((PatientInfo)entity).PrePicture; }
        internal static string GetProfessor(object entity) { return ((PatientInfo)entity).Professor; }
        internal static DateTime GetReferralHospital(object entity) { return ((PatientInfo)entity).ReferralDate; }
        internal static string GetReferralTime(object entity) { return ((PatientInfo)entity).ReferralTime; }
        internal static string GetReport(object entity) { return ((PatientInfo)entity).Report; }
        internal static string GetSex(object entity) { return ((PatientInfo)entity).Sex; }
        internal static DateTime GetSurgeryDate(object entity) { return ((PatientInfo)entity).SurgeryDate; }
        internal static string GetTelephone(object entity) { return ((PatientInfo)entity).Telephone; }
        internal static string GetTumorPart(object entity) { return ((PatientInfo)entity).TumorPart; }
        internal static void SetAddress(object entity, string value) { ((PatientInfo)entity).Address = value; }
        internal static void SetAfterCtMri(object entity, string value) { ((PatientInfo)entity).AfterCTMRI = value; }
        internal static void SetAfterPicture(object entity, string value) { ((PatientInfo)entity).AfterPicture = value; }
        internal static void SetAfterVideo(object entity, string value) { ((PatientInfo)entity).AfterVideo = value; }
        internal static void SetAge(object entity, int value) { ((PatientInfo)entity).Age = value; }
        internal static void SetBedNo(object entity, string value) { ((PatientInfo)entity).BedNo = value; }
        internal static void SetBirthday(object entity, DateTime value) { ((PatientInfo)entity).Birthday = value; }
        internal static void SetEndocrine(object entity, string value) { ((PatientInfo)entity).Endocrine = value; }
        internal static void SetFilmPath(object entity, string value) { ((PatientInfo)entity).FilmPath = value; }
        internal static void SetForbidRemind(object entity, string value) { ((PatientInfo)entity).ForbitRemind = value; }
        internal static void SetHandNo(object entity, int value) { ((PatientInfo)entity).HandNo = value; }
        internal static void SetHasReferral(object entity, string value) { ((PatientInfo)entity).HasReferral = value; }
        internal static void SetHospitalNo(object entity, string value) { ((PatientInfo)entity).HospitalNo = value; }
        internal static void SetIdNumber(object entity, string value) { ((PatientInfo)entity).IDNumber = value; }
        internal static void SetInDate(object entity, DateTime value) { ((PatientInfo)entity).InDate = value; }
        internal static void SetInDiagnosis(object entity, string value) { ((PatientInfo)entity).InDiagnosis = value; }
        internal static void SetIsFirstTime(object entity, string value) { ((PatientInfo)entity).IsFirstTime = value; }
        internal static void SetLeaveDate(object entity, DateTime value) { ((PatientInfo)entity).LeaveDate = value; }
        internal static void SetLeaveDiagnosis(object entity, string value) { ((PatientInfo)entity).LeaveDiagnosis = value; }
        internal static void SetLeavePicture(object entity, string value) { ((PatientInfo)entity).LeavePicture = value; }
        internal static void SetLeaveSpecimens(object entity, string value) { ((PatientInfo)entity).LeaveSpecimens = value; }
        internal static void SetMidPathology(object entity, string value) { ((PatientInfo)entity).MidPathology = value; }
        internal static void SetMidVideo(object entity, string value) { ((PatientInfo)entity).MidVideo = value; }
        internal static void SetNote(object entity, string value) { ((PatientInfo)entity).Note = value; }
        internal static void SetOuterFilm(object entity, string value) { ((PatientInfo)entity).OuterFilm = value; }
        internal static void SetPathology(object entity, string value) { ((PatientInfo)entity).Pathology = value; }
        internal static void SetPatientName(object entity, string value) { ((PatientInfo)entity).Name = value; }
        internal static void SetPreCt(object entity, string value) { ((PatientInfo)entity).PreCT = value; }
        internal static void SetPreMri(object entity, string value) { ((PatientInfo)entity).PreMRI = value; }
        internal static void SetPrePicture(object entity, string value) { ((PatientInfo)entity).PrePicture = value; }
        internal static void SetProfessor(object entity, string value) { ((PatientInfo)entity).Professor = value; }
        internal static void SetReferralDate(object entity, DateTime value) { ((PatientInfo)entity).ReferralDate = value; }
        internal static void SetReferralTime(object entity, string value) { ((PatientInfo)entity).ReferralTime = value; }
        internal static void SetReport(object entity, string value) { ((PatientInfo)entity).Report = value; }
        internal static void SetSex(object entity, string value) { ((PatientInfo)entity).Sex = value; }
        internal static void SetSurgeryDate(object entity, DateTime value) { ((PatientInfo)entity).SurgeryDate = value; }
        internal static void SetSurgeryMethod(object entity, string value) { ((PatientInfo)entity).DirectorSurgeon = value; }
        internal static void SetTelephone(object entity, string value) { ((PatientInfo)entity).Telephone = value; }
        internal static void SetTumorPart(object entity, string value) { ((PatientInfo)entity).TumorPart = value; }
    }
}
