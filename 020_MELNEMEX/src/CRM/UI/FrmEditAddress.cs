/*
 * Edits one address-book entry in a form. DisplayData fills the controls from a stored record
 * fetched by ID, or, when there is no ID, with the current user and time as creator and editor.
 * CheckInput requires a non-blank name. GetData copies the controls back into an entity.
 * SaveAddNew adds creation, department, company and type values to the form's held addressInfo and
 * inserts it, while SaveUpdated reloads the record by ID, overwrites its edited fields and updates
 * it. Both save paths call Save and ProcessDataSaved only when the business call reports success,
 * and otherwise return false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Resources;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 通讯录编辑
    /// </summary>
    public partial class FrmEditAddress : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditAddress()
        {
            // InitializeComponent runs first so the controls exist. addressInfo starts as a fresh
            // entity for SaveAddNew to fill, and the address type defaults to 个人.
            InitializeComponent();
            addressInfo = new AddressInfo();
            AddressType = AddressType.个人;
        }
        /// <summary>
        /// 检查输入
        /// </summary>
        public override bool CheckInput()
        {
            bool IsOk = true;
            // Because of Trim, a name of only spaces counts as empty, and focus returns to the
            // name box so it can be corrected.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                MessageDxUtil.ShowTips("请输入用户名!");
                txtName.Focus();
                IsOk = false;
            }
            return IsOk;
        }

        /// <summary>
        /// 初始化字典
        /// </summary>
        private void InitDictItem()
        {
        }

        /// <summary>
        /// 显示信息
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            // A non-empty ID means an existing record is being edited, and an empty one means a
            // new entry.
            if (!string.IsNullOrEmpty(this.ID))
            {
                AddressInfo entity = BLLFactory<Address>.Instance.FindByID(this.ID);
                // If no record matches the ID, the controls keep their current values and
                // addressInfo is not replaced.
                bool IsNew = (entity == null);
                if (!IsNew)
                {
                    this.addressInfo = entity;
                    txtName.Text = entity.Name;
                    txtSex.Text = entity.Sex;
                    txtBirthdate.EditValue = entity.Birthdate;
                    txtEmail.Text = entity.Email;
                    txtQQ.Text = entity.QQ;
                    txtOfficeTelephone.Text = entity.OfficeTelephone;
                    txtMobile.Text = entity.Mobile;
                    txtFax.Text = entity.Fax;
                    txtHomeAddress.Text = entity.HomeAddress;
                    txtCompany.Text = entity.Company;
                    txtDept.Text = entity.Dept;
                    txtPosition.Text = entity.Position;
                    txtOther.Text = entity.Other;
                    txtNote.Text = entity.Note;
                    txtOfficeAddress.Text = entity.OfficeAddress;
                    // Creator and Editor are stored as user IDs but shown as full names.
                    txtCreator.Text = SecurityHelper.GetFullNameByID(entity.Creator);
                    txtCreateTime.EditValue = entity.CreateTime;
                    txtEditor.Text = SecurityHelper.GetFullNameByID(entity.Editor);
                    txtEditTime.EditValue = entity.EditTime;
                }
                // Saving is allowed when the user holds either the btnOK or the btnAdd permission.
                btnOK.Enabled = (this.IsPermitOperation("btnOK") || this.IsPermitOperation("btnAdd"));
            }
            else
            {
                // These creator and editor values are only displayed; the stored ones are set by
                // SaveAddNew and GetData.
                txtCreator.Text = this.LoginUserInfo.FullName;
                txtCreateTime.DateTime = DateTime.Now;
                txtEditor.Text = this.LoginUserInfo.FullName;
                txtEditTime.DateTime = DateTime.Now;
                btnOK.Enabled = (this.IsPermitOperation("btnOK") || this.IsPermitOperation("btnAdd"));
                btnAdd.Enabled = btnOK.Enabled;
            }
            RefreshGroupList();
        }
        /// <summary>
        /// 清空界面
        /// </summary>
        public override void ClearScreen()
        {
            // Replacing addressInfo makes a later SaveAddNew fill a new entity rather than the one
            // just inserted.
            this.addressInfo = new AddressInfo();
            ClearControl(this);
        }
        /// <summary>
        /// 获取界面数据
        /// </summary>
        /// <param name="entity"></param>
        private void GetData(MELNEMEX.CRM.Entity.AddressInfo entity)
        {
            entity.Name = txtName.Text;
            entity.Sex = txtSex.Text;
            // Birthdate is read through DateTime, whereas DisplayData writes it through EditValue.
            entity.Birthdate = txtBirthdate.DateTime;
            entity.Email = txtEmail.Text;
            entity.QQ = txtQQ.Text;
            entity.OfficeTelephone = txtOfficeTelephone.Text;
            entity.Mobile = txtMobile.Text;
            entity.Fax = txtFax.Text;
            entity.HomeAddress = txtHomeAddress.Text;
            entity.Company = txtCompany.Text;
            entity.Dept = txtDept.Text;
            entity.Position = txtPosition.Text;
            entity.Other = txtOther.Text;
            entity.Note = txtNote.Text;
            entity.OfficeAddress = txtOfficeAddress.Text;
            // Each save, whether new or updated, stamps the editor and edit time with the current
            // user and clock.
            entity.EditTime = DateTime.Now;
            entity.Editor = this.LoginUserInfo.ID.ToString();
            entity.CurrentLoginUserId = this.LoginUserInfo.ID.ToString();
        }
        /// <summary>
        /// 保存新记录
        /// </summary>
        public override bool SaveAddNew()
        {

            // The held addressInfo is reused, so fields that GetData doesn't set keep whatever
            // values it already had.
            MELNEMEX.CRM.Entity.AddressInfo entity = this.addressInfo;
            GetData(entity);
            entity.Creator = this.LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Dept_ID = this.LoginUserInfo.DeptId;
            entity.Company_ID = this.LoginUserInfo.CompanyId;
            entity.AddressType = AddressType;
            bool IsOk = false;
            try
            {
                
                // If Insert returns false, IsOk stays false and no message is shown; only
                // exceptions are logged and displayed.
                bool result = BLLFactory<Address>.Instance.Insert(entity);
                if (result)
                {
                    Save();
                    ProcessDataSaved(this, EventArgs.Empty);
                    IsOk = true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return IsOk;
        }

        /// <summary>
        /// 保存更新
        /// </summary>
        public override bool SaveUpdated()
        {
            // Reloading by ID keeps stored fields that GetData doesn't touch, such as creator,
            // creation time, department, company and type. If the record is gone, nothing is saved
            // and false is returned.
            MELNEMEX.CRM.Entity.AddressInfo entity = BLLFactory<Address>.Instance.FindByID(this.ID);
            bool IsOk = false;
            if (entity != null)
            {
                GetData(entity);
                try
                {
                    // The update is keyed by the reloaded entity's own ID.
                    bool result = BLLFactory<Address>.Instance.Update(entity, entity.ID);
                    if (result)
                    {
                        Save();
                        ProcessDataSaved(this, EventArgs.Empty);
                        IsOk = true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            
            return IsOk;
        }

        #region 联系人
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            // The group dialog receives the same login user, function dictionary and address type
            // as this form.
            FrmAddressGroup frmSelect = new FrmAddressGroup();
            frmSelect.InitFunction(this.LoginUserInfo, this.FunctionDict);
            frmSelect.AddressType = AddressType;
            frmSelect.FormClosed += new FormClosedEventHandler(frmSelect_FormClosed);
            // ShowDialog blocks until the dialog closes, so the group list is refreshed after any
            // changes made in it.
            frmSelect.ShowDialog();
            RefreshGroupList();
        }
        void frmSelect_FormClosed(object sender, EventArgs e)
        {
            RefreshGroupList();
        }

        #endregion
    }
}
