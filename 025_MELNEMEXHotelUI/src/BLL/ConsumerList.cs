using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class ConsumerList : BaseBLL<ConsumerListInfo>
    {
        public System.Data.DataTable GetCostAnalyzeReport(string where)
        {
            return TradeReport.CostAnalyze("ConsumerList", where);
        }
    }
}
