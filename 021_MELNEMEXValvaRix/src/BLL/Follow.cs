using System;
using System.Collections.Generic;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.BLL
{
    public class Follow : MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.ValvaRix.Entity.FollowInfo>
    {
        public Follow()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,  GroupName);
        }

        /// <summary>
        /// Returns true when no follow-up record exists or its period is zero or less; otherwise
        /// true once the period after the latest visit date has passed.
        /// </summary>
        public bool CheckFollowNeeded(string hospitalNo)
        {
            bool needFollow = false;
            MELNEMEX.ValvaRix.IDAL.IFollow dal = baseDal as MELNEMEX.ValvaRix.IDAL.IFollow;

            MELNEMEX.ValvaRix.Entity.FollowInfo info = (MELNEMEX.ValvaRix.Entity.FollowInfo)dal.GetTopRecord(hospitalNo);

            if (info != null)
            {
                int  followPeriod= info.下次随访期限;
                if (followPeriod > 0)
                {
                    DateTime dtFollowDate = info.随访日期;

                    // Example: a visit on March 10 with a period of 3 gives June 10, so this is
                    // false before then and true from that moment on.
                    needFollow = dtFollowDate.AddMonths(followPeriod) <= DateTime.Now;
                }
                else
                    needFollow = true;
            }
            else
                needFollow = true;

            return needFollow;
        }

        public List<MELNEMEX.ValvaRix.Entity.FollowInfo> FindByHospitalNo(string hospitalNo)
        {
            // Doubling single quotes keeps the number inside the quoted SQL literal; a null number
            // is formatted as an empty string.
            string safeNo = hospitalNo == null ? null : hospitalNo.Replace("'", "''");
            // Newest visit first, so callers can take the first item as the latest.
            string strSql = string.Format("select * from followreport where hospitalno='{0}' order by sfdate desc", safeNo);
            return baseDal.Find(strSql);
        }

        public MELNEMEX.ValvaRix.Entity.FollowInfo FindByHospitalNoAndDate(string hospitalNo, DateTime SFDate)
        {
            string safeNo = hospitalNo == null ? null : hospitalNo.Replace("'", "''");
            // The date is written as yyyy-MM-dd and compared by day difference, so the time of day
            // on either side is ignored.
            string strSql = string.Format("select * from followreport where hospitalno='{0}' and datediff(day,sfdate,'{1}')=0", safeNo, SFDate.ToString("yyyy-MM-dd"));
            return baseDal.FindSingle(strSql);
        }

        /// <summary>
        /// 是否有随访记录 for the admission number
        /// </summary>
        public bool Exist(string hospitalNo)
        {
            return baseDal.IsExistKey("hospitalno", hospitalNo);
        }

        public List<string> GetSFPerson()
        {
            MELNEMEX.ValvaRix.IDAL.IFollow dal = baseDal as MELNEMEX.ValvaRix.IDAL.IFollow;
            return dal.GetSFPerson();
        }
    }
}
