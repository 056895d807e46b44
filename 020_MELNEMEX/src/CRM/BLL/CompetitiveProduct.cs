/*
 * Business logic for competitive-product records on top of BaseBLL: the constructor calls Init
 * before attaching the operation-log handler to baseDal, and both query methods forward their
 * arguments, including the optional transaction, to base-class lookups.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using System.Data.Common;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 竞争产品表业务逻辑类
    /// </summary>
    public class CompetitiveProduct : BaseBLL<CompetitiveProductInfo>
    {
        public CompetitiveProduct()
        {
            base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393738));
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>导出: the products that meet the condition, all pages.</summary>
        public System.Data.DataTable GetAllToExport(string condition, DbTransaction trans = null)
        {
            return base.FindToDataTable(condition, trans);
        }

        /// <summary>
        /// 根据id，获取产品名字
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>产品名字</returns>
        public string GetNameById(string id, DbTransaction trans = null)
        {
            // The field value comes back as object and is cast directly, so a value of any other
            // type throws InvalidCastException.
            return (string)base.GetFieldValue(id, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393750), trans);
        }
    }
}
