/*
 * Edits one maintenance record, a MaintenaceInfo, on a BaseEditForm. DisplayData either loads the
 * record named by the base ID or prepares a new one, and SaveAddNew or SaveUpdated write the
 * controls back through the Maintenace business object. The ID decides the mode throughout: empty
 * means a new record with a generated number, and set means an existing record. CustomerID is the
 * shared key behind the customer name, the contact list and the attachment folder. It is set by
 * the caller, by a loaded record or by the customer dialog. tempInfo carries the attachment GUID,
 * and for new records that same object is what gets inserted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.Utils;

using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Dictionary;

namespace MELNEMEX.CRM.UI
{
    public class FrmEditMaintenace:MELNEMEX.Framework.BaseUI.BaseEditForm
    {
        /// <summary>
        /// Entity the form works on: the loaded record when editing, or a fresh one for new
        /// entries. SetAttachInfo gives its AttachGUID to the attachment control, and SaveAddNew
        /// inserts this same object, so uploaded files and the saved record share that GUID.
        /// ClearScreen replaces it so the next new record does not reuse the one just inserted.
        /// </summary>
        private MELNEMEX.CRM.Entity.MaintenaceInfo tempInfo = new MELNEMEX.CRM.Entity.MaintenaceInfo();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraEditors.TextEdit txtHandNo;
        private DevExpress.XtraEditors.TextEdit txtContactPhone;
        private DevExpress.XtraEditors.TextEdit txtContactMobile;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.DateEdit txtOperateDate;
        private DevExpress.XtraEditors.TextEdit txtEditor;
        private DevExpress.XtraEditors.DateEdit txtEditTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomer;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHandNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactMobile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOperateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEditor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEditTime;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private MELNEMEX.Attachment.UI.AttachmentControl attachmentGUID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAttachment;
        private DevExpress.XtraEditors.ComboBoxEdit txtStatus;
        private DevExpress.XtraEditors.ComboBoxEdit txtCategory;
        private DevExpress.XtraEditors.SimpleButton btnAutoHandNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoHandNo;
        private MELNEMEX.CRM.UI.Controls.ContactUserControl txtContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContact;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnSelectCustomer;
        /// <summary>
        /// The designer sets this item's Visibility to Never; DisplayData reveals it only when
        /// CustomerID is empty, so a record that already has a customer offers no way to pick
        /// another.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelectCustomer;
        private MELNEMEX.CRM.UI.Controls.OperatorSelectControl txtOperator;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOperator;

        /// <summary>
        /// A caller may set this before DisplayData to start a new record for that customer.
        /// Loading a record or choosing in the customer dialog overwrites it. SetInfo stores it as
        /// Customer_ID instead of reading the read-only name box.
        /// </summary>
        public String CustomerID { get; set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEditMaintenace()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent has created txtContact; choosing a contact then
            // fills the phone fields.
            this.txtContact.OnSelectedChanged += new MELNEMEX.CRM.UI.Controls.ContactUserControl.SelectedChanged(txtContact_OnSelectedChanged);
        }


        #region 属性

        /// <summary>
        /// 检查用户输入是否正确
        /// </summary>
        /// <returns></returns>
        public override bool CheckInput()
        {
            bool success = true;

            // Checks run in order and stop at the first failure, so only one tip appears and focus
            // moves to that field; text of only spaces counts as empty. Example: with both number
            // and customer blank, only the number message is shown.
            if (this.txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("工单编号不能为空");
                txtHandNo.Focus();
                success = false;
            }
            else if (this.txtCustomer.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("客户名称不能为空");
                txtCustomer.Focus();
                success = false;
            }

            return success;
        }


        /// <summary>
        /// Fills the status and category combo lists from the two dictionary keys; DisplayData runs
        /// it first so the lists exist before the loaded Status and Category text is written.
        /// </summary>
        private void InitDictItem()
        {
            txtStatus.BindDictItems("工单状态");
            txtCategory.BindDictItems("工单类别");
        }
        /// <summary>
        /// Raised by the contact picker; replaces any typed phone numbers with the chosen contact's
        /// office phone and mobile.
        /// </summary>
        void txtContact_OnSelectedChanged(ContactInfo e)
        {
            txtContactMobile.Text = e.Mobile;
            txtContactPhone.Text = e.OfficePhone;
        }
        /// <summary>
        /// 根据实体信息绑定到窗体
        /// </summary>
        public override void DisplayData()
        {
            InitDictItem();

            // A non-empty ID means edit mode. If no record matches, the fields stay blank and
            // tempInfo stays the fresh entity, but OK is still governed by the update permission
            // and the Add button is left as it was.
            if (!string.IsNullOrEmpty(ID))
            {
                MaintenaceInfo info = BLLFactory<Maintenace>.Instance.FindByID(ID);
                if (info != null)
                {
                    tempInfo = info;

                    // The record's own customer replaces any CustomerID set by the caller, and the
                    // contact list is loaded for it before the contact name is written into the
                    // picker.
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
                    this.txtStatus.Text = info.Status;
                    this.txtOperator.Text = info.Operator;
                    txtOperateDate.SetDateTime(info.OperateDate);
                    this.txtEditor.Text = info.Editor;
                    txtEditTime.SetDateTime(info.EditTime);
                }

                this.btnOK.Enabled = HasFunction("Upd");
            }
            else
            {
                // New record: the contact list follows the caller-supplied CustomerID, which may
                // be empty. OK and Add both follow the add permission. The operator box gets the
                // login user's ID, while the editor box shows the full name, although SetInfo
                // later stores the ID as Editor.
                this.txtContact.InitData(CustomerID);

                this.btnOK.Enabled = HasFunction("Add");
                this.btnAdd.Enabled = this.btnOK.Enabled;

                this.txtEditTime.DateTime = DateTime.Now;
                this.txtOperator.Text = LoginUserInfo.ID.ToString();
                this.txtEditor.Text = LoginUserInfo.FullName;
            }

            // Runs in both modes: a known customer gets its name shown; otherwise the hidden
            // select button is revealed so the user can attach one.
            if (string.IsNullOrEmpty(CustomerID) == false)
            {
                this.txtCustomer.Text = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                this.layoutItemSelectCustomer.ToVisibility(true);
            }

            // Placed after the customer name is filled in, because SetAttachInfo only sets the
            // folder when the name box has text.
            SetAttachInfo(tempInfo);

            // A new ticket's number comes last, so that the customer and its selection are shown even when the
            // number cannot be made.
            if (string.IsNullOrEmpty(ID))
                this.txtHandNo.Text = BLLFactory<Maintenace>.Instance.GetHandNo(LoginUserInfo.ID);
        }

        /// <summary>
        /// Example: for a customer named X, the folder becomes the fixed prefix joined to X, and
        /// the control also receives CustomerID and the login name.
        /// </summary>
        private void SetAttachInfo(MaintenaceInfo info)
        {
            this.attachmentGUID.AttachmentGUID = info.AttachGUID;
            this.attachmentGUID.userId = LoginUserInfo.Name;

            string customerName = this.txtCustomer.Text;
            // With no customer chosen, the control gets its GUID and user but no folder. Choosing
            // a customer runs this again, which then completes the setup.
            if (string.IsNullOrEmpty(customerName))
            {
                return;
            }

            string dir = string.Format("报修附件-{0}", customerName);
            this.attachmentGUID.Init(dir, CustomerID, LoginUserInfo.Name);
        }


        /// <summary>
        /// 清空各项数据
        /// </summary>
        public override void ClearScreen()
        {
            // A new entity is needed because SaveAddNew inserts tempInfo itself. The number is
            // fetched after the base clear, so it is the last value written to that box.
            tempInfo = new MaintenaceInfo();
            base.ClearScreen();

            this.txtHandNo.Text = BLLFactory<Maintenace>.Instance.GetHandNo(LoginUserInfo.ID);
        }

        /// <summary>
        /// 从控件更新数据到实体
        /// </summary>
        /// <param name="info"></param>
        private void SetInfo(MaintenaceInfo info)
        {
            // Copies the form into an existing entity and leaves ID, creator and company fields
            // untouched. EditTime and Editor come from the clock and the login user, not from the
            // read-only boxes.
            info.Customer_ID = CustomerID;
            info.HandNo = this.txtHandNo.Text;
            info.Contact = this.txtContact.Text;
            info.ContactPhone = this.txtContactPhone.Text;
            info.ContactMobile = this.txtContactMobile.Text;
            info.Category = this.txtCategory.Text;
            info.Title = this.txtTitle.Text;
            info.Content = this.txtContent.Text;
            info.Note = this.txtNote.Text;
            info.Status = this.txtStatus.Text;
            info.Operator = this.txtOperator.Text;
            info.OperateDate = this.txtOperateDate.DateTime;
            info.EditTime = DateTime.Now;
            info.Editor = LoginUserInfo.ID.ToString();
            info.CurrentLoginUserId = LoginUserInfo.ID.ToString();
        }
        /// <summary>
        /// 保存窗体，如果成功保存则返回true
        /// </summary>
        /// <returns>返回是否成功保存数据</returns>
        public override bool SaveAddNew()
        {
            // Inserts tempInfo itself, so the record keeps the AttachGUID the attachment control
            // was given. Creator, creation time, department and company are set only here and
            // never on update.
            MaintenaceInfo info = tempInfo;
            SetInfo(info);
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;

            try
            {
                // Returns true only when Insert reports success. A false result returns false
                // silently, while an exception is logged and its message shown.
                bool bReturn = BLLFactory<Maintenace>.Instance.Insert(info);
                if (bReturn)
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

        /// <summary>
        /// 保存修改
        /// </summary>
        /// <returns>返回是否成功保存数据</returns>
        public override bool SaveUpdated()
        {
            // Reloads the stored record instead of using tempInfo, so columns the form does not
            // edit, such as creator, creation time, department and company, keep their stored
            // values. A missing record returns false without any message.
            MaintenaceInfo info = BLLFactory<Maintenace>.Instance.FindByID(ID);
            if (info != null)
            {
                SetInfo(info);

                try
                {
                    bool bReturn = BLLFactory<Maintenace>.Instance.Update(info, info.ID);
                    if (bReturn)
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
            return false;
        }

        private void btnAutoHandNo_Click(object sender, EventArgs e)
        {
            // Fills the number only for a new record whose number box is empty, so it never
            // replaces a typed number or renumbers an existing record.
            if (string.IsNullOrEmpty(ID) && string.IsNullOrEmpty(this.txtHandNo.Text))
            {
                this.txtHandNo.Text = BLLFactory<Maintenace>.Instance.GetHandNo(LoginUserInfo.ID);
            }
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // Modal dialog; any result other than OK leaves the form unchanged.
            SelectCustomer frm = new SelectCustomer();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CustomerID = frm.CustomerID;
                // Only the customer name, contact list and attachment folder follow the new
                // customer; the number, operator and other fields keep what the user has entered.
                this.txtContact.InitData(CustomerID);
                this.txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
                SetAttachInfo(tempInfo);
            }

        }


        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.txtContact = new MELNEMEX.CRM.UI.Controls.ContactUserControl();
            this.btnAutoHandNo = new DevExpress.XtraEditors.SimpleButton();
            this.attachmentGUID = new MELNEMEX.Attachment.UI.AttachmentControl();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.txtHandNo = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtContactMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtOperateDate = new DevExpress.XtraEditors.DateEdit();
            this.txtEditor = new DevExpress.XtraEditors.TextEdit();
            this.txtEditTime = new DevExpress.XtraEditors.DateEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHandNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEditTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOperateDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAutoHandNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContactMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSelectCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOperator = new MELNEMEX.CRM.UI.Controls.OperatorSelectControl();
            this.layoutItemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHandNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperateDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoHandNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(532, 491);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(631, 491);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(445, 491);
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Location = new System.Drawing.Point(12, 486);
            // 
            // picPrint
            // 
            this.picPrint.Location = new System.Drawing.Point(202, 488);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.btnSelectCustomer);
            this.layoutControl1.Controls.Add(this.txtContact);
            this.layoutControl1.Controls.Add(this.btnAutoHandNo);
            this.layoutControl1.Controls.Add(this.attachmentGUID);
            this.layoutControl1.Controls.Add(this.txtCustomer);
            this.layoutControl1.Controls.Add(this.txtHandNo);
            this.layoutControl1.Controls.Add(this.txtContactPhone);
            this.layoutControl1.Controls.Add(this.txtContactMobile);
            this.layoutControl1.Controls.Add(this.txtTitle);
            this.layoutControl1.Controls.Add(this.txtOperateDate);
            this.layoutControl1.Controls.Add(this.txtEditor);
            this.layoutControl1.Controls.Add(this.txtEditTime);
            this.layoutControl1.Controls.Add(this.txtNote);
            this.layoutControl1.Controls.Add(this.txtContent);
            this.layoutControl1.Controls.Add(this.txtStatus);
            this.layoutControl1.Controls.Add(this.txtCategory);
            this.layoutControl1.Location = new System.Drawing.Point(12, 8);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(699, 462);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.Location = new System.Drawing.Point(598, 12);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(89, 22);
            this.btnSelectCustomer.StyleController = this.layoutControl1;
            this.btnSelectCustomer.TabIndex = 36;
            this.btnSelectCustomer.Text = "选择客户";
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // txtContact
            // 
            this.txtContact.CustomerID = null;
            this.txtContact.Location = new System.Drawing.Point(75, 64);
            this.txtContact.Margin = new System.Windows.Forms.Padding(1);
            this.txtContact.MaximumSize = new System.Drawing.Size(0, 25);
            this.txtContact.MinimumSize = new System.Drawing.Size(80, 25);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(137, 25);
            this.txtContact.TabIndex = 19;
            this.txtContact.Value = "";
            // 
            // btnAutoHandNo
            // 
            this.btnAutoHandNo.Location = new System.Drawing.Point(217, 38);
            this.btnAutoHandNo.Name = "btnAutoHandNo";
            this.btnAutoHandNo.Size = new System.Drawing.Size(50, 22);
            this.btnAutoHandNo.StyleController = this.layoutControl1;
            this.btnAutoHandNo.TabIndex = 18;
            this.btnAutoHandNo.Text = "自动";
            this.btnAutoHandNo.Click += new System.EventHandler(this.btnAutoHandNo_Click);
            // 
            // attachmentGUID
            // 
            this.attachmentGUID.AttachmentGUID = "00000000-0000-0000-0000-000000000000";
            this.attachmentGUID.Location = new System.Drawing.Point(75, 377);
            this.attachmentGUID.MaximumSize = new System.Drawing.Size(180, 25);
            this.attachmentGUID.MinimumSize = new System.Drawing.Size(180, 25);
            this.attachmentGUID.Name = "attachmentGUID";
            this.attachmentGUID.Size = new System.Drawing.Size(180, 25);
            this.attachmentGUID.TabIndex = 16;
            this.attachmentGUID.TipsContent = "上传附件";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(75, 12);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtCustomer.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(519, 20);
            this.txtCustomer.StyleController = this.layoutControl1;
            this.txtCustomer.TabIndex = 1;
            // 
            // txtHandNo
            // 
            this.txtHandNo.Location = new System.Drawing.Point(75, 38);
            this.txtHandNo.Name = "txtHandNo";
            this.txtHandNo.Size = new System.Drawing.Size(138, 20);
            this.txtHandNo.StyleController = this.layoutControl1;
            this.txtHandNo.TabIndex = 2;
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Location = new System.Drawing.Point(279, 64);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Size = new System.Drawing.Size(153, 20);
            this.txtContactPhone.StyleController = this.layoutControl1;
            this.txtContactPhone.TabIndex = 4;
            // 
            // txtContactMobile
            // 
            this.txtContactMobile.Location = new System.Drawing.Point(499, 64);
            this.txtContactMobile.Name = "txtContactMobile";
            this.txtContactMobile.Size = new System.Drawing.Size(188, 20);
            this.txtContactMobile.StyleController = this.layoutControl1;
            this.txtContactMobile.TabIndex = 5;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(75, 117);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(612, 20);
            this.txtTitle.StyleController = this.layoutControl1;
            this.txtTitle.TabIndex = 7;
            // 
            // txtOperateDate
            // 
            this.txtOperateDate.EditValue = null;
            this.txtOperateDate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtOperateDate.Location = new System.Drawing.Point(292, 406);
            this.txtOperateDate.Name = "txtOperateDate";
            this.txtOperateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtOperateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOperateDate.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtOperateDate.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtOperateDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.txtOperateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperateDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.txtOperateDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtOperateDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.txtOperateDate.Size = new System.Drawing.Size(395, 20);
            this.txtOperateDate.StyleController = this.layoutControl1;
            this.txtOperateDate.TabIndex = 13;
            // 
            // txtEditor
            // 
            this.txtEditor.Location = new System.Drawing.Point(75, 430);
            this.txtEditor.Name = "txtEditor";
            this.txtEditor.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditor.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditor.Properties.ReadOnly = true;
            this.txtEditor.Size = new System.Drawing.Size(149, 20);
            this.txtEditor.StyleController = this.layoutControl1;
            this.txtEditor.TabIndex = 14;
            // 
            // txtEditTime
            // 
            this.txtEditTime.EditValue = null;
            this.txtEditTime.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtEditTime.Location = new System.Drawing.Point(291, 430);
            this.txtEditTime.Name = "txtEditTime";
            this.txtEditTime.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.SeaShell;
            this.txtEditTime.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEditTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEditTime.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.txtEditTime.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.txtEditTime.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.txtEditTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEditTime.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.txtEditTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEditTime.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.txtEditTime.Properties.ReadOnly = true;
            this.txtEditTime.Size = new System.Drawing.Size(396, 20);
            this.txtEditTime.StyleController = this.layoutControl1;
            this.txtEditTime.TabIndex = 15;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(75, 317);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(612, 56);
            this.txtNote.StyleController = this.layoutControl1;
            this.txtNote.TabIndex = 9;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(75, 141);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(612, 172);
            this.txtContent.StyleController = this.layoutControl1;
            this.txtContent.TabIndex = 8;
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(501, 93);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStatus.Size = new System.Drawing.Size(186, 20);
            this.txtStatus.StyleController = this.layoutControl1;
            this.txtStatus.TabIndex = 11;
            // 
            // txtCategory
            // 
            this.txtCategory.Location = new System.Drawing.Point(75, 93);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCategory.Size = new System.Drawing.Size(359, 20);
            this.txtCategory.StyleController = this.layoutControl1;
            this.txtCategory.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCustomer,
            this.layoutItemHandNo,
            this.layoutItemTitle,
            this.layoutItemContent,
            this.layoutItemNote,
            this.layoutItemEditor,
            this.layoutItemEditTime,
            this.layoutItemOperateDate,
            this.layoutItemContactPhone,
            this.layoutItemCategory,
            this.layoutItemAttachment,
            this.layoutItemAutoHandNo,
            this.layoutItemContact,
            this.layoutItemContactMobile,
            this.layoutItemStatus,
            this.emptySpaceItem1,
            this.layoutItemSelectCustomer,
            this.layoutItemOperator});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(699, 462);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemCustomer
            // 
            this.layoutItemCustomer.Control = this.txtCustomer;
            this.layoutItemCustomer.CustomizationFormText = "客户名称";
            this.layoutItemCustomer.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCustomer.Name = "layoutItemCustomer";
            this.layoutItemCustomer.Size = new System.Drawing.Size(586, 26);
            this.layoutItemCustomer.Text = "客户名称";
            this.layoutItemCustomer.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemHandNo
            // 
            this.layoutItemHandNo.Control = this.txtHandNo;
            this.layoutItemHandNo.CustomizationFormText = "工单标号";
            this.layoutItemHandNo.Location = new System.Drawing.Point(0, 26);
            this.layoutItemHandNo.Name = "layoutItemHandNo";
            this.layoutItemHandNo.Size = new System.Drawing.Size(205, 26);
            this.layoutItemHandNo.Text = "工单编号";
            this.layoutItemHandNo.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemTitle
            // 
            this.layoutItemTitle.Control = this.txtTitle;
            this.layoutItemTitle.CustomizationFormText = "工单号";
            this.layoutItemTitle.Location = new System.Drawing.Point(0, 105);
            this.layoutItemTitle.Name = "layoutItemTitle";
            this.layoutItemTitle.Size = new System.Drawing.Size(679, 24);
            this.layoutItemTitle.Text = "标题";
            this.layoutItemTitle.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemContent
            // 
            this.layoutItemContent.Control = this.txtContent;
            this.layoutItemContent.CustomizationFormText = "备注";
            this.layoutItemContent.Location = new System.Drawing.Point(0, 129);
            this.layoutItemContent.Name = "layoutItemContent";
            this.layoutItemContent.Size = new System.Drawing.Size(679, 176);
            this.layoutItemContent.Text = "内容";
            this.layoutItemContent.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.CustomizationFormText = "内容";
            this.layoutItemNote.Location = new System.Drawing.Point(0, 305);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(679, 60);
            this.layoutItemNote.Text = "备注";
            this.layoutItemNote.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemEditor
            // 
            this.layoutItemEditor.Control = this.txtEditor;
            this.layoutItemEditor.CustomizationFormText = "附件";
            this.layoutItemEditor.Location = new System.Drawing.Point(0, 418);
            this.layoutItemEditor.Name = "layoutItemEditor";
            this.layoutItemEditor.Size = new System.Drawing.Size(216, 24);
            this.layoutItemEditor.Text = "最后修改人";
            this.layoutItemEditor.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemEditTime
            // 
            this.layoutItemEditTime.Control = this.txtEditTime;
            this.layoutItemEditTime.CustomizationFormText = "截止日期";
            this.layoutItemEditTime.Location = new System.Drawing.Point(216, 418);
            this.layoutItemEditTime.Name = "layoutItemEditTime";
            this.layoutItemEditTime.Size = new System.Drawing.Size(463, 24);
            this.layoutItemEditTime.Text = "最后修改时间";
            this.layoutItemEditTime.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemOperateDate
            // 
            this.layoutItemOperateDate.Control = this.txtOperateDate;
            this.layoutItemOperateDate.CustomizationFormText = "操作日期";
            this.layoutItemOperateDate.Location = new System.Drawing.Point(217, 394);
            this.layoutItemOperateDate.Name = "layoutItemOperateDate";
            this.layoutItemOperateDate.Size = new System.Drawing.Size(462, 24);
            this.layoutItemOperateDate.Text = "操作日期";
            this.layoutItemOperateDate.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemContactPhone
            // 
            this.layoutItemContactPhone.Control = this.txtContactPhone;
            this.layoutItemContactPhone.CustomizationFormText = "联系人";
            this.layoutItemContactPhone.Location = new System.Drawing.Point(204, 52);
            this.layoutItemContactPhone.Name = "layoutItemContactPhone";
            this.layoutItemContactPhone.Size = new System.Drawing.Size(220, 29);
            this.layoutItemContactPhone.Text = "联系电话";
            this.layoutItemContactPhone.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemCategory
            // 
            this.layoutItemCategory.Control = this.txtCategory;
            this.layoutItemCategory.CustomizationFormText = "联系人手机";
            this.layoutItemCategory.Location = new System.Drawing.Point(0, 81);
            this.layoutItemCategory.Name = "layoutItemCategory";
            this.layoutItemCategory.Size = new System.Drawing.Size(426, 24);
            this.layoutItemCategory.Text = "类别";
            this.layoutItemCategory.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemAttachment
            // 
            this.layoutItemAttachment.Control = this.attachmentGUID;
            this.layoutItemAttachment.CustomizationFormText = "附件";
            this.layoutItemAttachment.Location = new System.Drawing.Point(0, 365);
            this.layoutItemAttachment.Name = "layoutItemAttachment";
            this.layoutItemAttachment.Size = new System.Drawing.Size(679, 29);
            this.layoutItemAttachment.Text = "附件：";
            this.layoutItemAttachment.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemAutoHandNo
            // 
            this.layoutItemAutoHandNo.Control = this.btnAutoHandNo;
            this.layoutItemAutoHandNo.CustomizationFormText = "layoutControlItem4";
            this.layoutItemAutoHandNo.Location = new System.Drawing.Point(205, 26);
            this.layoutItemAutoHandNo.MaxSize = new System.Drawing.Size(54, 26);
            this.layoutItemAutoHandNo.MinSize = new System.Drawing.Size(54, 26);
            this.layoutItemAutoHandNo.Name = "layoutItemAutoHandNo";
            this.layoutItemAutoHandNo.Size = new System.Drawing.Size(54, 26);
            this.layoutItemAutoHandNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemAutoHandNo.Text = "layoutItemAutoHandNo";
            this.layoutItemAutoHandNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAutoHandNo.TextToControlDistance = 0;
            this.layoutItemAutoHandNo.TextVisible = false;
            // 
            // layoutItemContact
            // 
            this.layoutItemContact.Control = this.txtContact;
            this.layoutItemContact.CustomizationFormText = "联系人";
            this.layoutItemContact.Location = new System.Drawing.Point(0, 52);
            this.layoutItemContact.Name = "layoutItemContact";
            this.layoutItemContact.Size = new System.Drawing.Size(204, 29);
            this.layoutItemContact.Text = "联系人";
            this.layoutItemContact.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemContactMobile
            // 
            this.layoutItemContactMobile.Control = this.txtContactMobile;
            this.layoutItemContactMobile.CustomizationFormText = "联系电话";
            this.layoutItemContactMobile.Location = new System.Drawing.Point(424, 52);
            this.layoutItemContactMobile.Name = "layoutItemContactMobile";
            this.layoutItemContactMobile.Size = new System.Drawing.Size(255, 29);
            this.layoutItemContactMobile.Text = "联系人手机";
            this.layoutItemContactMobile.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutItemStatus
            // 
            this.layoutItemStatus.Control = this.txtStatus;
            this.layoutItemStatus.CustomizationFormText = "类别";
            this.layoutItemStatus.Location = new System.Drawing.Point(426, 81);
            this.layoutItemStatus.Name = "layoutItemStatus";
            this.layoutItemStatus.Size = new System.Drawing.Size(253, 24);
            this.layoutItemStatus.Text = "状态";
            this.layoutItemStatus.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(259, 26);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(420, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemSelectCustomer
            // 
            this.layoutItemSelectCustomer.Control = this.btnSelectCustomer;
            this.layoutItemSelectCustomer.CustomizationFormText = "layoutItemSelectCustomer";
            this.layoutItemSelectCustomer.Location = new System.Drawing.Point(586, 0);
            this.layoutItemSelectCustomer.MaxSize = new System.Drawing.Size(93, 26);
            this.layoutItemSelectCustomer.MinSize = new System.Drawing.Size(63, 26);
            this.layoutItemSelectCustomer.Name = "layoutItemSelectCustomer";
            this.layoutItemSelectCustomer.Size = new System.Drawing.Size(93, 26);
            this.layoutItemSelectCustomer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSelectCustomer.Text = "layoutItemSelectCustomer";
            this.layoutItemSelectCustomer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSelectCustomer.TextToControlDistance = 0;
            this.layoutItemSelectCustomer.TextVisible = false;
            this.layoutItemSelectCustomer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(75, 406);
            this.txtOperator.Margin = new System.Windows.Forms.Padding(0);
            this.txtOperator.MaximumSize = new System.Drawing.Size(150, 20);
            this.txtOperator.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(150, 20);
            this.txtOperator.TabIndex = 37;
            // 
            // layoutItemOperator
            // 
            this.layoutItemOperator.Control = this.txtOperator;
            this.layoutItemOperator.CustomizationFormText = "所属坐席";
            this.layoutItemOperator.Location = new System.Drawing.Point(0, 394);
            this.layoutItemOperator.Name = "layoutItemOperator";
            this.layoutItemOperator.Size = new System.Drawing.Size(217, 24);
            this.layoutItemOperator.Text = "所属坐席";
            this.layoutItemOperator.TextSize = new System.Drawing.Size(60, 14);
            // 
            // FrmEditMaintenace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 526);
            this.Controls.Add(this.layoutControl1);
            this.Name = "FrmEditMaintenace";
            this.Text = "报修管理-编辑";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.dataNavigator1, 0);
            this.Controls.SetChildIndex(this.picPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHandNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEditTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperateDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoHandNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContactMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOperator)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }
}
