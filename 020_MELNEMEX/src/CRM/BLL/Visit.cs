/*
 * Business logic for visit records on the generic base class, with operation logging hooked up at
 * construction. It also lists the distinct years in which visits started.
 */
using System.Collections.Generic;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.CRM.BLL
{
    public class Visit : BaseBLL<VisitInfo>
    {
        public Visit()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, Resources.lang_log);
            baseDal.OnOperationLog += new MELNEMEX.Framework.ControlUtil.OperationLogEventHandler(OperationLog.OnOperationLog);
        }

        /// <summary>
        /// 获取有拜访记录的年份 (the years of the visits' start times), newest first
        /// </summary>
        public List<string> GetYearList()
        {
            List<string> years = new List<string>();
            foreach (VisitInfo info in GetAll())
            {
                string year = info.StartTime.Year.ToString();
                // Years of 1900 or earlier, such as year 1 of DateTime.MinValue, are skipped, and
                // each year is added only once.
                if (info.StartTime.Year > 1900 && !years.Contains(year))
                    years.Add(year);
            }
            // Sorting four-digit strings gives numeric order, so after Reverse the list runs
            // newest first, e.g. 2019, 2021, 2020 becomes 2021, 2020, 2019.
            years.Sort();
            years.Reverse();
            return years;
        }
    }
}
