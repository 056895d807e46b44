/*
 * Handles payment for a KTV room checkout form. Entering the amount box opens a split-payment
 * dialog. On OK, a suite bill is built from that dialog's fields and this form's labels, then
 * passed with the current Order to CheckOutRoom. The handler then logs the operation, records a
 * money-detail row and closes the form with OK. The points, signed-bill and member-card checkboxes
 * clear each other and rewrite the pay and total boxes; unchecking one calls ResetPayment, which
 * restores the amount due kept in txtAmount.Tag. A separate button fills a receipt title and
 * footer for FrmPrintOptions.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmKTVCheckOut : BaseForm
    {
        /// <summary>
        /// Runs when the amount box gets focus rather than on a button click. The whole checkout,
        /// from the payment dialog to saving the bill, happens here, and nothing is saved unless
        /// the dialog returns OK.
        /// </summary>
        private void txtAmount_Enter(object sender, EventArgs e)
        {
            #region 根据客户信息设置付款总额
            FrmKTVUnitedCheckOut detailForm;            

            detailForm = new FrmKTVUnitedCheckOut();


            // The dialog receives the order, the amount due from label16.Tag and the order's
            // deposit, both amounts formatted as prices, before it is shown.
            detailForm.orderInfo = Order;
            detailForm.lblAmount.Text = Convert.ToDecimal(label16.Tag).ToString(ComStr.FormatToPriceDecimal);
            detailForm.lblDeposit.Text = Order.DepositMoney.ToString(ComStr.FormatToPriceDecimal);
            #endregion

            if (detailForm.ShowDialog() == DialogResult.OK)
            {
                // A parse failure in any Convert.ToDecimal below, or an exception from the
                // business layer, goes to the catch, which logs it and shows its message while
                // this form stays open.
                try
                {
                    decimal Amount = Convert.ToDecimal(txtAmount.Text);
                    decimal Pay = Convert.ToDecimal(txtPay.Text);

                    #region 制作收款账单
                    // Most payment splits come from the dialog's text boxes, while the paid
                    // amount, the consumption outside the total and the total come from this
                    // form's label tags and txtAmount.
                    MELNEMEX.Hotel.Entity.KTVSuiteBillInfo kTVBillInfo;

                    kTVBillInfo = new MELNEMEX.Hotel.Entity.KTVSuiteBillInfo();
                    //结账单号
                    kTVBillInfo.BillNumber = label22.Text;
                    //现金付款
                    kTVBillInfo.Cash = Convert.ToDecimal(detailForm.txtCashPay.Text);
                    //卡付款
                    kTVBillInfo.Card = Convert.ToDecimal(detailForm.txtCard.Text);
                    //卡号
                    kTVBillInfo.CardNumber = detailForm.txtCardNumber.Text;
                    //国内签单
                    kTVBillInfo.NationalCredit =  Convert.ToDecimal(detailForm.txtNationalCredit.Text);
                    //国内卡
                    kTVBillInfo.CreditCardNumber =  detailForm.txtNationalCreditCard.Text;
                    //国外签单
                    kTVBillInfo.InterCredit =  Convert.ToDecimal(detailForm.txtInterCredit.Text);
                    //国外卡
                    kTVBillInfo.InterCard =  detailForm.txtInterCreditCard.Text;
                    //挂帐
                    kTVBillInfo.OfferMoney =  Convert.ToDecimal(detailForm.txtDaijinTicket.Text);
                    //找零
                    kTVBillInfo.KeepChange =  Convert.ToDecimal(detailForm.lblChange.Text);
                    //押金
                    kTVBillInfo.Deposit = Convert.ToDecimal(detailForm.lblDeposit.Text);
                    //操作备注
                    kTVBillInfo.Note =  detailForm.txtNote.Text;
                    //账单项目
                    kTVBillInfo.PayType = "包房结账";
                    //实际付款                
                    kTVBillInfo.PayMoney = Convert.ToDecimal(label31.Tag);
                    kTVBillInfo.CreateDate = DateTime.Now;
                    //账户
                    kTVBillInfo.Cashier = Portal.gc.LoginInfo.FullName;
                    kTVBillInfo.CustomerName = Order.CustomerName;
                    kTVBillInfo.Invoice = chkInvoice.Checked;
                    //不包括在总账的付款
                    kTVBillInfo.Consumption = Convert.ToDecimal(label27.Tag);
                    //每个付款方式的付款合计
                    kTVBillInfo.Amount = Convert.ToDecimal(txtAmount.Text);                    
                    kTVBillInfo.CheckStatus = cmbCheckStatus.Text;
                    // CheckOutRoom gets both the bill and the order. A false result returns before
                    // the operation log and the money-detail insert, so neither is written for a
                    // failed checkout.
                    bool Sucess = BLLFactory<KTVSuiteBill>.Instance.CheckOutRoom(kTVBillInfo, Order);
                    #endregion

                    if (!Sucess)
                    {
                        MessageBox.Show("结账失败，请重试！");
                        return;
                    }

                    //结账
                    string logText = "结算金额" + kTVBillInfo.PayMoney;
                    // The order's deposit goes in as the first argument, and the log text carries
                    // the settled PayMoney.
                    OperationLog(Convert.ToString(Order.DepositMoney), "结账结算", logText);

                    #region 记录账单详细
                    // The detail row records the bill's Amount as cash, with Customer_ID fixed at
                    // 0 and the room number and customer name taken from the order.
                    KTVMoneyDetailInfo kTVMoneyInfo = new KTVMoneyDetailInfo();

                    //收现
                    kTVMoneyInfo.Cash = kTVBillInfo.Amount;
                    //账单类型
                    kTVMoneyInfo.CashierType = "包房结账";
                    //账户
                    kTVMoneyInfo.Creator = Portal.gc.LoginInfo.FullName;
                    kTVMoneyInfo.PayDate = DateTime.Now;
                    //数量
                    kTVMoneyInfo.Customer_ID = 0;
                    //结算单号
                    kTVMoneyInfo.RoomNo = Order.RoomNo;
                    //员工号
                    kTVMoneyInfo.CustomerName = Order.CustomerName;
                    kTVMoneyInfo.PayType = kTVBillInfo.PayType;
                    //附注
                    kTVMoneyInfo.Note = detailForm.txtNote.Text;

                    // If this insert throws, the catch shows the error and DialogResult is never
                    // set to OK.
                    BLLFactory<KTVMoneyDetail>.Instance.Insert(kTVMoneyInfo);

                    // Setting DialogResult to OK closes this form when it is shown modally,
                    // telling the caller the checkout finished.
                    this.DialogResult = DialogResult.OK;
                    #endregion
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        //指定打印机打印小票
        private void btnPrintNotes_Click(object sender, EventArgs e)
        {
            // For a unit name U, room 8 and bill number N, the title reads "U 8 N 结算".
            FrmPrintOptions frmchkp = new FrmPrintOptions();
            frmchkp.txtTitle.Text = string.Format("{0} {1} {2} 结算", Portal.gc.gAppUnit, RoomInfo.RoomNo, label22.Text);
            // txtAmount, txtPay and label39 must hold decimal text here, or Convert.ToDecimal
            // throws and no print dialog appears.
            decimal amount = Convert.ToDecimal(txtAmount.Text);
            // The total appears twice in the receipt footer: once formatted as a price and once in
            // words.
            frmchkp.txtBottom.Text = string.Format("{0}\r\n总计{1}\r\n{2}\r\n付款{3}\r\n找零{4}", new object[] { label41.Text, amount.ToString(ComStr.FormatToPriceDecimal), RMBUtil.CmycurD(Convert.ToString(amount)), Convert.ToDecimal(txtPay.Text).ToString(ComStr.FormatToPriceDecimal), Convert.ToDecimal(label39.Text).ToString(ComStr.FormatToPriceDecimal) });

            // Adds a trailing line break after the change line of the footer.
            frmchkp.txtBottom.Text = frmchkp.txtBottom.Text + string.Format("\r\n");
            // The form's own listView1 control is handed over, so the print dialog reads the same
            // items this form shows.
            frmchkp.listView = listView1;
            frmchkp.ShowDialog();
        }

        /// <summary>
        /// 恢复默认付款金额
        /// </summary>
        private void ResetPayment()
        {
            chkCash.Checked = false;
            decimal zero = 0.00m;
            txtPay.Text = zero.ToString(ComStr.FormatToPriceDecimal);
            txtPay.Focus();
            // The amount due is the one kept in txtAmount.Tag, as the options that zero txtAmount
            // leave the tag alone.
            decimal amount = Convert.ToDecimal(txtAmount.Tag);
            // Both boxes end up showing the amount due, so the customer is set to pay exactly what
            // is owed; a Tag of 150 leaves 150 in txtAmount and txtPay.
            txtAmount.Text = amount.ToString(ComStr.FormatToPriceDecimal);
            txtPay.Text = amount.ToString(ComStr.FormatToPriceDecimal);
            label43.Text = "";
            // Calls the pay-change handler directly so the fields that depend on txtPay are
            // recalculated after the reset.
            txtPay_TextChanged(null, null);
        }

        //使用积分
        private void chkPoint_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkPoint.Checked)
            {
                ResetPayment();
                return;
            }

            // The other options are unchecked first so points stays the only payment option
            // chosen.
            chkFree.Checked = false;
            chkMSCard.Checked = false;
            chkBill.Checked = false;
            chkCash.Checked = false;
            // Pay is set to the current total, and label43 then shows the cashier's name with that
            // amount.
            decimal amount = Convert.ToDecimal(txtAmount.Text);
            txtPay.Text = amount.ToString(ComStr.FormatToPriceDecimal);
            txtPay_TextChanged(null, null);
            label43.Text = string.Format("账户:{0} 结算金额{1}", Portal.gc.LoginInfo.FullName, txtPay.Text);
        }

        //签单
        private void chkBill_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkBill.Checked)
            {
                ResetPayment();
                return;
            }

            chkFree.Checked = false;
            chkMSCard.Checked = false;
            chkPoint.Checked = false;
            // A signed bill sets both pay and total to zero; unchecking runs ResetPayment, which
            // puts the amount due back.
            chkCash.Checked = true;
            txtPay.Text = "0.00";
            txtAmount.Text = "0.00";
            label43.Text = chkBill.Text;
            txtPay_TextChanged(null, null);
        }

        //使用会员卡
        private void chkCard_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkMSCard.Checked)
            {
                ResetPayment();
                return;
            }

            chkFree.Checked = false;
            chkPoint.Checked = false;
            chkBill.Checked = false;
            // Works like the signed bill, but also zeroes label39, the value the receipt prints as
            // change, and sets label43 after the recalculation rather than before.
            chkCash.Checked = true;
            txtPay.Text = "0.00";
            txtAmount.Text = "0.00";
            label39.Text = "0.00";
            txtPay_TextChanged(null, null);
            label43.Text = chkMSCard.Text;
        }
    }
}
