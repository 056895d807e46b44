/*
 * Lets staff add goods to a room's current order. On load it fills in the room number, an operator
 * drop-down, a tree of goods grouped by type and the order's existing consumption rows, then shows
 * the running total. Double-clicking a goods node fills the shared ConsumerInfo field from that
 * node and from the quantity and discount boxes, then runs the add path, which checks that field
 * and appends a blue row whose Tag holds it. Rows loaded from the order are black. OK walks only
 * the blue rows, writes each one through the stock and room business classes, and turns it black
 * once it is saved. RoomInfo must be set before the form loads, because loading reads its room
 * number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmAddConsume : BaseForm
    {
        /// <summary>
        /// Set by the caller before the form is shown. Its RoomNo picks the order to list, and on
        /// submit its Order.ID becomes each new row's Order_ID.
        /// </summary>
        public RoomInfo RoomInfo;
        /// <summary>
        /// Holds the pending item between a double-click and the add path. tvGoodsList_DoubleClick
        /// sets it back to null afterwards, so the next double-click builds a new object instead of
        /// changing the one already stored in the previous row's Tag.
        /// </summary>
        public ConsumerListInfo ConsumerInfo;

        public FrmAddConsume()
        {
            InitializeComponent();
        }

        private void FrmGoodsAdd_Load(object sender, EventArgs e)
        {
            InitOrderControl();
        }

        /// <summary>
        /// The consumption list must be bound before SetTotalIntegral runs, because the total is
        /// summed from the list view's rows.
        /// </summary>
        private void InitOrderControl()
        {
            //绑定房台名
            BindRoomNoOrBarNo(RoomInfo);

            //绑定服务员
            BindServiceMan();

            //绑定物品列表
            BindGoodsListToTreeView();

            //绑定消费清单View
            BindConsumerListToListView();

            //设置总计
            SetTotalIntegral();
        }

        private void BindConsumerListToListView()
        {
            // Every row of the room's current order is shown as already stored (black), so
            // ButSubmit_Click skips all of them.
            OrderInfo order = new Order(ConnectionStringList.HotelConnection).GetCurrentOrder(RoomInfo.RoomNo);
            ListView.ListViewItemCollection lvConsumerListCollection = lvConsumerList.Items;
            lvConsumerListCollection.Clear();
            foreach (ConsumerListInfo consumerInfo in order.ConsumList)
            {
                // The first column shows the entry's RoomNo. SetAddOrderItems later tries to read
                // this column as a sequence number.
                ListViewItem item = new ListViewItem(consumerInfo.RoomNo);
                item.SubItems.Add(consumerInfo.ItemNo);
                item.SubItems.Add(consumerInfo.ItemName);
                item.SubItems.Add(consumerInfo.Price.ToString());
                item.SubItems.Add(consumerInfo.Quantity.ToString());
                item.SubItems.Add(consumerInfo.Discount.ToString());
                item.SubItems.Add(consumerInfo.DiscountPrice.ToString());
                item.SubItems.Add(consumerInfo.Amount.ToString());
                // Times are shown only to the minute.
                item.SubItems.Add(consumerInfo.BeginTime.ToString("yyyy-MM-dd HH:mm"));
                item.SubItems.Add(consumerInfo.Waiter);
                item.SubItems.Add(consumerInfo.Creator);

                // The entity is kept in Tag so that SetTotalIntegral can total the rows without
                // parsing the displayed text.
                item.Tag = consumerInfo;
                item.ForeColor = System.Drawing.Color.Black;

                lvConsumerListCollection.Add(item);
            }
        }
        /// <summary>
        /// 绑定到房台名，桌台名
        /// </summary>
        private void BindRoomNoOrBarNo(RoomInfo room)
        {
            txtRoomNoOrBarNo.Text = room.RoomNo;
        }

        private void BindServiceMan()
        {
            // The employee list is the program's operators.
            cbServiceMan.DataSource = BLLFactory<Operator>.Instance.GetAll();
            // DropDownList lets the user pick only listed operators. The chosen text is later
            // written as both Waiter and Creator.
            cbServiceMan.ValueMember = "FullName";

            cbServiceMan.DropDownStyle = ComboBoxStyle.DropDownList;  //设置COBOX下拉列表框不可选择但可点击
        }

        /// <summary>
        /// 绑定到菜单列表
        /// </summary>
        private void BindGoodsListToTreeView()
        {
            TreeNodeCollection nodesCollection = tvGoodsList.Nodes;
            nodesCollection.Clear();


            // Types that repeat in a row collapse into one node, because comboType holds only the
            // previous type. The same type appearing again after a different one would get a
            // second node.
            List<GoodsTypeInfo> goodsTypeInfoList = new Goods(ConnectionStringList.HotelConnection).GoodsTypeArrayList;
            string comboType = "";

            //绑定左侧树型菜单,根据表GoodsType里面的type初始物品列表
            tvGoodsList.BeginUpdate();
            foreach (GoodsTypeInfo goodsTypeInfo in goodsTypeInfoList)
            {
                if (comboType != goodsTypeInfo.GoodsType)
                {
                    TreeNode typeNode = new TreeNode(goodsTypeInfo.GoodsType);
                    // The type string kept in Tag is read back through Parent.Tag in
                    // tvGoodsList_DoubleClick as the item's ItemType.
                    typeNode.Tag = goodsTypeInfo.GoodsType;
                    nodesCollection.Add(typeNode);
                    // Each type node runs its own goods query for that type, so loading the tree
                    // makes one query per distinct type.
                    CreateGoodsNode(goodsTypeInfo.GoodsType, typeNode.Nodes);

                    comboType = goodsTypeInfo.GoodsType;
                }
            }
            tvGoodsList.EndUpdate();
            tvGoodsList.ExpandAll();
        }


        private void CreateGoodsNode(string type, TreeNodeCollection treeNodeCollection)
        {
            treeNodeCollection.Clear();
            List<GoodsInfo> goodsArrayList = new Goods(ConnectionStringList.HotelConnection).GetGoodsInfoList(type);
            if (goodsArrayList != null)
            {
                foreach (GoodsInfo goodsInfo in goodsArrayList)
                {
                    // Only these goods nodes are GoodsNode instances. Type nodes are plain
                    // TreeNodes, so the double-click and add handlers ignore them.
                    GoodsNode goodsNode = new GoodsNode(goodsInfo.ID, goodsInfo.Price, goodsInfo.StockQuantity, goodsInfo.ItemNo, goodsInfo.Name);
                    treeNodeCollection.Add(goodsNode);
                }
            }
        }

        /// <summary>
        /// 设置总计 以及 总计实收
        /// </summary>
        private void SetTotalIntegral()
        {
            decimal totalPrice = 0;  //总计

            ListView.ListViewItemCollection itemsCollection = lvConsumerList.Items;
            // The total is Price times Quantity times Discount for each row whose Tag is a
            // ConsumerListInfo. For example, price 20, quantity 3 and discount 0.8 add 48 to the
            // total.
            for (int i = 0; i < itemsCollection.Count; i++)
            {
                ListViewItem item = itemsCollection[i];
                ConsumerListInfo consumerInfo = item.Tag as ConsumerListInfo;
                if (consumerInfo != null)
                {
                    totalPrice += consumerInfo.Price * System.Convert.ToDecimal(consumerInfo.Quantity * consumerInfo.Discount);
                }
            }

            lbTotalPrice.Text = "金额总计：" + totalPrice + "元";
            // The operator picker and the received-total label are shown only while the total is
            // above zero. An empty list therefore hides them.
            if (totalPrice > 0)
            {
                lbTotalIntegral.Visible = true;
                lbServiceMan.Visible = true;
                cbServiceMan.Visible = true;
            }
            else
            {
                lbTotalIntegral.Visible = false;
                lbServiceMan.Visible = false;
                cbServiceMan.Visible = false;
            }
        }



        #region 移除点击事件
        private void ButRemove_Click(object sender, EventArgs e)
        {
            if (lvConsumerList.SelectedItems.Count == 0)
            {
                MessageUtil.ShowTips("请先选择要移除的物品！");
                return;
            }

            ListView.SelectedListViewItemCollection itemsCollection = lvConsumerList.SelectedItems;
            // The loop walks backwards because removing an item also takes it out of
            // SelectedItems. The row leaves only the list view; no storage call is made here.
            for (int i = itemsCollection.Count - 1; i >= 0; i--)
            {
                ListViewItem item = itemsCollection[i];
                lvConsumerList.Items.Remove(item);
            }

            SetTotalIntegral();
        }
        #endregion

        #region 增加点击事件
        private void ButAdd_Click(object sender, EventArgs e)
        {
           
            // This caps the list at 10000 rows, counting both loaded and newly added ones.
            if (lvConsumerList.Items.Count >= 10000)
            {
                MessageUtil.ShowTips("物品增加个数达到上限，不允许再增加！");
                return;
            }

            // An empty discount box is reset to "1" before the check runs. ConsumerInfo, however,
            // already holds the discount read in tvGoodsList_DoubleClick.
            if (txtDiscount.Text == "")
            {
                txtDiscount.Text = "1";
            }

            if (CheckValid())
            {
                // This is reached only after CheckValid passes, so the entity has a positive
                // price, quantity and discount.
                SetAddOrderItems(ConsumerInfo);

                SetTotalIntegral();

                txtDescription.Text = "";
            }
        }
        #endregion

        #region 添加点菜信息
        void SetAddOrderItems(ConsumerListInfo consumerInfo)
        {
            GoodsNode goodsNode = tvGoodsList.SelectedNode as GoodsNode;
            if (goodsNode == null) return;



            // The next number is one more than the last row's first column. If that text is not a
            // number, such as a room number like "A101" under three loaded rows, the row count (3)
            // is used instead, giving "4".
            int CurrentId = 0;
            if (lvConsumerList.Items.Count > 0)
            {
                ListViewItem item = lvConsumerList.Items[lvConsumerList.Items.Count - 1] as ListViewItem;
                if (item == null || !int.TryParse(item.SubItems[0].Text, out CurrentId))
                {
                    CurrentId = lvConsumerList.Items.Count;
                }
            }
            string[] gs;
            gs = new string[11];
            gs[0] = (CurrentId + 1).ToString();
            gs[1] = consumerInfo.ItemNo;
            gs[2] = consumerInfo.ItemName;
            gs[3] = consumerInfo.Price.ToString();
            gs[4] = consumerInfo.Quantity.ToString();
            gs[5] = consumerInfo.Discount.ToString();
            gs[6] = consumerInfo.DiscountPrice.ToString();
            gs[7] = consumerInfo.Amount.ToString();
            gs[8] = consumerInfo.BeginTime.ToString("yyyy-MM-dd HH:mm");
            gs[9] = consumerInfo.Waiter;
            gs[10] = consumerInfo.Creator;

            ListViewItem lvitem = new ListViewItem(gs);

            lvitem.Tag = consumerInfo;
            // Blue marks the row as not yet submitted. ButSubmit_Click selects rows by this
            // colour.
            lvitem.ForeColor = System.Drawing.Color.Blue;
            lvConsumerList.Items.Add(lvitem);
        }
        #endregion

        #region 输入有效性检查
        /// <summary>
        ///验证输入合法性
        /// </summary>
        private Boolean CheckValid()
        {
            if (ConsumerInfo == null)
            {
                MessageUtil.ShowTips("请先选择要添加的物品，物品不能为免费");
                return false;
            }

            //选择数量必填验证
            if (Convert.ToInt32(ConsumerInfo.Quantity) <= 0)//数量必填验证
            {
                MessageUtil.ShowTips("数量只能为正整数");
                return false;
            }

            // A null item and a free item show the same message.
            if (ConsumerInfo.Price <= 0)
            {
                MessageUtil.ShowTips("请先选择要添加的物品，物品不能为免费");
                return false;
            }

            if (ConsumerInfo.Discount <= 0)//折扣必填验证
            {
                MessageUtil.ShowTips("折扣必须为正数,整数和小数都行");
                return false;
            }
            return true;
        }
        #endregion

        #region 应用消费清单操作

        /// <summary>
        /// 更新客房消费---取消
        /// </summary>
        private void ButCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 更新客房消费---确定
        /// </summary>
        private void ButSubmit_Click(object sender, EventArgs e)
        {
                // Rows are written one at a time. The first failure shows an error and returns,
                // which leaves earlier rows black and saved and this row and later ones blue, so
                // pressing OK again retries only those. The form stays open after success.
                foreach (ListViewItem item in lvConsumerList.Items)
                {

                    if (item.ForeColor == System.Drawing.Color.Blue)
                    {

                        ConsumerListInfo consumInfo = item.Tag as ConsumerListInfo;
                        string RoomNoOrBarNo;

                        RoomNoOrBarNo = txtRoomNoOrBarNo.Text;
                        consumInfo.Order_ID = Convert.ToInt32(RoomInfo.Order.ID);


                        consumInfo.RoomNo = RoomNoOrBarNo;
                        // The price, quantity and discount are read back from the row's text in
                        // columns 3, 4 and 5 rather than from the stored entity.
                        consumInfo.Discount = System.Convert.ToDouble(item.SubItems[5].Text); //折扣
                        consumInfo.Price = System.Convert.ToDecimal(item.SubItems[3].Text);// 单价
                        consumInfo.Quantity = System.Convert.ToDouble(item.SubItems[4].Text);//消费数量格式化
                        // The amount is the whole-number quantity times discount times price. For
                        // example, quantity 3, discount 0.8 and price 20 give 48.
                        consumInfo.Amount = System.Convert.ToDecimal(System.Convert.ToInt32(consumInfo.Quantity) * System.Convert.ToDecimal(System.Convert.ToDecimal(item.SubItems[5].Text) * System.Convert.ToDecimal(item.SubItems[3].Text)));

                        // The entry's time becomes the moment of submission, replacing the time
                        // taken at double-click.
                        consumInfo.BeginTime = System.DateTime.Now;
                        consumInfo.Creator = cbServiceMan.Text;
                        consumInfo.Waiter = cbServiceMan.Text;

                        Goods goodsBLL = new Goods(ConnectionStringList.HotelConnection);
                        bool canUpdateStockQuantiy = false;
                        if (goodsBLL != null)
                        {
                            // The stock call comes before the consumption record is written, so it
                            // has already run if BackConsumption then fails.
                            canUpdateStockQuantiy = goodsBLL.AddStockQuantiy(consumInfo.ItemNo, consumInfo.ItemType, Convert.ToInt32(consumInfo.Quantity));
                        }

                        if (canUpdateStockQuantiy)
                        {
                            Room roomBLL = new Room(ConnectionStringList.HotelConnection);
                            if (!roomBLL.BackConsumption(consumInfo, 0, txtRoomNoOrBarNo.Text))
                            {
                                MessageUtil.ShowError("下单失败");
                                return;
                            }
                            // Turning the row black keeps a later OK press from writing it again.
                            item.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            MessageUtil.ShowError("减少库存失败,请检查你的库存是否小于下单数量");
                            return;
                        }

                    }

                }
            
        }
        #endregion


        private void tvGoodsList_DoubleClick(object sender, EventArgs e)
        {

            TreeNode node = tvGoodsList.SelectedNode;
            GoodsNode selectedNode = node as GoodsNode;
            if (selectedNode == null) return;

            if (ConsumerInfo == null)
            {
                ConsumerInfo = new ConsumerListInfo();
            }



            // With an empty quantity box, the node's stock quantity is used as the quantity.
            int quantity = selectedNode.StockQuantity;
            if (txtQuantity.Text != "")
            {
                // The text is parsed as a double and then rounded to a whole number, e.g. "2.6"
                // becomes 3; text that is not a number, such as a lone "-", counts as 0, which
                // CheckValid refuses.
                double typed;
                quantity = double.TryParse(txtQuantity.Text, out typed) ? Convert.ToInt32(typed) : 0;
            }
            // An empty discount box is taken as no discount (1), as in ButAdd_Click.
            ConsumerInfo.Discount = txtDiscount.Text == "" ? 1 : System.Convert.ToDouble(txtDiscount.Text); //折扣
            ConsumerInfo.Price = selectedNode.Price;
            ConsumerInfo.Quantity = System.Convert.ToDouble(quantity);
            // Amount here is the whole-number quantity times the undiscounted price, while
            // DiscountPrice below is the price times the discount. For example, price 20 with
            // discount 0.8 gives a discount price of 16.
            ConsumerInfo.Amount = Convert.ToDecimal(Convert.ToInt32(ConsumerInfo.Quantity) * selectedNode.Price);
            ConsumerInfo.DiscountPrice = ConsumerInfo.Price * Convert.ToDecimal(ConsumerInfo.Discount);
            ConsumerInfo.BeginTime = DateTime.Now;
            ConsumerInfo.EndTime = DateTime.Now;
            ConsumerInfo.ItemNo = selectedNode.ItemNo;
            ConsumerInfo.ItemName = selectedNode.Text;
            // Parent is the type node, whose Tag holds the type string set in
            // BindGoodsListToTreeView.
            ConsumerInfo.ItemType = selectedNode.Parent.Tag.ToString();
            ConsumerInfo.RoomNo = RoomInfo.RoomNo;
            ConsumerInfo.Waiter = cbServiceMan.Text;
            // This runs the same limit, validation and append path as the Add button, using the
            // ConsumerInfo filled in above.
            ButAdd_Click(null, null);
            ConsumerInfo = null;
            // After each attempt the boxes go back to quantity 1 and no discount, whether or not
            // the item was added.
            txtQuantity.Text = "1";
            txtDiscount.Text = "1.00";
        }
    }
}
