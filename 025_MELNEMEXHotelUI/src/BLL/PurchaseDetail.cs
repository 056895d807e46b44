using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 进货、退货单据的明细
    /// </summary>
    public class PurchaseDetail : BaseBLL<PurchaseDetailInfo>
    {
        /// <summary>
        /// 某单据的明细
        /// </summary>
        public DataTable GetDetailTable(int purchaseId)
        {
            return HotelDb.GetDataTable("SELECT * FROM PurchaseDetail WHERE PurchaseID=@id ORDER BY ID",
                new Dictionary<string, object> { { "@id", purchaseId } });
        }
    }
}
