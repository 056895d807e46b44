using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVConsumerList : BaseBLL<KTVConsumerListInfo>
    {
        /// <summary>
        /// 记一条消费：没有给出金额时，折后单价 = 单价 × 折扣，金额 = 折后单价 × 数量
        /// </summary>
        public override bool Insert(KTVConsumerListInfo info)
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
            return TradeReport.CostAnalyze("KTVConsumerList", where);
        }
    }
}
