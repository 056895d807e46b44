/*
 * Edit-form logic for a single contact record (AddressInfo). CheckInput requires a name.
 * SetModelToScreen and GetModelFromScreen copy the record's fields to and from the form's
 * controls. For a new record, AddNewModel checks the "Add" function permission, stamps the creator
 * and times, and fills the owner ids on CurrentModel. Save validates, copies the screen values
 * onto CurrentModel, sends it through the IAddress service proxy, raises DataSaved and closes; any
 * exception is logged and shown, and the form stays open.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Security.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.UI
{
    //添加客户联系人
    public partial class FrmEditAddress : BaseEditForm
    {
        //验证数据
        protected override bool CheckInput()
        {
            // The name is the only required field; Trim makes a name made only of spaces count as
            // empty.
            if (!string.IsNullOrEmpty(this.txtName.Text.Trim()) &&
                this.txtName.Text.Trim().Length > 0)

                return true;
            else
            {
                // On failure the tip is shown and focus moves to the name box; returning false
                // stops Save before anything is read or sent.
                MessageDxUtil.ShowTips("客户名称不能为空,请输入客户名称.");
                this.txtName.Focus();
                return false;
            }
        }

        protected override void SetModelToScreen(BaseModel model)
        {
            // The model is expected to be an AddressInfo; each control is filled from the matching
            // property.
            AddressInfo address = model as AddressInfo;

            this.txtName.Text = address.Name;
            this.cbxSex.Text = address.Sex;
            this.txtBirthDay.SetDateTime(address.Birthdate);

            this.txtMobile.Text = address.Mobile;
            this.txtEmail.Text = address.Email;
            this.txtQQ.Text = address.QQ;
            this.txtHomeTelephone.Text = address.HomeTelephone;
            this.txtOfficeTelephone.Text = address.OfficeTelephone;
            this.txtHomeAddress.Text = address.HomeAddress;

            this.txtOfficeAddress.Text = address.OfficeAddress;
            this.txtFax.Text = address.Fax;

            this.txtCompany.Text = address.Company;
            this.txtDept.Text = address.Dept;
            this.txtOther.Text = address.Other;

            this.txtNote.Text =  address.Note;

            this.txtCreator.Text = address.Creator;
            // Creator, editor and their times are kept in controls so GetModelFromScreen can read
            // them back and Save can pass them on.
            this.txtCreatetime.DateTime = address.CreateTime;
            this.txtEditor.Text = address.Editor;
            this.txtEdittime.DateTime = address.EditTime;
        }

        protected override BaseModel GetModelFromScreen()
        {
            AddressInfo address = new AddressInfo();
            // Only the ID comes from the form itself. The new object just carries screen values:
            // Save copies its fields onto CurrentModel rather than sending it.
            address.ID = base.ID;
            // The name is trimmed as in CheckInput; the other text fields are taken as typed.
            address.Name = this.txtName.Text.Trim();
            address.Sex = this.cbxSex.Text;
            address.Birthdate = this.txtBirthDay.DateTime;

            address.Mobile = this.txtMobile.Text;
            address.Email = this.txtEmail.Text;
            address.QQ = this.txtQQ.Text;
            address.HomeTelephone = this.txtHomeTelephone.Text;
            address.OfficeTelephone = this.txtOfficeTelephone.Text;
            address.HomeAddress = this.txtHomeAddress.Text;

            address.OfficeAddress = this.txtOfficeAddress.Text;
            address.Fax = this.txtFax.Text;

            address.Company = this.txtCompany.Text;
            address.Dept = this.txtDept.Text;
            address.Other = this.txtOther.Text;

            address.Note = this.txtNote.Text;

            address.Creator = this.txtCreator.Text;
            address.CreateTime = this.txtCreatetime.DateTime;
            address.Editor = this.txtEditor.Text;
            address.EditTime = this.txtEdittime.DateTime;


            return address;  
        }

        protected override void AddNewModel()
        {
            // CurrentModel is the object Save later fills and sends, so the owner fields set below
            // reach the saved record.
            AddressInfo address = CurrentModel as AddressInfo;

            // Without the Add function the form stays open, but the OK button is disabled so Save
            // cannot be started from it.
            if (!HasFunction("Add"))
            {
                MessageDxUtil.ShowTips("您没有添加新客户资料的权限,请联系系统管理员.");
                btnOK.Enabled = false;
            }
            else
            {
                btnOK.Enabled = true;
                // Creator and both times are stamped into the controls, because Save reads them
                // back from the screen.
                txtCreator.Text = LoginUserInfo.FullName;
                txtCreatetime.DateTime = DateTime.Now;
                txtEdittime.DateTime = DateTime.Now;

                // These ids and the address type have no control on screen. They are set directly
                // on CurrentModel, and Save keeps them because it copies only screen fields.
                address.CurrentLoginUserId = LoginUserInfo.ID.ToString();
                address.Dept_ID = LoginUserInfo.DeptId;
                address.Company_ID = LoginUserInfo.CompanyId;
                address.AddressType = AddressType;

                ClearScreen();
            }
        }

        protected override void Save()
        {
            // When validation fails nothing is read, sent or closed; CheckInput has already shown
            // the tip.
            if (CheckInput())
            {
                try
                {

                    AddressInfo tempAddress = this.GetModelFromScreen() as AddressInfo;

                    // Copying field by field onto CurrentModel keeps its ID, Dept_ID, Company_ID,
                    // AddressType and CurrentLoginUserId, which GetModelFromScreen does not fill.
                    AddressInfo address = CurrentModel as AddressInfo;
                    address.Name = tempAddress.Name;
                    address.Sex = tempAddress.Sex;
                    address.Birthdate = tempAddress.Birthdate;
                    address.Mobile = tempAddress.Mobile;
                    address.Email = tempAddress.Email;
                    address.QQ = tempAddress.QQ;
                    address.HomeTelephone = tempAddress.HomeTelephone;
                    address.OfficeTelephone = tempAddress.OfficeTelephone;
                    address.HomeAddress = tempAddress.HomeAddress;
                    address.OfficeAddress = tempAddress.OfficeAddress;
                    address.Fax = tempAddress.Fax;
                    address.Company = tempAddress.Company;
                    address.Dept = tempAddress.Dept;
                    address.Other = tempAddress.Other;
                    address.Note = tempAddress.Note;
                    address.Creator = tempAddress.Creator;
                    address.CreateTime = tempAddress.CreateTime;
                    address.Editor = tempAddress.Editor;
                    address.EditTime = tempAddress.EditTime;

                    // The save runs inside the proxy callback. An exception from it jumps to the
                    // catch below, so DataSaved and Close are skipped and the user's input stays
                    // on screen.
                    ServiceProxyFactory.DoServiceProxy<IAddress>(serviceProxy =>
                    {
                        serviceProxy.WcfObject.SaveData(address);
                    });
                    // DataSaved runs only after the service call has returned, and before the form
                    // closes.
                    this.DataSaved(address);

                    base.Close();
                }
                catch (Exception ex)
                {
                    // The error is both logged and shown to the user; the form is not closed.
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
    }
}
