using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVSuiteBill : BaseBLL<KTVSuiteBillInfo>
    {
        public Dictionary<string, decimal> GetTradeAmount(DateTime start, DateTime end)
        {
            return TradeReport.TradeAmount("KTV", "KTVSuiteBill", "CreateDate", start, end);
        }

        public DataTable GetTradeDetail(DateTime start, DateTime end)
        {
            return TradeReport.Detail("KTVSuiteBill", "CreateDate", start, end);
        }

        public DataTable GetTradeCostDetail(DateTime start, DateTime end)
        {
            return TradeReport.CostDetail("KTVConsumerList", start, end);
        }
    }
}
