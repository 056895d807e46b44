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
            this.lsPHxhMWnj.Focus();
            if (RoomInfo == null)
            {
                return;
            }
            // Without an open order for this room, the form stays unfilled. The goods list,
            // category tree and cart are not loaded.
            this.d04ikAYeON = (KTVOrderInfo)BLLFactory<KTVOrder>.Instance.GetCurrentOrder(RoomInfo.RoomNo);
            if (this.d04ikAYeON == null)
            {
                return;
            }
            this.DapHQwQFlP.Text = RoomInfo.RoomNo;
            this.cbYHCPpEdQ.Text = string.Format("{0}号包厢", RoomInfo.RoomNo, this.cbYHCPpEdQ.Text);
            this.GoodsFind();
            this.ResetTypeTreeView();
            this.ResetCart();
        }

        private void ResetCart()
        {
            gYUidcL0bh = this.RefCart(RoomInfo);
            this.sg9ibM6PMX.Text = string.Format("￥{0}", gYUidcL0bh);
        }


        /// <summary>
        /// Rebuilds the consumption list for the suite and returns the summed Amount. It also stores
        /// the sum in gYUidcL0bh. A null suite yields 0 and leaves the list untouched.
        /// </summary>
        decimal RefCart(KTVSuiteInfo suite)
        {
            decimal amount = 0;
            if (suite == null)
            {
                gYUidcL0bh = amount;
                return amount;
            }
            List<KTVConsumerListInfo> consumerList = BLLFactory<KTVSuite>.Instance.GetAllConsumption(suite.RoomNo);

            this.nZxiV390VO.Items.Clear();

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
                lvi.Tag = item;
                // A negative quantity marks a returned item. It is shown in red, and its negative
                // Amount lowers the running total.
                if (item.Quantity < 0)
                {
                    lvi.ForeColor = Color.Red;
                }

                this.nZxiV390VO.Items.Add(lvi);
                // Returns are netted here. For example, lines priced 30.00 and -10.00 give a total
                // of 20.00.
                amount = amount + item.Amount;
            }
            gYUidcL0bh = amount;
            decimal totalConsumption = amount;
            return totalConsumption;
        }

        void GoodsFind()
        {
            this.KUGHUiC3jX.Items.Clear();
            List<KTVGoodsInfo> goodsInfo;
            // An empty search box lists every item. Otherwise the list is filtered by name.
            if (this.lsPHxhMWnj.Text.Length <= 0)
            {
                goodsInfo = BLLFactory<KTVGoods>.Instance.GetAll();
            }
            else
            {
                goodsInfo = BLLFactory<KTVGoods>.Instance.FindByName(this.lsPHxhMWnj.Text);
            }
            foreach (KTVGoodsInfo item in goodsInfo)
            {
                ListViewItem lvi = new ListViewItem(item.ID.ToString());
                lvi.SubItems.Add(item.Name);
                lvi.SubItems.Add(item.Price.ToString("0.00"));
                lvi.SubItems.Add(item.StockQuantity.ToString());
                lvi.Tag = item;
                this.KUGHUiC3jX.Items.Add(lvi);
            }
        }

        private void ResetTypeTreeView()
        {
            this.fZpHjwGHTu.Nodes.Clear();
            // Repainting is suspended while nodes are added. It must be resumed before ExpandAll
            // so the expanded tree is drawn once.
            this.fZpHjwGHTu.BeginUpdate();
            List<KTVGoodsTypeInfo> goodsTypes = BLLFactory<KTVGoodsType>.Instance.GetAll();
            foreach (KTVGoodsTypeInfo item in goodsTypes)
            {
                // Image index 0 marks a category node and index 1 marks a goods node.
                TreeNode tn = new TreeNode(item.GoodsType, 0, 0);
                this.fZpHjwGHTu.Nodes.Add(tn);
                List<KTVGoodsInfo> goodsList = BLLFactory<KTVGoods>.Instance.FindByGoodsType(item.GoodsType);
                foreach (KTVGoodsInfo t in goodsList)
                {
                    string txt = t.Name + "(" + t.Price.ToString() + ")";
                    TreeNode node = new TreeNode(txt, 1, 1);
                    // The goods object in Tag lets FindGoodsTypeNode match a node by ID. Category
                    // nodes carry no Tag.
                    node.Tag = t;
                    tn.Nodes.Add(node);
                }
            }
            this.fZpHjwGHTu.EndUpdate();
            this.fZpHjwGHTu.ExpandAll();
        }

        private void tvwGoods_DoubleClick(object sender, EventArgs e)
        {
            this.GoodsFind();
            // With no match for the search text, there is nothing to select in the tree.
            if (this.KUGHUiC3jX.Items.Count <= 0)
            {
                return;
            }
            ListViewItem lvi = (ListViewItem)this.KUGHUiC3jX.Items[0];
            if (lvi == null)
            {
                return;
            }
            KTVGoodsInfo goods = lvi.Tag as KTVGoodsInfo;
            // The tree selection follows the first search match, or is cleared when no node has
            // that ID.
            TreeNode node = this.FindGoodsTypeNode(goods.ID);
            this.fZpHjwGHTu.ExpandAll();
            this.fZpHjwGHTu.SelectedNode = node;
        }

        private TreeNode FindGoodsTypeNode(int id)
        {
            // Only the second tree level is searched, because goods nodes sit directly under their
            // category.
            foreach (TreeNode item in this.fZpHjwGHTu.Nodes)
            {
                foreach (TreeNode nd in item.Nodes)
                {
                    KTVGoodsInfo goods = nd.Tag as KTVGoodsInfo;
                    if (goods == null)
                    {
                        continue;
                    }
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
            if (this.KUGHUiC3jX.Items.Count <= 0)
            {
                return;
            }
            // Only the first row of the current search result is added, whatever row is
            // highlighted.
            ListViewItem lvi = (ListViewItem)this.KUGHUiC3jX.Items[0];
            KTVGoodsInfo goods = lvi.Tag as KTVGoodsInfo;
            int quantity;
            if (!int.TryParse(this.txtQuantity.Text, out quantity))
            {
                return;
            }
            if (goods != null)
            {
                this.AddToHot(goods);
            }
            // The cart is re-read after adding, so the list and total reflect the stored
            // consumption rather than a local tally.
            this.ResetCart();
        }
    }
}
