namespace MELNEMEX.HeartPatientMis.UI
{
    public partial class FrmHeartPatient : MELNEMEX.HeartPatientMis.UI.BaseDock
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEnterICUDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLeaveDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTransferDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTransferHospital = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeadReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeadDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHeartStopToCPR = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCPRToROSC = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReachTarget = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDureTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRewarmingTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCoolingMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNervousDisease = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCardiovascular = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMetabolicDisease = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRespiratoryDisease = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLiverDisease = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOutSideStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInsideStopReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForInsideStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForECGStationary = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVf = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPulseless = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUnclear = new DevExpress.XtraLayout.LayoutControlItem();
            this.SearchCondition1 = new DevExpress.XtraEditors.XtraGroupBox();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.SearchCondition = new MELNEMEX.HeartPatientMis.UI.UCSearchCondition();
            this.PagerInfo = new MELNEMEX.Pager.WinControl.WinGridViewPager();
            this.splitContainerControl2.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnterICUDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLeaveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransferDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransferHospital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeadReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeadDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHeartStopToCPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCPRToROSC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReachTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDureTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRewarmingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCoolingMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNervousDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardiovascular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMetabolicDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRespiratoryDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLiverDisease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutSideStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInsideStopReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInsideStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForECGStationary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPulseless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnclear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchCondition1)).BeginInit();
            this.SearchCondition1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.MinSize = new System.Drawing.Size(50, 24);

            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.PagerInfo);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.DT_SampleDate;
            this.layoutControlItem6.CustomizationFormText = "生命体征－采集风险时间";
            this.layoutControlItem6.Location = new System.Drawing.Point(50, 0);
            this.layoutControlItem6.Name = "ItemForSampleDate";
            this.layoutControlItem6.Size = new System.Drawing.Size(50, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "生命体征－采集风险时间";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForEnterICUDate
            // 
            this.ItemForEnterICUDate.Control = this.DT_EnterICUDate;
            this.ItemForEnterICUDate.CustomizationFormText = "ItemForEnterDateICU";
            this.ItemForEnterICUDate.Location = new System.Drawing.Point(0, 24);
            this.ItemForEnterICUDate.Name = "ItemForEnterDateICU";
            this.ItemForEnterICUDate.Size = new System.Drawing.Size(50, 24);
            this.ItemForEnterICUDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForEnterICUDate.Text = "直视下复苏时间";
            this.ItemForEnterICUDate.TextSize = new System.Drawing.Size(100, 0);
            // 
            // ItemForLeaveDate
            // 
            this.ItemForLeaveDate.Text = "开始CPR时间";
            this.ItemForLeaveDate.Control = this.DT_LeaveDate;
            this.ItemForLeaveDate.CustomizationFormText = "开始CPR时间";
            this.ItemForLeaveDate.Location = new System.Drawing.Point(0, 72);
            this.ItemForLeaveDate.Name = "ItemForLeaveDate";
            this.ItemForLeaveDate.Size = new System.Drawing.Size(50, 24);
            this.ItemForLeaveDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ItemForTransferDate
            // 
            this.ItemForTransferDate.CustomizationFormText = "ItemForTransferDate";
            this.ItemForTransferDate.Control = this.DT_TransferDate;
            this.ItemForTransferDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.ItemForTransferDate.Location = new System.Drawing.Point(0, 54);
            this.ItemForTransferDate.Name = "ItemForTransferDate";
            this.ItemForTransferDate.Size = new System.Drawing.Size(50, 24);
            this.ItemForTransferDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTransferDate.Text = "ItemForTransferDate";
            // 
            // ItemForTransferHospital
            // 
            this.ItemForTransferHospital.Control = this.TXT_TransferHospital;
            this.ItemForTransferHospital.CustomizationFormText = "复苏前转运医院";
            this.ItemForTransferHospital.Location = new System.Drawing.Point(50, 48);
            this.ItemForTransferHospital.Name = "ItemForTransferHospital";
            this.ItemForTransferHospital.Size = new System.Drawing.Size(50, 24);
            this.ItemForTransferHospital.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTransferHospital.Text = "复苏前转运医院";
            this.ItemForTransferHospital.TextSize = new System.Drawing.Size(100, 0);
            // 
            // ItemForDeadReason
            // 
            this.ItemForDeadReason.Control = this.TXT_DeadReason;
            this.ItemForDeadReason.CustomizationFormText = "抽搐（>30s）";
            this.ItemForDeadReason.Location = new System.Drawing.Point(0, 48);
            this.ItemForDeadReason.Name = "ItemForDeadReason";
            this.ItemForDeadReason.Size = new System.Drawing.Size(50, 24);
            this.ItemForDeadReason.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDeadReason.Text = "抽搐（>30s）";
            this.ItemForDeadReason.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForDeadDate
            // 
            this.ItemForDeadDate.Control = this.DT_DeadDate;
            this.ItemForDeadDate.CustomizationFormText = "肢体自发活动";
            this.ItemForDeadDate.Location = new System.Drawing.Point(0, 120);
            this.ItemForDeadDate.Name = "ItemForDeadDate";
            this.ItemForDeadDate.Size = new System.Drawing.Size(50, 24);
            this.ItemForDeadDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDeadDate.Text = "肢体自发活动";
            this.ItemForDeadDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForHeartStopToCPR
            // 
            this.ItemForHeartStopToCPR.CustomizationFormText = "瞳孔";
            this.ItemForHeartStopToCPR.Location = new System.Drawing.Point(0, 144);
            this.ItemForHeartStopToCPR.Name = "ItemForHeartStopToCPR";
            this.ItemForHeartStopToCPR.Size = new System.Drawing.Size(50, 24);
            this.ItemForHeartStopToCPR.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForHeartStopToCPR.Text = "瞳孔";
            this.ItemForHeartStopToCPR.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForCPRToROSC
            // 
            this.ItemForCPRToROSC.CustomizationFormText = "瞳孔反射";
            this.ItemForCPRToROSC.Location = new System.Drawing.Point(50, 144);
            this.ItemForCPRToROSC.Name = "ItemForCPRToROSC";
            this.ItemForCPRToROSC.Size = new System.Drawing.Size(50, 24);
            this.ItemForCPRToROSC.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForCPRToROSC.Text = "瞳孔反射";
            // 
            // ItemForType
            // 
            this.ItemForType.Control = this.TXT_ScleraMorelle;
            this.ItemForType.CustomizationFormText = "巩膜黄染";
            this.ItemForType.Location = new System.Drawing.Point(50, 120);
            this.ItemForType.Name = "ItemForType";
            this.ItemForType.Size = new System.Drawing.Size(50, 24);
            this.ItemForType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForType.Text = "巩膜黄染";
            this.ItemForType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForReachTarget
            // 
            this.ItemForReachTarget.Control = this.TXT_Tremor;
            this.ItemForReachTarget.CustomizationFormText = "心脏震颤";
            this.ItemForReachTarget.Location = new System.Drawing.Point(50, 168);
            this.ItemForReachTarget.Name = "ItemForReachTarget";
            this.ItemForReachTarget.Size = new System.Drawing.Size(50, 24);
            this.ItemForReachTarget.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForReachTarget.Text = "心脏震颤";
            this.ItemForReachTarget.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.ItemForReachTarget.TextSize = new System.Drawing.Size(100, 0);
            // 
            // ItemForDureTime
            // 
            this.ItemForDureTime.Control = this.TXT_Convulsion;
            this.ItemForDureTime.CustomizationFormText = "震颤类型";
            this.ItemForDureTime.Location = new System.Drawing.Point(0, 168);
            this.ItemForDureTime.Name = "ItemForDureTime";
            this.ItemForDureTime.Size = new System.Drawing.Size(50, 24);
            this.ItemForDureTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDureTime.Text = "震颤类型";
            this.ItemForDureTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            ItemForDureTime.MinSize = new System.Drawing.Size(25, 24);
            // 
            // ItemForRewarmingTime
            // 
            this.ItemForRewarmingTime.Control = this.TXT_Cilia;
            this.ItemForRewarmingTime.CustomizationFormText = "ItemForRewarmingTime";
            this.ItemForRewarmingTime.Location = new System.Drawing.Point(0, 192);
            this.ItemForRewarmingTime.Name = "ItemForRewarmingTime";
            this.ItemForRewarmingTime.Size = new System.Drawing.Size(50, 24);
            this.ItemForRewarmingTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForRewarmingTime.Text = "复温时间";
            this.ItemForRewarmingTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForCoolingMethod
            // 
            this.ItemForCoolingMethod.Control = this.TXT_SodiumRetention;
            this.ItemForCoolingMethod.CustomizationFormText = "体内钠潴留";
            this.ItemForCoolingMethod.Location = new System.Drawing.Point(50, 240);
            this.ItemForCoolingMethod.Name = "ItemForCoolingMethod";
            this.ItemForCoolingMethod.Size = new System.Drawing.Size(50, 24);
            this.ItemForCoolingMethod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForCoolingMethod.Text = "体内钠潴留";
            this.ItemForCoolingMethod.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForNervousDisease
            // 
            this.ItemForNervousDisease.Control = this.TXT_BloodAmylase;
            this.ItemForNervousDisease.CustomizationFormText = "血尿淀粉酶";
            this.ItemForNervousDisease.Location = new System.Drawing.Point(50, 216);
            this.ItemForNervousDisease.Name = "ItemForNervousDisease";
            this.ItemForNervousDisease.Size = new System.Drawing.Size(50, 24);
            this.ItemForNervousDisease.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForNervousDisease.Text = "血尿淀粉酶";
            this.ItemForNervousDisease.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForCardiovascular
            // 
            this.ItemForCardiovascular.CustomizationFormText = "误吸";
            this.ItemForCardiovascular.Location = new System.Drawing.Point(50, 192);
            this.ItemForCardiovascular.Name = "ItemForCardiovascular";
            this.ItemForCardiovascular.Size = new System.Drawing.Size(50, 24);
            this.ItemForCardiovascular.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForCardiovascular.Text = "误吸";
            // 
            // ItemForMetabolicDisease
            // 
            this.ItemForMetabolicDisease.Control = this.TXT_MetabolicDisease;
            this.ItemForMetabolicDisease.CustomizationFormText = "血糖";
            this.ItemForMetabolicDisease.Location = new System.Drawing.Point(50, 264);
            this.ItemForMetabolicDisease.Name = "ItemForMetabolicDisease";
            this.ItemForMetabolicDisease.Size = new System.Drawing.Size(50, 24);
            this.ItemForMetabolicDisease.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMetabolicDisease.Text = "血糖";
            this.ItemForMetabolicDisease.TextSize = new System.Drawing.Size(100, 0);
            // 
            // ItemForRespiratoryDisease
            // 
            this.ItemForRespiratoryDisease.Control = this.TXT_Hypotension;
            this.ItemForRespiratoryDisease.CustomizationFormText = "低血压";
            this.ItemForRespiratoryDisease.Location = new System.Drawing.Point(0, 264);
            this.ItemForRespiratoryDisease.Name = "ItemForRespiratoryDisease";
            this.ItemForRespiratoryDisease.Size = new System.Drawing.Size(50, 24);
            this.ItemForRespiratoryDisease.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForRespiratoryDisease.Text = "低血压";
            this.ItemForRespiratoryDisease.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            ItemForRespiratoryDisease.MinSize = new System.Drawing.Size(25, 24);
            // 
            // ItemForLiverDisease
            // 
            this.ItemForLiverDisease.Control = this.TXT_Hypoglycemia;
            this.ItemForLiverDisease.CustomizationFormText = "低血钾";
            this.ItemForLiverDisease.Location = new System.Drawing.Point(0, 240);
            this.ItemForLiverDisease.Name = "ItemForLiverDisease";
            this.ItemForLiverDisease.Size = new System.Drawing.Size(50, 24);
            this.ItemForLiverDisease.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForLiverDisease.Text = "低血钾";
            this.ItemForLiverDisease.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            ItemForLiverDisease.MinSize = new System.Drawing.Size(25, 24);
            // 
            // ItemForOutSideStop
            // 
            this.ItemForOutSideStop.Control = this.TXT_OutSideStop;
            this.ItemForOutSideStop.CustomizationFormText = "低血钙";
            this.ItemForOutSideStop.Location = new System.Drawing.Point(50, 336);
            this.ItemForOutSideStop.Name = "ItemForOutSideStop";
            this.ItemForOutSideStop.Size = new System.Drawing.Size(50, 24);
            this.ItemForOutSideStop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOutSideStop.Text = "低血钙";
            this.ItemForOutSideStop.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.ItemForOutSideStop.TextSize = new System.Drawing.Size(100, 0);
            // 
            // ItemForInsideStopReason
            // 
            this.ItemForInsideStopReason.Control = this.TXT_InsideStopReason;
            this.ItemForInsideStopReason.CustomizationFormText = "感染";
            this.ItemForInsideStopReason.Location = new System.Drawing.Point(0, 360);
            this.ItemForInsideStopReason.Name = "ItemForInsideStopReason";
            this.ItemForInsideStopReason.Size = new System.Drawing.Size(50, 24);
            this.ItemForInsideStopReason.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForInsideStopReason.Text = "感染";
            this.ItemForInsideStopReason.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForInsideStop
            // 
            this.ItemForInsideStop.Control = this.TXT_InsideStop;
            this.ItemForInsideStop.CustomizationFormText = "上消化道出血";
            this.ItemForInsideStop.Location = new System.Drawing.Point(0, 336);
            this.ItemForInsideStop.Name = "ItemForInsideStop";
            this.ItemForInsideStop.Size = new System.Drawing.Size(50, 24);
            this.ItemForInsideStop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForInsideStop.Text = "上消化道出血";
            this.ItemForInsideStop.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForECGStationary
            // 
            this.ItemForECGStationary.Control = this.TXT_UpperGIBleeding;
            this.ItemForECGStationary.CustomizationFormText = "偏瘫";
            this.ItemForECGStationary.Location = new System.Drawing.Point(50, 312);
            this.ItemForECGStationary.Name = "ItemForECGStationary";
            this.ItemForECGStationary.Size = new System.Drawing.Size(50, 24);
            this.ItemForECGStationary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForECGStationary.Text = "偏瘫";
            // 
            // ItemForVf
            // 
            this.ItemForVf.Control = this.TXT_Hemiplegia;
            this.ItemForVf.CustomizationFormText = "偏身感觉障碍";
            this.ItemForVf.Location = new System.Drawing.Point(50, 288);
            this.ItemForVf.Name = "ItemForVf";
            this.ItemForVf.Size = new System.Drawing.Size(50, 24);
            this.ItemForVf.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForVf.Text = "偏身感觉障碍";
            this.ItemForVf.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.ItemForVf.TextSize = new System.Drawing.Size(100, 0);
            // 
            // ItemForVt
            // 
            this.ItemForVt.Control = this.TXT_HemiSensoryDisorder;
            this.ItemForVt.CustomizationFormText = "失语";
            this.ItemForVt.Location = new System.Drawing.Point(0, 288);
            this.ItemForVt.Name = "ItemForVt";
            this.ItemForVt.Size = new System.Drawing.Size(50, 24);
            this.ItemForVt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForVt.Text = "失语";
            this.ItemForVt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            ItemForVt.MinSize = new System.Drawing.Size(25, 24);
            // 
            // ItemForPulseless
            // 
            this.ItemForPulseless.Control = this.TXT_Aphasia;
            this.ItemForPulseless.CustomizationFormText = "肢体活动障碍";
            this.ItemForPulseless.Location = new System.Drawing.Point(50, 384);
            this.ItemForPulseless.Name = "ItemForPulseless";
            this.ItemForPulseless.Size = new System.Drawing.Size(50, 24);
            this.ItemForPulseless.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPulseless.Text = "肢体活动障碍";
            this.ItemForPulseless.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            // 
            // ItemForUnclear
            // 
            this.ItemForUnclear.Control = this.TXT_Unclear;
            this.ItemForUnclear.CustomizationFormText = "其他（补充说明没有的检查项目）";
            this.ItemForUnclear.Location = new System.Drawing.Point(50, 360);
            this.ItemForUnclear.Name = "ItemForUnclear";
            this.ItemForUnclear.Size = new System.Drawing.Size(50, 24);
            this.ItemForUnclear.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForUnclear.Text = "其他（补充说明没有的检查项目）";
            this.ItemForUnclear.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.ItemForUnclear.TextSize = new System.Drawing.Size(100, 0);
            // 
            // SearchCondition1
            // 
            this.SearchCondition1.Controls.Add(this.SearchCondition);
            this.SearchCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchCondition1.Location = new System.Drawing.Point(0, 0);
            this.SearchCondition1.Name = "SearchCondition1";
            this.SearchCondition1.Size = new System.Drawing.Size(773, 182);
            this.SearchCondition1.TabIndex = 81;
            this.SearchCondition1.Text = "检索条件";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Horizontal = true;
            this.splitContainerControl1.SplitterPosition = 182;
            // 
            // SearchCondition
            // 
            this.SearchCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchCondition.Location = new System.Drawing.Point(2, 20);
            this.SearchCondition.Name = "SearchCondition";
            this.SearchCondition.Size = new System.Drawing.Size(769, 160);
            this.SearchCondition.TabIndex = 83;
            this.SearchCondition.Text = "检索条件";
            // 
            // PagerInfo
            // 
            this.PagerInfo.BindingTableData = null;
            this.PagerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PagerInfo.EditForm = null;
            this.PagerInfo.EnableDelete = true;
            this.PagerInfo.EnableEdit = false;
            this.PagerInfo.EnableExport = false;
            this.PagerInfo.EnableImport = false;
            this.PagerInfo.EnableRefresh = true;
            this.PagerInfo.ExportCaption = null;
            this.PagerInfo.ExportFileName = null;
            this.PagerInfo.GridView1PageIndex = 0;
            this.PagerInfo.GridView1RowSelectIndex = 0;
            this.PagerInfo.HelpText = "提示信息...";
            this.PagerInfo.Location = new System.Drawing.Point(0, 0);
            this.PagerInfo.LockUser = null;
            this.PagerInfo.LockUserAllowEditField = "allowedit";
            this.PagerInfo.LockUserField = "username";
            this.PagerInfo.LockUserNotAllowDeleteFunc = null;
            this.PagerInfo.LockUserNotAllowEditFunc = null;
            this.PagerInfo.MemoryColumnWidth = false;
            this.PagerInfo.Name = "PagerInfo";
            this.PagerInfo.PageBuilder = null;
            this.PagerInfo.PageCurrent = 1;
            this.PagerInfo.PageSize = 15;
            this.PagerInfo.PageSplitternDistance = 30;
            this.PagerInfo.PrimaryKeyField = null;
            this.PagerInfo.SortField = null;
            this.PagerInfo.SortOrder = null;
            this.PagerInfo.TabIndex = 0;
            this.PagerInfo.Title = "数据列表";
            this.PagerInfo.UserLogID = null;
            this.PagerInfo.UserName = null;
            this.PagerInfo.UseSelectCalc = true;
            this.PagerInfo.OnPageChanged += new System.EventHandler(this.FrmHeartPatient_OnPageChanged);
            this.PagerInfo.OnStartExport += new System.EventHandler(this.FrmHeartPatient_OnStartExport);
            this.PagerInfo.OnEditSelected += new System.EventHandler(this.FrmHeartPatient_OnEditSelected);
            this.PagerInfo.OnAddNew += new System.EventHandler(this.FrmHeartPatient_OnAddNew);
            this.PagerInfo.OnDeleteSelected += new System.EventHandler(this.FrmHeartPatient_OnDeleteSelected);
            this.PagerInfo.OnRefresh += new System.EventHandler(this.FrmHeartPatient_OnRefresh);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Panel1.Controls.Add(this.SearchCondition1);
            this.splitContainerControl2.Panel2.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Size = new System.Drawing.Size(773, 668);
            this.splitContainerControl2.SplitterPosition = 48;
            this.splitContainerControl2.TabIndex = 82;
            this.splitContainerControl2.Text = "splitContainerControl1";
            // 
            // FrmHeartPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 712);
            this.Controls.Add(this.splitContainerControl2);
            this.Name = "FrmHeartPatient";
            this.splitContainerControl2.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnterICUDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLeaveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransferDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransferHospital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeadReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeadDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHeartStopToCPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCPRToROSC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReachTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDureTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRewarmingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCoolingMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNervousDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCardiovascular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMetabolicDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRespiratoryDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLiverDisease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOutSideStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInsideStopReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInsideStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForECGStationary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPulseless)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnclear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchCondition1)).EndInit();
            this.SearchCondition1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnterICUDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLeaveDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTransferDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTransferHospital;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeadReason;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeadDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHeartStopToCPR;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCPRToROSC;
        private DevExpress.XtraLayout.LayoutControlItem ItemForType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReachTarget;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDureTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRewarmingTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCoolingMethod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNervousDisease;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCardiovascular;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMetabolicDisease;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRespiratoryDisease;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLiverDisease;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutSideStop;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInsideStopReason;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInsideStop;
        private DevExpress.XtraLayout.LayoutControlItem ItemForECGStationary;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVf;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPulseless;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnclear;
        private DevExpress.XtraEditors.XtraGroupBox SearchCondition1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// 检索条件
        /// </summary>
        public MELNEMEX.HeartPatientMis.UI.UCSearchCondition SearchCondition;
        /// <summary>
        /// 列表数据
        /// </summary>
        public MELNEMEX.Pager.WinControl.WinGridViewPager PagerInfo;
    }
}
