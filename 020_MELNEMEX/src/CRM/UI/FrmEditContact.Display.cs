/*
 * Fills the contact edit form, either from a stored contact record or with defaults for a new one,
 * and then shows the contact's group membership and attachments. DisplayData loads the stored
 * record by ID into the shared _Info field and copies its values into the editors. It also sets
 * the buttons from permissions and resolves the customer name into txtCustomer. DisplayGroup and
 * DisplayAttachment then read _Info and that customer text, so they must run after those steps.
 * ClearScreen resets _Info to an empty record before the base form clears its controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using MELNEMEX.CRM.BLL;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Aspose.Cells;
using MELNEMEX.Security.UI;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContact : BaseEditForm
    {
        /// <summary>
        /// Starts as an empty record, so the group and attachment steps always have an object to
        /// read, even for a new contact or when the lookup finds nothing.
        /// </summary>
        private ContactInfo _Info = new ContactInfo();

        public override void DisplayData()
        {
            // Runs before any field is filled from the record.
            LoadDictItems();

            if (!string.IsNullOrEmpty(ID))
            {
                ContactInfo info = BLLFactory<Contact>.Instance.FindByID(ID);
                // If no record matches the ID, _Info and the fields stay as they were, but the OK
                // button is still set from the edit permission below.
                if (info != null)
                {
                    _Info = info;
                    // Taken from the record so the customer lookup and the attachment folder below
                    // use the contact's own customer.
                    CustomerID = _Info.Customer_ID;
                    txtName.Text = _Info.Name;
                    txtHandNo.Text = _Info.HandNo;
                    txtIDCarNo.Text = _Info.IDCarNo;
                    txtBirthday.DateTime = _Info.Birthday;
                    txtSex.Text = _Info.Sex;
                    txtOfficePhone.Text = _Info.OfficePhone;
                    txtHomePhone.Text = _Info.HomePhone;
                    txtMobile.Text = _Info.Mobile;
                    txtFax.Text = _Info.Fax;
                    txtAddress.Text = _Info.Address;
                    txtZipCode.Text = _Info.ZipCode;
                    txtEmail.Text = _Info.Email;
                    txtQq.Text = _Info.Qq;
                    txtNote.Text = _Info.Note;
                    txtImportance.EditValue = _Info.Importance;
                    txtRecognition.EditValue = _Info.Recognition;
                    txtRelationShip.EditValue = _Info.RelationShip;
                    txtResponseDemand.Text = _Info.ResponseDemand;
                    txtGraduateSchool.Text = _Info.GraduateSchool;
                    txtEduction.Text = _Info.Eduction;
                    txtHealthCondition.Text = _Info.HealthCondition;
                    txtSmoking.Text = _Info.Smoking;
                    txtDrink.Text = _Info.Drink;
                    txtNationality.Text = _Info.Nationality;
                    txtHometown.Text = _Info.Hometown;
                    txtTitles.Text = _Info.Titles;
                    txtDepartment.Text = _Info.Department;
                    txtBodyType.Text = _Info.BodyType;
                    txtAnimal.Text = _Info.Animal;
                    txtConstellation.Text = _Info.Constellation;
                    txtProvince.Text = _Info.Province;
                    txtCity.Text = _Info.City;
                    txtMarriageStatus.Text = _Info.MarriageStatus;
                    txtHobby.Text = _Info.Hobby;
                    txtCareFocus.Text = _Info.CareFocus;
                    txtInterestDemand.Text = _Info.InterestDemand;
                    txtJobType.Text = _Info.JobType;
                    txtRank.Text = _Info.Rank;
                    txtHeight.Text = _Info.Height;
                    txtWeight.Text = _Info.Weight;
                    txtVision.Text = _Info.Vision;
                    txtIntroduce.Text = _Info.Introduce;
                    // Creator and editor are stored as user IDs and shown as full names.
                    txtCreator.Text = SecurityHelper.GetFullNameByID(_Info.Creator);
                    txtCreateTime.DateTime = _Info.CreateTime;
                    txtEditor.Text = SecurityHelper.GetFullNameByID(_Info.Editor);
                    txtEditTime.DateTime = _Info.EditTime;

                    // A deleted record still loads; only the name caption changes text and turns
                    // red.
                    if (_Info.Deleted)
                    {
                        itemName.Text = "(已删除)";
                        itemName.AppearanceItemCaption.ForeColor = Color.Red;
                    }
                }

                btnOK.Enabled = HasFunction("Contact/Edit");
            }
            else//新增
            {
                // The add button follows the same add permission as OK.
                btnOK.Enabled = HasFunction("Contact/Add");
                btnAdd.Enabled = btnOK.Enabled;

                // Both the creator and editor fields show the current time and the logged-in user
                // for a new record.
                txtEditTime.DateTime = DateTime.Now;
                txtEditor.Text = LoginUserInfo.FullName;
                txtCreateTime.DateTime = DateTime.Now;
                txtCreator.Text = LoginUserInfo.FullName;
            }

            // CustomerID can be set by the caller before display. When it is empty, the customer
            // selector is shown so one can be picked.
            if (!string.IsNullOrEmpty(CustomerID))
            {
                txtCustomer.Text = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                itemSelectCustomer.ContentVisible = true;
            }

            DisplayGroup();
            DisplayAttachment(_Info);
        }

        /// <summary>
        /// 显示联系人组
        /// </summary>
        void DisplayGroup()
        {
            // Collects the IDs of the groups this contact already belongs to. A new contact uses
            // the empty record's ID.
            List<ContactGroupInfo> listgroup = MELNEMEX.Framework.ControlUtil.BLLFactory<ContactGroup>.Instance.GetByContact(_Info.ID);
            List<string> lstname = new List<string>();
            foreach (ContactGroupInfo temp in listgroup)
            {
                lstname.Add(temp.ID);
            }

            // Each group in the logged-in user's tree is listed and checked when the contact is in
            // it. For example, with tree groups A, B and C and contact groups A and C, only A and
            // C are checked.
            List<ContactGroupNodeInfo> list = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.ContactGroup>.Instance.GetTree(LoginUserInfo.ID.ToString());
            // Batches the clear and adds into one redraw.
            checkedListBoxControl1.BeginUpdate();
            checkedListBoxControl1.Items.Clear();
            foreach (ContactGroupNodeInfo temp in list)
            {
                bool bl = lstname.Contains(temp.ID);
                checkedListBoxControl1.Items.Add(new MELNEMEX.Framework.Commons.CListItem(temp.Name, temp.ID), bl);
            }
            checkedListBoxControl1.EndUpdate();
        }

        /// <summary>
        /// 显示附件
        /// </summary>
        private void DisplayAttachment(ContactInfo info)
        {
            attachmentControl1.AttachmentGUID = info.AttachGUID;
            attachmentControl1.userId = LoginUserInfo.Name;

            // The folder name comes from the customer text that DisplayData filled in, so this
            // must run after it.
            string customerName = txtCustomer.Text;
            if (string.IsNullOrEmpty(customerName))
            {
                // Without a customer name there is no folder, so Init is skipped.
                return;
            }

            // A customer named "Acme" gives the folder "Customer/Acme".
            string attachmentDir = string.Format("Customer/{0}", customerName);
            attachmentControl1.Init(attachmentDir, CustomerID, LoginUserInfo.Name);
        }

        public override void ClearScreen()
        {
            // Resetting the record first keeps later group and attachment displays from reading
            // the previous contact.
            _Info = new ContactInfo();

            base.ClearScreen();
        }
    }
}
