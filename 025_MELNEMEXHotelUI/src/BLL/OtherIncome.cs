using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class OtherIncome : BaseBLL<OtherIncomeInfo>
    {
        public DataTable GetTradeDetail(DateTime start, DateTime end, bool income)
        {
            return TradeReport.OtherIncome("OtherIncome", start, end, income);
        }
    }
}
