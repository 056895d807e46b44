/*
 * Edits a contract record through a form. DisplayData binds the dictionary combo boxes, then
 * either loads an existing contract by ID into the controls or prepares a new entry with a
 * generated contract number and the logged-in user as operator. The customer name and the
 * attachment folder are then derived from CustomerID. On save, CheckInput validates the required
 * fields, SetInfo copies the controls back into the contract held in m_Contract, and SaveAddNew
 * stamps creation details and inserts it through the business layer. Picking a contact in the
 * contact control copies that contact's address and cell phone into the linkman fields.
 */
using System;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditContract : BaseEditForm
    {
        public FrmEditContract()
        {
            InitializeComponent();
            // Subscribing here makes the linkman address and phone fields follow whichever contact
            // is picked, for both new and loaded contracts.
            TS_LINKMANS.GetSelectedChanged += new MELNEMEX.CRM.UI.Controls.ContactUserControl.SelectedChanged(TS_LINKMANS_GetSelectedChanged);
        }

        /// <summary>
        /// Customer key taken from a loaded contract, or set by the caller before DisplayData for a
        /// new one; it drives the customer name lookup, the contact list and the attachment folder.
        /// </summary>
        public string CustomerID { set; get; }

        /// <summary>
        /// The contract number is checked first and checking stops at the first empty field, so
        /// only one tip is shown and focus lands on that field; whitespace-only text counts as
        /// empty.
        /// </summary>
        public override bool CheckInput()
        {
            bool result = true;

            if (this.txtContractCode.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("Please enter the contract number.");
                this.txtContractCode.Focus();
                result = false;
            }
            else if (this.txtCustomer.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("Please select a customer.");
                this.txtCustomer.Focus();
                result = false;
            }

            return result;
        }

        private void InitDictItem()
        {
            cbo_supTYPE.BindDictItems("CRMContractSupType");
            cbo_PRODUCTTYPE.BindDictItems("CRMContractProductType");
            cbo_BUSITYPE.BindDictItems("CRMBusiType");
            cbo_GENRE.BindDictItems("CRMContractGenre");
        }

        /// <summary>
        /// Only the selected contact's address and cell phone are copied; other linkman fields keep
        /// their values.
        /// </summary>
        void TS_LINKMANS_GetSelectedChanged(ContactInfo e)
        {
            this.txt_LINKMANADDRESS.Text = e.ADDRESS;
            this.txt_LINKMANCELLPHONE.Text = e.CELLPHONE;
        }

        public override void DisplayData()
        {
            // Dictionary lists are bound before any values are assigned, so the combo boxes' Text
            // can match loaded entries.
            InitDictItem();

            if (!string.IsNullOrEmpty(ID))
            {
                // If no contract is found for the ID, the controls keep their defaults but the
                // button is still relabelled as Save.
                ContractInfo info = BLLFactory<Contract>.Instance.FindByID(ID);
                if (info != null)
                {
                    m_Contract = info;
                    CustomerID = info.CUSTOMERID;
                    // The contact control needs the customer key to offer that customer's
                    // contacts.
                    this.TS_LINKMANS.CustomerID = CustomerID;

                    this.txtContractCode.Text = info.CONTRACTNO;
                    this.cbo_supTYPE.Text = info.SUPTYPE;
                    this.cbo_PRODUCTTYPE.Text = info.PRODUCTTYPE;
                    this.txtContractName.Text = info.CONTRACTNAME;
                    this.txt_MONEY.Value = info.BASEMONEY;
                    this.TS_TOPDESK.Text = info.TOPDESK;
                    this.txt_PRODUCTNAME.Text = info.PRODUCTNAME;
                    this.dte_SIGNDATE.DateTime = info.SIGNDATE;
                    this.txt_VERSION.Text = info.VERSION;
                    this.TS_ILLURE.Text = info.ILLURE;
                    this.dte_STARTDATE.DateTime = info.STARTDATE;
                    this.dte_ENDDATE.DateTime = info.ENDDATE;
                    this.cbo_GENRE.Text = info.GENRE;
                    this.cbo_BUSITYPE.Text = info.BUSITYPE;
                    this.ts_USER.Text = info.USER;
                    this.TS_LINKMANS.Text = info.LINKMAN;
                    this.txt_LINKMANCELLPHONE.Text = info.LINKMANCELLPHONE;
                    this.txt_LINKMANADDRESS.Text = info.LINKMANADDRESS;
                    this.T2_dyz.Text = info.FASEMAIL;
                    this.m_htmlEditorControl.Text = info.REMARK;
                    this.TS_OPERID.Text = info.OPERBY;
                    // Created-by is stored as a user ID but shown as the user's full name.
                    this.TS_OPER.Text = SecurityHelper.GetFullNameByID(info.CREATEBY);
                    this.dte_OPERDATE.DateTime = info.CREATETIME;
                }

                this.btnOK.Text = this.GetLanguageText("Save(&S)");
            }
            else
            {
                this.TS_LINKMANS.CustomerID = CustomerID;
                this.btnOK.Text = this.GetLanguageText("ʧ±ð(&O)");
                this.btnAdd.Text = this.btnOK.Text;

                // A new contract gets a number generated for the logged-in user, which the user
                // can still overwrite before saving.
                this.txtContractCode.Text = BLLFactory<Contract>.Instance.GetContractNo(this.LoginUserInfo.ID);
                this.TS_OPER.Text = this.LoginUserInfo.FullName;
                this.dte_OPERDATE.EditValue = DateTime.Now;
                this.TS_OPERID.Text = this.LoginUserInfo.ID.ToString();
            }

            // With no customer known, the select-customer button is enabled so one can be picked;
            // otherwise the name is looked up for display.
            if (!string.IsNullOrEmpty(CustomerID))
            {
                this.txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            }
            else
            {
                this.btnSelectCustomer.Enabled = true;
            }

            InitAttachment(m_Contract);
        }

        /// <summary>
        /// The attachment GUID and user are always assigned, but the folder is set up only when a
        /// customer name is shown; for example, customer "Acme" gives folder "Contract/Acme".
        /// </summary>
        private void InitAttachment(ContractInfo e)
        {
            this.attachmentGUID.AttachmentGUID = e.ATTACHGUID;
            this.attachmentGUID.userId = this.LoginUserInfo.Name;

            string customerName = this.txtCustomer.Text;
            if (string.IsNullOrEmpty(customerName))
            {
                return;
            }

            string folder = string.Format("Contract/{0}", customerName);
            this.attachmentGUID.Init(folder, CustomerID, this.LoginUserInfo.Name);
        }

        public override void ClearScreen()
        {
            // A fresh contract object replaces the previous one, so the next SaveAddNew inserts a
            // new record instead of reusing the last saved object.
            this.m_Contract = new ContractInfo();
            base.ClearScreen();
            // Set after the base clearing so the newly generated number is not wiped.
            this.txtContractCode.Text = BLLFactory<Contract>.Instance.GetContractNo(this.LoginUserInfo.ID);
        }

        /// <summary>
        /// Copies the editable controls into e and stamps update time, updater and editor with the
        /// current moment and logged-in user; SaveAddNew calls it before adding creation fields.
        /// </summary>
        private void SetInfo(ContractInfo e)
        {
            e.CUSTOMERID = CustomerID;
            e.CONTRACTNO = this.txtContractCode.Text;
            e.SUPTYPE = this.cbo_supTYPE.Text;
            e.PRODUCTTYPE = this.cbo_PRODUCTTYPE.Text;
            e.CONTRACTNAME = this.txtContractName.Text;
            e.BASEMONEY = this.txt_MONEY.Value;
            e.TOPDESK = this.TS_TOPDESK.Text;
            e.PRODUCTNAME = this.txt_PRODUCTNAME.Text;
            e.SIGNDATE = this.dte_SIGNDATE.DateTime;
            e.VERSION = this.txt_VERSION.Text;
            e.ILLURE = this.TS_ILLURE.Text;
            e.STARTDATE = this.dte_STARTDATE.DateTime;
            e.ENDDATE = this.dte_ENDDATE.DateTime;
            e.GENRE = this.cbo_GENRE.Text;
            e.BUSITYPE = this.cbo_BUSITYPE.Text;
            e.USER = this.ts_USER.Text;
            e.LINKMAN = this.TS_LINKMANS.Text;
            e.LINKMANCELLPHONE = this.txt_LINKMANCELLPHONE.Text;
            e.LINKMANADDRESS = this.txt_LINKMANADDRESS.Text;
            e.FASEMAIL = this.T2_dyz.Text;
            e.REMARK = this.m_htmlEditorControl.Text;
            e.OPERBY = this.TS_OPERID.Text;
            e.UPDATETIME = DateTime.Now;
            e.UPDATEBY = this.LoginUserInfo.ID.ToString();
            e.EDITOR = this.LoginUserInfo.ID.ToString();
        }

        public override bool SaveAddNew()
        {
            ContractInfo model = m_Contract;
            this.SetInfo(model);
            // Creation time, creator, company and department are set only here, not in SetInfo.
            model.CREATEBY = this.LoginUserInfo.ID.ToString();
            model.CREATETIME = DateTime.Now;
            model.COMPANYID = this.LoginUserInfo.CompanyId;
            model.DEPTID = this.LoginUserInfo.DeptId;

            try
            {
                // A false result from Insert falls through to return false; an exception is
                // logged, its message shown, and false is returned as well.
                bool flag = BLLFactory<Contract>.Instance.Insert(model);

                if (flag)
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
    }
}
