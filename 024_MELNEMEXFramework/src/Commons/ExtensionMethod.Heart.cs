using DevExpress.XtraEditors;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// Search conditions taken from a pair of editors (a range "from - to"), as HeartPatientMis's search bars add them.
    /// </summary>
    public static partial class ExtensionMethod
    {
        /// <summary>The field lies in the numbers of the two editors; an empty or non-numeric editor leaves that end open.</summary>
        public static SearchCondition AddNumberCondition(this SearchCondition condition, string fieldName, BaseEdit from, BaseEdit to)
        {
            decimal value;
            if (from != null && decimal.TryParse(from.Text.Trim(), out value))
                condition.AddCondition(fieldName, value, SqlOperator.MoreThanOrEqual);
            if (to != null && decimal.TryParse(to.Text.Trim(), out value))
                condition.AddCondition(fieldName, value, SqlOperator.LessThanOrEqual);
            return condition;
        }

        /// <summary>The field lies between the dates of the two editors (see AddDateCondition).</summary>
        public static SearchCondition SetBetweenValue(this SearchCondition condition, string fieldName, DateEdit startDate, DateEdit endDate)
        {
            return AddDateCondition(condition, fieldName, startDate, endDate);
        }

        /// <summary>The conditions as the text that a data layer's Find takes.</summary>
        public static SearchConditionText GetConditions(this SearchCondition condition)
        {
            return new SearchConditionText(condition);
        }
    }

    /// <summary>The text of a search condition, as a data layer's Find takes it.</summary>
    public partial class SearchConditionText
    {
        private readonly SearchCondition condition;

        public SearchConditionText(SearchCondition condition)
        {
            this.condition = condition;
        }

        /// <summary>The condition's SQL with the given leading text (e.g. the "Where" keyword) replaced.</summary>
        public object AddField(string leadingText, string replacement)
        {
            string sql = condition.BuildConditionSql();
            return string.IsNullOrEmpty(leadingText) ? sql : sql.Replace(leadingText, replacement);
        }
    }
}
