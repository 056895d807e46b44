/*
 * Copies a contact edit form's inputs into a ContactInfo entity, saves it through the Contact
 * business object, and then rewrites the contact's group membership from the checked list.
 * SaveAddNew fills the form's _Info object and stamps creator, creation time, department and
 * company before inserting it. SaveUpdated reloads the stored record by ID, overwrites it from the
 * controls and updates it. SaveGroup runs only after the insert or update returns true. Exceptions
 * are logged and shown, so they leave the result false rather than propagate. The button handlers
 * open a chat link, open a mail dialog, or fill birthday and sex from an ID card number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MELNEMEX.Framework.Commons;
using ExceptionHandler = MELNEMEX.OrderWater.Commons.ExceptionHandler;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using DevExpress.XtraEditors.Controls;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContact : BaseEditForm
    {
        /// <summary>
        /// Copies every input control into the given entity as entered, without trimming, and sets
        /// Customer_ID from the form's CustomerID, so both save paths share one field mapping.
        /// </summary>
        private void InitControlValue(ContactInfo entity)
        {
            entity.Customer_ID = CustomerID;
            entity.Name = txtName.Text;
            entity.HandNo = txtHandNo.Text;
            entity.IDCarNo = txtIDCarNo.Text;
            entity.Birthday = txtBirthday.DateTime;
            entity.Sex = txtSex.Text;
            entity.OfficePhone = txtOfficePhone.Text;
            entity.HomePhone = txtHomePhone.Text;
            entity.Mobile = txtMobile.Text;
            entity.Fax = txtFax.Text;
            entity.Address = txtAddress.Text;
            entity.ZipCode = txtZipCode.Text;
            entity.Email = txtEmail.Text;
            entity.Qq = txtQq.Text;
            entity.Note = txtNote.Text;
            entity.Importance = txtImportance.Text;
            entity.Recognition = txtRecognition.Text;
            entity.RelationShip = txtRelationShip.Text;
            entity.ResponseDemand = txtResponseDemand.Text;
            entity.GraduateSchool = txtGraduateSchool.Text;
            entity.Eduction = txtEduction.Text;
            entity.HealthCondition = txtHealthCondition.Text;
            entity.Smoking = txtSmoking.Text;
            entity.Drink = txtDrink.Text;
            entity.Nationality = txtNationality.Text;
            entity.Hometown = txtHometown.Text;
            entity.Titles = txtTitles.Text;
            entity.Department = txtDepartment.Text;
            entity.BodyType = txtBodyType.Text;
            entity.Animal = txtAnimal.Text;
            entity.Constellation = txtConstellation.Text;
            entity.Province = txtProvince.Text;
            entity.City = txtCity.Text;
            entity.MarriageStatus = txtMarriageStatus.Text;
            entity.Hobby = txtHobby.Text;
            entity.CareFocus = txtCareFocus.Text;
            entity.InterestDemand = txtInterestDemand.Text;
            entity.JobType = txtJobType.Text;
            entity.Rank = txtRank.Text;
            entity.Height = txtHeight.Text;
            entity.Weight = txtWeight.Text;
            entity.Vision = txtVision.Text;
            entity.Introduce = txtIntroduce.Text;
            // Editor and EditTime are stamped on every call, so updates record the last editor
            // even though SaveUpdated sets nothing else itself.
            entity.EditTime = DateTime.Now;
            entity.Editor = LoginUserInfo.ID.ToString();
        }

        public override bool SaveAddNew()
        {
            bool res = false;
            // The new contact is the form's own _Info object, the same one SaveGroup reads
            // its ID from.
            ContactInfo entity = _Info;
            InitControlValue(entity);
            // Creator, CreateTime, Dept_ID and Company_ID are set only when adding; on update they
            // keep whatever the loaded record already holds.
            entity.Creator = LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Editor = LoginUserInfo.ID.ToString();
            entity.EditTime = DateTime.Now;
            entity.Dept_ID = LoginUserInfo.DeptId;
            entity.Company_ID = LoginUserInfo.CompanyId;
            try
            {
                // If Insert succeeds but SaveGroup throws, the catch runs before res is set, so
                // the method still returns false after the row was inserted.
                if (BLLFactory<Contact>.Instance.Insert(entity))
                {
                    SaveGroup();
                    res = true;
                }
            }
            catch (Exception ex)
            {
                // The error is both logged and shown to the user, and the method then falls
                // through to return false.
                ExceptionHandler.HandleException(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return res;
        }

        public override bool SaveUpdated()
        {
            bool res = false;
            // Starting from the stored record rather than _Info keeps fields the form never edits,
            // such as the creation stamps, as they were saved.
            ContactInfo entity = BLLFactory<Contact>.Instance.FindByID(ID);
            if (null == entity)
            {
                // An ID with no stored row returns false without any message to the user.
                return false;
            }
            InitControlValue(entity);
            try
            {
                if (BLLFactory<Contact>.Instance.Update(entity, entity.ID))
                {
                    SaveGroup();
                    res = true;
                }
                else
                {
                    // Returns false straight away, which gives the same result as falling through
                    // with res still false, and skips SaveGroup.
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Replaces the contact's group membership with the names of the checked items, looked up
        /// by the ID held in _Info; items whose value is not a CListItem are skipped, so
        /// nothing checked passes an empty list.
        /// </summary>
        private bool SaveGroup()
        {
            List<string> groupNames = new List<string>();
            foreach (CheckedListBoxItem item in checkedListBoxControl1.CheckedItems)
            {
                CListItem listItem = item.Value as CListItem;
                if (listItem != null)
                {
                    groupNames.Add(listItem.Value);
                }
            }

            bool result = BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.ModifyContactGroup(_Info.ID, groupNames);
            return result;
        }

        private void btnContent_Click(object sender, EventArgs e)
        {
            string strContact = this.txtQq.Text.Trim();

            // Only a non-empty value that ValidateUtil.IsNumber accepts goes on; a blank box or a
            // value it rejects returns silently.
            if (string.IsNullOrEmpty(strContact) || !ValidateUtil.IsNumber(strContact))
                return;

            // The number is handed to the shell inside the chat link, so the program registered
            // for that link opens the chat.
            try
            {
                Process.Start(string.Format("tencent://message/?uin={0}", strContact));
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Opens the send-mail dialog modally with only the address filled in; the first three
        /// SetContact arguments are passed empty.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            string strEmail = this.txtEmail.Text.Trim();
            if (string.IsNullOrEmpty(strEmail) || !ValidateUtil.IsEmail(strEmail))
            {
                return;
            }

            Notify.UI.FrmSendMail frm = new Notify.UI.FrmSendMail();
            // InitFunction passes the login user and function dictionary to the dialog before it
            // is shown.
            frm.InitFunction(this.LoginUserInfo, base.FunctionDict);
            frm.SetContact("", "", "", strEmail);
            frm.ShowDialog();
        }

        private void btnBirthDay_Click(object sender, EventArgs e)
        {
            // An ID box holding only spaces counts as empty, so the click does nothing in that
            // case.
            bool isEmpty = this.txtIDCarNo.Text.Trim().Length <= 0;
            if (!isEmpty)
            {
                ResetBirthday();
            }
        }

        /// <summary>
        /// Checks for an empty value itself, so it also works when called without the click
        /// handler's guard.
        /// </summary>
        private void ResetBirthday()
        {
            string idCard = this.txtIDCarNo.Text.Trim();
            if (string.IsNullOrEmpty(idCard))
            {
                return;
            }

            // Validate returns error text, and an empty result means the number passed; on error
            // the tip is shown, focus goes back to the ID box, and birthday and sex are left
            // unchanged.
            string error = IDCardHelper.Validate(idCard);
            if (!string.IsNullOrEmpty(error))
            {
                MessageDxUtil.ShowTips(error);
                this.txtIDCarNo.Focus();
                return;
            }

            // Birthday and sex are both read from the same validated number, and focus then moves
            // to the nationality box for the next entry.
            DateTime birthday = IDCardHelper.GetBirthday(idCard);
            string sex = IDCardHelper.GetSexName(idCard);
            this.txtBirthday.DateTime = birthday;
            this.txtSex.Text = sex;
            this.txtNationality.Focus();
        }
    }
}
