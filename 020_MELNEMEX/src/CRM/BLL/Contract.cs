/*
 * Business logic for contracts on top of BaseBLL. GetHandNo counts the records in today's window
 * through baseDal and adds one. It prefixes that number with the user id and the current time,
 * then retries with rising numbers until IsExistKey reports the candidate free. GetSignYearList
 * reaches the IContract data layer by casting baseDal.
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
    /// 合同表业务逻辑类
    /// </summary>
    public class Contract : BaseBLL<ContractInfo>
    {
        public Contract()
        {
            base.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393552));
            this.baseDal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }


        #region 编号的设置

        /// <summary>
        /// 获取编号：判断是否存在，如果存在，就递增序号，直到不存在
        /// </summary>
        /// <returns></returns>
        public string GetHandNo(int userId)
        {
            string area = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393564), userId, DateTime.Now.ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393588)));
            DateTime date = DateTime.Now.ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393608)).ToDateTime();

            SearchCondition sc = new SearchCondition();
            sc.AddCondition(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393632), date, SqlOperator.MoreThanOrEqual);
            // Together with the previous condition this makes a half-open one-day window, from
            // date inclusive to date plus one day exclusive.
            sc.AddCondition(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393652), date.AddDays(1), SqlOperator.LessThan);
            string sql = sc.BuildConditionSql().Replace(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393672), "");
            // Numbering starts one past the existing records: for example, 4 records in the window
            // give 5.
            int number = baseDal.GetRecordCount(sql, (DbTransaction)null) + 1;

            string handNo = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393686), area, number);
            bool exist = true;
            while (exist == true)
            {
                exist = IsExistKey(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393722), handNo, (DbTransaction)null);
                if (exist)
                {
                    // Postfix increment, so the value formatted here is the number before it
                    // rises: with 5, this pass uses 5 and the next pass uses 6. The loop has no
                    // upper bound.
                    handNo = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(393704), area, number++);
                }
            }
            return handNo;
        }

        #endregion

        /// <summary>
        /// 获取签约年份列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetSignYearList()
        {
            // If baseDal does not implement IContract, the as cast gives null and the next line
            // throws NullReferenceException.
            IContract dal = this.baseDal as IContract;
            return dal.GetSignYearList();
        }
    }
}
