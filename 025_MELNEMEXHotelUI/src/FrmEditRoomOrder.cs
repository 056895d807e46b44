namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;

    public partial class FrmEditRoomOrder : BaseForm
    {
        private void InitDictItem()
        {
            this.yFwmQ1D8uP.Items.Clear();
            this.yFwmQ1D8uP.Items.AddRange(GetOrderTypeItems());
            if (this.yFwmQ1D8uP.Items.Count > 0)
            {
                this.yFwmQ1D8uP.SelectedIndex = 0;
            }

            this.U60kFvwLbU.Items.Clear();
            this.U60kFvwLbU.Items.AddRange(GetCustomerTypeItems());
            if (this.U60kFvwLbU.Items.Count > 0)
            {
                this.U60kFvwLbU.SelectedIndex = 0;
            }

            this.RWgkAfAsUb.Items.Clear();
            this.RWgkAfAsUb.Items.AddRange(GetPayTypeItems());
            if (this.RWgkAfAsUb.Items.Count > 0)
            {
                this.RWgkAfAsUb.SelectedIndex = 0;
            }

            this.txtSource.Items.Clear();
            this.txtSource.Items.AddRange(GetSourceItems());
            if (this.txtSource.Items.Count > 0)
            {
                this.txtSource.SelectedIndex = 0;
            }
        }

        private void FrmEditRoomOrder_Load(object sender, EventArgs e)
        {
            this.r2MkkmEbh6.Focus();
            if (RoomInfo == null)
            {
                return;
            }
            this.MSPm6WcOgw.Text = RoomInfo.RoomNum;
            this.h3HmCIMKWv.Text = RoomInfo.RoomType;
            this.zvak2YOWPm.Text = string.Format("{0}", RoomInfo.RoomType);
            MELNEMEX.Hotel.Entity.RoomTypeInfo info = (MELNEMEX.Hotel.Entity.RoomTypeInfo) BLLFactory<MELNEMEX.Hotel.BLL.RoomType>.Instance.FindByRoomType(RoomInfo.RoomType);
            if (info != null)
            {
                this.dc6m4bJMG5.Text = info.SinglePrice.ToString("F");
                this.xHlkmstPG2.Text = info.Deposit.ToString("F");
                this.XkEk1bPxFV.Text = this.calculationPrice().ToString("F");
                this.B3LmPlwVAn.Enabled = info.AllowHour;
                this.GEdmEYQBtN.Tag = info;
            }
            // The current room is put in the booked list first so BindRoomNumList excludes it and
            // Refurbish lists it as row 1.
            WdxkJXi7Q6.Add(RoomInfo.RoomNum);
            this.BindRoomNumList();
            this.Refurbish();
        }

        private void BindRoomNumList()
        {
            // Only rooms of the same type in the 预定 status are offered; rooms already booked in
            // this form are skipped.
            List<MELNEMEX.Hotel.Entity.RoomInfo> list = BLLFactory<MELNEMEX.Hotel.BLL.Room>.Instance.FindRooms(RoomInfo.RoomType, MELNEMEX.Hotel.Entity.RoomStatus.预定.ToString());
            this.mMAkptSdw5.Items.Clear();
            foreach (MELNEMEX.Hotel.Entity.RoomInfo info in list)
            {
                if (!WdxkJXi7Q6.Contains(info.RoomNum))
                {
                    this.mMAkptSdw5.Items.Add(info.RoomNum);
                }
            }
        }

        private decimal calculationPrice()
        {
            // Multiplies the discount text by the unit price text, e.g. "0.80" by "200.00" gives
            // 160. Throws if either box holds non-numeric text.
            return (Convert.ToDecimal(NNVkdB8VPX.Text) * Convert.ToDecimal(dc6m4bJMG5.Text));
        }

        private void chkRoomData_CheckedChanged(object sender, EventArgs e)
        {
            this.Combox_SelectedIndexChanged();
        }

        /// <summary>
        /// Rebuilds the price fields from the room type held in the Tag when the hourly checkbox
        /// changes; does nothing if the load step found no room type.
        /// </summary>
        private void Combox_SelectedIndexChanged()
        {
            MELNEMEX.Hotel.Entity.RoomTypeInfo selectedItem;
            string str;
            MELNEMEX.Hotel.Entity.RoomDiscountInfo info;
            selectedItem = this.GEdmEYQBtN.Tag as MELNEMEX.Hotel.Entity.RoomTypeInfo;
            if (selectedItem == null)
            {
                return;
            }
            this.GEdmEYQBtN.Items.Clear();
            // The hourly option list and the discount-related controls are mutually exclusive, so
            // each follows the opposite state of the checkbox.
            this.GEdmEYQBtN.Enabled = this.B3LmPlwVAn.Checked;
            this.r2MkkmEbh6.Enabled = !this.B3LmPlwVAn.Checked;
            this.HFikuUg2qn.Enabled = !this.B3LmPlwVAn.Checked;
            this.HFikuUg2qn.Checked = !this.B3LmPlwVAn.Checked;
            if (this.B3LmPlwVAn.Checked)
            {
                this.GEdmEYQBtN.Items.Add(string.Format("{0}", selectedItem.HourPrice.ToString()));
                this.GEdmEYQBtN.SelectedIndex = 0;
                this.dc6m4bJMG5.Text = selectedItem.HourPrice.ToString("F");
                // Hourly mode forces the multiplier to zero, so calculationPrice yields 0.00
                // whatever the hourly price is.
                this.NNVkdB8VPX.Text = "0";
                this.XkEk1bPxFV.Text = this.calculationPrice().ToString("F");
                this.r2MkkmEbh6.Text = "";
            }
            else
            {
                this.dc6m4bJMG5.Text = selectedItem.SinglePrice.ToString("F");
                str = this.U60kFvwLbU.Text;
                // Discount is looked up by room type code and the customer type text; when none is
                // found the previous discount text is kept, not reset.
                info = (MELNEMEX.Hotel.Entity.RoomDiscountInfo) BLLFactory<MELNEMEX.Hotel.BLL.RoomType>.Instance.Find(selectedItem.RoomTypeCode, str);
                if (info != null)
                {
                    this.NNVkdB8VPX.Text = info.Discount.ToString("F");
                }
                this.XkEk1bPxFV.Text = this.calculationPrice().ToString("F");
                this.r2MkkmEbh6.Text = "";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Walks backwards so RemoveAt does not shift the indexes still to be visited.
            for (int i = this.mMAkptSdw5.Items.Count - 1; i >= 0; i--)
            {
                if (this.mMAkptSdw5.GetSelected(i))
                {
                    WdxkJXi7Q6.Add(this.mMAkptSdw5.Items[i].ToString());
                    this.mMAkptSdw5.Items.RemoveAt(i);
                }
            }
            this.Refurbish();
        }

        /// <summary>
        /// Every row reuses the same price, discount and final price texts, so rows added before a
        /// price change show the new values after the next refresh.
        /// </summary>
        private void Refurbish()
        {
            this.EjPkN3loR1.Items.Clear();
            for (int i = 0; i < WdxkJXi7Q6.Count; i++)
            {
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(WdxkJXi7Q6[i]);
                item.SubItems.Add(this.dc6m4bJMG5.Text);
                item.SubItems.Add(this.NNVkdB8VPX.Text);
                item.SubItems.Add(this.XkEk1bPxFV.Text);
                this.EjPkN3loR1.Items.Add(item);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Backwards walk for the same index-shift reason as in btnAdd_Click.
            for (int i = this.EjPkN3loR1.Items.Count - 1; i >= 0; i--)
            {
                if (!this.EjPkN3loR1.Items[i].Selected)
                {
                    continue;
                }
                string text = this.EjPkN3loR1.Items[i].SubItems[1].Text;
                // The form's own room can never be removed; selecting it is silently ignored.
                if (text != MSPm6WcOgw.Text)
                {
                    if (!WdxkJXi7Q6.Contains(text))
                    {
                        continue;
                    }
                    this.EjPkN3loR1.Items.RemoveAt(i);
                    WdxkJXi7Q6.Remove(text);
                }
            }
            // Rebinding returns removed rooms to the free list because they are no longer in the
            // booked list.
            this.BindRoomNumList();
        }

        private void lbxTempRoomData_DoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the add handler, which ignores its arguments, so nulls are
            // passed.
            this.btnAdd_Click(null, null);
        }

        private void listViewOrder_DoubleClick(object sender, MouseEventArgs e)
        {
            this.btnDelete_Click(null, null);
        }
    }
}
