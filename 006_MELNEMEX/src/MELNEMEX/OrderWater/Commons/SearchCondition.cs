using System.Collections.Generic;
using System.Text;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 查询条件的组合，生成 Where 部分的 SQL 语句
    /// </summary>
    public partial class SearchCondition
    {
        private class Condition
        {
            public string Field;
            public object Value;
            public SqlOperator Operator;
            public bool ExcludeIfEmpty;
            public string GroupName;
        }

        private readonly List<Condition> conditions = new List<Condition>();

        public SearchCondition AddCondition(string fieldName, object fieldValue, SqlOperator sqlOperator)
        {
            return AddCondition(fieldName, fieldValue, sqlOperator, false);
        }

        /// <summary>
        /// 增加条件；excludeIfEmpty 为真时，值为空的条件不参与查询
        /// </summary>
        public SearchCondition AddCondition(string fieldName, object fieldValue, SqlOperator sqlOperator, bool excludeIfEmpty)
        {
            return AddCondition(fieldName, fieldValue, sqlOperator, excludeIfEmpty, null);
        }

        /// <summary>
        /// 增加条件；同一组名的条件之间为“或”的关系
        /// </summary>
        public SearchCondition AddCondition(string fieldName, object fieldValue, SqlOperator sqlOperator, bool excludeIfEmpty, string groupName)
        {
            conditions.Add(new Condition { Field = fieldName, Value = fieldValue, Operator = sqlOperator, ExcludeIfEmpty = excludeIfEmpty, GroupName = groupName });
            return this;
        }

        public string BuildConditionSql(DatabaseType dbType)
        {
            StringBuilder sb = new StringBuilder(" Where (1=1) ");
            Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>();
            foreach (Condition c in conditions)
            {
                string value = c.Value == null ? "" : (c.Value is System.DateTime ? ((System.DateTime)c.Value).ToString("yyyy-MM-dd HH:mm:ss") : c.Value.ToString());
                if (c.ExcludeIfEmpty && value.Trim() == "")
                {
                    continue;
                }
                string quoted = "'" + value.Replace("'", "''") + "'";
                string text;
                switch (c.Operator)
                {
                    case SqlOperator.Like:
                        // An empty pattern matches every row, an empty (NULL) field too.
                        text = value == "" ? string.Format("({0} LIKE '%%' OR {0} IS NULL)", c.Field) : string.Format("{0} LIKE '%{1}%'", c.Field, value.Replace("'", "''"));
                        break;
                    case SqlOperator.NotLike: text = string.Format("{0} NOT LIKE '%{1}%'", c.Field, value.Replace("'", "''")); break;
                    case SqlOperator.NotEqual: text = string.Format("{0} <> {1}", c.Field, quoted); break;
                    case SqlOperator.MoreThan: text = string.Format("{0} > {1}", c.Field, quoted); break;
                    case SqlOperator.LessThan: text = string.Format("{0} < {1}", c.Field, quoted); break;
                    case SqlOperator.MoreThanOrEqual: text = string.Format("{0} >= {1}", c.Field, quoted); break;
                    case SqlOperator.LessThanOrEqual: text = string.Format("{0} <= {1}", c.Field, quoted); break;
                    case SqlOperator.In: text = string.Format("{0} IN ({1})", c.Field, value); break;
                    default: text = string.Format("{0} = {1}", c.Field, quoted); break;
                }
                if (string.IsNullOrEmpty(c.GroupName))
                {
                    sb.AppendFormat(" AND {0}", text);
                }
                else
                {
                    if (!groups.ContainsKey(c.GroupName))
                    {
                        groups[c.GroupName] = new List<string>();
                    }
                    groups[c.GroupName].Add(text);
                }
            }
            foreach (List<string> group in groups.Values)
            {
                sb.AppendFormat(" AND ({0})", string.Join(" OR ", group.ToArray()));
            }
            return sb.ToString();
        }
    }
}
