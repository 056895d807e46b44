using System;
using System.ComponentModel;
using System.Reflection;

namespace WinformUIProject
{
    /// <summary>
    /// 界面风格；描述即模板目录名。未选风格时用默认的 ts 模板。
    /// </summary>
    public enum ThemeUI
    {
        [Description("layim")]
        LayIM,
        [Description("layui")]
        Layui
    }

    public static class ThemeUIExtensions
    {
        /// <summary>
        /// 枚举值的描述（DescriptionAttribute），没有时为其名称。
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute[] attributes = field == null ? null
                : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
