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
        private void InitControlValue(ContactInfo entity)
        {
            // Copies every editor into the entity and stamps the editor and edit time; creator and
            // create time are set only by SaveAddNew.
            entity.Customer_ID = CustomerID;
            entity.Name = rKty60hmyu.Text;
            entity.HandNo = z0AywCX7ow.Text;
            entity.IDCarNo = R1SyCwP64f.Text;
            entity.Birthday = mBxyWceBP8.DateTime;
            entity.Sex = pJLVDSG0y8.Text;
            entity.OfficePhone = PKsyRQjInp.Text;
            entity.HomePhone = Ya2yZT4wQK.Text;
            entity.Mobile = DhAyUbl1Vv.Text;
            entity.Fax = ovYyf65Jnl.Text;
            entity.Address = Ya3yTwNl5B.Text;
            entity.ZipCode = HualHQuAuk.Text;
            entity.Email = jZQy1e5JUB.Text;
            entity.Qq = g76yMoblmQ.Text;
            entity.Note = FLCylSQWda.Text;
            entity.Importance = v4wlMw7RDd.Text;
            entity.Recognition = lRwlgkoKXG.Text;
            entity.RelationShip = KyAl1BkpI7.Text;
            entity.ResponseDemand = RXtljDVntg.Text;
            entity.GraduateSchool = McPl5ehIb9.Text;
            entity.Eduction = Cl0lTerfp5.Text;
            entity.HealthCondition = lIRlfT7h5r.Text;
            entity.Smoking = MRAlZiv1a6.Text;
            entity.Drink = VsrlU8Fdda.Text;
            entity.Nationality = FnQyVjsYbV.Text;
            entity.Hometown = Nv3yowBInh.Text;
            entity.Titles = YBGyjy514f.Text;
            entity.Department = OsPlAJ01he.Text;
            entity.BodyType = DTHlkFUNx9.Text;
            entity.Animal = g1QlOkA1o3.Text;
            entity.Constellation = ne1lmGwjk8.Text;
            entity.Province = rfQlEKfuUl.Text;
            entity.City = zfTlXvGGxX.Text;
            entity.MarriageStatus = Keqy8kVnuc.Text;
            entity.Hobby = L3jyrTDmKt.Text;
            entity.CareFocus = hd9yzBHKOO.Text;
            entity.InterestDemand = KUulDGYdJG.Text;
            entity.JobType = BYXVE4haOI.Text;
            entity.Rank = jIBVXauHIO.Text;
            entity.Height = FCblu6ls8a.Text;
            entity.Weight = U0slLFq6px.Text;
            entity.Vision = j0ul6NODwJ.Text;
            entity.Introduce = WjXlsshpvo.Text;
            entity.EditTime = DateTime.Now;
            entity.Editor = LoginUserInfo.ID.ToString();
        }

        public override bool SaveAddNew()
        {
            bool res = false;
            // The new contact is the form's own umYy5LGlOr object, the same one SaveGroup reads
            // its ID from.
            ContactInfo entity = umYy5LGlOr;
            InitControlValue(entity);
            // Editor and EditTime are set again here after InitControlValue already set them, so
            // both paths end with the current user and time.
            entity.Creator = LoginUserInfo.ID.ToString();
            entity.CreateTime = DateTime.Now;
            entity.Editor = LoginUserInfo.ID.ToString();
            entity.EditTime = DateTime.Now;
            entity.Dept_ID = LoginUserInfo.DeptId;
            entity.Company_ID = LoginUserInfo.CompanyId;
            try
            {
                // The insert must succeed first so that SaveGroup has a stored contact ID to
                // attach groups to.
                if (BLLFactory<Contact>.Instance.Insert(entity))
                {
                    SaveGroup();
                    res = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the method then returns false instead of
                // throwing.
                ExceptionHandler.HandleException(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
            return res;
        }

        public override bool SaveUpdated()
        {
            bool res = false;
            // Updates start from the stored record rather than a new object, so fields the form
            // does not show keep their saved values.
            ContactInfo entity = BLLFactory<Contact>.Instance.FindByID(ID);
            if (null == entity)
            {
                // A record that no longer exists is reported as a failed save without any message.
                return false;
            }
            InitControlValue(entity);
            try
            {
                // Groups are written only after the contact row has been updated; a failed update
                // returns false at once and leaves the groups untouched.
                if (BLLFactory<Contact>.Instance.Update(entity, entity.ID))
                {
                    SaveGroup();
                    res = true;
                }
                else
                {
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
        /// by the ID held in umYy5LGlOr; items whose value is not a CListItem are skipped, so
        /// nothing checked passes an empty list.
        /// </summary>
        private bool SaveGroup()
        {
            List<string> groupNames = new List<string>();
            foreach (CheckedListBoxItem item in DveVHoNAN8.CheckedItems)
            {
                CListItem listItem = item.Value as CListItem;
                if (listItem != null)
                {
                    groupNames.Add(listItem.Value);
                }
            }

            bool result = BLLFactory<MELNEMEX.CRM.BLL.Contact>.Instance.ModifyContactGroup(umYy5LGlOr.ID, groupNames);
            return result;
        }

        private void btnContent_Click(object sender, EventArgs e)
        {
            string strContact = this.g76yMoblmQ.Text.Trim();

            // Only a non-empty, all-numeric value is passed on; anything else does nothing and
            // shows no message.
            if (string.IsNullOrEmpty(strContact) || !ValidateUtil.IsNumber(strContact))
                return;

            // The bare number is handed to the shell, so what opens depends on how the system
            // handles that string.
            try
            {
                Process.Start(string.Format("{0}", strContact));
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            string strEmail = this.jZQy1e5JUB.Text.Trim();
            // An invalid or empty address ends the click silently.
            if (string.IsNullOrEmpty(strEmail) || !ValidateUtil.IsEmail(strEmail))
            {
                return;
            }

            Notify.UI.FrmSendMail frm = new Notify.UI.FrmSendMail();
            frm.InitFunction(this.LoginUserInfo, base.FunctionDict);
            // Only the address argument is filled; the other three are passed as empty strings.
            frm.SetContact("", "", "", strEmail);
            frm.ShowDialog();
        }

        private void btnBirthDay_Click(object sender, EventArgs e)
        {
            bool isEmpty = this.R1SyCwP64f.Text.Trim().Length <= 0;
            if (!isEmpty)
            {
                ResetBirthday();
            }
        }

        private void ResetBirthday()
        {
            string idCard = this.R1SyCwP64f.Text.Trim();
            if (string.IsNullOrEmpty(idCard))
            {
                return;
            }

            // A non-empty result means the number failed validation; focus returns to the ID field
            // and birth date and sex are left unchanged.
            string error = IDCardHelper.Validate(idCard);
            if (!string.IsNullOrEmpty(error))
            {
                MessageDxUtil.ShowTips(error);
                this.R1SyCwP64f.Focus();
                return;
            }

            DateTime birthday = IDCardHelper.GetBirthday(idCard);
            string sex = IDCardHelper.GetSexName(idCard);
            this.mBxyWceBP8.DateTime = birthday;
            this.pJLVDSG0y8.Text = sex;
            // Moves focus on to the next field once birth date and sex have been filled in.
            this.FnQyVjsYbV.Focus();
        }
    }
}
