/*
 * Edits one customer record on a form whose lookup lists come from a dictionary service.
 * InitControls fills six combo boxes from dictionary keys and sets defaults for the owner, creator
 * and dates. PopulateData copies a CustomerInfo into the controls and binds Page1 and Page2 to its
 * ID. SetData reads the controls back into the entity held in m_formEntity, or into a new one, and
 * then stamps the editor and edit time. Field names and control names do not always match:
 * ComboxProject holds CreditStatus, and txtLastVisitTime holds LastContactDate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary.IBLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 新建或修改客户资料
    /// </summary>
    public partial class FrmEditCustomer : BaseEditForm
    {
        /// <summary>
        /// 新建或修改客户资料
        /// </summary>
        public FrmEditCustomer()
            : base()
        {
            InitializeComponent();
            // InitControls reads this service for every dictionary-backed combo box, so it must be
            // assigned before that method runs.
            this.m_dictionaryBll = BLLFactory<IDictionaryBLL>.Instance;
        }

        #region Event Handlers

        /// <summary>
        /// 初始化控件
        /// </summary>
        protected override void InitControls()
        {
            // This default applies to new records; for an existing record PopulateData overwrites
            // it with the stored TransactionLastDay.
            this.txtLastContactDate.SetDateTime(DateTime.Now);//当前时间
            //初始化其他控件
            this.ComboxIndustry.SetDataSource(m_dictionaryBll.GetDictionaryBySN("Industry"));
            this.ComboxCustomerType.SetDataSource(m_dictionaryBll.GetDictionaryBySN("CustomerType"));
            this.ComboxGrade.SetDataSource(m_dictionaryBll.GetDictionaryBySN("Grade"));
            this.ComboxProject.SetDataSource(m_dictionaryBll.GetDictionaryBySN("Project"));
            this.ComboxSource.SetDataSource(m_dictionaryBll.GetDictionaryBySN("CustomerSource"));
            this.ComboxStage.SetDataSource(m_dictionaryBll.GetDictionaryBySN("CustomerStage"));
            // The owner defaults to the current user's full name; when editing, PopulateData
            // replaces it with the stored OwnerUser.
            this.txtOwnerUser.Text = LoginUserInfo.FullName;
            // Creator and creation time are filled only for new records, so an edited record keeps
            // the values PopulateData loaded.
            if (this.FormType != FormTypes.Edit)
            {
                this.txtCreateTime.DateTime = DateTime.Now;
                this.txtCreator.Text = LoginUserInfo.FullName;
            }
            // A disabled control still keeps its value, so SetData writes the loaded
            // TransactionCount back unchanged for non-admin users.
            if (LoginUserInfo.IsAdmin == false)
                this.txtTransactionCount.Enabled = false;
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// get form data
        /// </summary>
        /// <returns></returns>
        private CustomerInfo SetData()
        {
            // Reusing the loaded entity keeps its ID and any properties this form does not touch,
            // so saving an edit updates that record rather than a fresh one.
            var customerInfo = m_formEntity as CustomerInfo ?? new CustomerInfo();
            customerInfo.HandNo = txtHandNo.Text.Trim();
            customerInfo.Name = this.txtName.Text.Trim();
            customerInfo.SimpleName = this.txtSimpleName.Text.Trim();
            customerInfo.Province = this.ComboxProvince.Text.Trim();
            customerInfo.City = this.ComboxCity.Text.Trim();
            customerInfo.District = this.ComboxDistrict.Text.Trim();
            customerInfo.Area = this.ComboxArea.Text.Trim();
            customerInfo.Address = this.txtAddress.Text.Trim();
            customerInfo.ZipCode = this.txtZipCode.Text.Trim();
            customerInfo.Telephone = this.txtTelephone.Text.Trim();
            customerInfo.Fax = this.txtFax.Text.Trim();
            customerInfo.Contact = this.txtContact.Text.Trim();
            customerInfo.ContactPhone = this.txtContactPhone.Text.Trim();
            customerInfo.ContactMobile = this.txtContactMobile.Text.Trim();
            customerInfo.Email = this.txtContactEmail.Text.Trim();
            customerInfo.QQ = this.txtContactQQ.Text.Trim();
            // Combo box text is taken untrimmed, unlike the text box values around it.
            customerInfo.Industry = this.ComboxIndustry.Text;
            customerInfo.BusinessScope = this.txtBusinessScope.Text.Trim();
            customerInfo.Brand = this.txtBrand.Text.Trim();
            customerInfo.PrimaryClient = this.txtPrimaryClient.Text.Trim();
            customerInfo.PrimaryBusiness = this.txtPrimaryBusiness.Text.Trim();
            customerInfo.RegisterCapital = this.spinCharterCapital.Value;
            customerInfo.TurnOver = this.spinTurnover.Value;
            customerInfo.LicenseNo = this.txtLicenseNo.Text.Trim();
            customerInfo.Bank = this.txtBank.Text.Trim();
            customerInfo.BankAccount = this.txtBaikAccount.Text.Trim();
            customerInfo.LocalTaxNo = this.txtLocalTaxNo.Text.Trim();
            customerInfo.NationalTaxNo = this.txtNationalTaxNo.Text.Trim();
            customerInfo.LegalMan = this.txtLegalMan.Text.Trim();
            customerInfo.LegalTelephone = this.txtLegalTelephone.Text.Trim();
            customerInfo.LegalMobile = this.txtLegalMobile.Text.Trim();
            customerInfo.Source = this.ComboxSource.Text;
            customerInfo.WebSite = this.txtWebSite.Text.Trim();
            customerInfo.CustomerType = this.ComboxCustomerType.Text;
            customerInfo.Grade = this.ComboxGrade.Text;
            // CreditStatus is read from ComboxProject, the combo box filled from the "Project"
            // dictionary.
            customerInfo.CreditStatus = this.ComboxProject.Text;
            customerInfo.Importance = this.ComboxImportance.Text;
            customerInfo.IsPublic = this.ckPublic.Checked;
            // Convert.ToInt32 on a decimal rounds to the nearest integer and sends halves to the
            // even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
            customerInfo.Satisfaction = Convert.ToInt32(this.spinSatisfaction.Value);
            customerInfo.Note = this.txtNote.Text.Trim();
            customerInfo.TransactionCount = Convert.ToInt32(this.txtTransactionCount.Value);
            customerInfo.TransactionTotal = this.spinTransactionTotal.Value;
            // The three date controls map crosswise: first contact date to TransactionFirstDay,
            // last contact date to TransactionLastDay, and last visit time to LastContactDate.
            // PopulateData mirrors this mapping.
            customerInfo.TransactionFirstDay = this.txtFristContactDate.GetDateTime();
            customerInfo.TransactionLastDay = this.txtLastContactDate.GetDateTime();
            customerInfo.LastContactDate = this.txtLastVisitTime.GetDateTime();
            customerInfo.Stage = this.ComboxStage.Text;
            customerInfo.Status = this.ComboxState.Text;
            customerInfo.OwnerUser = this.txtOwnerUser.Text.Trim();
            customerInfo.Creator = this.txtCreator.Text.Trim();
            customerInfo.CreateTime = this.txtCreateTime.GetDateTime();
            // The editor is recorded with Name, while creator and owner default to FullName;
            // "Admin" is used when no login info is present.
            customerInfo.Editor = LoginUserInfo == null ? "Admin" : LoginUserInfo.Name;
            customerInfo.EditTime = System.DateTime.Now;
            // Every save writes Deleted as false, including saves of an existing record.
            customerInfo.Deleted = false;
            // Three picture cases: a PictureID on the control is stored; no ID and no image clears
            // the GUID; an image without an ID leaves the entity's existing GUID as it was.
            if (!string.IsNullOrEmpty(this.picBoxFace.PictureID))
                customerInfo.CompanyPictureGUID = this.picBoxFace.PictureID;
            else if (this.picBoxFace.Image == null)
                customerInfo.CompanyPictureGUID = string.Empty;
            // Both tab pages add their own fields to the same entity before it is returned, so the
            // returned object carries the main form's values and theirs.
            this.Page1.SetData(customerInfo);
            this.Page2.SetData(customerInfo);
            return customerInfo;
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <param name="customerInfo"></param>
        private void PopulateData(CustomerInfo customerInfo)
        {
            // The window title is built from the customer name, for example "客户资料--" followed by
            // the name.
            this.UIName = "客户资料--" + customerInfo.Name;
            // If a stored value is not in the dictionary list, it is added so that setting Text
            // later still shows it. For example, a grade that was removed from the dictionary
            // stays visible and is saved back unchanged. Empty strings are skipped, and only these
            // four combo boxes get this treatment.
            if (customerInfo.CreditStatus != "" && this.ComboxProject.Properties.Items.IndexOf(customerInfo.CreditStatus) == -1)
            {
                this.ComboxProject.Properties.Items.Add(customerInfo.CreditStatus);
            }
            if (customerInfo.Grade != "" && this.ComboxGrade.Properties.Items.IndexOf(customerInfo.Grade) == -1)
            {
                this.ComboxGrade.Properties.Items.Add(customerInfo.Grade);
            }
            if (customerInfo.CustomerType != "" && this.ComboxCustomerType.Properties.Items.IndexOf(customerInfo.CustomerType) == -1)
            {
                this.ComboxCustomerType.Properties.Items.Add(customerInfo.CustomerType);
            }
            if (customerInfo.Stage != "" && this.ComboxStage.Properties.Items.IndexOf(customerInfo.Stage) == -1)
            {
                this.ComboxStage.Properties.Items.Add(customerInfo.Stage);
            }
            this.txtHandNo.Text = customerInfo.HandNo;
            this.txtName.Text = customerInfo.Name;
            this.txtSimpleName.Text = customerInfo.SimpleName;
            this.ComboxProvince.Text = customerInfo.Province;
            this.ComboxCity.Text = customerInfo.City;
            this.ComboxDistrict.Text = customerInfo.District;
            this.ComboxArea.Text = customerInfo.Area;
            this.txtAddress.Text = customerInfo.Address;
            this.txtZipCode.Text = customerInfo.ZipCode;
            this.txtTelephone.Text = customerInfo.Telephone;
            this.txtFax.Text = customerInfo.Fax;
            this.txtContact.Text = customerInfo.Contact;
            this.txtContactPhone.Text = customerInfo.ContactPhone;
            this.txtContactMobile.Text = customerInfo.ContactMobile;
            this.txtContactEmail.Text = customerInfo.Email;
            this.txtContactQQ.Text = customerInfo.QQ;
            this.ComboxIndustry.Text = customerInfo.Industry;
            this.txtBusinessScope.Text = customerInfo.BusinessScope;
            this.txtBrand.Text = customerInfo.Brand;
            this.txtPrimaryClient.Text = customerInfo.PrimaryClient;
            this.txtPrimaryBusiness.Text = customerInfo.PrimaryBusiness;
            // Capital and turnover are decimals that go straight into the spin editors; SetData
            // reads them back without conversion.
            this.spinCharterCapital.Value = customerInfo.RegisterCapital;
            this.spinTurnover.Value = customerInfo.TurnOver;
            this.txtLicenseNo.Text = customerInfo.LicenseNo;
            this.txtBank.Text = customerInfo.Bank;
            this.txtBaikAccount.Text = customerInfo.BankAccount;
            this.txtLocalTaxNo.Text = customerInfo.LocalTaxNo;
            this.txtNationalTaxNo.Text = customerInfo.NationalTaxNo;
            this.txtLegalMan.Text = customerInfo.LegalMan;
            this.txtLegalTelephone.Text = customerInfo.LegalTelephone;
            this.txtLegalMobile.Text = customerInfo.LegalMobile;
            this.ComboxSource.Text = customerInfo.Source;
            this.txtWebSite.Text = customerInfo.WebSite;
            this.ComboxCustomerType.Text = customerInfo.CustomerType;
            this.ComboxGrade.Text = customerInfo.Grade;
            this.ComboxProject.Text = customerInfo.CreditStatus;
            this.ComboxImportance.Text = customerInfo.Importance;
            this.ckPublic.Checked = customerInfo.IsPublic;
            // Satisfaction is an int that widens to decimal here; SetData rounds it back with
            // Convert.ToInt32.
            this.spinSatisfaction.Value = customerInfo.Satisfaction;
            this.txtNote.Text = customerInfo.Note;

            // TransactionCount is converted to decimal for the spin editor, the reverse of the
            // Convert.ToInt32 in SetData.
            this.txtTransactionCount.Value = Convert.ToDecimal(customerInfo.TransactionCount);
            this.spinTransactionTotal.Value = customerInfo.TransactionTotal;
            // These three calls use the same crosswise mapping as SetData, so a value saved from
            // one control comes back to that same control.
            this.txtFristContactDate.SetDateTime(customerInfo.TransactionFirstDay);
            this.txtLastContactDate.SetDateTime(customerInfo.TransactionLastDay);
            this.txtLastVisitTime.SetDateTime(customerInfo.LastContactDate);

            this.ComboxStage.Text = customerInfo.Stage;
            this.ComboxState.Text = customerInfo.Status;
            this.txtOwnerUser.Text = customerInfo.OwnerUser;
            this.txtCreator.Text = customerInfo.Creator;
            this.txtCreateTime.SetDateTime(customerInfo.CreateTime);
            this.txtLastVisitTime.SetDateTime(customerInfo.LastContactDate);
            this.ComboxStage.Text = customerInfo.Stage;
            this.ComboxState.Text = customerInfo.Status;
            this.txtOwnerUser.Text = customerInfo.OwnerUser;
            this.txtCreator.Text = customerInfo.Creator;
            this.txtCreateTime.SetDateTime(customerInfo.CreateTime);
            // The owner-user control receives the whole entity rather than a single field.
            this.ownerUser1.LoadData(customerInfo);

            // Both pages load their data by the customer ID; SetData later asks the same pages to
            // write their values into the entity.
            this.Page1.BindData(customerInfo.ID);
            this.Page2.BindData(customerInfo.ID);

            if (!customerInfo.CompanyPictureGUID.IsNature() && this.picBoxFace.PictureID.IsNature()/*防止重复调用*/)
                InitPic(customerInfo.CompanyPictureGUID);
        }
        #endregion

        private List<CustomerGroupInfo> GroupLists { get; set; }
        private IList<CustomerGroupRelationInfo> DataGroupList { get; set; }

    }
}
