/*
 * Settles a tea-room order from the checkout form and sets up its quick-payment options. Combined
 * payment opens a dialog for splitting the sum across cash, card, credit and voucher amounts. It
 * builds a bill from that dialog and this form's fields, and passes the bill and the order to the
 * checkout call. On success it writes an operation log entry and a money-detail row. Printing
 * fills a print-options dialog from the item list and totals. Three option boxes (ck6, ckSigned,
 * ckCard) each clear the other options and rewrite txtPay, txtAmount and lblPayNote, unticking one
 * runs ResetPayment, and every path ends by calling txtPay_TextChanged directly.
 */
using System;
using System.Windows.Forms;

using MELNEMEX.OrderWater.Commons;

using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;


namespace MELNEMEX.Hotel.UI
{	
	public partial class FrmTeaCheckOut : BaseForm
	{
        private void UnitedCheckOut_Click(object sender, System.EventArgs e)
        {
            // Any exception from parsing, checkout or insert is logged and shown, and the form
            // stays open because DialogResult is set only at the very end.
            try
            {
                FrmTeaUnitedCheckOut frm = new FrmTeaUnitedCheckOut();
                // The dialog receives the order plus this form's amount and deposit as two-decimal
                // text; non-numeric lblAmount text throws here and lands in the catch below.
                frm.orderInfo = this.consumeInfo;
                frm.lblAmount.Text = Convert.ToDecimal(this.lblAmount.Text).ToString("f2");
                frm.lblDeposit.Text = this.consumeInfo.DepositMoney.ToString("f2");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    decimal amount = Convert.ToDecimal(this.txtAmount.Text);
                    decimal pay = Convert.ToDecimal(this.txtPay.Text);

                    TeaSuiteBillInfo bill = new TeaSuiteBillInfo();
                    bill.BillNumber = this.label1.Text;

                    // Each payment box is parsed with Convert.ToDecimal, so an empty or
                    // non-numeric entry throws before the checkout call and nothing is saved.
                    bill.Cash = Convert.ToDecimal(frm.txtCashPay.Text);
                    bill.Card = Convert.ToDecimal(frm.txtCard.Text);
                    bill.CardNumber = frm.txtCardNumber.Text;
                    bill.NationalCredit = Convert.ToDecimal(frm.txtNationalCredit.Text);
                    bill.CreditCardNumber = frm.txtNationalCreditCard.Text;
                    bill.InterCredit = Convert.ToDecimal(frm.txtInterCredit.Text);
                    bill.InterCard = frm.txtInterCreditCard.Text;

                    bill.OfferMoney = Convert.ToDecimal(frm.txtDaijinTicket.Text);

                    bill.KeepChange = Convert.ToDecimal(frm.lblChange.Text);

                    bill.Deposit = Convert.ToDecimal(frm.lblDeposit.Text);
                    bill.Note = frm.txtNote.Text;
                    bill.PayType = Properties.Resources.String_UnitedPayMode;
                    // PayMoney is taken from txtDiscounts, while Amount further down comes from
                    // txtAmount.
                    bill.PayMoney = Convert.ToDecimal(this.txtDiscounts.Text);
                    bill.CreateDate = DateTime.Now;
                    bill.Cashier = Portal.gc.LoginInfo.FullName;
                    bill.Order_ID = this.consumeInfo.ID;
                    bill.Invoice = this.chkMemberPrice.Checked;
                    bill.Consumption = Convert.ToDecimal(this.lblConsume.Text);
                    bill.Amount = Convert.ToDecimal(this.txtAmount.Text);
                    bill.CheckStatus = Properties.Resources.String_BillStatus;
                    bill.RoomNo = this.lblRoomCode.Text;

                    // A false result stops with a warning, so no log entry and no money detail are
                    // written and this form stays open.
                    bool lockSuccess = BLLFactory<TeaSuiteBill>.Instance.Checkout(bill, this.consumeInfo);
                    if (!lockSuccess)
                    {
                        MessageUtil.ShowWarning(Properties.Resources.String_CheckOutFailed);
                        return;
                    }

                    // bill.BillNumber is read after Checkout, so the log note carries the number
                    // that call gives the bill.
                    string note = Properties.Resources.String_BillIdPrefix + bill.BillNumber;
                    // The order's deposit is converted to double for the operation log.
                    OperationLog(Convert.ToDouble(this.consumeInfo.DepositMoney), Properties.Resources.String_CheckOutLog, note);

                    // The money-detail row records the bill's Amount as its Cash, uses customer id
                    // 0 and reuses the note typed in the dialog.
                    TeaMoneyDetailInfo detail = new TeaMoneyDetailInfo();
                    detail.BillNumber = bill.BillNumber;
                    detail.Cash = bill.Amount;
                    detail.PayType = bill.PayType;
                    detail.CashierType = Properties.Resources.String_MoneyType;
                    detail.Creator = Portal.gc.LoginInfo.FullName;
                    detail.PayDate = DateTime.Now;
                    detail.Customer_ID = 0;
                    detail.RoomNo = this.consumeInfo.RoomNo;
                    detail.CustomerName = bill.CustomerName;
                    detail.Note = frm.txtNote.Text;
                    BLLFactory<TeaMoneyDetail>.Instance.Insert(detail);

                    // Closes this modal form with OK once checkout, log and detail insert have all
                    // run.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ext)
            {
                LogHelper.Error(ext);
                MessageUtil.ShowError(ext.Message);
            }
        }

        /// <summary>
        /// The title combines the unit, room number and label1 text; the footer formats the total,
        /// the amount both as two-decimal text and through Literacy, the payment and the change, so
        /// non-numeric txtAmount, txtPay or lblChange text throws here.
        /// </summary>
        private void Print_Click(object sender, System.EventArgs e)
        {
            FrmPrintOptions frm = new FrmPrintOptions();
            frm.listView = this.lvAddShopping;

            frm.txtTitle.Text = string.Format(Properties.Resources.String_StayConsumeListPrint, Portal.gc.gAppUnit, this.RoomInfo.RoomNo, this.label1.Text);


            decimal amount = Convert.ToDecimal(this.txtAmount.Text);

            frm.txtBottom.Text = string.Format(Properties.Resources.String_TotalAmount, this.lblTotal.Text, amount.ToString("f2"), Literacy(amount), Convert.ToDecimal(this.txtPay.Text).ToString("f2"), Convert.ToDecimal(this.lblChange.Text).ToString("f2"));
            // The footer resource is appended after the totals text.
            frm.txtBottom.Text = frm.txtBottom.Text + string.Format(Properties.Resources.String_PrintFooter);
            frm.ShowDialog();
            return;
        }

        /// <summary>
        /// Clears the quick-payment state: txtPay is briefly zero, then txtAmount and txtPay are set
        /// back to the full amount due (the listed total), e.g. an amount of 128.5 shows as "128.50".
        /// </summary>
        private void ResetPayment()
        {
            this.ckCash.Checked = false;

            // A decimal with value zero and scale 2, which formats as 0.00.
            decimal zero = new Decimal(0, 0, 0, false, 2);
            this.txtPay.Text = zero.ToString("f2");
            this.txtPay.Focus();

            // totalSale is the source rather than the current txtAmount, so a zero written by the
            // voucher or breakfast option is undone.
            decimal amount = this.totalSale;
            this.txtAmount.Text = amount.ToString("f2");
            this.txtPay.Text = amount.ToString("f2");

            this.lblPayNote.Text = "";
            txtPay_TextChanged(null, null);
        }

        /// <summary>
        /// Ticking ck6 pays the whole amount due: txtAmount "96.00" gives txtPay "96.00" and a note
        /// of the cashier's full name joined by an underscore, as in "&lt;name&gt;_96.00".
        /// </summary>
        private void ConsumeCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.ck6.Checked)
            {
                ResetPayment();
                return;
            }

            // Unlike the voucher and breakfast options, this path leaves ckCash unticked.
            this.ckFree.Checked = false;
            this.ckCard.Checked = false;
            this.ckSigned.Checked = false;
            this.ckCash.Checked = false;

            decimal amount = Convert.ToDecimal(this.txtAmount.Text);
            this.txtPay.Text = amount.ToString("f2");
            txtPay_TextChanged(null, null);

            this.lblPayNote.Text = string.Format("{0}_{1}",
                Portal.gc.LoginInfo.FullName, this.txtPay.Text);
        }

        /// <summary>
        /// Voucher settlement zeroes both the amount due and the payment, and its own text becomes
        /// the note in lblPayNote.
        /// </summary>
        private void VoucherCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.ckSigned.Checked)
            {
                ResetPayment();
                return;
            }

            this.ckFree.Checked = false;
            this.ckCard.Checked = false;
            this.ck6.Checked = false;
            // The voucher path ticks ckCash while clearing the other options.
            this.ckCash.Checked = true;

            this.txtPay.Text = "0.00";
            // Unticking runs ResetPayment, which puts the listed total back into txtAmount.
            this.txtAmount.Text = "0.00";
            this.lblPayNote.Text = this.ckSigned.Text;
            txtPay_TextChanged(null, null);
        }

        private void BreakfastCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.ckCard.Checked)
            {
                ResetPayment();
                return;
            }

            // ckCash is ticked here as in the voucher path, and both amount fields are zeroed.
            this.ckFree.Checked = false;
            this.ck6.Checked = false;
            this.ckSigned.Checked = false;
            this.ckCash.Checked = true;

            this.txtPay.Text = "0.00";
            this.txtAmount.Text = "0.00";
            // Unlike the voucher option, this also zeroes lblChange, and the note is set after
            // the handler runs rather than before.
            this.lblChange.Text = "0.00";
            txtPay_TextChanged(null, null);
            this.lblPayNote.Text = this.ckCard.Text;
        }
    }
}
