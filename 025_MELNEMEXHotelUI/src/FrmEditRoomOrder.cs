/*
 * Books one or more rooms of a single room type. On load it shows the chosen room's number, type,
 * day price and deposit. It puts that room first in orderRooms and lists the other available rooms
 * of the same type that are not yet ordered. orderRooms is the shared state: adding moves selected
 * rooms from the side list into it, deleting takes them out and rebuilds the side list, and
 * Refurbish redraws the order grid from it. Ticking the hourly box switches the price fields
 * between the hourly rate and the discounted day rate.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;

    public partial class FrmEditRoomOrder : BaseForm
    {
        /// <summary>
        /// Fills the four combo boxes and selects the first entry only when a list is non-empty,
        /// because setting SelectedIndex to 0 on an empty ComboBox throws.
        /// </summary>
        private void InitDictItem()
        {
            this.cmbOrderType.Items.Clear();
            this.cmbOrderType.Items.AddRange(GetOrderTypeItems());
            if (this.cmbOrderType.Items.Count > 0)
            {
                this.cmbOrderType.SelectedIndex = 0;
            }

            this.cmbCustomerType.Items.Clear();
            this.cmbCustomerType.Items.AddRange(GetCustomerTypeItems());
            if (this.cmbCustomerType.Items.Count > 0)
            {
                this.cmbCustomerType.SelectedIndex = 0;
            }

            this.cmbPayType.Items.Clear();
            this.cmbPayType.Items.AddRange(GetPayTypeItems());
            if (this.cmbPayType.Items.Count > 0)
            {
                this.cmbPayType.SelectedIndex = 0;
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
            this.txtDays.Focus();
            // With no room supplied the form stays blank and orderRooms is left untouched.
            if (RoomInfo == null)
            {
                return;
            }
            this.txtRoomNo.Text = RoomInfo.RoomNo;
            this.txtRoomType.Text = RoomInfo.RoomType;
            this.lblRoomType.Text = string.Format("{0}", RoomInfo.RoomType);
            // When no room type matches the name, the price, deposit and hourly settings keep
            // whatever they held before.
            MELNEMEX.Hotel.Entity.RoomTypeInfo info = (MELNEMEX.Hotel.Entity.RoomTypeInfo) BLLFactory<MELNEMEX.Hotel.BLL.RoomType>.Instance.FindByName(RoomInfo.RoomType);
            if (info != null)
            {
                this.txtPrice.Text = info.DayPrice.ToString("F");
                this.txtDeposit.Text = info.Deposit.ToString("F");
                // The discounted price is discount times price, for example 0.80 × 200.00 =
                // 160.00, so txtDiscount must already hold a number here.
                this.txtDiscountPrice.Text = this.calculationPrice().ToString("F");
                this.chkHourRoom.Enabled = info.AllowHour;
                // The Tag carries the room type for Combox_SelectedIndexChanged, which does
                // nothing until this is set.
                this.cmbHourPrice.Tag = info;
            }
            // The first room is added before BindRoomNumList so it is left out of the side list.
            orderRooms.Add(RoomInfo.RoomNo);
            this.BindRoomNumList();
            this.Refurbish();
        }

        private void BindRoomNumList()
        {
            // Only rooms of the same type with Available status are offered, and those already in
            // orderRooms are skipped.
            List<MELNEMEX.Hotel.Entity.RoomInfo> list = BLLFactory<MELNEMEX.Hotel.BLL.Room>.Instance.FindRooms(RoomInfo.RoomType, MELNEMEX.Hotel.Entity.RoomStatus.Available.ToString());
            this.lbxTempRoomData.Items.Clear();
            foreach (MELNEMEX.Hotel.Entity.RoomInfo info in list)
            {
                if (!orderRooms.Contains(info.RoomNo))
                {
                    this.lbxTempRoomData.Items.Add(info.RoomNo);
                }
            }
        }

        private decimal calculationPrice()
        {
            // Convert.ToDecimal throws FormatException if either box holds empty or non-numeric
            // text, so callers fill both first.
            return (Convert.ToDecimal(txtDiscount.Text) * Convert.ToDecimal(txtPrice.Text));
        }

        private void chkRoomData_CheckedChanged(object sender, EventArgs e)
        {
            this.Combox_SelectedIndexChanged();
        }

        private void Combox_SelectedIndexChanged()
        {
            MELNEMEX.Hotel.Entity.RoomTypeInfo selectedItem;
            string str;
            MELNEMEX.Hotel.Entity.RoomDiscountInfo info;
            selectedItem = this.cmbHourPrice.Tag as MELNEMEX.Hotel.Entity.RoomTypeInfo;
            if (selectedItem == null)
            {
                return;
            }
            this.cmbHourPrice.Items.Clear();
            // Hourly and daily modes are kept exclusive: hourly mode disables the days entry and
            // unticks the day box, and turning it off does the reverse.
            this.cmbHourPrice.Enabled = this.chkHourRoom.Checked;
            this.txtDays.Enabled = !this.chkHourRoom.Checked;
            this.chkDayRoom.Enabled = !this.chkHourRoom.Checked;
            this.chkDayRoom.Checked = !this.chkHourRoom.Checked;
            if (this.chkHourRoom.Checked)
            {
                this.cmbHourPrice.Items.Add(string.Format("{0}", selectedItem.HourPrice.ToString()));
                this.cmbHourPrice.SelectedIndex = 0;
                this.txtPrice.Text = selectedItem.HourPrice.ToString("F");
                // Hourly mode takes no discount: the multiplier is 1, so the final price is the
                // hourly price.
                this.txtDiscount.Text = "1";
                this.txtDiscountPrice.Text = this.calculationPrice().ToString("F");
                this.txtDays.Text = "";
            }
            else
            {
                this.txtPrice.Text = selectedItem.DayPrice.ToString("F");
                str = this.cmbCustomerType.Text;
                // The discount is looked up by room type name and customer type; if none is found
                // the previous discount stays, such as the "1" left by hourly mode.
                info = (MELNEMEX.Hotel.Entity.RoomDiscountInfo) BLLFactory<MELNEMEX.Hotel.BLL.RoomType>.Instance.GetRoomDiscount(selectedItem.Name, str);
                if (info != null)
                {
                    this.txtDiscount.Text = info.DiscountRate.ToString("F");
                }
                this.txtDiscountPrice.Text = this.calculationPrice().ToString("F");
                this.txtDays.Text = "";
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Walks backwards so RemoveAt does not shift the indexes of items not yet visited.
            for (int i = this.lbxTempRoomData.Items.Count - 1; i >= 0; i--)
            {
                if (this.lbxTempRoomData.GetSelected(i))
                {
                    orderRooms.Add(this.lbxTempRoomData.Items[i].ToString());
                    this.lbxTempRoomData.Items.RemoveAt(i);
                }
            }
            this.Refurbish();
        }

        private void Refurbish()
        {
            this.listViewOrder.Items.Clear();
            for (int i = 0; i < orderRooms.Count; i++)
            {
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(orderRooms[i]);
                // Every row shows the same current price, discount and discounted price, so a
                // change to these fields reaches all rows on the next redraw.
                item.SubItems.Add(this.txtPrice.Text);
                item.SubItems.Add(this.txtDiscount.Text);
                item.SubItems.Add(this.txtDiscountPrice.Text);
                this.listViewOrder.Items.Add(item);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            for (int i = this.listViewOrder.Items.Count - 1; i >= 0; i--)
            {
                if (!this.listViewOrder.Items[i].Selected)
                {
                    continue;
                }
                string text = this.listViewOrder.Items[i].SubItems[1].Text;
                // The form's original room can never be removed from the order.
                if (text != txtRoomNo.Text)
                {
                    // A row whose room is not in orderRooms stays in the grid.
                    if (!orderRooms.Contains(text))
                    {
                        continue;
                    }
                    this.listViewOrder.Items.RemoveAt(i);
                    orderRooms.Remove(text);
                }
            }
            // The side list is rebuilt so removed rooms that are still available show up again.
            this.BindRoomNumList();
        }

        private void lbxTempRoomData_DoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click reuses the Add handler, which ignores its sender and event arguments.
            this.btnAdd_Click(null, null);
        }

        private void listViewOrder_DoubleClick(object sender, MouseEventArgs e)
        {
            this.btnDelete_Click(null, null);
        }
    }
}
