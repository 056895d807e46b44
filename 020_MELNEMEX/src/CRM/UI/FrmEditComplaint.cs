/*
 * Edits one customer complaint record in a DevExpress form derived from BaseEditForm, which calls
 * the overridden hooks. DisplayData fills the dictionary combo boxes. It then either loads an
 * existing complaint by ID into the controls or prepares a new one with a generated hand number,
 * the login user as creator and operator, and the current time. The customer ID is shared state:
 * it comes from the loaded record, or from the caller setting CustomerID before display, and it
 * drives the contact picker, the customer name and the attachment folder. CheckInput validates
 * before saving, and SetInfo copies the controls back into a ComplaintInfo and stamps the editor
 * fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Attachment.UI;
using MELNEMEX.Dictionary;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditComplaint : BaseEditForm
    {
        /// <summary>
        /// Holds the record being edited. It starts empty so SetAttachInfo has a model even for a
        /// new complaint or when FindByID finds nothing, and ClearScreen resets it.
        /// </summary>
        private ComplaintInfo _currentModel = new ComplaintInfo();
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtCustomer;
        private TextEdit txtComplaintNo;
        private DateEdit txtComplaintDate;
        private TextEdit txtEmail;
        private TextEdit txtTel;
        private TextEdit txtTitle;
        private TextEdit txtCreator;
        private DateEdit txtCreateTime;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private ComboBoxEdit txtReason;
        private ComboBoxEdit txtSource;
        private MemoEdit txtContent;
        private MemoEdit txtFinalOpinion;
        private ComboBoxEdit txtLevelType;
        private ComboBoxEdit txtCategory;
        private ComboBoxEdit txtWeight;
        private ComboBoxEdit txtStatus;
        private MemoEdit txtRemark;
        private AttachmentControl attachmentControl;
        private LayoutControlItem layoutControlItem18;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem19;
        private ContactUserControl txtContact;
        private LayoutControlItem layoutControlItem20;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem21;
        private OperatorSelectControl txtOperator;
        private LayoutControlItem layoutControlItem22;

        /// <summary>
        /// Customer the complaint belongs to. For a new complaint the caller must set it before
        /// DisplayData runs, because it is only read there.
        /// </summary>
        public string CustomerID { get; set; }

        public FrmEditComplaint()
        {
            InitializeComponent();
            // When a contact is picked, its mobile and email are copied into the phone and email
            // boxes.
            txtContact.OnSelectedChanged += new ContactUserControl.SelectedChanged(txtContact_SelectedChanged); //绑定联系人
        }
        /// <summary>
        /// 检查输入
        /// </summary>
        /// <returns>检查通过返回true,不通过返回false</returns>
        public override bool CheckInput()
        {
            // Checks stop at the first failure: an empty hand number is reported before the
            // customer, and only that one control gets focus.
            bool result = true;
            //检查必填项
            if (txtComplaintNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowWarning("请填写投诉内容!");
                txtComplaintNo.Focus();
                result = false;
            }
            //检查客户
            else if (txtCustomer.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowWarning("内部错误请检查客户，尚未选择客户!");
                txtCustomer.Focus();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 加载数据字典
        /// </summary>
        private void InitDictItem()
        {
            // Each combo box is filled from the dictionary with a placeholder entry first. This
            // runs at the start of DisplayData so the text values set afterwards have items to
            // match.
            txtSource.BindDictItems("--请选择--");
            txtReason.BindDictItems("--请选择--");
            txtStatus.BindDictItems("--请选择--");
            txtCategory.BindDictItems("--请选择--");
            txtLevelType.BindDictItems("--请选择--");
            txtWeight.BindDictItems("--请选择--");
        }

        void txtContact_SelectedChanged(ContactInfo e)
        {
            txtTel.Text = e.Mobile; //手机
            txtEmail.Text = e.Email;  //Email
        }

        public override void DisplayData()
        {
            InitDictItem();

            if (!string.IsNullOrEmpty(ID))
            {
                // If no record is found, the controls stay blank and _currentModel is unchanged,
                // but the OK button state below is still set.
                ComplaintInfo info = BLLFactory<Complaint>.Instance.FindByID(ID, null); //获取当前实体
                if (info != null)
                {
                    _currentModel = info;
                    // The stored customer replaces any CustomerID set by the caller, so contacts
                    // are listed for the record's own customer.
                    CustomerID = info.Customer_ID;
                    txtContact.CustomerID = CustomerID;

                    txtComplaintNo.Text = info.HandNo;
                    txtComplaintDate.DateTime = info.ComplaintDate;
                    txtReason.Text = info.CustomerAttitude;
                    txtContact.Text = info.Contact;
                    txtTel.Text = info.ContactMobile;
                    txtSource.Text = info.Channel;
                    txtTitle.Text = info.Title;
                    txtContent.Text = info.Content;
                    txtFinalOpinion.Text = info.DealOpinion;
                    txtOperator.Text = info.Operator;
                    txtRemark.Text = info.Note;
                    txtLevelType.Text = info.Importance;
                    txtCategory.Text = info.Category;
                    txtWeight.Text = info.Urgency;
                    txtStatus.Text = info.Status;
                    // Creator is stored as a user ID but shown as a full name. SetInfo never reads
                    // this box back, so the stored ID is kept.
                    txtCreator.Text = SecurityHelper.GetFullNameByID(info.Creator);
                    txtCreateTime.DateTime = info.CreateTime;
                }
                // For an existing record, save permission is checked against a different function
                // key than for a new one.
                btnOK.Enabled = HasFunction("txtCustomer");
            }
            else
            {
                // For a new complaint, the contact list is scoped to the caller's CustomerID, and
                // the hand number below is requested using the login user ID converted to Int32.
                txtContact.CustomerID = CustomerID;
                btnOK.Enabled = HasFunction("CustomerID");
                // The save and add buttons share one permission result.
                btnAdd.Enabled = btnOK.Enabled;

                //显示编号
                txtComplaintNo.Text = BLLFactory<Complaint>.Instance.GetHandNo(Convert.ToInt32(LoginUserInfo.ID));
                txtCreator.Text = LoginUserInfo.FullName;
                txtCreateTime.DateTime = DateTime.Now;
                // Operator is prefilled with the login user ID as text, the same form SetInfo
                // writes into Editor.
                txtOperator.Text = LoginUserInfo.ID.ToString();
            }

            if (!string.IsNullOrEmpty(CustomerID))
            {
                //显示客户名称
                txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID, null);
            }
            else
            {
                // The layout item of the second button is made visible only when no customer is
                // known. In that case the customer name stays empty, so CheckInput rejects a save.
                layoutControlItem21.ContentVisible = true;
            }

            // Must run after the customer name is filled, because SetAttachInfo reads it from
            // txtCustomer.
            SetAttachInfo(_currentModel);
        }

        /// <summary>
        /// 设置附件信息
        /// </summary>
        /// <param name="e"></param>
        private void SetAttachInfo(ComplaintInfo e)
        {
            // The GUID links the control to the model's attachment set. For a new model it is
            // whatever a fresh ComplaintInfo holds.
            attachmentControl.AttachmentGUID = e.AttachGUID;
            attachmentControl.userId = LoginUserInfo.Name;

            string customerName = txtCustomer.Text;
            // With no customer name, the control keeps its GUID and user but is not initialized
            // with a folder.
            if (string.IsNullOrEmpty(customerName)) return;

            // The folder name is the literal prefix joined directly to the customer name; for
            // example, customer "Acme" gives "ComplaintAcme".
            string directory = string.Concat("Complaint", customerName);
            attachmentControl.Init(directory, CustomerID, LoginUserInfo.Name);
        }

        public override void ClearScreen()
        {
            // The model is replaced before the base clear, so a later save builds a new record
            // instead of reusing the loaded one's fields.
            _currentModel = new ComplaintInfo();
            // After the base clears the controls, a new hand number is requested for the login
            // user.
            base.ClearScreen();

            //清空编号
            txtComplaintNo.Text = BLLFactory<Complaint>.Instance.GetHandNo(Convert.ToInt32(LoginUserInfo.ID));
        }

        /// <summary>
        /// 装载信息,以便保存
        /// </summary>
        /// <param name="e"></param>
        private void SetInfo(ComplaintInfo e)
        {
            // Writes each edited field into the given model. The customer comes from the
            // CustomerID property, not from the name box.
            e.Customer_ID = CustomerID;
            e.HandNo = txtComplaintNo.Text;
            e.ComplaintDate = txtComplaintDate.DateTime;
            e.CustomerAttitude = txtReason.Text;
            e.Contact = txtContact.Text;
            e.ContactMobile = txtTel.Text;
            e.Channel = txtSource.Text;
            e.Title = txtTitle.Text;
            e.Content = txtContent.Text;
            e.DealOpinion = txtFinalOpinion.Text;
            e.Operator = txtOperator.Text;
            e.Note = txtRemark.Text;
            e.Importance = txtLevelType.Text;
            e.Category = txtCategory.Text;
            e.Urgency = txtWeight.Text;
            e.Status = txtStatus.Text;
            // EditTime and Editor are stamped on every save. Creator is filled only when empty,
            // which keeps the original author of an existing record.
            e.EditTime = DateTime.Now; //取的当前系统时间
            e.Editor = LoginUserInfo.ID.ToString();
            if (string.IsNullOrEmpty(e.Creator)) e.Creator = LoginUserInfo.ID.ToString();
        }
    }
}
