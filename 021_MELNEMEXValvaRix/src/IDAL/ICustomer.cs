/*
 * Declares customer data access on the generic base DAL, adding a list of all customer numbers and
 * a lookup of one record by number.
 */
using System.Collections.Generic;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.IDAL
{
    public interface ICustomer : IBaseDAL<CustomerInfo>
    {
        /// <summary>
        /// 获取所有客户编号
        /// </summary>
        List<string> GetAllCustomerNumber();

        /// <summary>
        /// 根据客户编号返回记录
        /// </summary>
        CustomerInfo GetByCustomerNumber(string number);
    }
}
