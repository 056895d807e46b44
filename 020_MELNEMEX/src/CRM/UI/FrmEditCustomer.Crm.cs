using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户资料: adds or edits one customer (opened from the customer screen). The first commit's five fragments
    /// of this dialog stay out of the build: FrmEditCustomer.cs/.3.cs (another product's customer: code, linkman,
    /// shipping page), .2.cs (another model: CustomerCode, CustomerName, similar-customer lookups), .4.cs (patient
    /// fields) and .cs.cs, whose SetData/PopulateData name the fields of this CustomerInfo but sit on another
    /// framework (a dictionary interface, sub-pages, picture and owner controls in no file) and hold no save.
    /// This dialog keeps their rules: the code and the name are required (.cs), a code is unique (.2), the
    /// edit keeps the fields the dialog does not show (.cs.cs), the creator and creation time are set once.
    /// </summary>
    public class FrmEditCustomer : BaseEditForm
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly TextEdit txtHandNo = new TextEdit();
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtSimpleName = new TextEdit();
        private readonly ComboBoxEdit txtCustomerType = new ComboBoxEdit();
        private readonly ComboBoxEdit txtGrade = new ComboBoxEdit();
        private readonly ComboBoxEdit txtCreditStatus = new ComboBoxEdit();
        private readonly ComboBoxEdit txtImportance = new ComboBoxEdit();
        private readonly ComboBoxEdit txtIndustry = new ComboBoxEdit();
        private readonly ComboBoxEdit txtSource = new ComboBoxEdit();
        private readonly ComboBoxEdit txtStage = new ComboBoxEdit();
        private readonly ComboBoxEdit txtStatus = new ComboBoxEdit();
        private readonly ComboBoxEdit txtProvince = new ComboBoxEdit();
        private readonly TextEdit txtCity = new TextEdit();
        private readonly TextEdit txtDistrict = new TextEdit();
        private readonly TextEdit txtArea = new TextEdit();
        private readonly TextEdit txtAddress = new TextEdit();
        private readonly TextEdit txtZipCode = new TextEdit();
        private readonly TextEdit txtTelephone = new TextEdit();
        private readonly TextEdit txtFax = new TextEdit();
        private readonly TextEdit txtContact = new TextEdit();
        private readonly TextEdit txtContactPhone = new TextEdit();
        private readonly TextEdit txtContactMobile = new TextEdit();
        private readonly TextEdit txtEmail = new TextEdit();
        private readonly TextEdit txtQQ = new TextEdit();
        private readonly TextEdit txtWebSite = new TextEdit();
        private readonly TextEdit txtLegalMan = new TextEdit();
        private readonly TextEdit txtLegalTelephone = new TextEdit();
        private readonly TextEdit txtLicenseNo = new TextEdit();
        private readonly TextEdit txtNationalTaxNo = new TextEdit();
        private readonly TextEdit txtBank = new TextEdit();
        private readonly TextEdit txtBankAccount = new TextEdit();
        private readonly CheckEdit ckPublic = new CheckEdit();
        private readonly MemoEdit txtNote = new MemoEdit();

        public FrmEditCustomer()
        {
            this.Text = "客户资料";
            this.ClientSize = new Size(640, 560);
            panel.Location = new Point(12, 12);
            panel.Size = new Size(616, 490);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.ColumnCount = 4;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            ckPublic.Text = "公开客户";
            Add("客户编号", txtHandNo, "客户名称", txtName);
            Add("简称", txtSimpleName, "客户类型", txtCustomerType);
            Add("客户级别", txtGrade, "信用等级", txtCreditStatus);
            Add("重要级别", txtImportance, "行业类别", txtIndustry);
            Add("客户来源", txtSource, "客户阶段", txtStage);
            Add("客户状态", txtStatus, "", ckPublic);
            Add("省份", txtProvince, "城市", txtCity);
            Add("区县", txtDistrict, "片区", txtArea);
            Add("地址", txtAddress, "邮编", txtZipCode);
            Add("电话", txtTelephone, "传真", txtFax);
            Add("联系人", txtContact, "联系人电话", txtContactPhone);
            Add("联系人手机", txtContactMobile, "电子邮件", txtEmail);
            Add("QQ", txtQQ, "网站", txtWebSite);
            Add("法人", txtLegalMan, "法人电话", txtLegalTelephone);
            Add("营业执照", txtLicenseNo, "国税登记号", txtNationalTaxNo);
            Add("开户银行", txtBank, "银行账号", txtBankAccount);
            CrmScreenHelper.AddMemoRow(panel, "备注", txtNote, 60);
            this.Controls.Add(panel);
        }

        private void Add(string caption1, Control editor1, string caption2, Control editor2)
        {
            CrmScreenHelper.AddEditorRow(panel, caption1, editor1, caption2, editor2);
        }

        /// <summary>the dictionary lists (the types the customer screen's advanced search names) and the provinces</summary>
        private void InitDictItem()
        {
            txtCustomerType.BindDictItems("客户类型");
            txtGrade.BindDictItems("客户级别");
            txtCreditStatus.BindDictItems("信用等级");
            txtImportance.BindDictItems("重要级别");
            txtIndustry.BindDictItems("行业类别");
            txtSource.BindDictItems("客户来源");
            txtStage.BindDictItems("客户阶段");
            txtStatus.BindDictItems("客户状态");
            txtProvince.Properties.BeginUpdate();
            txtProvince.Properties.Items.Clear();
            foreach (ProvinceInfo province in BLLFactory<Province>.Instance.GetAll())
                txtProvince.Properties.Items.Add(new CListItem(province.ProvinceName, province.ID.ToString()));
            txtProvince.Properties.EndUpdate();
        }

        public override void DisplayData()
        {
            InitDictItem();
            CustomerInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<Customer>.Instance.FindByID(ID);
            if (info == null)
                return;
            this.Text = "客户资料--" + info.Name;
            txtHandNo.Text = info.HandNo;
            txtName.Text = info.Name;
            txtSimpleName.Text = info.SimpleName;
            txtCustomerType.Text = info.CustomerType;
            txtGrade.Text = info.Grade;
            txtCreditStatus.Text = info.CreditStatus;
            txtImportance.Text = info.Importance;
            txtIndustry.Text = info.Industry;
            txtSource.Text = info.Source;
            txtStage.Text = info.Stage;
            txtStatus.Text = info.Status;
            ckPublic.Checked = info.IsPublic;
            txtProvince.Text = info.Province;
            txtCity.Text = info.City;
            txtDistrict.Text = info.District;
            txtArea.Text = info.Area;
            txtAddress.Text = info.Address;
            txtZipCode.Text = info.ZipCode;
            txtTelephone.Text = info.Telephone;
            txtFax.Text = info.Fax;
            txtContact.Text = info.Contact;
            txtContactPhone.Text = info.ContactPhone;
            txtContactMobile.Text = info.ContactMobile;
            txtEmail.Text = info.Email;
            txtQQ.Text = info.QQ;
            txtWebSite.Text = info.WebSite;
            txtLegalMan.Text = info.LegalMan;
            txtLegalTelephone.Text = info.LegalTelephone;
            txtLicenseNo.Text = info.LicenseNo;
            txtNationalTaxNo.Text = info.NationalTaxNo;
            txtBank.Text = info.Bank;
            txtBankAccount.Text = info.BankAccount;
            txtNote.Text = info.Note;
        }

        public override bool CheckInput()
        {
            if (txtHandNo.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入客户编号");
                txtHandNo.Focus();
                return false;
            }
            if (txtName.Text.Trim().Length == 0)
            {
                MessageDxUtil.ShowTips("请输入客户名称");
                txtName.Focus();
                return false;
            }
            CustomerInfo sameCode = BLLFactory<Customer>.Instance.FindByCode(txtHandNo.Text.Trim());
            if (sameCode != null && sameCode.ID != ID)
            {
                MessageDxUtil.ShowTips("客户编号已存在");
                txtHandNo.Focus();
                return false;
            }
            return true;
        }

        private void SetInfo(CustomerInfo info)
        {
            info.HandNo = txtHandNo.Text.Trim();
            info.Name = txtName.Text.Trim();
            info.SimpleName = txtSimpleName.Text.Trim();
            info.CustomerType = txtCustomerType.Text;
            info.Grade = txtGrade.Text;
            info.CreditStatus = txtCreditStatus.Text;
            info.Importance = txtImportance.Text;
            info.Industry = txtIndustry.Text;
            info.Source = txtSource.Text;
            info.Stage = txtStage.Text;
            info.Status = txtStatus.Text;
            info.IsPublic = ckPublic.Checked;
            info.Province = txtProvince.Text.Trim();
            info.City = txtCity.Text.Trim();
            info.District = txtDistrict.Text.Trim();
            info.Area = txtArea.Text.Trim();
            info.Address = txtAddress.Text.Trim();
            info.ZipCode = txtZipCode.Text.Trim();
            info.Telephone = txtTelephone.Text.Trim();
            info.Fax = txtFax.Text.Trim();
            info.Contact = txtContact.Text.Trim();
            info.ContactPhone = txtContactPhone.Text.Trim();
            info.ContactMobile = txtContactMobile.Text.Trim();
            info.Email = txtEmail.Text.Trim();
            info.QQ = txtQQ.Text.Trim();
            info.WebSite = txtWebSite.Text.Trim();
            info.LegalMan = txtLegalMan.Text.Trim();
            info.LegalTelephone = txtLegalTelephone.Text.Trim();
            info.LicenseNo = txtLicenseNo.Text.Trim();
            info.NationalTaxNo = txtNationalTaxNo.Text.Trim();
            info.Bank = txtBank.Text.Trim();
            info.BankAccount = txtBankAccount.Text.Trim();
            info.Note = txtNote.Text.Trim();
            info.Editor = LoginUserInfo == null ? null : LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
            info.CurrentLoginUserId = info.Editor;
        }

        public override bool SaveAddNew()
        {
            CustomerInfo info = new CustomerInfo();
            SetInfo(info);
            info.Creator = info.Editor;
            info.OwnerUser = info.Editor;
            info.CreateTime = DateTime.Now;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            return BLLFactory<Customer>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            CustomerInfo info = BLLFactory<Customer>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<Customer>.Instance.Update(info, info.ID);
        }
    }
}
