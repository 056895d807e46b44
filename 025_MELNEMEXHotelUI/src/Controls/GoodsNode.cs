using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 商品树中的商品节点：编号、价格、库存
    /// </summary>
    public class GoodsNode : TreeNode
    {
        public GoodsNode(int id, decimal price, int stockQuantity, string itemNo, string name)
            : base(name)
        {
            this.ID = id;
            this.Price = price;
            this.StockQuantity = stockQuantity;
            this.ItemNo = itemNo;
        }

        public int ID { get; set; }

        public decimal Price { get; set; }

        public int StockQuantity { get; set; }

        public string ItemNo { get; set; }
    }
}
