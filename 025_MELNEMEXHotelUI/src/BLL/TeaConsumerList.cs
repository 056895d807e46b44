using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaConsumerList : BaseBLL<TeaConsumerListInfo>
    {
        /// <summary>
        /// 消费记录中出现的商品类别
        /// </summary>
        public List<string> GetGoodsType()
        {
            List<string> list = new List<string>();
            foreach (DataRow row in HotelDb.GetDataTable("SELECT DISTINCT ItemType FROM TeaConsumerList WHERE IFNULL(ItemType, '') <> '' ORDER BY ItemType").Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }

        /// <summary>
        /// 销售排行：按商品汇总数量、金额、成本、利润和优惠，取金额最高的前 top 项。
        /// 条件可用 T.（消费记录，Attribute 类别、BalDate 日期）、P.（商品，TeaAttribute 类别）、R.（经手人，TypeFlag 姓名）
        /// </summary>
        public DataTable GetTopTradeReport(int top, string where)
        {
            return HotelDb.GetDataTable(@"SELECT 0 AS no, T.ItemName AS GoodsName, SUM(T.Quantity) AS VipOrderCount, SUM(T.Amount) AS VipOrderPrice,
    SUM(T.Quantity * IFNULL(P.CostPrice, 0)) AS VipOrderCost, SUM(T.Amount - T.Quantity * IFNULL(P.CostPrice, 0)) AS VipOrderProfit,
    SUM(T.Price * T.Quantity - T.Amount) AS VipOrderDis
    FROM (SELECT c.*, c.ItemType AS Attribute, c.BeginTime AS BalDate FROM TeaConsumerList c) T
    LEFT JOIN (SELECT Name, CostPrice, TypeID AS TeaAttribute FROM TeaGoods) P ON P.Name = T.ItemName
    LEFT JOIN (SELECT DISTINCT FullName AS TypeFlag FROM [User]) R ON R.TypeFlag = T.Creator " + where +
                " GROUP BY T.ItemName ORDER BY VipOrderPrice DESC LIMIT @top", new Dictionary<string, object> { { "@top", top } });
        }

        /// <summary>
        /// 记一条消费：没有给出金额时，折后单价 = 单价 × 折扣，金额 = 折后单价 × 数量
        /// </summary>
        public override bool Insert(TeaConsumerListInfo info)
        {
            if (info.Amount == 0)
            {
                if (info.DiscountPrice == 0)
                {
                    info.DiscountPrice = info.Price * info.Discount;
                }
                info.Amount = info.DiscountPrice * (decimal)info.Quantity;
            }
            return base.Insert(info);
        }

        public DataTable GetCostAnalyzeReport(string where)
        {
            return TradeReport.CostAnalyze("TeaConsumerList", where);
        }
    }
}
