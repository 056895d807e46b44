/*
 * Runs room checkout, bill printing and payment-type selection for the room checkout form.
 * room_checkout opens a checkout dialog pre-filled with the amount due and the deposit. After OK
 * it builds a RoomBillInfo from the dialog's payment fields and this form's controls, then posts
 * it with the distinct order numbers from the list view. A MoneyDetailInfo record is written only
 * after that call succeeds. duty_print fills a print dialog with a title and a summary footer. The
 * four checkbox handlers each clear the other three when checked, call carriage_add when
 * unchecked, and recalculate through VsnyNMs13r.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
	/// <summary>
	/// 房间自已不同的结账界面
	/// </summary>
    public partial class FrmRoomCheckOut : BaseForm
	{
		#region 从房间结账
		private void room_checkout(object sender,EventArgs e)
		{
            FrmUnitedCheckOut frm = new FrmUnitedCheckOut();
            frm.orderInfo = ygUyK7cTJ7;
            frm.lblAmount.Text = Utils.strToDecimal(hbnXRREGi9.Text).ToString("#,###.00");
			frm.lblDeposit.Text = ygUyK7cTJ7.GetDeposit().ToString("#,###.00");
			// Cancelling the dialog returns before anything is built or saved.
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			
			try
			{
				RoomBillInfo info = new RoomBillInfo();
				info.ROOMID = n43yXHCs0m.Text;
				info.RE0 = Utils.stringToDecimal(frm.txtCashPay.Text);
				info.RE1 = Utils.stringToDecimal(frm.txtCard.Text);
				info.RE11 = frm.txtCardNumber.Text;
				info.RE2 = Utils.stringToDecimal(frm.txtNationalCredit.Text);
				info.RE21 = frm.txtNationalCreditCard.Text;
				info.RE3 = Utils.stringToDecimal(frm.txtInterCredit.Text);
				info.RE31 = frm.txtInterCreditCard.Text;
				info.RE10 = Utils.stringToDecimal(frm.txtDaijinTicket.Text);
				info.RB3 = Utils.stringToDecimal(frm.lblChange.Text);
				// lblDeposit holds the text formatted with "#,###.00" at the top of this method,
				// so the deposit is parsed back from that text.
				info.RB4 = Utils.stringToDecimal(frm.lblDeposit.Text);
				info.CREDITMEMO = frm.txtNote.Text;
				// Starts empty; the notice and the money record use whatever value it holds after
				// CheckOutRoom returns.
				info.RBBILLNUMBER = "";
				info.RBCASHRATE = Utils.strToDecimal(y7Vy6GxhcG.Text);
				info.CREATEDATE = DateTime.Now;
				info.OPERATOR = Portal.gc.LoginInfo.Userid;
				info.ROOMCUSTOMER = Sv7yeEr7J3.Text;
				info.RBALL = ygUyK7cTJ7.Status;
				info.ORDERNUMBER = Hr2X5F4X7B.Checked;
				info.RBCASH = Utils.strToDecimal(d03yjLp5vn.Text);
				info.RBC1 = Utils.stringToDecimal(txtAmount.Text);
				info.RBC0 = "";
				info.RBCUSTOMERID = H8vyQGj9Xk.Text;
				
				// Several rows can share an order number in their first column, so duplicates are
				// skipped: rows A, A, B give [A, B].
				List<string> orderList = new List<string>();
				foreach (ListViewItem item in H3oXg6FwUa.Items)
				{
					string orderNo = item.SubItems[0].Text;
					if (!orderList.Contains(orderNo))
					{
                        orderList.Add(orderNo);
					}
				}
				
				bool result = BLLFactory<RoomBill>.Instance.CheckOutRoom(info, ygUyK7cTJ7, orderList);
				// On failure it returns before the notice or the money record, and DialogResult
				// stays unset, so this form is not closed.
				if (!result)
				{
					MessageUtil.ShowWarning("结帐失败！");
					return;
				}
				
				string noticeTxt = "序号: " + info.RBBILLNUMBER;
                a08ySjn6Dm(Convert.ToString(ygUyK7cTJ7.GetDeposit()), "应收金额", noticeTxt);
					
				// 记录
				MoneyDetailInfo item1 = new MoneyDetailInfo();
				// Copies only the cash (RE0) and card (RE1) amounts from the bill; the credit and
				// voucher amounts are not carried over.
				item1.TRANSACTIONSEQUENCENO = info.RBBILLNUMBER;
				item1.AMOUNT = info.RBC1;
				item1.CHANGE = info.RBCASHRATE;
				item1.XJ = info.RE0;
				item1.SHUAKA = info.RE1;
				item1.PAYMENTTYPE = "";
				item1.OPERATOR = Portal.gc.LoginInfo.Userid;
				item1.CREATEDATE = DateTime.Now;
				item1.CUSTOMERID = ygUyK7cTJ7.CustomerID;
				item1.RELATEID = ygUyK7cTJ7.ARRANGEMENTNO;
				item1.ITEMID = ygUyK7cTJ7.ITEMID;
				item1.CARDNUMBER = info.RE11;
				item1.Note = frm.txtNote.Text;

				BLLFactory<MoneyDetail>.Instance.Insert(item1);
				
				// Setting DialogResult closes this modal form and reports success to the caller.
				this.DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				LogHelper.Error(ex);
				MessageUtil.ShowError(ex.Message);
			}
		}
		#endregion

		#region 打印账单
		private void duty_print(object sender, EventArgs e)
		{
			FrmPrintOptions frm = new FrmPrintOptions();
			frm.txtTitle.Text = string.Format("账     单 {0}({1} 号房)---{2}", Portal.gc.gAppUnit, RoomInfo.ROOMID, n43yXHCs0m.Text);
            decimal amount = Utils.stringToDecimal(txtAmount.Text);
            // The arguments are already strings, so the #,###.00 specifiers have no effect and
            // only the width-12 alignment applies. ohqX1IGOWy.Text is printed exactly as it
            // appears in the control.
            frm.txtBottom.Text =
                string.Format("押 金：{0,12:#,###.00} 付 款：{3,12:#,###.00}\r\n欠 款：{1,12:#,###.00} 优 惠：{4,12:#,###.00}", ohqX1IGOWy.Text, amount.ToString("#,###.00"), OurStringSplitter.ToCapitalization(amount), Utils.stringToDecimal(txtPay.Text).ToString("#,###.00"), Utils.stringToDecimal(t1dXAMENXb.Text).ToString("#,###.00"));
            frm.txtBottom.Text += string.Format("");
			frm.listView = H3oXg6FwUa;
			frm.ShowDialog();
		}
		#endregion

		#region 程序加载
		/// <summary>
		/// Restores the defaults used when a payment box is cleared: pay becomes 0.00 and the
		/// amount is reset from hbnXRREGi9. The note is cleared before recalculating.
		/// </summary>
		private void carriage_add()
		{
            UAwXHrP8f8.Checked = false;
			decimal dec = 0.00m;
            txtPay.Text = dec.ToString("0.00");
            txtPay.Focus();
            decimal amount = Utils.strToDecimal(hbnXRREGi9.Text);
            txtAmount.Text = amount.ToString("0.00");
            zwjX8kEbMm.Text = "";
            VsnyNMs13r(null, null);
		}

		#endregion
		#region 单选并处理事件
		/// <summary>
		/// For cash the whole amount is paid: txtAmount 350 sets txtPay to 350.00. The note is
		/// written after recalculation, so it reads "userid" plus that pay value.
		/// </summary>
		private void cbCash_changed(object sender, EventArgs e)
		{
			bool bCheck = (jn2XLPLRXN.Checked);
			if(!bCheck)
			{
				carriage_add();
				return;
			}
			KK4Xil7vRp.Checked = false;
			cb4XwW4s9N.Checked = false;
			e6vXhCNOnE.Checked = false;
			UAwXHrP8f8.Checked = false;
			decimal amount = Utils.stringToDecimal(txtAmount.Text);
			txtPay.Text = amount.ToString("0.00");
			VsnyNMs13r(null, null);
			zwjX8kEbMm.Text = string.Format("{0} {1}", Portal.gc.LoginInfo.Userid, txtPay.Text);
		}

		/// <summary>
		/// Each card or credit choice zeroes pay and amount, checks UAwXHrP8f8 and puts the
		/// checkbox caption in the note.
		/// </summary>
		private void cbNationalCreditCard_changed(object sender, EventArgs e)
		{
			bool bCheck = (e6vXhCNOnE.Checked);
			if(!bCheck)
			{
				carriage_add();
				return;
			}
			KK4Xil7vRp.Checked = false;
			cb4XwW4s9N.Checked = false;
			jn2XLPLRXN.Checked = false;
			UAwXHrP8f8.Checked = true;
			txtPay.Text = "0.00";
			txtAmount.Text = "0.00";
			zwjX8kEbMm.Text = e6vXhCNOnE.Text;
			VsnyNMs13r(null, null);
		}

		private void cbInterCredit_changed(object sender, EventArgs e)
		{
			bool bCheck = (cb4XwW4s9N.Checked);
			if(!bCheck)
			{
				carriage_add();
				return;
			}
			KK4Xil7vRp.Checked = false;
			jn2XLPLRXN.Checked = false;
			e6vXhCNOnE.Checked = false;
			UAwXHrP8f8.Checked = true;
			txtPay.Text = "0.00";
			txtAmount.Text = "0.00";
			// Of the four handlers, only this one also zeroes the t1dXAMENXb field.
			t1dXAMENXb.Text = "0.00";
			VsnyNMs13r(null, null);
			zwjX8kEbMm.Text = cb4XwW4s9N.Text;
		}

		private void cbCard_changed(object sender, EventArgs e)
		{
			bool bCheck = (KK4Xil7vRp.Checked);
            if (!bCheck)
			{
				carriage_add();
				return;
			}
			jn2XLPLRXN.Checked = false;
			cb4XwW4s9N.Checked = false;
			e6vXhCNOnE.Checked = false;
			UAwXHrP8f8.Checked = true;
			txtPay.Text = "0.00";
			txtAmount.Text = "0.00";
			VsnyNMs13r(null, null);
			zwjX8kEbMm.Text = KK4Xil7vRp.Text;
		}
		#endregion
	}
}
