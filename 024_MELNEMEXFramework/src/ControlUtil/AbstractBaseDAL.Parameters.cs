using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.Framework.ControlUtil
{
    public abstract partial class AbstractBaseDAL<T>
    {
        /// <summary>
        /// The parameters of a query written with this data layer's prefix (e.g. "@name"), from name/value pairs:
        /// Parameters("name", value, "other", value2).
        /// </summary>
        protected DbParameter[] Parameters(params object[] nameValuePairs)
        {
            Database db = CreateDatabase();
            List<DbParameter> list = new List<DbParameter>();
            for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
            {
                DbParameter parameter = db.DbProviderFactory.CreateParameter();
                parameter.ParameterName = parameterPrefix + nameValuePairs[i];
                parameter.Value = nameValuePairs[i + 1] ?? System.DBNull.Value;
                list.Add(parameter);
            }
            return list.ToArray();
        }
    }
}
