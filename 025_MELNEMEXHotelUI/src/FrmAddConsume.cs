/*
 * Lets a user record goods consumption against the room in RoomInfo. On load, the form focuses the
 * search box and looks up that room's in-use order into J6bw5c8uDI. Only when both RoomInfo and
 * the order exist does it fill three views: the goods list (TAhw8vZ1WF), the category tree
 * (hWtwv7Jm0O) and the consumption list (G2DwH3evMB), whose total goes into FkrwW7QfrD. Typing in
 * IpQizwFFfa refilters the goods list and selects the tree node of the first match. The add button
 * passes the selected goods to Q7oiKvg9RY and then reloads the consumption list and its total.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 描述：客户消费界面
    /// </summary>
    public partial class FrmAddConsume : BaseForm
    {
        #region 功能方法
        /// <summary>
        /// 加载数据
        /// </summary>
        private void FrmSellGoods_Load(object sender, EventArgs e)
        {
            IpQizwFFfa.Focus();
            // With no room or no in-use order, loading stops here and all three views stay empty.
            if (RoomInfo == null) return; 
            //得到订单信息
            J6bw5c8uDI = BLLFactory<Order>.Instance.GetInUseOrder(RoomInfo.RoomID);
            if (J6bw5c8uDI == null) return;
            Ov2iIFyqIg.Text = RoomInfo.RoomID;
            // Prefixes the form's existing caption with the room, e.g. room 101 and caption 消费
            // give 【101】消费.
            VADifBFxjd.Text = string.Format("【{0}】{1}", RoomInfo.RoomID, VADifBFxjd.Text);

            //绑定商品
            this.GetGoods();
            //绑定商品类别
            this.GetGoodsType();
            //绑定消费信息
            this.GetConsumerListInfo();
        }

        /// <summary>
        /// 绑定商品分类
        /// </summary>
        private void GetGoodsType()
        {
            List<GoodsTypeInfo> GoodsInfos = BLLFactory<GoodsType>.Instance.GetAll();
            hWtwv7Jm0O.Nodes.Clear();
            // BeginUpdate/EndUpdate batch the node additions so the tree redraws once instead of
            // once per node.
            hWtwv7Jm0O.BeginUpdate();
            TreeNode node;
            foreach (GoodsTypeInfo bo in GoodsInfos)
            {
                node = new TreeNode(bo.Name, 0, 0);
                hWtwv7Jm0O.Nodes.Add(node);
                // Goods are fetched per category by its Name, so each category node costs one
                // extra lookup.
                List<GoodsInfo> _goodsInfo = BLLFactory<Goods>.Instance.FindByGoodsType(bo.Name);
                foreach (GoodsInfo ti in _goodsInfo)
                {
                    // Leaf text joins name and price with "--", and the Tag holds the goods so
                    // FindGoodsNode can match it by ID.
                    TreeNode _node = new TreeNode(string.Format("{0}--{1}", ti.Name, ti.Price), 1, 1);
                    _node.Tag = ti;
                    node.Nodes.Add(_node);
                }
            }
            hWtwv7Jm0O.EndUpdate();
            hWtwv7Jm0O.ExpandAll();
        }

        /// <summary>
        /// 绑定商品
        /// </summary>
        private void GetGoods()
        {
            List<GoodsInfo> goodsInfo;
            // An empty search box lists every goods item; otherwise only name matches are shown.
            if (!string.IsNullOrEmpty(IpQizwFFfa.Text))
                goodsInfo = BLLFactory<Goods>.Instance.FindByName(IpQizwFFfa.Text);
            else
                goodsInfo = BLLFactory<Goods>.Instance.GetAll();

            TAhw8vZ1WF.Items.Clear();
            foreach (GoodsInfo bo in goodsInfo)
            {
                ListViewItem item = new ListViewItem(bo.Code);
                item.SubItems.Add(bo.Name);
                // N02 gives two decimals with group separators, e.g. 1234.5 becomes 1,234.50 under
                // an en-US culture.
                item.SubItems.Add(bo.Price.ToString("N02"));
                item.SubItems.Add(bo.Stock.ToString());
                item.Tag = bo;
                TAhw8vZ1WF.Items.Add(item);
            }
        }

        /// <summary>
        /// 绑定消费信息
        /// </summary>
        private void GetConsumerListInfo()
        {
            FkrwW7QfrD = xjConsume(RoomInfo);
            DctwS5nE6F.Text = string.Format("共消费【{0}】元。", FkrwW7QfrD);
        }
        /// <summary>
        /// 计算现金消费
        /// </summary>
        decimal xjConsume(RoomInfo e)
        {
            decimal Total = 0;
            Total = 0.0M;

            // A null room yields 0 and leaves the consumption list untouched, not cleared.
            if (e == null)
            {
                FkrwW7QfrD = Total;
                return Total;
            }

            List<ConsumerListInfo> lstCons = BLLFactory<Room>.Instance.GetAllConsumption(e.RoomID);

            G2DwH3evMB.Items.Clear();
            foreach (ConsumerListInfo co in lstCons)
            {
                ListViewItem item = new ListViewItem(co.ItemCode);
                item.SubItems.Add(co.ItemName);
                item.SubItems.Add(co.Price.ToString("N02"));
                item.SubItems.Add(co.Discount.ToString());
                item.SubItems.Add(co.Quantity.ToString());
                item.SubItems.Add(co.Amount.ToString("N02"));
                item.SubItems.Add(co.ConsumeTime.ToString());
                item.SubItems.Add(co.Creator);
                item.SubItems.Add(co.Note);
                item.Tag = co;

                //退货记录以红色显示
                if (co.Quantity < 0)
                {
                    item.ForeColor = Color.Red;
                }

                G2DwH3evMB.Items.Add(item);

                // The total sums Amount as stored, so discount and quantity are already reflected
                // in it.
                Total += co.Amount;
            }
            FkrwW7QfrD = Total;
            return Total;
        }

        /// <summary>
        /// 根据商品ID查找商品分类树中的节点
        /// </summary>
        private TreeNode FindGoodsNode(int goodsId)
        {
            // Searches only two levels: category nodes, then their direct goods children. The
            // result is null when no ID matches.
            foreach (TreeNode typeNode in hWtwv7Jm0O.Nodes)
            {
                foreach (TreeNode node in typeNode.Nodes)
                {
                    if (node.Tag == null) continue;
                    GoodsInfo goodsInfo = node.Tag as GoodsInfo;
                    if (goodsInfo != null && goodsInfo.ID.ToString() == goodsId.ToString())
                    {
                        return node;
                    }
                }
            }
            return null;
        }

        #endregion

        /// <summary>
        /// 查询条件改变后发生
        /// </summary>
        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            GetGoods();
            // With no match, the tree selection is left unchanged.
            if (TAhw8vZ1WF.Items.Count <= 0) return;

            ListViewItem item = (ListViewItem)TAhw8vZ1WF.Items[0];
            if (item == null) return;

            GoodsInfo goodsInfo = item.Tag as GoodsInfo;
            TreeNode node = FindGoodsNode(goodsInfo.ID);
            hWtwv7Jm0O.ExpandAll();
            // Selecting the node scrolls the tree to the first item in the filtered list.
            hWtwv7Jm0O.SelectedNode = node;
        }

        /// <summary>
        /// 添加选中商品的消费
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, even if several are selected.
            if (TAhw8vZ1WF.SelectedItems.Count <= 0) return;

            ListViewItem item = (ListViewItem)TAhw8vZ1WF.SelectedItems[0];
            GoodsInfo goodsInfo = item.Tag as GoodsInfo;
            if (goodsInfo != null)
            {
                Q7oiKvg9RY(goodsInfo);
            }
            // The list is reloaded even when the tag was not goods, so the total always reflects
            // the stored consumption.
            GetConsumerListInfo();
        }
    }
}
