using System;
using DevExpress.XtraEditors;

namespace MELNEMEX.Framework.Commons
{
    public static partial class ExtensionMethod
    {
        /// <summary>Shows a date in the editor; an empty date (DateTime.MinValue or earlier than 1900) shows blank.</summary>
        public static void SetDateTime(this DateEdit dateEdit, DateTime value)
        {
            if (value <= new DateTime(1900, 1, 1))
                dateEdit.EditValue = null;
            else
                dateEdit.DateTime = value;
        }

        public static void SetDateTime(this DateEdit dateEdit, DateTime? value)
        {
            SetDateTime(dateEdit, value ?? DateTime.MinValue);
        }

        /// <summary>
        /// Adds the date range of two date editors on a field: from the first date (from its start) up to the whole of
        /// the second date. An empty editor adds no limit.
        /// </summary>
        public static SearchCondition AddDateCondition(this SearchCondition condition, string fieldName, DateEdit fromDate, DateEdit toDate)
        {
            if (fromDate != null && fromDate.EditValue != null)
                condition.AddCondition(fieldName, fromDate.DateTime.Date, SqlOperator.MoreThanOrEqual);
            if (toDate != null && toDate.EditValue != null)
                condition.AddCondition(fieldName, toDate.DateTime.Date.AddDays(1), SqlOperator.LessThan);
            return condition;
        }
    }
}
