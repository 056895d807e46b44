using System;
using System.Reflection;
using System.Text;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 字符串辅助类：名称的大小写转换、前缀去除和对象的文本表示。
    /// </summary>
    public static partial class StringUtil
    {
        /// <summary>
        /// 首字母大写（Pascal 形式），如 userName → UserName。
        /// </summary>
        public static string ToCapit(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            return str.Substring(0, 1).ToUpper() + str.Substring(1);
        }

        /// <summary>
        /// 首字母小写（Camel 形式），如 UserName → userName。
        /// </summary>
        public static string ToCamel(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            return str.Substring(0, 1).ToLower() + str.Substring(1);
        }

        /// <summary>
        /// 把带下划线或空格的名称转为各段首字母大写的形式，如 user_name → UserName。
        /// </summary>
        public static string ToProperCase(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            StringBuilder sb = new StringBuilder();
            foreach (string part in str.Split(new char[] { '_', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                sb.Append(ToCapit(part));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 去掉名称的前缀（不区分大小写），前缀为空或不匹配时原样返回。
        /// </summary>
        public static string RemovePrefix(string name, string prefix)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(prefix))
            {
                return name;
            }
            if (name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) && name.Length > prefix.Length)
            {
                return name.Substring(prefix.Length);
            }
            return name;
        }

        /// <summary>
        /// 以“属性名=值”的形式列出对象的公有属性。
        /// </summary>
        public static string ToString(object obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }
            if (obj is string)
            {
                return (string)obj;
            }
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo property in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object value;
                try
                {
                    value = property.GetValue(obj, null);
                }
                catch (Exception)
                {
                    continue;
                }
                if (value is System.Collections.ICollection && !(value is string))
                {
                    continue;
                }
                sb.AppendFormat("{0}={1};", property.Name, value);
            }
            return sb.ToString();
        }
    }
}
