/*
 * Fills the tea-room consumption form: on load it reads the room's current order and then builds
 * the goods list, the goods-type tree and the room's consumption list with its running total. A
 * search reloads the goods list and selects the tree node of the first match. Adding goods takes
 * the selected goods row, requires a whole-number quantity, calls AddGoods and then reloads the
 * consumption list so the total label follows. The consumption total is kept in the shared field
 * sum.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.Hotel.UI
{
    public partial class FrmAddTeaConsume :BaseForm 
    {
        /// <summary>
        /// The three list and tree loaders run only when RoomInfo is set and the room has a current
        /// order. Otherwise the form opens with empty views, and only the search box has focus.
        /// </summary>
        private void FrmAddTeaConsume_Load(object sender, EventArgs e)
        {
            this.txtSearch.Focus();
            if (this.RoomInfo == null)
            {
                return;
            }
            // The order returned for the room number is cast to TeaOrderInfo and kept in model. A
            // null result stops loading here.
            this.model = (TeaOrderInfo)Hotel.BLL.BLLFactory<Hotel.BLL.TeaOrder>.Instance.GetCurrentOrder(this.RoomInfo.RoomNo);
            if (this.model == null)
            {
                return;
            }
            this.lblRoomNo.Text = this.RoomInfo.RoomNo;
            // The room number is put in front of the group box's existing caption, so each run of
            // this handler adds one more prefix.
            this.groupBox3.Text = string.Format("{0} {1}", this.RoomInfo.RoomNo, this.groupBox3.Text);
            this.InitGoodsListViewHeader();
            this.InitGoodsTypeTreeHeader();
            this.InitConsumeListViewHeader();
        }
        private void InitConsumeListViewHeader()
        {
            // LoadConsumption already stores the total in sum, so this assignment writes the same
            // value again. The label shows the decimal with default formatting, not "0.00".
            this.sum = this.LoadConsumption(this.RoomInfo);
            this.lblAmount.Text = string.Format("{0}", this.sum);
        }
        private decimal LoadConsumption(TeaSuiteInfo roomInfo)
        {
            decimal money = 0.0m;
            // With no room, the total is reset to zero and the consumption list is left as it was.
            if (roomInfo == null)
            {
                this.sum = money;
                return money;
            }
            List<TeaConsumerListInfo> list = Hotel.BLL.BLLFactory<Hotel.BLL.TeaSuite>.Instance.GetAllConsumption(roomInfo.RoomNo);
            // The old rows are cleared first, so each reload shows only the rows the query
            // returned.
            this.lvConsume.Items.Clear();
            foreach (TeaConsumerListInfo info in list)
            {
                ListViewItem item = new ListViewItem(info.ItemName);
                item.SubItems.Add(info.ItemNo);
                item.SubItems.Add(info.Price.ToString("0.00"));
                item.SubItems.Add(info.ItemType);
                item.SubItems.Add(info.Quantity.ToString());
                item.SubItems.Add(info.Amount.ToString("0.00"));
                item.SubItems.Add(info.BeginTime.ToString());
                item.SubItems.Add(info.Creator);
                item.SubItems.Add(info.Waiter);
                item.Tag = info;
                // Negative quantities are shown in red but still count toward the total. Amounts
                // of 30.00 and -10.00 give a sum of 20.00.
                if (info.Quantity < 0d)
                {
                    item.ForeColor = Color.Red;
                }
                this.lvConsume.Items.Add(item);
                money = money + info.Amount;
            }
            this.sum = money;
            return money;
        }
        private void InitGoodsListViewHeader()
        {
            this.lvGoods.Items.Clear();
            List<TeaGoodsInfo> list = new List<TeaGoodsInfo>();
            // An empty search box lists every goods record; any text lists only the records that
            // FindByName returns for it.
            if (this.txtSearch.Text.Length <= 0)
            {
                list = (List<TeaGoodsInfo>)Hotel.BLL.BLLFactory<Hotel.BLL.TeaGoods>.Instance.GetAll();
            }
            else
            {
                list = Hotel.BLL.BLLFactory<Hotel.BLL.TeaGoods>.Instance.FindByName(this.txtSearch.Text);
            }
            foreach (TeaGoodsInfo info in list)
            {
                ListViewItem item = new ListViewItem(info.ID.ToString());
                item.SubItems.Add(info.Name);
                item.SubItems.Add(info.Price.ToString("0.00"));
                item.SubItems.Add(info.Stock.ToString());
                item.Tag = info;
                this.lvGoods.Items.Add(item);
            }
        }
        private void InitGoodsTypeTreeHeader()
        {
            // The nodes are cleared before BeginUpdate, and the tree is rebuilt in full on each
            // call.
            this.tv_class.Nodes.Clear();
            this.tv_class.BeginUpdate();
            List<TeaGoodsTypeInfo> list = (List<TeaGoodsTypeInfo>)Hotel.BLL.BLLFactory<Hotel.BLL.TeaGoodsType>.Instance.GetAll();
            foreach (TeaGoodsTypeInfo typeInfo in list)
            {
                // Image index 0 marks type nodes and index 1 marks goods nodes. Only goods nodes
                // carry a Tag, and findNodeById depends on that.
                TreeNode node = new TreeNode(typeInfo.GoodsType, 0, 0);
                this.tv_class.Nodes.Add(node);

                // One query is made per goods type, so the tree costs one call for the types plus
                // one for each type.
                List<TeaGoodsInfo> goodsListInfo = Hotel.BLL.BLLFactory<Hotel.BLL.TeaGoods>.Instance.FindByGoodsType(typeInfo.GoodsType);
                foreach (TeaGoodsInfo goodsInfo in goodsListInfo)
                {
                    // Unlike the list view, the tree caption prints the price without "0.00"
                    // formatting.
                    string title = string.Format("{0} ({1})", goodsInfo.Name, goodsInfo.Price);
                    TreeNode goodsNode = new TreeNode(title, 1, 1);
                    goodsNode.Tag = goodsInfo;
                    node.Nodes.Add(goodsNode);
                }
            }
            this.tv_class.EndUpdate();
            this.tv_class.ExpandAll();
        }
        private void SearchGoodsHandler(object sender, EventArgs e)
        {
            this.InitGoodsListViewHeader();
            if (this.lvGoods.Items.Count <= 0)
            {
                return;
            }
            // Only the first row of the refreshed list is matched against the tree.
            ListViewItem item = this.lvGoods.Items[0];
            if (item == null)
            {
                return;
            }
            TeaGoodsInfo info = item.Tag as TeaGoodsInfo;
            TreeNode SelectNode = findNodeById(info.ID);
            this.tv_class.ExpandAll();
            // If no node matches, findNodeById returns null, and assigning null clears the tree's
            // selection.
            this.tv_class.SelectedNode = SelectNode;
        }
        private TreeNode findNodeById(int goodsId)
        {
            // The search covers only the two levels built by InitGoodsTypeTreeHeader, types and
            // their goods, and returns the first match.
            foreach (TreeNode parentNode in this.tv_class.Nodes)
            {
                foreach (TreeNode currentNode in parentNode.Nodes)
                {
                    if (currentNode.Tag == null)
                    {
                        continue;
                    }
                    TeaGoodsInfo info = currentNode.Tag as TeaGoodsInfo;
                    if (info == null)
                    {
                        continue;
                    }
                    // The IDs are compared as their decimal strings, which gives the same result
                    // as comparing the integers.
                    if (string.Equals(info.ID.ToString(), goodsId.ToString()))
                    {
                        return currentNode;
                    }
                }
            }
            return null;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.lvGoods.SelectedItems.Count <= 0)
            {
                return;
            }
            ListViewItem item = this.lvGoods.SelectedItems[0];
            // Only the first selected item is used; non-numeric or empty quantity text adds
            // nothing. The parsed value is not passed on.
            TeaGoodsInfo info = item.Tag as TeaGoodsInfo;
            int quantity;
            if (!int.TryParse(this.txtQuantity.Text, out quantity)) return;
            if (info != null)
            {
                AddGoods(info);
            }
            // Reloading after the add refreshes both the consumption rows and sum, so the total
            // label matches the list again.
            this.InitConsumeListViewHeader();
        }
    }
}
