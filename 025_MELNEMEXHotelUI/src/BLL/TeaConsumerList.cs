using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaConsumerList : BaseBLL<TeaConsumerListInfo>
    {
        public DataTable GetCostAnalyzeReport(string where)
        {
            return TradeReport.CostAnalyze("TeaConsumerList", where);
        }
    }
}
