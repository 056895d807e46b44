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
    /// 发票信息: adds or edits one invoice of a customer (opened from the invoice list and the customer's
    /// invoice tab).
    /// </summary>
    public class FrmEditInvoice : BaseEditForm
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly TextEdit txtCustomer = new TextEdit();
        private readonly TextEdit txtHandNo = new TextEdit();
        private readonly TextEdit txtInvoiceCode = new TextEdit();
        private readonly TextEdit txtInvoiceNo = new TextEdit();
        private readonly TextEdit txtInvoiceTitle = new TextEdit();
        private readonly TextEdit txtItemName = new TextEdit();
        private readonly TextEdit txtTotalMoney = new TextEdit();
        private readonly DateEdit txtInvoiceDate = new DateEdit();
        private readonly TextEdit txtInvoiceMan = new TextEdit();
        private readonly TextEdit txtStatus = new TextEdit();
        private readonly TextEdit txtReceiveMan = new TextEdit();
        private readonly TextEdit txtReceiveAddress = new TextEdit();
        private readonly TextEdit txtReceiveZipCode = new TextEdit();
        private readonly TextEdit txtReceiveMobile = new TextEdit();
        private readonly TextEdit txtReceivePhone = new TextEdit();
        private readonly MemoEdit txtNote = new MemoEdit();
        /// <summary>选择客户: an invoice added from the invoice list has no customer yet</summary>
        private readonly SimpleButton btnSelectCustomer = new SimpleButton();

        public FrmEditInvoice()
        {
            this.Text = "发票信息";
            this.ClientSize = new Size(620, 420);
            panel.Location = new Point(12, 12);
            panel.Size = new Size(596, 350);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.ColumnCount = 4;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            txtCustomer.Properties.ReadOnly = true;
            Add("客户名称", txtCustomer, "发票编号", txtHandNo);
            Add("发票代码", txtInvoiceCode, "发票号码", txtInvoiceNo);
            Add("发票抬头", txtInvoiceTitle, "开票项目", txtItemName);
            Add("开票金额", txtTotalMoney, "开票日期", txtInvoiceDate);
            Add("开票人", txtInvoiceMan, "状态", txtStatus);
            Add("收件人", txtReceiveMan, "收件地址", txtReceiveAddress);
            Add("邮编", txtReceiveZipCode, "手机", txtReceiveMobile);
            Add("电话", txtReceivePhone, null, null);
            panel.Controls.Add(new Label { Text = "备注", AutoSize = true, Anchor = AnchorStyles.Left }, 0, panel.RowCount);
            txtNote.Dock = DockStyle.Fill;
            txtNote.Height = 60;
            panel.Controls.Add(txtNote, 1, panel.RowCount);
            panel.SetColumnSpan(txtNote, 3);
            panel.RowCount++;
            this.Controls.Add(panel);
            btnSelectCustomer.Text = "选择客户";
            btnSelectCustomer.Size = new Size(75, 23);
            btnSelectCustomer.Location = new Point(12, this.ClientSize.Height - 33);
            btnSelectCustomer.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSelectCustomer.Click += new EventHandler(btnSelectCustomer_Click);
            this.Controls.Add(btnSelectCustomer);
        }

        private void Add(string caption1, Control editor1, string caption2, Control editor2)
        {
            CrmScreenHelper.AddEditorRow(panel, caption1, editor1, caption2, editor2);
        }

        /// <summary>发票所属客户的ID</summary>
        public string CustomerID { get; set; }

        public override void DisplayData()
        {
            InvoiceInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<Invoice>.Instance.FindByID(ID);
            if (info != null)
            {
                CustomerID = info.Customer_ID;
                txtHandNo.Text = info.HandNo;
                txtInvoiceCode.Text = info.InvoiceCode;
                txtInvoiceNo.Text = info.InvoiceNo;
                txtInvoiceTitle.Text = info.InvoiceTitle;
                txtItemName.Text = info.ItemName;
                txtTotalMoney.Text = info.TotalMoney.ToString();
                txtInvoiceDate.DateTime = info.InvoiceDate;
                txtInvoiceMan.Text = info.InvoiceMan;
                txtStatus.Text = info.Status;
                txtReceiveMan.Text = info.ReceiveMan;
                txtReceiveAddress.Text = info.ReceiveAddress;
                txtReceiveZipCode.Text = info.ReceiveZipCode;
                txtReceiveMobile.Text = info.ReceiveMobile;
                txtReceivePhone.Text = info.ReceivePhone;
                txtNote.Text = info.Note;
            }
            else
            {
                txtInvoiceDate.DateTime = DateTime.Now;
            }
            txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
            btnSelectCustomer.Visible = info == null;
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            SelectCustomer frm = new SelectCustomer();
            if (frm.ShowDialog() != DialogResult.OK)
                return;
            CustomerID = frm.CustomerID;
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
            if (txtInvoiceTitle.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入发票抬头");
                txtInvoiceTitle.Focus();
                return false;
            }
            if (txtTotalMoney.Text.Trim().Length > 0 && !decimal.TryParse(txtTotalMoney.Text, out money))
            {
                MessageUtil.ShowTips("开票金额必须是数字");
                txtTotalMoney.Focus();
                return false;
            }
            return true;
        }

        private void SetInfo(InvoiceInfo info)
        {
            decimal money;
            info.Customer_ID = CustomerID;
            info.HandNo = txtHandNo.Text;
            info.InvoiceCode = txtInvoiceCode.Text;
            info.InvoiceNo = txtInvoiceNo.Text;
            info.InvoiceTitle = txtInvoiceTitle.Text;
            info.ItemName = txtItemName.Text;
            info.TotalMoney = decimal.TryParse(txtTotalMoney.Text, out money) ? money : 0;
            info.InvoiceDate = txtInvoiceDate.DateTime;
            info.InvoiceMan = txtInvoiceMan.Text;
            info.Status = txtStatus.Text;
            info.ReceiveMan = txtReceiveMan.Text;
            info.ReceiveAddress = txtReceiveAddress.Text;
            info.ReceiveZipCode = txtReceiveZipCode.Text;
            info.ReceiveMobile = txtReceiveMobile.Text;
            info.ReceivePhone = txtReceivePhone.Text;
            info.Note = txtNote.Text;
            info.Editor = LoginUserInfo == null ? null : LoginUserInfo.ID.ToString();
            info.EditTime = DateTime.Now;
            info.CurrentLoginUserId = info.Editor;
        }

        public override bool SaveAddNew()
        {
            InvoiceInfo info = new InvoiceInfo();
            SetInfo(info);
            info.Creator = info.Editor;
            info.CreateTime = DateTime.Now;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            return BLLFactory<Invoice>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            InvoiceInfo info = BLLFactory<Invoice>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<Invoice>.Instance.Update(info, info.ID);
        }
    }
}
