/*
 * Edits one staff record in a DevExpress form. DisplayData loads the record named by the base
 * form's ID, or fills defaults when ID is empty. It also binds the sub-record controls and lookup
 * lists, and shows or hides tabs from stored page settings. CheckInput blocks saving until a name
 * is given. SaveAddNew and SaveUpdated both copy the editors into a StaffInfo through DefaultFun
 * and write it through IStaffService; only after that succeeds do they save the portrait and the
 * award row keyed by the staff ID. The award attachment GUID set during display links award files
 * to the award row written on save.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;
using MELNEMEX.Framework.Commons;
using SettingsProviderNet;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Attachment.UI;


namespace MELNEMEX.StaffData.UI
{
    #region 分类型定位文件名方式

    public partial class FrmEditStaff : BaseEditForm
    {
        /// <summary>
        /// Supplies the per-page tab visibility read in DisplayData, through the database storage
        /// held in store.
        /// </summary>
        private SettingsProvider settings;
        private ISettingsStorage store;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.DateEdit dtBirthDate;
        private DevExpress.XtraEditors.DateEdit dtPartyDate;
        private DevExpress.XtraEditors.TextEdit txtCheckUser;
        private DevExpress.XtraEditors.DateEdit dtEditTime;
        private DevExpress.XtraEditors.TextEdit txtEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ComboBoxEdit cboSex;
        private DevExpress.XtraEditors.ComboBoxEdit cboNationality;
        private DevExpress.XtraEditors.ComboBoxEdit cboPolitical;
        private DevExpress.XtraEditors.ComboBoxEdit cboNativePlace;
        private DevExpress.XtraEditors.ComboBoxEdit cboHighestEducation;
        private DevExpress.XtraEditors.ComboBoxEdit cbMarriageStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboTitles;
        private DevExpress.XtraEditors.ComboBoxEdit cboChildStatus;
        private DevExpress.XtraEditors.MemoEdit memIntroduce;
        private DevExpress.XtraEditors.MemoEdit memNote;
        private DevExpress.XtraEditors.ComboBoxEdit cboOfficialRank;
        private DevExpress.XtraEditors.ComboBoxEdit cboHighestDegree;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBasic;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTitle;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageResume;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDtb;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageResearch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAttachment;
        /// <summary>
        /// Portrait editor: DisplayData binds it by staff ID, and the save methods write it only
        /// when ImageIsDirty and only after the main record is saved.
        /// </summary>
        private PortraitControl pbPhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton btnBrowseScanFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private StudyControl ucStudy1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private TitlesControl ucTitles1;
        private StaffResumeControl ucStaffResume1;
        private StaffAbroadControl ucStaffAboard1;
        private StaffFamilyControl ucStaffFamily1;
        private DevExpress.XtraEditors.SimpleButton btnAbroadInfo;
        /// <summary>
        /// Archive and transfer attachment lists: BindRelatedData sets their directories on every
        /// call but binds them only for an existing staff ID.
        /// </summary>
        private MELNEMEX.Attachment.UI.BizAttachment attachPas;
        private MELNEMEX.Attachment.UI.BizAttachment attachmentmove;
        private DevExpress.XtraEditors.TextEdit txtDegreeDate;
        private DevExpress.XtraEditors.TextEdit txtTitlesDate;
        private DevExpress.XtraEditors.TextEdit txtEducationDate;
        private DevExpress.XtraEditors.TextEdit txtServingDate;
        private DevExpress.XtraEditors.TextEdit txtWorkingDate;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.TextEdit txtOfficePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtHomePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.MemoEdit memAcedemic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.MemoEdit memResearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAward;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.MemoEdit memAwardNote;
        /// <summary>
        /// Award files are grouped under AttachmentGUID, which DisplayData always sets, so files
        /// can be attached before the award row itself is saved.
        /// </summary>
        private MELNEMEX.Attachment.UI.AttachmentControl attachAward;
        private StaffResearchControl ucStaffResearch1;
        private DevExpress.XtraEditors.ComboBoxEdit cboUserIdentity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVacation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBusinessTrip;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRotation;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private StaffVacationControl ucStaffVacation1;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private StaffBusinessTripControl ucStaffBusinessTrip1;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private StaffRotationControl ucStaffRotation1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAcademic;
        private DevExpress.XtraEditors.GroupControl groupControl11;
        private StaffAcademicControl ucAcademic1;

        public FrmEditStaff()
        {
            InitializeComponent();

            // The database-backed settings are created only outside design mode, so in the
            // designer settings and store stay null.
            if (!this.DesignMode)
            {
                store = new DatabaseStorage();
                settings = new SettingsProvider(store, null);
            }
        }

        /// <summary>
        /// 检查输入的有效性
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            bool result = true;
            // Trimming first means a name made only of spaces, e.g. "   ", counts as empty and
            // blocks the save.
            if (this.txtName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入姓名");
                // Focus returns to the name box so the user can type it at once; the false result
                // tells the caller not to save.
                this.txtName.Focus();
                result = false;
            }
            return result;
        }

        #region -----手动代码-----

        #region 扩展方法2-----添加和修改对实体对象的特殊处理----实体对象的最终数据来源,要理清数据逻辑

        /// <summary>
        /// 默认扩张方法---原始的获取数据方法
        /// </summary>
        /// <param name="e"></param>
        private void DefaultFun(StaffInfo e)
        {
            // Copies every editable field into e and is shared by insert and update, so a field
            // added to the form must be mapped both here and in DisplayData. Only birth, party and
            // edit time use date editors; the other dates are kept as free text with no date
            // check.
            e.Name = txtName.Text;//姓名
            e.Sex = cboSex.Text;//性别
            e.BirthDate = dtBirthDate.DateTime;//出生年月
            e.Political = cboPolitical.Text;//政治面貌
            e.PartyDate = dtPartyDate.DateTime;//入党日期
            e.Nationality = cboNationality.Text;//民族
            e.NativePlace = cboNativePlace.Text;//籍贯
            e.OfficialRank = cboOfficialRank.Text;//行政级别
            e.ServingDate = txtServingDate.Text;//任现职日期
            e.WorkingDate = txtWorkingDate.Text;//参加工作日期

            e.HighestEducation = cboHighestEducation.Text;//最高学历
            e.EducationDate = txtEducationDate.Text;//学历获得日期
            e.HighestDegree = cboHighestDegree.Text;//最高学位
            e.DegreeDate = txtDegreeDate.Text;//学位获得日期
            e.MarriageStatus = cbMarriageStatus.Text;//婚姻状况
            e.Titles = cboTitles.Text;//技术职称
            e.TitlesDate = txtTitlesDate.Text;//职称评定日期
            e.ChildStatus = cboChildStatus.Text;//生育状况
            e.Email = txtEmail.Text;//邮箱
            e.Mobile = txtMobile.Text;//手机号码

            e.OfficePhone = txtOfficePhone.Text; 
            e.HomePhone = txtHomePhone.Text;
            e.Academic = memAcedemic.Text;//学术交流
            e.Research = memResearch.Text;//科研项目
            e.Introduce = memIntroduce.Text;//个人简介
            e.Note = memNote.Text;//备注
            e.CheckUser = txtCheckUser.Text;//审核用户
            e.UserIdentity = cboUserIdentity.Text;//身份属性
            // EditTime and Editor come from the clock and the login user ID, not from dtEditTime
            // or txtEditor, so those two editors are display-only.
            e.EditTime = System.DateTime.Now;
            e.Editor = base.LoginUserInfo.ID.ToString();
            e.CurrentLoginUserId = base.LoginUserInfo.ID.ToString();//审核用，解决并发问题
           
        }
        #endregion

        #region 扩展方法，添加时需要的额外初始化代码--在实现类中编写(必要步骤,需要知道生成的主键ID,不管是自动编号,还是自行输入,都不知道)

        /// <summary>
        /// 保存获奖信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private bool SaveStaffAward(string ID)
        {
            bool isSucess = false;
            // Builds the condition that finds this staff member's award row, doubling single
            // quotes to keep the ID inside the SQL literal; e.g. ID a'b gives STAFF_ID='a''b', and
            // a null ID gives STAFF_ID=''.
            string condiction = string.Format(" STAFF_ID='{0}'", (ID ?? string.Empty).Replace("'", "''"));
            StaffAwardInfo e = CallerFactory<IStaffAwardService>.Instance.FindSingle(condiction);
            // With no award row yet a new entity is made, so the first save inserts it.
            if (e == null)
            {
                e = new StaffAwardInfo();
            }
            e.Note = memAwardNote.Text;
            e.AttachGUID = attachAward.AttachmentGUID;
            e.Staff_ID = ID;
            // InsertUpdate gets the entity's own ID as key, whether the row was found or newly
            // created.
            CallerFactory<IStaffAwardService>.Instance.InsertUpdate(e, e.ID);
            return isSucess;

        }
        #endregion
        #region DisplayData 显示的时候还需要额外的处理 （关联子表的处理）

        /// <summary>
        /// Points each sub-record control at the current ID and reloads it; in add mode ID is
        /// empty, so they are bound with an empty staff ID. It runs before DisplayData sets the
        /// record's fields.
        /// </summary>
        private void BindRelatedData()
        {
            ucStudy1.StaffID = ID;
            ucStudy1.BindData();

            ucTitles1.StaffID = ID;
            ucTitles1.BindData();

            ucStaffResume1.StaffID = ID;
            ucStaffResume1.BindData();

            ucAcademic1.StaffID = ID;
            ucAcademic1.BindData();

            ucStaffAboard1.StaffID = ID; 
            ucStaffAboard1.BindData();


            ucStaffFamily1.StaffID = ID;
            ucStaffFamily1.BindData();

            ucStaffPicture1.StaffID = ID;
            ucStaffPicture1.BindData();

            ucStaffResearch1.StaffID = ID;
            ucStaffResearch1.BindData();

            attachPas.AttachmentDirectory = "人事档案";
            attachmentmove.AttachmentDirectory = "人事调动";
            // The attachment lists need a real staff ID as owner, so they stay unbound while a
            // record is being added.
            if (!string.IsNullOrEmpty(ID))
            {
                attachPas.UserId = ID;
                attachPas.BindData();


                attachmentmove.UserId = ID;
                attachmentmove.BindData();
            }

            ucStaffVacation1.StaffID = ID;
            ucStaffVacation1.BindData();

            ucStaffBusinessTrip1.StaffID = ID;
            ucStaffBusinessTrip1.BindData();

            ucStaffRotation1.StaffID = ID;
            ucStaffRotation1.BindData();

            //绑定下拉选择-初始化的时候初始化一次就行



            cboPolitical.BindComboxList(StaffMemo.PoliticalLookupString);
            // These lookup lists are rebound on every DisplayData call; cboSex, cboNativePlace,
            // cbMarriageStatus and cboChildStatus are not filled here.
            cboNationality.BindComboxList(StaffMemo.NationalityLookupString);
            cboOfficialRank.BindComboxList(StaffMemo.OfficialRankLookupString);
            cboUserIdentity.BindComboxList(StaffMemo.UserIdentityLookupString);

            cboHighestEducation.BindComboxList(StaffMemo.HighestEducationLookupString);
            cboHighestDegree.BindComboxList(StaffMemo.HighestDegreeLookupString);
            cboTitles.BindComboxList(StaffMemo.TitlesLookupString);

        }

        /// <summary>
        /// 显示数据
        /// 1,先显示实体对象数据
        /// 2，数据显示之后的处理 （关联子表的处理）
        /// </summary>
        public override void DisplayData()
        {

            // Sub-records and lookup lists are bound first, so the values set below land in combo
            // boxes that already hold their lists.
            BindRelatedData();

            #region 显示人员基本信息

            if (!String.IsNullOrEmpty(ID))
            {
                StaffInfo e = CallerFactory<IStaffService>.Instance.FindByID(ID);//ID是对象的key




                // An ID with no matching record leaves the editors empty and shows no message.
                if (e != null)
                {
                    pbPhoto.StaffID = e.ID;
                    pbPhoto.BindPicture(e.ID);

                    //获取并设置实体对象数据
                    txtName.Text = e.Name;
                    cboSex.Text = e.Sex;

                    dtBirthDate.SetDateTime(e.BirthDate);

                    cboPolitical.Text = e.Political;

                    dtPartyDate.SetDateTime(e.PartyDate);

                    cboNationality.Text = e.Nationality;//民族
                    cboNativePlace.Text = e.NativePlace;
                    cboOfficialRank.Text = e.OfficialRank;//行政级别
                    txtServingDate.Text = e.ServingDate;//替代时间选择器
                    txtWorkingDate.Text = e.WorkingDate;//参加工作日期

                    cboHighestEducation.Text = e.HighestEducation;//最高学历下拉
                    txtEducationDate.Text = e.EducationDate;
                    cboHighestDegree.Text = e.HighestDegree;//最高学位
                    txtDegreeDate.Text = e.DegreeDate;
                    cbMarriageStatus.Text = e.MarriageStatus;
        
                    cboTitles.Text = e.Titles;
                    txtTitlesDate.Text = e.TitlesDate;
                    cboChildStatus.Text =e.ChildStatus;
                    txtEmail.Text = e.Email;
                    txtMobile.Text = e.Mobile;
                    txtOfficePhone.Text = e.OfficePhone;
                    txtHomePhone.Text = e.HomePhone;
                    memAcedemic.Text = e.Academic;
                    memResearch.Text = e.Research;
                    memIntroduce.Text = e.Introduce;
                    memNote.Text = e.Note;
                    txtCheckUser.Text = e.CheckUser;
                    cboUserIdentity.Text =e.UserIdentity;
                    dtEditTime.SetDateTime(e.EditTime);
                    txtEditor.Text = e.Editor;

                    // Uses the same condition as SaveStaffAward, so display and save address the
                    // same award row.
                    string condiction = string.Format(" STAFF_ID='{0}'", (e.ID ?? string.Empty).Replace("'", "''"));
                    StaffAwardInfo info = CallerFactory<IStaffAwardService>.Instance.FindSingle(condiction);
                    if (info == null)
                    {
                        info = new  StaffAwardInfo();
                    }
                    memAwardNote.Text = info.Note;
                    // A missing award row or an empty AttachGUID gets a fresh GUID, which gives
                    // new award files a group that SaveStaffAward then stores in AttachGUID.
                    attachAward.AttachmentGUID = string.IsNullOrEmpty(info.AttachGUID) ? System.Guid.NewGuid().ToString() : info.AttachGUID;
                }

            }
            else //添加状态，显示默认值
            {
                // Shows the user's full name while adding, though the Editor value saved by
                // DefaultFun is the login user ID.
                txtEditor.Text = LoginUserInfo.FullName;
                dtEditTime.DateTime = System.DateTime.Now;
                attachAward.AttachmentGUID = Guid.NewGuid().ToString();//编辑界面获得焦点之前就生成了.
            }
            #endregion

            // The abroad button needs an existing staff ID, so it is disabled while adding.
            btnAbroadInfo.Enabled = !string.IsNullOrEmpty(ID);//灰化



            // Tab visibility comes from the stored StaffPageParameter; when none is returned the
            // tabs keep their designer state, and the basic page is not controlled here.
            StaffPageParameter d = settings.GetSettings<StaffPageParameter>(false);
            if (d != null)
            {
                xtraTabPageAcademic.PageVisible = d.Academic;

                xtraTabPageAttachment.PageVisible = d.Attachment;

                xtraTabPageAward.PageVisible = d.Award;
                xtraTabPageBusinessTrip.PageVisible = d.BusinessTrip;
                xtraTabPageDtb.PageVisible = d.FamilyAndPicture;
                xtraTabPageResearch.PageVisible = d.Research;
                xtraTabPageResume.PageVisible = d.ResumeAndABroad;
                xtraTabPageRotation.PageVisible = d.Rotation;
                xtraTabPageTitle.PageVisible = d.StudyAndTitle;

                xtraTabPageVacation.PageVisible = d.Vacation;

            }

        }
        #endregion

        /// <summary>
        /// 添加，保存方法
        /// 3步:先控制显示，判断数据有效性，给实体对象赋值(插入数据库中)
        /// </summary>
        /// <returns></returns>
        public override bool SaveAddNew()
        {
            // Creator, creation time, department and company are set only on insert; SaveUpdated
            // reloads the stored record, so these keep their original values on update.
            StaffInfo e = new StaffInfo();
            //界面数据 -> 实体数据 ==
            DefaultFun(e);

            e.Creator = base.LoginUserInfo.ID.ToString();
            e.CreateTime = System.DateTime.Now;
            e.Dept_ID = base.LoginUserInfo.DeptId;
            e.Company_ID = base.LoginUserInfo.CompanyId;

            try
            {
                // The photo and the award are written only after Insert reports success and both
                // use e.ID, so the key must be set on e by then.
                bool isSucess = CallerFactory<IStaffService>.Instance.Insert(e);

                if (isSucess)
                {
                    //保存照片
                    if (pbPhoto.ImageIsDirty)
                    {
                        pbPhoto.SavePicture(e.ID);
                    }
                    //保存获奖
                    SaveStaffAward(e.ID);
                    return isSucess;

                }
            }
            catch (Exception ex)
            {
                // An exception is logged and shown, and the method returns false, even when it
                // comes from the photo or award step after Insert has succeeded; a plain false
                // from Insert returns false with no message.
                LogHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }

            return false;
        }
        /// <summary>
        /// 修改，保存方法
        /// 2步:先获取对象，界面->实体-》调用服务层方法
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {

            // Loads the stored record first so fields not on the form, such as Creator and
            // Company_ID, survive the full-field update; a missing record returns false with no
            // message.
            StaffInfo e = CallerFactory<IStaffService>.Instance.FindByID(ID);//ID是对象的key

            if (e != null)
            {
                //绑定对象数据 -> 绑定控件数据---输入数据，获得实体对象数据
                DefaultFun(e);

                try
                {
                    // Here the award is saved before the photo, the reverse of SaveAddNew; both
                    // run only after Update succeeds.
                    bool isSucess = CallerFactory<IStaffService>.Instance.Update(e, e.ID.ToString());//修改全部字段
                    if (isSucess)
                    {
                        //保存获奖
                        SaveStaffAward(e.ID);
                        //保存照片
                        if (pbPhoto.ImageIsDirty)
                        {
                            pbPhoto.SavePicture(e.ID);
                        }
                        return isSucess;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from Update, the award save or the photo save are logged and
                    // shown, and the method then returns false.
                    LogHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }



            return false;
        }

        #endregion



        private void btnBrowseScanFile_Click(object sender, EventArgs e)
        {

        }

    }


    #endregion

}
