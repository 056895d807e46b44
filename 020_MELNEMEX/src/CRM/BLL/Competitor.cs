/*
 * Business-layer access to competitor records. The constructor binds the generic base class to
 * this type, the executing assembly's name and the "CRM_" prefix, and subscribes the data layer's
 * operation-log event. After that, the lookups read one field or one record through inherited
 * helpers.
 */
#region

using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.IBLL;
using MELNEMEX.Security.BLL;
using MELNEMEX.Security.Entity;
using MELNEMEX.Dictionary.BLL;

#endregion

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 竞对信息用户管理
    /// </summary>
    public class Competitor:BaseBLL<CompetitorInfo>
    {
        public Competitor()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "CRM_");
            baseDal.OnOperationLog += MELNEMEX.Security.BLL.OperationLog.OnOperationLog;
        }

        /// <summary>
        /// 根据ID查找指定属性值
        /// </summary>
        /// <param name="trans">事务对像</param>
        public string GetNameById(string id, DbTransaction trans = null)
        {
            return (string)GetFieldValue(id, "Name", trans);
        }


        public CompetitorInfo FindByName(string name)
        {
            // Doubling single quotes keeps a name inside the SQL literal, so A'B becomes
            // Name='A''B'. A null name becomes Name=''.
            string TJ = string.Format("Name='{0}'", (name ?? "").Replace("'", "''"));
            return FindSingle(TJ);
        }
    }
}
