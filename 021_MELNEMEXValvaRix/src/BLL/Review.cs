/*
 * Business logic for review records: the constructor passes Init this class's full type name, the
 * executing assembly's name and GroupName, and each lookup then casts the inherited baseDal to
 * IReview and returns that data layer's string list unchanged.
 */
using System.Collections.Generic;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.ValvaRix.BLL
{
    public class Review : MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.ValvaRix.Entity.ReviewInfo>
    {
        public Review()
        {
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,  GroupName);
        }

        public List<string> GetParts()
        {
            // The as-cast yields null when baseDal does not implement IReview, and the next call
            // would then throw NullReferenceException.
            MELNEMEX.ValvaRix.IDAL.IReview dal = baseDal as MELNEMEX.ValvaRix.IDAL.IReview;
            return dal.GetParts();
        }

        public List<string> GetLackItem()
        {
            MELNEMEX.ValvaRix.IDAL.IReview dal = baseDal as MELNEMEX.ValvaRix.IDAL.IReview;
            return dal.GetLackItem();
        }

        public List<string> GetReportDoctors()
        {
            MELNEMEX.ValvaRix.IDAL.IReview dal = baseDal as MELNEMEX.ValvaRix.IDAL.IReview;
            return dal.GetReportDoctors();
        }

        public List<string> GetProfessor()
        {
            MELNEMEX.ValvaRix.IDAL.IReview dal = baseDal as MELNEMEX.ValvaRix.IDAL.IReview;
            return dal.GetProfessor();
        }
    }
}
