/*
 * Code-behind for the customer edit form. It fills a checked group list and two lookup controls
 * from the current customer, copies every input control into a CustomerInfo, and saves through
 * BLLFactory<Customer>. SaveAddNew inserts CurrentModel after a customer-code duplicate check.
 * SaveUpdated reloads the record by ID, overwrites it from the controls, and updates it.
 * ClearScreen replaces CurrentModel, so the next SaveAddNew starts from a new object instead of
 * the previously saved one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditCustomer : BaseEditForm
    {
        #region 初始化加载数据
        /// <summary>
        /// Rebuilds lu_CustomerGroup from the login user's group tree. An entry is checked when its
        /// ID is among the groups the current customer already belongs to. For example, if the
        /// customer is in groups A and C and the tree returns A, B, C, then A and C are added
        /// checked and B unchecked.
        /// </summary>
        private void InitControls()
        {
            // Collect the IDs of the customer's groups so each tree node can be tested with a
            // simple Contains.
            List<CustomerGroupInfo> listCustomerGroup = BLLFactory<CustomerGroup>.Instance.GetByCustomer(CurrentModel.ID);
            List<string> listStrings = new List<string>();
            foreach (CustomerGroupInfo customerGroupInfo in listCustomerGroup)
            {
                listStrings.Add(customerGroupInfo.ID);
            }

            List<CustomerGroupNodeInfo> listAutoLoad = BLLFactory<MELNEMEX.CRM.BLL.CustomerGroup>.Instance.GetTree(LoginUserInfo.ID.ToString());
            // BeginUpdate and EndUpdate bracket the bulk add so the list is not redrawn for every
            // item. Clearing first keeps a repeated call from duplicating entries.
            lu_CustomerGroup.BeginUpdate();
            lu_CustomerGroup.Items.Clear();
            foreach (CustomerGroupNodeInfo autoCategory in listAutoLoad)
            {
                bool IsContain = listStrings.Contains(autoCategory.ID);
                lu_CustomerGroup.Items.Add(new CListItem(autoCategory.Name, autoCategory.ID), IsContain);
            }
            lu_CustomerGroup.EndUpdate();
        }

        /// <summary>
        /// Pushes the customer's stored values into both lookup controls. Their userId is set to
        /// the login user's Name, not the ID used elsewhere in this form.
        /// </summary>
        private void SetCustomerControls(CustomerInfo customerInfo)
        {
            this.lu_GrabCustomerGroup.ControlToModel(customerInfo.GrabCustomerGroup);
            this.lu_GrabCustomerGroup.userId = LoginUserInfo.Name;
            this.lu_SimilarCustomer.ControlToModel(customerInfo.SimilarCustomer);
            this.lu_SimilarCustomer.userId = LoginUserInfo.Name;
        }
        #endregion

        #region 获取值

        /// <summary>
        /// 清空界面
        /// </summary>
        public override void ClearScreen()
        {
            CurrentModel = new CustomerInfo();
            base.ClearScreen();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            AddCustomerGroup();
        }

        /// <summary>
        /// Reloads both lookup controls with a filter built from the trimmed customer name. It does
        /// nothing in the designer or when the name is blank.
        /// </summary>
        private void AddCustomerGroup()
        {
            if (this.DesignMode)
            {
                return;
            }
            string customerName = this.txtCustomerName.Text.Trim();
            if (string.IsNullOrEmpty(customerName))
            {
                return;
            }
            // Single quotes in the name are doubled before the name is placed into the condition
            // text. The same condition, customer ID and user name go to both controls.
            string sqlWhere = string.Format(EncryptedStrings.Get(13754), customerName.Replace("'", "''"));
            this.lu_GrabCustomerGroup.LoadCustomBase(sqlWhere, CurrentModel.ID, LoginUserInfo.Name);
            this.lu_SimilarCustomer.LoadCustomBase(sqlWhere, CurrentModel.ID, LoginUserInfo.Name);
        }
        #endregion
        #region 保存添加的数据
        /// <summary>
        /// 获取控件的值
        /// </summary>
        /// <param name="customerInfo"></param>
        private void ControlToModel(CustomerInfo customerInfo)
        {
            customerInfo.CustomerCode = this.txtCustomerCode.Text;
            customerInfo.CustomerName = this.txtCustomerName.Text;
            customerInfo.SimpleName = this.txtSimpleName.Text;
            customerInfo.Province = this.txtProvince.Text;
            customerInfo.City = this.txtCity.Text;
            customerInfo.District = this.txtDistrict.Text;
            customerInfo.Area = this.txtArea.Text;
            customerInfo.Address = this.txtAddress.Text;
            customerInfo.ZipCode = this.txtZipCode.Text;
            customerInfo.LinkTel1 = this.txtLinkTel1.Text;
            customerInfo.LinkTel2 = this.txtLinkTel2.Text;
            customerInfo.Fax = this.txtFax.Text;
            customerInfo.Contact = this.txtContact.Text;
            customerInfo.ContactMobile = this.txtContactMobile.Text;
            customerInfo.Email = this.txtEmail.Text;
            customerInfo.QQ = this.txtQQ.Text;
            customerInfo.Website = this.txtWebsite.Text;
            customerInfo.LicenseNo = this.txtLicenseNo.Text;
            customerInfo.IDCardType = this.txtIDCardType.Text;
            customerInfo.Certificateno = this.txtCertificateno.Text;
            customerInfo.Sex = this.txtSex.Text;
            customerInfo.RegisterCapital = this.txtRegisterCapital.Value;
            customerInfo.Turnover = this.txtTurnover.Value;
            customerInfo.CustomerType = this.txtCustomerType.Text;
            customerInfo.ClientLevel = this.txtClientLevel.Text;
            customerInfo.CreditStatus = this.txtCreditStatus.Text;
            customerInfo.Importance = this.txtImportance.Text;
            customerInfo.IndustryType = this.txtIndustryType.Text;
            customerInfo.Scale = this.txtScale.Text;
            customerInfo.Stage = this.txtStage.Text;
            customerInfo.Status = this.txtStatus.Text;
            customerInfo.Comefrom = this.txtComefrom.Text;
            customerInfo.Intent = this.txtIntent.Text;
            customerInfo.Visitfrequency = this.txtVisitfrequency.Text;
            customerInfo.SpeciallyOccasion = this.txtSpeciallyOccasion.Text;
            customerInfo.RegisterOfficial = this.txtRegisterOfficial.Text;
            customerInfo.FamilyIndebtedness = this.txtFamilyIndebtedness.Text;
            customerInfo.IsPublic = this.chkIsPublic.Checked;
            // If Value holds a fractional number, Convert.ToInt32 rounds to the nearest even
            // integer, so 2.5 becomes 2 and 3.5 becomes 4. A value outside the int range throws.
            customerInfo.EmployeeCount = Convert.ToInt32(this.txtEmployeeCount.Value);
            customerInfo.DefaultCustomerName = this.txtDefaultCustomerName.Text;
            customerInfo.TransactionCount = Convert.ToInt32(this.txtTransactionCount.Value);
            customerInfo.TransactionTotal = this.txtTransactionTotal.Value;
            customerInfo.Birth = this.dateBirth.DateTime;
            customerInfo.TransactionLast = this.dateTransactionLast.DateTime;
            customerInfo.LastContactDate = this.dateLastContact.DateTime;
            customerInfo.SalesPerson = this.txt_Fullname.Text;
            customerInfo.CompleteNumber = this.txt_CompleteNumber.Text;
            customerInfo.Remark = this.txtRemark.Text;
            customerInfo.Editor = LoginUserInfo.ID.ToString();
            customerInfo.EditTime = DateTime.Now;
            customerInfo.Operator = LoginUserInfo.ID.ToString();
        }


        #endregion

        #region IEditForm 成员
        /// <summary>
        /// 保存并新增
        /// </summary>
        /// <returns></returns>
        public override Boolean SaveAddNew()
        {
            CustomerInfo customerInfo = CurrentModel;

            ControlToModel(customerInfo);
            // Creator, creation time, company and department are set only here, so updates keep
            // their original values.
            customerInfo.Creator = LoginUserInfo.ID.ToString();
            customerInfo.CreateTime = DateTime.Now;
            customerInfo.Company_ID = LoginUserInfo.CompanyId;
            customerInfo.Dept_ID = LoginUserInfo.DeptId;

            try
            {
                
                // Rejects the insert when the customer code already exists, shows a message and
                // returns false without writing.
                bool rs = BLLFactory<Customer>.Instance.IsExistKey(EncryptedStrings.Get(13764), customerInfo.CustomerCode, null);
                if (rs)
                {
                    MessageBoxEx.Show(EncryptedStrings.Get(13780));
                    return false;
                }
                rs = BLLFactory<Customer>.Instance.Insert(customerInfo, null);

                return rs;
            }
            catch (Exception error)
            {

                // Any failure in the check or the insert is logged and shown to the user, and the
                // method falls through to return false.
                Log.Error(error);
                MessageBoxEx.ShowError(error.Message);

            }

            return false;

        }


        /// <summary>
        /// 保存并修改该行
        /// </summary>
        /// <returns></returns>
        public override Boolean SaveUpdated()
        {
            // The duplicate test is built from the code typed in the text box with its quotes
            // doubled, together with this form's ID. When a matching record is found, the save
            // stops before anything is loaded or written.
            string condition = string.Format(EncryptedStrings.Get(13832), this.txtCustomerCode.Text.Replace("'", "''"), ID);
            bool exist = BLLFactory<Customer>.Instance.IsExistRecord(condition, null);
            if (exist)
            {
                MessageBoxEx.Show(EncryptedStrings.Get(13896));
                return false;
            }

            // The record is read fresh by ID, and only the fields mapped in ControlToModel are
            // overwritten. If the record is no longer found, the method returns false. This check
            // and the duplicate check sit outside the try block, so this method's catch does not
            // handle their exceptions.
            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByID(ID, null);

            if (customerInfo == null)
            {
                return false;
            }

            ControlToModel(customerInfo);

            try
            {
                bool rs = BLLFactory<Customer>.Instance.Update(customerInfo, customerInfo.ID, null);

                if (rs)
                {
                    // Group membership is updated only after the customer row was updated
                    // successfully.
                    UpdateCustomerGroup();
                    return true;
                }
            }
            catch (Exception error)
            {
                Log.Error(error);
                MessageBoxEx.ShowError(error.Message);
            }

            return false;


        }

        #endregion
    }
}
