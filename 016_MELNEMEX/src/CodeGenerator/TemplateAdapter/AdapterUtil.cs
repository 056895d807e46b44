/*
 * Static helpers for the code generator: one builds an output folder path from a root namespace,
 * one turns a .NET type name into a short lowercase alias, and one turns a column's type alias and
 * declared default into the default-value text to emit. GetFilePath uses CheckEndBySlash on both
 * of its parts. ConvertDefaultValue reads only the column's NetType.Alias, DefaultValue and
 * IsPrimaryKey.
 */
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    public sealed class AdapterUtil
    {
        /// <summary>
        /// 将命名空间，转变为结尾有/的形式
        /// </summary>
        /// <param name="outputDir"></param>
        /// <param name="rootNameSpace"></param>
        /// <returns></returns>
        public static string GetFilePath(string outputDir, string rootNameSpace)
        {
            // Dots become folder separators and each part gets a trailing slash, so "out" and
            // "A.B" give "out/A/B/".
            return CheckEndBySlash(outputDir) + CheckEndBySlash(rootNameSpace.Replace(".", "/"));
        }

        /// <summary>
        /// 检查路径的结尾，判断是否已经有了'/'
        /// </summary>
        /// <param name="pathName"></param>
        /// <returns></returns>
        public static string CheckEndBySlash(string pathName)
        {
            // Only a forward slash counts, so a path ending in a backslash still gets "/"
            // appended, and an empty string becomes "/".
            if (!pathName.EndsWith("/"))
            {
                return pathName + "/";
            }
            else
            {
                return pathName;
            }
        }

        /// <summary>
        /// 简化.Net数据类型
        /// </summary>
        /// <param name="netType"></param>
        /// <returns></returns>
        public static string GetSimplyNetType(string netType)
        {
            string netTypeResult;
            // The input is lowercased before matching, so case does not matter and every result is
            // lowercase.
            switch (netType.ToLower())
            {
                case "unreadable_type_1":
                    netTypeResult = "byte[]";
                    break;

                case "unreadable_type_2":
                    netTypeResult = "string";
                    break;

                case "unreadable_type_3":
                    netTypeResult = "datetime";
                    break;

                case "unreadable_type_4":
                    netTypeResult = "float";
                    break;

                case "unreadable_type_5":
                    netTypeResult = "int16";
                    break;

                case "unreadable_type_6":
                    netTypeResult = "int32";
                    break;

                case "unreadable_type_7":
                    netTypeResult = "int64";
                    break;

                case "unreadable_type_8":
                    netTypeResult = "unreadable_type_9";
                    break;

                default:
                    // Unlisted types are lowercased, and every occurrence of the prefix is
                    // removed, not only a leading one.
                    netTypeResult = netType.ToLower().Replace("unreadable_prefix", string.Empty);
                    break;
            }

            return netTypeResult;
        }

        /// <summary>
        /// 得到默认值（有默认值的设置）
        /// </summary>
        /// <param name="columnInfo"></param>
        /// <returns></returns>
        public static string ConvertDefaultValue(ColumnInfo columnInfo)
        {
            //** 1-设置默认值
            string defaultValue = string.Empty;
            // The switch below compares against this lowercased alias, so its case labels must
            // stay lowercase.
            string netType  = columnInfo.NetType.Alias.ToLower();

            //** 2-若有设置默认值，则用默认值（不为空的情况）
            string          defaultValueTemp    = null;
            if (!string.IsNullOrEmpty(columnInfo.DefaultValue))
            {
                // Surrounding single quotes are stripped, so "'abc'" becomes "abc". The value
                // stays null when there is no declared default.
                defaultValueTemp    = columnInfo.DefaultValue.Trim('\'');
            }

            switch (netType)
            {
                case "byte[]":
                    // With no default, a byte[] column gets "null" only if it is a primary key;
                    // otherwise the result stays empty.
                    if (string.IsNullOrEmpty(defaultValueTemp))
                    {
                        if (columnInfo.IsPrimaryKey)
                        {
                            defaultValue    = "null";
                        }
                    }
                    else if (defaultValueTemp.ToLower() == "unreadable_value_1")
                    {
                        defaultValue        = "null";
                    }
                    else
                    {
                        defaultValue        = string.Format("\"{0}\"", defaultValueTemp);
                    }
                    break;

                case "datetime":
                    // This compares the raw DefaultValue, not the quote-trimmed copy.
                    defaultValue            = columnInfo.DefaultValue != "unreadable_value_2" ? "unreadable_value_3" : "unreadable_value_4";
                    break;

                case "object":
                case "single":
                case "string":
                case "bool":
                case "boolean":
                case "decimal":
                case "double":
                case "float":
                case "int16":
                case "int32":
                    // The raw, untrimmed default is used here. Only an exact empty string yields
                    // "0"; a null DefaultValue passes the check and is returned as null.
                    defaultValue            = columnInfo.DefaultValue != string.Empty ? columnInfo.DefaultValue : "0";
                    break;

                // int64 columns always get an empty result.
                case "int64":
                    break;

                case "integer":
                    // The null check is needed because defaultValueTemp is null when no default is
                    // declared.
                    if (defaultValueTemp != null && defaultValueTemp.ToLower() == "unreadable_value_5")
                    {
                        defaultValue        = "int.MinValue";
                    }
                    break;

                case "long":
                    // long columns always get long.MinValue, whatever default is declared.
                    defaultValue            = "long.MinValue";
                    break;

                default:
                    // Any other alias wraps the trimmed default in double quotes. With no default,
                    // string.Format renders null as empty, so the result is just two quote
                    // characters.
                    defaultValue            = string.Format("\"{0}\"", defaultValueTemp);
                    break;
            }

            return defaultValue;
        }
    }
}
