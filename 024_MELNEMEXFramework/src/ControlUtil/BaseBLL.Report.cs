using System.Data;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// The count of records per value of one field, as HeartPatientMis's category report shows it.
    /// </summary>
    public partial class BaseBLL<T>
    {
        /// <summary>
        /// The records that meet the condition, counted per value of the field: columns "Name" (the value) and
        /// "Count" (the number of records), in the order of the values.
        /// </summary>
        public virtual DataTable GetReportData(string fieldName, string condition)
        {
            AbstractBaseDAL<T> dal = (AbstractBaseDAL<T>)baseDal;
            string where = string.IsNullOrEmpty(condition) ? "" : condition.TrimStart().StartsWith("where", System.StringComparison.OrdinalIgnoreCase) ? " " + condition.Trim() : " WHERE " + condition;
            string sql = string.Format("SELECT {0} AS Name, COUNT(*) AS Count FROM {1}{2} GROUP BY {0} ORDER BY {0}", fieldName, dal.TableName, where);
            return baseDal.SqlTable(sql);
        }
    }
}
