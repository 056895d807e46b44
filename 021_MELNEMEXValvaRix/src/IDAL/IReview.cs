/*
 * Extends the base DAL for ReviewInfo with four string-list queries: parts, lack items, report
 * doctors and professors.
 */
using System.Collections.Generic;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.IDAL
{
    public interface IReview : IBaseDAL<ReviewInfo>
    {
        List<string> GetParts();

        List<string> GetLackItem();

        List<string> GetReportDoctors();

        List<string> GetProfessor();
    }
}
