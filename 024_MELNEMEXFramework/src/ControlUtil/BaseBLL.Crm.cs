using System.Collections.Generic;
using System.Data.Common;

namespace MELNEMEX.Framework.ControlUtil
{
    public partial class BaseBLL<T>
    {
        /// <summary>The value of one field of the row with the given primary key; null when there is no such row.</summary>
        protected object GetFieldValue(object key, string fieldName, DbTransaction trans = null)
        {
            return ((AbstractBaseDAL<T>)baseDal).GetFieldValue(key, fieldName, trans);
        }

        /// <summary>The rows whose fields equal the given values (field/value pairs), bound as parameters.</summary>
        protected List<T> FindByFields(DbTransaction trans, params object[] fieldValuePairs)
        {
            return ((AbstractBaseDAL<T>)baseDal).FindByFields(trans, fieldValuePairs);
        }
    }
}
