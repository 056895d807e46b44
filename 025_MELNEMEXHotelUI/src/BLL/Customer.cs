using System.Collections.Generic;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 客户
    /// </summary>
    public class Customer : BaseBLL<CustomerInfo>
    {
        /// <summary>
        /// 按姓名和证件号查找客户，没有返回 null
        /// </summary>
        public CustomerInfo CheckUser(string name, string idNumber)
        {
            return FindSingle(string.Format("Name='{0}' AND IFNULL(IDNumber,'')='{1}'", (name ?? "").Replace("'", "''"), (idNumber ?? "").Replace("'", "''")));
        }

        /// <summary>
        /// 按姓名和证件号查找客户，没有返回 null
        /// </summary>
        public CustomerInfo FindByNameAndNo(string name, string idNumber)
        {
            return CheckUser(name, idNumber);
        }

        /// <summary>
        /// 按姓名和国籍查找客户，没有返回 null
        /// </summary>
        public CustomerInfo FindCustomer(string name, string nation)
        {
            return FindSingle(string.Format("Name='{0}' AND IFNULL(Nation,'')='{1}'", (name ?? "").Replace("'", "''"), (nation ?? "").Replace("'", "''")));
        }
    }
}
