/*
 * Classifies a column's database type name by case-insensitive substring tests and turns a
 * column's flags into a UI control name. The three Is methods answer null or empty input with
 * false and otherwise look for keywords anywhere in the lowered name. GetUIControlType does not
 * call them; it reads flags already on the ColumnInfo and names the first control that applies.
 */
namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    using System;

    /// <summary>
    /// 数据类型工具类。
    /// </summary>
    public class DataTypeHelper
    {
        /// <summary>
        /// 判断字段类型是否数字类型。
        /// </summary>
        /// <param name="dataType">数据类型</param>
        public static bool IsNumeric(string dataType)
        {
            bool isNumeric = false;
            if (string.IsNullOrEmpty(dataType))
            {
                return false;
            }
            // Lowering once lets each keyword test ignore case; ToLower() follows the current
            // culture.
            string lowerDataType = dataType.ToLower();
            // Contains also matches inside longer names, so "bigint", "smallint" and "tinyint" all
            // return true here.
            if (lowerDataType.Contains("int"))
            {
                return true;
            }
            if (lowerDataType.Contains("number"))
            {
                return true;
            }
            if (lowerDataType.Contains("money"))
            {
                return true;
            }
            if (lowerDataType.Contains("float"))
            {
                return true;
            }
            if (lowerDataType.Contains("decimal"))
            {
                return true;
            }
            if (lowerDataType.Contains("numeric") || lowerDataType.Contains("real") || lowerDataType.Contains("double") || lowerDataType.Contains("single"))
            {
                return true;
            }
            return isNumeric;
        }

        /// <summary>
        /// 判断字段类型是否日期类型。
        /// </summary>
        /// <param name="dataType">数据类型</param>
        public static bool IsDateTime(string dataType)
        {
            bool isDateTime = false;
            if (string.IsNullOrEmpty(dataType))
            {
                return false;
            }
            string lowerDataType = dataType.ToLower();
            // Any name holding "date" counts, such as "datetime" or "smalldatetime"; a name like
            // "time" without it returns false.
            if (lowerDataType.Contains("date"))
            {
                return true;
            }
            return isDateTime;
        }

        /// <summary>
        /// 判断字段类型是否布尔(二选一)类型。
        /// </summary>
        /// <param name="dataType">数据类型</param>
        public static bool IsBoolean(string dataType)
        {
            bool isBoolean = false;
            if (string.IsNullOrEmpty(dataType))
            {
                return false;
            }
            string lowerDataType = dataType.ToLower();
            if (lowerDataType.Contains("bit"))
            {
                return true;
            }
            return isBoolean;
        }

        /// <summary>
        /// 获取UI控件类型
        /// </summary>
        /// <param name="info">字段信息</param>
        public static string GetUIControlType(ColumnInfo info)
        {
            ControlType controlType;

            // The branches run in order and the first true flag wins, so a column flagged as both
            // date and numeric becomes datetime.
            if (info.IsDateTime)
            {
                controlType = ControlType.datetime;
            }
            else if (info.IsNumeric)
            {
                controlType = ControlType.numeric;
            }
            else if (info.IsBoolean)
            {
                controlType = ControlType.checkbox;
            }
            else if (info.DataType.ToLower().Contains("text"))
            {
                controlType = ControlType.memo;
            }
            else
            {
                controlType = ControlType.text;
            }

            // Returns the enum member's name, for example "checkbox" for a boolean column.
            return controlType.ToString();
        }
    }
}
