using System.Collections.Generic;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class TeaOrder : BaseBLL<TeaOrderInfo>
    {
        /// <summary>
        /// 茶台当前未结账的开台单，没有则返回 null
        /// </summary>
        public TeaOrderInfo GetCurrentOrder(string roomNo)
        {
            List<TeaOrderInfo> list = baseDal.ToList(HotelDb.GetDataTable("SELECT * FROM TeaOrder WHERE RoomNo=@room AND IsCheckOut=0 ORDER BY ID",
                new Dictionary<string, object> { { "@room", roomNo } }));
            return list.Count > 0 ? list[list.Count - 1] : null;
        }

        /// <summary>
        /// 结账单的消费明细
        /// </summary>
        public List<TeaConsumerListInfo> GetBillDetailReport(string billNumber)
        {
            return new BaseDALSQLite<TeaConsumerListInfo>().ToList(HotelDb.GetDataTable(
                "SELECT c.* FROM TeaConsumerList c JOIN TeaSuiteBill b ON b.Order_ID = c.Order_ID WHERE b.BillNumber=@bill ORDER BY c.ID",
                new Dictionary<string, object> { { "@bill", billNumber } }));
        }
    }
}
