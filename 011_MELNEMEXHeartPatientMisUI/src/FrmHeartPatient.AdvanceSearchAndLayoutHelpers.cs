/*
 * Builds and shows the patient form's advanced search dialog, and reloads patient data when the
 * dialog's criteria change. It also holds a set of static helpers that each cast an object
 * argument to one WinForms or DevExpress type and read or set a single member on it.
 * InitializeSearchColumns creates the dialog on first use and fills its field types, aliases,
 * display columns and labelled column list from the HeartPatient business object. It then
 * subscribes OnConditionChanged, which keeps the incoming condition in searchCondition and calls
 * LoadPatientData. The helpers share no state, and each throws InvalidCastException when given an
 * object of the wrong type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.BLL;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatient : BaseDock
    {
        #region 高级搜索
        /// <summary>
        /// 高级查询
        /// </summary>
        private void InitializeSearchColumns(object sender, EventArgs e)
        {
            // The dialog is built once and kept in advanceSearchForm, so the field setup and the handler
            // hookup below run only on the first open; later opens reuse the same dialog with
            // whatever criteria it still holds.
            if (advanceSearchForm == null)
            {
                advanceSearchForm = new FrmAdvanceSearch();
                // Field types here and the column aliases on the next line both come from the same
                // BLLFactory<HeartPatient>.Instance.
                SetFieldTypeTable(advanceSearchForm, GetFieldTypeList(BLLFactory<HeartPatient>.Instance));
                advanceSearchForm.ColumnNameAlias = BLLFactory<HeartPatient>.Instance.GetColumnNameAlias();
                // The second argument is one comma-separated string of column names, with no
                // spaces around the commas.
                SetSearchDisplayColumns(advanceSearchForm, "PK_ID,CARD_NO,OPERATION_NAME,PATIENT_NAME,SEX,NATION,AGE_YEAR,AGE_MONTH,AGE_DAY,THERAPIST,NURSE,OPERATION_CODE,OPERATION_DATE,PHONE,ADDRESS,CONTACT_NAME,CONTACT_PHONE,CONTACT_ADDRESS,HEIGHT,WEIGHT,CHEST,ANAESTHESIA_METHOD,CONTRAST_AGENTS,APPROACH,DOCTOR_IN_CHARGE,ASSISTANT,OPERATING_ROOM_NURSE,OPERATING_ROOM,ANAESTHESIA_DOCTOR,CIRCULATORY_NURSE,EXTERNAL_DIAMETER_GUIDING,EXTERNAL_DIAMETER_TRACEABLE,OPERATION_TIME_S,OPERATION_TIME_E,CONTRAST_AGENTS_AVERAGE,INTRA_OPERATIVE_COMPLICATION,ACCIDENT_CODE,ACCIDENT_TREATMENT,CAUSE_OF_DEATH,DIFFICULT_OPERATION,EVIDENCE_OF_HIGH_RISK,BLOOD_LOSSML,MAJOR_HEART_EVENTS,ASA_CLASS_PHYSICAL_STATE,HEART_RHYTHM,ECG_ST,HEART_WALL,ECG_PQ,BLOOD_PRESSURE,HEARTRATE,ECG_OTHER,AORTIC_FLOW,USG,EF,DIAGNOSIS_LVBC,DIAGNOSIS_LD,DIAGNOSIS_NIORM,DIAGNOSIS_MI,DIAGNOSIS_DX,DIAGNOSIS_NSTEACS,DIAGNOSIS_OREV,DIAGNOSIS_MD,DIAGNOSIS_OTHER1,DIAGNOSIS_OTHER2,RIGI_CORO_DISE,OPERATION_TYPE,LAST_UPDATER,LAST_UPDATE_DATE");

                // The patient name caption is written out here, while most other entries take
                // their caption from Portal.GlobalControlInstance.GetDictData, looked up by the
                // column's own name; the third argument is true only for SEX and NATION in this
                // list.
                advanceSearchForm.AddColumnListItem("PATIENT_NAME", "病人姓名", false);
                advanceSearchForm.AddColumnListItem("PK_ID", Portal.GlobalControlInstance.GetDictData("PK_ID"), false);
                advanceSearchForm.AddColumnListItem("CARD_NO", Portal.GlobalControlInstance.GetDictData("CARD_NO"), false);
                advanceSearchForm.AddColumnListItem("OPERATION_NAME", Portal.GlobalControlInstance.GetDictData("OPERATION_NAME"), false);
                advanceSearchForm.AddColumnListItem("SEX", Portal.GlobalControlInstance.GetDictData("SEX"), true);
                advanceSearchForm.AddColumnListItem("NATION", Portal.GlobalControlInstance.GetDictData("NATION"), true);
                advanceSearchForm.AddColumnListItem("BLOOD_LOSSML", "失血量(ml)", false);
                advanceSearchForm.AddColumnListItem("MAJOR_HEART_EVENTS", "主要心脏事件", false);
                advanceSearchForm.AddColumnListItem("ASA_CLASS_PHYSICAL_STATE", "ASA 分级·身体状态", false);
                advanceSearchForm.AddColumnListItem("HEART_RHYTHM", Portal.GlobalControlInstance.GetDictData("HEART_RHYTHM"), false);
                advanceSearchForm.AddColumnListItem("ECG_ST", Portal.GlobalControlInstance.GetDictData("ECG_ST"), false);
                advanceSearchForm.AddColumnListItem("HEART_WALL", Portal.GlobalControlInstance.GetDictData("HEART_WALL"), false);
                advanceSearchForm.AddColumnListItem("ECG_PQ", Portal.GlobalControlInstance.GetDictData("ECG_PQ"), false);
                advanceSearchForm.AddColumnListItem("BLOOD_PRESSURE", "血压", false);
                advanceSearchForm.AddColumnListItem("HEARTRATE", "心率", false);
                advanceSearchForm.AddColumnListItem("ECG_OTHER", "心电图、其他", false);
                advanceSearchForm.AddColumnListItem("AORTIC_FLOW", "主动脉(ml/m²)", false);
                advanceSearchForm.AddColumnListItem("USG", "美其功", false);
                advanceSearchForm.AddColumnListItem("EF", "左心室EF", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_LVBC", "诊断(狭窄同比)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_LD", "诊断(左优位)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_NIORM", "诊断(正常)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_MI", "诊断(心肌梗死)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_DX", "诊断(DDX)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_NSTEACS", "诊断(NSTEACS)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_OREV", "诊断(OREV)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_MD", "诊断(MD)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_OTHER1", "诊断(其他1)", false);
                advanceSearchForm.AddColumnListItem("DIAGNOSIS_OTHER2", "诊断(其他2)", false);
                advanceSearchForm.AddColumnListItem("RIGI_CORO_DISE", "有无冠心病", false);
                advanceSearchForm.AddColumnListItem("OPERATION_NAME", "手术名称", false);

                // Subscribing inside the null check attaches OnConditionChanged once; subscribing
                // on every open would add another handler each time, so a single change could
                // trigger several reloads.
                AddConditionChanged(advanceSearchForm, new FrmAdvanceSearch.ConditionChangedEventHandler(OnConditionChanged));
            }
            // Runs on every call, so the existing dialog opens again rather than a new one.
            ShowFormDialog(advanceSearchForm);
        }
        #endregion

        #region 搜索
        /// <summary>
        /// 搜索链接
        /// </summary>
        /// <param name="e">SearchCondition对象</param>
        private void OnConditionChanged(SearchCondition e)
        {
            // The field is assigned before the reload so that anything reading searchCondition
            // during LoadPatientData sees the new criteria rather than the previous ones.
            searchCondition = e;
            LoadPatientData();
        }
        #endregion

        #region 公用
        /// <summary>
        /// Throws InvalidCastException if e does not implement IDisposable and
        /// NullReferenceException if e is null; the same holds for the other helpers below that
        /// cast e and then use it.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        /// <summary>
        /// ISupportInitialize expects a later EndInit on the same object, and none of these helpers
        /// makes that call.
        /// </summary>
        internal static void BeginInitialize(object e)
        {
            ((ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control, which none of
        /// these helpers does.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        /// <summary>
        /// The properties come back typed as object; they are the kind of repository item that
        /// GetCalendarTimeProperties, GetButtons and GetMask accept.
        /// </summary>
        internal static object GetDateEditProperties(object e)
        {
            return ((DateEdit)e).Properties;
        }

        /// <summary>
        /// Takes a date editor's repository item, for example the value returned by
        /// GetDateEditProperties.
        /// </summary>
        internal static object GetCalendarTimeProperties(object e)
        {
            return ((RepositoryItemDateEdit)e).CalendarTimeProperties;
        }

        /// <summary>
        /// The returned repository item is what GetMask reads the mask from.
        /// </summary>
        internal static object GetTextEditProperties(object e)
        {
            return ((TextEdit)e).Properties;
        }

        /// <summary>
        /// The returned repository item is what GetComboBoxItems expects.
        /// </summary>
        internal static object GetComboBoxProperties(object e)
        {
            return ((ComboBoxEdit)e).Properties;
        }

        internal static void SuspendFormLayout(object e)
        {
            ((XtraForm)e).SuspendLayout();
        }

        internal static void SetAnchor(object e, AnchorStyles value)
        {
            ((Control)e).Anchor = value;
        }

        internal static void SetLocation(object e, Point value)
        {
            ((Control)e).Location = value;
        }

        /// <summary>
        /// A null value passes the string cast and sets Name to null, while a non-string value
        /// throws InvalidCastException; the same string casts appear in SetControlText,
        /// SetDisplayColumns, SetPrintTitle and the layout item setters.
        /// </summary>
        internal static void SetControlName(object e, object value)
        {
            ((Control)e).Name = (string)value;
        }

        internal static void SetSize(object e, Size value)
        {
            ((Control)e).Size = value;
        }

        internal static void SetTabIndex(object e, int value)
        {
            ((Control)e).TabIndex = value;
        }

        internal static void SetControlText(object e, object value)
        {
            ((Control)e).Text = (string)value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate, since any other delegate type fails the
        /// cast; each call adds one more subscription, so adding the same handler twice runs it
        /// twice per click.
        /// </summary>
        internal static void AddClickHandler(object e, object handler)
        {
            ((Control)e).Click += (EventHandler)handler;
        }

        /// <summary>
        /// The menu must be a ContextMenuStrip, or null to clear it.
        /// </summary>
        internal static void SetAppendedMenu(object e, object value)
        {
            ((WinGridViewPager)e).AppendedMenu = (ContextMenuStrip)value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, so a missing
        /// entry yields null rather than an exception.
        /// </summary>
        internal static object GetResourceObject(object e, object name)
        {
            return ((ResourceManager)e).GetObject((string)name);
        }

        /// <summary>
        /// The value goes to the pager's DataSource unchanged.
        /// </summary>
        internal static void SetDataSource(object e, object value)
        {
            ((WinGridViewPager)e).DataSource = value;
        }

        /// <summary>
        /// A comma-separated list of column names, in the same form as the list passed to
        /// SetSearchDisplayColumns above.
        /// </summary>
        internal static void SetDisplayColumns(object e, object value)
        {
            ((WinGridViewPager)e).DisplayColumns = (string)value;
        }

        internal static void SetMinimumSize(object e, Size value)
        {
            ((Control)e).MinimumSize = value;
        }

        internal static void SetPrintTitle(object e, object value)
        {
            ((WinGridViewPager)e).PrintTitle = (string)value;
        }

        internal static void SetShowCheckBox(object e, bool value)
        {
            ((WinGridViewPager)e).ShowCheckBox = value;
        }

        internal static void SetShowExportButton(object e, bool value)
        {
            ((WinGridViewPager)e).ShowExportButton = value;
        }

        /// <summary>
        /// Returns the child collection as object; AddControl takes that collection back as its
        /// first argument.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Here e is the collection itself, not the parent control.
        /// </summary>
        internal static void AddControl(object e, object control)
        {
            ((Control.ControlCollection)e).Add((Control)control);
        }

        internal static object GetOptionsCustomizationForm(object e)
        {
            return ((LayoutControl)e).OptionsCustomizationForm;
        }

        /// <summary>
        /// Replaces the layout control's root group with the given LayoutControlGroup.
        /// </summary>
        internal static void SetRootGroup(object e, object value)
        {
            ((LayoutControl)e).Root = (LayoutControlGroup)value;
        }

        internal static void SetEditValue(object e, object value)
        {
            ((BaseEdit)e).EditValue = value;
        }

        internal static object GetButtons(object e)
        {
            return ((RepositoryItemButtonEdit)e).Buttons;
        }

        /// <summary>
        /// buttons must be an array whose element type is EditorButton or derives from it; an
        /// object[] holding buttons fails the cast even though each element would fit.
        /// </summary>
        internal static void AddEditorButtons(object e, object buttons)
        {
            ((EditorButtonCollection)e).AddRange((EditorButton[])buttons);
        }

        /// <summary>
        /// The value must be a boxed KeyShortcut.
        /// </summary>
        internal static void SetCloseUpKey(object e, object value)
        {
            ((RepositoryItemPopupBase)e).CloseUpKey = (KeyShortcut)value;
        }

        internal static void SetPopupBorderStyle(object e, PopupBorderStyles value)
        {
            ((RepositoryItemPopupBase)e).PopupBorderStyle = value;
        }

        internal static void SetStyleController(object e, object value)
        {
            ((BaseControl)e).StyleController = (IStyleController)value;
        }

        internal static void SetImeMode(object e, ImeMode value)
        {
            ((Control)e).ImeMode = value;
        }

        /// <summary>
        /// Pairs with SetEditMask and SetMaskType, which take the returned MaskProperties as their
        /// first argument.
        /// </summary>
        internal static object GetMask(object e)
        {
            return ((RepositoryItemTextEdit)e).Mask;
        }

        internal static void SetEditMask(object e, object value)
        {
            ((MaskProperties)e).EditMask = (string)value;
        }

        internal static void SetMaskType(object e, MaskType value)
        {
            ((MaskProperties)e).MaskType = value;
        }

        internal static object GetComboBoxItems(object e)
        {
            return ((RepositoryItemComboBox)e).Items;
        }

        /// <summary>
        /// items must be an object[], and e is the collection returned by GetComboBoxItems.
        /// </summary>
        internal static void AddComboBoxItems(object e, object items)
        {
            ((ComboBoxItemCollection)e).AddRange((object[])items);
        }

        internal static void SetCustomizationFormText(object e, object value)
        {
            ((BaseLayoutItem)e).CustomizationFormText = (string)value;
        }

        internal static void SetEnableIndentsWithoutBorders(object e, DefaultBoolean value)
        {
            ((LayoutGroup)e).EnableIndentsWithoutBorders = value;
        }

        internal static object GetLayoutGroupItems(object e)
        {
            return ((LayoutControlGroup)e).Items;
        }

        /// <summary>
        /// items must be an array whose element type is BaseLayoutItem or derives from it; e is the
        /// collection returned by GetLayoutGroupItems.
        /// </summary>
        internal static void AddLayoutItems(object e, object items)
        {
            ((BaseItemCollection)e).AddRange((BaseLayoutItem[])items);
        }

        internal static void SetItemLocation(object e, Point value)
        {
            ((BaseLayoutItem)e).Location = value;
        }

        internal static void SetItemName(object e, object value)
        {
            ((BaseLayoutItem)e).Name = (string)value;
        }

        internal static void SetItemSize(object e, Size value)
        {
            ((BaseLayoutItem)e).Size = value;
        }

        internal static void SetItemText(object e, object value)
        {
            ((BaseLayoutItem)e).Text = (string)value;
        }

        internal static void SetItemTextVisible(object e, bool value)
        {
            ((BaseLayoutItem)e).TextVisible = value;
        }

        /// <summary>
        /// Attaches the control to the layout item; a null control passes the cast.
        /// </summary>
        internal static void SetLayoutControl(object e, object control)
        {
            ((LayoutControlItem)e).Control = (Control)control;
        }

        /// <summary>
        /// MaxSize bounds how large the layout item may grow when the layout is resized.
        /// </summary>
        internal static void SetItemMaxSize(object e, Size value)
        {
            ((BaseLayoutItem)e).MaxSize = value;
        }
        #endregion 公用
    }
}
