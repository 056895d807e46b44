/*
 * Builds and reads the form that edits one HeartPatientInfo record, on top of BaseEditForm.
 * EditSetValue stamps the entity's creation fields, clears old bindings and error marks, then
 * binds each editor's EditValue to one entity property. GetEditData works the other way: it takes
 * bsInfo's current item, copies every editor into it, stamps the modifier fields, runs Validator
 * and puts each property's error on its control. CheckDataOnSave only reads those marks, so it
 * reflects the last GetEditData or EditSetValue. The calculate button fills DureTime in hours from
 * two time-of-day texts.
 */
using DevExpress.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.DictionaryDx.Control;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;
using MELNEMEX.HeartPatientMis.IService;
using MELNEMEX.HeartPatientMis.UI.UI.Control;
using MELNEMEX.HeartPatientMis.Util;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraGrid.Views.Base;
namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmEditHeartPatient : BaseEditForm
    {
        /// <summary>
        /// Adds no setup of its own beyond calling the parameterless BaseEditForm constructor.
        /// </summary>
        public FrmEditHeartPatient() : base() { }

        #region 编辑
        /// <summary>
        /// Prepares the editors for one record, and the order of steps matters. Creation fields are
        /// stamped first. Then the old bindings and error marks are removed. Only after that are
        /// the new bindings added, one per entity property, each naming the editor property
        /// EditValue and a property of the binding source.
        /// </summary>
        public override void EditSetValue()
        {
            // Stamps AddUserID, AddTime and Status on EntityInfo through the override further
            // down, so those values are set before any editor is bound.
            CJBaseSetValue(EntityInfo);
            // Removing the existing bindings first keeps a repeated EditSetValue call from
            // stacking a second set of bindings for the same properties on top of the previous
            // record's.
            MainLayoutControl.DataBindings.Clear();
            // Wipes error marks left by an earlier GetEditData. CheckDataOnSave reads only
            // dxErrorProvider.HasErrors, so without this step a newly filled record would start
            // out already failing.
            dxErrorProvider.ClearErrors();
            // DataSourceUpdateMode.OnPropertyChanged asks for the source property to be written as
            // soon as the bound value changes, instead of waiting for the control to be validated.
            // Every binding below uses the same mode and passes true as the fourth argument.
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "EnterICUDate", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "LeaveDate", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "TransferDate", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "DeadDate", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "HeartStopToCPR", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "CPRToROSC", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "ReachTarget", true, DataSourceUpdateMode.OnPropertyChanged));
            // DureTime is also the value that som overwrites in dtDureTime when the calculate
            // button is clicked.
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "DureTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "RewarmingTime", true, DataSourceUpdateMode.OnPropertyChanged));
            // CoolingMethod and the disease fields that follow are bound through EditValue here
            // and read back in GetEditData with a direct string cast.
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "CoolingMethod", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "NervousDisease", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Cardiovascular", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "MetabolicDisease", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "RespiratoryDisease", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "LiverDisease", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "OutSideStop", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "InsideStopReason", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "InsideStop", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "ECGStationary", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Vf", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Vt", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Pulseless", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Unclear", true, DataSourceUpdateMode.OnPropertyChanged));
            // DefibrillationTimes is bound through EditValue like the others, but GetEditData
            // reads it back from the editor's Text and converts it to an int.
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "DefibrillationTimes", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "EpinephrineDose", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Saps", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Apache", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Shock", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Rrt", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "OrganFailure", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "IABPStartTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "IABPEndTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", tctIABPDuration, "IABPDuration", true, DataSourceUpdateMode.OnPropertyChanged));

            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "CRRTStartTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "CRRTEndTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", tctCRRTDuration, "CRRTDuration", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "VentilatorStartTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "VentilatorEndTime", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", tctVentilatorDuration, "VentilatorDuration", true, DataSourceUpdateMode.OnPropertyChanged));
            // The NSE readings at 2, 12, 24, 48 and 72 hours are bound one by one. GetEditData
            // later reads them back as decimals in the same order.
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "NSE2h", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "NSE12h", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "NSE24h", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "NSE48h", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "NSE72h", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Myoclonus", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Epilepticus", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Eeg24", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "EEG24Burst", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "EEG24Isoelectric", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Somatosensory", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "PupillaryReflex", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "CornealReflex", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "PainReflex", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Extensor", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Somatosensory72", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Eeg72", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "SixMonthNeuroStatus", true, DataSourceUpdateMode.OnPropertyChanged));
            MainLayoutControl.DataBindings.Add(LayoutControlExtendToControl.GetBinding("EditValue", bsInfo, "Note", true, DataSourceUpdateMode.OnPropertyChanged));

        }



        /// <summary>
        /// Turns the editors back into an entity for saving. It returns the entity whatever the
        /// validation outcome. Failures are reported only by the error marks it leaves on the
        /// controls, which CheckDataOnSave then checks.
        /// </summary>
        public override object GetEditData()
        {
            // bsInfo.Current is the item at the binding source's current position, or null when
            // its list is empty. An item of any other type makes this cast throw
            // InvalidCastException.
            HeartPatientInfo _currentInfo = (HeartPatientInfo)bsInfo.Current;
            // The entity that GetEntity returns replaces the local reference. Every explicit
            // assignment below runs after it, so for those properties the value read straight from
            // the editor is the one that stays.
            _currentInfo = MELNEMEX.Framework.ControlUtil.StringControlUtil.GetEntity(MainLayoutControl, _currentInfo);
            // Modifier stamps use the form's current user and local time from DateTime.Now. They
            // record when the data is read, not when editing began.
            _currentInfo.ModifyUserID = CurrentUserID;
            _currentInfo.ModifyTime = DateTime.Now;
            _currentInfo.UserName = CurrentUserName;     //用户名
            // The DateTime property of a date editor gives its minimum value when EditValue is
            // null, so an empty date editor does not stop the fields below from being read.
            _currentInfo.EnterICUDate = dtEnterICUDate.DateTime; //进入ICU时间
            _currentInfo.LeaveDate = dtLeaveDate.DateTime;  //离开ICU时间
            _currentInfo.TransferDate = dtTransferDate.DateTime;//转出时间
            _currentInfo.DeadDate = dtDeadDate.DateTime;//死亡时间
            // A direct cast of EditValue gives null when the editor is empty and throws
            // InvalidCastException when it holds anything other than a string. The same holds for
            // every string read below. These two are the time-of-day texts that som joins to the
            // death date.
            _currentInfo.HeartStopToCPR = (string)dtHeartStopToCPR.EditValue;//心跳停止时间
            _currentInfo.CPRToROSC = (string)dtCPRToROSC.EditValue;//CPR开始到自主循环恢复开始

            // ReachTarget, DureTime and RewarmingTime are read as decimals, not as times. DureTime
            // holds the hours that som writes into dtDureTime.
            _currentInfo.ReachTarget = ((decimal)dtReachTarget.Value);//达到目标体温时间
            _currentInfo.DureTime = ((decimal)dtDureTime.Value);//持续时间
            _currentInfo.RewarmingTime = ((decimal)dtRewarmingTime.Value);//复温开始时间
            _currentInfo.CoolingMethod = (string)dtCoolingMethod.EditValue;//降温方式
            _currentInfo.NervousDisease = (string)dtNervousDisease.EditValue;//神经系统疾病
            _currentInfo.Cardiovascular = (string)dtCardiovascular.EditValue;//心血管疾病
            _currentInfo.MetabolicDisease = (string)dtMetabolicDisease.EditValue;//代谢系统疾病
            _currentInfo.RespiratoryDisease = (string)dtRespiratoryDisease.EditValue;//呼吸系统疾病
            _currentInfo.LiverDisease = (string)dtLiverDisease.EditValue;//肝功能衰竭
            _currentInfo.OutSideStop = (string)dtOutSideStop.EditValue;//心脏停跳时是否有人在旁目击
            _currentInfo.InsideStopReason = (string)dtInsideStopReason.EditValue;//发生于院外心跳停止的目击者 其他
            _currentInfo.InsideStop = (string)dtInsideStop.EditValue;//病人发生心脏停跳时目击者是谁

            _currentInfo.ECGStationary = (string)dtECGStationary.EditValue;//心电图首次检测节律
            _currentInfo.Vf = (string)dtVf.EditValue;//心电图1心室颤动(VF)
            _currentInfo.Vt = (string)dtVt.EditValue;//心电图1室性心律过速(VT)
            _currentInfo.Pulseless = (string)dtPulseless.EditValue;//心电图1无脉性电活动(PEA)
            _currentInfo.Unclear = (string)dtUnclear.EditValue;//心电图1无法识别的节律(心脏停搏)
            // Unlike the decimal fields, the count comes from the editor's Text and is turned into
            // an int by the ToInt32 extension, called with 0 as its argument.
            _currentInfo.DefibrillationTimes = dtDefibrillationTimes.Text.ToInt32(0);//除颤次数
            _currentInfo.EpinephrineDose = ((decimal)dtEpinephrineDose.Value);//肾上腺素剂量
            _currentInfo.Saps = ((decimal)dtSaps.Value);//ICU治疗24小时内SAPS II 评分
            _currentInfo.Apache = ((decimal)dtApache.Value);//ICU治疗24小时内Apache II 评分
            _currentInfo.Shock = (string)dtShock.EditValue;//心源性休克
            _currentInfo.Rrt = (string)dtRrt.EditValue;//RRT(CRRT/间歇性透析) 方式
            _currentInfo.OrganFailure = (string)dtOrganFailure.EditValue;//器官功能衰竭类型
            // The IABP, CRRT and ventilator start and end times are read through DateTime, the
            // same way as the ICU dates above. Each duration is read as a decimal from its own tct
            // editor.
            _currentInfo.IABPStartTime = dtIABPStartTime.DateTime;//IABP开始时间
            _currentInfo.IABPEndTime = dtIABPEndTime.DateTime;//IABP结束时间
            _currentInfo.IABPDuration = ((decimal)tctIABPDuration.Value);//IABP持续时长

            _currentInfo.CRRTStartTime = dtCRRTStartTime.DateTime;//CRRT开始时间
            _currentInfo.CRRTEndTime = dtCRRTEndTime.DateTime;//CRRT结束时间
            _currentInfo.CRRTDuration = ((decimal)tctCRRTDuration.Value);//CRRT持续时长
            _currentInfo.VentilatorStartTime = dtVentilatorStartTime.DateTime;//呼吸机开始时间
            _currentInfo.VentilatorEndTime = dtVentilatorEndTime.DateTime;//呼吸机结束时间
            _currentInfo.VentilatorDuration = ((decimal)tctVentilatorDuration.Value);//呼吸机持续时长


            // The five NSE values are read through Value as decimals, in the same 2-to-72-hour
            // order as their bindings.
            _currentInfo.NSE2h = ((decimal)dtNSE2h.Value);//NSE 2小时
            _currentInfo.NSE12h = ((decimal)dtNSE12h.Value);//NSE 12小时
            _currentInfo.NSE24h = ((decimal)dtNSE24h.Value);//NSE 24小时
            _currentInfo.NSE48h = ((decimal)dtNSE48h.Value);//NSE 48小时
            _currentInfo.NSE72h = ((decimal)dtNSE72h.Value);//NSE 72小时
            // From here to Note, every remaining field is read by a direct string cast of its
            // editor's EditValue.
            _currentInfo.Myoclonus = (string)dtMyoclonus.EditValue;//肌阵挛体征
            _currentInfo.Epilepticus = (string)dtEpilepticus.EditValue;//癫痫持续状态
            _currentInfo.Eeg24 = (string)dtEeg24.EditValue;//复温后EEG阶段 反应性
            _currentInfo.EEG24Burst = (string)dtEEG24Burst.EditValue;//复温后EEG阶段 爆发抑制
            _currentInfo.EEG24Isoelectric = (string)dtEEG24Isoelectric.EditValue;//复温后EEG阶段 等电位
            _currentInfo.Somatosensory = (string)dtSomatosensory.EditValue;//体感诱发电位
            _currentInfo.PupillaryReflex = (string)dtPupillaryReflex.EditValue;//瞳孔对光反射
            _currentInfo.CornealReflex = (string)dtCornealReflex.EditValue;//角膜反射
            _currentInfo.PainReflex = (string)dtPainReflex.EditValue;//疼痛反射
            _currentInfo.Extensor = (string)dtExtensor.EditValue;//疼痛刺激瞳孔反射
            _currentInfo.Somatosensory72 = (string)dtSomatosensory72.EditValue;//体感诱发电位 72小时
            _currentInfo.Eeg72 = (string)dtEeg72.EditValue;//72小时EEG(恢复反应: 有无清醒时节律)
            _currentInfo.SixMonthNeuroStatus = (string)dtSixMonthNeuroStatus.EditValue;//6个月随访 神经功能结局
            _currentInfo.Note = (string)dtNote.EditValue;//备注
            // This assignment runs after the AddTime stamp made by CJBaseSetValue in EditSetValue,
            // so the entity returned carries the time of this read as its AddTime.
            _currentInfo.AddTime = DateTime.Now; //添加时间

            // The new list is only a starting value. IsValid's out parameter replaces it, so
            // errors ends up holding whatever the Validator produced.
            IList<ValidationError> errors = new List<ValidationError>();
            // The bool result of IsValid is discarded. Everything after this point works from the
            // errors list alone.
            Validator.IsValid(_currentInfo, out errors);
            // Each property's message is looked up by name and set on the control that edits it,
            // and the ID error is shown on txtRegisterCode. Every control is set on each call, not
            // only the failing ones, so marks from an earlier read are replaced by this read's
            // results.
            dxErrorProvider.SetError(txtRegisterCode, errors.GetErrorByPropertyName("ID"));
            dxErrorProvider.SetError(dtEnterICUDate, errors.GetErrorByPropertyName("EnterICUDate"));
            dxErrorProvider.SetError(dtLeaveDate, errors.GetErrorByPropertyName("LeaveDate"));
            dxErrorProvider.SetError(dtTransferDate, errors.GetErrorByPropertyName("TransferDate"));
            dxErrorProvider.SetError(dtDeadDate, errors.GetErrorByPropertyName("DeadDate"));
            dxErrorProvider.SetError(dtHeartStopToCPR, errors.GetErrorByPropertyName("HeartStopToCPR"));
            dxErrorProvider.SetError(dtCPRToROSC, errors.GetErrorByPropertyName("CPRToROSC"));
            dxErrorProvider.SetError(dtReachTarget, errors.GetErrorByPropertyName("ReachTarget"));
            dxErrorProvider.SetError(dtDureTime, errors.GetErrorByPropertyName("DureTime"));
            dxErrorProvider.SetError(dtRewarmingTime, errors.GetErrorByPropertyName("RewarmingTime"));
            dxErrorProvider.SetError(dtCoolingMethod, errors.GetErrorByPropertyName("CoolingMethod"));
            dxErrorProvider.SetError(dtNervousDisease, errors.GetErrorByPropertyName("NervousDisease"));
            dxErrorProvider.SetError(dtCardiovascular, errors.GetErrorByPropertyName("Cardiovascular"));
            dxErrorProvider.SetError(dtMetabolicDisease, errors.GetErrorByPropertyName("MetabolicDisease"));
            dxErrorProvider.SetError(dtRespiratoryDisease, errors.GetErrorByPropertyName("RespiratoryDisease"));
            dxErrorProvider.SetError(dtLiverDisease, errors.GetErrorByPropertyName("LiverDisease"));
            dxErrorProvider.SetError(dtOutSideStop, errors.GetErrorByPropertyName("OutSideStop"));
            dxErrorProvider.SetError(dtInsideStopReason, errors.GetErrorByPropertyName("InsideStopReason"));
            dxErrorProvider.SetError(dtInsideStop, errors.GetErrorByPropertyName("InsideStop"));
            dxErrorProvider.SetError(dtECGStationary, errors.GetErrorByPropertyName("ECGStationary"));
            dxErrorProvider.SetError(dtVf, errors.GetErrorByPropertyName("Vf"));
            dxErrorProvider.SetError(dtVt, errors.GetErrorByPropertyName("Vt"));
            dxErrorProvider.SetError(dtPulseless, errors.GetErrorByPropertyName("Pulseless"));
            dxErrorProvider.SetError(dtUnclear, errors.GetErrorByPropertyName("Unclear"));
            dxErrorProvider.SetError(dtDefibrillationTimes, errors.GetErrorByPropertyName("DefibrillationTimes"));
            dxErrorProvider.SetError(dtEpinephrineDose, errors.GetErrorByPropertyName("EpinephrineDose"));
            dxErrorProvider.SetError(dtSaps, errors.GetErrorByPropertyName("Saps"));
            dxErrorProvider.SetError(dtApache, errors.GetErrorByPropertyName("Apache"));
            dxErrorProvider.SetError(dtShock, errors.GetErrorByPropertyName("Shock"));
            dxErrorProvider.SetError(dtRrt, errors.GetErrorByPropertyName("Rrt"));
            dxErrorProvider.SetError(dtOrganFailure, errors.GetErrorByPropertyName("OrganFailure"));
            dxErrorProvider.SetError(dtIABPStartTime, errors.GetErrorByPropertyName("IABPStartTime"));
            dxErrorProvider.SetError(dtIABPEndTime, errors.GetErrorByPropertyName("IABPEndTime"));
            // Errors for the three durations go on the tct editors the durations were read from,
            // not on the start or end time editors.
            dxErrorProvider.SetError(tctIABPDuration, errors.GetErrorByPropertyName("IABPDuration"));
            dxErrorProvider.SetError(dtCRRTStartTime, errors.GetErrorByPropertyName("CRRTStartTime"));
            dxErrorProvider.SetError(dtCRRTEndTime, errors.GetErrorByPropertyName("CRRTEndTime"));
            dxErrorProvider.SetError(tctCRRTDuration, errors.GetErrorByPropertyName("CRRTDuration"));
            dxErrorProvider.SetError(dtVentilatorStartTime, errors.GetErrorByPropertyName("VentilatorStartTime"));
            dxErrorProvider.SetError(dtVentilatorEndTime, errors.GetErrorByPropertyName("VentilatorEndTime"));
            dxErrorProvider.SetError(tctVentilatorDuration, errors.GetErrorByPropertyName("VentilatorDuration"));
            dxErrorProvider.SetError(dtNSE2h, errors.GetErrorByPropertyName("NSE2h"));
            dxErrorProvider.SetError(dtNSE12h, errors.GetErrorByPropertyName("NSE12h"));
            dxErrorProvider.SetError(dtNSE24h, errors.GetErrorByPropertyName("NSE24h"));
            dxErrorProvider.SetError(dtNSE48h, errors.GetErrorByPropertyName("NSE48h"));
            dxErrorProvider.SetError(dtNSE72h, errors.GetErrorByPropertyName("NSE72h"));
            dxErrorProvider.SetError(dtMyoclonus, errors.GetErrorByPropertyName("Myoclonus"));
            dxErrorProvider.SetError(dtEpilepticus, errors.GetErrorByPropertyName("Epilepticus"));
            dxErrorProvider.SetError(dtEeg24, errors.GetErrorByPropertyName("Eeg24"));
            dxErrorProvider.SetError(dtEEG24Burst, errors.GetErrorByPropertyName("EEG24Burst"));
            dxErrorProvider.SetError(dtEEG24Isoelectric, errors.GetErrorByPropertyName("EEG24Isoelectric"));
            dxErrorProvider.SetError(dtSomatosensory, errors.GetErrorByPropertyName("Somatosensory"));
            dxErrorProvider.SetError(dtPupillaryReflex, errors.GetErrorByPropertyName("PupillaryReflex"));
            dxErrorProvider.SetError(dtCornealReflex, errors.GetErrorByPropertyName("CornealReflex"));
            dxErrorProvider.SetError(dtPainReflex, errors.GetErrorByPropertyName("PainReflex"));
            dxErrorProvider.SetError(dtExtensor, errors.GetErrorByPropertyName("Extensor"));
            dxErrorProvider.SetError(dtSomatosensory72, errors.GetErrorByPropertyName("Somatosensory72"));
            dxErrorProvider.SetError(dtEeg72, errors.GetErrorByPropertyName("Eeg72"));
            dxErrorProvider.SetError(dtSixMonthNeuroStatus, errors.GetErrorByPropertyName("SixMonthNeuroStatus"));
            dxErrorProvider.SetError(dtNote, errors.GetErrorByPropertyName("Note"));

            // The same entity is returned even if errors were found above. Turning the marks into
            // a refusal is left to CheckDataOnSave.
            return _currentInfo;
        }

        #endregion

        #region 保存

        /// <summary>
        /// Does no validation of its own and looks only at dxErrorProvider. It therefore reflects
        /// the marks left by the last GetEditData, or none if EditSetValue has cleared them since.
        /// For example, if the Validator reported an error for Saps, dtSaps carries a mark,
        /// HasErrors is true and the save message is returned.
        /// </summary>
        protected override string CheckDataOnSave()
        {
            if (dxErrorProvider.HasErrors)
            {
                return Variables.SaveErrorInfo;
            };
            // Null is returned when no control carries an error mark.
            return null;
        }

        #endregion 保存

        #region 方法扩展，子类必须重写
        /// <summary>
        /// 基础信息赋值
        /// </summary>
        /// <param name="info"></param>
        protected override void CJBaseSetValue(Entity.VEntityInfo info)
        {
            // EditSetValue passes EntityInfo here each time it fills the form, so AddUserID is the
            // current user and AddTime is the moment of filling. Status is set to the enabled
            // constant from MELNEMEX.Pager.Entity.Variables, named in full here.
            info.AddUserID = CurrentUserID;
            info.AddTime = DateTime.Now;
            info.Status = MELNEMEX.Pager.Entity.Variables.EntityCommonStatus.STATUS_ENABLED;
        }

        #endregion


        /// <summary>
        /// Runs the calculation steps in this order. An exception thrown inside som is not caught
        /// there, so it ends the handler before the later calls run.
        /// </summary>
        private void BtnCalc_Click(object sender, EventArgs e)
        {
            som();
            SetAPACHE(); 
            SetSAPS();
            SetIABPHour();
            SetVentilatorHour();
            SetCRRTHour();
        }
        /// <summary>
        /// Computes the duration in hours between two time-of-day texts and writes it into
        /// dtDureTime. Both texts are anchored to the calendar day of the death-date editor.
        /// </summary>
        void som()
        {
            // Only the date part of this value is used, because ToShortDateString drops the time
            // before the texts are appended.
            DateTime dt = dtDeadDate.DateTime;

            // ToShortDateString formats with the current culture and Convert.ToDateTime parses
            // with the current culture, so the joined string round-trips under one culture. If the
            // appended text cannot be read as a time, Convert.ToDateTime throws FormatException,
            // which som does not catch.
            DateTime dd =Convert.ToDateTime( dt.ToShortDateString() + " " + dtCPRToROSC.Text);
            // This text is joined to the same calendar date, so both ends of the interval share
            // the date of the death-date editor.
            DateTime d1 = Convert.ToDateTime(dt.ToShortDateString() + " " + dtHeartStopToCPR.Text);
            // Worked example: a heart-stop text of 08:10 and a CPR-to-ROSC text of 08:40 give d1
            // at 08:10 and dd at 08:40. That makes ts1 thirty minutes, and dtDureTime receives
            // 0.5.
            TimeSpan ts1 = dd - d1;
            // The whole span goes into the numeric editor, in hours (the unit DureTime is held
            // in), so no part of it is dropped. A negative span gives a negative number.
            this.dtDureTime.Value = (decimal)ts1.TotalHours;
        }
        private void SetAPACHE()
        {
            decimal total = 0;
           
            this.dtApache.Value = total;
        }

        private void SetSAPS()
        {
            decimal total = 0;
            
            this.dtSaps.Value = total;
        }
        void SetIABPHour() {
            try
            {
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError("日期发生错误,"+ex.Message);
            }
        }
        void SetVentilatorHour() {
            try
            {
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError("日期发生错误," + ex.Message);
            }
        }
        void SetCRRTHour()
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError("日期发生错误," + ex.Message);
            }
        }
    }
}
