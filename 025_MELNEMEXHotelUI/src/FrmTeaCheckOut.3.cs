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
        /// <summary>
        /// Settles the order through the combined payment dialog. The bill and money record are
        /// written only when that dialog returns OK; any parse or save failure is logged and shown,
        /// and the form stays open.
        /// </summary>
        private void UnitedCheckOut_Click(object sender, System.EventArgs e)
        {
            try
            {
                FrmTeaUnitedCheckOut frm = new FrmTeaUnitedCheckOut();
                frm.orderInfo = this.uL0VRXLN9Gm;
                // Convert.ToDecimal throws on empty or non-numeric text; the catch below turns
                // that into an error message instead of a crash.
                frm.lblAmount.Text = Convert.ToDecimal(this.pVQVVODuTbX.Text).ToString("f2");
                frm.lblDeposit.Text = this.uL0VRXLN9Gm.Deposit.ToString("f2");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    decimal amount = Convert.ToDecimal(this.txtAmount.Text);
                    decimal pay = Convert.ToDecimal(this.txtPay.Text);

                    TeaSuiteBillInfo bill = new TeaSuiteBillInfo();
                    bill.BillCode = this.zUSVVVRjbfE.Text;

                    bill.AgentCashPay = Convert.ToDecimal(frm.txtCashPay.Text);
                    bill.AgentCard = Convert.ToDecimal(frm.txtCard.Text);
                    bill.AgentCardNumber = frm.txtCardNumber.Text;
                    bill.AgentNationalCredit = Convert.ToDecimal(frm.txtNationalCredit.Text);
                    bill.AgentNationalCreditCard = frm.txtNationalCreditCard.Text;
                    bill.AgentInterCredit = Convert.ToDecimal(frm.txtInterCredit.Text);
                    bill.AgentInterCreditCard = frm.txtInterCreditCard.Text;

                    bill.DiscountParking = Convert.ToDecimal(frm.txtDaijinTicket.Text);

                    // Change and deposit are taken from the dialog's labels, which were seeded
                    // from this form, so they must hold text that Convert.ToDecimal accepts.
                    bill.Change = Convert.ToDecimal(frm.lblChange.Text);

                    bill.Deposit = Convert.ToDecimal(frm.lblDeposit.Text);
                    bill.Note = frm.txtNote.Text;
                    bill.PayMode = Properties.Resources.String_UnitedPayMode;
                    bill.Discount = Convert.ToDecimal(this.s2mVRUG72ml.Text);
                    bill.GatherDate = DateTime.Now;
                    bill.GatherClerk = Portal.gc.LoginInfo.EmployeeName;
                    bill.OrderCode = this.uL0VRXLN9Gm.OrderCode;
                    bill.TenPercent = this.CejVVqX7nGW.Checked;
                    bill.ConsumeAmount = Convert.ToDecimal(this.BuPVVv5YiNd.Text);
                    bill.AgentAmount = Convert.ToDecimal(this.txtAmount.Text);
                    bill.Status = Properties.Resources.String_BillStatus;
                    bill.RoomCode = this.rKOVRI4VKHs.Text;

                    // The bill is generated first and its result gates everything after it, so a
                    // failed generation leaves no settlement log and no money record.
                    bool lockSuccess = BLLFactory<TeaSuiteBill>.Instance.GenerateSuiteBill(bill, this.uL0VRXLN9Gm);
                    if (!lockSuccess)
                    {
                        MessageUtil.ShowWarning(Properties.Resources.String_CheckOutFailed);
                        return;
                    }

                    // bill.ID is read after GenerateSuiteBill, so the log note carries whatever ID
                    // that call leaves on the bill.
                    string note = Properties.Resources.String_BillIdPrefix + bill.ID;
                    NP8VRWt4bis(Convert.ToDouble(this.uL0VRXLN9Gm.Deposit), Properties.Resources.String_CheckOutLog, note);

                    TeaMoneyDetailInfo detail = new TeaMoneyDetailInfo();
                    detail.BillCode = bill.BillCode;
                    detail.CashPay = bill.AgentCashPay;
                    detail.CardPay = bill.AgentCard;
                    detail.NationalCredit = bill.AgentNationalCredit;
                    detail.InterCredit = bill.AgentInterCredit;
                    detail.MoneyType = Properties.Resources.String_MoneyType;
                    detail.Operator = Portal.gc.LoginInfo.EmployeeName;
                    detail.OperateTime = DateTime.Now;
                    detail.Deleted = 0;
                    detail.RoomCode = this.uL0VRXLN9Gm.RoomCode;
                    detail.Customer = this.uL0VRXLN9Gm.CustomerName;
                    detail.Ticket = bill.DiscountParking;
                    detail.Note = frm.txtNote.Text;
                    BLLFactory<TeaMoneyDetail>.Instance.Insert(detail);

                    // Closing with OK happens only after both records are inserted; an exception
                    // in either insert skips this line.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ext)
            {
                LogHelper.Error(ext);
                MessageUtil.ShowError(ext.Message);
            }
        }

        private void Print_Click(object sender, System.EventArgs e)
        {
            FrmPrintOptions frm = new FrmPrintOptions();
            frm.listView = this.jwkVVmBUe1F;

            frm.txtTitle.Text = string.Format(Properties.Resources.String_StayConsumeListPrint, Portal.gc.gAppUnit, this.RoomInfo.SuiteName, this.zUSVVVRjbfE.Text);


            decimal amount = Convert.ToDecimal(this.txtAmount.Text);

            frm.txtBottom.Text = string.Format(Properties.Resources.String_TotalAmount, this.LAOVV3FLrU4.Text, amount.ToString("f2"), Literacy(amount), Convert.ToDecimal(this.txtPay.Text).ToString("f2"), Convert.ToDecimal(this.wyjVVbOK3Yu.Text).ToString("f2"));
            frm.txtBottom.Text = frm.txtBottom.Text + string.Format(Properties.Resources.String_PrintFooter);
            frm.ShowDialog();
            return;
        }

        /// <summary>
        /// Clears the quick-payment state: txtPay is briefly zero, then set back to the full amount
        /// due, e.g. an amount of 128.5 shows as "128.50".
        /// </summary>
        private void ResetPayment()
        {
            this.ok8VVsvurjf.Checked = false;

            // Builds 0 with scale 2, so ToString("f2") gives "0.00".
            decimal zero = new Decimal(0, 0, 0, false, 2);
            this.txtPay.Text = zero.ToString("f2");
            this.txtPay.Focus();

            decimal amount = Convert.ToDecimal(this.txtAmount.Text);
            this.txtPay.Text = amount.ToString("f2");

            this.uhGVVhvgpCh.Text = "";
            // Called with null sender and args, so that handler must not depend on either.
            P6LVRMorR4E(null, null);
        }

        /// <summary>
        /// Unchecking any quick option falls back to ResetPayment; checking one clears the other
        /// options so only one applies at a time.
        /// </summary>
        private void ConsumeCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.qJZVVubms3f.Checked)
            {
                ResetPayment();
                return;
            }

            this.SoHVVN9sKwZ.Checked = false;
            this.z2HVV7fSMow.Checked = false;
            this.aoAVVGv3cx3.Checked = false;
            this.ok8VVsvurjf.Checked = false;

            decimal amount = Convert.ToDecimal(this.txtAmount.Text);
            this.txtPay.Text = amount.ToString("f2");
            P6LVRMorR4E(null, null);

            // Records who settled and what was paid, e.g. "<employee>_128.50", using txtPay after
            // it was set from the amount.
            this.uhGVVhvgpCh.Text = string.Format("{0}_{1}",
                Portal.gc.LoginInfo.EmployeeName, this.txtPay.Text);
        }

        /// <summary>
        /// Voucher settlement zeroes both the amount due and the payment, and its own text becomes
        /// the note in uhGVVhvgpCh.
        /// </summary>
        private void VoucherCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.aoAVVGv3cx3.Checked)
            {
                ResetPayment();
                return;
            }

            this.SoHVVN9sKwZ.Checked = false;
            this.z2HVV7fSMow.Checked = false;
            this.qJZVVubms3f.Checked = false;
            this.ok8VVsvurjf.Checked = true;

            this.txtPay.Text = "0.00";
            // After this, ResetPayment cannot restore the original amount, because it rereads
            // txtAmount, which now holds "0.00".
            this.txtAmount.Text = "0.00";
            this.uhGVVhvgpCh.Text = this.aoAVVGv3cx3.Text;
            P6LVRMorR4E(null, null);
        }

        private void BreakfastCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.z2HVV7fSMow.Checked)
            {
                ResetPayment();
                return;
            }

            this.SoHVVN9sKwZ.Checked = false;
            this.qJZVVubms3f.Checked = false;
            this.aoAVVGv3cx3.Checked = false;
            this.ok8VVsvurjf.Checked = true;

            this.txtPay.Text = "0.00";
            this.txtAmount.Text = "0.00";
            // Unlike the voucher option, this also zeroes wyjVVbOK3Yu, and the note is set after
            // the handler runs rather than before.
            this.wyjVVbOK3Yu.Text = "0.00";
            P6LVRMorR4E(null, null);
            this.uhGVVhvgpCh.Text = this.z2HVV7fSMow.Text;
        }
    }
}
