/*
 * Business logic for login log records, built on BaseBLL. It fetches records updated after a given
 * time, merges incoming records by ID so that only newer versions overwrite stored rows, and
 * deletes records last updated more than 30 days ago. Each query builds its condition with
 * SearchCondition and passes it to the inherited data access.
 */
using System;
using System.Collections.Generic;

using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.WareHouseMis.BLL
{
    /// <summary>
    /// 业务逻辑层
    /// </summary>
    public class LoginLog : BaseBLL<MELNEMEX.WareHouseMis.Entity.LoginLogInfo>
    {
        public LoginLog()
        {

        }

        /// <summary>
        /// 获取最后更新时间晚于指定时间的具体Entity类型的列表
        /// </summary>
        /// <param name="LastUpdated">最后更新时间</param>
        /// <returns>具体Entity类型的列表</returns>
        public List<MELNEMEX.WareHouseMis.Entity.LoginLogInfo> GetList(DateTime LastUpdated)
        {
            var searchCondition = new SearchCondition();
            searchCondition.AddCondition("LastUpdated",LastUpdated, SqlOperator.GreaterThan);
            // Strips the Where keyword so that only the bare condition text is passed to Find.
            string conditionWhere = searchCondition.BuildConditionSql().Replace("Where", "");
            return this.Find(conditionWhere);
        }

        public void InsertOrUpdate(List<Entity.LoginLogInfo> infoList)
        {
            // A null or empty list does nothing.
            if (infoList != null && infoList.Count > 0)
            {
                foreach (var item in infoList)
                {
                    var info = this.baseDal.FindByID(item.ID);
                    if (info != null)
                    {
                        // A stored row whose LastUpdated is equal to or later than the incoming
                        // one is left unchanged.
                        if (info.LastUpdated < item.LastUpdated) { 
                            baseDal.Update(item,item.ID.ToString());
                        }
                    }
                    else
                    {
                        this.baseDal.Insert(item);
                    }
                }
            }
        }

        public void DeleteMonthLog()
        {

            var searchCondition = new SearchCondition();
            // The cutoff is 30 days before the current local time, so a run on 31 March removes
            // rows last updated before 1 March.
            searchCondition.AddCondition("LastUpdated", DateTime.Now.AddDays(-30), SqlOperator.LessThan);
            string conditionWhere = searchCondition.BuildConditionSql().Replace("Where", "");
            this.baseDal.DeleteByCondition(conditionWhere);
        }
    }
}
