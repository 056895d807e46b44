/*
 * Drives a DevExpress dialog that creates or edits one staff record, along with the child lists,
 * attachments, award note and portrait tied to that staff ID. DisplayData first calls
 * BindChildControls, which fills the dictionary combo boxes and hands the current ID to every
 * sub-control. It then either loads the staff entity into the editors or prepares defaults for a
 * new record, and finally shows or hides tab pages from stored settings. The base form's save flow
 * calls CheckInput, and then SaveAddNew or SaveUpdated. Both save paths share CopyFormToEntity,
 * then persist the award row through SaveAwardInfo and the portrait when it has changed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using SettingsProviderNet;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;

namespace MELNEMEX.StaffData.UI
{
    public partial class FrmEditStaff : BaseEditForm
    {
        /// <summary>
        /// Reads the StaffPageParameter settings that decide which tab pages DisplayData shows; it
        /// is created in the constructor only outside design mode.
        /// </summary>
        private SettingsProvider settingsProvider;
        /// <summary>
        /// Backing store for settingsProvider, kept so the provider and its storage are created
        /// together.
        /// </summary>
        private ISettingsStorage settingsStorage;
        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private TextEdit txtName;
        private DateEdit dateBirth;
        private DateEdit datePartyDate;
        private TextEdit txtCheckUser;
        private DateEdit dateEditTime;
        private TextEdit txtEditor;
        private LayoutControlItem nameItem;
        private LayoutControlItem sexItem;
        private LayoutControlItem birthDateItem;
        private LayoutControlItem politicalItem;
        private LayoutControlItem partyDateItem;
        private LayoutControlItem nationalityItem;
        private LayoutControlItem nativePlaceItem;
        private LayoutControlItem officialRankItem;
        private LayoutControlItem servingDateItem;
        private LayoutControlItem workingDateItem;
        private LayoutControlItem highestEducationItem;
        private LayoutControlItem educationDateItem;
        private LayoutControlItem highestDegreeItem;
        private LayoutControlItem degreeDateItem;
        private LayoutControlItem marriageStatusItem;
        private LayoutControlItem titlesItem;
        private LayoutControlItem titlesDateItem;
        private LayoutControlItem childStatusItem;
        private LayoutControlItem emailItem;
        private LayoutControlItem mobileItem;
        private LayoutControlItem officePhoneItem;
        private LayoutControlItem homePhoneItem;
        private LayoutControlItem introduceItem;
        private ComboBoxEdit cmbSex;
        private ComboBoxEdit cmbNationality;
        private ComboBoxEdit cmbPolitical;
        private ComboBoxEdit cmbNativePlace;
        private ComboBoxEdit cmbHighestEducation;
        private ComboBoxEdit cmbMarriageStatus;
        private ComboBoxEdit cmbTitles;
        private ComboBoxEdit cmbChildStatus;
        private MemoEdit memoIntroduce;
        private MemoEdit memoNote;
        private ComboBoxEdit cmbOfficialRank;
        private ComboBoxEdit cmbHighestDegree;
        private SimpleSeparator separator;
        private XtraTabControl tabMain;
        private XtraTabPage pageBasic;
        private XtraTabPage pageStudyAndTitle;
        private XtraTabPage pageResumeAndAbroad;
        private XtraTabPage pageFamilyAndPicture;
        private XtraTabPage pageResearch;
        private XtraTabPage pageAttachment;
        /// <summary>
        /// Shows the staff picture; ImageIsDirty tells the save methods whether the picture needs
        /// writing back under the staff ID.
        /// </summary>
        private PortraitControl portrait;
        private LayoutControlItem portraitItem;
        private SimpleButton btnBrowse;
        private LayoutControlItem buttonItem;
        private GroupControl groupStudy;
        private StudyControl studyControl;
        private GroupControl groupTitles;
        private GroupControl groupResume;
        private GroupControl groupAbroad;
        private GroupControl groupFamily;
        private GroupControl groupAttachment;
        private TitlesControl titlesControl;
        private StaffResumeControl resumeControl;
        private StaffAbroadControl abroadControl;
        private StaffFamilyControl familyControl;
        private SimpleButton btnManageAttachments;
        /// <summary>
        /// Attachment list stored under AttachmentSetting.StaffDirectory; it is keyed by the staff
        /// ID and bound only once that ID exists.
        /// </summary>
        private BizAttachment attachmentMain;
        /// <summary>
        /// Second attachment list, stored under the business-trip attachment directory and keyed by
        /// the staff ID in the same way as attachmentMain.
        /// </summary>
        private BizAttachment attachmentSecond;
        private TextEdit txtServingDate;
        private TextEdit txtEducationDate;
        private TextEdit txtWorkingDate;
        private TextEdit txtDegreeDate;
        private TextEdit txtTitlesDate;
        private TextEdit txtHomePhone;
        private TextEdit txtOfficePhone;
        private TextEdit txtMobile;
        private TextEdit txtEmail;
        private LayoutControlItem locationItem;
        private LayoutControlItem phoneItem;
        private LayoutControlItem contactEmailItem;
        private LayoutControlItem contactMobileItem;
        private MemoEdit memoAcademic;
        private LayoutControlItem academicItem;
        private MemoEdit memoResearch;
        private LayoutControlItem researchItem;
        private XtraTabPage pageAward;
        private GroupControl groupResearch;
        private MemoEdit memoAwardNote;
        /// <summary>
        /// Holds the award attachments under a GUID that DisplayData always assigns and
        /// SaveAwardInfo copies into the award row.
        /// </summary>
        private AttachmentControl awardAttachment;
        private StaffResearchControl researchControl;
        private XtraTabPage pageVacation;
        private XtraTabPage pageBusinessTrip;
        private XtraTabPage pageRotation;
        private GroupControl groupVacation;
        private StaffVacationControl vacationControl;
        private GroupControl groupBusinessTrip;
        private GroupControl groupRotation;
        private StaffBusinessTripControl businessTripControl;
        private StaffRotationControl rotationControl;
        private ComboBoxEdit cmbUserIdentity;
        private LayoutControlItem attachmentItem;
        private EmptySpaceItem spacerItem;
        private XtraTabPage pageAcademic;
        private GroupControl groupAcademic;
        private StaffAcademicControl academicControl;

        public FrmEditStaff()
        {
            InitializeComponent();
            // Skipping this in the designer keeps the database-backed storage from being built
            // while the form is only being laid out.
            if (!this.DesignMode)
            {
                settingsStorage = new DatabaseStorage();
                settingsProvider = new SettingsProvider(settingsStorage, null);
            }
        }

        /// <summary>
        /// Only the name is required: a blank or whitespace-only name (for example "   ", which
        /// trims to length 0) shows a tip, puts focus on the name box and returns false, so the
        /// save does not go ahead.
        /// </summary>
        public override bool CheckInput()
        {
            bool bResult = true;
            if (txtName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入姓名！");
                txtName.Focus();
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// 绑定数据字典项
        /// </summary>
        private void BindChildControls()
        {
            // Each child control gets this.ID before its BindData call so it binds against the
            // current staff. For a new record ID is still empty, so every list binds against an
            // empty staff ID.
            studyControl.StaffID = this.ID;
            studyControl.BindData();
            titlesControl.StaffID = this.ID;
            titlesControl.BindData();
            resumeControl.StaffID = this.ID;
            resumeControl.BindData();
            academicControl.StaffID = this.ID;
            academicControl.BindData();
            abroadControl.StaffID = this.ID;
            abroadControl.BindData();
            familyControl.StaffID = this.ID;
            familyControl.BindData();
            researchControl.StaffID = this.ID;
            researchControl.BindData();
            // Directories are set even for a new record, so they are already in place if the form
            // later binds these controls.
            attachmentMain.AttachmentDirectory = AttachmentSetting.StaffDirectory;
            attachmentSecond.AttachmentDirectory = AttachmentSetting.BusinessTripAttachDirectory;
            // The two attachment lists are keyed by UserId, so they are bound only when a staff ID
            // exists; on a new record they keep their designer state.
            if (!string.IsNullOrEmpty(ID))
            {
                attachmentMain.UserId = this.ID;
                attachmentMain.BindData();

                attachmentSecond.UserId = this.ID;
                attachmentSecond.BindData();
            }
            //假期管理
            vacationControl.StaffID = this.ID;
            vacationControl.BindData();
            //出差
            businessTripControl.StaffID = this.ID;
            businessTripControl.BindData();

            rotationControl.StaffID = this.ID;
            rotationControl.BindData();
            
            // Fills the pick lists from the named dictionary categories. DisplayData runs this
            // before setting the combo Text values, so the loaded values can match existing items.
            ComboDataBinder.DictItemBinder.BindDictItems(cmbPolitical, "政治面貌");
            ComboDataBinder.DictItemBinder.BindDictItems(cmbNationality, "民族");
            ComboDataBinder.DictItemBinder.BindDictItems(cmbOfficialRank, "职务级别");
            ComboDataBinder.DictItemBinder.BindDictItems(cmbHighestEducation, "学历");
            ComboDataBinder.DictItemBinder.BindDictItems(cmbHighestDegree, "学位");
            ComboDataBinder.DictItemBinder.BindDictItems(cmbTitles, "职称");
            ComboDataBinder.DictItemBinder.BindDictItems(cmbUserIdentity, "个人身份");
        }

        public override void DisplayData()
        {
            // Child controls and combo items are bound first, for both new and existing records,
            // before any field values are written.
            this.BindChildControls();

            if (!string.IsNullOrEmpty(this.ID))
            {
                // A null result, such as an ID that no longer exists, leaves every editor empty
                // without a message, but the page-visibility step below still runs.
                StaffInfo staffInfo = BLLFactory<Staff>.Instance.FindByID(this.ID);
                if (staffInfo != null)
                {
                    // Portrait is pointed at the staff ID and loads its picture, so a later save
                    // can compare against it through ImageIsDirty.
                    portrait.StaffID = staffInfo.ID;
                    portrait.BindPicture(staffInfo.ID);
                    txtName.Text = staffInfo.Name;
                    cmbSex.Text = staffInfo.Sex;
                    dateBirth.SetDateTime(staffInfo.BirthDate);
                    this.cmbPolitical.Text = staffInfo.Political;
                    datePartyDate.SetDateTime(staffInfo.PartyDate);
                    this.cmbNationality.Text = staffInfo.Nationality;
                    this.cmbNativePlace.Text = staffInfo.NativePlace;
                    this.cmbOfficialRank.Text = staffInfo.OfficialRank;
                    this.txtServingDate.Text = staffInfo.ServingDate;
                    this.txtWorkingDate.Text = staffInfo.WorkingDate;
                    this.cmbHighestEducation.Text = staffInfo.HighestEducation;
                    this.txtEducationDate.Text = staffInfo.EducationDate;
                    this.cmbHighestDegree.Text = staffInfo.HighestDegree;
                    this.txtDegreeDate.Text = staffInfo.DegreeDate;
                    this.cmbMarriageStatus.Text = staffInfo.MarriageStatus;
                    this.cmbTitles.Text = staffInfo.Titles;
                    this.txtTitlesDate.Text = staffInfo.TitlesDate;
                    this.cmbChildStatus.Text = staffInfo.ChildStatus;
                    this.txtEmail.Text = staffInfo.Email;
                    this.txtMobile.Text = staffInfo.Mobile;
                    this.txtOfficePhone.Text = staffInfo.OfficePhone;
                    this.txtHomePhone.Text = staffInfo.HomePhone;
                    this.memoResearch.Text = staffInfo.Research;
                    this.memoAcademic.Text = staffInfo.Academic;
                    this.memoIntroduce.Text = staffInfo.Introduce;
                    this.memoNote.Text = staffInfo.Note;
                    this.txtCheckUser.Text = staffInfo.CheckUser;
                    this.cmbUserIdentity.Text = staffInfo.UserIdentity;
                    this.dateEditTime.SetDateTime(staffInfo.EditTime);
                    this.txtEditor.Text = staffInfo.Editor;

                    // Builds the filter text by hand. Each single quote in the ID is doubled so
                    // the value stays inside the quoted literal, for example O'Brien becomes
                    // O''Brien, and a null ID becomes an empty string.
                    string sqlWhere = string.Format("Staff_ID = '{0}' ", (staffInfo.ID ?? string.Empty).Replace("'", "''"));
                    StaffAwardInfo staffAwardInfo = BLLFactory<MELNEMEX.StaffData.BLL.StaffAward>.Instance.FindSingle(sqlWhere);
                    // With no award row yet, an empty StaffAwardInfo stands in, so the note shows
                    // its empty value and the GUID branch below runs.
                    if (staffAwardInfo == null)
                    {
                        staffAwardInfo = new StaffAwardInfo();
                    }
                    this.memoAwardNote.Text = staffAwardInfo.Note;
                    // A staff member without a stored award GUID gets a fresh one. Attachments
                    // added in this session then already have a key, and SaveAwardInfo writes that
                    // key into the award row.
                    this.awardAttachment.AttachmentGUID = string.IsNullOrEmpty(staffAwardInfo.AttachGUID) ?
                        System.Guid.NewGuid().ToString() : staffAwardInfo.AttachGUID;
                }
            }
            else
            {
                // New record: the editor box shows the login user's full name and the edit time
                // shows now. Both are display-only, because CopyFormToEntity sets Editor and
                // EditTime itself when saving.
                this.txtEditor.Text = base.LoginUserInfo.FullName;
                this.dateEditTime.DateTime = System.DateTime.Now;
                this.awardAttachment.AttachmentGUID = System.Guid.NewGuid().ToString();
            }
            // The attachment-management button needs a saved staff ID, so it stays disabled while
            // adding a new record.
            btnManageAttachments.Enabled = !string.IsNullOrEmpty(ID);

            // When no StaffPageParameter is returned, every tab keeps its designer visibility.
            // When one is returned, each of the ten listed pages follows its own flag.
            StaffPageParameter pageParameter =
               settingsProvider.GetSettings<StaffPageParameter>(false);
            if (pageParameter != null)
            {
                this.pageAcademic.PageVisible = pageParameter.Academic;
                this.pageAttachment.PageVisible = pageParameter.Attachment;
                this.pageAward.PageVisible = pageParameter.Award;
                this.pageBusinessTrip.PageVisible = pageParameter.BusinessTrip;
                this.pageFamilyAndPicture.PageVisible = pageParameter.FamilyAndPicture;
                this.pageResearch.PageVisible = pageParameter.Research;
                this.pageResumeAndAbroad.PageVisible = pageParameter.ResumeAndABroad;
                this.pageRotation.PageVisible = pageParameter.Rotation;
                this.pageStudyAndTitle.PageVisible = pageParameter.StudyAndTitle;
                this.pageVacation.PageVisible = pageParameter.Vacation;
            }
        }
        /// <summary>
        /// Shared by both save paths. It copies only the editor values plus editor and edit-time
        /// stamps, so Creator, CreateTime, Dept_ID and Company_ID are never touched here.
        /// </summary>
        private void CopyFormToEntity(StaffInfo staffInfo)
        {
          
            staffInfo.Name = txtName.Text;
            staffInfo.Sex = cmbSex.Text;
            staffInfo.BirthDate = dateBirth.DateTime;
            staffInfo.Political = this.cmbPolitical.Text;
            staffInfo.PartyDate = datePartyDate.DateTime;
            staffInfo.Nationality = this.cmbNationality.Text;
            staffInfo.NativePlace = this.cmbNativePlace.Text;
            staffInfo.OfficialRank = this.cmbOfficialRank.Text;
            staffInfo.ServingDate = this.txtServingDate.Text;
            staffInfo.WorkingDate = txtWorkingDate.Text;
            staffInfo.HighestEducation = this.cmbHighestEducation.Text;
            staffInfo.EducationDate = this.txtEducationDate.Text;
            staffInfo.HighestDegree = this.cmbHighestDegree.Text;
            staffInfo.DegreeDate = this.txtDegreeDate.Text;
            staffInfo.MarriageStatus = this.cmbMarriageStatus.Text;
            staffInfo.Titles = this.cmbTitles.Text;
            staffInfo.TitlesDate = this.txtTitlesDate.Text;
            staffInfo.ChildStatus = this.cmbChildStatus.Text;
            staffInfo.Email = this.txtEmail.Text;
            staffInfo.Mobile = this.txtMobile.Text;
            staffInfo.OfficePhone = this.txtOfficePhone.Text;
            staffInfo.HomePhone = this.txtHomePhone.Text;
            staffInfo.Academic = this.memoAcademic.Text;
            staffInfo.Research = this.memoResearch.Text;
            staffInfo.Introduce = this.memoIntroduce.Text;
            staffInfo.Note = this.memoNote.Text;
            staffInfo.CheckUser = this.txtCheckUser.Text;
            staffInfo.UserIdentity = this.cmbUserIdentity.Text;
            // Edit time is stamped with the current clock at save time, replacing whatever
            // dateEditTime shows.
            staffInfo.EditTime = System.DateTime.Now;
            // Editor and CurrentLoginUserId store the login user's ID as a string, not the full
            // name that DisplayData shows.
            staffInfo.Editor = base.LoginUserInfo.ID.ToString();
            staffInfo.CurrentLoginUserId = base.LoginUserInfo.ID.ToString();
        }

        /// <summary>
        /// Builds a fresh entity from the form and adds the creation stamps that only a new record
        /// gets, taking department and company from the login user.
        /// </summary>
        public override bool SaveAddNew()
        {
            StaffInfo staffInfo = new StaffInfo();
            this.CopyFormToEntity(staffInfo);
            staffInfo.Creator = base.LoginUserInfo.ID.ToString();
            staffInfo.CreateTime = System.DateTime.Now;
            staffInfo.Dept_ID = base.LoginUserInfo.DeptId;
            staffInfo.Company_ID = base.LoginUserInfo.CompanyId;
            try
            {
                // Portrait and award are saved only after Insert reports success, and both use
                // staffInfo.ID as it stands once Insert returns. An exception from any of these
                // steps is logged and shown, and the method returns false.
                var result = BLLFactory<Staff>.Instance.Insert(staffInfo);
                if (result)
                {
                    // Portrait is written only when the picture was changed, so saving a record
                    // without a new image leaves the stored picture alone.
                    if (portrait.ImageIsDirty)
                    {
                        //保存人员形象照
                        portrait.SavePicture(staffInfo.ID);
                    }
                    SaveAwardInfo(staffInfo.ID);
                    return true;
                }
            }
            catch (System.Exception err)
            {
                LogHelper.Error(err);
                MessageDxUtil.ShowError(err.Message);
            }
            return false;
        }

        public override bool SaveUpdated()
        {
            // The entity is reloaded from the store and then overwritten with the form values, so
            // columns the form does not edit keep their stored values. If the record is gone, the
            // method returns false without showing a message.
            StaffInfo staffInfo = BLLFactory<Staff>.Instance.FindByID(this.ID);
            if (staffInfo != null)
            {
                this.CopyFormToEntity(staffInfo);

                try
                {
                    // Award data and the portrait are written only after the staff update
                    // succeeds. Any exception from the update, award or picture step is logged,
                    // shown to the user and turned into a false return.
                    bool bResult = BLLFactory<Staff>.Instance.Update(staffInfo, staffInfo.ID.ToString());
                    if (bResult)
                    {
                        SaveAwardInfo(staffInfo.ID);
                        if (portrait.ImageIsDirty)
                        {
                            //保存人员形象照
                            portrait.SavePicture(staffInfo.ID);
                        }
                        return true;
                    }
                }
                catch (System.Exception err)
                {
                    LogHelper.Error(err);
                    MessageDxUtil.ShowError(err.Message);
                }
            }
            return false;
        }
        /// <summary>
        /// Finds the award row for the staff by Staff_ID, creating an empty one if none exists, and
        /// then overwrites its note, attachment GUID and staff ID from the form. InsertUpdate
        /// receives the entity together with its own ID, so a single call either adds the row or
        /// updates the existing one.
        /// </summary>
        private bool SaveAwardInfo(string staffId)
        {

            bool bResult = false;
            // Uses the same quote-doubling filter as DisplayData, so reading and saving look up
            // the award row by the same Staff_ID condition.
            string sqlWhere = string.Format("Staff_ID = '{0}' ", (staffId ?? string.Empty).Replace("'", "''"));
            StaffAwardInfo staffAwardInfo = BLLFactory<MELNEMEX.StaffData.BLL.StaffAward>.Instance.FindSingle(sqlWhere);
            if (staffAwardInfo == null)
            {
                staffAwardInfo = new StaffAwardInfo();
            }
            staffAwardInfo.Note = this.memoAwardNote.Text;
            staffAwardInfo.AttachGUID = this.awardAttachment.AttachmentGUID;
            staffAwardInfo.Staff_ID = staffId;
            BLLFactory<StaffAward>.Instance.InsertUpdate(staffAwardInfo, staffAwardInfo.ID);
            return bResult;
        }

        private void HandleUnusedEvent(object sender, EventArgs e)
        {
        }
    }
}
