/*
 * Customer-group business logic that inherits generic data access from BaseBLL and adds group
 * queries by creator or customer. The constructor calls Init, then hooks the operation-log handler
 * onto baseDal's OnOperationLog event. GetTree and GetByCustomer pass their arguments to the data
 * layer. GetAllByUser builds a filter string and passes it to Find.
 */
using System.Collections.Generic;
using System.Reflection;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.BLL
{
    public class CustomerGroup : BaseBLL<CustomerGroupInfo>
    {
        public CustomerGroup()
        {
            Init(this.GetType().FullName,
                 Assembly.GetExecutingAssembly().GetName().Name,
                 "MELNEMEX.BaseService.AopHandler.LogAttribute,MELNEMEX.BaseService.AopHandler");
            baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
         
        }
        /// <summary>
        /// 通过创建人 ID 读取分组
        /// </summary>
        /// <param name="creator"></param>
        /// <returns></returns>
        public List<CustomerGroupNodeInfo> GetTree(string creator)
        {
            // The cast throws InvalidCastException if baseDal does not implement ICustomerGroup.
            ICustomerGroup dal = (ICustomerGroup)baseDal;
            return dal.GetTree(creator);
        }
        /// <summary>
        /// 通过客户Id取客户组
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public List<CustomerGroupInfo> GetByCustomer(string customerId)
        {
            ICustomerGroup dal = (ICustomerGroup)baseDal;
            return dal.GetByCustomer( customerId);
        }
        public List<CustomerGroupInfo> GetAllByUser(string creator)
        {
            // Single quotes are doubled, so O'Neil becomes Creator='O''Neil'; a null creator
            // becomes Creator=''.
            string sql = string.Format("Creator='{0}'", (creator ?? string.Empty).Replace("'", "''"));
            return Find(sql, null);
             
        }
    }
}
