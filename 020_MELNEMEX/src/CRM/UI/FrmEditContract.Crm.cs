using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 合同信息: adds or edits one contract of a customer (opened from the customer's contract tab). The
    /// first commit's FrmEditContract.cs/.2.cs are another product's contract dialog (none of its fields are
    /// in ContractInfo, no designer code) and stay out of the build.
    /// </summary>
    public class FrmEditContract : BaseEditForm
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly TextEdit txtCustomer = new TextEdit();
        private readonly TextEdit txtHandNo = new TextEdit();
        private readonly TextEdit txtContractName = new TextEdit();
        private readonly TextEdit txtContractType = new TextEdit();
        private readonly TextEdit txtExpenditureType = new TextEdit();
        private readonly TextEdit txtContractMoney = new TextEdit();
        private readonly DateEdit txtSignDate = new DateEdit();
        private readonly TextEdit txtSignLocation = new TextEdit();
        private readonly TextEdit txtCompanySigner = new TextEdit();
        private readonly TextEdit txtCustomerSigner = new TextEdit();
        private readonly TextEdit txtPartyBName = new TextEdit();
        private readonly DateEdit txtStartDate = new DateEdit();
        private readonly DateEdit txtEndDate = new DateEdit();
        private readonly TextEdit txtSettlement = new TextEdit();
        private readonly TextEdit txtStatus = new TextEdit();
        private readonly TextEdit txtContact = new TextEdit();
        private readonly TextEdit txtContactPhone = new TextEdit();
        private readonly TextEdit txtContactMobile = new TextEdit();
        private readonly TextEdit txtRelatedItems = new TextEdit();
        private readonly MemoEdit txtContent = new MemoEdit();
        private readonly MemoEdit txtNote = new MemoEdit();

        public FrmEditContract()
        {
            this.Text = "合同信息";
            this.ClientSize = new Size(620, 520);
            panel.Location = new Point(12, 12);
            panel.Size = new Size(596, 450);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.ColumnCount = 4;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            txtCustomer.Properties.ReadOnly = true;
            Add("客户名称", txtCustomer, "合同编号", txtHandNo);
            Add("合同名称", txtContractName, "合同类型", txtContractType);
            Add("收支类型", txtExpenditureType, "合同金额", txtContractMoney);
            Add("签订日期", txtSignDate, "签订地点", txtSignLocation);
            Add("我方签约人", txtCompanySigner, "客户签约人", txtCustomerSigner);
            Add("乙方名称", txtPartyBName, "开始日期", txtStartDate);
            Add("结束日期", txtEndDate, "结算方式", txtSettlement);
            Add("状态", txtStatus, "联系人", txtContact);
            Add("联系电话", txtContactPhone, "联系手机", txtContactMobile);
            Add("相关事项", txtRelatedItems, null, null);
            AddMemo("合同内容", txtContent);
            AddMemo("备注", txtNote);
            this.Controls.Add(panel);
        }

        private void AddMemo(string caption, MemoEdit editor)
        {
            CrmScreenHelper.AddMemoRow(panel, caption, editor, 50);
        }

        private void Add(string caption1, Control editor1, string caption2, Control editor2)
        {
            CrmScreenHelper.AddEditorRow(panel, caption1, editor1, caption2, editor2);
        }

        /// <summary>合同所属客户的ID</summary>
        public string CustomerID { get; set; }

        public override void DisplayData()
        {
            ContractInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<Contract>.Instance.FindByID(ID);
            if (info != null)
            {
                CustomerID = info.Customer_ID;
                txtHandNo.Text = info.HandNo;
                txtContractName.Text = info.ContractName;
                txtContractType.Text = info.ContractType;
                txtExpenditureType.Text = info.ExpenditureType;
                txtContractMoney.Text = info.ContractMoney.ToString();
                txtSignDate.DateTime = info.SignDate;
                txtSignLocation.Text = info.SignLocation;
                txtCompanySigner.Text = info.CompanySigner;
                txtCustomerSigner.Text = info.CustomerSigner;
                txtPartyBName.Text = info.PartyBName;
                txtStartDate.DateTime = info.StartDate;
                txtEndDate.DateTime = info.EndDate;
                txtSettlement.Text = info.Settlement;
                txtStatus.Text = info.Status;
                txtContact.Text = info.Contact;
                txtContactPhone.Text = info.ContactPhone;
                txtContactMobile.Text = info.ContactMobile;
                txtRelatedItems.Text = info.RelatedItems;
                txtContent.Text = info.Content;
                txtNote.Text = info.Note;
            }
            else
            {
                txtSignDate.DateTime = DateTime.Now;
                txtStartDate.DateTime = DateTime.Now;
                txtEndDate.DateTime = DateTime.Now.AddYears(1);
            }
            txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
        }

        public override bool CheckInput()
        {
            decimal money;
            if (string.IsNullOrEmpty(CustomerID))
            {
                MessageUtil.ShowTips("请先选择客户");
                return false;
            }
            if (txtContractName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入合同名称");
                txtContractName.Focus();
                return false;
            }
            if (txtContractMoney.Text.Trim().Length > 0 && !decimal.TryParse(txtContractMoney.Text, out money))
            {
                MessageUtil.ShowTips("合同金额必须是数字");
                txtContractMoney.Focus();
                return false;
            }
            return true;
        }

        private void SetInfo(ContractInfo info)
        {
            decimal money;
            info.Customer_ID = CustomerID;
            info.HandNo = txtHandNo.Text;
            info.ContractName = txtContractName.Text;
            info.ContractType = txtContractType.Text;
            info.ExpenditureType = txtExpenditureType.Text;
            info.ContractMoney = decimal.TryParse(txtContractMoney.Text, out money) ? money : 0;
            info.SignDate = txtSignDate.DateTime;
            info.SignLocation = txtSignLocation.Text;
            info.CompanySigner = txtCompanySigner.Text;
            info.CustomerSigner = txtCustomerSigner.Text;
            info.PartyBName = txtPartyBName.Text;
            info.StartDate = txtStartDate.DateTime;
            info.EndDate = txtEndDate.DateTime;
            info.Settlement = txtSettlement.Text;
            info.Status = txtStatus.Text;
            info.Contact = txtContact.Text;
            info.ContactPhone = txtContactPhone.Text;
            info.ContactMobile = txtContactMobile.Text;
            info.RelatedItems = txtRelatedItems.Text;
            info.Content = txtContent.Text;
            info.Note = txtNote.Text;
            info.Editor = LoginUserInfo == null ? null : LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
            info.CurrentLoginUserId = info.Editor;
        }

        public override bool SaveAddNew()
        {
            ContractInfo info = new ContractInfo();
            SetInfo(info);
            info.Creator = info.Editor;
            info.Operator = info.Editor;
            info.CreateTime = DateTime.Now;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            return BLLFactory<Contract>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            ContractInfo info = BLLFactory<Contract>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<Contract>.Instance.Update(info, info.ID);
        }
    }
}
