/*
 * Handles quotation records: it builds per-user daily quotation numbers, finds a quotation by
 * number, turns a quotation and its detail lines into a sell order with order lines, lists report
 * years, and deletes a quotation with its details. ConvertToOrder opens one transaction and passes
 * it through CreateSellInfoByQuotation, which also marks the quotation as signed, and
 * CreateDetailList, then inserts through the Sell and OrderDetail business objects so every step
 * commits or rolls back together. Data access goes through baseDal, which the constructor
 * initialises and hooks to operation logging.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Security.BLL;
using MELNEMEX.Framework.Commons;
using System.Data.Common;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 报价单
    /// </summary>
    public class Quotation : BaseBLL<QuotationInfo>
    {
        public Quotation()
        {
            // Passes this type's full name, the executing assembly's name and a configuration key
            // name to the base initialisation before any method here uses baseDal.
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, "DbConfigName");
            // Routes the data layer's operation-log events to OperationLog.OnOperationLog.
            baseDal.OnOperationLog +=new OperationLogEventHandler(OperationLog.OnOperationLog);
        }
        /// <summary>
        /// 获取流水号2
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public string GetHandNo(int userId)
        {
            // For user 7 this gives "CP7" followed by today's two-digit year, month and day; the
            // counter below is appended to it.
            string head = string.Format("CP{0}{1}", userId,DateTime.Now.ToString("yyMMdd"));
            string handNo=string.Empty;
            DateTime TimeDay = DateTime.Now;
            // Round-tripping through the short date string drops the time of day, leaving midnight
            // today as the start of the range.
            TimeDay = TimeDay .ToString("d").ToDateTime ();
            SearchCondition s = new SearchCondition();
            // Selects records added from midnight today up to, but not including, midnight
            // tomorrow.
            s.AddCondition("AddTime", TimeDay, SqlOperator.MoreThanOrEqual)
             .AddCondition("AddTime", TimeDay.AddDays(1), SqlOperator.LessThan);
            // The "Where" keyword is removed because GetRecordCount is given only the condition
            // text.
            string sql = s.BuildConditionSql().Replace("Where", "");

            // Counts today's quotations for all users, so three records so far today gives counter
            // 4 and a number ending in 4.
            int cont=baseDal.GetRecordCount(sql, null) + 1;
            handNo = head + cont;
            // Keeps trying counter values until IsExistHandNo finds no quotation with that number.
            while (IsExistHandNo(handNo))
            {
                handNo = head + cont++;
            }
            return handNo;
        }
        /// <summary>
        /// 存在性验证
        /// </summary>
        /// <param name="value">要判断的值</param>
        /// <returns>true存在，false不存在</returns>
        private bool IsExistHandNo(string value)
        {
           
            // Checks the HandNo column for an existing record with this value.
            return IsExistKey("HandNo", value, null);
            
        }
        /// <summary>
        /// 根据单号查找报价单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public QuotationInfo FindByOrderNo(string orderNo, DbTransaction trans = null)
        {
            // Single quotes are doubled so the number stays inside the SQL literal; a null number
            // formats as empty text and matches HandNo=''.
            string condition = string.Format("HandNo='{0}'", orderNo == null ? null : orderNo.Replace("'", "''"));
            return FindSingle(condition, trans);
        }
        /// <summary>
        /// 转换为订单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool ConvertToOrder(string orderNo,int userId)
        {
            bool result = false;
            // One transaction covers the status update, the order insert and the detail inserts;
            // if none can be created, nothing is done and false is returned.
            DbTransaction trans = baseDal.CreateTransaction();
            bool b;
            if (trans != null)
            {
                // This call also updates the quotation's status inside the transaction, so the
                // rollbacks below undo that as well.
                SellInfo sellInfo = CreateSellInfoByQuotation(orderNo, userId, trans);
                List<OrderDetailInfo> detailList = new List<OrderDetailInfo>();
                if (sellInfo != null)
                {
                    detailList =CreateDetailList(sellInfo, orderNo, trans);
                }
                else
                {
                    trans.Rollback();
                    return result;
                }
                // The order is inserted only when a quotation matched; the
                // lines are only inserted when this insert reports success.
                b = BLLFactory<Sell>.Instance.Insert(sellInfo,trans);
                if (b)
                {
                    foreach (OrderDetailInfo q in detailList)
                    {
                        BLLFactory<OrderDetail>.Instance.Insert(q,trans);
                    }
                }
                else
                {
                    trans.Rollback();
                    return result;
                }
                // On a commit failure the transaction is rolled back and the exception is
                // rethrown, so the caller gets the exception rather than false.
                try
                {
                    trans.Commit();
                    result = true;
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
            }
            return result;
        }
        /// <summary>
        /// 根据报价单生成对应的订单数据
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        private SellInfo CreateSellInfoByQuotation(string orderNo,int userId, DbTransaction trans = null)
        {
            SellInfo soi;
            QuotationInfo qi = FindByOrderNo(orderNo, trans);
            if (qi != null)
            {
                soi = new SellInfo();
                soi.Amount = qi.Amount;
                soi.AttachGUID = qi.AttachGUID;
                soi.Conatct_ID = qi.Conatct_ID;
                soi.Contact = qi.Contact;
                soi.ContactMobile = qi.ContactMobile;
                soi.ContactPhone = qi.ContactPhone;
                soi.Customer_ID = qi.Customer_ID;
                soi.DiscountAmount = qi.DiscountAmount;
                soi.DiscountNote = qi.DiscountNote;
                soi.Editor = qi.Editor;
                soi.EditTime = DateTime.Now;
                soi.Note = qi.Note;
                soi.Operator = qi.Operator;
                soi.OrderDate = qi.OrderDate;
                soi.Quantity = qi.Quantity;
                soi.ReceivedMoney = qi.ReceivedMoney;
                // Replaces the date copied from the quotation, so the order is dated at conversion
                // time.
                soi.OrderDate = DateTime.Now;

                // The order gets its own number from Sell; the quotation number is kept in Note
                // below.
                soi.OrderNo = BLLFactory<Sell>.Instance.GetOrderNo(userId);//订单单号生成 
                // Replaces the copied note with the quotation number, linking the order back to
                // its quotation.
                soi.Note = qi.HandNo;

                qi.OrderStatus = "已签单";
                // Saves the signed status within the caller's transaction.
                baseDal.Update(qi, qi.ID, trans);
            }
            else
            {
                soi = null;
            }
            return soi;
        }
        /// <summary>
        /// 生成订单明细
        /// </summary>
        /// <param name="quotation"></param>
        /// <returns></returns>
        private List<OrderDetailInfo> CreateDetailList(SellInfo quotation, string orderNo, DbTransaction trans = null)
        {
            List<OrderDetailInfo> detailList = new List<OrderDetailInfo>();
            // Every detail line with this quotation number is copied into a new order line.
            List<QuotationDetailInfo> quotationDetai = BLLFactory<QuotationDetail>.Instance.FindByOrderNo(orderNo, trans);
            foreach (QuotationDetailInfo qdi in quotationDetai)
            {
                OrderDetailInfo sqdi = new OrderDetailInfo();
                sqdi.BarCode = qdi.BarCode;
                sqdi.Color = qdi.Color;
                sqdi.Conatct_ID = qdi.Conatct_ID;
                sqdi.Customer_ID = qdi.Customer_ID;
                sqdi.Editor = qdi.Editor;
                sqdi.EditTime = DateTime.Now;
                sqdi.ExpireDate = qdi.ExpireDate;
                sqdi.MaterialCode = qdi.MaterialCode;
                sqdi.Model = qdi.Model;
                sqdi.Note = qdi.Note;
                // Order lines carry the new order number, not the quotation number.
                sqdi.OrderNo = quotation.OrderNo;
                sqdi.PinyinCode = qdi.PinyinCode;
                sqdi.Product_ID = qdi.Product_ID;
                sqdi.ProductName = qdi.ProductName;
                sqdi.ProductNo = qdi.ProductNo;
                sqdi.ProductSize = qdi.ProductSize;
                sqdi.ProductType = qdi.ProductType;
                sqdi.Quantity = qdi.Quantity;
                sqdi.SalePrice = qdi.SalePrice;
                sqdi.Specification = qdi.Specification;
                sqdi.SubAmout = qdi.SubAmout;
                sqdi.Unit = qdi.Unit;
                detailList.Add(sqdi);

            }
            return detailList;
        }
        /// <summary>
        /// 返回报表中年的下拉列表(倒序)
        /// </summary>
        /// <returns></returns>
        public List<string> GetOrderYearList()
        {
            // If baseDal does not implement IQuotation, t is null and the next line throws
            // NullReferenceException.
            IQuotation t = baseDal as IQuotation;
            return t.GetOrderYearList();
        }
        /// <summary>
        /// 删除订单及订单详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteQuotationRelated(string id)
        {
            bool result = false;
            DbTransaction trans = CreateTransaction();
            if (trans != null)
            {
                // If no quotation has this ID, nothing is deleted and false is returned.
                QuotationInfo info = baseDal.FindByID(id, trans);
                if (info != null)
                {
                    // Detail lines are found by the quotation's HandNo and deleted before the
                    // header, all in the same transaction.
                    List<QuotationDetailInfo> qdiList = BLLFactory<QuotationDetail>.Instance.FindByOrderNo(info.HandNo, trans);
                    foreach (QuotationDetailInfo qdi in qdiList)
                    {
                        BLLFactory<QuotationDetail>.Instance.Delete(qdi.ID, trans);
                    }
                    baseDal.Delete(id, trans);
                    try
                    {
                        trans.Commit();
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        // After rolling back, the error is logged and rethrown to the caller.
                        trans.Rollback();
                        LogTextHelper.Error(ex);
                        throw;
                    }
                }
            }
            return result;
        }
    }
}
