/*
 * Provides the edit form for a heart patient record. It extends BaseEditForm and holds DevExpress
 * controls spread over tab pages for basic information, diagnosis, follow-up data and attachments,
 * each page laid out by its own LayoutControl. CheckInput blocks saving until the department, name
 * and number fields hold non-blank text, reporting only the first missing one. LoadFormOptions
 * fills the department combo, the two checked combos and several radio groups through binding
 * helpers keyed by strings, and pre-selects the first department when any exist.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmEditHeartPatient : BaseEditForm
    {
        #region 局部变量
        /// <summary>
        /// Typed as the HeartPatientInfo entity and starts as null; neither method in this class
        /// reads or assigns it.
        /// </summary>
        private HeartPatientInfo patientInfo = null;
        #endregion

        /// <summary>
        /// Windows Forms container of type IContainer, kept separate from the visual controls
        /// declared below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tab control hosts the tab pages declared below; each page carries a LayoutControl
        /// with a LayoutControlGroup, and the LayoutControlItem and EmptySpaceItem fields are that
        /// layout's cells and padding.
        /// </summary>
        private XtraTabControl mainTabControl;
        private XtraTabPage basicInfoTab;
        private LayoutControl basicInfoLayout;
        private TextEdit patientNameEdit;
        private TextEdit idNumberEdit;
        private TextEdit idCardEdit;
        private TextEdit addressEdit;
        private TextEdit phoneEdit;
        private ComboBoxEdit sexCombo;
        private SpinEdit ageSpin;
        private LayoutControlGroup basicInfoGroup;
        private LayoutControlItem patientNameItem;
        private LayoutControlItem idNumberItem;
        private LayoutControlItem phoneItem;
        private LayoutControlItem addressItem;
        private LayoutControlItem occupationItem;
        private LayoutControlItem genderItem;
        private LayoutControlItem ageItem;
        private LayoutControlItem extraInfoItem;
        private XtraTabPage diagnosisTab;
        private EmptySpaceItem diagnosisSpacer1;
        /// <summary>
        /// The DateEdit fields on this page and the follow-up page carry separate date values;
        /// nothing in this class compares them or checks their order.
        /// </summary>
        private DateEdit heartStopDateEdit;
        private LayoutControlItem onsetDateItem;
        private DateEdit enterIcuDateEdit;
        private LayoutControlItem diagnosisDateItem;
        private DateEdit leaveIcuDateEdit;
        private LayoutControlItem followUpDateItem;
        private LayoutControlItem treatmentItem;
        private LayoutControlItem riskLevelItem;
        private RadioGroup heartStopToCprGroup;
        private RadioGroup cprToRoscGroup;
        private LayoutControl diagnosisLayout;
        /// <summary>
        /// Numeric SpinEdit fields have no range checks in this class; CheckInput ignores them, so
        /// they can be left at whatever value the editor holds.
        /// </summary>
        private SpinEdit spinEdit4;
        private SpinEdit coolingDurationSpinEdit;
        private SpinEdit rewarmingSpinEdit;
        private MemoEdit nervousDiseaseMemoEdit;
        private ComboBoxEdit comboBoxEdit2;
        private ComboBoxEdit ecgStationaryCombo;
        private ComboBoxEdit vfCombo;
        private ComboBoxEdit pulselessCombo;
        private SpinEdit epinephrineDoseSpin;
        private RadioGroup outsideStopRadioGroup;
        private RadioGroup insideStopReasonGroup;
        private LayoutControlGroup diagnosisGroup;
        private LayoutControlItem historyItem;
        private LayoutControlItem medicationItem;
        private EmptySpaceItem diagnosisSpacer2;
        private EmptySpaceItem diagnosisSpacer3;
        private LayoutControlItem smokingItem;
        private LayoutControlItem drinkingItem;
        private LayoutControlItem exerciseItem;
        private EmptySpaceItem diagnosisSpacer4;
        private EmptySpaceItem diagnosisSpacer5;
        private LayoutControlItem sleepItem;
        private LayoutControlItem heartRateItem;
        private LayoutControlItem systolicItem;
        private LayoutControlItem diastolicItem;
        private EmptySpaceItem diagnosisSpacer6;
        private EmptySpaceItem diagnosisSpacer7;
        private LayoutControlItem weightItem;
        private EmptySpaceItem diagnosisSpacer8;
        private EmptySpaceItem diagnosisSpacer9;
        private LayoutControlItem diagnosisMemoItem;
        private LayoutControlItem classificationItem;
        private EmptySpaceItem diagnosisSpacer10;
        private EmptySpaceItem diagnosisSpacer11;
        private EmptySpaceItem diagnosisSpacer12;
        private EmptySpaceItem diagnosisSpacer13;
        private EmptySpaceItem diagnosisSpacer14;
        private LayoutControlItem stageItem;
        private LayoutControlItem remarkItem;
        private LayoutControlItem complicationItem;
        private EmptySpaceItem trailingSpacer1;
        private LayoutControlItem examItem;
        private LayoutControlItem reportItem;
        private LayoutControlItem scanItem;
        private EmptySpaceItem trailingSpacer2;
        private EmptySpaceItem trailingSpacer3;
        private ComboBoxEdit rhythmUnclearCombo;
        private LayoutControl followUpLayout;
        private DateEdit iabpStartDateEdit;
        private DateEdit iabpEndDateEdit;
        private DateEdit crrtStartDateEdit;
        private DateEdit crrtEndDateEdit;
        private DateEdit ventilatorStartDateEdit;
        private DateEdit ventilatorEndDateEdit;
        private SpinEdit sapsSpinEdit;
        private SpinEdit apacheSpin;
        private ComboBoxEdit shockCombo;
        private ComboBoxEdit rrtCombo;
        private ComboBoxEdit organFailureCombo;
        private MemoEdit eeg24MemoEdit;
        private MemoEdit eeg72Memo;
        private ComboBoxEdit pupillaryReflexCombo;
        private ComboBoxEdit cornealReflexCombo;
        private ComboBoxEdit painReflexCombo;
        private ComboBoxEdit myoclonusCombo;
        private ComboBoxEdit somatosensoryCombo;
        private RadioGroup neuroOutcomeRadioGroup;
        private SpinEdit nse2hSpinEdit;
        private SpinEdit nse12hSpinEdit;
        private SpinEdit nse24hSpinEdit;
        private SpinEdit nse48hSpinEdit;
        private SpinEdit nse72hSpin;
        private LayoutControlGroup followUpGroup;
        private LayoutControlItem visitDateItem;
        private LayoutControlItem visitDateItem2;
        private LayoutControlItem visitDateItem3;
        private LayoutControlItem surgeryDateItem;
        private LayoutControlItem nextVisitItem;
        private LayoutControlItem recoveryDateItem;
        private LayoutControlItem pulseItem;
        private LayoutControlItem temperatureItem;
        private LayoutControlItem followUpTypeItem;
        private LayoutControlItem followUpResultItem;
        private LayoutControlItem followUpStatusItem;
        private LayoutControlItem followUpNoteItem;
        private LayoutControlItem medicationMemoItem;
        private LayoutControlItem medicationNameItem;
        private LayoutControlItem dosageItem;
        private LayoutControlItem frequencyItem;
        private EmptySpaceItem followUpSpacer1;
        private LayoutControlItem routeItem;
        private LayoutControlItem complianceItem;
        private EmptySpaceItem followUpSpacer2;
        private EmptySpaceItem followUpSpacer3;
        private EmptySpaceItem followUpSpacer4;
        private EmptySpaceItem followUpSpacer5;
        private LayoutControlItem adherenceItem;
        private EmptySpaceItem followUpSpacer6;
        private EmptySpaceItem followUpSpacer7;
        private EmptySpaceItem followUpSpacer8;
        private EmptySpaceItem followUpSpacer9;
        private EmptySpaceItem followUpSpacer10;
        private LayoutControlItem bloodSugarItem;
        private LayoutControlItem cholesterolItem;
        private EmptySpaceItem followUpSpacer11;
        private EmptySpaceItem followUpSpacer12;
        private LayoutControlItem hemoglobinItem;
        private LayoutControlItem oxygenItem;
        private EmptySpaceItem followUpSpacer13;
        private EmptySpaceItem followUpSpacer14;
        private LayoutControlItem ldlItem;
        private EmptySpaceItem followUpSpacer15;
        private EmptySpaceItem followUpSpacer16;
        private EmptySpaceItem followUpSpacer17;
        private EmptySpaceItem followUpSpacer18;
        private EmptySpaceItem followUpSpacer19;
        private EmptySpaceItem followUpSpacer20;
        private EmptySpaceItem followUpSpacer21;
        private DateEdit transferDateEdit;
        private LayoutControlItem outcomeDateItem;
        private DateEdit deadDateEdit;
        private LayoutControlItem reviewDateItem;
        /// <summary>
        /// CheckedComboBoxEdit lets the user tick several entries at once, unlike the single-choice
        /// ComboBoxEdit fields; these two are filled by BindCheckedComboItems in LoadFormOptions.
        /// </summary>
        private CheckedComboBoxEdit coolingMethodCombo;
        private CheckedComboBoxEdit cardiovascularCombo;
        private EmptySpaceItem outcomeSpacer1;
        private ComboBoxEdit metabolicDiseaseCombo;
        private ComboBoxEdit respiratoryDiseaseCombo;
        private ComboBoxEdit liverDiseaseCombo;
        private EmptySpaceItem outcomeSpacer2;
        private EmptySpaceItem outcomeSpacer3;
        private SpinEdit defibrillationSpinEdit;
        /// <summary>
        /// HourTimeControl is a custom control from the UI.UI.Control namespace; this form declares
        /// three of them alongside the IABP, CRRT and ventilator date editors.
        /// </summary>
        private MELNEMEX.HeartPatientMis.UI.UI.Control.HourTimeControl iabpDurationControl;
        private LayoutControlItem startTimeItem;
        private MELNEMEX.HeartPatientMis.UI.UI.Control.HourTimeControl crrtDurationControl;
        private LayoutControlItem endTimeItem;
        private MELNEMEX.HeartPatientMis.UI.UI.Control.HourTimeControl ventilatorDurationControl;
        private LayoutControlItem reminderTimeItem;
        /// <summary>
        /// The department combo is the first field CheckInput validates and the only combo
        /// LoadFormOptions gives a default selection.
        /// </summary>
        private ComboBoxEdit departmentCombo;
        private RadioGroup insideStopGroup;
        private LayoutControlItem reminderRadioItem;
        private EmptySpaceItem reminderSpacer1;
        private ComboBoxEdit epilepticusCombo;
        private LayoutControlItem notifyItem;
        private ComboBoxEdit comboBoxEdit20;
        private LayoutControlItem reminderItem;
        private EmptySpaceItem reminderSpacer2;
        private ComboBoxEdit isoelectricComboBox;
        private LayoutControlItem channelItem;
        private ComboBoxEdit extensorCombo;
        private LayoutControlItem priorityItem;
        private ComboBoxEdit somatosensory72Combo;
        private LayoutControlItem languageItem;
        private XtraTabPage attachmentTab;
        private LayoutControl attachmentLayout;
        private LayoutControlGroup attachmentGroup;
        private MemoEdit attachmentNoteEdit;
        private LayoutControlItem attachmentNoteItem;
        /// <summary>
        /// BizAttachment is a control from the attachment UI namespace placed on the attachment tab
        /// next to a MemoEdit note field.
        /// </summary>
        private MELNEMEX.Attachment.UI.BizAttachment attachmentControl;
        private LayoutControlItem attachmentItem;

        /// <summary>
        /// Overrides the base form's input check with three required-field tests run in a fixed
        /// order; the first blank field shows a tip, receives focus and makes the method return
        /// false, so later fields are not checked on that call.
        /// </summary>
        public override bool CheckInput()
        {
            // Never changed below, so reaching the end means all three fields passed and true is
            // returned.
            bool result = true;
            // Trimming first means whitespace-only text counts as blank, for example "   " trims
            // to length 0 and fails. Department is tested first, so with all three fields empty
            // only the department tip appears.
            if (departmentCombo.Text.Trim() == null || departmentCombo.Text.Trim().Length == 0)
            {
                ShowTipMessage("请选择部门");
                departmentCombo.Focus();
                return false;
            }
            // Same blank test for the patient name, reached only once a department is present.
            if (patientNameEdit.Text.Trim() == null || patientNameEdit.Text.Trim().Length == 0)
            {
                ShowTipMessage("请输入姓名");
                patientNameEdit.Focus();
                return false;
            }
            // The number field is the last required field; no other editor on any tab is validated
            // here.
            if (idNumberEdit.Text.Trim() == null || idNumberEdit.Text.Trim().Length == 0)
            {
                ShowTipMessage("请输入编号");
                idNumberEdit.Focus();
                return false;
            }

            return result;
        }

        /// <summary>
        /// Passes each list control to a binding helper together with a key string that selects
        /// which option set it receives; the helpers are shown only through these calls.
        /// </summary>
        private void LoadFormOptions()
        {
            // The department combo is bound first so that its item count can be checked right
            // after.
            BindComboBoxItems(departmentCombo, "产科");//部门科室
            // The default selection is made only when binding produced at least one item, because
            // index 0 does not exist in an empty list; with no items the department stays
            // unselected and CheckInput will report it.
            if (departmentCombo.Properties.Items.Count > 0)
            {
                SetComboSelectedIndex(departmentCombo, 0);
            }
            // Both checked combos are bound with different keys, so each receives its own option
            // set.
            BindCheckedComboItems(coolingMethodCombo, "小患里");
            BindCheckedComboItems(cardiovascularCombo, "0");
            // The outside and inside stop groups use distinct keys and are bound before the
            // remaining radio groups.
            BindRadioGroupItems(outsideStopRadioGroup, "1");
            BindRadioGroupItems(insideStopGroup, "00");
            // insideStopReasonGroup and heartStopToCprGroup are bound with the same key, so both offer the same
            // set of options.
            BindRadioGroupItems(insideStopReasonGroup, "N");
            // The neurological outcome group gets its own key, shared with no other control here.
            BindRadioGroupItems(neuroOutcomeRadioGroup, "S");
            BindRadioGroupItems(heartStopToCprGroup, "N");
            // The last radio group bound uses a key not passed to any other call in this method.
            BindRadioGroupItems(cprToRoscGroup, "血型");
        }
    }

}
