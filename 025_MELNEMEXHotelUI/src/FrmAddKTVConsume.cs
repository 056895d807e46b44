/*
 * Lets staff pick goods for a KTV room and shows that room's consumption list with its running
 * total. Loading stops early when there is no RoomInfo or the room has no current order; otherwise
 * it fills the goods list, the goods-type tree and the cart, in that order. The first row of the
 * goods list, as filtered by the search box, is the item that both the tree double-click and the
 * Add button act on. After an add, ResetCart reloads the consumption list and total from the
 * business layer, so totalAmount mirrors what RefCart last summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using System.Drawing;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmAddKTVConsume : BaseForm
    {
        private void FrmAddKTVConsume_Load(object sender, EventArgs e)
        {
            // Focus is set before the early returns, so the search box is ready even when nothing
            // else loads.
            this.txtSearch.Focus();
            if (RoomInfo == null)
            {
                return;
            }
            this.orderInfo = (KTVOrderInfo)BLLFactory<KTVOrder>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
            // Without a current order the rest of the setup is skipped, so goods, tree and cart
            // stay empty.
            if (this.orderInfo == null)
            {
                return;
            }
            this.lblRoomNo.Text = RoomInfo.RoomNo;
            this.grpConsume.Text = string.Format("{0}号包厢", RoomInfo.RoomNo, this.grpConsume.Text);
            this.GoodsFind();
            this.ResetTypeTreeView();
            this.ResetCart();
        }

        private void ResetCart()
        {
            // RefCart has already stored the sum in totalAmount, and the label shows it with the
            // decimal's default formatting rather than the two-place format used in the rows.
            totalAmount = this.RefCart(RoomInfo);
            this.lblAmount.Text = string.Format("￥{0}", totalAmount);
        }


        /// <summary>
        /// Rebuilds the consumption list for the suite and returns the summed Amount. It also stores
        /// the sum in totalAmount. A null suite yields 0 and leaves the list untouched.
        /// </summary>
        decimal RefCart(KTVSuiteInfo suite)
        {
            decimal amount = 0;
            if (suite == null)
            {
                totalAmount = amount;
                return amount;
            }
            List<KTVConsumerListInfo> consumerList = BLLFactory<KTVSuite>.Instance.GetAllConsumption(suite.RoomNo);

            // Clearing first makes each call a full rebuild, so repeated refreshes do not
            // duplicate rows.
            this.lvConsume.Items.Clear();

            foreach (KTVConsumerListInfo item in consumerList)
            {
                ListViewItem lvi = new ListViewItem(item.ItemNo);
                lvi.SubItems.Add(item.ItemName);
                lvi.SubItems.Add(item.Price.ToString("0.00"));
                lvi.SubItems.Add(item.Discount.ToString());
                lvi.SubItems.Add(item.Quantity.ToString());
                lvi.SubItems.Add(item.Amount.ToString("0.00"));
                lvi.SubItems.Add(item.BeginTime.ToString());
                lvi.SubItems.Add(item.ItemType);
                lvi.SubItems.Add(item.Creator);
                // The Tag keeps the whole record, so other handlers can read the entity behind a
                // row.
                lvi.Tag = item;
                // A negative quantity marks a returned item. It is shown in red, and its negative
                // Amount lowers the running total.
                if (item.Quantity < 0)
                {
                    lvi.ForeColor = Color.Red;
                }

                this.lvConsume.Items.Add(lvi);
                amount = amount + item.Amount;
            }
            totalAmount = amount;
            decimal totalConsumption = amount;
            return totalConsumption;
        }

        void GoodsFind()
        {
            this.lvGoods.Items.Clear();
            List<KTVGoodsInfo> goodsInfo;
            // An empty search box lists all goods, and any text filters them by name through
            // FindByName.
            if (this.txtSearch.Text.Length <= 0)
            {
                goodsInfo = BLLFactory<KTVGoods>.Instance.GetAll();
            }
            else
            {
                goodsInfo = BLLFactory<KTVGoods>.Instance.FindByName(this.txtSearch.Text);
            }
            foreach (KTVGoodsInfo item in goodsInfo)
            {
                ListViewItem lvi = new ListViewItem(item.ID.ToString());
                lvi.SubItems.Add(item.Name);
                lvi.SubItems.Add(item.Price.ToString("0.00"));
                lvi.SubItems.Add(item.StockQuantity.ToString());
                lvi.Tag = item;
                this.lvGoods.Items.Add(lvi);
            }
        }

        private void ResetTypeTreeView()
        {
            this.tvGoods.Nodes.Clear();
            // Repainting is suspended while nodes are added, and ExpandAll runs only after
            // EndUpdate, so every type node opens to show its goods.
            this.tvGoods.BeginUpdate();
            List<KTVGoodsTypeInfo> goodsTypes = BLLFactory<KTVGoodsType>.Instance.GetAll();
            foreach (KTVGoodsTypeInfo item in goodsTypes)
            {
                // Image index 0 marks type nodes and index 1 marks goods nodes, whose text is the
                // name followed by the price in parentheses.
                TreeNode tn = new TreeNode(item.GoodsType, 0, 0);
                this.tvGoods.Nodes.Add(tn);
                List<KTVGoodsInfo> goodsList = BLLFactory<KTVGoods>.Instance.FindByGoodsType(item.GoodsType);
                foreach (KTVGoodsInfo t in goodsList)
                {
                    string txt = t.Name + "(" + t.Price.ToString() + ")";
                    TreeNode node = new TreeNode(txt, 1, 1);
                    node.Tag = t;
                    tn.Nodes.Add(node);
                }
            }
            this.tvGoods.EndUpdate();
            this.tvGoods.ExpandAll();
        }

        private void tvwGoods_DoubleClick(object sender, EventArgs e)
        {
            // The current search is rerun so the first goods row matches the search text, and that
            // item's node is then selected in the tree. If no node matches, SelectedNode becomes
            // null.
            this.GoodsFind();
            if (this.lvGoods.Items.Count <= 0)
            {
                return;
            }
            ListViewItem lvi = (ListViewItem)this.lvGoods.Items[0];
            if (lvi == null)
            {
                return;
            }
            KTVGoodsInfo goods = lvi.Tag as KTVGoodsInfo;
            TreeNode node = this.FindGoodsTypeNode(goods.ID);
            this.tvGoods.ExpandAll();
            this.tvGoods.SelectedNode = node;
        }

        private TreeNode FindGoodsTypeNode(int id)
        {
            // Only two levels are searched, type nodes and their direct goods children, and the
            // first goods node with a matching ID is returned, or null if none matches.
            foreach (TreeNode item in this.tvGoods.Nodes)
            {
                foreach (TreeNode nd in item.Nodes)
                {
                    KTVGoodsInfo goods = nd.Tag as KTVGoodsInfo;
                    if (goods == null)
                    {
                        continue;
                    }
                    // Comparing the string forms of two ints gives the same result as comparing
                    // the numbers.
                    if (goods.ID.ToString() != id.ToString())
                    {
                        continue;
                    }
                    return nd;
                }
            }
            return null;
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add acts on the first row of the goods list, not on a row the user selected.
            if (this.lvGoods.Items.Count <= 0)
            {
                return;
            }
            ListViewItem lvi = (ListViewItem)this.lvGoods.Items[0];
            KTVGoodsInfo goods = lvi.Tag as KTVGoodsInfo;
            int quantity;
            // A quantity that does not parse as an integer ends the click without adding anything
            // or refreshing the cart.
            if (!int.TryParse(this.txtQuantity.Text, out quantity))
            {
                return;
            }
            if (goods != null)
            {
                this.AddToHot(goods);
            }
            // The cart and total are reloaded from the business layer so they include the item
            // just added.
            this.ResetCart();
        }
    }
}
