/*
 * Handles the free-of-charge, discount, print and customer-lookup actions of the tea checkout
 * form. Checking the free box forces cash with zero pay and amount, then reuses the pay-changed
 * handler to refresh the totals; unchecking it hands back to ResetPayment. The discount dialog's
 * rate is applied to each consumption line that carries a TeaConsumerListInfo tag, each line is
 * saved through the business layer, and ShowRoomInfo runs afterwards. The OK button gathers header
 * fields, list rows and payment figures into one tagged text and passes it to the shared portal
 * event.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;


namespace MELNEMEX.Hotel.UI
{
    public partial class FrmTeaCheckOut : BaseForm
    {
        /// <summary>
        /// Checking the box clears the card, signed and ck6 options and selects cash, so a free
        /// order is settled as cash with nothing paid.
        /// </summary>
        void ckFree_CheckedChanged(object sender, EventArgs e)
        {
            if (!ckFree.Checked)
            {
                ResetPayment();
                return;
            }

            ck6.Checked = false;
            ckCard.Checked = false;
            ckSigned.Checked = false;
            ckCash.Checked = true;

            // Pay and amount are zeroed before the refresh, so the totals are recomputed from
            // zero rather than from earlier figures, and printing or settling reads a number.
            txtPay.Text = "0.00";
            txtAmount.Text = "0.00";
            txtPay_TextChanged(null, null);

            // The payment note shows the free box's own caption.
            lblPayNote.Text = ckFree.Text;
        }

        /// <summary>
        /// Builds the print text as tag pairs and raises it through Portal.gc.RaiseMisEvent;
        /// nothing is saved to storage here.
        /// </summary>
        void BtnOK_Click(object sender, EventArgs e)
        {
            if (lvAddShopping.Items.Count == 0)
            {
                MessageBox.Show("");
                return;
            }

            StringBuilder builder = new StringBuilder();

            builder.AppendFormat("<UNIT>{0}</UNIT>", Portal.gc.gAppUnit);
            builder.AppendFormat("");
            builder.AppendFormat("", label1.Text);

            builder.AppendFormat("<NAME>{0}</NAME>", txtName.Text);
            builder.AppendFormat("<ROOM>{0}</ROOM>", RoomInfo.RoomNo);

            builder.AppendFormat("<DrUserId>{0}</DrUserId>", Portal.gc.LoginInfo.ID);
            builder.AppendFormat("");

            // Each row reads subitems 1, 2, 6 and 7, so every row must have at least eight columns
            // or the indexer throws.
            for (int count = 0; count < lvAddShopping.Items.Count; count++)
            {
                ListViewItem item = lvAddShopping.Items[count];

                string itemName = item.SubItems[1].Text;
                if (itemName == "")
                {
                    itemName = "";
                }

                builder.AppendFormat("", itemName);
                builder.AppendFormat("", item.SubItems[2].Text);
                builder.AppendFormat("", item.SubItems[6].Text);
                builder.AppendFormat("", item.SubItems[7].Text);
            }

            builder.AppendFormat("");

            builder.AppendFormat("", NumConvert.ToDouble(txtDiscounts.Text).ToString(""));
            builder.AppendFormat("<AMOUNT>{0}</AMOUNT>", NumConvert.ToDouble(txtAmount.Text).ToString("0.00"));
            builder.AppendFormat("", txtAmount.Text);
            builder.AppendFormat("<PAY>{0}</PAY>", NumConvert.ToDouble(txtPay.Text).ToString("0.00"));
            builder.AppendFormat("", NumConvert.ToDouble(lblChange.Text).ToString(""));

            builder.AppendFormat("");

            Portal.gc.RaiseMisEvent(builder.ToString());
        }

        #region 打折处理

        /// <summary>
        /// Shows FrmDiscount and stops without changing anything unless the dialog returns OK.
        /// </summary>
        void ProcessDiscount(object sender, EventArgs e)
        {
            FrmDiscount frm = new FrmDiscount();

            //弹出修改折扣的窗口
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            //遍历点餐单，记录打折信息
            double rate = NumConvert.ToDouble(frm.txtDiscountRate.Text);

            foreach (ListViewItem item in this.lvAddShopping.Items)
            {
                TeaConsumerListInfo aaa = item.Tag as TeaConsumerListInfo;
                if (aaa == null)
                {
                    continue;
                }

                if (aaa.ItemName == "")
                {
                    continue;
                }

                #region 修改消费记录
                aaa.Discount = Convert.ToDecimal(rate);
                // The rate is a multiplier: with a rate of 0.8, a price of 30 and a quantity of 2,
                // DiscountPrice becomes 24 and Amount 48.
                aaa.DiscountPrice = aaa.Price * Convert.ToDecimal(rate);
                aaa.Amount = aaa.DiscountPrice * Convert.ToDecimal(aaa.Quantity);
                // Each line is written back by its ID at once, before the history step, so if a
                // later line fails, earlier lines stay updated.
                BLLFactory<MELNEMEX.Hotel.BLL.TeaConsumerList>.Instance.Update(aaa, aaa.ID.ToString());
                #endregion

                // The discount history is written only for items whose ID is 0.
                if (aaa.ItemName != "" && aaa.ID == 0)
                {
                    SaveTempDiscount(aaa, rate);
                }
                else if (aaa.ItemName != "" && aaa.ID == 0)
                {
                    SaveTempDiscount(aaa, rate);
                }
            }

            // ShowRoomInfo runs once, after every line has been processed, with the current
            // RoomInfo.
            ShowRoomInfo(RoomInfo);
        }

        /// <summary>
        /// Looks up the row whose PriceID is the item's ItemNo and whose RoomNo matches; if one is
        /// found only its rate is replaced, otherwise a new row is inserted.
        /// </summary>
        private void SaveTempDiscount(TeaConsumerListInfo aaa, double rate)
        {
            #region 查找现有记录

            MELNEMEX.Hotel.Entity.RoomTempDiscountInfo current = BLLFactory<MELNEMEX.Hotel.BLL.RoomTempDiscount>.Instance.FindSingle("PriceID=@0 and RoomNo=@1", aaa.ItemNo, aaa.RoomNo);
            if (current != null)
            {
                current.DiscountRate = rate;
                BLLFactory<MELNEMEX.Hotel.BLL.RoomTempDiscount>.Instance.Update(current, current.ID.ToString());
            }
            else
            {
                #region 记录折扣历史

                MELNEMEX.Hotel.Entity.RoomTempDiscountInfo tdInfo = new RoomTempDiscountInfo();
                tdInfo.DiscountRate = rate;
                tdInfo.RoomNo = aaa.RoomNo;
                tdInfo.Remark = Portal.gc.gAppUnit;
                // The creation date is the consumption line's BeginTime, not the current time, and
                // Remark holds the application unit.
                tdInfo.CreateDate = aaa.BeginTime;
                tdInfo.PriceID = aaa.ItemNo;
                BLLFactory<MELNEMEX.Hotel.BLL.RoomTempDiscount>.Instance.Insert(tdInfo);

                #endregion
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Passes null sender and args, which ProcessDiscount reads neither of.
        /// </summary>
        void btnDiscount_Click(object sender, EventArgs e)
        {
            ProcessDiscount(null, null);
        }

        void Amount_Changed(object sender, EventArgs e)
        {
            // Any amount change recomputes payment through the same handler as a pay edit.
            txtPay_TextChanged(null, null);
        }

        /// <summary>
        /// Fills only the name box; a null or empty ID, or a customer not found, leaves it
        /// unchanged.
        /// </summary>
        private void fillCurrentCustomer(string customerID)
        {
            if (string.IsNullOrEmpty(customerID))
            {
                return;
            }

            MELNEMEX.Hotel.Entity.CustomerInfo info = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.Customer>.Instance.FindByID(customerID);
            if (info == null)
            {
                return;
            }

            txtName.Text = info.Name;
        }

        //检索
        void btnCustomerSelect_Click(object sender, EventArgs e)
        {
            // The current name is the search's starting text, and a result is used only on OK with
            // a non-empty SelectedID.
            FrmCustomerSearch frm = new FrmCustomerSearch();
            frm.txtName.Text = txtName.Text;
            if (frm.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(frm.SelectedID))
            {
                fillCurrentCustomer(frm.SelectedID);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only when disposing, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
