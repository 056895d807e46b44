using System;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 进货、退货单据
    /// </summary>
    public class PurchaseHeader : BaseBLL<PurchaseHeaderInfo>
    {
        /// <summary>
        /// 日期范围内某部门（为空时全部）进货的付款合计，作为支出（负数）：键为“部门进货支出”
        /// </summary>
        public System.Collections.Generic.Dictionary<string, decimal> GetFeeAmount(DateTime start, DateTime end, string wareHouse)
        {
            object sum = HotelDb.ExecuteScalar("SELECT SUM(Paid) FROM PurchaseHeader WHERE OpDate>=@start AND OpDate<=@end AND (@dept='' OR DepID=@dept)",
                new System.Collections.Generic.Dictionary<string, object> { { "@start", start }, { "@end", end }, { "@dept", wareHouse ?? "" } });
            return new System.Collections.Generic.Dictionary<string, decimal> { { wareHouse + "进货支出", sum == null ? 0 : -Convert.ToDecimal(sum) } };
        }

        /// <summary>
        /// 日期范围内某部门的进货单据
        /// </summary>
        public System.Data.DataTable GetTradeDetail(DateTime start, DateTime end, string wareHouse)
        {
            return HotelDb.GetDataTable("SELECT * FROM PurchaseHeader WHERE OpDate>=@start AND OpDate<=@end AND DepID=@dept ORDER BY OpDate",
                new System.Collections.Generic.Dictionary<string, object> { { "@start", start }, { "@end", end }, { "@dept", wareHouse } });
        }

        /// <summary>
        /// 单据的简要列表（按条件）
        /// </summary>
        public System.Data.DataTable GetPurchaseBriefList(string where)
        {
            string condition = string.IsNullOrWhiteSpace(where) ? "" : " " + where;
            return HotelDb.GetDataTable("SELECT ID, PatchNo AS PurchaseID, OpID AS HandNumber, DepID AS WareHouseName, SupplierID AS Reserved7, "
                + "Rounding AS TotalPurchaseFee, 0 AS TaxationFee, Duepay AS DiscountFee, Paid AS ActualPayFee, OpDate AS PurchaseDate, "
                + "OpID AS OperatorName, DepID AS DepartmentName, Note AS Memo FROM PurchaseHeader" + condition + " ORDER BY ID");
        }

        /// <summary>
        /// 新的批次号：日期加当天的序号（isPurchase 为真是进货，否则是退货）
        /// </summary>
        public string GetNewPatchBill(bool isPurchase)
        {
            string prefix = (isPurchase ? "JH" : "TH") + DateTime.Now.ToString("yyyyMMdd");
            object count = HotelDb.ExecuteScalar("SELECT COUNT(*) FROM PurchaseHeader WHERE PatchNo LIKE @prefix",
                new System.Collections.Generic.Dictionary<string, object> { { "@prefix", prefix + "%" } });
            return prefix + (Convert.ToInt32(count) + 1).ToString("000");
        }
    }
}
