using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.UI.UI.Control;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.HeartPatientMis.UI
{
    /// <summary>
    /// The form's layout, its constructor and the one-line helpers that its display and save code call.
    /// </summary>
    public partial class FrmEditHeartPatient
    {
        private SpinEdit reachTargetSpin;
        private ComboBoxEdit vtCombo;
        private ComboBoxEdit burstSuppressionCombo;

        public FrmEditHeartPatient()
        {
            InitializeComponent();
            // The record that a new entry fills; DisplayData replaces it when an existing one is shown.
            patientInfo = new HeartPatientInfo();
            // A record that gets its name and number gets its attachment group too (SaveForm).
            this.patientNameEdit.Leave += new EventHandler(OnPatientFieldChanged);
            this.idNumberEdit.Leave += new EventHandler(OnPatientFieldModified);
        }

        /// <summary>
        /// Builds the three pages of the form: the patient and the arrest, the treatment, the prognosis with the
        /// note and the attachments. Each editor stands beside the caption of the column it edits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainTabControl = new XtraTabControl();
            this.basicInfoTab = new XtraTabPage();
            this.diagnosisTab = new XtraTabPage();
            this.attachmentTab = new XtraTabPage();
            this.departmentCombo = new ComboBoxEdit();
            this.patientNameEdit = new TextEdit();
            this.sexCombo = new ComboBoxEdit();
            this.ageSpin = new SpinEdit();
            this.idNumberEdit = new TextEdit();
            this.idCardEdit = new TextEdit();
            this.addressEdit = new TextEdit();
            this.phoneEdit = new TextEdit();
            this.heartStopDateEdit = new DateEdit();
            this.enterIcuDateEdit = new DateEdit();
            this.leaveIcuDateEdit = new DateEdit();
            this.transferDateEdit = new DateEdit();
            this.deadDateEdit = new DateEdit();
            this.heartStopToCprGroup = new RadioGroup();
            this.cprToRoscGroup = new RadioGroup();
            this.reachTargetSpin = new SpinEdit();
            this.coolingDurationSpinEdit = new SpinEdit();
            this.rewarmingSpinEdit = new SpinEdit();
            this.coolingMethodCombo = new CheckedComboBoxEdit();
            this.nervousDiseaseMemoEdit = new MemoEdit();
            this.cardiovascularCombo = new CheckedComboBoxEdit();
            this.metabolicDiseaseCombo = new ComboBoxEdit();
            this.respiratoryDiseaseCombo = new ComboBoxEdit();
            this.liverDiseaseCombo = new ComboBoxEdit();
            this.outsideStopRadioGroup = new RadioGroup();
            this.insideStopGroup = new RadioGroup();
            this.insideStopReasonGroup = new RadioGroup();
            this.ecgStationaryCombo = new ComboBoxEdit();
            this.vfCombo = new ComboBoxEdit();
            this.vtCombo = new ComboBoxEdit();
            this.pulselessCombo = new ComboBoxEdit();
            this.rhythmUnclearCombo = new ComboBoxEdit();
            this.defibrillationSpinEdit = new SpinEdit();
            this.epinephrineDoseSpin = new SpinEdit();
            this.sapsSpinEdit = new SpinEdit();
            this.apacheSpin = new SpinEdit();
            this.shockCombo = new ComboBoxEdit();
            this.rrtCombo = new ComboBoxEdit();
            this.organFailureCombo = new ComboBoxEdit();
            this.iabpStartDateEdit = new DateEdit();
            this.iabpEndDateEdit = new DateEdit();
            this.iabpDurationControl = new MELNEMEX.HeartPatientMis.UI.UI.Control.HourTimeControl();
            this.crrtStartDateEdit = new DateEdit();
            this.crrtEndDateEdit = new DateEdit();
            this.crrtDurationControl = new MELNEMEX.HeartPatientMis.UI.UI.Control.HourTimeControl();
            this.ventilatorStartDateEdit = new DateEdit();
            this.ventilatorEndDateEdit = new DateEdit();
            this.ventilatorDurationControl = new MELNEMEX.HeartPatientMis.UI.UI.Control.HourTimeControl();
            this.nse2hSpinEdit = new SpinEdit();
            this.nse12hSpinEdit = new SpinEdit();
            this.nse24hSpinEdit = new SpinEdit();
            this.nse48hSpinEdit = new SpinEdit();
            this.nse72hSpin = new SpinEdit();
            this.myoclonusCombo = new ComboBoxEdit();
            this.epilepticusCombo = new ComboBoxEdit();
            this.eeg24MemoEdit = new MemoEdit();
            this.burstSuppressionCombo = new ComboBoxEdit();
            this.isoelectricComboBox = new ComboBoxEdit();
            this.somatosensoryCombo = new ComboBoxEdit();
            this.pupillaryReflexCombo = new ComboBoxEdit();
            this.cornealReflexCombo = new ComboBoxEdit();
            this.painReflexCombo = new ComboBoxEdit();
            this.extensorCombo = new ComboBoxEdit();
            this.somatosensory72Combo = new ComboBoxEdit();
            this.eeg72Memo = new MemoEdit();
            this.neuroOutcomeRadioGroup = new RadioGroup();
            this.attachmentNoteEdit = new MemoEdit();
            this.attachmentControl = new MELNEMEX.Attachment.UI.BizAttachment();
            this.SuspendLayout();
            this.basicInfoTab.Text = "基本信息";
            this.basicInfoTab.AutoScroll = true;
            AddField(this.basicInfoTab, this.departmentCombo, "科室", 10, 12);
            AddField(this.basicInfoTab, this.patientNameEdit, "姓名", 430, 12);
            AddField(this.basicInfoTab, this.sexCombo, "性别", 10, 46);
            AddField(this.basicInfoTab, this.ageSpin, "年龄", 430, 46);
            AddField(this.basicInfoTab, this.idNumberEdit, "病历号", 10, 80);
            AddField(this.basicInfoTab, this.idCardEdit, "身份证号", 430, 80);
            AddField(this.basicInfoTab, this.addressEdit, "地址", 10, 114);
            AddField(this.basicInfoTab, this.phoneEdit, "电话", 430, 114);
            AddField(this.basicInfoTab, this.heartStopDateEdit, "心脏骤停时间", 10, 148);
            AddField(this.basicInfoTab, this.enterIcuDateEdit, "进入ICU时间", 430, 148);
            AddField(this.basicInfoTab, this.leaveIcuDateEdit, "离开ICU时间", 10, 182);
            AddField(this.basicInfoTab, this.transferDateEdit, "转至普通病房时间", 430, 182);
            AddField(this.basicInfoTab, this.deadDateEdit, "死亡时间", 10, 216);
            AddField(this.basicInfoTab, this.heartStopToCprGroup, "心脏骤停至心肺复苏时间", 430, 216);
            AddField(this.basicInfoTab, this.cprToRoscGroup, "心肺复苏至自主循环恢复时间", 10, 250);
            AddField(this.basicInfoTab, this.reachTargetSpin, "体温达到目标时间", 430, 250);
            AddField(this.basicInfoTab, this.coolingDurationSpinEdit, "低温持续时间", 10, 284);
            AddField(this.basicInfoTab, this.rewarmingSpinEdit, "复温时间", 430, 284);
            AddField(this.basicInfoTab, this.coolingMethodCombo, "控温方式", 10, 318);
            AddField(this.basicInfoTab, this.nervousDiseaseMemoEdit, "神经系统疾病", 430, 318);
            AddField(this.basicInfoTab, this.cardiovascularCombo, "心血管疾病", 10, 352);
            AddField(this.basicInfoTab, this.metabolicDiseaseCombo, "代谢性疾病", 430, 352);
            AddField(this.basicInfoTab, this.respiratoryDiseaseCombo, "呼吸系统疾病", 10, 386);
            AddField(this.basicInfoTab, this.liverDiseaseCombo, "肝脏疾病", 430, 386);
            this.diagnosisTab.Text = "抢救与治疗";
            this.diagnosisTab.AutoScroll = true;
            AddField(this.diagnosisTab, this.outsideStopRadioGroup, "骤停场所", 10, 12);
            AddField(this.diagnosisTab, this.insideStopGroup, "院内骤停时病人位置", 430, 12);
            AddField(this.diagnosisTab, this.insideStopReasonGroup, "院内骤停原因", 10, 46);
            AddField(this.diagnosisTab, this.ecgStationaryCombo, "VF/VT/无脉性室速时病人心电图是否基本稳定", 430, 46);
            AddField(this.diagnosisTab, this.vfCombo, "室颤Vf", 10, 80);
            AddField(this.diagnosisTab, this.vtCombo, "室颤Vt", 430, 80);
            AddField(this.diagnosisTab, this.pulselessCombo, "无脉性室速Pulseless", 10, 114);
            AddField(this.diagnosisTab, this.rhythmUnclearCombo, "VT/VF/Pulseless有无转变不清", 430, 114);
            AddField(this.diagnosisTab, this.defibrillationSpinEdit, "除颤次数", 10, 148);
            AddField(this.diagnosisTab, this.epinephrineDoseSpin, "使用肾上腺素剂量", 430, 148);
            AddField(this.diagnosisTab, this.sapsSpinEdit, "SAPS II评分", 10, 182);
            AddField(this.diagnosisTab, this.apacheSpin, "APACHE III评分", 430, 182);
            AddField(this.diagnosisTab, this.shockCombo, "心源性休克", 10, 216);
            AddField(this.diagnosisTab, this.rrtCombo, "肾脏替代治疗", 430, 216);
            AddField(this.diagnosisTab, this.organFailureCombo, "器官功能衰竭", 10, 250);
            AddField(this.diagnosisTab, this.iabpStartDateEdit, "IABP开始时间", 430, 250);
            AddField(this.diagnosisTab, this.iabpEndDateEdit, "IABP结束时间", 10, 284);
            AddField(this.diagnosisTab, this.iabpDurationControl, "IABP持续时间", 430, 284);
            AddField(this.diagnosisTab, this.crrtStartDateEdit, "CRRT开始时间", 10, 318);
            AddField(this.diagnosisTab, this.crrtEndDateEdit, "CRRT结束时间", 430, 318);
            AddField(this.diagnosisTab, this.crrtDurationControl, "CRRT持续时间", 10, 352);
            AddField(this.diagnosisTab, this.ventilatorStartDateEdit, "机械通气开始时间", 430, 352);
            AddField(this.diagnosisTab, this.ventilatorEndDateEdit, "机械通气结束时间", 10, 386);
            AddField(this.diagnosisTab, this.ventilatorDurationControl, "机械通气持续时间", 430, 386);
            this.attachmentTab.Text = "预后与附件";
            this.attachmentTab.AutoScroll = true;
            AddField(this.attachmentTab, this.nse2hSpinEdit, "NSE（心脏骤停后2h）ng/ml", 10, 12);
            AddField(this.attachmentTab, this.nse12hSpinEdit, "NSE（心脏骤停后12h）ng/ml", 430, 12);
            AddField(this.attachmentTab, this.nse24hSpinEdit, "NSE（心脏骤停后24h）ng/ml", 10, 46);
            AddField(this.attachmentTab, this.nse48hSpinEdit, "NSE（心脏骤停后48h）ng/ml", 430, 46);
            AddField(this.attachmentTab, this.nse72hSpin, "NSE（心脏骤停后72h）ng/ml", 10, 80);
            AddField(this.attachmentTab, this.myoclonusCombo, "肌阵挛", 430, 80);
            AddField(this.attachmentTab, this.epilepticusCombo, "癫痫状态", 10, 114);
            AddField(this.attachmentTab, this.eeg24MemoEdit, "脑电图（心脏骤停后24h）", 430, 114);
            AddField(this.attachmentTab, this.burstSuppressionCombo, "爆发抑制", 10, 148);
            AddField(this.attachmentTab, this.isoelectricComboBox, "等电位", 430, 148);
            AddField(this.attachmentTab, this.somatosensoryCombo, "体感诱发电位（心脏骤停后24h）", 10, 182);
            AddField(this.attachmentTab, this.pupillaryReflexCombo, "双侧瞳孔对光反射消失", 430, 182);
            AddField(this.attachmentTab, this.cornealReflexCombo, "角膜反射消失", 10, 216);
            AddField(this.attachmentTab, this.painReflexCombo, "疼痛反应缺失或仅有去大脑或去皮质强直（脊髓反应）", 430, 216);
            AddField(this.attachmentTab, this.extensorCombo, "四肢对称性伸直痉挛", 10, 250);
            AddField(this.attachmentTab, this.somatosensory72Combo, "体感诱发电位（心脏骤停后72h）", 430, 250);
            AddField(this.attachmentTab, this.eeg72Memo, "脑电图（心脏骤停后72h）", 10, 284);
            AddField(this.attachmentTab, this.neuroOutcomeRadioGroup, "神经功能预后评估（心肺骤停后6个月）", 430, 284);
            AddField(this.attachmentTab, this.attachmentNoteEdit, "备注", 10, 318);
            this.attachmentControl.Location = new System.Drawing.Point(10, 352);
            this.attachmentControl.Size = new System.Drawing.Size(820, 160);
            this.attachmentTab.Controls.Add(this.attachmentControl);
            // The pages fill the form above the base form's button row.
            this.mainTabControl.Bounds = new System.Drawing.Rectangle(0, 0, 860, 515);
            this.mainTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mainTabControl.TabPages.AddRange(new XtraTabPage[] { this.basicInfoTab, this.diagnosisTab, this.attachmentTab });
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.mainTabControl);
            this.Text = "心脏骤停病人信息";
            this.ResumeLayout(true);
        }

        private static void AddField(Control page, Control editor, string caption, int x, int y)
        {
            Label label = new Label();
            label.Text = caption;
            label.AutoEllipsis = true;
            label.Location = new Point(x, y + 3);
            label.Size = new Size(170, 20);
            editor.Location = new Point(x + 175, y);
            editor.Size = new Size(220, editor is MemoEdit || editor is HourTimeControl || editor is RadioGroup ? 30 : 21);
            page.Controls.Add(label);
            page.Controls.Add(editor);
        }

        #region helpers called by the display and save code

        internal static bool IsEmptyText(string text)
        {
            return string.IsNullOrEmpty(text);
        }

        internal static string GetControlText(object control)
        {
            RadioGroup group = control as RadioGroup;
            if (group != null)
                return Convert.ToString(group.EditValue);
            return ((Control)control).Text;
        }

        internal static void SetControlText(object control, string text)
        {
            ((Control)control).Text = text;
        }

        internal static decimal GetSpinValue(object spin)
        {
            return ((SpinEdit)spin).Value;
        }

        internal static void SetSpinValue(object spin, decimal value)
        {
            ((SpinEdit)spin).Value = value;
        }

        internal static DateTime GetDateEditValue(object edit)
        {
            return ((DateEdit)edit).DateTime;
        }

        internal static void SetDateEditValue(object edit, DateTime value)
        {
            ((DateEdit)edit).DateTime = value;
        }

        internal static decimal GetHourTimeValue(object control)
        {
            return ((HourTimeControl)control).Value;
        }

        internal static void SetHourTimeValue(object control, decimal value)
        {
            ((HourTimeControl)control).Value = value;
        }

        internal static void SetRadioGroupItem(object group, string value)
        {
            Portal.GlobalControlInstance.SetRaidioGroupItem((RadioGroup)group, value);
        }

        internal static decimal ConvertIntToDecimal(int value)
        {
            return value;
        }

        internal static int ParseInt32(string text, int defaultValue)
        {
            int value;
            return int.TryParse(text, out value) ? value : defaultValue;
        }

        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static void FocusControl(object control)
        {
            ((Control)control).Focus();
        }

        internal static object FormatText(string format, object arg0, object arg1)
        {
            return string.Format(format, arg0, arg1);
        }

        internal static bool IsDesignMode(object control)
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        internal static string GetUserName(object user)
        {
            return user == null ? null : ((UserInfo)user).Name;
        }

        internal static void SetAttachmentGuid(object attachment, string guid)
        {
            ((BizAttachment)attachment).AttachmentGUID = guid;
        }

        internal static void SetAttachmentUserId(object attachment, string userId)
        {
            ((BizAttachment)attachment).UserId = userId;
        }

        internal static void BindAttachmentData(object attachment)
        {
            ((BizAttachment)attachment).BindData();
        }

        internal static void InitAttachment(object attachment, string attachmentDir, string ownerId, string userId)
        {
            ((BizAttachment)attachment).Init(attachmentDir, ownerId, userId);
        }

        internal static void BindComboBoxItems(ComboBoxEdit combo, string dictTypeName)
        {
            Portal.GlobalControlInstance.BindDictItems(combo, dictTypeName);
        }

        internal static void SetComboSelectedIndex(ComboBoxEdit combo, int index)
        {
            combo.SelectedIndex = index;
        }

        /// <summary>The items of the dictionary type become the choices of the checked list.</summary>
        internal static void BindCheckedComboItems(CheckedComboBoxEdit combo, string dictTypeName)
        {
            combo.Properties.Items.Clear();
            foreach (CListItem item in Portal.GlobalControlInstance.GetDictData(dictTypeName))
                combo.Properties.Items.Add(item.Value, item.Text);
        }

        /// <summary>The items of the dictionary type become the choices of the radio group.</summary>
        internal static void BindRadioGroupItems(RadioGroup group, string dictTypeName)
        {
            group.Properties.Items.Clear();
            foreach (CListItem item in Portal.GlobalControlInstance.GetDictData(dictTypeName))
                group.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(item.Value, item.Text));
        }

        internal static void LogError(object ex)
        {
            LogTextHelper.Error((Exception)ex);
        }

        internal static string GetExceptionMessage(object ex)
        {
            return ((Exception)ex).Message;
        }

        internal static void ShowErrorMessage(string message)
        {
            MessageUtil.ShowError(message);
        }

        internal static void DisposeObject(object component)
        {
            ((IDisposable)component).Dispose();
        }

        /// <summary>The 24-hour EEG, read from its memo beside the burst and isoelectric fields.</summary>
        internal static void SetEeg24(object entity, string value)
        {
            ((HeartPatientInfo)entity).Eeg24 = value;
        }

        #endregion

        #region entity accessors
        internal static decimal GetApache(object entity) { return ((HeartPatientInfo)entity).Apache; }
        internal static string GetAttachGuid(object entity) { return ((HeartPatientInfo)entity).AttachGUID; }
        internal static string GetCardiovascular(object entity) { return ((HeartPatientInfo)entity).Cardiovascular; }
        internal static string GetCoolingMethod(object entity) { return ((HeartPatientInfo)entity).CoolingMethod; }
        internal static string GetCornealReflex(object entity) { return ((HeartPatientInfo)entity).CornealReflex; }
        internal static string GetCprToRosc(object entity) { return ((HeartPatientInfo)entity).CPRToROSC; }
        internal static decimal GetCrrtDuration(object entity) { return ((HeartPatientInfo)entity).CRRTDuration; }
        internal static DateTime GetCrrtEndTime(object entity) { return ((HeartPatientInfo)entity).CRRTEndTime; }
        internal static DateTime GetCrrtStartTime(object entity) { return ((HeartPatientInfo)entity).CRRTStartTime; }
        internal static DateTime GetDeadDate(object entity) { return ((HeartPatientInfo)entity).DeadDate; }
        internal static int GetDefibrillationTimes(object entity) { return ((HeartPatientInfo)entity).DefibrillationTimes; }
        internal static decimal GetDureTime(object entity) { return ((HeartPatientInfo)entity).DureTime; }
        internal static string GetEcgStationary(object entity) { return ((HeartPatientInfo)entity).ECGStationary; }
        internal static string GetEeg24(object entity) { return ((HeartPatientInfo)entity).Eeg24; }
        internal static string GetEeg24Burst(object entity) { return ((HeartPatientInfo)entity).EEG24Burst; }
        internal static string GetEeg24Isoelectric(object entity) { return ((HeartPatientInfo)entity).EEG24Isoelectric; }
        internal static string GetEeg72(object entity) { return ((HeartPatientInfo)entity).Eeg72; }
        internal static DateTime GetEnterIcuDate(object entity) { return ((HeartPatientInfo)entity).EnterICUDate; }
        internal static string GetEpilepticus(object entity) { return ((HeartPatientInfo)entity).Epilepticus; }
        internal static decimal GetEpinephrineDose(object entity) { return ((HeartPatientInfo)entity).EpinephrineDose; }
        internal static string GetExtensor(object entity) { return ((HeartPatientInfo)entity).Extensor; }
        internal static DateTime GetHeartStopTime(object entity) { return ((HeartPatientInfo)entity).HeartStop; }
        internal static string GetHeartStopToCpr(object entity) { return ((HeartPatientInfo)entity).HeartStopToCPR; }
        internal static decimal GetIabpDuration(object entity) { return ((HeartPatientInfo)entity).IABPDuration; }
        internal static DateTime GetIabpEndTime(object entity) { return ((HeartPatientInfo)entity).IABPEndTime; }
        internal static DateTime GetIabpStartTime(object entity) { return ((HeartPatientInfo)entity).IABPStartTime; }
        internal static string GetInsideStop(object entity) { return ((HeartPatientInfo)entity).InsideStop; }
        internal static string GetInsideStopReason(object entity) { return ((HeartPatientInfo)entity).InsideStopReason; }
        internal static DateTime GetLeaveDate(object entity) { return ((HeartPatientInfo)entity).LeaveDate; }
        internal static string GetLiverDisease(object entity) { return ((HeartPatientInfo)entity).LiverDisease; }
        internal static string GetMetabolicDisease(object entity) { return ((HeartPatientInfo)entity).MetabolicDisease; }
        internal static string GetMyoclonus(object entity) { return ((HeartPatientInfo)entity).Myoclonus; }
        internal static string GetNervousDisease(object entity) { return ((HeartPatientInfo)entity).NervousDisease; }
        internal static string GetNote(object entity) { return ((HeartPatientInfo)entity).Note; }
        internal static decimal GetNse12h(object entity) { return ((HeartPatientInfo)entity).NSE12h; }
        internal static decimal GetNse24h(object entity) { return ((HeartPatientInfo)entity).NSE24h; }
        internal static decimal GetNse2h(object entity) { return ((HeartPatientInfo)entity).NSE2h; }
        internal static decimal GetNse48h(object entity) { return ((HeartPatientInfo)entity).NSE48h; }
        internal static decimal GetNse72h(object entity) { return ((HeartPatientInfo)entity).NSE72h; }
        internal static string GetOrganFailure(object entity) { return ((HeartPatientInfo)entity).OrganFailure; }
        internal static string GetOutsideStop(object entity) { return ((HeartPatientInfo)entity).OutSideStop; }
        internal static string GetPainReflex(object entity) { return ((HeartPatientInfo)entity).PainReflex; }
        internal static string GetPatientAddress(object entity) { return ((HeartPatientInfo)entity).Address; }
        internal static decimal GetPatientAge(object entity) { return ((HeartPatientInfo)entity).Age; }
        internal static string GetPatientHospital(object entity) { return ((HeartPatientInfo)entity).Hospital; }
        internal static string GetPatientId(object entity) { return ((HeartPatientInfo)entity).ID; }
        internal static string GetPatientIdNumber(object entity) { return ((HeartPatientInfo)entity).IDNumber; }
        internal static string GetPatientIdentityCard(object entity) { return ((HeartPatientInfo)entity).IdentityCard; }
        internal static string GetPatientName(object entity) { return ((HeartPatientInfo)entity).Name; }
        internal static string GetPatientSex(object entity) { return ((HeartPatientInfo)entity).Sex; }
        internal static string GetPatientTelephone(object entity) { return ((HeartPatientInfo)entity).Telephone; }
        internal static string GetPulseless(object entity) { return ((HeartPatientInfo)entity).Pulseless; }
        internal static string GetPupillaryReflex(object entity) { return ((HeartPatientInfo)entity).PupillaryReflex; }
        internal static decimal GetReachTarget(object entity) { return ((HeartPatientInfo)entity).ReachTarget; }
        internal static string GetRespiratoryDisease(object entity) { return ((HeartPatientInfo)entity).RespiratoryDisease; }
        internal static decimal GetRewarmingTime(object entity) { return ((HeartPatientInfo)entity).RewarmingTime; }
        internal static string GetRrt(object entity) { return ((HeartPatientInfo)entity).Rrt; }
        internal static decimal GetSaps(object entity) { return ((HeartPatientInfo)entity).Saps; }
        internal static string GetShock(object entity) { return ((HeartPatientInfo)entity).Shock; }
        internal static string GetSixMonthNeuroStatus(object entity) { return ((HeartPatientInfo)entity).SixMonthNeuroStatus; }
        internal static string GetSomatosensory(object entity) { return ((HeartPatientInfo)entity).Somatosensory; }
        internal static string GetSomatosensory72(object entity) { return ((HeartPatientInfo)entity).Somatosensory72; }
        internal static DateTime GetTransferDate(object entity) { return ((HeartPatientInfo)entity).TransferDate; }
        internal static string GetUnclear(object entity) { return ((HeartPatientInfo)entity).Unclear; }
        internal static decimal GetVentilatorDuration(object entity) { return ((HeartPatientInfo)entity).VentilatorDuration; }
        internal static DateTime GetVentilatorEndTime(object entity) { return ((HeartPatientInfo)entity).VentilatorEndTime; }
        internal static DateTime GetVentilatorStartTime(object entity) { return ((HeartPatientInfo)entity).VentilatorStartTime; }
        internal static string GetVf(object entity) { return ((HeartPatientInfo)entity).Vf; }
        internal static string GetVt(object entity) { return ((HeartPatientInfo)entity).Vt; }
        internal static void SetAddTime(object entity, DateTime value) { ((HeartPatientInfo)entity).AddTime = value; }
        internal static void SetApache(object entity, decimal value) { ((HeartPatientInfo)entity).Apache = value; }
        internal static void SetCardiovascular(object entity, string value) { ((HeartPatientInfo)entity).Cardiovascular = value; }
        internal static void SetCoolingMethod(object entity, string value) { ((HeartPatientInfo)entity).CoolingMethod = value; }
        internal static void SetCornealReflex(object entity, string value) { ((HeartPatientInfo)entity).CornealReflex = value; }
        internal static void SetCprToRosc(object entity, string value) { ((HeartPatientInfo)entity).CPRToROSC = value; }
        internal static void SetCrrtDuration(object entity, decimal value) { ((HeartPatientInfo)entity).CRRTDuration = value; }
        internal static void SetCrrtEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).CRRTEndTime = value; }
        internal static void SetCrrtStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).CRRTStartTime = value; }
        internal static void SetDeadDate(object entity, DateTime value) { ((HeartPatientInfo)entity).DeadDate = value; }
        internal static void SetDefibrillationTimes(object entity, int value) { ((HeartPatientInfo)entity).DefibrillationTimes = value; }
        internal static void SetDureTime(object entity, decimal value) { ((HeartPatientInfo)entity).DureTime = value; }
        internal static void SetEcgStationary(object entity, string value) { ((HeartPatientInfo)entity).ECGStationary = value; }
        internal static void SetEeg24Burst(object entity, string value) { ((HeartPatientInfo)entity).EEG24Burst = value; }
        internal static void SetEeg24Isoelectric(object entity, string value) { ((HeartPatientInfo)entity).EEG24Isoelectric = value; }
        internal static void SetEeg72(object entity, string value) { ((HeartPatientInfo)entity).Eeg72 = value; }
        internal static void SetEnterIcuDate(object entity, DateTime value) { ((HeartPatientInfo)entity).EnterICUDate = value; }
        internal static void SetEpilepticus(object entity, string value) { ((HeartPatientInfo)entity).Epilepticus = value; }
        internal static void SetEpinephrineDose(object entity, decimal value) { ((HeartPatientInfo)entity).EpinephrineDose = value; }
        internal static void SetExtensor(object entity, string value) { ((HeartPatientInfo)entity).Extensor = value; }
        internal static void SetHeartStopTime(object entity, DateTime value) { ((HeartPatientInfo)entity).HeartStop = value; }
        internal static void SetHeartStopToCpr(object entity, string value) { ((HeartPatientInfo)entity).HeartStopToCPR = value; }
        internal static void SetIabpDuration(object entity, decimal value) { ((HeartPatientInfo)entity).IABPDuration = value; }
        internal static void SetIabpEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).IABPEndTime = value; }
        internal static void SetIabpStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).IABPStartTime = value; }
        internal static void SetInsideStop(object entity, string value) { ((HeartPatientInfo)entity).InsideStop = value; }
        internal static void SetInsideStopReason(object entity, string value) { ((HeartPatientInfo)entity).InsideStopReason = value; }
        internal static void SetLeaveDate(object entity, DateTime value) { ((HeartPatientInfo)entity).LeaveDate = value; }
        internal static void SetLiverDisease(object entity, string value) { ((HeartPatientInfo)entity).LiverDisease = value; }
        internal static void SetMetabolicDisease(object entity, string value) { ((HeartPatientInfo)entity).MetabolicDisease = value; }
        internal static void SetMyoclonus(object entity, string value) { ((HeartPatientInfo)entity).Myoclonus = value; }
        internal static void SetNervousDisease(object entity, string value) { ((HeartPatientInfo)entity).NervousDisease = value; }
        internal static void SetNote(object entity, string value) { ((HeartPatientInfo)entity).Note = value; }
        internal static void SetNse12h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE12h = value; }
        internal static void SetNse24h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE24h = value; }
        internal static void SetNse2h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE2h = value; }
        internal static void SetNse48h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE48h = value; }
        internal static void SetNse72h(object entity, decimal value) { ((HeartPatientInfo)entity).NSE72h = value; }
        internal static void SetOrganFailure(object entity, string value) { ((HeartPatientInfo)entity).OrganFailure = value; }
        internal static void SetOutSideStop(object entity, string value) { ((HeartPatientInfo)entity).OutSideStop = value; }
        internal static void SetPainReflex(object entity, string value) { ((HeartPatientInfo)entity).PainReflex = value; }
        internal static void SetPatientAddress(object entity, string value) { ((HeartPatientInfo)entity).Address = value; }
        internal static void SetPatientAge(object entity, decimal value) { ((HeartPatientInfo)entity).Age = value; }
        internal static void SetPatientHospital(object entity, string value) { ((HeartPatientInfo)entity).Hospital = value; }
        internal static void SetPatientIdNumber(object entity, string value) { ((HeartPatientInfo)entity).IDNumber = value; }
        internal static void SetPatientIdentityCard(object entity, string value) { ((HeartPatientInfo)entity).IdentityCard = value; }
        internal static void SetPatientName(object entity, string value) { ((HeartPatientInfo)entity).Name = value; }
        internal static void SetPatientSex(object entity, string value) { ((HeartPatientInfo)entity).Sex = value; }
        internal static void SetPatientTelephone(object entity, string value) { ((HeartPatientInfo)entity).Telephone = value; }
        internal static void SetPulseless(object entity, string value) { ((HeartPatientInfo)entity).Pulseless = value; }
        internal static void SetPupillaryReflex(object entity, string value) { ((HeartPatientInfo)entity).PupillaryReflex = value; }
        internal static void SetReachTarget(object entity, decimal value) { ((HeartPatientInfo)entity).ReachTarget = value; }
        internal static void SetRespiratoryDisease(object entity, string value) { ((HeartPatientInfo)entity).RespiratoryDisease = value; }
        internal static void SetRewarmingTime(object entity, decimal value) { ((HeartPatientInfo)entity).RewarmingTime = value; }
        internal static void SetRrt(object entity, string value) { ((HeartPatientInfo)entity).Rrt = value; }
        internal static void SetSaps(object entity, decimal value) { ((HeartPatientInfo)entity).Saps = value; }
        internal static void SetShock(object entity, string value) { ((HeartPatientInfo)entity).Shock = value; }
        internal static void SetSixMonthNeuroStatus(object entity, string value) { ((HeartPatientInfo)entity).SixMonthNeuroStatus = value; }
        internal static void SetSomatosensory(object entity, string value) { ((HeartPatientInfo)entity).Somatosensory = value; }
        internal static void SetSomatosensory72(object entity, string value) { ((HeartPatientInfo)entity).Somatosensory72 = value; }
        internal static void SetTransferDate(object entity, DateTime value) { ((HeartPatientInfo)entity).TransferDate = value; }
        internal static void SetUnclear(object entity, string value) { ((HeartPatientInfo)entity).Unclear = value; }
        internal static void SetVentilatorDuration(object entity, decimal value) { ((HeartPatientInfo)entity).VentilatorDuration = value; }
        internal static void SetVentilatorEndTime(object entity, DateTime value) { ((HeartPatientInfo)entity).VentilatorEndTime = value; }
        internal static void SetVentilatorStartTime(object entity, DateTime value) { ((HeartPatientInfo)entity).VentilatorStartTime = value; }
        internal static void SetVf(object entity, string value) { ((HeartPatientInfo)entity).Vf = value; }
        internal static void SetVt(object entity, string value) { ((HeartPatientInfo)entity).Vt = value; }
        #endregion
    }
}
