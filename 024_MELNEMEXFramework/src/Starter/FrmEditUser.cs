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
        private UserInfo currentUser = new UserInfo();
        private IContainer components = null;
        private LayoutControl layoutControl;
        private LayoutControlGroup rootGroup;
        private TextEdit nameEdit;
        private TextEdit loginNameEdit;
        private TextEdit emailEdit;
        private TextEdit passwordEdit;
        private TextEdit confirmPasswordEdit;
        private TextEdit remarkEdit;
        private TextEdit emailEdit2;
        private TextEdit phoneEdit;
        private TextEdit mobileEdit;
        private TextEdit faxEdit;
        private TextEdit departmentEdit;
        private DateEdit birthDateEdit2;
        private TextEdit titleEdit;
        private TextEdit positionEdit;
        private TextEdit createdByEdit;
        private DateEdit birthDateEdit;
        private LayoutControlItem loginNameItem;
        private LayoutControlItem fullNameItem;
        private LayoutControlItem passwordItem;
        private LayoutControlItem confirmPasswordItem;
        private LayoutControlItem emailItem;
        private LayoutControlItem phoneItem;
        private LayoutControlItem mobileItem;
        private LayoutControlItem faxItem;
        private LayoutControlItem departmentItem;
        private LayoutControlItem titleItem;
        private LayoutControlItem positionItem;
        private LayoutControlItem createdByItem;
        private LayoutControlItem birthDateItem;
        private LayoutControlItem expiryDateItem;
        private LayoutControlItem remarkItem;
        private LayoutControlItem roleListItem;
        private LayoutControlItem organizationItem;
        private LayoutControlItem genderItem;
        private LayoutControlItem statusItem;
        private LayoutControlItem remarkMemoItem;
        private LayoutControlItem treeItem;
        private LayoutControlItem groupItem;
        private MemoEdit addressEdit;
        private MemoEdit descriptionEdit;
        private MemoEdit notesEdit;
        private GroupControl roleGroup;
        private ListBox roleListBox;
        private GroupControl organizationGroup;
        private ListBox organizationListBox;
        private LayoutControlItem ouNameItem;
        private TextEdit ouNameEdit;
        private LayoutControlItem ouCodeItem;
        private TextEdit ouCodeEdit;
        private LayoutControlItem genderItemPanel;
        private ComboBoxEdit genderComboBox;
        private XtraTabControl infoTabControl;
        private XtraTabPage basicInfoTab;
        private XtraTabPage roleTab;
        private TreeView functionTree;
        private ImageList treeImageList;
        private TextEdit createdByNameEdit;
        private TextEdit lastLoginEdit;
        private TextEdit statusEdit;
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
            return true;
        }

        #region 界面相关的控制

        /// <summary>
        /// 清空树节点
        /// </summary>
        private void LoadOrganizationTree()
        {
            functionTree.Nodes.Clear();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            LoadOrganizationTree();

            // With no ID the form is in add mode, so the lookup is skipped and only the creator
            // fields are prefilled.
            if (!string.IsNullOrEmpty(ID))
            {
                UserInfo entity = (UserInfo)BLLFactory<User>.Instance.FindByID(ID, null);
                // An ID with no stored record leaves every control and currentUser as they were.
                if (entity == null)
                {
                    return;
                }

                // Kept so ClearScreen and SaveAddNew act on the same instance; SaveUpdated reloads
                // from the store instead.
                currentUser = entity;
                LoadUserOUs(entity.ID);
                LoadUserRoles(entity.ID);
                RefreshFunction(entity.ID);

                createdByNameEdit.Text = BLLFactory<User>.Instance.GetFullNameByID(entity.PID);
                ouCodeEdit.Text = BLLFactory<OU>.Instance.GetName(ConvertHelper.ToInt32(entity.Company_ID, 0), null);
                ouNameEdit.Text = BLLFactory<OU>.Instance.GetName(ConvertHelper.ToInt32(entity.Dept_ID, 0), null);
                // The pairing below, not the control names, decides which property each control
                // shows. FillUserInfo must use the same pairing, or a save writes values into the
                // wrong properties.
                nameEdit.Text = entity.HandNo;
                // Title, SortCode and the two OU names are shown here but FillUserInfo does
                // not write them back, so edits to those controls are not saved.
                loginNameEdit.Text = entity.Name;
                emailEdit.Text = entity.FullName;
                passwordEdit.Text = entity.Nickname;
                lastLoginEdit.Text = entity.Title;
                confirmPasswordEdit.Text = entity.IdentityCard;
                remarkEdit.Text = entity.MobilePhone;
                emailEdit2.Text = entity.OfficePhone;
                phoneEdit.Text = entity.HomePhone;
                mobileEdit.Text = entity.Email;
                faxEdit.Text = entity.Address;
                departmentEdit.Text = entity.WorkAddr;
                genderComboBox.Text = entity.Gender;
                birthDateEdit2.DateTime = entity.Birthday;
                titleEdit.Text = entity.QQ;
                notesEdit.Text = entity.Signature;
                statusEdit.Text = entity.AuditStatus;
                descriptionEdit.Text = entity.Note;
                addressEdit.Text = entity.CustomField;
                positionEdit.Text = entity.SortCode;
                createdByEdit.Text = entity.Creator;
                birthDateEdit.DateTime = entity.CreateTime;
            }
            else
            {
                // These are display values only; SaveAddNew sets Creator and CreateTime again from
                // the logged-in user and the clock at save time.
                createdByEdit.Text = Portal.gc.UserInfo.FullName;
                birthDateEdit.DateTime = DateTime.Now;
            }
        }

        public override void ClearScreen()
        {
            // A fresh instance, so the next SaveAddNew starts from empty properties rather than
            // the last loaded user.
            currentUser = new UserInfo();
            ControlBinder.ClearAllInput(this);
        }
        #endregion

        /// <summary>
        /// Copies the editable controls into the entity and stamps the editor as the logged-in
        /// user. It runs on both add and update, so new records get Editor fields too.
        /// </summary>
        private void FillUserInfo(UserInfo entity) 
        {
            entity.HandNo = nameEdit.Text;
            entity.Name = loginNameEdit.Text;
            entity.FullName = emailEdit.Text;
            entity.Nickname = passwordEdit.Text;
            entity.IdentityCard = confirmPasswordEdit.Text;
            entity.MobilePhone = remarkEdit.Text;
            entity.OfficePhone = emailEdit2.Text;
            entity.HomePhone = phoneEdit.Text;
            entity.Email = mobileEdit.Text;
            entity.Address = faxEdit.Text;
            entity.WorkAddr = departmentEdit.Text;
            entity.Gender = genderComboBox.Text;
            entity.Birthday = birthDateEdit2.DateTime;
            entity.QQ = titleEdit.Text;
            entity.Signature = notesEdit.Text;
            entity.Note = descriptionEdit.Text;
            entity.CustomField = addressEdit.Text;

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
            // Fills currentUser itself, so after a failed insert the object keeps the entered
            // values and creator stamp.
            UserInfo entity = currentUser;
            FillUserInfo(entity);
            // Set after FillUserInfo; FillUserInfo never touches the creator fields, so updates
            // keep the original creator.
            entity.Creator = Portal.gc.UserInfo.FullName;
            entity.Creator_ID = Portal.gc.UserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;

            try
            {
                bool ret = BLLFactory<User>.Instance.Insert(entity, null);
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
            // An Insert that returns false gives no message, unlike an exception, which is logged
            // and shown.
            return false;
        }

        /// <summary>
        /// 编辑状态下的数据保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {
            // Reloaded from the store so properties the form does not edit keep their saved
            // values. A missing record returns false with no message.
            UserInfo entity = (UserInfo)BLLFactory<User>.Instance.FindByID(ID, null);
            if (entity == null)
            {
                return false;
            }

            FillUserInfo(entity);
            try
            {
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

        private void ValidatePasswordConfirm(object sender, EventArgs e)
        {
            // Runs the form check only once something other than whitespace is typed in the
            // confirm box.
            if (confirmPasswordEdit.Text.Trim().Length > 0)
            {
                ValidateUserForm();
            }
        }
    }
}
