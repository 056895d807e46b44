/*
 * Runs the KTV room check-out form. Selecting a suite node loads that room. Typing a payment
 * recomputes the change shown in label39. The check-out button validates the payment, saves a bill
 * through the business layer, writes the room's consumption rows and records one money-detail
 * entry. The coupon helpers read the same checkboxes as the check-out click, and the click parses
 * label39's text back as KeepChange, so txtPay_TextChanged must have run first. RoomInfo, Order,
 * Amount and the Tag values of several labels are state shared with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GCI.VSP.Framework.Taxi.Settings;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmKTVCheckOut : BaseForm
    {
        /// <summary>
        /// Nodes whose Tag is null or not a KTVSuiteInfo are ignored and leave RoomInfo unchanged.
        /// Otherwise RoomInfo is set before the refresh, and check-out later reads the consumption
        /// for RoomInfo.RoomNo.
        /// </summary>
        private void trvwBilliard_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            if (node.Tag == null) { return; }
            MELNEMEX.Hotel.Entity.KTVSuiteInfo info = node.Tag as MELNEMEX.Hotel.Entity.KTVSuiteInfo;
            if (info == null) { return; }
            this.RoomInfo = info;
            RefreshRoomInfo(info);
        }

        /// <summary>
        /// The result is the change due, and it goes negative when the payment is short. For
        /// example, pay 500, coupon 50 and room 520 show 30.00.
        /// </summary>
        private void txtPay_TextChanged(object sender, EventArgs e)
        {
            decimal room = 0M, pay = 0M, coupon;
            string strPay = "0";
            // A field holding only minus signs (or nothing) counts as zero payment, so typing "-"
            // does not throw. Any other non-numeric text also counts as zero payment.
            if (txtPay.Text.Trim('-').Length > 0)
            {
                strPay = txtPay.Text;
            }
            // If parsing fails, TryParse leaves pay at zero.
            decimal.TryParse(strPay, out pay);
            room = decimal.Parse(txtAmount.Text);
            coupon = this.GetCouponAmount();
            label39.Text = (pay + coupon - room).ToString("#,##0.00");
        }

        /// <summary>
        /// Returns the text of the first checked option in the order point, bill, card, free, or an
        /// empty string if none is checked. The check-out stores this as the bill's PayType.
        /// </summary>
        private string GetCouponDesc()
        {
            string strDesc = "";

            if (this.chkPoint.Checked)
            { strDesc = chkPoint.Text; }
            else if (this.chkBill.Checked)
            {
                strDesc = chkBill.Text;
            }
            else if (this.chkMSCard.Checked)
            {
                strDesc = chkMSCard.Text;
            }
            else if (this.chkFree.Checked)
            {
                strDesc = chkFree.Text;
            }

            return strDesc;
        }

        private decimal GetCouponAmount()
        {
            // Convert.ToDecimal turns a null Tag into zero. For example, with Tag 50 and both
            // chkBill and chkCash checked, the method returns 0.
            decimal num2 = Convert.ToDecimal(this.label29.Tag);
            // When chkCash is checked together with one of the first three options, the coupon
            // is not counted. chkFree keeps its coupon in that case.
            if ((this.chkPoint.Checked || this.chkBill.Checked || this.chkMSCard.Checked) && this.chkCash.Checked)
            {
                num2 = 0M;
            }
            return num2;
        }

        private void cmdCheckOut_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("KTV?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A name is required only when chkPoint is checked.
                    if (this.chkPoint.Checked && txtName.Text.Trim() == "")
                    {
                        BaseForm.MessageBoxShow("?ヘ??笘??");
                        txtName.Focus();
                        return;
                    }

                    decimal room = decimal.Parse(txtAmount.Text);
                    // Unlike the TextChanged handler, this parse throws on non-numeric text, and
                    // the outer catch reports the error.
                    decimal pay = decimal.Parse(txtPay.Text);
                    decimal coupon = this.GetCouponAmount();

                    // For example, room 520, pay 450 and coupon 50 give 500, which is below 520,
                    // so check-out is refused.
                    if (pay + coupon < room)
                    {
                        BaseForm.MessageBoxShow("???????????????");
                        txtPay.Focus();
                        return;
                    }
                    KTVSuiteBillInfo info = new KTVSuiteBillInfo();
                    info.BillNumber = label22.Text;
                    info.Amount = room;
                    info.PayType = this.GetCouponDesc();
                    info.PayMoney = Convert.ToDecimal(label31.Tag);
                    info.CreateDate = DateTime.Now;
                    info.Cashier = Portal.gc.LoginInfo.FullName;
                    info.OfferMoney = this.GetCouponAmount();
                    info.Deposit = Order.DepositMoney;
                    info.Invoice = chkInvoice.Checked;
                    // Parses the "#,##0.00" text written by txtPay_TextChanged. decimal.Parse's
                    // default number style accepts the group separators.
                    info.KeepChange = decimal.Parse(label39.Text);
                    info.Note = label43.Text;
                    info.Consumption = Convert.ToDecimal(label27.Tag);
                    info.Cash = decimal.Parse(txtAmount.Text);
                    info.CheckStatus = cmbCheckStatus.Text;
                    info.CustomerName = txtName.Text;
                    List<KTVConsumerListInfo> list;
                    // The status text selects the list: Credit reads only goods consumption, and
                    // any other status reads the full consumption for the room.
                    if (info.CheckStatus == CheckStatus.Credit.ToString())
                    {
                        list = BLLFactory<KTVSuite>.Instance.GetGoodsConsumption(RoomInfo.RoomNo);
                    }
                    else
                    {
                        list = BLLFactory<KTVSuite>.Instance.GetConsumption(RoomInfo.RoomNo);
                    }

                    // The consumption rows are read while the order is open and written only after
                    // the bill is saved, so a failed check-out leaves no rows or stock changes for a
                    // retry to write again.
                    bool result = BLLFactory<KTVSuiteBill>.Instance.CheckOutRoom(info, Order);
                    if (!result)
                    {
                        MessageBoxShow("????");

                        return;
                    }
                    if (info.CheckStatus == CheckStatus.Credit.ToString())
                    {
                        // Each credit row is inserted again with negated amount and quantity.
                        // goodscount is captured before negation, so stock is updated by the
                        // original quantity. For example, Quantity 3 and Amount 60 insert a row
                        // with -3 and -60, and UpdateStock receives 3. If the insert fails, the
                        // stock update for that row is skipped.
                        foreach (KTVConsumerListInfo cInfo in list)
                        {
                            int goodscount = Convert.ToInt32(cInfo.Quantity);
                            cInfo.Amount = decimal.Negate(cInfo.Amount);
                            cInfo.Quantity = -cInfo.Quantity;
                            if (!BLLFactory<KTVConsumerList>.Instance.Insert(cInfo))
                            {
                                continue;
                            }
                            BLLFactory<KTVGoods>.Instance.UpdateStock(cInfo.ItemNo, cInfo.ItemName, goodscount);
                        }
                    }
                    else
                    {
                        foreach (KTVConsumerListInfo cInfo in list)
                        {
                            // The result of each insert is not checked here.
                            BLLFactory<KTVConsumerList>.Instance.Insert(cInfo);
                        }
                    }
                    string op_log = "??????" + (chkCash.Checked ? "KTV" : "");
                    // For example, Amount 520 and deposit 200 give a profit of 320.
                    decimal profit = this.Amount - this.Order.DepositMoney;
                    // With chkCash checked, the recorded amount is the negated value in
                    // label29.Tag, which replaces the profit computed on the line above.
                    if (chkCash.Checked)
                    {
                        profit = -1 * Convert.ToDecimal(this.label29.Tag);
                    }
                    // These checks run in the order card, bill, free, point, while GetCouponDesc
                    // checks point, bill, card, free. When several options are checked, the log
                    // text and PayType can therefore name different options.
                    if (chkMSCard.Checked)
                    {
                        op_log = op_log + chkMSCard.Text;
                    }
                    else
                        if (chkBill.Checked)
                    {
                        op_log = op_log + chkBill.Text;
                    }
                    else if (chkFree.Checked)
                    {
                        op_log = op_log + chkFree.Text;
                    }
                    else if (chkPoint.Checked)
                    {
                        op_log = op_log + chkPoint.Text;
                    }
                    else
                    {
                        op_log = op_log + " ???";
                    }
                    op_log = op_log + " ?づ??:" + info.BillNumber + label43.Text;
                    // No money-detail row is written when profit is zero.
                    InsertMoneyDetail(profit, info.PayType, op_log);
                    // DialogResult is set only on this success path, so every early return and
                    // every exception keeps the form open.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure or an error from the business layer,
                // lands here. Rows already inserted before the error stay in place.
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Builds one money-detail row for the current Order's room and customer with cashier type
        /// KTV and Customer_ID 0. Negative amounts are written as given, while a zero amount writes
        /// nothing.
        /// </summary>
        private void InsertMoneyDetail(decimal profit, string paytype, string op_log)
        {
            KTVMoneyDetailInfo info = null;

            if (profit != 0)
            {
                info = new KTVMoneyDetailInfo();
                info.CashierType = "KTV";
                info.Note = op_log;
                info.RoomNo = Order.RoomNo;
                info.CustomerName = Order.CustomerName;
                info.PayType = paytype;
                info.Cash = profit;
                info.Customer_ID = 0;
                info.Creator = Portal.gc.LoginInfo.FullName;
                info.PayDate = DateTime.Now;
                BLLFactory<KTVMoneyDetail>.Instance.Insert(info);
            }
        }
    }
}
