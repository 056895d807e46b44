/*
 * Checks out a tea-room order on this form. Each time the payment text changes, the change shown
 * is recomputed. On confirmation the input is validated, a bill is built and saved through
 * Checkout, and then the order's consumption lines and one revenue entry are written. The payment
 * checkboxes decide the pay type name, whether the deduction held in label4.Tag counts toward
 * payment, and the wording of the revenue remark. The bill's change value is read back from
 * lblChange, so it is whatever the last edit of txtPay produced.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
using System.Collections;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmTeaCheckOut : MELNEMEX.Hotel.UI.BaseForm
    {
        private void txtPay_TextChanged(object sender, EventArgs e)
        {
            string s = "0";
            decimal pay, amount, deduction;
            // Text that is empty or made only of minus signs falls back to "0", so the change
            // label still shows a number.
            bool isFalse = txtPay.Text.TrimEnd('-').Length <= 0;
            if (!isFalse)
                s = txtPay.Text;
            pay = s.St2Dec();
            amount = txtAmount.Text.St2Dec();
            deduction = GetAmount();
            // Change is payment plus deduction minus the amount due: pay 100, deduction 20 and due
            // 110 give "10.00", and a shortfall shows as a negative value.
            lblChange.Text = (pay + deduction - amount).ToString("F2");
        }

        private string GetPayWay()
        {
            // This literal is used when none of the four boxes below is checked. Otherwise the
            // first checked box wins, in the order ckSigned, ck6, checkBox1, ckCard, so ckCash
            // never sets the pay type.
            string payway = "挂账";
            if (ckSigned.Checked == true)
                payway = ckSigned.Text;
            else if (ck6.Checked == true)
                payway = ck6.Text;
            else if (checkBox1.Checked == true)
                payway = checkBox1.Text;
            else if (ckCard.Checked == true)
                payway = ckCard.Text;
            return payway;

        }

        private decimal GetAmount()
        {
            decimal amount = Convert.ToDecimal(label4.Tag);
            // The deduction drops to 0 only when ckCash is checked together with ckSigned, ck6 or
            // checkBox1; ckCash with ckCard keeps it. Convert.ToDecimal of a null Tag gives 0.
            if ((ckSigned.Checked || ck6.Checked || checkBox1.Checked) && ckCash.Checked)
                return 0;
            return amount;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxEx.Show("您确定茶位结账吗？", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
                // A customer name is required only when ckSigned is checked.
                if (ckSigned.Checked && txtName.Text.Trim().Equals(""))
                {
                    MessageBoxEx.Show("请输入挂账单位名称");
                    txtName.Focus();
                    return;
                }
                decimal amount = txtAmount.Text.St2Dec();
                decimal pay = txtPay.Text.St2Dec();
                decimal change = GetAmount();
                // This is the same rule the change label shows: with 110 due and a deduction of
                // 20, the payment must be at least 90.
                if (pay + change < amount)
                {
                    MessageBoxEx.Show("收款不够,请重新输入收款金额");
                    txtPay.Focus();
                    return;
                }
                var bill = new TeaSuiteBillInfo();
                bill.BillNumber = label1.Text;
                bill.Amount = amount;//实付
                bill.PayType = GetPayWay();
                bill.PayMoney = Convert.ToDecimal(lblAmount.Text);
                bill.CreateDate = System.DateTime.Now;
                bill.Cashier = Portal.gc.LoginInfo.FullName;//结账人
                bill.OfferMoney = GetAmount();
                bill.Order_ID = consumeInfo.ID;//订单ID
                bill.Invoice = ckFree.Checked;
                // The change is taken from the label text and is not recomputed here.
                bill.KeepChange = lblChange.Text.St2Dec();
                bill.Cash = txtAmount.Text.St2Dec();
                bill.Note = txtRemark.Text;
                bill.Consumption = Convert.ToDecimal(label2.Tag);
                bill.CheckStatus = "已结账";
                bill.RoomNo = lblRoomCode.Text;
                bill.CustomerName = txtName.Text;
                IList<TeaConsumerListInfo> list;
                // When the pay type name equals the enum name, the goods-consumption query is used
                // instead of the ordinary consumption query.
                if (bill.PayType == CheckStatus.签账.ToString())
                {
                    //签账
                    list = BLLFactory<TeaSuite>.Instance.GetGoodsConsumption(RoomInfo.RoomNo);
                }
                else
                {
                    list = BLLFactory<TeaSuite>.Instance.GetConsumption(RoomInfo.RoomNo);
                }


                // The lines are read while the order is open and written only after Checkout has
                // saved the bill, so a failed checkout leaves no rows or stock changes for a retry
                // to write again.
                if (BLLFactory<TeaSuiteBill>.Instance.Checkout(bill, consumeInfo) == false)
                {
                    MessageBoxEx.Show("结账失败");
                    return;
                }
                else
                {
                    if (bill.PayType == CheckStatus.签账.ToString())
                    {
                        foreach (TeaConsumerListInfo item in list)
                        {
                            // The count is taken before the values are negated, so ReduceStock
                            // receives the original positive quantity. The inserted row carries
                            // the negated amount and quantity, and stock is reduced only for rows
                            // whose insert succeeded.
                            int count = Convert.ToInt32(item.Quantity);
                            item.Amount = -item.Amount;
                            item.Quantity = -item.Quantity;
                            bool isSuccess = BLLFactory<TeaConsumerList>.Instance.Insert(item);

                            if (isSuccess)
                            {
                                BLLFactory<TeaGoods>.Instance.ReduceStock(item.ItemNo, item.ItemName, count);
                            }
                        }
                    }
                    else
                    {
                        foreach (TeaConsumerListInfo item in list)
                        {
                            // For other pay types the lines are inserted unchanged.
                            BLLFactory<TeaConsumerList>.Instance.Insert(item);
                        }
                    }
                    var remark = new StringBuilder(string.Format("{0}-", ckCash.Checked ? "挂账结算" : "结算"));
                    // Income defaults to total sale minus deposit. With ckCash checked it becomes
                    // the negated label4 deduction instead, so a Tag of 50 gives -50.
                    decimal income = this.totalSale - consumeInfo.DepositMoney;
                    if (ckCash.Checked)
                    {
                        income = -1 * Convert.ToDecimal(label4.Tag);//挂账改为负的消费单

                    }
                    // The remark checks the boxes in the order checkBox1, ck6, ckCard, ckSigned,
                    // which differs from GetPayWay. With several boxes checked, the remark can
                    // therefore name a different method than bill.PayType.
                    if (checkBox1.Checked)
                    {
                        remark.Append(checkBox1.Text);
                    }
                    else if (ck6.Checked)
                    {
                        remark.Append(ck6.Text);
                    }
                    else if (ckCard.Checked)
                    {
                        remark.Append(ckCard.Text);
                    }
                    else if (ckSigned.Checked)
                    {
                        remark.Append(ckSigned.Text);
                    }
                    else
                    {
                        remark.Append("挂账");
                    }

                    // The finished remark has the shape prefix-method-customer[note].
                    remark.Append(string.Format("-{0}[{1}]", bill.CustomerName, txtRemark.Text));
                    InsertMoneyDetail(income, bill.BillNumber, remark.ToString());
                    // Setting DialogResult closes a modally shown form and reports success. An
                    // exception thrown by the line inserts after a successful Checkout goes to the
                    // catch below, and DialogResult stays unset.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and then shown to the user, and the form stays open.
                LogTextHelper.Error(ex);
                MessageBoxEx.Show(ex.Message);
            }
        }
        /// <summary>
        /// 插入营收表
        /// </summary>
        /// <param name="income">金额</param>
        /// <param name="billId">订单ID</param>
        /// <param name="remark">备注</param>
        private void InsertMoneyDetail(decimal income, string billId, string remark)
        {
            if (income == 0)    //金额为0不再生成营收记录
                return;
            TeaMoneyDetailInfo md = new TeaMoneyDetailInfo();
            md.Cash = income;
            md.CashierType = "茶位";
            md.Creator = Portal.gc.LoginInfo.FullName;
            md.PayDate = System.DateTime.Now;
            // The room number comes from consumeInfo, not from the room label that the bill uses.
            md.RoomNo = consumeInfo.RoomNo;
            md.BillNumber = billId;
            md.Note = remark;
            BLLFactory<TeaMoneyDetail>.Instance.Insert(md);
        }
    }
}
