using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaOtherIncome : BaseBLL<TeaOtherIncomeInfo>
    {
        public DataTable GetTradeDetail(DateTime start, DateTime end, bool income)
        {
            return TradeReport.OtherIncome("TeaOtherIncome", start, end, income);
        }
    }
}
