/*
 * Shows the check-out screen for a checked-in room and the amounts to settle. On load, when a room
 * was handed in through RoomInfo, it fills a tree of room types with their checked-in rooms and
 * then displays that room's charges, customer and totals. Picking a room node in the tree replaces
 * RoomInfo and redisplays through the same ShowEntity path. ShowEntity relies on
 * CalculateConsumerTotal for the returned total and also for refilling the grid and setting
 * hasPay, so that call must come before any label showing those values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI.Controls;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmRoomCheckOut : BaseForm
    {
        /// <summary>
        /// Room being checked out; the caller sets it before the form loads, and selecting another
        /// room in the tree overwrites it.
        /// </summary>
        public RoomInfo RoomInfo;
        //房间消费的总金额
        private decimal ConsumerTotal;
        /// <summary>
        /// Sum of Price plus Taxes over every listed row, rebuilt from zero by each
        /// CalculateConsumerTotal call; quantity is not multiplied in, so rows of 100.00 plus 10.00
        /// tax and 50.00 plus 5.00 tax give 165.00.
        /// </summary>
        private decimal hasPay;
        /// <summary>
        /// Current order of the displayed room, or null when the room has none.
        /// </summary>
        private OrderInfo orderInfo;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labAmount;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labCustometName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labroomNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labRemark;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labBillNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labHasPay;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labDeposit;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labPriceTotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumEdit txtPay;
        public System.Windows.Forms.NumEdit txtAmount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnTransferAccount;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox chkPhone;
        private System.Windows.Forms.CheckBox chkIsRemark;
        private System.Windows.Forms.CheckBox chkIsMem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PrintableListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.Label lbTotalRow;
        private System.Windows.Forms.Label labRoomDesc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labCustomerPhone;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button button4;
        public System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 显示并更新界面显示
        /// </summary>
        private void ShowEntity(RoomInfo roomInfo)
        {
            // A null room leaves every control as it was.
            if (roomInfo == null)
            {
                return;
            }
            groupBox2.Text = "[" + roomInfo.RoomNo + "]费用明细";
            // Must run before lbTotalRow and labHasPay are set, because it refills listView1 and
            // recomputes hasPay.
            ConsumerTotal = CalculateConsumerTotal(roomInfo);

            lbTotalRow.Text = string.Format("{0}条记录", listView1.Items.Count);
            labroomNumber.Text = roomInfo.RoomNo;
            labRoomDesc.Text = roomInfo.RoomType;

            // Without a current order the method stops here, after the grid, the row count and the
            // room labels are updated; the customer, amount, deposit and bill labels keep whatever
            // they showed before.
            orderInfo = BLLFactory<Order>.Instance.GetCurrentOrder(roomInfo.RoomNo);
            if (orderInfo == null)
            {
                return;
            }

            // A missing customer becomes an empty CustomerInfo, so the name and phone labels take
            // its default values instead of the code throwing.
            CustomerInfo customer = BLLFactory<Customer>.Instance.FindByID(orderInfo.Customer_ID) ?? new CustomerInfo();
            labName.Text = orderInfo.CustomerName;
            txtName.Text = orderInfo.CustomerName;
            labCustometName.Text = customer.Name;
            labCustomerPhone.Text = customer.Telephone;

            // Each amount label keeps the raw decimal in Tag beside its N2 text, so the number can
            // be read back without parsing the formatted string.
            labPriceTotal.Text = ConsumerTotal.ToString("N2");
            labPriceTotal.Tag = ConsumerTotal;
            labAmount.Text = ConsumerTotal.ToString("N2");
            labAmount.Tag = ConsumerTotal;
            labHasPay.Text = hasPay.ToString("N2");
            labHasPay.Tag = hasPay;
            // The deposit is that of every order the check-out settles (the group's).
            decimal deposit = BLLFactory<Order>.Instance.GetRelatedOrders(roomInfo.RoomNo).Sum(o => o.DepositMoney);
            labDeposit.Text = deposit.ToString("N2");
            labDeposit.Tag = deposit;
            // The amount due starts at the full consumption total; the discount amounts are
            // already applied inside that total.
            txtAmount.Text = ConsumerTotal.ToString("N2");
            txtAmount.Tag = ConsumerTotal;
            // Payment is reset to zero on every redisplay, so switching rooms drops any amount
            // typed for the previous room.
            txtPay.Text = "0.00";
            // Called directly with null sender and arguments after the amount and payment fields
            // are filled, so it sees the new values.
            txtPay_KeyUp(null, null);
            txtPay.Focus();

            if (!string.IsNullOrEmpty(orderInfo.Note))
            {
                labRemark.Text = orderInfo.Note;
            }
            else
            {
                // An empty or null note is shown as the placeholder text.
                labRemark.Text = "无";
            }
            // A fresh bill number is requested on every redisplay, including each room switch.
            labBillNo.Text = BLLFactory<RoomBill>.Instance.GetNewBillNo();
        }

        /// <summary>
        /// 计算某房间总的消费金额
        /// </summary>
        /// <param name="roomInfo"></param>
        /// <returns></returns>
        private decimal CalculateConsumerTotal(RoomInfo roomInfo)
        {
            // A null room gives 0 and leaves the grid and hasPay untouched.
            if (roomInfo == null) return 0;
            decimal sum = 0.0M;
            // A group is settled together: the list holds the consumption and the stay of every open
            // order of the selected room's group (the room's own order alone when it has no group).
            List<ConsumerListInfo> list = new List<ConsumerListInfo>();
            foreach (OrderInfo related in BLLFactory<Order>.Instance.GetRelatedOrders(roomInfo.RoomNo))
            {
                // Each related order contributes its logged consumption items (by order ID) and
                // then the stay charges for its own room.
                list.AddRange(BLLFactory<ConsumerList>.Instance.Find(string.Format("Order_ID={0}", related.ID)));
                list.AddRange(BLLFactory<Room>.Instance.GetRoomConsumption(related.RoomNo));
            }
            // The list is cleared before refilling, so the grid only ever holds the selected
            // room's group's items.
            listView1.Items.Clear();
            // hasPay is reset here, so it only ever reflects the rows of this call.
            hasPay = 0.0M;
            foreach (ConsumerListInfo item in list)
            {
                ListViewItem listitem = new ListViewItem(item.ID.ToString());
                listitem.SubItems.Add(item.ItemName);
                listitem.SubItems.Add(item.Price.ToString("N2"));
                listitem.SubItems.Add(item.Discount.ToString());
                listitem.SubItems.Add(item.Taxes.ToString("N2"));
                // hasPay adds price and tax only, while the returned sum uses the row amount or
                // the discounted amount.
                hasPay += item.Price + item.Taxes;
                listitem.SubItems.Add((item.Price + item.Taxes).ToString("N2"));
                listitem.SubItems.Add(item.Quantity.ToString());
                listitem.SubItems.Add(item.Amount.ToString("N2"));
                listitem.SubItems.Add(item.BeginTime.ToString());
                listitem.SubItems.Add(item.Note);
                // The whole item stays in Tag so later handlers can reach it from the selected
                // row.
                listitem.Tag = item;
                // Rows with a negative quantity are drawn in red to set them apart from normal
                // charges.
                if (item.Quantity < 0)
                {
                    listitem.ForeColor = Color.Red;
                }
                this.listView1.Items.Add(listitem);
                // The returned total is the sum of the amounts over every listed row, negative
                // rows included, each discounted amount in place of its amount once a discount
                // rate was set; for example 200.00, 35.50 and -20.00 give 215.50. An empty list
                // gives 0.
                sum += item.DiscountRate > 0 ? item.DiscountAmount : item.Amount;
            }
            return sum;
        }

        private void FrmRoomCheckOut_Load(object sender, EventArgs e)
        {
            // With no room passed in, neither the tree nor the details are filled.
            if (RoomInfo == null)
            {
                return;
            }
            // The tree is built first, then the passed-in room is shown, whether or not it appears
            // in the tree.
            BindRoomList();
            ShowEntity(RoomInfo);
        }

        //在当前已入住的房间树中进行绑定
        private void BindRoomList()
        {

            // Each room type becomes a top-level node, even one with no checked-in rooms.
            List<RoomTypeInfo> roomTypeList = BLLFactory<RoomType>.Instance.GetAll(); ;
            treeView1.Nodes.Clear();
            // BeginUpdate and EndUpdate bracket the node additions so the tree redraws once
            // instead of once per node.
            treeView1.BeginUpdate();
            foreach (var item in roomTypeList)
            {
                // The caption shows the type's CheckInCount as stored, not a count of the child
                // nodes added below.
                string name = String.Format("{0}[以入住:{1}]", item.Name, item.CheckInCount);
                TreeNode parNode = new TreeNode(name, 0, 0);
                this.treeView1.Nodes.Add(parNode);
                // Rooms are fetched per type name and filtered by the CheckIn status name as text.
                var roomList = BLLFactory<Room>.Instance.FindRooms(item.Name, RoomStatus.CheckIn.ToString());
                foreach (RoomInfo rInfo in roomList)
                {
                    var chileNode = new TreeNode(rInfo.RoomNo, 1, 1);
                    // Only room nodes carry a Tag; type nodes have none, which the selection
                    // handler uses to tell them apart.
                    chileNode.Tag = rInfo;
                    parNode.Nodes.Add(chileNode);
                }
            }
            // Expanded before EndUpdate so the full tree appears in one redraw.
            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        //选择房间
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // Selecting a room-type node does nothing, since only room nodes were given a Tag.
            if (node.Tag == null)
            {
                return;
            }
            RoomInfo roomInfo = node.Tag as RoomInfo;
            if (roomInfo != null)
            {
                // The selected room becomes the form's RoomInfo, so later actions work on it
                // rather than on the room the form was opened with.
                RoomInfo = roomInfo;
                ShowEntity(roomInfo);
            }
        }
    }
}
