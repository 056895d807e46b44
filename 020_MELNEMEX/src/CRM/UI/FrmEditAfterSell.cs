/*
 * Edits one after-sales service record, either loaded by ID for change or started blank for a new
 * entry. DisplayData fills the controls, and CheckInput guards saving. SetInfo copies the controls
 * into an entity, which SaveAddNew inserts and SaveUpdated writes back through
 * BLLFactory<AfterSell>. The CustomerID property is shared state: it selects the contact list, the
 * customer name shown and the attachment folder, and it is stored on save. The tempInfo field
 * carries the displayed or new entity between display, customer selection and insert, and
 * ClearScreen resets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Attachment.UI;
using MELNEMEX.CRM.UI.Controls;
namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 日常客户服务管理
    /// </summary>
    public class FrmEditAfterSell : BaseEditForm
    {
        #region Ctor
        /// <summary>
        /// txtContact is created inside InitializeComponent, so the selection handler can only be
        /// attached after that call; subscribing earlier would dereference a null field.
        /// </summary>
        public FrmEditAfterSell()
        {
            InitializeComponent();
            this.txtContact.OnSelectedChanged += new ContactUserControl.SelectedChanged(txtContact_OnSelectedChanged);
        }
        #endregion
        /// <summary>
        /// SaveAddNew fills and inserts this very instance, so anything already on it is saved too,
        /// such as the AttachGUID that SetAttachInfo hands to the attachment control.
        /// </summary>
        private MELNEMEX.CRM.Entity.AfterSellInfo tempInfo = new AfterSellInfo();
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            // Trim makes a hand number of only spaces count as empty. Checks stop at the first
            // failure and focus that field, so the customer name is only checked once the hand
            // number passes.
            if (this.txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(250900));
                this.txtHandNo.Focus();
                return false;
            }
            // txtCustomerName is read-only and filled only from a CustomerID lookup, so this check
            // in effect requires that a customer has been chosen.
            if (this.txtCustomerName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(250914));
                this.txtCustomerName.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 初始化字典列表内容
        /// </summary>
        private void InitDictItem()
        {
            // Both combo lists are rebound on every DisplayData call, before any Status or
            // Category text is assigned.
            this.txtStatus.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(250956));
            this.txtCategory.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(250968));
        }
        /// <summary>
        /// 选择联系人后带出联系电话
        /// </summary>
        /// <param name="info"></param>
        private void txtContact_OnSelectedChanged(MELNEMEX.CRM.Entity.ContactInfo info)
        {
            // Selecting a contact overwrites any phone numbers already typed with that contact's
            // mobile and office numbers.
            this.txtContactMobile.Text = info.Mobile;
            this.txtContactPhone.Text = info.OfficePhone;
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();
            // A non-empty ID means an existing record is being edited; an empty ID means a new
            // entry.
            if (!string.IsNullOrEmpty(ID))
            {
                // If no record is found, the controls and tempInfo keep their current values, but
                // the OK-button permission check below still runs.
                MELNEMEX.CRM.Entity.AfterSellInfo info = BLLFactory<AfterSell>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;
                    // CustomerID is taken from the record before the contact list is loaded, so
                    // the list belongs to the record's customer. The contact text is assigned
                    // after InitData.
                    CustomerID = info.Customer_ID;
                    this.txtContact.InitData(CustomerID);
                    this.txtHandNo.Text = info.HandNo;
                    this.txtContact.Text = info.Contact;
                    this.txtContactPhone.Text = info.ContactPhone;
                    this.txtContactMobile.Text = info.ContactMobile;
                    this.txtCategory.Text = info.Category;
                    this.txtTitle.Text = info.Title;
                    this.txtContent.Text = info.Content;
                    this.txtNote.Text = info.Note;
                    this.txtOperator.Text = info.Operator;
                    this.txtOperateDate.SetDateTime(info.OperateDate);
                    this.txtStatus.Text = info.Status;
                    this.txtSatisfaction.Value = info.Satisfaction;
                    this.txtSuggestion.Text = info.Suggestion;
                    // Editor is stored as a user ID and shown here as that user's full name.
                    this.txtEditor.Text = SecurityHelper.GetFullNameByID(info.Editor);
                    this.txtEditTime.SetDateTime(info.EditTime);
                }
                // OK is enabled only if the current user holds the function key passed to
                // HasFunction.
                this.btnOK.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(250984));
            }
            else
            {
                // In new mode CustomerID is whatever the caller set before display, which may be
                // null.
                this.txtContact.InitData(CustomerID);
                this.btnOK.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251016));
                // Saving and adding are gated by two separate function keys.
                this.btnAdd.Enabled = HasFunction(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251046));
                this.txtEditTime.DateTime = DateTime.Now;
                this.txtEditor.Text = LoginUserInfo.FullName;
                // The operator defaults to the current user's ID as text, the same form that
                // SetInfo stores.
                this.txtOperator.Text = LoginUserInfo.ID.ToString();
            }

            // Without a customer the name stays blank, and the select-customer button is revealed;
            // the designer code starts it hidden.
            if (!string.IsNullOrEmpty(CustomerID))
            {
                this.txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID, null);
            }
            else
            {
                this.layoutItemSelectCustomer.ToVisibility(true);
            }
            // This runs after the customer name is filled, because SetAttachInfo reads
            // txtCustomerName to decide the folder.
            SetAttachInfo(tempInfo);
        }
        /// <summary>
        /// 设置附件信息
        /// </summary>
        /// <param name="entity"></param>
        private void SetAttachInfo(AfterSellInfo entity)
        {
            this.attachmentGUID.AttachmentGUID = entity.AttachGUID;
            this.attachmentGUID.userId = LoginUserInfo.Name;

            // With no customer name, Init is not called, so the control gets only the GUID and the
            // user name.
            string customerName = this.txtCustomerName.Text;
            //有客户时
            if (!string.IsNullOrEmpty(customerName))
            {
                // The folder string is built by inserting the customer name into a format text.
                string dir = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251076), customerName);
                this.attachmentGUID.Init(dir, CustomerID, LoginUserInfo.Name);
            }
        }
        /// <summary>
        /// 清空界面
        /// </summary>
        public override void ClearScreen()
        {
            // A fresh entity keeps the next SaveAddNew from inserting the previous entity again,
            // along with its values.
            tempInfo = new AfterSellInfo();
            base.ClearScreen();
        }
        /// <summary>
        /// 编辑或者保存状态下取值函数
        /// </summary>
        /// <param name="entity"></param>
        private void SetInfo(MELNEMEX.CRM.Entity.AfterSellInfo entity)
        {
            // Both save paths use this method. Editor and EditTime always come from the current
            // user and the current time, not from the read-only boxes.
            entity.Customer_ID = CustomerID;
            entity.HandNo = this.txtHandNo.Text;
            entity.Contact = this.txtContact.Text;
            entity.ContactPhone = this.txtContactPhone.Text;
            entity.ContactMobile = this.txtContactMobile.Text;
            entity.Category = this.txtCategory.Text;
            entity.Title = this.txtTitle.Text;
            entity.Content = this.txtContent.Text;
            entity.Note = this.txtNote.Text;
            entity.Operator = this.txtOperator.Text;
            entity.OperateDate = this.txtOperateDate.DateTime;
            entity.Status = this.txtStatus.Text;
            entity.Satisfaction = this.txtSatisfaction.Value;
            entity.Suggestion = this.txtSuggestion.Text;
            entity.EditTime = DateTime.Now;
            entity.Editor = LoginUserInfo.ID.ToString();
            entity.CurrentLoginUserId = LoginUserInfo.ID.ToString();
        }
        /// <summary>
        /// 新增模式下按下存盘后
        /// </summary>
        public override bool SaveAddNew()
        {
            bool bRet = false;
            // The entity is tempInfo itself, not a copy. The creator, department and company
            // fields are set only on insert.
            MELNEMEX.CRM.Entity.AfterSellInfo entity = tempInfo;
            SetInfo(entity);
            entity.Creator = LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Dept_ID = LoginUserInfo.DeptId;
            entity.Company_ID = LoginUserInfo.CompanyId;
            try
            {
                // A false result returns false without a message. An exception is logged, shown to
                // the user, and also leads to false.
                bool result = BLLFactory<AfterSell>.Instance.Insert(entity);
                if (result)
                {
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return bRet;
        }
        /// <summary>
        /// 修改模式下按下存盘后
        /// </summary>
        public override bool SaveUpdated()
        {
            bool bRet = false;
            // Re-reading the stored record keeps fields the form does not edit, such as creator
            // and company, at their saved values. A missing record returns false without a
            // message.
            MELNEMEX.CRM.Entity.AfterSellInfo entity = BLLFactory<AfterSell>.Instance.FindByID(ID);
            if (entity == null)
                return false;
            SetInfo(entity);
            try
            {
                bool result = BLLFactory<AfterSell>.Instance.Update(entity, entity.ID);
                if (result)
                {
                    bRet = true;
                }
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return bRet;
        }
        #region 选择客户
        /// <summary>
        /// 选择客户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the customer and all fields stay unchanged.
            SelectCustomer dialog = new SelectCustomer();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                CustomerID = dialog.CustomerID;
                // Only the contact list, the customer name and the attachment folder follow the
                // new customer; the other fields keep what the user has entered.
                this.txtContact.InitData(CustomerID);
                this.txtCustomerName.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID, null);
                SetAttachInfo(tempInfo);
            }
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.txtContact = new MELNEMEX.CRM.UI.Controls.ContactUserControl();
            this.attachmentGUID = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtHandNo = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtContactMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtOperateDate = new DevExpress.XtraEditors.DateEdit();
            this.txtSatisfaction = new DevExpress.XtraEditors.SpinEdit();
            this.txtEditor = new DevExpress.XtraEditors.TextEdit();
            this.txtEditTime = new DevExpress.XtraEditors.DateEdit();
            this.txtCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtSuggestion = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHandNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSuggestion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEditTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSatisfaction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOperateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSelectCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOperator = new MELNEMEX.CRM.UI.Controls.OperatorSelectControl();
            this.layoutItemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisfaction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuggestion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHandNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSuggestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSatisfaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperator)).BeginInit();
            this.SuspendLayout();
            // btnOK
            this.btnOK.Location = new System.Drawing.Point(494, 496);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(593, 496);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(407, 496);
            // dataNavigator1
            this.dataNavigator1.Location = new System.Drawing.Point(12, 491);
            // picPrint
            this.picPrint.Location = new System.Drawing.Point(202, 493);
            // layoutControl1
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.btnSelectCustomer);
            this.layoutControl1.Controls.Add(this.txtContact);
            this.layoutControl1.Controls.Add(this.attachmentGUID);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.txtHandNo);
            this.layoutControl1.Controls.Add(this.txtContactPhone);
            this.layoutControl1.Controls.Add(this.txtContactMobile);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.txtOperateDate);
            this.layoutControl1.Controls.Add(this.txtSatisfaction);
            this.layoutControl1.Controls.Add(this.txtEditor);
            this.layoutControl1.Controls.Add(this.txtEditTime);
            this.layoutControl1.Controls.Add(this.txtCategory);
            this.layoutControl1.Controls.Add(this.txtStatus);
            this.layoutControl1.Controls.Add(this.txtContent);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtSuggestion);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251096);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(661, 467);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251128);
            // btnSelectCustomer
            this.btnSelectCustomer.Location = new System.Drawing.Point(560, 12);
            this.btnSelectCustomer.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251160);
            this.btnSelectCustomer.Size = new System.Drawing.Size(89, 22);
            this.btnSelectCustomer.StyleController = this.layoutControl1;
            this.btnSelectCustomer.TabIndex = 36;
            this.btnSelectCustomer.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251198);
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // txtContact
            this.txtContact.CustomerID = null;
            this.txtContact.Location = new System.Drawing.Point(406, 38);
            this.txtContact.Margin = new System.Windows.Forms.Padding(1);
            this.txtContact.MaximumSize = new System.Drawing.Size(0, 25);
            this.txtContact.MinimumSize = new System.Drawing.Size(80, 25);
            this.txtContact.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251210);
            this.txtContact.Size = new System.Drawing.Size(243, 25);
            this.txtContact.TabIndex = 20;
            this.txtContact.Value = "";
            // attachmentGUID
            this.attachmentGUID.AttachmentGUID = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251234);
            this.attachmentGUID.Location = new System.Drawing.Point(87, 406);
            this.attachmentGUID.MaximumSize = new System.Drawing.Size(180, 25);
            this.attachmentGUID.MinimumSize = new System.Drawing.Size(180, 25);
            this.attachmentGUID.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251310);
            this.attachmentGUID.Size = new System.Drawing.Size(180, 25);
            this.attachmentGUID.TabIndex = 18;
            this.attachmentGUID.TipsContent = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251342);
            // txtCustomerName
            this.txtCustomerName.Location = new System.Drawing.Point(87, 12);
            this.txtCustomerName.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251366);
            this.txtCustomerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtCustomerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(469, 20);
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.TabIndex = 1;
            // txtHandNo
            this.txtHandNo.Location = new System.Drawing.Point(87, 38);
            this.txtHandNo.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251398);
            this.txtHandNo.Size = new System.Drawing.Size(240, 20);
            this.txtHandNo.StyleController = this.layoutControl1;
            this.txtHandNo.TabIndex = 2;
            // txtContactPhone
            this.txtContactPhone.Location = new System.Drawing.Point(87, 67);
            this.txtContactPhone.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251420);
            this.txtContactPhone.Size = new System.Drawing.Size(241, 20);
            this.txtContactPhone.StyleController = this.layoutControl1;
            this.txtContactPhone.TabIndex = 4;
            // txtContactMobile
            this.txtContactMobile.Location = new System.Drawing.Point(407, 67);
            this.txtContactMobile.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251454);
            this.txtContactMobile.Size = new System.Drawing.Size(242, 20);
            this.txtContactMobile.StyleController = this.layoutControl1;
            this.txtContactMobile.TabIndex = 5;
            // txtTitle
            this.txtTitle.Location = new System.Drawing.Point(407, 91);
            this.txtTitle.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251490);
            this.txtTitle.Size = new System.Drawing.Size(242, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 7;
            // txtOperateDate
            this.txtOperateDate.EditValue = null;
            this.txtOperateDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtOperateDate.Location = new System.Drawing.Point(316, 271);
            this.txtOperateDate.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251510);
            this.txtOperateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOperateDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtOperateDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtOperateDate.Size = new System.Drawing.Size(333, 20);
            this.txtOperateDate.StyleController = this.layoutControl1;
            this.txtOperateDate.TabIndex = 12;
            // txtSatisfaction
            this.txtSatisfaction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSatisfaction.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtSatisfaction.Location = new System.Drawing.Point(407, 300);
            this.txtSatisfaction.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251542);
            this.txtSatisfaction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSatisfaction.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtSatisfaction.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtSatisfaction.Size = new System.Drawing.Size(242, 20);
            this.txtSatisfaction.StyleController = this.layoutControl1;
            this.txtSatisfaction.TabIndex = 14;
            // txtEditor
            this.txtEditor.Location = new System.Drawing.Point(87, 435);
            this.txtEditor.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251576);
            this.txtEditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditor.Properties.ReadOnly = true;
            this.txtEditor.Size = new System.Drawing.Size(241, 20);
            this.txtEditor.StyleController = this.layoutControl1;
            this.txtEditor.TabIndex = 16;
            // txtEditTime
            this.txtEditTime.EditValue = null;
            this.txtEditTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtEditTime.Location = new System.Drawing.Point(407, 435);
            this.txtEditTime.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251598);
            this.txtEditTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEditTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEditTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEditTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtEditTime.Properties.DisplayFormat.FormatString = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251624);
            this.txtEditTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEditTime.Properties.Mask.EditMask = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251660);
            this.txtEditTime.Properties.ReadOnly = true;
            this.txtEditTime.Size = new System.Drawing.Size(242, 20);
            this.txtEditTime.StyleController = this.layoutControl1;
            this.txtEditTime.TabIndex = 17;
            // txtCategory
            this.txtCategory.Location = new System.Drawing.Point(87, 91);
            this.txtCategory.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251696);
            this.txtCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCategory.Size = new System.Drawing.Size(241, 20);
            this.txtCategory.StyleController = this.layoutControl1;
            this.txtCategory.TabIndex = 6;
            // txtStatus
            this.txtStatus.Location = new System.Drawing.Point(87, 300);
            this.txtStatus.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251722);
            this.txtStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStatus.Size = new System.Drawing.Size(241, 20);
            this.txtStatus.StyleController = this.layoutControl1;
            this.txtStatus.TabIndex = 13;
            // txtContent
            this.txtContent.Location = new System.Drawing.Point(87, 115);
            this.txtContent.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251744);
            this.txtContent.Size = new System.Drawing.Size(562, 152);
            this.txtContent.StyleController = this.layoutControl1;
            this.txtContent.TabIndex = 8;
            // txtNote
            this.txtNote.Location = new System.Drawing.Point(87, 372);
            this.txtNote.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251768);
            this.txtNote.Size = new System.Drawing.Size(562, 30);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 9;
            // txtSuggestion
            this.txtSuggestion.Location = new System.Drawing.Point(87, 324);
            this.txtSuggestion.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251786);
            this.txtSuggestion.Size = new System.Drawing.Size(562, 44);
            this.txtSuggestion.StyleController = this.layoutControl1;
            this.txtSuggestion.TabIndex = 15;
            // layoutControlGroup1
            this.layoutControlGroup1.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251816);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCustomerName,
            this.layoutItemHandNo,
            this.layoutItemContactPhone,
            this.layoutItemCategory,
            this.layoutItemContent,
            this.layoutItemStatus,
            this.layoutItemSuggestion,
            this.layoutItemEditor,
            this.layoutItemContactMobile,
            this.layoutItemAttachment,
            this.layoutItemEditTime,
            this.layoutItemSatisfaction,
            this.layoutItemTitle,
            this.layoutItemNote,
            this.layoutItemOperateDate,
            this.layoutItemContact,
            this.layoutItemSelectCustomer,
            this.layoutItemOperator});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251858);
            this.layoutControlGroup1.Size = new System.Drawing.Size(661, 467);
            this.layoutControlGroup1.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251900);
            this.layoutControlGroup1.TextVisible = false;
            // layoutItemCustomerName
            this.layoutItemCustomerName.Control = this.txtCustomerName;
            this.layoutItemCustomerName.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251942);
            this.layoutItemCustomerName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCustomerName.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251954);
            this.layoutItemCustomerName.Size = new System.Drawing.Size(548, 26);
            this.layoutItemCustomerName.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(251994);
            this.layoutItemCustomerName.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemHandNo
            this.layoutItemHandNo.Control = this.txtHandNo;
            this.layoutItemHandNo.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252006);
            this.layoutItemHandNo.Location = new System.Drawing.Point(0, 26);
            this.layoutItemHandNo.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252014);
            this.layoutItemHandNo.Size = new System.Drawing.Size(319, 29);
            this.layoutItemHandNo.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252054);
            this.layoutItemHandNo.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemContactPhone
            this.layoutItemContactPhone.Control = this.txtContactPhone;
            this.layoutItemContactPhone.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252062);
            this.layoutItemContactPhone.Location = new System.Drawing.Point(0, 55);
            this.layoutItemContactPhone.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252076);
            this.layoutItemContactPhone.Size = new System.Drawing.Size(320, 24);
            this.layoutItemContactPhone.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252116);
            this.layoutItemContactPhone.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemCategory
            this.layoutItemCategory.Control = this.txtCategory;
            this.layoutItemCategory.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252130);
            this.layoutItemCategory.Location = new System.Drawing.Point(0, 79);
            this.layoutItemCategory.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252142);
            this.layoutItemCategory.Size = new System.Drawing.Size(320, 24);
            this.layoutItemCategory.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252182);
            this.layoutItemCategory.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemContent
            this.layoutItemContent.Control = this.txtContent;
            this.layoutItemContent.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252194);
            this.layoutItemContent.Location = new System.Drawing.Point(0, 103);
            this.layoutItemContent.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252206);
            this.layoutItemContent.Size = new System.Drawing.Size(641, 156);
            this.layoutItemContent.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252246);
            this.layoutItemContent.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemStatus
            this.layoutItemStatus.Control = this.txtStatus;
            this.layoutItemStatus.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252258);
            this.layoutItemStatus.Location = new System.Drawing.Point(0, 288);
            this.layoutItemStatus.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252270);
            this.layoutItemStatus.Size = new System.Drawing.Size(320, 24);
            this.layoutItemStatus.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252312);
            this.layoutItemStatus.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemSuggestion
            this.layoutItemSuggestion.Control = this.txtSuggestion;
            this.layoutItemSuggestion.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252324);
            this.layoutItemSuggestion.Location = new System.Drawing.Point(0, 312);
            this.layoutItemSuggestion.MinSize = new System.Drawing.Size(89, 34);
            this.layoutItemSuggestion.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252340);
            this.layoutItemSuggestion.Size = new System.Drawing.Size(641, 48);
            this.layoutItemSuggestion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSuggestion.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252382);
            this.layoutItemSuggestion.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemEditor
            this.layoutItemEditor.Control = this.txtEditor;
            this.layoutItemEditor.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252398);
            this.layoutItemEditor.Location = new System.Drawing.Point(0, 423);
            this.layoutItemEditor.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252408);
            this.layoutItemEditor.Size = new System.Drawing.Size(320, 24);
            this.layoutItemEditor.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252450);
            this.layoutItemEditor.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemContactMobile
            this.layoutItemContactMobile.Control = this.txtContactMobile;
            this.layoutItemContactMobile.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252460);
            this.layoutItemContactMobile.Location = new System.Drawing.Point(320, 55);
            this.layoutItemContactMobile.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252474);
            this.layoutItemContactMobile.Size = new System.Drawing.Size(321, 24);
            this.layoutItemContactMobile.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252514);
            this.layoutItemContactMobile.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemAttachment
            this.layoutItemAttachment.Control = this.attachmentGUID;
            this.layoutItemAttachment.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252528);
            this.layoutItemAttachment.Location = new System.Drawing.Point(0, 394);
            this.layoutItemAttachment.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252540);
            this.layoutItemAttachment.Size = new System.Drawing.Size(641, 29);
            this.layoutItemAttachment.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252582);
            this.layoutItemAttachment.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemEditTime
            this.layoutItemEditTime.Control = this.txtEditTime;
            this.layoutItemEditTime.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252594);
            this.layoutItemEditTime.Location = new System.Drawing.Point(320, 423);
            this.layoutItemEditTime.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252606);
            this.layoutItemEditTime.Size = new System.Drawing.Size(321, 24);
            this.layoutItemEditTime.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252648);
            this.layoutItemEditTime.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemSatisfaction
            this.layoutItemSatisfaction.Control = this.txtSatisfaction;
            this.layoutItemSatisfaction.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252660);
            this.layoutItemSatisfaction.Location = new System.Drawing.Point(320, 288);
            this.layoutItemSatisfaction.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252674);
            this.layoutItemSatisfaction.Size = new System.Drawing.Size(321, 24);
            this.layoutItemSatisfaction.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252716);
            this.layoutItemSatisfaction.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemTitle
            this.layoutItemTitle.Control = this.txtTitle;
            this.layoutItemTitle.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252730);
            this.layoutItemTitle.Location = new System.Drawing.Point(320, 79);
            this.layoutItemTitle.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252742);
            this.layoutItemTitle.Size = new System.Drawing.Size(321, 24);
            this.layoutItemTitle.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252782);
            this.layoutItemTitle.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemNote
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252794);
            this.layoutItemNote.Location = new System.Drawing.Point(0, 360);
            this.layoutItemNote.MinSize = new System.Drawing.Size(89, 34);
            this.layoutItemNote.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252806);
            this.layoutItemNote.Size = new System.Drawing.Size(641, 34);
            this.layoutItemNote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemNote.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252846);
            this.layoutItemNote.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemOperateDate
            this.layoutItemOperateDate.Control = this.txtOperateDate;
            this.layoutItemOperateDate.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252858);
            this.layoutItemOperateDate.Location = new System.Drawing.Point(229, 259);
            this.layoutItemOperateDate.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252870);
            this.layoutItemOperateDate.Size = new System.Drawing.Size(412, 29);
            this.layoutItemOperateDate.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252912);
            this.layoutItemOperateDate.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemContact
            this.layoutItemContact.Control = this.txtContact;
            this.layoutItemContact.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252924);
            this.layoutItemContact.Location = new System.Drawing.Point(319, 26);
            this.layoutItemContact.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252934);
            this.layoutItemContact.Size = new System.Drawing.Size(322, 29);
            this.layoutItemContact.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252976);
            this.layoutItemContact.TextSize = new System.Drawing.Size(72, 14);
            // layoutItemSelectCustomer
            this.layoutItemSelectCustomer.Control = this.btnSelectCustomer;
            this.layoutItemSelectCustomer.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(252986);
            this.layoutItemSelectCustomer.Location = new System.Drawing.Point(548, 0);
            this.layoutItemSelectCustomer.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutItemSelectCustomer.MinSize = new System.Drawing.Size(63, 26);
            this.layoutItemSelectCustomer.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253030);
            this.layoutItemSelectCustomer.Size = new System.Drawing.Size(93, 26);
            this.layoutItemSelectCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSelectCustomer.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253074);
            this.layoutItemSelectCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSelectCustomer.TextToControlDistance = 0;
            this.layoutItemSelectCustomer.TextVisible = false;
            this.layoutItemSelectCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // txtOperator
            this.txtOperator.Location = new System.Drawing.Point(87, 271);
            this.txtOperator.Margin = new System.Windows.Forms.Padding(0);
            this.txtOperator.MaximumSize = new System.Drawing.Size(150, 25);
            this.txtOperator.MinimumSize = new System.Drawing.Size(0, 25);
            this.txtOperator.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253118);
            this.txtOperator.Size = new System.Drawing.Size(150, 25);
            this.txtOperator.TabIndex = 37;
            // layoutItemOperator
            this.layoutItemOperator.Control = this.txtOperator;
            this.layoutItemOperator.CustomizationFormText = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253144);
            this.layoutItemOperator.Location = new System.Drawing.Point(0, 259);
            this.layoutItemOperator.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253156);
            this.layoutItemOperator.Size = new System.Drawing.Size(229, 29);
            this.layoutItemOperator.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253196);
            this.layoutItemOperator.TextSize = new System.Drawing.Size(72, 14);
            // FrmEditAfterSell
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 531);
            this.Controls.Add(this.layoutControl1);
            this.Name = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253208);
            this.Text = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(253244);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatisfaction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuggestion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHandNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSuggestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSatisfaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// All controls below are created and laid out in InitializeComponent.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHandNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOperateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSatisfaction;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSuggestion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEditTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraEditors.TextEdit txtHandNo;
        private DevExpress.XtraEditors.TextEdit txtContactPhone;
        private DevExpress.XtraEditors.TextEdit txtContactMobile;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.DateEdit txtOperateDate;
        private DevExpress.XtraEditors.SpinEdit txtSatisfaction;
        private DevExpress.XtraEditors.TextEdit txtEditor;
        private DevExpress.XtraEditors.DateEdit txtEditTime;
        private DevExpress.XtraEditors.ComboBoxEdit txtCategory;
        private AttachmentControl attachmentGUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAttachment;
        private DevExpress.XtraEditors.ComboBoxEdit txtStatus;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.MemoEdit txtSuggestion;
        private ContactUserControl txtContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContact;
        private DevExpress.XtraEditors.SimpleButton btnSelectCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelectCustomer;
        private MELNEMEX.CRM.UI.Controls.OperatorSelectControl txtOperator;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOperator;
        #endregion
        #region Code Behind Members
        /// <summary>
        /// Starts as null. It is set by the caller, by DisplayData in edit mode or by the
        /// select-customer dialog, and SetInfo stores its current value on every save.
        /// </summary>
        private string customerID;
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerID
        {
            set { customerID = value; }
            get { return customerID; }
        }
        #endregion
    }
}
