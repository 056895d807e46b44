using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.BLL;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The form's controls and layout, its constructor and the helpers that its display, save, picture search
    /// and Word file code call. Each editor stands beside the caption of the column it edits.
    /// </summary>
    public partial class FrmEditPatient
    {
        private IContainer components;
        private Panel editorPanel;
        private TextEdit HandNoEdit;
        private ComboBoxEdit BedNoComboBox;
        private ComboBoxEdit MidVideoComboBox;
        private TextEdit PatientNameEdit;
        private ComboBoxEdit SexComboBox;
        private TextEdit Age;
        private DateEdit BirthDate;
        private TextEdit HospitalNoEdit;
        private TextEdit IdNumberEdit;
        private DateEdit AdmissionDate;
        private TextEdit InDiagnosisEdit;
        private DateEdit SurgeryDateEdit;
        private CheckEdit DirectorSurgeonCheckBox;
        private DateEdit LeaveDateEdit;
        private ComboBoxEdit TumorPartComboBox;
        private MemoEdit LeaveDiagnosisMemo;
        private TextEdit FirstTimeEdit;
        private ComboBoxEdit SpecimensComboBox;
        private TextEdit OuterFilmEdit;
        private TextEdit PreMriEdit;
        private TextEdit PreCtEdit;
        private TextEdit PrePictureEdit;
        private ComboBoxEdit MidPathologyComboBox;
        private TextEdit AfterCtMriEdit;
        private TextEdit AfterPictureEdit;
        private TextEdit AfterVideoEdit;
        private ComboBoxEdit LeavePictureComboBox;
        private ComboBoxEdit EndocrineComboBox;
        private ComboBoxEdit ProfessorComboBox;
        private TextEdit ResidenceEdit;
        private TextEdit TelephoneEdit;
        private TextEdit FilmPathEdit;
        private CheckEdit ReferralCheckBox;
        private DateEdit ReferralDateEdit;
        private TextEdit ReferralTimeEdit;
        private MemoEdit PathologyMemo;
        private MemoEdit NoteMemo;
        private CheckEdit ReportCheckBox;
        private CheckEdit ForbitRemindCheckBox;
        private LabelControl DurationText;
        private LabelControl StatusLabel;
        private SimpleButton btnCheckDuplicate;
        private SimpleButton btnSearchPicture;
        private SimpleButton btnWordFile;

        public FrmEditPatient()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.editorPanel = new Panel();
            this.HandNoEdit = new TextEdit();
            this.BedNoComboBox = new ComboBoxEdit();
            this.MidVideoComboBox = new ComboBoxEdit();
            this.PatientNameEdit = new TextEdit();
            this.SexComboBox = new ComboBoxEdit();
            this.Age = new TextEdit();
            this.BirthDate = new DateEdit();
            this.HospitalNoEdit = new TextEdit();
            this.IdNumberEdit = new TextEdit();
            this.AdmissionDate = new DateEdit();
            this.InDiagnosisEdit = new TextEdit();
            this.SurgeryDateEdit = new DateEdit();
            this.DirectorSurgeonCheckBox = new CheckEdit();
            this.LeaveDateEdit = new DateEdit();
            this.TumorPartComboBox = new ComboBoxEdit();
            this.LeaveDiagnosisMemo = new MemoEdit();
            this.FirstTimeEdit = new TextEdit();
            this.SpecimensComboBox = new ComboBoxEdit();
            this.OuterFilmEdit = new TextEdit();
            this.PreMriEdit = new TextEdit();
            this.PreCtEdit = new TextEdit();
            this.PrePictureEdit = new TextEdit();
            this.MidPathologyComboBox = new ComboBoxEdit();
            this.AfterCtMriEdit = new TextEdit();
            this.AfterPictureEdit = new TextEdit();
            this.AfterVideoEdit = new TextEdit();
            this.LeavePictureComboBox = new ComboBoxEdit();
            this.EndocrineComboBox = new ComboBoxEdit();
            this.ProfessorComboBox = new ComboBoxEdit();
            this.ResidenceEdit = new TextEdit();
            this.TelephoneEdit = new TextEdit();
            this.FilmPathEdit = new TextEdit();
            this.ReferralCheckBox = new CheckEdit();
            this.ReferralDateEdit = new DateEdit();
            this.ReferralTimeEdit = new TextEdit();
            this.PathologyMemo = new MemoEdit();
            this.NoteMemo = new MemoEdit();
            this.ReportCheckBox = new CheckEdit();
            this.ForbitRemindCheckBox = new CheckEdit();
            this.DurationText = new LabelControl();
            this.StatusLabel = new LabelControl();
            this.btnCheckDuplicate = new SimpleButton();
            this.btnSearchPicture = new SimpleButton();
            this.btnWordFile = new SimpleButton();
            this.SuspendLayout();
            // The editors fill the form above the base form's button row.
            this.editorPanel.Bounds = new Rectangle(0, 0, 860, 555);
            this.editorPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.editorPanel.AutoScroll = true;
            AddField(this.editorPanel, this.HandNoEdit, "病历号", 10, 12);
            AddField(this.editorPanel, this.BedNoComboBox, "床号", 430, 12);
            AddField(this.editorPanel, this.MidVideoComboBox, "录像地址", 10, 44);
            AddField(this.editorPanel, this.PatientNameEdit, "病人姓名", 430, 44);
            AddField(this.editorPanel, this.SexComboBox, "性别", 10, 76);
            AddField(this.editorPanel, this.Age, "年龄", 430, 76);
            AddField(this.editorPanel, this.BirthDate, "生日", 10, 108);
            AddField(this.editorPanel, this.HospitalNoEdit, "住院号", 430, 108);
            AddField(this.editorPanel, this.IdNumberEdit, "身份证号", 10, 140);
            AddField(this.editorPanel, this.AdmissionDate, "入院时间", 430, 140);
            AddField(this.editorPanel, this.InDiagnosisEdit, "入院诊断", 10, 172);
            AddField(this.editorPanel, this.SurgeryDateEdit, "手术日期", 430, 172);
            this.DirectorSurgeonCheckBox.Text = "主刀医师";
            AddField(this.editorPanel, this.DirectorSurgeonCheckBox, "", 10, 204);
            AddField(this.editorPanel, this.LeaveDateEdit, "出院时间", 430, 204);
            AddField(this.editorPanel, this.TumorPartComboBox, "肿瘤部位", 10, 236);
            AddField(this.editorPanel, this.LeaveDiagnosisMemo, "出院诊断", 430, 236);
            AddField(this.editorPanel, this.FirstTimeEdit, "初发", 10, 268);
            AddField(this.editorPanel, this.SpecimensComboBox, "是否保留标本", 430, 268);
            AddField(this.editorPanel, this.OuterFilmEdit, "外院影像资料", 10, 300);
            AddField(this.editorPanel, this.PreMriEdit, "术前MRI资料", 430, 300);
            AddField(this.editorPanel, this.PreCtEdit, "术前CT资料", 10, 332);
            AddField(this.editorPanel, this.PrePictureEdit, "术前其他影像", 430, 332);
            AddField(this.editorPanel, this.MidPathologyComboBox, "术中病理资料", 10, 364);
            AddField(this.editorPanel, this.AfterCtMriEdit, "术后随访MRI资料", 430, 364);
            AddField(this.editorPanel, this.AfterPictureEdit, "术后影像", 10, 396);
            AddField(this.editorPanel, this.AfterVideoEdit, "手术视频地址", 430, 396);
            AddField(this.editorPanel, this.LeavePictureComboBox, "出院影像记录", 10, 428);
            AddField(this.editorPanel, this.EndocrineComboBox, "主管单位", 430, 428);
            AddField(this.editorPanel, this.ProfessorComboBox, "主管医师", 10, 460);
            AddField(this.editorPanel, this.ResidenceEdit, "住址", 430, 460);
            AddField(this.editorPanel, this.TelephoneEdit, "联系电话", 10, 492);
            AddField(this.editorPanel, this.FilmPathEdit, "影像地址", 430, 492);
            this.ReferralCheckBox.Text = "有无转诊信";
            AddField(this.editorPanel, this.ReferralCheckBox, "", 10, 524);
            AddField(this.editorPanel, this.ReferralDateEdit, "转诊日期", 430, 524);
            AddField(this.editorPanel, this.ReferralTimeEdit, "转诊时间", 10, 556);
            AddField(this.editorPanel, this.PathologyMemo, "病理号", 430, 556);
            AddField(this.editorPanel, this.NoteMemo, "备注", 10, 588);
            this.ReportCheckBox.Text = "手术报告";
            AddField(this.editorPanel, this.ReportCheckBox, "", 430, 588);
            this.ForbitRemindCheckBox.Text = "ForbitRemind";
            AddField(this.editorPanel, this.ForbitRemindCheckBox, "", 10, 620);
            this.DurationText.Location = new Point(10, 660);
            this.DurationText.Size = new Size(400, 20);
            this.editorPanel.Controls.Add(this.DurationText);
            this.btnCheckDuplicate.Text = "检查编号";
            this.btnCheckDuplicate.Location = new Point(10, 690);
            this.btnCheckDuplicate.Size = new Size(100, 25);
            this.btnCheckDuplicate.Click += new EventHandler(this.CheckDuplicatePatient);
            this.btnSearchPicture.Text = "查找影像";
            this.btnSearchPicture.Location = new Point(120, 690);
            this.btnSearchPicture.Size = new Size(100, 25);
            this.btnSearchPicture.Click += new EventHandler(this.OnPictureSearchClick);
            this.btnWordFile.Text = "Word文件";
            this.btnWordFile.Location = new Point(230, 690);
            this.btnWordFile.Size = new Size(100, 25);
            this.btnWordFile.Click += new EventHandler(this.RefreshPictureCombo);
            this.StatusLabel.Location = new Point(340, 694);
            this.StatusLabel.Size = new Size(450, 20);
            this.editorPanel.Controls.Add(this.btnCheckDuplicate);
            this.editorPanel.Controls.Add(this.btnSearchPicture);
            this.editorPanel.Controls.Add(this.btnWordFile);
            this.editorPanel.Controls.Add(this.StatusLabel);
            this.IdNumberEdit.KeyUp += new KeyEventHandler(this.HandleKeyUp);
            this.ReferralDateEdit.EditValueChanged += new EventHandler(this.HandleClickAction);
            this.LeaveDateEdit.EditValueChanged += new EventHandler(this.HandleClickAction);
            this.ClientSize = new Size(860, 600);
            this.Controls.Add(this.editorPanel);
            this.Text = "病人信息";
            this.ResumeLayout(true);
        }

        private static void AddField(Control panel, Control editor, string caption, int x, int y)
        {
            if (caption.Length > 0)
            {
                Label label = new Label();
                label.Text = caption;
                label.AutoEllipsis = true;
                label.Location = new Point(x, y + 3);
                label.Size = new Size(130, 20);
                panel.Controls.Add(label);
            }
            editor.Location = new Point(x + 135, y);
            editor.Size = new Size(260, 21);
            panel.Controls.Add(editor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region helpers

        /// <summary>The time from start to end as "N天H小时M分钟".</summary>
        private static string GetDiffTime(DateTime start, DateTime end)
        {
            TimeSpan span = end - start;
            return string.Format("{0}天{1}小时{2}分钟", span.Days, span.Hours, span.Minutes);
        }

        private static void ShowError(string message)
        {
            MessageUtil.ShowError(message);
        }

        /// <summary>Runs the action on the thread that owns the control.</summary>
        private static void InvokeOnControl(Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }

        private static void OpenFolder(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                ShowError(ex.Message);
            }
        }

        private static void UpdatePatientPicturePath(object bll, string name, string idNumber, string picturePath)
        {
            ((Patient)bll).UpdatePicturePath(name, idNumber, picturePath);
        }

        private static object GetFullPath(string path)
        {
            return string.IsNullOrEmpty(path) ? "" : Path.GetFullPath(path);
        }

        /// <summary>Lets the user pick a Word file and opens it; the file's path, or "" when none was picked.</summary>
        private static object PickAndOpenWord()
        {
            return OpenWordFile(false, "", null);
        }

        /// <summary>
        /// Lets the user pick a Word file (starting in the given folder) and opens it, read-only when asked;
        /// the file's path, or "" when none was picked.
        /// </summary>
        private static object OpenWordFile(bool readOnly, string fileName, string initialDirectory)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Word文件(*.doc;*.docx)|*.doc;*.docx|所有文件(*.*)|*.*";
                dialog.FileName = fileName;
                dialog.ReadOnlyChecked = readOnly;
                if (!string.IsNullOrEmpty(initialDirectory))
                    dialog.InitialDirectory = initialDirectory;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return "";
                OpenFolder(dialog.FileName);
                return dialog.FileName;
            }
        }

        #endregion
    }
}
