/*
 * Edits one sales-opportunity record (ChanceInfo) on top of BaseEditForm's save cycle. DisplayData
 * either loads the record named by ID and copies its fields into the controls, or prepares a blank
 * entry stamped with the current user and time; in both cases it gates the save buttons by
 * permission and sets up the customer name and attachment. CheckInput guards saving. SaveAddNew
 * and SaveUpdated both copy the controls into an entity through BindData before calling the Chance
 * business layer. Picking a customer from the dialog sets CustomerID and reruns DisplayData, and
 * picking a contact copies that contact's phone numbers into the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Attachment.UI;

namespace MELNEMEX.CRM.UI
{
    public class FrmEditChance : BaseEditForm
    {
        /// <summary>
        /// Holds the entity for the record being shown: a fresh instance for new entries, or the
        /// record loaded in DisplayData. SaveAddNew inserts this object, and ClearScreen swaps in a
        /// new one.
        /// </summary>
        private ChanceInfo m_ChanceInfo = new ChanceInfo();

        public FrmEditChance()
        {
            InitializeComponent();
            // Choosing a contact in the contact control copies its phone numbers into the form
            // through selectedValueChanged.
            txtContact.OnSelectedChanged += new ContactUserControl.SelectedChanged(selectedValueChanged);
        }


        /// <summary>
        /// 选择的客户子项
        /// </summary>
        /// <param name="e"></param>
        private void selectedValueChanged(ContactInfo e)
        {
            // Overwrites whatever the user typed in both phone boxes with the chosen contact's
            // stored values.
            txtContactMobile.Text = e.Mobile;
            txtContactPhone.Text = e.OfficePhone;
        }
        #region ------------- 属性 -------------

        /// <summary>
        /// Owning customer's ID, set by the caller or the selection dialog. When an existing record
        /// loads, DisplayData replaces it with the record's Customer_ID, and BindData writes it
        /// back on save.
        /// </summary>
        public string CustomerID { get; set; }
        #endregion

        #region ------------- 事件声明 -------------

        /// <summary>
        /// 检查输入的有效性（True：有效，False：无效）
        /// </summary>
        public override bool CheckInput()
        {
            bool bResult;
            // Both checks trim the text first, so a value of only spaces counts as empty. The
            // first failing field shows a tip, takes focus and ends the check.
            if (txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("联系人姓名不能为空");
                txtHandNo.Focus();
                return false;
            }
            else if (txtCustomerName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("客户名称不能为空");
                txtCustomerName.Focus();
                return false;
            }

            bResult = true;
            return bResult;
        }


        #endregion

        #region ------------- 公共方法定义区 -------------

        /// <summary>
        /// 设置控件的规则
        /// </summary>
        private void SetControlRules()
        {
            // Each combo box gets its choice list from the named dictionary category.
            txtStatus.BindDictItems("DictChanceStatus");
            txtSource.BindDictItems("DictSourceType");
            txtCategory.BindDictItems("DictChanceCategory");
            txtImportance.BindDictItems("DictImportance");
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            SetControlRules();

            ChanceInfo m_CustomerChanceContactInfo = null;
            if (!string.IsNullOrEmpty(ID))
            {
                // If no record matches the ID, every control keeps its current value and
                // CustomerID is left unchanged. The OK button is still gated below.
                m_CustomerChanceContactInfo = BLLFactory<Chance>.Instance.FindByID(ID);
                if (m_CustomerChanceContactInfo != null)
                {
                    m_ChanceInfo = m_CustomerChanceContactInfo;
                    CustomerID = m_CustomerChanceContactInfo.Customer_ID;
                    // The contact control is initialised with this record's customer so it can
                    // offer that customer's contacts.
                    txtContact.InitData(CustomerID);

                    txtHandNo.Text = m_CustomerChanceContactInfo.HandNo;
                    txtCategory.Text = m_CustomerChanceContactInfo.Category;
                    txtTitle.Text = m_CustomerChanceContactInfo.Title;
                    txtContent.Text = m_CustomerChanceContactInfo.Content;
                    txtSource.Text = m_CustomerChanceContactInfo.Source;
                    txtImportance.Text = m_CustomerChanceContactInfo.Importance;
                    txtSaleMoney.Value = m_CustomerChanceContactInfo.SaleMoney;
                    txtSaleTime.SetDateTime(m_CustomerChanceContactInfo.SaleTime);
                    txtSalePossibility.Value = m_CustomerChanceContactInfo.SalePossibility;
                    txtContact.Text = m_CustomerChanceContactInfo.Contact;
                    txtContactPhone.Text = m_CustomerChanceContactInfo.ContactPhone;
                    txtContactMobile.Text = m_CustomerChanceContactInfo.ContactMobile;
                    txtStatus.Text = m_CustomerChanceContactInfo.Status;
                    txtNote.Text = m_CustomerChanceContactInfo.Note;
                    // The record stores the editor's ID; the box shows the full name for that ID,
                    // and BindData writes the login user's ID back on save.
                    txtEditor.Text = SecurityHelper.GetFullNameByID(m_CustomerChanceContactInfo.Editor);
                    txtEditTime.SetDateTime(m_CustomerChanceContactInfo.EditTime);
                }

                // In edit mode only the OK button is gated, by the edit permission. btnAdd keeps
                // whatever state the base form gave it.
                this.btnOK.Enabled = HasFunction("FuncChance_AddEdit");
            }
            else
            {
                txtContact.InitData(CustomerID);

                this.btnOK.Enabled = HasFunction("FuncChance_AddNew");
                this.btnAdd.Enabled = HasFunction("FuncChance_AddNew");

                // A new entry shows the current time and user as a preview. BindData stamps its
                // own time and user ID when saving.
                txtEditTime.DateTime = DateTime.Now;
                txtEditor.Text = LoginUserInfo.FullName;
            }

            if (!string.IsNullOrEmpty(CustomerID))
            {
                txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                // Without a customer, the select-customer button, which the designer hides, is
                // shown so one can be picked.
                this.layoutItemSelectCustomer.ToVisibility(true);
            }

            // For a new entry this passes the fresh entity, so the attachment control receives
            // that entity's AttachGUID.
            InitAttachment(m_ChanceInfo);
        }


        #endregion
        #region ------------- 辅助方法 -------------

        private void InitAttachment(ChanceInfo info)
        {
            attachment.AttachmentGUID = info.AttachGUID;
            attachment.userId = LoginUserInfo.Name;

            // The attachment control is initialised with the customer as owner only when a
            // customer name is shown; otherwise only its GUID and user ID are set.
            string customerName = txtCustomerName.Text;
            if (!string.IsNullOrEmpty(customerName))
            {
                string ownerName = string.Format("{0}", customerName);
                attachment.Init(ownerName, CustomerID, LoginUserInfo.Name);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="entity"></param>
        private void BindData(ChanceInfo entity)
        {
            // Copies every editable control into the entity and stamps the edit time and editor.
            // Creator, department and company are set only by SaveAddNew.
            entity.Customer_ID = CustomerID;
            entity.HandNo = txtHandNo.Text;
            entity.Category = txtCategory.Text;
            entity.Title = txtTitle.Text;
            entity.Content = txtContent.Text;
            entity.Source = txtSource.Text;
            entity.Importance = txtImportance.Text;
            entity.SaleMoney = txtSaleMoney.Value;
            entity.SaleTime = txtSaleTime.DateTime;
            entity.SalePossibility = txtSalePossibility.Value;
            entity.Contact = txtContact.Text;
            entity.ContactPhone = txtContactPhone.Text;
            entity.ContactMobile = txtContactMobile.Text;
            entity.Status = txtStatus.Text;
            entity.Note = txtNote.Text;
            entity.EditTime = DateTime.Now;
            entity.Editor = LoginUserInfo.ID.ToString();
            entity.CurrentLoginUserId = LoginUserInfo.ID.ToString();
        }
        /// <summary>
        /// 清除控件的值
        /// </summary>
        public override void ClearScreen()
        {
            // Replacing the entity keeps the next SaveAddNew from binding into, and inserting
            // again, the object that was just saved.
            this.m_ChanceInfo = new ChanceInfo();
            base.ClearScreen();
        }


        #endregion

        #region ------------- SaveUpdated,SaveAddNew -------------




        /// <summary>
        /// 保存并新增一条记录
        /// </summary>
        public override bool SaveAddNew()
        {
            ChanceInfo entity;
            bool bResult;

            // Binds into the form's own entity, so the object that was inserted stays in
            // m_ChanceInfo until ClearScreen replaces it.
            entity = m_ChanceInfo;
            BindData(entity);
            entity.Creator = LoginUserInfo.ID.ToString();
            entity.CreateTime = System.DateTime.Now;
            entity.Dept_ID = LoginUserInfo.DeptId;
            entity.Company_ID = LoginUserInfo.CompanyId;

            try
            {
                // If Insert returns false, the method returns false without a message. Exceptions
                // are logged and their message is shown, and false is returned.
                if (!BLLFactory<Chance>.Instance.Insert(entity))
                {
                    bResult = false;
                }
                else
                {
                    bResult = true;
                }
            }
            catch (Exception exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowError(exp.Message);
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// 更新
        /// </summary>
        public override bool SaveUpdated()
        {
            ChanceInfo entity;
            bool bResult;

            // Reloads the record from storage instead of using m_ChanceInfo, so only the fields
            // BindData sets are changed on the stored copy. If the record is gone, false is
            // returned without a message.
            entity = BLLFactory<Chance>.Instance.FindByID(ID);
            if (entity == null)
            {
                return false;
            }

            BindData(entity);
            try
            {
                // The entity's own ID is the key for the update.
                if (!BLLFactory<Chance>.Instance.Update(entity, entity.ID))
                {
                    bResult = false;
                }
                else
                {
                    bResult = true;
                }
            }
            catch (Exception exp)
            {
                LogTextHelper.Error(exp);
                MessageDxUtil.ShowError(exp.Message);
                bResult = false;
            }

            return bResult;
        }




        #endregion

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves CustomerID and the form unchanged.
            SelectCustomer frm = new SelectCustomer();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            this.CustomerID = frm.CustomerID;

            // Rerunning DisplayData refreshes the contact list, customer name and attachment. In
            // edit mode it reloads the record, which resets CustomerID to the record's customer.
            DisplayData();
        }

        private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtCustomerName;
        private TextEdit txtHandNo;
        private TextEdit txtTitle;
        private DateEdit txtSaleTime;
        private SpinEdit txtSalePossibility;
        private TextEdit txtContactPhone;
        private TextEdit txtEditor;
        private DateEdit txtEditTime;
        private LayoutControlItem layoutItemCustomerName;
        private LayoutControlItem layoutItemHandNo;
        private LayoutControlItem layoutItemCategory;
        private LayoutControlItem layoutItemTitle;
        private LayoutControlItem layoutItemContent;
        private LayoutControlItem layoutItemSource;
        private LayoutControlItem layoutItemSaleMoney;
        private LayoutControlItem layoutItemSaleTime;
        private LayoutControlItem layoutItemSalePossibility;
        private LayoutControlItem layoutItemContactPhone;
        private LayoutControlItem layoutItemStatus;
        private LayoutControlItem layoutItemEditor;
        private LayoutControlItem layoutItemEditTime;
        private ComboBoxEdit txtSource;
        private ComboBoxEdit txtCategory;
        private MemoEdit txtContent;
        private AttachmentControl attachment;
        private LayoutControlItem layoutItemAttachment;
        private ComboBoxEdit txtStatus;
        private SpinEdit txtSaleMoney;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private ContactUserControl txtContact;
        private LayoutControlItem layoutItemContact;
        private ComboBoxEdit txtImportance;
        private LayoutControlItem layoutItemImportance;
        private MemoEdit txtNote;
        private LayoutControlItem layoutItemNote;
        private TextEdit txtContactMobile;
        private LayoutControlItem layoutItemContactMobile;
        private SimpleButton btnSelectCustomer;
        private LayoutControlItem layoutItemSelectCustomer;

        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Controls are placed inside layoutControl1, and each sits in its own
        /// layout item. The customer name, editor and edit-time boxes are read-only. The
        /// select-customer item starts hidden (Visibility Never) until DisplayData shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.txtContactMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtImportance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtContact = new MELNEMEX.CRM.UI.Controls.ContactUserControl();
            this.attachment = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtHandNo = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtSaleTime = new DevExpress.XtraEditors.DateEdit();
            this.txtSalePossibility = new DevExpress.XtraEditors.SpinEdit();
            this.txtContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtEditor = new DevExpress.XtraEditors.TextEdit();
            this.txtEditTime = new DevExpress.XtraEditors.DateEdit();
            this.txtSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSaleMoney = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHandNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaleMoney = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalePossibility = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaleTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEditTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImportance = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSelectCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePossibility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHandNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaleMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalePossibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectCustomer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(542, 478);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(641, 478);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(455, 478);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 473);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 475);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.btnSelectCustomer);
            this.layoutControl1.Controls.Add(this.txtContactMobile);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtImportance);
            this.layoutControl1.Controls.Add(this.txtContact);
            this.layoutControl1.Controls.Add(this.attachment);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.txtHandNo);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.txtSaleTime);
            this.layoutControl1.Controls.Add(this.txtSalePossibility);
            this.layoutControl1.Controls.Add(this.txtContactPhone);
            this.layoutControl1.Controls.Add(this.txtEditor);
            this.layoutControl1.Controls.Add(this.txtEditTime);
            this.layoutControl1.Controls.Add(this.txtSource);
            this.layoutControl1.Controls.Add(this.txtCategory);
            this.layoutControl1.Controls.Add(this.txtContent);
            this.layoutControl1.Controls.Add(this.txtStatus);
            this.layoutControl1.Controls.Add(this.txtSaleMoney);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(709, 449);
            this.layoutControl1.TabIndex = 6;
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(608, 12);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(89, 22);
            this.btnSelectCustomer.StyleController = this.layoutControl1;
            this.btnSelectCustomer.TabIndex = 34;
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // txtContactMobile
            // 
            this.txtContactMobile.Location = new System.Drawing.Point(556, 315);
            this.txtContactMobile.Name = "txtContactMobile";
            this.txtContactMobile.Size = new System.Drawing.Size(141, 20);
            this.txtContactMobile.StyleController = this.layoutControl1;
            this.txtContactMobile.TabIndex = 8;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(99, 373);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(598, 40);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 38;
            // 
            // txtImportance
            // 
            this.txtImportance.EditValue = "";
            this.txtImportance.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtImportance.Location = new System.Drawing.Point(99, 62);
            this.txtImportance.Name = "txtImportance";
            this.txtImportance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.txtImportance.Size = new System.Drawing.Size(253, 20);
            this.txtImportance.StyleController = this.layoutControl1;
            this.txtImportance.TabIndex = 37;
            // 
            // txtContact
            // 
            this.txtContact.CustomerID = null;
            this.txtContact.Location = new System.Drawing.Point(99, 315);
            this.txtContact.Margin = new System.Windows.Forms.Padding(1);
            this.txtContact.MaximumSize = new System.Drawing.Size(0, 25);
            this.txtContact.MinimumSize = new System.Drawing.Size(80, 25);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(126, 25);
            this.txtContact.TabIndex = 17;
            this.txtContact.Value = "";
            // 
            // attachment
            // 
            this.attachment.Location = new System.Drawing.Point(99, 344);
            this.attachment.MaximumSize = new System.Drawing.Size(180, 25);
            this.attachment.MinimumSize = new System.Drawing.Size(180, 25);
            this.attachment.Name = "attachment";
            this.attachment.Size = new System.Drawing.Size(180, 25);
            this.attachment.TabIndex = 16;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(99, 12);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtCustomerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(505, 20);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 1;
            // 
            // txtHandNo
            // 
            this.txtHandNo.Location = new System.Drawing.Point(99, 38);
            this.txtHandNo.Name = "txtHandNo";
            this.txtHandNo.Size = new System.Drawing.Size(253, 20);
            this.txtHandNo.StyleController = this.layoutControl1;
            this.txtHandNo.TabIndex = 2;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(99, 86);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(598, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 4;
            // 
            // txtSaleTime
            // 
            this.txtSaleTime.EditValue = null;
            this.txtSaleTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSaleTime.Location = new System.Drawing.Point(443, 267);
            this.txtSaleTime.Name = "txtSaleTime";
            this.txtSaleTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSaleTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSaleTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtSaleTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtSaleTime.Size = new System.Drawing.Size(254, 20);
            this.txtSaleTime.StyleController = this.layoutControl1;
            this.txtSaleTime.TabIndex = 9;
            // 
            // txtSalePossibility
            // 
            this.txtSalePossibility.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSalePossibility.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSalePossibility.Location = new System.Drawing.Point(99, 291);
            this.txtSalePossibility.Name = "txtSalePossibility";
            this.txtSalePossibility.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSalePossibility.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtSalePossibility.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtSalePossibility.Size = new System.Drawing.Size(125, 20);
            this.txtSalePossibility.StyleController = this.layoutControl1;
            this.txtSalePossibility.TabIndex = 10;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Location = new System.Drawing.Point(316, 315);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(149, 20);
            this.txtContactPhone.StyleController = this.layoutControl1;
            this.txtContactPhone.TabIndex = 12;
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(99, 417);
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditor.Properties.ReadOnly = true;
            this.txtEditor.Size = new System.Drawing.Size(244, 20);
            this.txtEditor.StyleController = this.layoutControl1;
            this.txtEditor.TabIndex = 14;
            // 
            // txtEditTime
            // 
            this.txtEditTime.EditValue = null;
            this.txtEditTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtEditTime.Location = new System.Drawing.Point(434, 417);
            this.txtEditTime.Name = "txtEditTime";
            this.txtEditTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEditTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEditTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEditTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtEditTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEditTime.Properties.ReadOnly = true;
            this.txtEditTime.Size = new System.Drawing.Size(263, 20);
            this.txtEditTime.StyleController = this.layoutControl1;
            this.txtEditTime.TabIndex = 15;
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(443, 62);
            this.txtSource.Name = "txtSource";
            this.txtSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSource.Size = new System.Drawing.Size(254, 20);
            this.txtSource.StyleController = this.layoutControl1;
            this.txtSource.TabIndex = 6;
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(443, 38);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCategory.Size = new System.Drawing.Size(254, 20);
            this.txtCategory.StyleController = this.layoutControl1;
            this.txtCategory.TabIndex = 3;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(99, 110);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(598, 153);
            this.txtContent.StyleController = this.layoutControl1;
            this.txtContent.TabIndex = 5;
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(443, 291);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStatus.Size = new System.Drawing.Size(254, 20);
            this.txtStatus.StyleController = this.layoutControl1;
            this.txtStatus.TabIndex = 13;
            // 
            // txtSaleMoney
            // 
            this.txtSaleMoney.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSaleMoney.Location = new System.Drawing.Point(99, 267);
            this.txtSaleMoney.Name = "txtSaleMoney";
            this.txtSaleMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSaleMoney.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtSaleMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtSaleMoney.Size = new System.Drawing.Size(124, 20);
            this.txtSaleMoney.StyleController = this.layoutControl1;
            this.txtSaleMoney.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCustomerName,
            this.layoutItemHandNo,
            this.layoutItemTitle,
            this.layoutItemContent,
            this.layoutItemSaleMoney,
            this.layoutItemSalePossibility,
            this.layoutItemEditor,
            this.layoutItemSaleTime,
            this.layoutItemEditTime,
            this.layoutItemCategory,
            this.layoutItemAttachment,
            this.layoutItemStatus,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutItemContact,
            this.layoutItemContactPhone,
            this.layoutItemImportance,
            this.layoutItemSource,
            this.layoutItemNote,
            this.layoutItemContactMobile,
            this.layoutItemSelectCustomer});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(709, 449);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemCustomerName
            // 
            this.layoutItemCustomerName.Control = this.txtCustomerName;
            this.layoutItemCustomerName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCustomerName.Name = "layoutItemCustomerName";
            this.layoutItemCustomerName.Size = new System.Drawing.Size(596, 26);
            this.layoutItemCustomerName.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemHandNo
            // 
            this.layoutItemHandNo.Control = this.txtHandNo;
            this.layoutItemHandNo.Location = new System.Drawing.Point(0, 26);
            this.layoutItemHandNo.Name = "layoutItemHandNo";
            this.layoutItemHandNo.Size = new System.Drawing.Size(344, 24);
            this.layoutItemHandNo.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemTitle
            // 
            this.layoutItemTitle.Control = this.txtTitle;
            this.layoutItemTitle.Location = new System.Drawing.Point(0, 74);
            this.layoutItemTitle.Name = "layoutItemTitle";
            this.layoutItemTitle.Size = new System.Drawing.Size(689, 24);
            this.layoutItemTitle.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemContent
            // 
            this.layoutItemContent.Control = this.txtContent;
            this.layoutItemContent.Location = new System.Drawing.Point(0, 98);
            this.layoutItemContent.Name = "layoutItemContent";
            this.layoutItemContent.Size = new System.Drawing.Size(689, 157);
            this.layoutItemContent.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemSaleMoney
            // 
            this.layoutItemSaleMoney.Control = this.txtSaleMoney;
            this.layoutItemSaleMoney.Location = new System.Drawing.Point(0, 255);
            this.layoutItemSaleMoney.Name = "layoutItemSaleMoney";
            this.layoutItemSaleMoney.Size = new System.Drawing.Size(215, 24);
            this.layoutItemSaleMoney.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemSalePossibility
            // 
            this.layoutItemSalePossibility.Control = this.txtSalePossibility;
            this.layoutItemSalePossibility.Location = new System.Drawing.Point(0, 279);
            this.layoutItemSalePossibility.Name = "layoutItemSalePossibility";
            this.layoutItemSalePossibility.Size = new System.Drawing.Size(216, 24);
            this.layoutItemSalePossibility.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemEditor
            // 
            this.layoutItemEditor.Control = this.txtEditor;
            this.layoutItemEditor.Location = new System.Drawing.Point(0, 405);
            this.layoutItemEditor.Name = "layoutItemEditor";
            this.layoutItemEditor.Size = new System.Drawing.Size(335, 24);
            this.layoutItemEditor.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemSaleTime
            // 
            this.layoutItemSaleTime.Control = this.txtSaleTime;
            this.layoutItemSaleTime.Location = new System.Drawing.Point(344, 255);
            this.layoutItemSaleTime.Name = "layoutItemSaleTime";
            this.layoutItemSaleTime.Size = new System.Drawing.Size(345, 24);
            this.layoutItemSaleTime.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemEditTime
            // 
            this.layoutItemEditTime.Control = this.txtEditTime;
            this.layoutItemEditTime.Location = new System.Drawing.Point(335, 405);
            this.layoutItemEditTime.Name = "layoutItemEditTime";
            this.layoutItemEditTime.Size = new System.Drawing.Size(354, 24);
            this.layoutItemEditTime.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemCategory
            // 
            this.layoutItemCategory.Control = this.txtCategory;
            this.layoutItemCategory.Location = new System.Drawing.Point(344, 26);
            this.layoutItemCategory.Name = "layoutItemCategory";
            this.layoutItemCategory.Size = new System.Drawing.Size(345, 24);
            this.layoutItemCategory.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemAttachment
            // 
            this.layoutItemAttachment.Control = this.attachment;
            this.layoutItemAttachment.Location = new System.Drawing.Point(0, 332);
            this.layoutItemAttachment.Name = "layoutItemAttachment";
            this.layoutItemAttachment.Size = new System.Drawing.Size(689, 29);
            this.layoutItemAttachment.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemStatus
            // 
            this.layoutItemStatus.Control = this.txtStatus;
            this.layoutItemStatus.Location = new System.Drawing.Point(344, 279);
            this.layoutItemStatus.Name = "layoutItemStatus";
            this.layoutItemStatus.Size = new System.Drawing.Size(345, 24);
            this.layoutItemStatus.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(215, 255);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(129, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(84, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(216, 279);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(128, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(84, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // layoutItemContact
            // 
            this.layoutItemContact.Control = this.txtContact;
            this.layoutItemContact.Location = new System.Drawing.Point(0, 303);
            this.layoutItemContact.Name = "layoutItemContact";
            this.layoutItemContact.Size = new System.Drawing.Size(217, 29);
            this.layoutItemContact.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemContactPhone
            // 
            this.layoutItemContactPhone.Control = this.txtContactPhone;
            this.layoutItemContactPhone.Location = new System.Drawing.Point(217, 303);
            this.layoutItemContactPhone.Name = "layoutItemContactPhone";
            this.layoutItemContactPhone.Size = new System.Drawing.Size(240, 29);
            this.layoutItemContactPhone.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemImportance
            // 
            this.layoutItemImportance.Control = this.txtImportance;
            this.layoutItemImportance.Location = new System.Drawing.Point(0, 50);
            this.layoutItemImportance.Name = "layoutItemImportance";
            this.layoutItemImportance.Size = new System.Drawing.Size(344, 24);
            this.layoutItemImportance.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemSource
            // 
            this.layoutItemSource.Control = this.txtSource;
            this.layoutItemSource.Location = new System.Drawing.Point(344, 50);
            this.layoutItemSource.Name = "layoutItemSource";
            this.layoutItemSource.Size = new System.Drawing.Size(345, 24);
            this.layoutItemSource.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.Location = new System.Drawing.Point(0, 361);
            this.layoutItemNote.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutItemNote.MinSize = new System.Drawing.Size(101, 44);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(689, 44);
            this.layoutItemNote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemNote.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemContactMobile
            // 
            this.layoutItemContactMobile.Control = this.txtContactMobile;
            this.layoutItemContactMobile.Location = new System.Drawing.Point(457, 303);
            this.layoutItemContactMobile.Name = "layoutItemContactMobile";
            this.layoutItemContactMobile.Size = new System.Drawing.Size(232, 29);
            this.layoutItemContactMobile.TextSize = new System.Drawing.Size(84, 14);
            // 
            // layoutItemSelectCustomer
            // 
            this.layoutItemSelectCustomer.Control = this.btnSelectCustomer;
            this.layoutItemSelectCustomer.Location = new System.Drawing.Point(596, 0);
            this.layoutItemSelectCustomer.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutItemSelectCustomer.MinSize = new System.Drawing.Size(63, 26);
            this.layoutItemSelectCustomer.Name = "layoutItemSelectCustomer";
            this.layoutItemSelectCustomer.Size = new System.Drawing.Size(93, 26);
            this.layoutItemSelectCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSelectCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSelectCustomer.TextToControlDistance = 0;
            this.layoutItemSelectCustomer.TextVisible = false;
            this.layoutItemSelectCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FrmEditChance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 513);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditChance";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePossibility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHandNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaleMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalePossibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectCustomer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
   }
}
