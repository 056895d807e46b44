namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;

    public partial class FrmEditRoomGroupOrder : BaseForm
    {
        private void InitComboBoxes()
        {
            this.MOLV8DeAoPp.Items.Clear();
            this.MOLV8DeAoPp.Items.AddRange(GetPayTypeList());
            // Only set the first entry when the list has items, because index 0 on an empty list
            // throws.
            if (this.MOLV8DeAoPp.Items.Count > 0)
            {
                this.MOLV8DeAoPp.SelectedIndex = 0;
            }

            this.PcqV80095JE.Items.Clear();
            this.PcqV80095JE.Items.AddRange(GetCustomerTypeList());
            if (this.PcqV80095JE.Items.Count > 0)
            {
                this.PcqV80095JE.SelectedIndex = 0;
            }

            this.qp9V81X9t1X.Items.Clear();
            this.qp9V81X9t1X.Items.AddRange(GetCertificateTypeList());
            if (this.qp9V81X9t1X.Items.Count > 0)
            {
                this.qp9V81X9t1X.SelectedIndex = 0;
            }

            this.sIGV8S0byN3.Items.Clear();
            this.sIGV8S0byN3.Items.AddRange(GetNationalityList());
            if (this.sIGV8S0byN3.Items.Count > 0)
            {
                this.sIGV8S0byN3.SelectedIndex = 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.p9LV8Ji6xl9.Focus();
            if (this.RoomInfo == null)
            {
                return;
            }
            // Dictionary.Add throws on a room code that is already in the order, so the tree must
            // never offer a chosen room again.
            this.UYEV8P80iel.Add(this.RoomInfo.Code, this.RoomInfo);
            // Rebuild the tree so the room just added drops out of the free list.
            this.LoadRoomTree();
            this.RefreshOrderList();
        }

        private void LoadRoomTree()
        {
            this.Qt3V8Qh0pLL.Nodes.Clear();
            // Redrawing is paused while nodes are added and resumes at EndUpdate.
            this.Qt3V8Qh0pLL.BeginUpdate();
            List<RoomTypeInfo> roomTypes = BLLFactory<RoomType>.Instance.GetAll();
            foreach (RoomTypeInfo roomType in roomTypes)
            {
                string text = string.Format("{0} {1}", roomType.Code, roomType.Price.ToString("F2"));
                TreeNode typeNode = new TreeNode(text, 0, 0);
                this.Qt3V8Qh0pLL.Nodes.Add(typeNode);
                // Only rooms whose status is Empty are listed under each type.
                List<RoomInfo> rooms = BLLFactory<Room>.Instance.FindRooms(roomType.Code, RoomStatus.Empty.ToString());
                foreach (RoomInfo room in rooms)
                {
                    // Rooms already in this order are left out, so one room cannot be booked
                    // twice.
                    if (this.UYEV8P80iel.ContainsKey(room.Code))
                    {
                        continue;
                    }
                    TreeNode roomNode = new TreeNode(room.Code, 1, 1);
                    roomNode.Tag = room;
                    typeNode.Nodes.Add(roomNode);
                }
            }
            this.Qt3V8Qh0pLL.EndUpdate();
        }

        private void RefreshOrderList()
        {
            this.cqjV8Vvmr2A.Items.Clear();
            int index = 0;
            foreach (string key in this.UYEV8P80iel.Keys)
            {
                ListViewItem item = new ListViewItem((index + 1).ToString());
                item.SubItems.Add(key);
                RoomTypeInfo roomType = BLLFactory<RoomType>.Instance.FindByCode(this.UYEV8P80iel[key].RoomTypeCode);
                item.SubItems.Add(roomType.Code);
                item.SubItems.Add(roomType.Price.ToString("F2"));
                // 1.0 means full price when no discount is set for this room type and customer
                // type. For example, a price of 200.00 with a rate of 0.85 shows 170.00.
                decimal discount = 1.0M;
                // The discount depends on the customer type currently shown, so the list must be
                // refreshed after that type changes.
                RoomDiscountInfo discountInfo = BLLFactory<RoomType>.Instance.GetRoomDiscountInfo(roomType.Code, this.PcqV80095JE.Text);
                if (discountInfo != null)
                {
                    discount = Convert.ToDecimal(discountInfo.RoomOffRate);
                }
                item.SubItems.Add(discount.ToString("F2"));
                item.SubItems.Add((roomType.Price * discount).ToString("F2"));
                item.Tag = this.UYEV8P80iel[key];
                this.cqjV8Vvmr2A.Items.Add(item);
                index++;
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Prices are recalculated, for example after the customer type has been changed.
            this.RefreshOrderList();
        }

        private void FillCustomerInfo(string customerID)
        {
            if (string.IsNullOrEmpty(customerID))
            {
                return;
            }
            CustomerInfo customer = BLLFactory<Customer>.Instance.FindByID(customerID);
            // An unknown ID leaves the form unchanged.
            if (customer == null)
            {
                return;
            }
            this.WWbV8G3tJst.Text = customer.Address;
            this.qp9V81X9t1X.Text = customer.CertificateType;
            this.E8mV8cN6nSy.Text = customer.Telephone;
            // FindString does a case-insensitive prefix match and returns -1 when nothing matches,
            // which leaves no customer type selected.
            int index = this.PcqV80095JE.FindString(customer.CustomerType);
            this.PcqV80095JE.SelectedIndex = index;
            this.c7bV8sCMV3H.Text = customer.Mobile;
            this.EhZV8NIAf3R.Text = customer.IDNumber;
            this.istV8mh1xjA.Text = customer.Sex;
            this.rneV8gMxBKM.Text = customer.Name;
            this.sIGV8S0byN3.Text = customer.Nationality;
            this.HWyV87XRIyx.Text = customer.Note;
        }

        private void btnSelectCustomerByID_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch search = new FrmCustomerSearch();
            search.txtName.Text = this.EhZV8NIAf3R.Text;
            if (search.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // If the dialog is closed with OK but no customer was picked, the fields stay as they
            // are.
            if (string.IsNullOrEmpty(search.SelectedID))
            {
                return;
            }
            this.FillCustomerInfo(search.SelectedID);
        }

        private void btnSelectCustomerByMobile_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch search = new FrmCustomerSearch();
            search.txtName.Text = this.c7bV8sCMV3H.Text;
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
            search.txtName.Text = this.rneV8gMxBKM.Text;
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
