using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 销售订单的业务类
    /// </summary>
    public class Sell : BaseBLL<SellInfo>
    {
        public Sell()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 新的订单编号: "SO" + user + date + the day's next number, skipping numbers already used.
        /// </summary>
        public string GenerateOrderNo(object userId)
        {
            string head = string.Format("SO{0}{1}", userId, DateTime.Now.ToString("yyMMdd"));
            int count = baseDal.GetFieldList("OrderNo").FindAll(s => s.StartsWith(head)).Count + 1;
            string orderNo = head + count.ToString("000");
            while (IsExistKey("OrderNo", orderNo))
            {
                count++;
                orderNo = head + count.ToString("000");
            }
            return orderNo;
        }

        public string GetOrderNo(int userId)
        {
            return GenerateOrderNo(userId);
        }

        /// <summary>
        /// 订单发货: marks the order with that order number or ID as shipped.
        /// </summary>
        public bool OrderShipped(string orderNoOrId, DbTransaction trans = null)
        {
            return SetShipped(orderNoOrId, true, trans);
        }

        /// <summary>
        /// 取消发货
        /// </summary>
        public bool OrderCancel(string orderNoOrId, DbTransaction trans = null)
        {
            return SetShipped(orderNoOrId, false, trans);
        }

        private bool SetShipped(string orderNoOrId, bool shipped, DbTransaction trans)
        {
            SellInfo info = FindByID(orderNoOrId, trans);
            if (info == null)
            {
                List<SellInfo> list = FindByFields(trans, "OrderNo", orderNoOrId);
                info = list.Count > 0 ? list[0] : null;
            }
            if (info == null)
                return false;
            info.IsShipped = shipped;
            return Update(info, info.ID, trans);
        }

        public List<string> GetOrderYearList()
        {
            ISell dal = baseDal as ISell;
            return dal.GetOrderYearList();
        }

        public DataTable GetDetailStatData(string fieldName, string condition)
        {
            ISell dal = baseDal as ISell;
            return dal.GetDetailStatData(fieldName, condition);
        }

        /// <summary>
        /// 导出全部: every order matching the condition.
        /// </summary>
        public List<SellInfo> GetAllListToExport(string condition, DbTransaction trans = null)
        {
            return Find(condition, trans);
        }

        /// <summary>
        /// 导出全部 (the pager's export): every order matching the condition, as a table.
        /// </summary>
        public DataTable GetExportAllDataTable(string condition, DbTransaction trans = null)
        {
            return FindToDataTable(condition, trans);
        }
    }
}
