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
    /// 客户信息的业务类
    /// </summary>
    public class Customer : BaseBLL<CustomerInfo>
    {
        public Customer()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 客户名称; empty when no customer has that ID.
        /// </summary>
        public string GetCustomerName(string id, DbTransaction trans = null)
        {
            if (string.IsNullOrEmpty(id))
                return "";
            CustomerInfo info = FindByID(id, trans);
            return info == null ? "" : info.Name;
        }

        /// <summary>
        /// 根据客户名称查找客户
        /// </summary>
        public CustomerInfo FindByName(string name, DbTransaction trans = null)
        {
            List<CustomerInfo> list = FindByFields(trans, "Name", name);
            return list.Count > 0 ? list[0] : null;
        }

        public CustomerInfo GetCustomeInfoByName(string name)
        {
            return FindByName(name);
        }

        public CustomerInfo GetCustomerInfo(string name)
        {
            return FindByName(name);
        }

        /// <summary>
        /// 根据客户编号查找客户
        /// </summary>
        public CustomerInfo FindByCode(string handNo, DbTransaction trans = null)
        {
            List<CustomerInfo> list = FindByFields(trans, "HandNo", handNo);
            return list.Count > 0 ? list[0] : null;
        }

        public CustomerInfo FindByKey(string id)
        {
            return FindByID(id);
        }

        public CustomerInfo FindByPrimaryKey(string id)
        {
            return FindByID(id);
        }

        public List<string> GetCustomersProvince()
        {
            return GetFieldList("Province");
        }

        public List<string> GetCustomersCity()
        {
            return GetFieldList("City");
        }

        /// <summary>
        /// 设置逻辑删除标记
        /// </summary>
        public bool SetDeletedFlag(string id, bool deleted = true, DbTransaction trans = null)
        {
            ICustomer dal = baseDal as ICustomer;
            return dal.SetDeletedFlag(id, deleted, trans);
        }

        /// <summary>
        /// 根据用户和分组名称查询客户
        /// </summary>
        public List<CustomerInfo> FindByGroupName(string ownerUser, string groupName, PagerInfo pagerInfo = null)
        {
            ICustomer dal = baseDal as ICustomer;
            return dal.FindByGroupName(ownerUser, groupName, pagerInfo);
        }

        /// <summary>
        /// 修改客户的分组
        /// </summary>
        public bool ModifyCustomerGroup(string customerId, List<string> groupIdList)
        {
            ICustomer dal = baseDal as ICustomer;
            return dal.ModifyCustomerGroup(customerId, groupIdList);
        }

        /// <summary>
        /// 更新客户的最后联系日期
        /// </summary>
        public bool UpdateContactDate(string id, DateTime lastContactDate, DbTransaction trans = null)
        {
            ICustomer dal = baseDal as ICustomer;
            return dal.UpdateContactDate(id, lastContactDate, trans);
        }

        /// <summary>
        /// 更新客户的交易状态
        /// </summary>
        public bool UpdateTransactionStatus(string id, DateTime orderDate, int orderCount, decimal orderMoney, DbTransaction trans = null)
        {
            ICustomer dal = baseDal as ICustomer;
            return dal.UpdateTransactionStatus(id, orderDate, orderCount, orderMoney, trans);
        }
    }
}
