/*
 * Settles the bill for a KTV suite. On load it fills a tree with every suite type and that type's
 * rooms in business status. When a room was handed in through RoomInfo, it also shows that room's
 * charges and totals. RefreshRoomInfo drives the display: QueryAmount fills the item list, sets
 * CalFee and returns the net total kept in Amount, and then the room's current order supplies the
 * deposit, note and elapsed time. Amount, CalFee and Order are shared between these steps, so
 * QueryAmount must run before the labels that read CalFee are filled.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI.Controls;

namespace MELNEMEX.Hotel.UI {
    /// <summary>
    /// 散台结账
    /// </summary>
    public partial class FrmKTVCheckOut : BaseForm {
        /// <summary>
        /// Room to settle, read once when the form loads; it may stay null.
        /// </summary>
        public KTVSuiteInfo RoomInfo = null;
        /// <summary>
        /// Net sum of Amount over the room's consumption lines, as returned by QueryAmount.
        /// </summary>
        private decimal Amount = 0;
        /// <summary>
        /// Gross sum of Price times Quantity over the same lines; every QueryAmount call resets it
        /// to zero and rebuilds it.
        /// </summary>
        private decimal CalFee = 0;
        /// <summary>
        /// Current order of the shown room, or null when the lookup finds none.
        /// </summary>
        private KTVOrderInfo Order = null;

        private IContainer components;
        private GroupBox groupBox2;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private GroupBox groupBox3;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox txtTableNum;
        private Label label38;
        public NumEdit txtPay;
        public NumEdit txtAmount;
        private Label label39;
        private Button btnCancel;
        private Button btnSAVE;
        private Button btnAdd;
        private CheckBox chkCoupon;
        private CheckBox chkCash;
        private CheckBox chkMSCard;
        private CheckBox chkZFB;
        private CheckBox chkWX;
        private GroupBox groupBox1;
        private TreeView treeView1;
        private GroupBox groupBox4;
        private PrintableListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private Label label41;
        private Label label42;
        private Label label43;
        private System.Windows.Forms.ImageList imageList1;
        private CheckBox chkZheKou;
        private Button btnBackPayToken;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 退卡结账ToolStripMenuItem;
        private Label label1;
        private Label label2;
        private Button btnAuth;
        public TextBox txtName;
        private Label label3;
        #region 窗体初始化
        private void FrmKTVCheckOut_Load(object sender, EventArgs e) {
            InitRoomTree();
            // Without a room passed in, only the tree is loaded, for a room to be chosen there.
            if (RoomInfo == null) return;
            RefreshRoomInfo(RoomInfo);
        }
        #endregion

        /// <summary>
        /// 初始化散台结账基本信息 
        /// </summary>
        /// <param name="e"></param>
        private void RefreshRoomInfo(KTVSuiteInfo room) {
            if (room == null) return;
            groupBox4.Text = string.Format("", room.RoomNo, "");
            // QueryAmount also rebuilds listView1 and CalFee here, so it has to come before the
            // CalFee label below is filled.
            this.Amount = QueryAmount(room);
            label41.Text = string.Format("", this.Amount);
            label18.Text = room.RoomNo;
            label42.Text = room.Waiter;
            Order = (KTVOrderInfo)BLLFactory<KTVOrder>.Instance.GetCurrentOrder(room.RoomNo);
            // Without a current order, the room number and waiter are still shown, but the totals,
            // deposit, elapsed time, note and bill number are left unfilled.
            if (Order == null) return;
            label31.Text = this.Amount.ToString("");
            label31.Tag = this.Amount;
            label16.Text = this.Amount.ToString("");
            label16.Tag = this.Amount;
            label27.Text = this.CalFee.ToString("");
            label27.Tag = this.CalFee;
            label29.Text = Order.DepositMoney.ToString("");
            label29.Tag = Order.DepositMoney;
            //实收
            txtAmount.Text = this.Amount.ToString("");
            txtAmount.Tag = this.Amount;
            //启用时间
            TimeSpan SpanTime = DateTime.Now.Subtract(Order.BeginDate);
            // TimeSpan.Hours only holds 0 to 23, so whole days are added back at 24 hours each: 1
            // day, 3 hours and 20 minutes shows as 27小时20分钟.
            int SpanTotalHour = SpanTime.Hours + (SpanTime.Days * 24);
            label2.Text = string.Format("{0}小时{1}分钟", SpanTotalHour, SpanTime.Minutes);
            this.txtPay.Text = "0";
            // The payment handler is called directly, with null sender and args, so it runs once
            // for the zero just set.
            txtPay_TextChanged(null, null);
            txtPay.Focus();
            // A null or empty note clears the label instead of leaving its earlier text.
            if (string.IsNullOrEmpty(Order.Note))
                label20.Text = "";
            else
                label20.Text = Order.Note;
            label22.Text = BLLFactory<KTVSuiteBill>.Instance.GetRoomBillNumber().ToString();
        }
        /// <summary>
        /// 初始化茶位房间树
        /// </summary>
        private void InitRoomTree() {
            // Nodes are cleared first so that repeated calls don't duplicate types; BeginUpdate
            // and EndUpdate hold off redraws while the nodes are added.
            this.treeView1.Nodes.Clear();
            this.treeView1.BeginUpdate();
            List<KTVSuiteTypeInfo> lst = BLLFactory<KTVSuiteType>.Instance.GetAll();
            foreach (KTVSuiteTypeInfo info in lst) {
                // Each type node reads as Name(Price) and uses image index 0, while room nodes use
                // index 1.
                string roomTitle = string.Format("{0}({1})", info.Name, info.Price);
                TreeNode root = new TreeNode(roomTitle, 0, 0);
                this.treeView1.Nodes.Add(root);
                // Only rooms in SCOT_BUSINESS status are listed, and a type with no such rooms
                // still gets an empty node.
                List<KTVSuiteInfo> rooms = BLLFactory<KTVSuite>.Instance.FindRooms(info.Name, KTVSuiteStatus.SCOT_BUSINESS.ToString());
                foreach (KTVSuiteInfo RoomInfo in rooms) {
                    TreeNode item = new TreeNode(RoomInfo.RoomNo, 1, 1);
                    // The room entity is kept on the node itself.
                    item.Tag = RoomInfo;
                    root.Nodes.Add(item);
                }
            }
            this.treeView1.EndUpdate();
            // Expanding after EndUpdate leaves every listed room visible at once.
            this.treeView1.ExpandAll();
        }
        /// <summary>
        /// 计算客台费
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private decimal QueryAmount(KTVSuiteInfo e) {
            decimal total = 0.0m;
            // A null room yields 0 and leaves listView1 and CalFee as they were.
            if (e == null) return total;

            List<KTVConsumerListInfo> lst = BLLFactory<KTVSuite>.Instance.GetAllConsumption(e.RoomNo);
            listView1.Items.Clear();
            // Resetting here makes each call sum only the lines it lists.
            CalFee = 0.0m;
            foreach (KTVConsumerListInfo info in lst) {
                ListViewItem item = new ListViewItem(info.ID.ToString());
                string prodName = info.ItemName;
                if (info.ItemName.Contains("客台费")) {
                    if (info.ItemName.Contains(""))
                        prodName = info.ItemName + "";
                    else
                        prodName = info.ItemName + "";
                }
                item.SubItems.Add(prodName);
                item.SubItems.Add(info.Price.ToString(""));
                item.SubItems.Add(info.Discount.ToString());
                item.SubItems.Add(info.Quantity.ToString(""));
                // For example, a price of 30 with quantity 2 adds 60 to CalFee, and the same 60
                // fills the next column.
                this.CalFee = this.CalFee + info.Price * (decimal)info.Quantity;
                item.SubItems.Add((info.Price * (decimal)info.Quantity).ToString(""));
                item.SubItems.Add(info.DiscountPrice.ToString());
                item.SubItems.Add(info.Amount.ToString(""));
                item.SubItems.Add(info.BeginTime.ToString());
                item.SubItems.Add(info.Creator);
                // The row keeps the full consumption record in its Tag.
                item.Tag = info;
                // Rows with a negative Amount are drawn in red.
                if (info.Amount < 0)
                    item.ForeColor = Color.Red;
                listView1.Items.Add(item);
                // The returned total is the sum of Amount, the net figure, so it can differ
                // from CalFee when discounts or negative lines exist.
                total = total + info.Amount;
            }
            return total;
        }
    }
}
