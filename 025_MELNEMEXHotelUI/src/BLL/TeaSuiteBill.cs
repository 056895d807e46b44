using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaSuiteBill : BaseBLL<TeaSuiteBillInfo>
    {
        public Dictionary<string, decimal> GetTradeAmount(DateTime start, DateTime end)
        {
            return TradeReport.TradeAmount("茶楼", "TeaSuiteBill", "CreateDate", start, end);
        }

        public DataTable GetTradeDetail(DateTime start, DateTime end)
        {
            return TradeReport.Detail("TeaSuiteBill", "CreateDate", start, end);
        }

        public DataTable GetTradeCostDetail(DateTime start, DateTime end)
        {
            return TradeReport.CostDetail("TeaConsumerList", start, end);
        }
    }
}
