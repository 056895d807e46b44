using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVConsumerList : BaseBLL<KTVConsumerListInfo>
    {
        public DataTable GetCostAnalyzeReport(string where)
        {
            return TradeReport.CostAnalyze("KTVConsumerList", where);
        }
    }
}
