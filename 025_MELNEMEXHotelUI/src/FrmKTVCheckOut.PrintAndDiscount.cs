/*
 * Handles the payment and discount side of a KTV room checkout form: marking a bill free, building
 * bill text, applying a discount rate to listed items, and filling in a customer name. PrintBill
 * walks listView1 and reads the Tag values of sub-items 1, 2, 6 and 7, then appends totals taken
 * from labels and text boxes. SetDiscount rewrites the listed KTVConsumerListInfo rows through the
 * BLL, may insert or update a RoomTempDiscount record, and then calls RefreshRoomInfo so the form
 * shows the stored values. The customer search fills txtName only when its dialog returns OK with
 * a non-empty id.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmKTVCheckOut : BaseForm
    {
        /// <summary>
        /// Handles the free-bill checkbox. Checking it forces one option on and three off and
        /// zeroes both money boxes; unchecking hands the reset to ResetPayment.
        /// </summary>
        private void cb_paid_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.chkFree.Checked)
            {
                this.ResetPayment();
                return;
            }

            this.chkPoint.Checked = false;
            this.chkMSCard.Checked = false;
            this.chkBill.Checked = false;
            this.chkCash.Checked = true;
            this.txtPay.Text = "0.00";
            this.txtAmount.Text = "0.00";
            // Runs the same routine as btnCalculate_Click after the boxes are zeroed, so totals
            // are rebuilt from the new state rather than the old amounts.
            this.txtPay_TextChanged(null, null);
            this.label43.Text = this.chkFree.Text;
        }

        private void PrintBill(object sender, EventArgs e)
        {
            // An empty list stops here with a message, so no bill text is built for a room with no
            // consumption.
            if (this.listView1.Items.Count == 0)
            {
                MessageBox.Show("㶳氭馻扙昹氼ᥪ혫轕");
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("搩漿汏灨扆湋", Portal.gc.gAppUnit);
            sb.AppendFormat("噴渎㔷楻搹敁敒尫昹敢㙣搰漿㠷");
            sb.AppendFormat("攟昨敚ㄱ楍似摣敍敟\x18㎡牶漸", this.label22.Text);
            sb.AppendFormat("攟昨敚ㄱ楍似摣敍敟", this.txtName.Text);
            sb.AppendFormat("攟昨敚ㄱ楍䘯輼\x06㸳敚尤㙣㰡歀漴汰漳㰡底", this.RoomInfo.RoomNo);
            sb.AppendFormat("\x18㔨", DateTime.Now);
            sb.AppendFormat("㔏畑浓㳜");

            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                // Each row needs at least eight sub-items, because index 7 is read below; a
                // shorter row throws ArgumentOutOfRangeException.
                ListViewItem item = (ListViewItem)this.listView1.Items[i];
                string itemName = (string)item.SubItems[1].Tag;
                // One specific item name is swapped for another label before it is printed; every
                // other name prints as it is stored.
                if (itemName == "㗱敮")
                {
                    itemName = "㕸潬漦";
                }
                // AppendFormat writes a null Tag as empty text, so a missing value leaves a blank
                // rather than throwing.
                sb.AppendFormat("戏昨漼㤻\x1e橠睩㙦", itemName);
                sb.AppendFormat("㖭氱墳〵ł", item.SubItems[2].Tag);
                sb.AppendFormat("砎㔍〵\x1dȡ䑅", item.SubItems[6].Tag);
                sb.AppendFormat("㺠漰歷ㄱ浱灣䙽녍倫ẵ쁿⤡漱歍㿰昿", item.SubItems[7].Tag);
            }

            sb.AppendFormat("\x1d㖭氱墳㔨㓪睡敵摬噷敚㶡歌獹打汦」");
            sb.AppendFormat("攟捬義岫", Convert.ToDecimal(this.label31.Tag).ToString(""));
            // Convert.ToDecimal throws on an empty or non-numeric box; the free-bill handler
            // leaves txtAmount and txtPay at 0.00.
            sb.AppendFormat("攟潜歷ㆱ널", Convert.ToDecimal(this.txtAmount.Text).ToString("嗬范捤\x16㐫椥"));
            sb.AppendFormat("㢭", Convert.ToDecimal(this.txtAmount.Text));
            sb.AppendFormat("⑱楨晝\x07㺯榠灳膴敓敒\x16尨飁\x06佱楻捩", Convert.ToDecimal(this.txtPay.Text).ToString("䝬寔楤\x12㑯"));
            sb.AppendFormat("攟漫歷㐵㜍", Convert.ToDecimal(this.label39.Text).ToString("㠬气\x165过㔥"));
            sb.AppendFormat("㣶畑\x0e浐は");
            // The finished text is not printed here. It is handed to Portal.gc.SetRecentInfo as
            // one string.
            Portal.gc.SetRecentInfo(sb.ToString());
        }

        private void SetDiscount(object sender, EventArgs e)
        {
            // Nothing changes unless the dialog returns OK, so cancelling leaves every row and
            // record untouched.
            FrmDiscount dlg = new FrmDiscount();
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            foreach (ListViewItem item in this.listView1.Items)
            {
                // Rows whose Tag is not a KTVConsumerListInfo are skipped, and so are rows of the
                // item type checked next, which keep their current price.
                KTVConsumerListInfo info = item.Tag as KTVConsumerListInfo;
                if (info == null)
                {
                    continue;
                }
                if (info.ItemType == "静捩潠〲せ")
                {
                    continue;
                }

                // The same text is parsed on every pass. A non-numeric rate therefore throws at
                // the first row that is not skipped, before any Update runs.
                double discount = Convert.ToDouble(dlg.txtDiscountRate.Text);
                info.Discount = (decimal)discount;
                // For example, Price 50 at rate 0.8 gives a DiscountPrice of 40, and a Quantity of
                // 3 then gives an Amount of 120. The amount is always rebuilt from the discounted
                // price, never from the old Amount.
                info.DiscountPrice = info.Price * (decimal)discount;
                info.Amount = info.DiscountPrice * (decimal)info.Quantity;
                BLLFactory<KTVConsumerList>.Instance.Update(info, info.ID.ToString());

                // For this item type with ID 0, the rate is also kept in RoomTempDiscount, keyed
                // by ItemNo as PriceID plus RoomNo. A missing record is inserted; an existing one
                // has only its DiscountRate replaced.
                if (string.Equals(info.ItemType, "被昨愸ㅸ楬散") && info.ID == 0)
                {
                    RoomTempDiscountInfo discountInfo = (RoomTempDiscountInfo)BLLFactory<RoomTempDiscount>.Instance.FindSingle(
                        "PriceID=@0 and RoomNo=@1", info.ItemNo, info.RoomNo);
                    if (discountInfo == null)
                    {
                        discountInfo = new RoomTempDiscountInfo();
                        discountInfo.DiscountRate = discount;
                        discountInfo.PriceID = info.ItemNo;
                        discountInfo.Remark = "甮浠敗愸ㅸ楬散";
                        discountInfo.RoomNo = info.RoomNo;
                        discountInfo.CreateDate = DateTime.Now;
                        BLLFactory<RoomTempDiscount>.Instance.Insert(discountInfo);
                    }
                    else
                    {
                        discountInfo.DiscountRate = discount;
                        BLLFactory<RoomTempDiscount>.Instance.Update(discountInfo, discountInfo.ID.ToString());
                    }
                }
                else if (string.Equals(info.ItemType, "捡扬汭㈱楍ન닖") && info.ID == 0)
                {
                    RoomTempDiscountInfo discountInfo = (RoomTempDiscountInfo)BLLFactory<RoomTempDiscount>.Instance.FindSingle(
                        "PriceID=@0 and RoomNo=@1", info.ItemNo, info.RoomNo);
                    if (discountInfo == null)
                    {
                        discountInfo = new RoomTempDiscountInfo();
                        discountInfo.DiscountRate = discount;
                        discountInfo.PriceID = info.ItemNo;
                        discountInfo.Remark = " 搱昨愸㖭扨";
                        discountInfo.RoomNo = info.RoomNo;
                        discountInfo.CreateDate = DateTime.Now;
                        BLLFactory<RoomTempDiscount>.Instance.Insert(discountInfo);
                    }
                    else
                    {
                        discountInfo.DiscountRate = discount;
                        BLLFactory<RoomTempDiscount>.Instance.Update(discountInfo, discountInfo.ID.ToString());
                    }
                }
            }

            // Reloads the room after all updates, so the list and totals show the stored
            // discounted values instead of the edited objects.
            this.RefreshRoomInfo(RoomInfo);
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // SetDiscount never reads its arguments, so null sender and args are fine here.
            SetDiscount(null, null);
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            txtPay_TextChanged(null, null);
        }

        private void LoadCustomer(string customerId)
        {
            // A null or empty id returns at once, and an id with no match leaves txtName
            // unchanged.
            if (string.IsNullOrEmpty(customerId))
            {
                return;
            }

            CustomerInfo customer = BLLFactory<Customer>.Instance.FindByID(customerId);
            if (customer != null)
            {
                this.txtName.Text = customer.Name;
            }
        }

        private void btnSearchCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frmcs = new FrmCustomerSearch();
            // Pre-fills the search with the current name, so the user can refine it instead of
            // retyping it.
            frmcs.txtName.Text = this.txtName.Text;
            if (frmcs.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // An OK result with no selected id changes nothing.
            if (!string.IsNullOrEmpty(frmcs.SelectedID))
            {
                LoadCustomer(frmcs.SelectedID);
            }
        }
    }
}
