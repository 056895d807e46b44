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
    /// 销售订单: adds or edits one order of a customer (opened from the customer's sales-order page). The first
    /// commit's FrmEditSell.cs/.2/.3/.4 are other products' order dialogs (their fields, such as Lifecycle, Cost,
    /// OrderTax, SellCode or the detail lines' UID, are not in SellInfo, and there is no designer code) and stay
    /// out of the build.
    /// </summary>
    public class FrmEditSell : BaseEditForm
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel();
        private readonly TextEdit txtCustomer = new TextEdit();
        private readonly TextEdit txtOrderNo = new TextEdit();
        private readonly TextEdit txtContact = new TextEdit();
        private readonly TextEdit txtContactPhone = new TextEdit();
        private readonly TextEdit txtContactMobile = new TextEdit();
        private readonly TextEdit txtQuantity = new TextEdit();
        private readonly TextEdit txtAmount = new TextEdit();
        private readonly TextEdit txtDiscountAmount = new TextEdit();
        private readonly TextEdit txtReceivedMoney = new TextEdit();
        private readonly TextEdit txtDiscountNote = new TextEdit();
        private readonly TextEdit txtPaymentType = new TextEdit();
        private readonly TextEdit txtOperator = new TextEdit();
        private readonly DateEdit txtOrderDate = new DateEdit();
        private readonly TextEdit txtOrderStatus = new TextEdit();
        private readonly CheckEdit chkIsShipped = new CheckEdit();
        private readonly DateEdit txtRequiredDate = new DateEdit();
        private readonly TextEdit txtShipAddress = new TextEdit();
        private readonly TextEdit txtShipTelephone = new TextEdit();
        private readonly TextEdit txtReceiveMan = new TextEdit();
        private readonly MemoEdit txtNote = new MemoEdit();

        public FrmEditSell()
        {
            this.Text = "销售订单";
            this.ClientSize = new Size(620, 470);
            panel.Location = new Point(12, 12);
            panel.Size = new Size(596, 400);
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel.ColumnCount = 4;
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            txtCustomer.Properties.ReadOnly = true;
            chkIsShipped.Text = "";
            Add("客户名称", txtCustomer, "订单号", txtOrderNo);
            Add("联系人", txtContact, "联系方式", txtContactPhone);
            Add("联系人手机", txtContactMobile, "产品数量", txtQuantity);
            Add("订单金额", txtAmount, "折后金额", txtDiscountAmount);
            Add("已收金额", txtReceivedMoney, "折扣说明", txtDiscountNote);
            Add("付款方式", txtPaymentType, "经办人", txtOperator);
            Add("下单时间", txtOrderDate, "订单状态", txtOrderStatus);
            Add("是否发货", chkIsShipped, "要求送货时间", txtRequiredDate);
            Add("送货地址", txtShipAddress, "送货电话", txtShipTelephone);
            Add("收货人", txtReceiveMan, null, null);
            CrmScreenHelper.AddMemoRow(panel, "备注", txtNote, 60);
            this.Controls.Add(panel);
        }

        private void Add(string caption1, Control editor1, string caption2, Control editor2)
        {
            CrmScreenHelper.AddEditorRow(panel, caption1, editor1, caption2, editor2);
        }

        /// <summary>订单所属客户的ID</summary>
        public string CustomerID { get; set; }

        public override void DisplayData()
        {
            SellInfo info = string.IsNullOrEmpty(ID) ? null : BLLFactory<Sell>.Instance.FindByID(ID);
            if (info != null)
            {
                CustomerID = info.Customer_ID;
                txtOrderNo.Text = info.OrderNo;
                txtContact.Text = info.Contact;
                txtContactPhone.Text = info.ContactPhone;
                txtContactMobile.Text = info.ContactMobile;
                txtQuantity.Text = info.Quantity.ToString();
                txtAmount.Text = info.Amount.ToString();
                txtDiscountAmount.Text = info.DiscountAmount.ToString();
                txtReceivedMoney.Text = info.ReceivedMoney.ToString();
                txtDiscountNote.Text = info.DiscountNote;
                txtPaymentType.Text = info.PaymentType;
                txtOperator.Text = info.Operator;
                txtOrderDate.DateTime = info.OrderDate;
                txtOrderStatus.Text = info.OrderStatus;
                chkIsShipped.Checked = info.IsShipped;
                txtRequiredDate.DateTime = info.RequiredDate;
                txtShipAddress.Text = info.ShipAddress;
                txtShipTelephone.Text = info.ShipTelephone;
                txtReceiveMan.Text = info.ReceiveMan;
                txtNote.Text = info.Note;
            }
            else
            {
                txtOrderNo.Text = BLLFactory<Sell>.Instance.GenerateOrderNo(LoginUserInfo == null ? null : LoginUserInfo.ID);
                txtOrderDate.DateTime = DateTime.Now;
                txtRequiredDate.DateTime = DateTime.Now;
            }
            txtCustomer.Text = BLLFactory<Customer>.Instance.GetCustomerName(CustomerID);
        }

        public override bool CheckInput()
        {
            if (string.IsNullOrEmpty(CustomerID))
            {
                MessageUtil.ShowTips("请先选择客户");
                return false;
            }
            if (txtOrderNo.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请输入订单号");
                txtOrderNo.Focus();
                return false;
            }
            int quantity;
            if (txtQuantity.Text.Trim().Length > 0 && !int.TryParse(txtQuantity.Text, out quantity))
            {
                MessageUtil.ShowTips("产品数量必须是整数");
                txtQuantity.Focus();
                return false;
            }
            foreach (TextEdit money in new TextEdit[] { txtAmount, txtDiscountAmount, txtReceivedMoney })
            {
                decimal value;
                if (money.Text.Trim().Length > 0 && !decimal.TryParse(money.Text, out value))
                {
                    MessageUtil.ShowTips("金额必须是数字");
                    money.Focus();
                    return false;
                }
            }
            return true;
        }

        private void SetInfo(SellInfo info)
        {
            info.Customer_ID = CustomerID;
            info.OrderNo = txtOrderNo.Text;
            info.Contact = txtContact.Text;
            info.ContactPhone = txtContactPhone.Text;
            info.ContactMobile = txtContactMobile.Text;
            info.Quantity = txtQuantity.Text.ToInt32(0);
            info.Amount = txtAmount.Text.ToDecimal(0m);
            info.DiscountAmount = txtDiscountAmount.Text.ToDecimal(0m);
            info.ReceivedMoney = txtReceivedMoney.Text.ToDecimal(0m);
            info.DiscountNote = txtDiscountNote.Text;
            info.PaymentType = txtPaymentType.Text;
            info.Operator = txtOperator.Text;
            info.OrderDate = txtOrderDate.DateTime;
            info.OrderStatus = txtOrderStatus.Text;
            info.IsShipped = chkIsShipped.Checked;
            info.RequiredDate = txtRequiredDate.DateTime;
            info.ShipAddress = txtShipAddress.Text;
            info.ShipTelephone = txtShipTelephone.Text;
            info.ReceiveMan = txtReceiveMan.Text;
            info.Note = txtNote.Text;
            info.Editor = LoginUserInfo == null ? null : LoginUserInfo.ID;
            info.EditTime = DateTime.Now;
        }

        public override bool SaveAddNew()
        {
            SellInfo info = new SellInfo();
            SetInfo(info);
            info.Creator = info.Editor;
            info.CreateTime = DateTime.Now;
            if (LoginUserInfo != null)
            {
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;
            }
            return BLLFactory<Sell>.Instance.Insert(info);
        }

        public override bool SaveUpdated()
        {
            SellInfo info = BLLFactory<Sell>.Instance.FindByID(ID);
            if (info == null)
                return false;
            SetInfo(info);
            return BLLFactory<Sell>.Instance.Update(info, info.ID);
        }
    }
}
