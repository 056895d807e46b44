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
    /// 用户树形列表设置的业务类
    /// </summary>
    public class UserTreeSetting : BaseBLL<UserTreeSettingInfo>
    {
        public UserTreeSetting()
            : base()
        {
            this.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 用户在该类别下选中的节点
        /// </summary>
        public List<string> GetTreeSetting(string category, string userId)
        {
            List<string> list = new List<string>();
            foreach (UserTreeSettingInfo info in FindByFields(null, "Category", category, "Owner_ID", userId))
                list.Add(info.SystemTree_ID);
            return list;
        }

        /// <summary>
        /// 保存用户在该类别下选中的节点: the list replaces the saved one.
        /// </summary>
        public bool SaveTreeSetting(string category, string userId, List<string> nodeList)
        {
            DbTransaction trans = CreateTransaction();
            try
            {
                DeleteByCategory(category, userId, trans);
                foreach (string node in nodeList)
                {
                    UserTreeSettingInfo info = new UserTreeSettingInfo();
                    info.Category = category;
                    info.Owner_ID = userId;
                    info.SystemTree_ID = node;
                    Insert(info, trans);
                }
                trans.Commit();
                return true;
            }
            catch
            {
                trans.Rollback();
                throw;
            }
            finally
            {
                if (trans.Connection != null)
                    trans.Connection.Close();
            }
        }

        /// <summary>
        /// 删除用户在该类别下的设置
        /// </summary>
        public bool DeleteByCategory(string category, string userId, DbTransaction trans = null)
        {
            foreach (UserTreeSettingInfo info in FindByFields(trans, "Category", category, "Owner_ID", userId))
                Delete(info.ID, trans);
            return true;
        }
    }
}
