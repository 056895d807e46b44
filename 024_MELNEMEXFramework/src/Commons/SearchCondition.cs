using System;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 查询条件组合: collects field/value/operator conditions and builds the WHERE text of a query.
    /// Conditions are joined with AND; conditions that share a group name are joined with OR inside one bracket.
    /// </summary>
    public partial class SearchCondition
    {
        private class Condition
        {
            public string Field;
            public object Value;
            public SqlOperator Operator;
            public string Group;
        }

        private readonly List<Condition> conditions = new List<Condition>();

        public static SearchCondition Create()
        {
            return new SearchCondition();
        }

        /// <summary>
        /// Adds a condition. With excludeIfEmpty (the default) a null or empty value adds nothing, so that
        /// an empty search field does not filter.
        /// </summary>
        public SearchCondition AddCondition(string fieldName, object fieldValue, SqlOperator sqlOperator, bool excludeIfEmpty = true, string groupName = null)
        {
            if (excludeIfEmpty && (fieldValue == null || fieldValue == DBNull.Value || fieldValue.ToString().Trim() == ""))
                return this;
            conditions.Add(new Condition { Field = fieldName, Value = fieldValue, Operator = sqlOperator, Group = groupName });
            return this;
        }

        public SearchCondition Add(string fieldName, object fieldValue, SqlOperator sqlOperator, bool excludeIfEmpty = true, string groupName = null)
        {
            return AddCondition(fieldName, fieldValue, sqlOperator, excludeIfEmpty, groupName);
        }

        /// <summary>The conditions as " Where (1=1) AND ...", for SQL Server syntax.</summary>
        public string BuildConditionSql()
        {
            return BuildConditionSql(DatabaseType.SqlServer);
        }

        public string BuildConditionSql(DatabaseType databaseType)
        {
            StringBuilder sql = new StringBuilder(" Where (1=1) ");
            List<string> doneGroups = new List<string>();
            foreach (Condition condition in conditions)
            {
                if (condition.Group == null)
                {
                    sql.Append(" AND ").Append(Clause(condition, databaseType));
                }
                else if (!doneGroups.Contains(condition.Group))
                {
                    doneGroups.Add(condition.Group);
                    List<string> ors = new List<string>();
                    foreach (Condition member in conditions)
                    {
                        if (member.Group == condition.Group)
                            ors.Add(Clause(member, databaseType));
                    }
                    sql.Append(" AND (").Append(string.Join(" OR ", ors.ToArray())).Append(")");
                }
            }
            return sql.ToString();
        }

        private static string Clause(Condition c, DatabaseType databaseType)
        {
            string text = Literal(c.Value, databaseType, false);
            string plain = Escape(c.Value == null ? "" : c.Value.ToString());
            switch (c.Operator)
            {
                case SqlOperator.Like:
                case SqlOperator.Contains:
                    return string.Format("{0} LIKE '%{1}%'", c.Field, plain);
                case SqlOperator.StartWith:
                    return string.Format("{0} LIKE '{1}%'", c.Field, plain);
                case SqlOperator.EndWith:
                    return string.Format("{0} LIKE '%{1}'", c.Field, plain);
                case SqlOperator.NotEqual:
                    return string.Format("{0} <> {1}", c.Field, text);
                case SqlOperator.MoreThan:
                    return string.Format("{0} > {1}", c.Field, text);
                case SqlOperator.LessThan:
                    return string.Format("{0} < {1}", c.Field, text);
                case SqlOperator.MoreThanOrEqual:
                    return string.Format("{0} >= {1}", c.Field, text);
                case SqlOperator.LessThanOrEqual:
                    return string.Format("{0} <= {1}", c.Field, text);
                case SqlOperator.In:
                case SqlOperator.NotIn:
                    return string.Format("{0} {1} ({2})", c.Field, c.Operator == SqlOperator.In ? "IN" : "NOT IN", c.Value);
                case SqlOperator.Custom:
                    return string.Format("{0} {1}", c.Field, c.Value);
                default:
                    return string.Format("{0} = {1}", c.Field, text);
            }
        }

        private static string Literal(object value, DatabaseType databaseType, bool raw)
        {
            if (value is DateTime)
            {
                string date = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                if (databaseType == DatabaseType.Oracle)
                    return string.Format("to_date('{0}','YYYY-MM-DD HH24:MI:SS')", date);
                if (databaseType == DatabaseType.Access)
                    return "#" + date + "#";
                return "'" + date + "'";
            }
            if (value is int || value is long || value is decimal || value is double || value is float || value is short)
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? "1" : "0";
            return "'" + Escape(value == null ? "" : value.ToString()) + "'";
        }

        private static string Escape(string text)
        {
            return text.Replace("'", "''");
        }
    }
}
