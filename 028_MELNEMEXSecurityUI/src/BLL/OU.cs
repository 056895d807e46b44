using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.IDAL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.BLL
{
    /// <summary>
    /// 机构（集团、公司、部门）
    /// </summary>
    public partial class OU : BaseBLL<OUInfo>
    {
        public OU()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        private IOU OUDal
        {
            get { return (IOU)baseDal; }
        }

        /// <summary>机构名称（找不到时为空）</summary>
        public string GetName(int id, DbTransaction trans = null)
        {
            OUInfo info = FindByID(id, trans);
            return info == null ? "" : info.Name;
        }

        public List<OUInfo> GetOUsByUser(int userId)
        {
            return OUDal.GetOUsByUser(userId);
        }

        /// <summary>最顶级的机构（集团）</summary>
        public OUInfo GetTopGroup()
        {
            List<OUInfo> list = OUDal.FindByCategory("集团");
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>集团下的全部公司（含下级集团的公司）；不给集团时为所有公司</summary>
        public List<OUInfo> GetAllCompany(int groupId = -1)
        {
            if (groupId < 0)
                return OUDal.FindByCategory("公司");
            List<OUInfo> list = new List<OUInfo>();
            foreach (OUInfo child in OUDal.FindByPID(groupId))
            {
                if (child.Category == "公司")
                    list.Add(child);
                else if (child.Category == "集团")
                    list.AddRange(GetAllCompany(child.ID));
            }
            return list;
        }
    }
}
