/*
 * Lets staff build a group room order and attach a customer to it. InitComboBoxes fills the four
 * lookup lists. btnSave_Click moves the current RoomInfo into selectedRooms, keyed by room number,
 * and then rebuilds both views. LoadRoomTree lists the empty rooms under their room types and
 * hides any room already in selectedRooms. RefreshOrderList prices each selected room using the
 * discount for the chosen customer type. The three search buttons open a customer search dialog
 * and copy the chosen customer into the form through FillCustomerInfo.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;

    public partial class FrmEditRoomGroupOrder : BaseForm
    {
        /// <summary>
        /// Each list is cleared before it is filled, so calling this again does not duplicate
        /// items. The first item is selected only when the list is not empty, so an empty source
        /// leaves that box with no selection.
        /// </summary>
        private void InitComboBoxes()
        {
            this.cmbPayType.Items.Clear();
            this.cmbPayType.Items.AddRange(GetPayTypeList());
            if (this.cmbPayType.Items.Count > 0)
            {
                this.cmbPayType.SelectedIndex = 0;
            }

            this.cmbCustomerType.Items.Clear();
            this.cmbCustomerType.Items.AddRange(GetCustomerTypeList());
            if (this.cmbCustomerType.Items.Count > 0)
            {
                this.cmbCustomerType.SelectedIndex = 0;
            }

            this.cmbCertificateType.Items.Clear();
            this.cmbCertificateType.Items.AddRange(GetCertificateTypeList());
            if (this.cmbCertificateType.Items.Count > 0)
            {
                this.cmbCertificateType.SelectedIndex = 0;
            }

            this.cmbNationality.Items.Clear();
            this.cmbNationality.Items.AddRange(GetNationalityList());
            if (this.cmbNationality.Items.Count > 0)
            {
                this.cmbNationality.SelectedIndex = 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.txtDays.Focus();
            // Without a current room there is nothing to add, and both views stay unchanged.
            if (this.RoomInfo == null)
            {
                return;
            }
            this.selectedRooms.Add(this.RoomInfo.RoomNo, this.RoomInfo);
            // The tree is rebuilt so the room just added drops out of the available list, and the
            // order list is rebuilt to show it.
            this.LoadRoomTree();
            this.RefreshOrderList();
        }

        private void LoadRoomTree()
        {
            // Clearing happens before BeginUpdate, so only the rebuild itself is batched into a
            // single redraw.
            this.tvRooms.Nodes.Clear();
            this.tvRooms.BeginUpdate();
            List<RoomTypeInfo> roomTypes = BLLFactory<RoomType>.Instance.GetAll();
            foreach (RoomTypeInfo roomType in roomTypes)
            {
                // The room type label shows the day price with two decimals, for example "Standard
                // 200.00".
                string text = string.Format("{0} {1}", roomType.Name, roomType.DayPrice.ToString("F2"));
                TreeNode typeNode = new TreeNode(text, 0, 0);
                this.tvRooms.Nodes.Add(typeNode);
                // Only rooms with status Empty are queried, and rooms already picked for this
                // order are skipped. A room type with no free rooms still gets a node, but that
                // node has no children.
                List<RoomInfo> rooms = BLLFactory<Room>.Instance.FindRooms(roomType.Name, RoomStatus.Empty.ToString());
                foreach (RoomInfo room in rooms)
                {
                    if (this.selectedRooms.ContainsKey(room.RoomNo))
                    {
                        continue;
                    }
                    TreeNode roomNode = new TreeNode(room.RoomNo, 1, 1);
                    // The room node keeps its RoomInfo in Tag so handlers can read the room from
                    // the node.
                    roomNode.Tag = room;
                    typeNode.Nodes.Add(roomNode);
                }
            }
            this.tvRooms.EndUpdate();
        }

        private void RefreshOrderList()
        {
            this.lvRooms.Items.Clear();
            int index = 0;
            foreach (string key in this.selectedRooms.Keys)
            {
                // Row numbers start at 1 and follow the order of the dictionary's keys.
                ListViewItem item = new ListViewItem((index + 1).ToString());
                item.SubItems.Add(key);
                RoomTypeInfo roomType = BLLFactory<RoomType>.Instance.FindByName(this.selectedRooms[key].RoomType);
                item.SubItems.Add(roomType.Name);
                item.SubItems.Add(roomType.DayPrice.ToString("F2"));
                // The rate defaults to 1.0, meaning no discount, when no discount record exists
                // for this room type and the customer type text. For example, a day price of 200
                // with a rate of 0.8 shows 0.80 and 160.00.
                decimal discount = 1.0M;
                RoomDiscountInfo discountInfo = BLLFactory<RoomType>.Instance.GetRoomDiscount(roomType.Name, this.cmbCustomerType.Text);
                if (discountInfo != null)
                {
                    discount = Convert.ToDecimal(discountInfo.DiscountRate);
                }
                item.SubItems.Add(discount.ToString("F2"));
                item.SubItems.Add((roomType.DayPrice * discount).ToString("F2"));
                item.Tag = this.selectedRooms[key];
                this.lvRooms.Items.Add(item);
                index++;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Rebuilding the list recomputes every discount, so the prices reflect a customer type
            // changed after the rooms were added.
            this.RefreshOrderList();
        }

        private void FillCustomerInfo(string customerID)
        {
            if (string.IsNullOrEmpty(customerID))
            {
                return;
            }
            CustomerInfo customer = BLLFactory<Customer>.Instance.FindByID(customerID);
            if (customer == null)
            {
                return;
            }
            this.txtAddress.Text = customer.Address;
            this.cmbCertificateType.Text = customer.IDCarType;
            this.txtTelephone.Text = customer.Telephone;
            // FindString returns -1 when no entry matches, and setting SelectedIndex to -1 clears
            // the selection.
            int index = this.cmbCustomerType.FindString(customer.CustomerType);
            this.cmbCustomerType.SelectedIndex = index;
            this.txtMobile.Text = customer.Telephone;
            this.txtIDNumber.Text = customer.IDNumber;
            this.cmbSex.Text = customer.Sex;
            this.txtName.Text = customer.Name;
            this.cmbNationality.Text = customer.Nation;
            this.txtNote.Text = customer.Note;
        }

        private void btnSelectCustomerByID_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch search = new FrmCustomerSearch();
            // The search dialog's name box is prefilled with the ID number. The form is filled
            // only when the dialog returns OK with a non-empty selected ID.
            search.txtName.Text = this.txtIDNumber.Text;
            if (search.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (string.IsNullOrEmpty(search.SelectedID))
            {
                return;
            }
            this.FillCustomerInfo(search.SelectedID);
        }

        private void btnSelectCustomerByMobile_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch search = new FrmCustomerSearch();
            // Same flow as the ID search, but the dialog is seeded with the mobile text.
            search.txtName.Text = this.txtMobile.Text;
            if (search.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (string.IsNullOrEmpty(search.SelectedID))
            {
                return;
            }
            this.FillCustomerInfo(search.SelectedID);
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch search = new FrmCustomerSearch();
            // Same flow again, seeded with the name text.
            search.txtName.Text = this.txtName.Text;
            if (search.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (string.IsNullOrEmpty(search.SelectedID))
            {
                return;
            }
            this.FillCustomerInfo(search.SelectedID);
        }
    }
}
