/*
 * Edit form for a single user record. DisplayData loads the user named by ID into the controls, or
 * presets the creator fields when ID is empty. SaveAddNew and SaveUpdated both copy the controls
 * into a UserInfo through FillUserInfo, then call Insert or Update on BLLFactory<User>. The two
 * save paths start from different objects: an insert writes into the shared currentUser field,
 * while an update re-reads the stored record by ID.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Security.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.Framework.Starter
{
    public partial class FrmEditUser : BaseEditForm
    {
        /// <summary>
        /// Holds the user loaded by DisplayData and is the object SaveAddNew inserts. ClearScreen
        /// replaces it with a new instance; SaveUpdated never reads it.
        /// </summary>
        private UserInfo currentUser = new UserInfo();
        private IContainer components = null;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private TextEdit handNoEdit;
        private TextEdit loginNameEdit;
        private TextEdit fullNameEdit;
        private TextEdit nicknameEdit;
        private TextEdit identityCardEdit;
        private TextEdit mobilePhoneEdit;
        private TextEdit officePhoneEdit;
        private TextEdit homePhoneEdit;
        private TextEdit emailEdit;
        private TextEdit addressEdit;
        private TextEdit workAddressEdit;
        private DateEdit birthdayEdit;
        private TextEdit qqEdit;
        private TextEdit sortCodeEdit;
        private TextEdit creatorEdit;
        private DateEdit createTimeEdit;
        private LayoutControlItem handNoItem;
        private LayoutControlItem loginNameItem;
        private LayoutControlItem fullNameItem;
        private LayoutControlItem nicknameItem;
        private LayoutControlItem titleItem;
        private LayoutControlItem identityCardItem;
        private LayoutControlItem mobilePhoneItem;
        private LayoutControlItem officePhoneItem;
        private LayoutControlItem homePhoneItem;
        private LayoutControlItem emailItem;
        private LayoutControlItem addressItem;
        private LayoutControlItem workAddressItem;
        private LayoutControlItem genderItem;
        private LayoutControlItem birthdayItem;
        private LayoutControlItem qqItem;
        private LayoutControlItem signatureItem;
        private LayoutControlItem auditStatusItem;
        private LayoutControlItem noteItem;
        private LayoutControlItem customFieldItem;
        private LayoutControlItem sortCodeItem;
        private LayoutControlItem creatorItem;
        private LayoutControlItem createTimeItem;
        private MemoEdit customFieldEdit;
        private MemoEdit noteEdit;
        private MemoEdit signatureEdit;
        private GroupControl roleGroup;
        private ListBox roleListBox;
        private GroupControl organizationGroup;
        private ListBox organizationListBox;
        private LayoutControlItem parentNameItem;
        private TextEdit deptEdit;
        private LayoutControlItem deptItem;
        private TextEdit companyEdit;
        private LayoutControlItem companyItem;
        private ComboBoxEdit genderComboBox;
        private XtraTabControl infoTabControl;
        private XtraTabPage basicInfoTab;
        private XtraTabPage roleTab;
        private TreeView functionTree;
        private ImageList treeImageList;
        private TextEdit parentNameEdit;
        private TextEdit titleEdit;
        private TextEdit auditStatusEdit;
        private EmptySpaceItem spacerItem;

        public FrmEditUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 检查用户从界面上输入的数据
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Returns true for every input, so no control value stops a save at this step.
            return true;
        }

        #region 界面相关的控制

        /// <summary>
        /// 清空树节点
        /// </summary>
        private void ClearFunctionTree()
        {
            // Removes the previous user's nodes so they do not stay visible while another user is
            // shown or a new one is entered.
            functionTree.Nodes.Clear();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            // Runs before the ID check, so the tree is emptied in add mode too and also when the
            // lookup below finds nothing.
            ClearFunctionTree();

            // A null or empty ID means add mode and leads to the else branch. Any other value is
            // looked up as an existing user.
            if (!string.IsNullOrEmpty(ID))
            {
                UserInfo entity = BLLFactory<User>.Instance.FindByID(ID, null);
                if (entity == null)
                {
                    // When no record matches the ID, the controls and currentUser keep their
                    // earlier contents.
                    return;
                }

                // Kept so the form's shared state refers to the record being shown.
                currentUser = entity;
                LoadUserOUs(entity.ID);
                LoadUserRoles(entity.ID);
                RefreshFunction(entity.ID);

                // The parent's full name is looked up from PID and shown as text only.
                parentNameEdit.Text = BLLFactory<User>.Instance.GetFullNameByID(entity.PID);
                // Company_ID and Dept_ID go through ConvertHelper.ToInt32 with a default of 0
                // before the OU name lookup, so an ID that does not convert is looked up as 0.
                companyEdit.Text = BLLFactory<OU>.Instance.GetName(ConvertHelper.ToInt32(entity.Company_ID, 0), null);
                deptEdit.Text = BLLFactory<OU>.Instance.GetName(ConvertHelper.ToInt32(entity.Dept_ID, 0), null);
                handNoEdit.Text = entity.HandNo;
                // Title, SortCode and the two OU names are shown here but FillUserInfo does
                // not write them back, so edits to those controls are not saved.
                loginNameEdit.Text = entity.Name;
                fullNameEdit.Text = entity.FullName;
                nicknameEdit.Text = entity.Nickname;
                titleEdit.Text = entity.Title;
                identityCardEdit.Text = entity.IdentityCard;
                mobilePhoneEdit.Text = entity.MobilePhone;
                officePhoneEdit.Text = entity.OfficePhone;
                homePhoneEdit.Text = entity.HomePhone;
                emailEdit.Text = entity.Email;
                addressEdit.Text = entity.Address;
                workAddressEdit.Text = entity.WorkAddr;
                genderComboBox.Text = entity.Gender;
                birthdayEdit.DateTime = entity.Birthday;
                qqEdit.Text = entity.QQ;
                signatureEdit.Text = entity.Signature;
                auditStatusEdit.Text = entity.AuditStatus;
                noteEdit.Text = entity.Note;
                customFieldEdit.Text = entity.CustomField;
                sortCodeEdit.Text = entity.SortCode;
                creatorEdit.Text = entity.Creator;
                createTimeEdit.DateTime = entity.CreateTime;
            }
            else
            {
                // These show the logged-in user and the current time only for display. SaveAddNew
                // sets Creator and CreateTime again when saving and does not read these controls.
                creatorEdit.Text = Portal.gc.UserInfo.FullName;
                createTimeEdit.DateTime = DateTime.Now;
            }
        }

        public override void ClearScreen()
        {
            // A fresh instance keeps values from a user shown earlier out of the next insert.
            currentUser = new UserInfo();
            ControlBinder.ClearAllInput(this);
        }
        #endregion

        /// <summary>
        /// Copies the editable controls onto the given entity and stamps the editor details.
        /// AuditStatus, Creator and CreateTime are not read from their controls either. Those
        /// properties keep whatever value the entity already has.
        /// </summary>
        private void FillUserInfo(UserInfo entity) 
        {
            entity.HandNo = handNoEdit.Text;
            entity.Name = loginNameEdit.Text;
            entity.FullName = fullNameEdit.Text;
            entity.Nickname = nicknameEdit.Text;
            entity.IdentityCard = identityCardEdit.Text;
            entity.MobilePhone = mobilePhoneEdit.Text;
            entity.OfficePhone = officePhoneEdit.Text;
            entity.HomePhone = homePhoneEdit.Text;
            entity.Email = emailEdit.Text;
            entity.Address = addressEdit.Text;
            entity.WorkAddr = workAddressEdit.Text;
            entity.Gender = genderComboBox.Text;
            entity.Birthday = birthdayEdit.DateTime;
            entity.QQ = qqEdit.Text;
            entity.Signature = signatureEdit.Text;
            entity.Note = noteEdit.Text;
            entity.CustomField = customFieldEdit.Text;

            // The editor name, editor ID and edit time are overwritten on every save, for inserts
            // as well as updates. The IDs are taken from the logged-in user and stored as strings.
            entity.Editor = Portal.gc.UserInfo.FullName;
            entity.Editor_ID = Portal.gc.UserInfo.ID.ToString();
            entity.EditTime = DateTime.Now;
            entity.CurrentLoginUserId = Portal.gc.UserInfo.ID.ToString();
        }

        #region 增删改查

        /// <summary>
        /// 新增状态下的数据保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveAddNew()
        {
            // In add mode currentUser is either the object created with the form or the one made
            // by ClearScreen. Properties that FillUserInfo does not set keep their default values.
            UserInfo entity = currentUser;
            FillUserInfo(entity);
            // Creator fields are stamped only on insert, with the same logged-in user and time
            // source as the editor fields.
            entity.Creator = Portal.gc.UserInfo.FullName;
            entity.Creator_ID = Portal.gc.UserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;

            try
            {
                // A false result from Insert falls through to return false without showing any
                // message.
                bool ret = BLLFactory<User>.Instance.Insert(entity, null);
                if (ret)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and its message is shown. The method then returns false
                // instead of rethrowing.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// 编辑状态下的数据保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {
            // The record is re-read here rather than taken from currentUser. Fields the form does
            // not write therefore keep their stored values.
            UserInfo entity = BLLFactory<User>.Instance.FindByID(ID, null);
            if (entity == null)
            {
                // If no record matches ID, the save reports failure without showing a message.
                return false;
            }

            FillUserInfo(entity);
            try
            {
                // The update is keyed by the ID of the re-read entity.
                bool ret = BLLFactory<User>.Instance.Update(entity, entity.ID, null);
                if (ret)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }
        #endregion

        private void identityCardEdit_Validated(object sender, EventArgs e)
        {
            // Trimming means text made only of whitespace skips the check. ValidateIdentityCard
            // runs only when there are real characters, after the control has lost focus.
            if (identityCardEdit.Text.Trim().Length > 0)
            {
                ValidateIdentityCard();
            }
        }
    }
}
