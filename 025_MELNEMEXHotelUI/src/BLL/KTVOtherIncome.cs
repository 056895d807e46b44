using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVOtherIncome : BaseBLL<KTVOtherIncomeInfo>
    {
        public DataTable GetTradeDetail(DateTime start, DateTime end, bool income)
        {
            return TradeReport.OtherIncome("KTVOtherIncome", start, end, income);
        }
    }
}
