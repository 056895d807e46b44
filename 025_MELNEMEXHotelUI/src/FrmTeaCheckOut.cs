/*
 * Runs the tea-suite settlement screen. On load a tree lists each named suite type with its
 * suites, and picking a suite, or passing one in through RoomInfo, drives ShowRoomInfo.
 * ShowRoomInfo rebuilds the consumption list through TotalFood and fills the amount, paid,
 * elapsed-time and discount fields from the business layer. TotalFood sets the shared totals
 * totalMoney and totalSale, which BindBill and btnPay_Click then read. Paying runs its checks,
 * settles the bill through PaiedOutBill, records a negative settlement line and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using System.Collections;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmTeaCheckOut : BaseForm
    {
        /// <summary>
        /// The suite being settled, either set by the caller before the form loads or replaced when
        /// a suite node is selected in the tree.
        /// </summary>
        public TeaSuiteInfo RoomInfo;
        /// <summary>
        /// The suite's current order from GetCurrentOrder, or null when it has none; its ID is the
        /// key used for the bill totals.
        /// </summary>
        private TeaOrderInfo consumeInfo;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label lblConsume;
        private Label label1;
        private Label lblRoomCode;
        private Label label2;
        private Label lblCustomerName;
        private Label label3;
        private Label lbCheckInUser;
        private Label label4;
        private GroupBox groupBox2;
        private Label label5;
        private Label lblSale;
        private Label label6;
        private Label lblPayed;
        private Label label7;
        private Label lblTotal;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox txtDiscounts;
        private Label label11;
        public NumEdit txtPay;
        public NumEdit txtAmount;
        private Label label12;
        private Button btnPay;
        private Button btnPrint;
        private Button btnCheckOut;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private GroupBox groupBox3;
        private TreeView tvOrderDish;
        private GroupBox groupBox4;
        private MELNEMEX.Hotel.UI.Controls.PrintableListView lvAddShopping;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private Label lblAmount;
        private Label lblDestKey;
        private Label label13;
        private ImageList imageList1;
        private CheckBox chkMemberPrice;
        private Button button1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private Label label14;
        private Label lblInDays;
        private Button btnQuantity;
        public TextBox txtName;
        private Label label15;

        #region ¹ý³Ì·½·¨

        #region OnLoadDatas Ìí¼ÓÊý¾Ý
        /// <summary>
        /// The tree is filled first, so it is in place whether or not a suite was preset.
        /// </summary>
        private void FrmTeaCheckOut_Load(object sender, System.EventArgs e)
        {
            LoadOrderDishInfo();
            // Opened without a preset suite, only the tree is filled, for a suite to be chosen there.
            if (RoomInfo == null)
            {
                return;
            }

            ShowRoomInfo(RoomInfo);
        }
        #endregion

        //Ì¨²Ë²¿·Ö
        private void LoadOrderDishInfo()
        {
            // Each type becomes a top-level node labelled "Name(Price)", with its suites as child
            // nodes.
            IList<TeaSuiteTypeInfo> dishTypeList = BLLFactory<TeaSuiteType>.Instance.GetAll();
            tvOrderDish.Nodes.Clear();
            // BeginUpdate and EndUpdate hold back repainting while many nodes are added, and
            // ExpandAll runs before EndUpdate.
            tvOrderDish.BeginUpdate();

            foreach (TeaSuiteTypeInfo dishType in dishTypeList)
            {
                // Types without a name get no node, and their suites are not looked up.
                if (string.IsNullOrEmpty(dishType.Name))
                {
                    continue;
                }

                TreeNode node = new TreeNode(String.Format("{0}({1})", dishType.Name, dishType.Price), 0, 0);

                tvOrderDish.Nodes.Add(node);

                // Suites are requested by type name together with the TeaPaid status name.
                IList<TeaSuiteInfo> dishs = BLLFactory<TeaSuite>.Instance.FindRooms(dishType.Name, TeaSuiteStatus.TeaPaid.ToString());
                foreach (TeaSuiteInfo dish in dishs)
                {
                    // Image index 1 marks a suite and 0 a type. The suite object is kept in Tag so
                    // AfterSelect can get it back.
                    TreeNode tmpTreeNode = new TreeNode(dish.RoomNo, 1, 1) { Tag = dish };

                    node.Nodes.Add(tmpTreeNode);
                }
            }
            tvOrderDish.ExpandAll();
            tvOrderDish.EndUpdate();
        }

        //Selected
        private void tvOrderDish_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode node = (TreeNode)e.Node;
            TeaSuiteInfo info = node.Tag as TeaSuiteInfo;

            // Type nodes have no Tag, so selecting one leaves the current suite and the fields as
            // they were.
            if (info == null)
            {
                return;
            }

            RoomInfo = info;
            ShowRoomInfo(info);
        }

        //¿Í·¿³ö¸è
        private void btnCheckOut_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ´òÓ¡´¦Àí
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Both totals are written only by TotalFood; totalSale is the value that goes onto the
        /// bill as its Amount.
        /// </summary>
        private decimal totalMoney = 0;//×Ü½ð¶î
        private decimal totalSale = 0;//ÕÛ¿Û½ð¶î

        /// <summary>
        /// Clears and refills the consumption list for the suite and returns the sum of every
        /// line's Amount. For example, lines of 50, 30 and -20 give 60. A null suite clears the
        /// list and returns 0.
        /// </summary>
        private decimal TotalFood(TeaSuiteInfo room)
        {
            int i = 1;
            totalMoney = 0;
            lvAddShopping.Items.Clear();
            if (room == null)
                return totalMoney;

            // Each row shows the item name, then the price (or "-"), then the amount.
            IList<TeaConsumerListInfo> lstConsume = BLLFactory<TeaSuite>.Instance.GetAllConsumption(room.RoomNo);

            foreach (TeaConsumerListInfo conInfo in lstConsume)
            {
                ListViewItem li = new ListViewItem(conInfo.ItemName);
                li.Tag = conInfo;
                //½ð¶î
                totalMoney += conInfo.Amount;
                // A negative Total gets a "-" cell in place of the price cell, so the Total stays in
                // the amount column on every row.
                if (conInfo.Amount < 0)
                {
                    li.SubItems.Add("-");
                }
                else
                {
                    li.SubItems.Add(string.Format("{0}", conInfo.Price));
                }

                li.SubItems.Add(string.Format("{0}", conInfo.Amount));

                lvAddShopping.Items.Add(li);
                i++;
            }
            // totalSale always equals totalMoney, so no discount is taken off the billed amount
            // here.
            totalSale = totalMoney;
            return totalMoney;
        }

        /// <summary>
        /// ÏÔÊ¾²ÍÌü°ü¼äÏà¹ØÐÅÏ¢
        /// </summary>
        /// <param name="room"></param>
        private void ShowRoomInfo(TeaSuiteInfo room)
        {
            // Callers pass a non-null suite: Load returns on a null RoomInfo and AfterSelect
            // returns when the Tag is not a suite.
            decimal money = TotalFood(room);

            lblRoomCode.Text = String.Format("{0}", room.RoomNo);

            lblAmount.Text = String.Format("{0}", money);
            decimal paiedMoney = this.CountPaiedMoney(room);
            lblPayed.Text = String.Format("{0}", paiedMoney);
            this.RoomInfo = room;
            // With no current order the method stops here, and the customer, elapsed-time and
            // discount fields keep whatever they showed before.
            consumeInfo = BLLFactory<TeaOrder>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
            if (consumeInfo == null)
                return;
            lblCustomerName.Text = String.Format("{0}({1})", consumeInfo.RoomType, consumeInfo.CaculateType);
            // Setting txtAmount also calls CalcFee through its change handler, so txtPay shows the
            // same figure.
            this.txtAmount.Text = money.ToString("f2");
            DateTime ServerTime = DateTime.Now;
            TimeSpan ts = ServerTime.Subtract(consumeInfo.CreateDate);
            // Hours is only the 0–23 part of the span, so whole days are added back. A span of 1
            // day, 2 hours and 5 minutes shows as 26时5分.
            int hours = ts.Hours + ts.Days * 24;
            // Under a minute reads as 1时0分. Thirty minutes still reads as 0时30分, since only the
            // zero-hour, zero-minute case is raised.
            if (hours == 0 && ts.Minutes == 0)
                hours = 1;

            lblInDays.Text = String.Format("{0}时{1}分", hours, ts.Minutes);


            lbCheckInUser.Text = String.Format("收应：{0}", BLLFactory<TeaSuiteBill>.Instance.GetTotalMoney(consumeInfo.ID));
            // Discount is the consumption total minus the order's bill total. For example, 120 and
            // 100 show as 20.00.
            this.txtDiscounts.Text = ((money - BLLFactory<TeaSuiteBill>.Instance.GetTotalMoney(consumeInfo.ID))).ToString("f2");
        }

        /// <summary>
        /// ¼ÆËãÒÑ¸¶½ðÒ¶
        /// </summary>
        /// <param name="room"></param>
        private decimal CountPaiedMoney(TeaSuiteInfo room)
        {
            // A null suite counts as nothing paid; otherwise the paid sum is looked up by room
            // number.
            if (room == null)
                return 0.00m;
            return BLLFactory<TeaSuiteBill>.Instance.GetRoomPaiedMoney(room.RoomNo);
        }

        private void chkMemberPrice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (RoomInfo == null)
            {
                MessageBoxEx.Show("çº­î†»ç¹‘é’î‚¡ç…¡æ¥‚ï¸½å™»ç€¹æ¿œè…‘æ¤¤åœ­ç²¯éˆæ¶™æ¨Šé¸ï¸¼ç´é‡ç‘°å´²é¢å­˜æ§¾é–åž«ã‘é¦?", Global.CAPTION, icon: MessageBoxExIcon.Info);
                return;
            }

            // Only a suite whose status is TeaPaid can be settled from this form.
            if (RoomInfo.Status != TeaSuiteStatus.TeaPaid)
            {
                MessageBoxEx.Show("æ¤¤åœ­ç²¯éˆæ¶™æ¨Šå®¸å‘¬î‡ç»‚îˆžæ…¨æ¿‚æ¬“è¦†æ¿¡ä¾?", Global.CAPTION, icon: MessageBoxExIcon.Info);
                return;
            }
            // Each call to BindBill re-runs TotalFood, which refreshes the list and totalSale from
            // current data before anything is settled.
            if (this.BindBill() == null)
            {
                return;
            }

            if (this.CheckIsOk() == false)
            {
                return;
            }

            string msg;

            PaymentType payment = PaymentType.Money;
            TeaSuiteBillInfo bill = this.BindBill();
            bill.PayType = payment.ToString();
            bill.Cashier = Portal.gc.LoginInfo.FullName;
            bill.CustomerName = txtName.Text;
            // Amount is set from totalSale again, so in the zero-total case the bill carries 0.
            bill.Amount = totalSale;


            // Only a successful settlement writes the negative line and closes the form; a failure
            // shows a message and leaves the form open.
            if (BLLFactory<TeaSuite>.Instance.PaiedOutBill(this.RoomInfo, bill, out msg))
            {
                TeaConsumerListInfo foodListInfo = new TeaConsumerListInfo();
                foodListInfo.RoomNo = bill.RoomNo;
                foodListInfo.ItemName = string.Format("èŒ¶å±‹ç»“å¸?");
                foodListInfo.Creator = Portal.gc.LoginInfo.FullName;
                foodListInfo.ItemType = TeaOrderConsumerType.Other.ToString();
                foodListInfo.Price = totalSale;
                foodListInfo.Quantity = -1;
                // The settlement line is the settled amount with quantity -1, a negative line like a
                // return, so it cancels the paid consumption in the suite's consumption sums.
                foodListInfo.Amount = -totalSale;
                // The settlement line takes the bill number as its item number, which ties it to
                // this settlement.
                foodListInfo.ItemNo = bill.BillNumber;
                BLLFactory<TeaSuite>.Instance.InsertFoodList(foodListInfo);
                MessageBoxEx.Show("áŠ†ã„¤ã€ƒçº­î†»ç¹‘é”›å¤Šç…¡æ¥‚ï¸½ç˜é–¿ï¿?!", Global.CAPTION, icon: MessageBoxExIcon.Info);
                this.Close();
            }
            else
            {
                MessageBoxEx.Show("áŠ†ã„£å¹“ç”¯î†»ç¹‘é”›å¤Šç…¡æ¥‚ï¸½ç˜é–¿ï¿?", Global.CAPTION, icon: MessageBoxExIcon.Stop);
            }
        }

        private TeaSuiteBillInfo BindBill()
        {
            // Apart from RoomNo and Amount, the zero-total bill gets the same fields as the normal
            // one.
            if (TotalFood(this.RoomInfo) == 0.00m)
            {
                // With a zero total the returned bill has no RoomNo and no Amount, yet it is
                // non-null, so btnPay_Click still goes on to settle it.
                TeaSuiteBillInfo emptyBill = new TeaSuiteBillInfo();
                emptyBill.PayType = PaymentType.Money.ToString();
                emptyBill.Cashier = Portal.gc.LoginInfo.FullName;
                emptyBill.CustomerName = txtName.Text;

                return emptyBill;
            }

            TeaSuiteBillInfo bill = new TeaSuiteBillInfo();
                        bill.RoomNo = RoomInfo.RoomNo;
            bill.PayType = PaymentType.Money.ToString();
            bill.Cashier = Portal.gc.LoginInfo.FullName;
            bill.CustomerName = txtName.Text;
            bill.Amount = totalSale;

            return bill;
        }

        private bool CheckIsOk()
        {
            bool okFlag = true;

            // An empty quantity text is replaced with 1 before it is checked.
            if (btnQuantity.Text.Trim() == "")
            {
                btnQuantity.Text = "1";
            }

            try
            {
                // The value is parsed only to check it; any text that is not an int shows a
                // warning and blocks payment.
                Convert.ToInt32(btnQuantity.Text.Trim());
            }
            catch
            {
                MessageBoxEx.Show("é‹ç†ºæ¹¡é–¿ç†¶ç¶…é¨î…¢ã€ƒå¨´ä½¸î˜é‘·î„€ç•¬ç€›ï¸¾æ†?", Global.CAPTION, icon: MessageBoxExIcon.Warning);

                return false;
            }

            return okFlag;
        }

        private void FrmTeaCheckOut_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void txtDiscounts_TextChanged(object sender, EventArgs e)
        {
            CalcFee();
        }
        /// <summary>
        /// txtPay is reset to 0 first and stays 0 when the amount is blank. Otherwise it gets the
        /// amount formatted to two decimals, which needs txtAmount to hold text that parses as a
        /// decimal.
        /// </summary>
        private void CalcFee()
        {
            txtPay.Text = "0";
            if (txtAmount.Text.Trim().Length == 0)
                return;

            decimal txtAmountValue = Convert.ToDecimal(txtAmount.Text.Trim());

            decimal feeTotal = txtAmountValue;

            txtPay.Text = feeTotal.ToString("f2");



        }
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            CalcFee();
        }


        #endregion
    }
}
