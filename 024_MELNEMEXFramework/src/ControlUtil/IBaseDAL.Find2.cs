using System.Collections.Generic;
using System.Data.Common;

namespace MELNEMEX.Framework.ControlUtil
{
    public partial interface IBaseDAL<T> where T : class
    {
        /// <summary>The records that match the condition, sorted by orderBy (fields with ASC/DESC).</summary>
        List<T> Find2(string condition, string orderBy, DbTransaction trans = null);

        /// <summary>The first record that matches the condition in the order given by orderBy.</summary>
        T FindSingle(string condition, string orderBy, DbTransaction trans = null);
    }
}
