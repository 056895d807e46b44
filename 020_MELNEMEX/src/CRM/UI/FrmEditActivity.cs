/*
 * Edits one customer activity record. DisplayData either prepares a blank form when ID is empty or
 * loads the record by ID and copies its fields into the controls. FillData copies the controls
 * back onto an entity; SaveAddNew inserts tempInfo, and SaveUpdated re-reads the stored record and
 * updates it. CustomerID decides which contacts are offered, which customer name is shown and
 * whether the attachment folder is set up. Choosing a contact fills its phone fields. CheckInput,
 * DisplayData, ClearScreen and the two save methods override the base edit form.
 */
using System;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户活动编辑界面。
    /// </summary>
    public partial class FrmEditActivity : MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// Shared entity: blank for a new record, or the loaded record after DisplayData.
        /// SaveAddNew inserts this same object, and SetAttachInfo reads its AttachGUID.
        /// </summary>
        private ActivityInfo tempInfo = new ActivityInfo();

        #region Constructor

        public FrmEditActivity()
        {
            InitializeComponent();

            // Each contact selection overwrites both contact phone fields through ContactSelected.
            contactUserControl1.OnSelectedChanged += new ContactUserControl.SelectedChanged(ContactSelected);
        }

        #endregion

        #region Property

        #region CustomerID

        private string m_customerID;
        /// <summary>
        /// A caller may set this before DisplayData for a new record. It is replaced by the loaded
        /// record's customer or by the selection dialog. Left empty, it leaves the select-customer
        /// button visible.
        /// </summary>
        public string CustomerID
        {
            get { return this.m_customerID; }
            set { this.m_customerID = value; }
        }

        #endregion

        #endregion

        #region CheckInput

        /// <summary>
        /// 检查输入内容是否有效。
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Trim makes a whitespace-only value count as empty. The first failing check focuses
            // its field and stops, so only one tip is shown at a time.
            if (this.txtHelper.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("编号不能为空！");
                this.txtHelper.Focus();

                return false;
            }

            // The customer name box is read-only, so this fails until a customer ID has been
            // resolved to a name.
            if (this.txtCustomerName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("客户名称不能为空,如果没有该客户，请先创建客户！");
                this.txtCustomerName.Focus();

                return false;
            }
            return true;
        }
        #endregion

        #region InitDictItem

        /// <summary>
        /// 初始化字典列表内容
        /// </summary>
        private void InitDictItem()
        {
            this.cmbCategory.BindDictItems("活动分类");
        }

        #endregion

        #region ContactSelected

        private void ContactSelected(ContactInfo info)
        {
            ucContactMobile.Text = info.Mobile;
            ucContactPhone.Text = info.OfficePhone;
        }

        #endregion

        #region DisplayData

        /// <summary>
        /// 显示数据。
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();

            // An empty ID means a new record. The add permission enables both OK and Add, and the
            // editor and edit-time fields show the current user and time.
            if (string.IsNullOrEmpty(this.ID))
            {
                contactUserControl1.InitData(this.CustomerID);
                btnOK.Enabled = this.HasFunction("Activity/Add");
                btnAdd.Enabled = this.HasFunction("Activity/Add");
                ucEditTime.DateTime = DateTime.Now;
                ucEditor.Text = this.LoginUserInfo.FullName;
            }
            else
            {
                // If no record is found, the fields stay blank and CustomerID keeps its previous
                // value, but OK is still governed by the edit permission.
                ActivityInfo entity = BLLFactory<Activity>.Instance.FindByID(this.ID);
                if (entity != null)
                {
                    tempInfo = entity;

                    CustomerID = entity.Customer_ID;
                    contactUserControl1.InitData(this.CustomerID);
                    txtHelper.Text = entity.HandNo;
                    cmbCategory.Text = entity.Category;
                    txtTitle.Text = entity.Title;
                    txtContent.Text = entity.Content;
                    dateCloseTime.SetDateTime(entity.StartTime);
                    dateActionTime.SetDateTime(entity.EndTime);
                    contactUserControl1.Text = entity.Contact;
                    ucContactPhone.Text = entity.ContactPhone;
                    ucContactMobile.Text = entity.ContactMobile;
                    ucPlace.Text = entity.Place;
                    ucPlaceAddress.Text = entity.PlaceAddress;
                    txtPhone.Text = entity.PlacePhone;
                    ucNote.Text = entity.Note;
                    ucEditor.Text = SecurityHelper.GetFullNameByID(entity.Editor);
                    ucEditTime.SetDateTime(entity.EditTime);
                }
                btnOK.Enabled = this.HasFunction("Activity/Edit");
            }

            // The designer hides the select-customer item, so it only appears when no customer is
            // known yet.
            if (!string.IsNullOrEmpty(this.CustomerID))
            {
                txtCustomerName.Text = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(this.CustomerID, null);
            }
            else
            {
                layoutControlItem22.ToVisibility(true);
            }

            // For a new record this passes the blank tempInfo, whose AttachGUID comes from its own
            // default.
            SetAttachInfo(tempInfo);
        }

        #endregion 

        #region SetAttachInfo

        private void SetAttachInfo(ActivityInfo info)
        {
            // The attachment folder is set up only when a customer name is shown. Its name has the
            // form "客户活动-" plus that name, so the attachment GUID is assigned even when Init is
            // skipped.
            this.ucAttach.AttachmentGUID = info.AttachGUID;
            this.ucAttach.userId = LoginUserInfo.Name;

            string name = txtCustomerName.Text;
            if (!string.IsNullOrEmpty(name))
            {
                string dir = string.Format("客户活动-{0}", name);
                this.ucAttach.Init(dir, this.CustomerID, LoginUserInfo.Name);
            }
        }

        #endregion

        #region ClearScreen

        public override void ClearScreen()
        {
            // Resetting tempInfo before the base clear keeps the next SaveAddNew from re-inserting
            // the previously saved object.
            this.tempInfo = new ActivityInfo();
            base.ClearScreen();
        }

        #endregion

        #region FillData
        /// <summary>
        /// 把屏幕中的数据赋值给实体类
        /// </summary>
        /// <returns></returns>
        private void FillData(ActivityInfo entity)
        {
            //设置实体类的属性
            entity.Customer_ID = this.CustomerID;
            // Every save, whether add or update, overwrites these fields from the screen.
            entity.HandNo = txtHelper.Text;
            entity.Category = cmbCategory.Text;
            entity.Title = txtTitle.Text;
            entity.Content = txtContent.Text;
            entity.StartTime = dateCloseTime.DateTime;
            entity.EndTime = dateActionTime.DateTime;
            entity.Contact = contactUserControl1.Text;
            entity.ContactPhone = ucContactPhone.Text;
            entity.ContactMobile = ucContactMobile.Text;
            entity.Place = ucPlace.Text;
            entity.PlaceAddress = ucPlaceAddress.Text;
            entity.PlacePhone = txtPhone.Text;
            entity.Note = ucNote.Text;
            // Editor and EditTime are stamped on every save, so the values shown on load are
            // always replaced.
            entity.EditTime = DateTime.Now;
            entity.Editor = this.LoginUserInfo.ID.ToString();
            entity.CurrentLoginUserId = this.LoginUserInfo.ID.ToString();
        }
        #endregion

        #region SaveAddNew

        /// <summary>
        /// 新增状态下的数据保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveAddNew()
        {
            // Creator, creation time, department and company are set only here, never in FillData,
            // so an update keeps the record's original values.
            ActivityInfo entity = tempInfo;
            //在赋值屏幕上的数据到实体类
            this.FillData(entity);

            entity.Creator = this.LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Dept_ID = this.LoginUserInfo.DeptId;
            entity.Company_ID = this.LoginUserInfo.CompanyId;

            try
            {
                // A false return without an exception falls through to return false without any
                // message. An exception is logged and its message shown.
                bool rtn = BLLFactory<Activity>.Instance.Insert(entity);
                if (rtn)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);

                //显示错误信息
                MessageDxUtil.ShowError(ex.Message);
            }
            return false;
        }
        #endregion

        #region SaveUpdated

        /// <summary>
        /// 编辑状态下的数据保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveUpdated()
        {
            // The record is read again from the store rather than taken from tempInfo, so fields
            // the form does not edit keep their stored values. If the record no longer exists,
            // false is returned without a message.
            ActivityInfo entity = BLLFactory<Activity>.Instance.FindByID(this.ID);
            if (entity != null)
            {
                //在赋值屏幕上的数据到实体类
                this.FillData(entity);

                try
                {
                    bool rtn = BLLFactory<Activity>.Instance.Update(entity, entity.ID);
                    if (rtn)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);

                    //显示错误信息
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }
        #endregion

        #region Event

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer selectCustForm = new SelectCustomer();
            // Cancelling the dialog leaves CustomerID and every field unchanged.
            if (selectCustForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.CustomerID = selectCustForm.CustomerID;
            // The contact list, the customer name and the attachment folder follow the newly
            // chosen customer; the other fields keep what the user has entered.
            contactUserControl1.InitData(this.CustomerID);
            txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(this.CustomerID, null);
            SetAttachInfo(tempInfo);
        }

        #endregion
    }
}
