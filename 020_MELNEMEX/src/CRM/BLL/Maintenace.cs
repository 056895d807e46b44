/*
 * Business logic for maintenance records on top of BaseBLL, covering serial numbers, a year list
 * and a full export. GetHandNo takes the count of records inside a one-day window that starts at
 * the formatted current time and adds one. It then advances the number while IsExistKey reports
 * the candidate taken. The other two methods delegate to baseDal or the base class.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using System.Data.Common;

namespace MELNEMEX.CRM.BLL
{
    /// <summary>
    /// 设备维修表业务逻辑类
    /// </summary>
    public class Maintenace : BaseBLL<MaintenaceInfo>
    {
        public Maintenace()
        {
            base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393366));
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }

        /// <summary>
        /// userId is only formatted into the prefix, so any string is accepted; string.Format
        /// renders null as empty.
        /// </summary>
        public  string GetHandNo(string userId) {
            string area = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393378), userId, DateTime.Now.ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393402)));
            DateTime date = DateTime.Now.ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393422)).ToDateTime();

            SearchCondition sc = new SearchCondition();
            sc.AddCondition(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393446), date, SqlOperator.MoreThanOrEqual);
            sc.AddCondition(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393466), date.AddDays(1), SqlOperator.LessThan);
            string sql = sc.BuildConditionSql().Replace(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393486), "");
            int number = baseDal.GetRecordCount(sql, (DbTransaction)null) + 1;

            string handNo = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393500), area, number);
            // The candidate is re-checked before every pass, so when the first one is free the
            // body never runs.
            while (IsExistKey(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393536), handNo, (DbTransaction)null))
            {
                // Postfix increment formats the current number and raises it afterward: for
                // example, 7 is used on this pass and 8 on the next.
                handNo = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393518), area, number++);
            }
            return handNo;
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            // If baseDal is not an IMaintenace, dal is null and the next call throws
            // NullReferenceException.
            IMaintenace dal = this.baseDal as IMaintenace;
            return dal.GetYearList();
        }

        /// <summary>
        /// 按条件获取导出的全部数据 (all records of the condition, not one page)
        /// </summary>
        public System.Data.DataTable FindAllByExportDT(string condition)
        {
            return FindToDataTable(condition);
        }
    }
}
