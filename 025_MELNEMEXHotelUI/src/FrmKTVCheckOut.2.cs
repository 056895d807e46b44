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
        private void trvwBilliard_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Nodes without a KTVSuiteInfo tag, such as group nodes, are ignored.
            if (node.Tag == null) { return; }
            MELNEMEX.Hotel.Entity.KTVSuiteInfo info = node.Tag as MELNEMEX.Hotel.Entity.KTVSuiteInfo;
            if (info == null) { return; }
            this.RoomInfo = info;
            GRdY0WBWMP(info);
        }

        private void txtPay_TextChanged(object sender, EventArgs e)
        {
            decimal room = 0M, pay = 0M, coupon;
            string strPay = "0";
            // A field holding only minus signs (or nothing) counts as zero payment, so typing "-"
            // does not throw. Any other non-numeric text still makes decimal.Parse throw.
            if (txtPay.Text.Trim('-').Length > 0)
            {
                strPay = (string)txtPay.Text;
            }
            pay = decimal.Parse(strPay);
            room = decimal.Parse(txtAmount.Text);
            coupon = this.GetCouponAmount();
            // Example: pay 250, coupon 50, room 280 shows 20.00. A negative result means the
            // payment is still short.
            ub04c6JZoj.Text = (pay + coupon - room).ToString("#,##0.00");
        }

        private string GetCouponDesc()
        {
            string strDesc = "";

            // Only the first checked option in this order supplies the description. If none is
            // checked, the description is empty.
            if (this.JyJ4rvowN1.Checked)
            { strDesc = (string)JyJ4rvowN1.Text; }
            else if (this.YFO4SxIWWB.Checked)
            {
                strDesc = (string)YFO4SxIWWB.Text;
            }
            else if (this.t6L4ugDowx.Checked)
            {
                strDesc = (string)t6L4ugDowx.Text;
            }
            else if (this.VvN4GrRgrc.Checked)
            {
                strDesc = (string)VvN4GrRgrc.Text;
            }

            return strDesc;
        }

        private decimal GetCouponAmount()
        {
            decimal num2 = Convert.ToDecimal(this.Lec4OUTd0v.Tag);
            // When rt547F8RDa is checked together with one of the first three options, the coupon
            // is not counted. VvN4GrRgrc keeps its coupon in that case.
            if ((this.JyJ4rvowN1.Checked || this.YFO4SxIWWB.Checked || this.t6L4ugDowx.Checked) && this.rt547F8RDa.Checked)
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
                    // A name is required only when JyJ4rvowN1 is checked.
                    if (this.JyJ4rvowN1.Checked && txtName.Text.Trim() == "")
                    {
                        BaseForm.MessageBoxShow("?ヘ??笘??");
                        txtName.Focus();
                        return;
                    }

                    decimal room = decimal.Parse(txtAmount.Text);
                    decimal pay = decimal.Parse(txtPay.Text);
                    decimal coupon = this.GetCouponAmount();

                    // Coupon counts toward the payment, so the bill passes when payment plus
                    // coupon covers the room amount exactly. Example: room 300, pay 250, coupon 50
                    // passes; pay 249 fails.
                    if (pay + coupon < room)
                    {
                        BaseForm.MessageBoxShow("???????????????");
                        txtPay.Focus();
                        return;
                    }
                    KTVSuiteBillInfo info = new KTVSuiteBillInfo();
                    info.bill_code = NFB49YBqkv.Text;
                    info.room_amount = room;
                    info.coupon_desc = this.GetCouponDesc();
                    info.pay_money = Convert.ToDecimal(nSfYILBIbn.Tag);
                    info.create_time = DateTime.Now;
                    info.create_user_id = Portal.gc.LoginInfo.UserInfo.EmployeeName;
                    info.discount = this.GetCouponAmount();
                    info.member_id = Ou2YZNROF9.member_info_id;
                    info.is_discount = Xp346KxSoo.Checked;
                    // Change is read back from the label text that txtPay_TextChanged formatted
                    // with "#,##0.00". decimal.Parse accepts the thousands separator there under
                    // the current culture.
                    info.change_amount = decimal.Parse(ub04c6JZoj.Text);
                    info.op_desc = YIP4bkt9K1.Text;
                    info.consume_amount = Convert.ToDecimal(dFP4TBvgh0.Tag);
                    info.wipe_cater_amount = decimal.Parse(txtAmount.Text);
                    info.print_memo = "";
                    info.pay_type = FW8YzZlSCY.Text;
                    info.client_id = txtName.Text;
                    if (info.pay_type == CheckStatus.Credit.ToString())
                    {
                        List<KTVConsumerListInfo> list = BLLFactory<KTVSuite>.Instance.GetGoodsConsumption(RoomInfo.Id);
                        foreach (KTVConsumerListInfo cInfo in list)
                        {
                            int goodscount = Convert.ToInt32(cInfo.GoodsCount);
                            cInfo.TotalMoney = decimal.Negate(cInfo.TotalMoney);
                            // Quantity and money are negated before insert, so a credit writes
                            // reversing consumption rows. The original positive count is kept in
                            // goodscount for the stock update.
                            cInfo.GoodsCount = -cInfo.GoodsCount;
                            // If the reversing row fails to insert, stock for that item is left
                            // unchanged and the loop moves on to the next item.
                            if (!BLLFactory<KTVConsumerList>.Instance.Insert(cInfo))
                            {
                                continue;
                            }
                            BLLFactory<KTVGoods>.Instance.UpdateGoodsCount(cInfo.GoodsId, cInfo.GoodsRemainCount, goodscount);
                        }
                    }
                    else
                    {
                        List<KTVConsumerListInfo> list = BLLFactory<KTVSuite>.Instance.GetConsumption(RoomInfo.Id);
                        foreach (KTVConsumerListInfo cInfo in list)
                        {
                            BLLFactory<KTVConsumerList>.Instance.Insert(cInfo);
                        }
                    }

                    // Consumption rows are written before the bill. If the bill insert fails here,
                    // those rows stay saved and no money movement is recorded.
                    bool result = BLLFactory<KTVSuiteBill>.Instance.Insert(info, Ou2YZNROF9);
                    if (!result)
                    {
                        MessageBoxShow("????");

                        return;
                    }
                    string op_log = "??????" + (rt547F8RDa.Checked ? "KTV" : "");
                    decimal profit = this.EG9YX3gUtM + this.Ou2YZNROF9.consume_amount;
                    // With rt547F8RDa checked, the recorded amount is the negated value in
                    // Lec4OUTd0v.Tag, which replaces the profit computed on the line above.
                    if (rt547F8RDa.Checked)
                    {
                        profit = -1 * Convert.ToDecimal(this.Lec4OUTd0v.Tag);
                    }
                    // The log suffix is checked in a different order from GetCouponDesc, so the
                    // text logged can differ from the saved coupon_desc if several options are
                    // checked.
                    if (t6L4ugDowx.Checked)
                    {
                        op_log = op_log + t6L4ugDowx.Text;
                    }
                    else
                        if (YFO4SxIWWB.Checked)
                    {
                        op_log = op_log + YFO4SxIWWB.Text;
                    }
                    else if (VvN4GrRgrc.Checked)
                    {
                        op_log = op_log + VvN4GrRgrc.Text;
                    }
                    else if (JyJ4rvowN1.Checked)
                    {
                        op_log = op_log + JyJ4rvowN1.Text;
                    }
                    else
                    {
                        op_log = op_log + " ???";
                    }
                    op_log = op_log + " ?づ??:" + info.bill_code + YIP4bkt9K1.Text;
                    InsertMoneyDetail(profit, info.pay_type, op_log);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError(ex.Message);
            }
        }

        private void InsertMoneyDetail(decimal profit, string paytype, string op_log)
        {
            KTVMoneyDetailInfo info = null;

            // A zero amount writes no money-detail row.
            if (profit != 0)
            {
                info = new KTVMoneyDetailInfo();
                info.money_type = "KTV";
                info.op_desc = op_log;
                info.bill_code = Ou2YZNROF9.order_code;
                info.owner_id = Ou2YZNROF9.owner_id;
                info.pay_type = paytype;
                info.money_amount = profit;
                info.money_process = 0;
                info.create_user_id = Portal.gc.LoginInfo.UserInfo.EmployeeName;
                info.create_time = DateTime.Now;
                BLLFactory<KTVMoneyDetail>.Instance.Insert(info);
            }
        }
    }
}
