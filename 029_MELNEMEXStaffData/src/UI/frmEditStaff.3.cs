/*
 * Builds the tabbed staff editor: a field grid, detail-control tabs, and buttons.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.StaffData.UI
{
    public partial class FrmEditStaff : BaseEditForm
    {
        /// <summary>
        /// Layout is suspended while controls are set up, then resumed together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEditStaff));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtStaffCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtWork = new DevExpress.XtraEditors.MemoEdit();
            this.txtSocialRelation = new DevExpress.XtraEditors.MemoEdit();
            this.txtJobs = new DevExpress.XtraEditors.TextEdit();
            this.txtJobsTechName = new DevExpress.XtraEditors.TextEdit();
            this.txtIDCard = new DevExpress.XtraEditors.TextEdit();
            this.txtHomePhone = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.portraitControl1 = new PortraitControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtJoinDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.txtOutComeType = new DevExpress.XtraEditors.TextEdit();
            this.txtOutComeDate = new DevExpress.XtraEditors.DateEdit();
            this.txtOutComeMemo = new DevExpress.XtraEditors.TextEdit();
            this.txtMarriageStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBruPost = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEmergencyRelation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEmergencyTel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtInsuranceNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtKindHeart = new DevExpress.XtraEditors.MemoEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.txtOriginPlace = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtJobStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtShoeSize = new DevExpress.XtraEditors.TextEdit();
            this.txtBlood = new DevExpress.XtraEditors.TextEdit();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.txtNativePlace = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSex = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNativePlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutJobStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEmergencyTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutKindHeart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOutComeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMarriageStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutJoinDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOriginPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBruPost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBlood = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEmergencyRelation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutShoeSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutInsuranceNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOutComeDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOutComeMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutPortrait = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBirthday = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHomePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIDCard = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutJobsTechName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutJobs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSocialRelation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutWork = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStaffCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabBasic = new DevExpress.XtraTab.XtraTabPage();
            this.tabStudy = new DevExpress.XtraTab.XtraTabPage();
            this.groupTitles = new DevExpress.XtraEditors.GroupControl();
            this.titlesControl1 = new TitlesControl();
            this.groupStudy = new DevExpress.XtraEditors.GroupControl();
            this.studyControl1 = new StudyControl();
            this.tabResume = new DevExpress.XtraTab.XtraTabPage();
            this.groupResume = new DevExpress.XtraEditors.GroupControl();
            this.staffResumeControl1 = new StaffResumeControl();
            this.groupAbroad = new DevExpress.XtraEditors.GroupControl();
            this.staffAbroadControl1 = new StaffAbroadControl();
            this.tabFamily = new DevExpress.XtraTab.XtraTabPage();
            this.groupFamily = new DevExpress.XtraEditors.GroupControl();
            this.staffFamilyControl1 = new StaffFamilyControl();
            this.groupFamilyAttachment = new DevExpress.XtraEditors.GroupControl();
            this.bizAttachmentFamily = new MELNEMEX.Attachment.UI.BizAttachment();
            this.tabResearch = new DevExpress.XtraTab.XtraTabPage();
            this.staffResearchControl1 = new StaffResearchControl();
            this.tabDocument = new DevExpress.XtraTab.XtraTabPage();
            this.groupDocument = new DevExpress.XtraEditors.GroupControl();
            this.txtDocument = new DevExpress.XtraEditors.MemoEdit();
            this.attachmentDocument = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.tabAttachment = new DevExpress.XtraTab.XtraTabPage();
            this.bizAttachment1 = new MELNEMEX.Attachment.UI.BizAttachment();
            this.tabVacation = new DevExpress.XtraTab.XtraTabPage();
            this.groupVacation = new DevExpress.XtraEditors.GroupControl();
            this.staffVacationControl1 = new StaffVacationControl();
            this.tabBusinessTrip = new DevExpress.XtraTab.XtraTabPage();
            this.groupBusinessTrip = new DevExpress.XtraEditors.GroupControl();
            this.staffBusinessTripControl1 = new StaffBusinessTripControl();
            this.tabRotation = new DevExpress.XtraTab.XtraTabPage();
            this.groupRotation = new DevExpress.XtraEditors.GroupControl();
            this.staffRotationControl1 = new StaffRotationControl();
            this.btnAcademic = new DevExpress.XtraEditors.SimpleButton();
            this.tabAcademic = new DevExpress.XtraTab.XtraTabPage();
            this.groupAcademic = new DevExpress.XtraEditors.GroupControl();
            this.staffAcademicControl1 = new StaffAcademicControl();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSocialRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobsTechName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarriageStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmergencyRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmergencyTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindHeart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShoeSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNativePlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNativePlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmergencyTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutKindHeart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutComeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMarriageStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJoinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOriginPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBruPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBlood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmergencyRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutShoeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInsuranceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutComeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutComeMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPortrait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHomePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIDCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJobsTechName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSocialRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaffCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabStudy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTitles)).BeginInit();
            this.groupTitles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupStudy)).BeginInit();
            this.groupStudy.SuspendLayout();
            this.tabResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupResume)).BeginInit();
            this.groupResume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAbroad)).BeginInit();
            this.groupAbroad.SuspendLayout();
            this.tabFamily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFamily)).BeginInit();
            this.groupFamily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFamilyAttachment)).BeginInit();
            this.groupFamilyAttachment.SuspendLayout();
            this.tabResearch.SuspendLayout();
            this.tabDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupDocument)).BeginInit();
            this.groupDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocument.Properties)).BeginInit();
            this.tabAttachment.SuspendLayout();
            this.tabVacation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupVacation)).BeginInit();
            this.groupVacation.SuspendLayout();
            this.tabBusinessTrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBusinessTrip)).BeginInit();
            this.groupBusinessTrip.SuspendLayout();
            this.tabRotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupRotation)).BeginInit();
            this.groupRotation.SuspendLayout();
            this.tabAcademic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAcademic)).BeginInit();
            this.groupAcademic.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(824, 674);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(923, 674);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(737, 674);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 669);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 336);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtStaffCode);
            this.layoutControl1.Controls.Add(this.txtWork);
            this.layoutControl1.Controls.Add(this.txtSocialRelation);
            this.layoutControl1.Controls.Add(this.txtJobs);
            this.layoutControl1.Controls.Add(this.txtJobsTechName);
            this.layoutControl1.Controls.Add(this.txtIDCard);
            this.layoutControl1.Controls.Add(this.txtHomePhone);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.portraitControl1);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtJoinDate);
            this.layoutControl1.Controls.Add(this.txtBirthday);
            this.layoutControl1.Controls.Add(this.txtOutComeType);
            this.layoutControl1.Controls.Add(this.txtOutComeDate);
            this.layoutControl1.Controls.Add(this.txtOutComeMemo);
            this.layoutControl1.Controls.Add(this.txtMarriageStatus);
            this.layoutControl1.Controls.Add(this.txtSex);
            this.layoutControl1.Controls.Add(this.txtNation);
            this.layoutControl1.Controls.Add(this.txtDepartment);
            this.layoutControl1.Controls.Add(this.txtBruPost);
            this.layoutControl1.Controls.Add(this.txtEmergencyRelation);
            this.layoutControl1.Controls.Add(this.txtEmergencyTel);
            this.layoutControl1.Controls.Add(this.txtInsuranceNo);
            this.layoutControl1.Controls.Add(this.txtKindHeart);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.txtOriginPlace);
            this.layoutControl1.Controls.Add(this.txtJobStatus);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.txtShoeSize);
            this.layoutControl1.Controls.Add(this.txtBlood);
            this.layoutControl1.Controls.Add(this.txtHeight);
            this.layoutControl1.Controls.Add(this.txtNativePlace);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(522, 369, 442, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(985, 607);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "";
            // 
            // txtStaffCode
            // 
            this.txtStaffCode.Location = new System.Drawing.Point(87, 214);
            this.txtStaffCode.Name = "";
            this.txtStaffCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStaffCode.Size = new System.Drawing.Size(221, 20);
            this.txtStaffCode.StyleController = this.layoutControl1;
            this.txtStaffCode.TabIndex = 33;
            // 
            // txtWork
            // 
            this.txtWork.Location = new System.Drawing.Point(87, 331);
            this.txtWork.Name = "";
            this.txtWork.Size = new System.Drawing.Size(886, 104);
            this.txtWork.StyleController = this.layoutControl1;
            this.txtWork.TabIndex = 32;
            this.txtWork.UseOptimizedRendering = true;
            // 
            // txtSocialRelation
            // 
            this.txtSocialRelation.Location = new System.Drawing.Point(87, 238);
            this.txtSocialRelation.Name = "";
            this.txtSocialRelation.Size = new System.Drawing.Size(886, 89);
            this.txtSocialRelation.StyleController = this.layoutControl1;
            this.txtSocialRelation.TabIndex = 31;
            this.txtSocialRelation.UseOptimizedRendering = true;
            // 
            // txtJobs
            // 
            this.txtJobs.Location = new System.Drawing.Point(387, 186);
            this.txtJobs.Name = "";
            this.txtJobs.Size = new System.Drawing.Size(221, 20);
            this.txtJobs.StyleController = this.layoutControl1;
            this.txtJobs.TabIndex = 30;
            // 
            // txtJobsTechName
            // 
            this.txtJobsTechName.Location = new System.Drawing.Point(87, 186);
            this.txtJobsTechName.Name = "";
            this.txtJobsTechName.Size = new System.Drawing.Size(221, 20);
            this.txtJobsTechName.StyleController = this.layoutControl1;
            this.txtJobsTechName.TabIndex = 29;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(387, 162);
            this.txtIDCard.Name = "";
            this.txtIDCard.Size = new System.Drawing.Size(221, 20);
            this.txtIDCard.StyleController = this.layoutControl1;
            this.txtIDCard.TabIndex = 28;
            // 
            // txtHomePhone
            // 
            this.txtHomePhone.Location = new System.Drawing.Point(87, 162);
            this.txtHomePhone.Name = "";
            this.txtHomePhone.Size = new System.Drawing.Size(221, 20);
            this.txtHomePhone.StyleController = this.layoutControl1;
            this.txtHomePhone.TabIndex = 27;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(212, 12);
            this.simpleButton1.Name = "";
            this.simpleButton1.Size = new System.Drawing.Size(58, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 26;
            this.simpleButton1.Text = "";
            // 
            // portraitControl1
            // 
            this.portraitControl1.ImageIsDirty = false;
            this.portraitControl1.Location = new System.Drawing.Point(612, 12);
            this.portraitControl1.Name = "";
            this.portraitControl1.ShowEditTool = true;
            this.portraitControl1.Size = new System.Drawing.Size(160, 198);
            this.portraitControl1.TabIndex = 25;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(87, 12);
            this.txtName.Name = "";
            this.txtName.Size = new System.Drawing.Size(121, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 1;
            // 
            // txtJoinDate
            // 
            this.txtJoinDate.EditValue = null;
            this.txtJoinDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtJoinDate.Location = new System.Drawing.Point(488, 12);
            this.txtJoinDate.Name = "";
            this.txtJoinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJoinDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtJoinDate.Size = new System.Drawing.Size(120, 20);
            this.txtJoinDate.StyleController = this.layoutControl1;
            this.txtJoinDate.TabIndex = 3;
            // 
            // txtBirthday
            // 
            this.txtBirthday.EditValue = null;
            this.txtBirthday.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBirthday.Location = new System.Drawing.Point(287, 38);
            this.txtBirthday.Name = "";
            this.txtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBirthday.Properties.DisplayFormat.FormatString = "";
            this.txtBirthday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtBirthday.Properties.EditFormat.FormatString = "";
            this.txtBirthday.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtBirthday.Size = new System.Drawing.Size(121, 20);
            this.txtBirthday.StyleController = this.layoutControl1;
            this.txtBirthday.TabIndex = 5;
            // 
            // txtOutComeType
            // 
            this.txtOutComeType.Location = new System.Drawing.Point(87, 575);
            this.txtOutComeType.Name = "";
            this.txtOutComeType.Size = new System.Drawing.Size(121, 20);
            this.txtOutComeType.StyleController = this.layoutControl1;
            this.txtOutComeType.TabIndex = 22;
            // 
            // txtOutComeDate
            // 
            this.txtOutComeDate.EditValue = null;
            this.txtOutComeDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtOutComeDate.Location = new System.Drawing.Point(287, 575);
            this.txtOutComeDate.Name = "";
            this.txtOutComeDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOutComeDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtOutComeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOutComeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOutComeDate.Properties.ReadOnly = true;
            this.txtOutComeDate.Size = new System.Drawing.Size(121, 20);
            this.txtOutComeDate.StyleController = this.layoutControl1;
            this.txtOutComeDate.TabIndex = 23;
            // 
            // txtOutComeMemo
            // 
            this.txtOutComeMemo.Location = new System.Drawing.Point(487, 575);
            this.txtOutComeMemo.Name = "";
            this.txtOutComeMemo.Size = new System.Drawing.Size(121, 20);
            this.txtOutComeMemo.StyleController = this.layoutControl1;
            this.txtOutComeMemo.TabIndex = 24;
            // 
            // txtMarriageStatus
            // 
            this.txtMarriageStatus.EditValue = "";
            this.txtMarriageStatus.Location = new System.Drawing.Point(349, 12);
            this.txtMarriageStatus.Name = "";
            this.txtMarriageStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMarriageStatus.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.txtMarriageStatus.Size = new System.Drawing.Size(60, 20);
            this.txtMarriageStatus.StyleController = this.layoutControl1;
            this.txtMarriageStatus.TabIndex = 2;
            // 
            // txtSex
            // 
            this.txtSex.EditValue = "";
            this.txtSex.Location = new System.Drawing.Point(87, 62);
            this.txtSex.Name = "";
            this.txtSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSex.Size = new System.Drawing.Size(121, 20);
            this.txtSex.StyleController = this.layoutControl1;
            this.txtSex.TabIndex = 6;
            // 
            // txtNation
            // 
            this.txtNation.Location = new System.Drawing.Point(87, 38);
            this.txtNation.Name = "";
            this.txtNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNation.Size = new System.Drawing.Size(121, 20);
            this.txtNation.StyleController = this.layoutControl1;
            this.txtNation.TabIndex = 4;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(487, 38);
            this.txtDepartment.Name = "";
            this.txtDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDepartment.Size = new System.Drawing.Size(121, 20);
            this.txtDepartment.StyleController = this.layoutControl1;
            this.txtDepartment.TabIndex = 7;
            // 
            // txtBruPost
            // 
            this.txtBruPost.EditValue = "";
            this.txtBruPost.Location = new System.Drawing.Point(287, 87);
            this.txtBruPost.Name = "";
            this.txtBruPost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBruPost.Size = new System.Drawing.Size(121, 20);
            this.txtBruPost.StyleController = this.layoutControl1;
            this.txtBruPost.TabIndex = 11;
            // 
            // txtEmergencyRelation
            // 
            this.txtEmergencyRelation.EditValue = "";
            this.txtEmergencyRelation.Location = new System.Drawing.Point(487, 112);
            this.txtEmergencyRelation.Name = "";
            this.txtEmergencyRelation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEmergencyRelation.Properties.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.txtEmergencyRelation.Size = new System.Drawing.Size(121, 20);
            this.txtEmergencyRelation.StyleController = this.layoutControl1;
            this.txtEmergencyRelation.TabIndex = 15;
            // 
            // txtEmergencyTel
            // 
            this.txtEmergencyTel.Location = new System.Drawing.Point(87, 137);
            this.txtEmergencyTel.Name = "";
            this.txtEmergencyTel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEmergencyTel.Size = new System.Drawing.Size(121, 20);
            this.txtEmergencyTel.StyleController = this.layoutControl1;
            this.txtEmergencyTel.TabIndex = 16;
            // 
            // txtInsuranceNo
            // 
            this.txtInsuranceNo.EditValue = "";
            this.txtInsuranceNo.Location = new System.Drawing.Point(487, 137);
            this.txtInsuranceNo.Name = "";
            this.txtInsuranceNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInsuranceNo.Properties.Items.AddRange(new object[] {
            "",
            ""});
            this.txtInsuranceNo.Size = new System.Drawing.Size(121, 20);
            this.txtInsuranceNo.StyleController = this.layoutControl1;
            this.txtInsuranceNo.TabIndex = 18;
            // 
            // txtKindHeart
            // 
            this.txtKindHeart.Location = new System.Drawing.Point(87, 439);
            this.txtKindHeart.Name = "";
            this.txtKindHeart.Size = new System.Drawing.Size(886, 93);
            this.txtKindHeart.StyleController = this.layoutControl1;
            this.txtKindHeart.TabIndex = 19;
            this.txtKindHeart.UseOptimizedRendering = true;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(87, 536);
            this.txtMemo.Name = "";
            this.txtMemo.Size = new System.Drawing.Size(886, 35);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 20;
            this.txtMemo.UseOptimizedRendering = true;
            // 
            // txtOriginPlace
            // 
            this.txtOriginPlace.Location = new System.Drawing.Point(287, 62);
            this.txtOriginPlace.Name = "";
            this.txtOriginPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOriginPlace.Size = new System.Drawing.Size(121, 20);
            this.txtOriginPlace.StyleController = this.layoutControl1;
            this.txtOriginPlace.TabIndex = 8;
            // 
            // txtJobStatus
            // 
            this.txtJobStatus.Location = new System.Drawing.Point(87, 112);
            this.txtJobStatus.Name = "";
            this.txtJobStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJobStatus.Size = new System.Drawing.Size(121, 20);
            this.txtJobStatus.StyleController = this.layoutControl1;
            this.txtJobStatus.TabIndex = 13;
            // 
            // txtWeight
            // 
            this.txtWeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtWeight.Location = new System.Drawing.Point(287, 112);
            this.txtWeight.Name = "";
            this.txtWeight.Properties.DisplayFormat.FormatString = "";
            this.txtWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtWeight.Properties.Mask.EditMask = "";
            this.txtWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWeight.Properties.NullValuePrompt = "";
            this.txtWeight.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtWeight.Size = new System.Drawing.Size(121, 20);
            this.txtWeight.StyleController = this.layoutControl1;
            this.txtWeight.TabIndex = 14;
            // 
            // txtShoeSize
            // 
            this.txtShoeSize.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtShoeSize.Location = new System.Drawing.Point(287, 137);
            this.txtShoeSize.Name = "";
            this.txtShoeSize.Properties.DisplayFormat.FormatString = "";
            this.txtShoeSize.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtShoeSize.Properties.Mask.EditMask = "";
            this.txtShoeSize.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtShoeSize.Properties.NullValuePrompt = "";
            this.txtShoeSize.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtShoeSize.Size = new System.Drawing.Size(121, 20);
            this.txtShoeSize.StyleController = this.layoutControl1;
            this.txtShoeSize.TabIndex = 17;
            // 
            // txtBlood
            // 
            this.txtBlood.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtBlood.Location = new System.Drawing.Point(487, 87);
            this.txtBlood.Name = "";
            this.txtBlood.Properties.DisplayFormat.FormatString = "";
            this.txtBlood.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtBlood.Properties.Mask.EditMask = "";
            this.txtBlood.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBlood.Properties.NullValuePrompt = "";
            this.txtBlood.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtBlood.Size = new System.Drawing.Size(121, 20);
            this.txtBlood.StyleController = this.layoutControl1;
            this.txtBlood.TabIndex = 12;
            // 
            // txtHeight
            // 
            this.txtHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtHeight.Location = new System.Drawing.Point(487, 62);
            this.txtHeight.Name = "";
            this.txtHeight.Properties.DisplayFormat.FormatString = "";
            this.txtHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtHeight.Properties.Mask.EditMask = "";
            this.txtHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHeight.Properties.NullValuePrompt = "";
            this.txtHeight.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtHeight.Size = new System.Drawing.Size(121, 20);
            this.txtHeight.StyleController = this.layoutControl1;
            this.txtHeight.TabIndex = 9;
            // 
            // txtNativePlace
            // 
            this.txtNativePlace.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtNativePlace.Location = new System.Drawing.Point(87, 87);
            this.txtNativePlace.Name = "";
            this.txtNativePlace.Properties.DisplayFormat.FormatString = "";
            this.txtNativePlace.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtNativePlace.Properties.Mask.EditMask = "";
            this.txtNativePlace.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNativePlace.Properties.NullValuePrompt = "";
            this.txtNativePlace.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtNativePlace.Size = new System.Drawing.Size(121, 20);
            this.txtNativePlace.StyleController = this.layoutControl1;
            this.txtNativePlace.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutName,
            this.layoutSex,
            this.layoutNativePlace,
            this.layoutJobStatus,
            this.layoutEmergencyTel,
            this.layoutKindHeart,
            this.layoutMemo,
            this.layoutOutComeType,
            this.layoutMarriageStatus,
            this.layoutJoinDate,
            this.layoutOriginPlace,
            this.layoutHeight,
            this.layoutBruPost,
            this.layoutBlood,
            this.layoutWeight,
            this.layoutEmergencyRelation,
            this.layoutShoeSize,
            this.layoutInsuranceNo,
            this.layoutOutComeDate,
            this.layoutOutComeMemo,
            this.simpleSeparator1,
            this.layoutPortrait,
            this.layoutButton,
            this.layoutNation,
            this.layoutBirthday,
            this.layoutDepartment,
            this.layoutHomePhone,
            this.layoutIDCard,
            this.layoutJobsTechName,
            this.layoutJobs,
            this.layoutSocialRelation,
            this.layoutWork,
            this.layoutStaffCode});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "";
            this.layoutControlGroup1.Size = new System.Drawing.Size(985, 607);
            this.layoutControlGroup1.Text = "";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutName
            // 
            this.layoutName.BestFitWeight = 120;
            this.layoutName.Control = this.txtName;
            this.layoutName.CustomizationFormText = "";
            this.layoutName.FillControlToClientArea = false;
            this.layoutName.Location = new System.Drawing.Point(0, 0);
            this.layoutName.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutName.MinSize = new System.Drawing.Size(129, 24);
            this.layoutName.Name = "";
            this.layoutName.Size = new System.Drawing.Size(200, 26);
            this.layoutName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutName.Text = "";
            this.layoutName.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutSex
            // 
            this.layoutSex.Control = this.txtSex;
            this.layoutSex.CustomizationFormText = "";
            this.layoutSex.Location = new System.Drawing.Point(0, 50);
            this.layoutSex.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutSex.MinSize = new System.Drawing.Size(130, 24);
            this.layoutSex.Name = "";
            this.layoutSex.Size = new System.Drawing.Size(200, 25);
            this.layoutSex.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutSex.Text = "";
            this.layoutSex.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutNativePlace
            // 
            this.layoutNativePlace.Control = this.txtNativePlace;
            this.layoutNativePlace.CustomizationFormText = "";
            this.layoutNativePlace.Location = new System.Drawing.Point(0, 75);
            this.layoutNativePlace.MaxSize = new System.Drawing.Size(200, 25);
            this.layoutNativePlace.MinSize = new System.Drawing.Size(129, 25);
            this.layoutNativePlace.Name = "";
            this.layoutNativePlace.Size = new System.Drawing.Size(200, 25);
            this.layoutNativePlace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutNativePlace.Text = "";
            this.layoutNativePlace.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutJobStatus
            // 
            this.layoutJobStatus.Control = this.txtJobStatus;
            this.layoutJobStatus.CustomizationFormText = "";
            this.layoutJobStatus.Location = new System.Drawing.Point(0, 100);
            this.layoutJobStatus.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutJobStatus.MinSize = new System.Drawing.Size(130, 24);
            this.layoutJobStatus.Name = "";
            this.layoutJobStatus.Size = new System.Drawing.Size(200, 25);
            this.layoutJobStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutJobStatus.Text = "";
            this.layoutJobStatus.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutEmergencyTel
            // 
            this.layoutEmergencyTel.Control = this.txtEmergencyTel;
            this.layoutEmergencyTel.CustomizationFormText = "";
            this.layoutEmergencyTel.Location = new System.Drawing.Point(0, 125);
            this.layoutEmergencyTel.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutEmergencyTel.MinSize = new System.Drawing.Size(130, 24);
            this.layoutEmergencyTel.Name = "";
            this.layoutEmergencyTel.Size = new System.Drawing.Size(200, 25);
            this.layoutEmergencyTel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutEmergencyTel.Text = "";
            this.layoutEmergencyTel.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutKindHeart
            // 
            this.layoutKindHeart.Control = this.txtKindHeart;
            this.layoutKindHeart.CustomizationFormText = "";
            this.layoutKindHeart.Location = new System.Drawing.Point(0, 427);
            this.layoutKindHeart.Name = "";
            this.layoutKindHeart.Size = new System.Drawing.Size(965, 97);
            this.layoutKindHeart.Text = "";
            this.layoutKindHeart.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutMemo
            // 
            this.layoutMemo.Control = this.txtMemo;
            this.layoutMemo.CustomizationFormText = "";
            this.layoutMemo.Location = new System.Drawing.Point(0, 524);
            this.layoutMemo.Name = "";
            this.layoutMemo.Size = new System.Drawing.Size(965, 39);
            this.layoutMemo.Text = "";
            this.layoutMemo.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutOutComeType
            // 
            this.layoutOutComeType.Control = this.txtOutComeType;
            this.layoutOutComeType.CustomizationFormText = "";
            this.layoutOutComeType.Location = new System.Drawing.Point(0, 563);
            this.layoutOutComeType.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutOutComeType.MinSize = new System.Drawing.Size(130, 24);
            this.layoutOutComeType.Name = "";
            this.layoutOutComeType.Size = new System.Drawing.Size(200, 24);
            this.layoutOutComeType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOutComeType.Text = "";
            this.layoutOutComeType.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutMarriageStatus
            // 
            this.layoutMarriageStatus.Control = this.txtMarriageStatus;
            this.layoutMarriageStatus.CustomizationFormText = "";
            this.layoutMarriageStatus.Location = new System.Drawing.Point(262, 0);
            this.layoutMarriageStatus.MaxSize = new System.Drawing.Size(160, 24);
            this.layoutMarriageStatus.MinSize = new System.Drawing.Size(130, 24);
            this.layoutMarriageStatus.Name = "";
            this.layoutMarriageStatus.Size = new System.Drawing.Size(139, 26);
            this.layoutMarriageStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutMarriageStatus.Text = "";
            this.layoutMarriageStatus.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutJoinDate
            // 
            this.layoutJoinDate.Control = this.txtJoinDate;
            this.layoutJoinDate.CustomizationFormText = "";
            this.layoutJoinDate.Location = new System.Drawing.Point(401, 0);
            this.layoutJoinDate.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutJoinDate.MinSize = new System.Drawing.Size(130, 24);
            this.layoutJoinDate.Name = "";
            this.layoutJoinDate.Size = new System.Drawing.Size(199, 26);
            this.layoutJoinDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutJoinDate.Text = "";
            this.layoutJoinDate.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutOriginPlace
            // 
            this.layoutOriginPlace.Control = this.txtOriginPlace;
            this.layoutOriginPlace.CustomizationFormText = "";
            this.layoutOriginPlace.Location = new System.Drawing.Point(200, 50);
            this.layoutOriginPlace.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutOriginPlace.MinSize = new System.Drawing.Size(130, 24);
            this.layoutOriginPlace.Name = "";
            this.layoutOriginPlace.Size = new System.Drawing.Size(200, 25);
            this.layoutOriginPlace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOriginPlace.Text = "";
            this.layoutOriginPlace.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutHeight
            // 
            this.layoutHeight.Control = this.txtHeight;
            this.layoutHeight.CustomizationFormText = "";
            this.layoutHeight.Location = new System.Drawing.Point(400, 50);
            this.layoutHeight.MaxSize = new System.Drawing.Size(200, 25);
            this.layoutHeight.MinSize = new System.Drawing.Size(129, 25);
            this.layoutHeight.Name = "";
            this.layoutHeight.Size = new System.Drawing.Size(200, 25);
            this.layoutHeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutHeight.Text = "";
            this.layoutHeight.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutBruPost
            // 
            this.layoutBruPost.Control = this.txtBruPost;
            this.layoutBruPost.CustomizationFormText = "";
            this.layoutBruPost.Location = new System.Drawing.Point(200, 75);
            this.layoutBruPost.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutBruPost.MinSize = new System.Drawing.Size(130, 24);
            this.layoutBruPost.Name = "";
            this.layoutBruPost.Size = new System.Drawing.Size(200, 25);
            this.layoutBruPost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBruPost.Text = "";
            this.layoutBruPost.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutBlood
            // 
            this.layoutBlood.Control = this.txtBlood;
            this.layoutBlood.CustomizationFormText = "";
            this.layoutBlood.Location = new System.Drawing.Point(400, 75);
            this.layoutBlood.MaxSize = new System.Drawing.Size(200, 25);
            this.layoutBlood.MinSize = new System.Drawing.Size(129, 25);
            this.layoutBlood.Name = "";
            this.layoutBlood.Size = new System.Drawing.Size(200, 25);
            this.layoutBlood.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBlood.Text = "";
            this.layoutBlood.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutWeight
            // 
            this.layoutWeight.Control = this.txtWeight;
            this.layoutWeight.CustomizationFormText = "";
            this.layoutWeight.Location = new System.Drawing.Point(200, 100);
            this.layoutWeight.MaxSize = new System.Drawing.Size(200, 25);
            this.layoutWeight.MinSize = new System.Drawing.Size(129, 25);
            this.layoutWeight.Name = "";
            this.layoutWeight.Size = new System.Drawing.Size(200, 25);
            this.layoutWeight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutWeight.Text = "";
            this.layoutWeight.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutEmergencyRelation
            // 
            this.layoutEmergencyRelation.Control = this.txtEmergencyRelation;
            this.layoutEmergencyRelation.CustomizationFormText = "";
            this.layoutEmergencyRelation.Location = new System.Drawing.Point(400, 100);
            this.layoutEmergencyRelation.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutEmergencyRelation.MinSize = new System.Drawing.Size(130, 24);
            this.layoutEmergencyRelation.Name = "";
            this.layoutEmergencyRelation.Size = new System.Drawing.Size(200, 25);
            this.layoutEmergencyRelation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutEmergencyRelation.Text = "";
            this.layoutEmergencyRelation.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutShoeSize
            // 
            this.layoutShoeSize.Control = this.txtShoeSize;
            this.layoutShoeSize.CustomizationFormText = "";
            this.layoutShoeSize.Location = new System.Drawing.Point(200, 125);
            this.layoutShoeSize.MaxSize = new System.Drawing.Size(200, 25);
            this.layoutShoeSize.MinSize = new System.Drawing.Size(129, 25);
            this.layoutShoeSize.Name = "";
            this.layoutShoeSize.Size = new System.Drawing.Size(200, 25);
            this.layoutShoeSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutShoeSize.Text = "";
            this.layoutShoeSize.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutInsuranceNo
            // 
            this.layoutInsuranceNo.Control = this.txtInsuranceNo;
            this.layoutInsuranceNo.CustomizationFormText = "";
            this.layoutInsuranceNo.Location = new System.Drawing.Point(400, 125);
            this.layoutInsuranceNo.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutInsuranceNo.MinSize = new System.Drawing.Size(130, 24);
            this.layoutInsuranceNo.Name = "";
            this.layoutInsuranceNo.Size = new System.Drawing.Size(200, 25);
            this.layoutInsuranceNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutInsuranceNo.Text = "";
            this.layoutInsuranceNo.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutOutComeDate
            // 
            this.layoutOutComeDate.Control = this.txtOutComeDate;
            this.layoutOutComeDate.CustomizationFormText = "";
            this.layoutOutComeDate.Location = new System.Drawing.Point(200, 563);
            this.layoutOutComeDate.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutOutComeDate.MinSize = new System.Drawing.Size(130, 24);
            this.layoutOutComeDate.Name = "";
            this.layoutOutComeDate.Size = new System.Drawing.Size(200, 24);
            this.layoutOutComeDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOutComeDate.Text = "";
            this.layoutOutComeDate.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutOutComeMemo
            // 
            this.layoutOutComeMemo.Control = this.txtOutComeMemo;
            this.layoutOutComeMemo.CustomizationFormText = "";
            this.layoutOutComeMemo.Location = new System.Drawing.Point(400, 563);
            this.layoutOutComeMemo.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutOutComeMemo.MinSize = new System.Drawing.Size(130, 24);
            this.layoutOutComeMemo.Name = "";
            this.layoutOutComeMemo.Size = new System.Drawing.Size(565, 24);
            this.layoutOutComeMemo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOutComeMemo.Text = "";
            this.layoutOutComeMemo.TextSize = new System.Drawing.Size(72, 14);
            this.layoutOutComeMemo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "";
            this.simpleSeparator1.Location = new System.Drawing.Point(764, 0);
            this.simpleSeparator1.Name = "";
            this.simpleSeparator1.Size = new System.Drawing.Size(201, 202);
            this.simpleSeparator1.Text = "";
            // 
            // layoutPortrait
            // 
            this.layoutPortrait.Control = this.portraitControl1;
            this.layoutPortrait.CustomizationFormText = "";
            this.layoutPortrait.Location = new System.Drawing.Point(600, 0);
            this.layoutPortrait.MaxSize = new System.Drawing.Size(164, 202);
            this.layoutPortrait.MinSize = new System.Drawing.Size(140, 202);
            this.layoutPortrait.Name = "";
            this.layoutPortrait.Size = new System.Drawing.Size(164, 202);
            this.layoutPortrait.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutPortrait.Text = "";
            this.layoutPortrait.TextSize = new System.Drawing.Size(0, 0);
            this.layoutPortrait.TextToControlDistance = 0;
            this.layoutPortrait.TextVisible = false;
            // 
            // layoutButton
            // 
            this.layoutButton.Control = this.simpleButton1;
            this.layoutButton.CustomizationFormText = "";
            this.layoutButton.Location = new System.Drawing.Point(200, 0);
            this.layoutButton.Name = "";
            this.layoutButton.Size = new System.Drawing.Size(62, 26);
            this.layoutButton.Text = "";
            this.layoutButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutButton.TextToControlDistance = 0;
            this.layoutButton.TextVisible = false;
            // 
            // layoutNation
            // 
            this.layoutNation.Control = this.txtNation;
            this.layoutNation.CustomizationFormText = "";
            this.layoutNation.Location = new System.Drawing.Point(0, 26);
            this.layoutNation.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutNation.MinSize = new System.Drawing.Size(130, 24);
            this.layoutNation.Name = "";
            this.layoutNation.Size = new System.Drawing.Size(200, 24);
            this.layoutNation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutNation.Text = "";
            this.layoutNation.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutBirthday
            // 
            this.layoutBirthday.Control = this.txtBirthday;
            this.layoutBirthday.CustomizationFormText = "";
            this.layoutBirthday.Location = new System.Drawing.Point(200, 26);
            this.layoutBirthday.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutBirthday.MinSize = new System.Drawing.Size(130, 24);
            this.layoutBirthday.Name = "";
            this.layoutBirthday.Size = new System.Drawing.Size(200, 24);
            this.layoutBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBirthday.Text = "";
            this.layoutBirthday.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutDepartment
            // 
            this.layoutDepartment.Control = this.txtDepartment;
            this.layoutDepartment.CustomizationFormText = "";
            this.layoutDepartment.Location = new System.Drawing.Point(400, 26);
            this.layoutDepartment.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutDepartment.MinSize = new System.Drawing.Size(130, 24);
            this.layoutDepartment.Name = "";
            this.layoutDepartment.Size = new System.Drawing.Size(200, 24);
            this.layoutDepartment.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutDepartment.Text = "";
            this.layoutDepartment.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutHomePhone
            // 
            this.layoutHomePhone.Control = this.txtHomePhone;
            this.layoutHomePhone.CustomizationFormText = "";
            this.layoutHomePhone.Location = new System.Drawing.Point(0, 150);
            this.layoutHomePhone.Name = "";
            this.layoutHomePhone.Size = new System.Drawing.Size(300, 24);
            this.layoutHomePhone.Text = "";
            this.layoutHomePhone.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutIDCard
            // 
            this.layoutIDCard.Control = this.txtIDCard;
            this.layoutIDCard.CustomizationFormText = "";
            this.layoutIDCard.Location = new System.Drawing.Point(300, 150);
            this.layoutIDCard.Name = "";
            this.layoutIDCard.Size = new System.Drawing.Size(300, 24);
            this.layoutIDCard.Text = "";
            this.layoutIDCard.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutJobsTechName
            // 
            this.layoutJobsTechName.Control = this.txtJobsTechName;
            this.layoutJobsTechName.CustomizationFormText = "";
            this.layoutJobsTechName.Location = new System.Drawing.Point(0, 174);
            this.layoutJobsTechName.Name = "";
            this.layoutJobsTechName.Size = new System.Drawing.Size(300, 28);
            this.layoutJobsTechName.Text = "";
            this.layoutJobsTechName.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutJobs
            // 
            this.layoutJobs.Control = this.txtJobs;
            this.layoutJobs.CustomizationFormText = "";
            this.layoutJobs.Location = new System.Drawing.Point(300, 174);
            this.layoutJobs.Name = "";
            this.layoutJobs.Size = new System.Drawing.Size(300, 28);
            this.layoutJobs.Text = "";
            this.layoutJobs.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutSocialRelation
            // 
            this.layoutSocialRelation.Control = this.txtSocialRelation;
            this.layoutSocialRelation.CustomizationFormText = "";
            this.layoutSocialRelation.Location = new System.Drawing.Point(0, 226);
            this.layoutSocialRelation.Name = "";
            this.layoutSocialRelation.Size = new System.Drawing.Size(965, 93);
            this.layoutSocialRelation.Text = "";
            this.layoutSocialRelation.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutWork
            // 
            this.layoutWork.Control = this.txtWork;
            this.layoutWork.CustomizationFormText = "";
            this.layoutWork.Location = new System.Drawing.Point(0, 319);
            this.layoutWork.Name = "";
            this.layoutWork.Size = new System.Drawing.Size(965, 108);
            this.layoutWork.Text = "";
            this.layoutWork.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutStaffCode
            // 
            this.layoutStaffCode.Control = this.txtStaffCode;
            this.layoutStaffCode.CustomizationFormText = "";
            this.layoutStaffCode.Location = new System.Drawing.Point(0, 202);
            this.layoutStaffCode.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutStaffCode.MinSize = new System.Drawing.Size(129, 24);
            this.layoutStaffCode.Name = "";
            this.layoutStaffCode.Size = new System.Drawing.Size(965, 24);
            this.layoutStaffCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutStaffCode.Text = "";
            this.layoutStaffCode.TextSize = new System.Drawing.Size(72, 14);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            serializableAppearanceObject1.Image = ((System.Drawing.Image)(resources.GetObject("")));
            serializableAppearanceObject1.Options.UseImage = true;
            toolTipTitleItem1.Text = "";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.xtraTabControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
            new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(""))), serializableAppearanceObject1, "", null, superToolTip1, true)});
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "";
            this.xtraTabControl1.SelectedTabPage = this.tabBasic;
            this.xtraTabControl1.Size = new System.Drawing.Size(991, 636);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBasic,
            this.tabStudy,
            this.tabResume,
            this.tabAcademic,
            this.tabFamily,
            this.tabResearch,
            this.tabDocument,
            this.tabAttachment,
            this.tabVacation,
            this.tabBusinessTrip,
            this.tabRotation});
            this.xtraTabControl1.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.xtraTabControl1_CustomHeaderButtonClick);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.layoutControl1);
            this.tabBasic.Name = "";
            this.tabBasic.Size = new System.Drawing.Size(985, 607);
            this.tabBasic.Text = "";
            // 
            // tabStudy
            // 
            this.tabStudy.Controls.Add(this.groupTitles);
            this.tabStudy.Controls.Add(this.groupStudy);
            this.tabStudy.Name = "";
            this.tabStudy.Size = new System.Drawing.Size(907, 607);
            this.tabStudy.Text = "";
            // 
            // groupTitles
            // 
            this.groupTitles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTitles.Controls.Add(this.titlesControl1);
            this.groupTitles.Location = new System.Drawing.Point(8, 343);
            this.groupTitles.Name = "";
            this.groupTitles.Size = new System.Drawing.Size(885, 250);
            this.groupTitles.TabIndex = 1;
            this.groupTitles.Text = "";
            // 
            // titlesControl1
            // 
            this.titlesControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titlesControl1.Location = new System.Drawing.Point(2, 22);
            this.titlesControl1.Name = "";
            this.titlesControl1.Size = new System.Drawing.Size(881, 226);
            this.titlesControl1.TabIndex = 0;
            // 
            // groupStudy
            // 
            this.groupStudy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupStudy.Controls.Add(this.studyControl1);
            this.groupStudy.Location = new System.Drawing.Point(8, 13);
            this.groupStudy.Name = "";
            this.groupStudy.Size = new System.Drawing.Size(885, 314);
            this.groupStudy.TabIndex = 0;
            this.groupStudy.Text = "";
            // 
            // studyControl1
            // 
            this.studyControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.studyControl1.Location = new System.Drawing.Point(2, 22);
            this.studyControl1.Name = "";
            this.studyControl1.Size = new System.Drawing.Size(881, 290);
            this.studyControl1.TabIndex = 0;
            // 
            // tabResume
            // 
            this.tabResume.Controls.Add(this.groupResume);
            this.tabResume.Controls.Add(this.groupAbroad);
            this.tabResume.Name = "";
            this.tabResume.Size = new System.Drawing.Size(985, 607);
            this.tabResume.Text = "";
            // 
            // groupResume
            // 
            this.groupResume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupResume.Controls.Add(this.staffResumeControl1);
            this.groupResume.Location = new System.Drawing.Point(9, 12);
            this.groupResume.Name = "";
            this.groupResume.Size = new System.Drawing.Size(964, 329);
            this.groupResume.TabIndex = 3;
            this.groupResume.Text = "";
            // 
            // staffResumeControl1
            // 
            this.staffResumeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffResumeControl1.Location = new System.Drawing.Point(2, 22);
            this.staffResumeControl1.Name = "";
            this.staffResumeControl1.Size = new System.Drawing.Size(960, 305);
            this.staffResumeControl1.TabIndex = 0;
            // 
            // groupAbroad
            // 
            this.groupAbroad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAbroad.Controls.Add(this.staffAbroadControl1);
            this.groupAbroad.Location = new System.Drawing.Point(9, 347);
            this.groupAbroad.Name = "";
            this.groupAbroad.Size = new System.Drawing.Size(964, 245);
            this.groupAbroad.TabIndex = 2;
            this.groupAbroad.Text = "";
            // 
            // staffAbroadControl1
            // 
            this.staffAbroadControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffAbroadControl1.Location = new System.Drawing.Point(2, 22);
            this.staffAbroadControl1.Name = "";
            this.staffAbroadControl1.Size = new System.Drawing.Size(960, 221);
            this.staffAbroadControl1.TabIndex = 0;
            // 
            // tabFamily
            // 
            this.tabFamily.Controls.Add(this.groupFamily);
            this.tabFamily.Controls.Add(this.groupFamilyAttachment);
            this.tabFamily.Name = "";
            this.tabFamily.Size = new System.Drawing.Size(907, 607);
            this.tabFamily.Text = "";
            // 
            // groupFamily
            // 
            this.groupFamily.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupFamily.Controls.Add(this.staffFamilyControl1);
            this.groupFamily.Location = new System.Drawing.Point(9, 11);
            this.groupFamily.Name = "";
            this.groupFamily.Size = new System.Drawing.Size(884, 223);
            this.groupFamily.TabIndex = 5;
            this.groupFamily.Text = "";
            // 
            // staffFamilyControl1
            // 
            this.staffFamilyControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffFamilyControl1.Location = new System.Drawing.Point(2, 22);
            this.staffFamilyControl1.Name = "";
            this.staffFamilyControl1.Size = new System.Drawing.Size(880, 199);
            this.staffFamilyControl1.TabIndex = 0;
            // 
            // groupFamilyAttachment
            // 
            this.groupFamilyAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupFamilyAttachment.Controls.Add(this.bizAttachmentFamily);
            this.groupFamilyAttachment.Location = new System.Drawing.Point(9, 240);
            this.groupFamilyAttachment.Name = "";
            this.groupFamilyAttachment.Size = new System.Drawing.Size(884, 353);
            this.groupFamilyAttachment.TabIndex = 4;
            this.groupFamilyAttachment.Text = "";
            // 
            // bizAttachmentFamily
            // 
            this.bizAttachmentFamily.AttachmentDirectory = "";
            this.bizAttachmentFamily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bizAttachmentFamily.Location = new System.Drawing.Point(2, 22);
            this.bizAttachmentFamily.Name = "";
            this.bizAttachmentFamily.OwerId = null;
            this.bizAttachmentFamily.ShowDelete = true;
            this.bizAttachmentFamily.ShowOwnerData = false;
            this.bizAttachmentFamily.ShowUpload = true;
            this.bizAttachmentFamily.Size = new System.Drawing.Size(880, 329);
            this.bizAttachmentFamily.TabIndex = 1;
            this.bizAttachmentFamily.UserId = "";
            // 
            // tabResearch
            // 
            this.tabResearch.Controls.Add(this.staffResearchControl1);
            this.tabResearch.Name = "";
            this.tabResearch.Size = new System.Drawing.Size(907, 607);
            this.tabResearch.Text = "";
            // 
            // staffResearchControl1
            // 
            this.staffResearchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffResearchControl1.Location = new System.Drawing.Point(0, 0);
            this.staffResearchControl1.Name = "";
            this.staffResearchControl1.Size = new System.Drawing.Size(907, 607);
            this.staffResearchControl1.TabIndex = 0;
            // 
            // tabDocument
            // 
            this.tabDocument.Controls.Add(this.groupDocument);
            this.tabDocument.Name = "";
            this.tabDocument.Size = new System.Drawing.Size(907, 607);
            this.tabDocument.Text = "";
            // 
            // groupDocument
            // 
            this.groupDocument.Controls.Add(this.txtDocument);
            this.groupDocument.Controls.Add(this.attachmentDocument);
            this.groupDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDocument.Location = new System.Drawing.Point(0, 0);
            this.groupDocument.Name = "";
            this.groupDocument.Size = new System.Drawing.Size(907, 607);
            this.groupDocument.TabIndex = 5;
            this.groupDocument.Text = "";
            // 
            // txtDocument
            // 
            this.txtDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocument.Location = new System.Drawing.Point(6, 25);
            this.txtDocument.Name = "";
            this.txtDocument.Size = new System.Drawing.Size(896, 543);
            this.txtDocument.TabIndex = 1;
            this.txtDocument.UseOptimizedRendering = true;
            // 
            // attachmentDocument
            // 
            this.attachmentDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.attachmentDocument.AttachmentGUID = null;
            this.attachmentDocument.Location = new System.Drawing.Point(6, 574);
            this.attachmentDocument.MaximumSize = new System.Drawing.Size(180, 25);
            this.attachmentDocument.MinimumSize = new System.Drawing.Size(180, 25);
            this.attachmentDocument.Name = "";
            this.attachmentDocument.Size = new System.Drawing.Size(180, 25);
            this.attachmentDocument.TabIndex = 0;
            this.attachmentDocument.TipsContent = "";
            // 
            // tabAttachment
            // 
            this.tabAttachment.Controls.Add(this.bizAttachment1);
            this.tabAttachment.Name = "";
            this.tabAttachment.Size = new System.Drawing.Size(907, 607);
            this.tabAttachment.Text = "";
            // 
            // bizAttachment1
            // 
            this.bizAttachment1.AttachmentDirectory = "";
            this.bizAttachment1.AttachmentGUID = null;
            this.bizAttachment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bizAttachment1.Location = new System.Drawing.Point(0, 0);
            this.bizAttachment1.Name = "";
            this.bizAttachment1.OwerId = null;
            this.bizAttachment1.ShowDelete = true;
            this.bizAttachment1.ShowOwnerData = false;
            this.bizAttachment1.ShowUpload = true;
            this.bizAttachment1.Size = new System.Drawing.Size(907, 607);
            this.bizAttachment1.TabIndex = 0;
            this.bizAttachment1.UserId = "";
            // 
            // tabVacation
            // 
            this.tabVacation.Controls.Add(this.groupVacation);
            this.tabVacation.Name = "";
            this.tabVacation.Size = new System.Drawing.Size(907, 607);
            this.tabVacation.Text = "";
            // 
            // groupVacation
            // 
            this.groupVacation.Controls.Add(this.staffVacationControl1);
            this.groupVacation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupVacation.Location = new System.Drawing.Point(0, 0);
            this.groupVacation.Name = "";
            this.groupVacation.Size = new System.Drawing.Size(907, 607);
            this.groupVacation.TabIndex = 0;
            this.groupVacation.Text = "";
            // 
            // staffVacationControl1
            // 
            this.staffVacationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffVacationControl1.Location = new System.Drawing.Point(2, 22);
            this.staffVacationControl1.Name = "";
            this.staffVacationControl1.Size = new System.Drawing.Size(903, 583);
            this.staffVacationControl1.TabIndex = 0;
            // 
            // tabBusinessTrip
            // 
            this.tabBusinessTrip.Controls.Add(this.groupBusinessTrip);
            this.tabBusinessTrip.Name = "";
            this.tabBusinessTrip.Size = new System.Drawing.Size(907, 607);
            this.tabBusinessTrip.Text = "";
            // 
            // groupBusinessTrip
            // 
            this.groupBusinessTrip.Controls.Add(this.staffBusinessTripControl1);
            this.groupBusinessTrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBusinessTrip.Location = new System.Drawing.Point(0, 0);
            this.groupBusinessTrip.Name = "";
            this.groupBusinessTrip.Size = new System.Drawing.Size(907, 607);
            this.groupBusinessTrip.TabIndex = 0;
            this.groupBusinessTrip.Text = "";
            // 
            // staffBusinessTripControl1
            // 
            this.staffBusinessTripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffBusinessTripControl1.Location = new System.Drawing.Point(2, 22);
            this.staffBusinessTripControl1.Name = "";
            this.staffBusinessTripControl1.Size = new System.Drawing.Size(903, 583);
            this.staffBusinessTripControl1.TabIndex = 0;
            // 
            // tabRotation
            // 
            this.tabRotation.Controls.Add(this.groupRotation);
            this.tabRotation.Name = "";
            this.tabRotation.Size = new System.Drawing.Size(907, 607);
            this.tabRotation.Text = "";
            // 
            // groupRotation
            // 
            this.groupRotation.Controls.Add(this.staffRotationControl1);
            this.groupRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRotation.Location = new System.Drawing.Point(0, 0);
            this.groupRotation.Name = "";
            this.groupRotation.Size = new System.Drawing.Size(907, 607);
            this.groupRotation.TabIndex = 0;
            this.groupRotation.Text = "";
            // 
            // staffRotationControl1
            // 
            this.staffRotationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffRotationControl1.Location = new System.Drawing.Point(2, 22);
            this.staffRotationControl1.Name = "";
            this.staffRotationControl1.Size = new System.Drawing.Size(903, 583);
            this.staffRotationControl1.TabIndex = 0;
            // 
            // btnAcademic
            // 
            this.btnAcademic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAcademic.Location = new System.Drawing.Point(209, 670);
            this.btnAcademic.Name = "";
            this.btnAcademic.Size = new System.Drawing.Size(114, 23);
            this.btnAcademic.TabIndex = 8;
            this.btnAcademic.Text = "";
            this.btnAcademic.Click += new System.EventHandler(this.btnAcademic_Click);
            // 
            // tabAcademic
            // 
            this.tabAcademic.Controls.Add(this.groupAcademic);
            this.tabAcademic.Name = "";
            this.tabAcademic.Size = new System.Drawing.Size(985, 607);
            this.tabAcademic.Text = "";
            // 
            // groupAcademic
            // 
            this.groupAcademic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupAcademic.Controls.Add(this.staffAcademicControl1);
            this.groupAcademic.Location = new System.Drawing.Point(14, 12);
            this.groupAcademic.Name = "";
            this.groupAcademic.Size = new System.Drawing.Size(960, 584);
            this.groupAcademic.TabIndex = 0;
            this.groupAcademic.Text = "";
            // 
            // staffAcademicControl1
            // 
            this.staffAcademicControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffAcademicControl1.Location = new System.Drawing.Point(2, 22);
            this.staffAcademicControl1.Name = "";
            this.staffAcademicControl1.Size = new System.Drawing.Size(956, 560);
            this.staffAcademicControl1.TabIndex = 0;
            // 
            // FrmEditStaff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 709);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.btnAcademic);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmEditStaff_Load);
            this.Controls.SetChildIndex(this.picPrint, 0);
            this.Controls.SetChildIndex(this.btnAcademic, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStaffCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSocialRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobsTechName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJoinDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutComeMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarriageStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmergencyRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmergencyTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKindHeart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShoeSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNativePlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNativePlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmergencyTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutKindHeart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutComeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMarriageStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJoinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOriginPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBruPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBlood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEmergencyRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutShoeSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInsuranceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutComeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutComeMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPortrait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHomePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIDCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJobsTechName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSocialRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStaffCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabStudy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupTitles)).EndInit();
            this.groupTitles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupStudy)).EndInit();
            this.groupStudy.ResumeLayout(false);
            this.tabResume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupResume)).EndInit();
            this.groupResume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAbroad)).EndInit();
            this.groupAbroad.ResumeLayout(false);
            this.tabFamily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFamily)).EndInit();
            this.groupFamily.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFamilyAttachment)).EndInit();
            this.groupFamilyAttachment.ResumeLayout(false);
            this.tabResearch.ResumeLayout(false);
            this.tabDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDocument)).EndInit();
            this.groupDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocument.Properties)).EndInit();
            this.tabAttachment.ResumeLayout(false);
            this.tabVacation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupVacation)).EndInit();
            this.groupVacation.ResumeLayout(false);
            this.tabBusinessTrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBusinessTrip)).EndInit();
            this.groupBusinessTrip.ResumeLayout(false);
            this.tabRotation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupRotation)).EndInit();
            this.groupRotation.ResumeLayout(false);
            this.tabAcademic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAcademic)).EndInit();
            this.groupAcademic.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
