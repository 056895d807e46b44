/*
 * Provides business logic for FollowInfo records on top of BaseBLL; inserts go through the base
 * class, and when one succeeds the linked customer's contact date is set from the record's
 * EditTime.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using System.Reflection;
using MELNEMEX.Security.BLL;
using System.Data.Common;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.BLL
{
    public class Follow : BaseBLL<FollowInfo>
    {
        public Follow()
        {
            Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, ResLanguageMng.EBIEx4iDA6a(426414));
            // Routes baseDal's operation log events to OperationLog.OnOperationLog.
            baseDal.OnOperationLog += new OperationLogEventHandler(OperationLog.OnOperationLog);
        }

        public override bool Insert(FollowInfo obj, DbTransaction trans = null)
        {
            bool result = base.Insert(obj, trans);
            // The customer update runs only after a successful insert, and it receives the same
            // trans, so it joins the caller's transaction when one is given.
            if (result)
            {
                BLLFactory<Customer>.Instance.UpdateContactDate(obj.Customer_ID, obj.EditTime, trans);
            }
            return result;
        }

        /// <summary>
        /// 获得关联的年的列表
        /// </summary>
        public List<string> GetYearList()
        {
            // The year list comes from the IFollow data interface, reached by casting baseDal.
            var follow = baseDal as IFollow;
            return follow.GetYearList();
        }
    }
}
