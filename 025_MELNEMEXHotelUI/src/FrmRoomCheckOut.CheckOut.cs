using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 清房对话框
    /// </summary>
    public partial class FrmRoomCheckOut : BaseForm
    {
        #region Event

        private void txtPay_KeyUp(object sender, EventArgs e)
        {
            string pay = "0";
            // Stripping '-' keeps an empty box or a lone "-" at "0" while typing, so the
            // conversion gets a number. Other non-numeric text is treated as 0.
            if (txtPay.Text.Trim('-').Length > 0) pay = txtPay.Text;
            decimal dPay;
            if (!decimal.TryParse(pay, out dPay)) dPay = 0;
            decimal dAmount = Convert.ToDecimal(txtAmount.Text);
            decimal dBalance = GetConsumptionTypeRate();
            // Change due is payment plus the balance from GetConsumptionTypeRate minus the amount.
            // For example, paying 300 with a balance of 200 against 450 shows 50.00, and a
            // negative value means money is still owed.
            textBox1.Text = (dPay + dBalance - dAmount).ToString("F2");
        }

        private string GetConsumptionType()
        {
            // This is the fallback text when no payment option is checked.
            string payType = "其他";
            if (chkIsMem.Checked) payType = chkIsMem.Text;
            else if (chkPhone.Checked) payType = chkPhone.Text;
            else if (checkBox3.Checked) payType = checkBox3.Text;
            else if (checkBox4.Checked) payType = checkBox4.Text;

            return payType;
        }

        /// <summary>
        ///获取付款方式对应的值
        /// </summary>
        private decimal GetConsumptionTypeRate()
        {
            decimal rate = Convert.ToDecimal(labDeposit.Tag);
            // checkBox4 is left out on purpose, so only the other three methods can zero the
            // balance when checkBox5 is checked.
            bool isOn = chkIsMem.Checked || chkPhone.Checked || checkBox3.Checked;
            if (isOn && checkBox5.Checked) rate = 0;

            return rate;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (!UIHelper.ShowConfirmYesNo("确定要执行退房操作吗？")) return;

                // A name is required only when chkIsMem is the method, because that method takes
                // the name from txtName.
                if (chkIsMem.Checked && txtName.Text.Trim() == "")
                {
                    UIHelper.ShowMessage("房客姓名不能为空!");
                    UIHelper.SelectAllText(txtName);
                    return;
                }

                //按消费总额计算
                decimal amount = Convert.ToDecimal(txtAmount.Text);
                decimal pay = Convert.ToDecimal(txtPay.Text);
                decimal dBalance = GetConsumptionTypeRate();

                // The payment shortfall is rejected unless the bill is put on account, signed for or
                // waived (chkIsMem, chkPhone, checkBox3); a card payment (checkBox4) must cover it too.
                if (pay + dBalance < amount && !checkBox3.Checked && !chkPhone.Checked && !chkIsMem.Checked)
                {
                    UIHelper.ShowMessage("实付金额不能小于应付金额!");
                    UIHelper.SelectAllText(txtPay);
                    return;
                }

                //客户信息
                RoomBillInfo billInfo = new RoomBillInfo();
                billInfo.RoomId = labroomNumber.Text;
                billInfo.Amount = amount;
                billInfo.PayType = GetConsumptionType();
                billInfo.Paid = Convert.ToDecimal(labHasPay.Tag);
                billInfo.CheckOutDate = DateTime.Now;
                billInfo.OperatorName = Portal.gc.LoginInfo.FullName;
                billInfo.CustomerName = chkIsMem.Checked ? txtName.Text : labCustometName.Text;
                billInfo.Discount = GetConsumptionTypeRate();
                billInfo.IsOrder = orderInfo.IsPreOrder;
                billInfo.NoChange = chkIsRemark.Checked;
                billInfo.Change = Convert.ToDecimal(textBox1.Text);
                billInfo.BillNo = labBillNo.Text;
                billInfo.Deposit = Convert.ToDecimal(labDeposit.Tag);
                billInfo.Payback = Convert.ToDecimal(txtAmount.Text);
                billInfo.Status = "退房";
                billInfo.Remark = labRemark.Text;
                // Every open order of the room's group is settled with it.
                List<OrderInfo> settled = BLLFactory<Order>.Instance.GetRelatedOrders(RoomInfo.RoomNo);
                List<ConsumerListInfo> stays = new List<ConsumerListInfo>();
                // Goods are reversed only when the payment method's text equals the name of
                // CheckStatus.Quit. Any other text records the room consumption as it is.
                if (billInfo.PayType == CheckStatus.Quit.ToString())
                {
                    List<ConsumerListInfo> consumer = BLLFactory<Room>.Instance.GetGoodsConsumption(RoomInfo.RoomNo);

                    foreach (ConsumerListInfo item in consumer)
                    {
                        // Take the quantity before negating it, so Goods.Out gets the original
                        // positive count.
                        int quantity = Convert.ToInt32(item.Quantity);
                        item.Amount = -item.Amount;
                        item.Quantity = -item.Quantity;

                        //添加消费到账本中
                        bool opResult = BLLFactory<ConsumerList>.Instance.Insert(item);
                        // Stock moves only for lines that were written, so a failed insert leaves
                        // the goods unchanged.
                        if (!opResult) continue;

                        BLLFactory<Goods>.Instance.Out(item.ItemNo, item.ItemName, quantity);
                    }
                }
                else
                {
                    // The stay of each order the check-out settles is billed; it is read while the
                    // orders are open and written once the bill is saved.
                    foreach (OrderInfo related in settled)
                    {
                       List<ConsumerListInfo> consumer = BLLFactory<Room>.Instance.GetRoomConsumption(related.RoomNo);
                       foreach (ConsumerListInfo item in consumer)
                       {
                           stays.Add(item);
                       }
                    }
                }
                List<string> pcid = new List<string>();
                foreach (OrderInfo related in settled)
                {
                    pcid.Add(related.ID.ToString());
                }

                //保存
                bool ok = BLLFactory<RoomBill>.Instance.CheckOutRoom(billInfo, orderInfo, pcid);
                if (!ok)
                {
                    UIHelper.ShowMessage("操作失败,请重试!");
                    return;
                }
                // Written only after the save, so a failed save leaves no stay behind for a retry to
                // write again.
                foreach (ConsumerListInfo item in stays)
                {
                    BLLFactory<ConsumerList>.Instance.Insert(item);
                }

                string printerName = checkBox5.Checked ? "InitCheckOutPrinter" : "CheckOutPrinter";

                // The logged total is the outstanding amount minus what was already paid. When
                // checkBox5 is checked it becomes the negative of the labDeposit tag instead.
                decimal total = ConsumerTotal - Convert.ToDecimal(labDeposit.Tag);
                if (checkBox5.Checked)
                {
                    total = -1 * Convert.ToDecimal(labDeposit.Tag);
                }

                string content = "CheckOut" + printerName;
                if (checkBox3.Checked) content = content + checkBox3.Text;
                else if (chkPhone.Checked) content = content + chkPhone.Text;
                else if (checkBox4.Checked) content = content + checkBox4.Text;
                else if (chkIsMem.Checked) content = content + chkIsMem.Text;
                else content = content + "0";
                // The remark has the form "CheckOut" + printer + method, then "|amount|bill
                // number".
                content = content + string.Format("|{0}|{1}", billInfo.Amount, labBillNo.Text);
                SaveLog(total, billInfo.RoomId, content);

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Conversion errors from the text boxes also end up here, and no bill is saved in
                // that case.
                LogTextHelper.Error(ex);
                UIHelper.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        ///保存日志
        /// </summary>
        private void SaveLog(decimal total, string roomInfo, string str)
        {
            // A zero total writes no money record.
            if (total == 0) return;

            MoneyDetailInfo info = new MoneyDetailInfo();
            info.Amount = total;
            info.ActType = "003";
            info.Opertor = Portal.gc.LoginInfo.FullName;
            info.AddDate = DateTime.Now;
            info.CustomerName = orderInfo.CustomerName;
            info.OrderNo = orderInfo.OrderNo;
            info.SourceOpertor = orderInfo.Createor;
            info.RoomNo = roomInfo;
            info.Remark = str;
            BLLFactory<MoneyDetail>.Instance.Insert(info);
        }

        #endregion

    }
}
