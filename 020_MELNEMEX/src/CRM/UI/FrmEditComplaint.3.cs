/*
 * Loads one complaint record into an edit form, validates the input and writes it back as a new or
 * updated record. DisplayData fills the controls for a new or existing record, with the branch
 * chosen by whether SelectedID is empty. The selected customer's ID lives in CustomerID, set
 * either by CustomerSelect or from the loaded record. SaveData runs CheckInput first, copies the
 * controls back into the entity, then adds or updates it. After an add it stores the returned ID
 * in SelectedID, so any later save takes the update path.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseBLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Organization.BLL;
using MELNEMEX.Organization.Entity;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.ReportUI;
using MELNEMEX.CRM.UI.Controls;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditComplaint : BaseEditForm
    {
        /// <summary>
        /// Shared business object behind hand-number generation, lookup, add and update, so every
        /// call in this form goes through the same instance.
        /// </summary>
        private Complaint bccomplaint = new Complaint();

        /// <summary>
        /// Only an OK result changes anything; a cancelled dialog keeps the previous CustomerID and
        /// contact list.
        /// </summary>
        private void CustomerSelect()
        {
            SelectCustomer frm = new SelectCustomer();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.CustomerID = frm.CustomerID;
                contactUserControl_Left.InitData(this.CustomerID);
            }
        }

        /// <summary>
        /// InitControl runs first so the combo boxes already have their dictionary items before
        /// their Text values are set.
        /// </summary>
        public override void DisplayData()
        {
            InitControl();
            if (string.IsNullOrEmpty(this.SelectedID))
            {
                //new
                txtHandNo.Text = bccomplaint.GetHandNo(this.LoginUserInfo.ID);
                txtOperator.Text = this.LoginUserInfo.FullName;
                dteComplaintDate.DateTime = DateTime.Now;
                // A new complaint has no customer or saved ID yet, so the customer panel and
                // attachment panel stay hidden until it is saved.
                LayControlCustomerInfo.ToVisibility(false);
                LayControlAttachControl.ToVisibility(false);
                ClearScreen();
            }
            else
            {
                //edit
                ComplaintInfo obj = bccomplaint.FindByID(this.SelectedID);
                // Every field falls back to an empty string or the current time when FindByID
                // returns null, so the form still opens blank instead of throwing.
                txtHandNo.Text = obj != null ? obj.HandNo : "";
                dteComplaintDate.SetDateTime(obj != null ? obj.ComplaintDate : DateTime.Now);
                cobChannel.Text = obj != null ? obj.Channel : "";
                txtContact.Text = obj != null ? obj.Contact : "";
                // SaveData writes each control back to the property it is read from here, so a
                // change to one mapping must be mirrored there.
                txtContactMobile.Text = obj != null ? obj.ContactPhone : "";
                txtPhone.Text = obj != null ? obj.ContactMobile : "";
                cobCategory.Text = obj != null ? obj.Category : "";
                txtTitle.Text = obj != null ? obj.Title : "";
                txtContent.Text = obj != null ? obj.Content : "";
                txtNote.Text = obj != null ? obj.Note : "";
                txtOperator.Text = obj != null ? obj.Operator : "";
                txtDealOpinion.Text = obj != null ? obj.DealOpinion : "";
                cobImportance.Text = obj != null ? obj.Importance : "";
                cobUrgency.Text = obj != null ? obj.Urgency : "";
                cobCustomerAttitude.Text = obj != null ? obj.CustomerAttitude : "";
                cobStatus.Text = obj != null ? obj.Status : "";
                txtEditor.Text = obj != null ? obj.Editor : "";
                txtEditTime.Text = obj != null ? obj.EditTime.ToString() : "";
                // A missing record leaves CustomerID null, which makes CheckInput refuse to save
                // until a customer is chosen.
                this.CustomerID = obj != null ? obj.Customer_ID : null;
                this.contactUserControl_Left.InitData(obj != null ? obj.Customer_ID : "");
                LayControlCustomerInfo.ToVisibility(true);
                // The attachment GUID is set before Init, and the record key passed has the form
                // "ComplaintID|" followed by the ID.
                attachmentControl.AttachmentGUID = obj != null ? obj.AttachGUID : "";
                attachmentControl.Init("CRM", "Complaint", "ComplaintID|" + SelectedID.ToString());
            }
        }
        #region  绑定文控的控件

        /// <summary>
        /// Fills the category, importance, urgency, attitude, channel and status lists from their
        /// dictionary types.
        /// </summary>
        private void InitControl()
        {
            ExtensionMethod.BindDictItems(cobCategory, DictConstTKInfo.CustomerCategory);
            ExtensionMethod.BindDictItems(cobImportance, DictConstTKInfo.DegreeOfImportance);
            ExtensionMethod.BindDictItems(cobUrgency, DictConstTKInfo.ResolvingUrgency);
            ExtensionMethod.BindDictItems(cobCustomerAttitude, DictConstTKInfo.CustomerAttitude);
            ExtensionMethod.BindDictItems(cobChannel, DictConstTKInfo.ComplaintChannel);
            ExtensionMethod.BindDictItems(cobStatus, DictConstTKInfo.Status);
        }
        #endregion

        #region Save

        /// <summary>
        /// 检查输入
        /// </summary>
        private bool CheckInput()
        {
            // The checks run in order and stop at the first failure, which shows a tip, focuses
            // the offending control and returns false. Text is trimmed first, so a contact of "
            // " counts as empty.
            if (this.CustomerID == null)
            {
                MessageDxUtil.ShowTips("客户未选，请先从客户列中选择一个客户");
                contactUserControl_Left.Focus();
                return false;
            }

            if (txtContact.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入联系人姓名");
                txtContact.Focus();
                return false;
            }

            if (txtContent.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入投诉内容");
                txtContent.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Public
        /// <summary>
        /// 保存
        /// </summary>
        public override bool SaveData()
        {
            try
            {
                if (!CheckInput())
                {
                    return false;
                }

                // An existing record is reloaded rather than rebuilt, so any properties the form
                // does not set keep their stored values.
                ComplaintInfo  model = string.IsNullOrEmpty(this.SelectedID) ? new ComplaintInfo() : bccomplaint.FindByID(this.SelectedID);

                model.Customer_ID = this.CustomerID;
                model.HandNo = txtHandNo.Text;
                model.ComplaintDate = dteComplaintDate.DateTime;
                model.Channel = cobChannel.Text;
                model.Contact = txtContact.Text;
                model.ContactPhone =  txtContactMobile.Text;
                model.ContactMobile = txtPhone.Text;
                model.Category = cobCategory.Text;
                model.Title = txtTitle.Text;
                model.Content = txtContent.Text;
                model.Note = txtNote.Text;
                model.Operator = txtOperator.Text;
                model.DealOpinion = txtDealOpinion.Text;
                model.Importance = cobImportance.Text;
                model.Urgency = cobUrgency.Text;
                model.CustomerAttitude = cobCustomerAttitude.Text;
                model.Status = cobStatus.Text;
                // Edit time and editor are stamped on every save, new or existing.
                model.EditTime = DateTime.Now;
                model.Editor = this.LoginUserInfo.ID.ToString();
                model.CurrentLoginUserId = this.LoginUserInfo.ID.ToString();

                // Creator, creation time, department and company are set only when the record is
                // first created.
                if (string.IsNullOrEmpty(this.SelectedID))
                {
                    model.Creator = this.LoginUserInfo.ID.ToString();
                    model.CreateTime = DateTime.Now;
                    model.Dept_ID = this.LoginUserInfo.DeptId;
                    model.Company_ID = this.LoginUserInfo.CompanyId;

                    // Add returns the new record's ID. Storing it in SelectedID turns the next
                    // save into an update and lets attachments be keyed to it.
                    this.SelectedID = bccomplaint.Add(model);
                    this.attachmentControl.Init("CRM", "Complaint", "ComplaintID|" + this.SelectedID);
                }
                else
                {
                    // The update is keyed by the ID of the record loaded above, not by the form's
                    // SelectedID.
                    bccomplaint.Update(model, model.ID);
                    this.attachmentControl.Init("CRM", "Complaint", "ComplaintID|" + this.SelectedID);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by Add or Update, is logged, shown with its
                // message, and reported to the caller as false.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError("保存失败,原因为：" + ex.Message);
                return false;
            }
        }
        #endregion


    }
}
