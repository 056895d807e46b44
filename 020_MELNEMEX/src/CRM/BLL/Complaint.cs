/*
 * Builds per-user daily complaint numbers and passes complaint queries to the data layer on top of
 * the shared base business class. GetHandNo counts today's complaint records, builds a numbered
 * code from that count and probes the HandNo column until it finds an unused value. GetYearList
 * defers to the complaint-specific data access interface.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.BLL
{
    public class Complaint : BaseBLL<ComplaintInfo>
    {
        public Complaint()
        {
            Init(GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, "ID");
            baseDal.OnOperationLog += new OperationLogEventHandler(Security.BLL.OperationLog.OnOperationLog);
        }

        public string GetHandNo(int userId)
        {
            // The prefix is ZB, then the user id padded to four digits, then the date as yyyyMMdd,
            // so user 7 gets ZB0007 followed by the eight date digits.
            string prefix = string.Format("ZB{0:D4}{1}", userId, System.DateTime.Now.ToString("yyyyMMdd"));
            DateTime timeNow = System.DateTime.Now;
            DateTime today = timeNow.ToString("yyyy-MM-dd").ToDateTime();
            SearchCondition search = new SearchCondition();
            search.AddCondition("CreateTime", today, MELNEMEX.Framework.Commons.SqlOperator.MoreThanOrEqual)
                .AddCondition("CreateTime", today.AddDays(1), MELNEMEX.Framework.Commons.SqlOperator.LessThan);

            string strConditon = search.BuildConditionSql().Replace("_ID", "");
            // The window runs from today at midnight up to, but not including, tomorrow at
            // midnight. With 4 records already in it the index is 5 and the code ends in 005.
            int handNoIndex = baseDal.GetRecordCount(strConditon, null) + 1;

            string handNo = string.Format("{0}{1:D3}", prefix, handNoIndex);
            bool isagin = true;
            // Looping while the code exists in HandNo keeps the returned number unique, even
            // if the daily count has drifted.
            while (isagin)
            {
                isagin = ExistHandNo(handNo);

                if (isagin)
                {
                    handNo = string.Format("{0}{1:D3}", prefix, handNoIndex++);
                }
            }
            return handNo;
        }

        /// <summary>
        /// 访问数据库，验证编号的唯一性
        /// </summary>
        private bool ExistHandNo(string str)
        {
            return IsExistKey("HandNo", str, null);
        }


        public List<string> GetYearList()
        {
            IComplaint lovDal=baseDal as IComplaint;
            return lovDal.GetYearList();
        }

    }

}
