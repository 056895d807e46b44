using System.Collections.Generic;
using System.Data.Common;

namespace MELNEMEX.Framework.ControlUtil
{
    public partial class BaseBLL<T> where T : class
    {
        /// <summary>The records that match the condition, sorted by orderBy (fields with ASC/DESC).</summary>
        public virtual List<T> Find2(string condition, string orderBy, DbTransaction trans = null) { return baseDal.Find2(condition, orderBy, trans); }
    }
}
