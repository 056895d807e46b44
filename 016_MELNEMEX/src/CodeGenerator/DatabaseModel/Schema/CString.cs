/*
 * Wraps one string, set only by the constructors, and answers queries and builds new strings from
 * it without changing it. Most members pass straight to the System.String member of the same name
 * and return plain strings, not new CString instances, so results have to be wrapped again to use
 * the helpers. The naming helpers turn schema names into model names. ToSingular drops a plural
 * ending. ToCamel and ToCapit strip leading underscores, run ArrangeString to set letter case, and
 * then run GetNoPrefix to trim whitespace and delete the remaining underscores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using System.Globalization;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    public class CString
    {
        /// <summary>
        /// Assigned only in the two constructors. Since every member dereferences it, a CString
        /// built from a null string throws NullReferenceException on any call.
        /// </summary>
        private string strContent;

        /// <summary>
        /// 初始化 New CString 类的新实例。
        /// </summary>
        public CString()
        {
            strContent = string.Empty;
        }

        /// <summary>
        /// 初始化 New CString 类的新实例。
        /// </summary>
        /// <param name="mystring">固定字符串</param>
        public CString(string mystring)
        {
            strContent = mystring;
        }

        #region 属性、方法
        public int Length
        {
            // Counts UTF-16 code units, the same as String.Length, so a character outside the
            // Basic Multilingual Plane counts as 2.
            get { return strContent.Length; }
        }

        // 返回表示当前对象的字符串
        public override string ToString()
        {
            return strContent.ToString();
        }

        // 返回当前字符串的小写版本
        public string ToLower()
        {
            return strContent.ToLower();
        }

        // 使用固定区域性的大小写规则，返回此字符串的小写等效项
        public string ToLowerInvariant()
        {
            return strContent.ToLowerInvariant();
        }

        // 返回当前字符串的大写版本
        public string ToUpper()
        {
            return strContent.ToUpper();
        }

        // 使用固定区域性的大小写规则，返回此字符串的大写等效项
        public string ToUpperInvariant()
        {
            return strContent.ToUpperInvariant();
        }

        // 从此实例中移除所有前导空白和尾部空白。
        public string Trim()
        {
            return strContent.Trim();
        }

        // 从此实例移除所有前导空白。
        public string TrimStart()
        {
            return strContent.TrimStart();
        }

        // 从此实例移除所有尾部空白。
        public string TrimEnd()
        {
            return strContent.TrimEnd();
        }

        // 返回一个新字符串，在此实例中，将所有指定 Unicode 字符的匹配项都替换为另一个指定的 Unicode 字符。
        public string Replace(char oldChar, char newChar)
        {
            return strContent.Replace(oldChar, newChar);
        }

        // 返回一个新字符串，在此实例中，将所有指定的 String 的匹配项都替换为另一个指定的 String。
        public string Replace(string oldValue, string newValue)
        {
            return strContent.Replace(oldValue, newValue);
        }

        //截断
        public string Remove(int startIndex)
        {
            // Keeps only the characters before startIndex, so "Banks".Remove(4) gives "Bank". An
            // index past the end throws ArgumentOutOfRangeException.
            return strContent.Remove(startIndex);
        }

        // 从指定的位置开始，截断指定长度的字符串。
        public string Remove(int startIndex, int count)
        {
            return strContent.Remove(startIndex, count);
        }

        /// <summary>
        /// The comparison is made against the wrapped string, so two CString instances holding the
        /// same text compare equal here, as does a plain string with the same text.
        /// </summary>
        public override bool Equals(object obj)
        {
            CString other = obj as CString;
            return other != null ? strContent.Equals(other.strContent) : strContent.Equals(obj);
        }

        // 确定此实例与指定的字符串值是否表示同一字符串。
        public bool Equals(string value)
        {
            // Ordinal, case-sensitive comparison. A null value gives false rather than throwing.
            return strContent.Equals(value);
        }

        // 确定此实例与指定的字符串匹配项的比较方法（Equals(String, StringComparison)的重载）是否相同。
        public bool Equals(string value, StringComparison comparisonType)
        {
            return strContent.Equals(value, comparisonType);
        }

        public int CompareTo(object value)
        {
            // String.CompareTo(object) accepts only a string or null, so any other type, a CString
            // included, raises ArgumentException instead of being unwrapped.
            return strContent.CompareTo(value);
        }

        // 比较两个指定的字符串，返回表示它们在排列顺序中的相对位置的整数。
        public int CompareTo(string strB)
        {
            // Culture-sensitive comparison under the current culture. A null strB sorts first, so
            // the result is positive.
            return strContent.CompareTo(strB);
        }

        // 返回一个值，该值指示指定的字符串是否出现在此字符串中。
        public bool Contains(string value)
        {
            // Ordinal, case-sensitive search. An empty value always matches, and a null value
            // throws ArgumentNullException.
            return strContent.Contains(value);
        }

        public object Clone()
        {
            // String.Clone hands back the same string instance, so callers get the wrapped string
            // itself, not a new CString.
            return strContent.Clone();
        }

        public void CopyTo(int sourceIndex, char[] destination, int destinationIndex, int count)
        {
            strContent.CopyTo(sourceIndex, destination, destinationIndex, count);
        }

        // 用返回值指示此字符串 实例的结尾是否匹配指定的字符串，如果匹配则为 true，否则为 false。
        public bool EndsWith(string value)
        {
            // Culture-sensitive under the current culture, unlike Equals(string), which is
            // ordinal.
            return strContent.EndsWith(value);
        }

        public bool EndsWith(string value, StringComparison comparisonType)
        {
            return strContent.EndsWith(value, comparisonType);
        }

        public bool EndsWith(string value, bool ignoreCase, CultureInfo culture)
        {
            return strContent.EndsWith(value, ignoreCase, culture);
        }

        public System.CharEnumerator GetEnumerator()
        {
            // String.GetEnumerator already returns a CharEnumerator, so the "as" cast never gives
            // null here.
            return strContent.GetEnumerator() as CharEnumerator;
        }

        public override int GetHashCode()
        {
            // Hashes the wrapped text, so two CString values that Equals treats as equal also hash
            // equally in dictionaries and sets.
            return strContent.GetHashCode();
        }

        public TypeCode GetTypeCode()
        {
            // Always TypeCode.String, because the call is answered by the wrapped string.
            return strContent.GetTypeCode();
        }

        // 通过在此实例的前面添加指定填充字符的隔字符数目返回新字符串，而右对齐该实例中的字符，并使该新字符串的总长度等于 totalWidth 参数。
        public string PadLeft(int totalWidth)
        {
            // If totalWidth is at or below Length, the text comes back unchanged. A negative width
            // throws ArgumentOutOfRangeException.
            return strContent.PadLeft(totalWidth);
        }

        public string PadLeft(int totalWidth, char paddingChar)
        {
            return strContent.PadLeft(totalWidth, paddingChar);
        }

        // 通过在此实例的后面添加指定填充字符的隔字符数目返回新字符串，而左对齐该实例中的字符，并使该新字符串的总长度等于 totalWidth 参数。
        public string PadRight(int totalWidth)
        {
            return strContent.PadRight(totalWidth);
        }

        public string PadRight(int totalWidth, char paddingChar)
        {
            return strContent.PadRight(totalWidth, paddingChar);
        }

        // 将此字符串的值复制到一个新分配的字符数组中。
        public char[] ToCharArray()
        {
            return strContent.ToCharArray();
        }

        public char[] ToCharArray(int startIndex, int length)
        {
            return strContent.ToCharArray(startIndex, length);
        }

        // 返回此字符串中的子字符串数组，这些子字符串由指定的 Unicode 字符分隔。
        public string[] Split(params char[] separator)
        {
            // An empty or null separator list splits on whitespace characters instead.
            return strContent.Split(separator);
        }

        public string[] Split(char[] separator, int count)
        {
            // Returns at most count pieces, and the last piece keeps the unsplit remainder. For
            // example, "a,b,c" with a comma and count 2 gives "a" and "b,c".
            return strContent.Split(separator, count);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public string[] Split(char[] separator, StringSplitOptions options)
        {
            return strContent.Split(separator, options);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public string[] Split(string[] separator, StringSplitOptions options)
        {
            return strContent.Split(separator, options);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public string[] Split(char[] separator, int count, StringSplitOptions options)
        {
            return strContent.Split(separator, count, options);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public string[] Split(string[] separator, int count, StringSplitOptions options)
        {
            return strContent.Split(separator, count, options);
        }

        // 返回指定 Unicode 字符在此实例中的第一个匹配项的从零开始的索引。
        public int IndexOf(char value)
        {
            // The char overloads search ordinally. The string overloads without a StringComparison
            // use the current culture.
            return strContent.IndexOf(value);
        }

        public int IndexOf(string value)
        {
            return strContent.IndexOf(value);
        }

        public int IndexOf(char value, int startIndex)
        {
            return strContent.IndexOf(value, startIndex);
        }

        public int IndexOf(string value, int startIndex)
        {
            return strContent.IndexOf(value, startIndex);
        }

        public int IndexOf(string value, StringComparison comparisonType)
        {
            return strContent.IndexOf(value, comparisonType);
        }

        public int IndexOf(char value, int startIndex, int count)
        {
            return strContent.IndexOf(value, startIndex, count);
        }

        public int IndexOf(string value, int startIndex, int count)
        {
            return strContent.IndexOf(value, startIndex, count);
        }

        public int IndexOf(string value, int startIndex, StringComparison comparisonType)
        {
            return strContent.IndexOf(value, startIndex, comparisonType);
        }

        public int IndexOf(string value, int startIndex, int count, StringComparison comparisonType)
        {
            return strContent.IndexOf(value, startIndex, count, comparisonType);
        }

        // 返回指定 Unicode 字符在此实例中的最后一个匹配项的从零开始的索引。
        public int LastIndexOf(char value)
        {
            // Returns -1 when the value does not occur. The startIndex overloads search backward
            // from that index toward the start.
            return strContent.LastIndexOf(value);
        }

        public int LastIndexOf(string value)
        {
            return strContent.LastIndexOf(value);
        }

        public int LastIndexOf(char value, int startIndex)
        {
            return strContent.LastIndexOf(value, startIndex);
        }

        public int LastIndexOf(string value, int startIndex)
        {
            return strContent.LastIndexOf(value, startIndex);
        }

        public int LastIndexOf(string value, StringComparison comparisonType)
        {
            return strContent.LastIndexOf(value, comparisonType);
        }

        public int LastIndexOf(char value, int startIndex, int count)
        {
            return strContent.LastIndexOf(value, startIndex, count);
        }

        public int LastIndexOf(string value, int startIndex, int count)
        {
            return strContent.LastIndexOf(value, startIndex, count);
        }

        public int LastIndexOf(string value, int startIndex, StringComparison comparisonType)
        {
            return strContent.LastIndexOf(value, startIndex, comparisonType);
        }

        public int LastIndexOf(string value, int startIndex, int count, StringComparison comparisonType)
        {
            return strContent.LastIndexOf(value, startIndex, count, comparisonType);
        }

        // 返回当前字符串对象的规范化形式。
        public string Normalize()
        {
            // Uses Unicode normalization form C when no form is given.
            return strContent.Normalize();
        }

        public string Normalize(System.Text.NormalizationForm normalizationForm)
        {
            return strContent.Normalize(normalizationForm);
        }

        public bool IsNormalized()
        {
            return strContent.IsNormalized();
        }

        public bool IsNormalized(System.Text.NormalizationForm normalizationForm)
        {
            return strContent.IsNormalized(normalizationForm);
        }

        public string Substring(int startIndex)
        {
            // startIndex may equal Length, which gives an empty string. Anything larger throws
            // ArgumentOutOfRangeException.
            return strContent.Substring(startIndex);
        }

        public string Substring(int startIndex, int length)
        {
            return strContent.Substring(startIndex, length);
        }

        // 返回确定此字符串实例的开头是否与指定字符串匹配的值。
        public bool StartsWith(string value)
        {
            return strContent.StartsWith(value);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public bool StartsWith(string value, StringComparison comparisonType)
        {
            return strContent.StartsWith(value, comparisonType);
        }

        public bool StartsWith(string value, bool ignoreCase, CultureInfo culture)
        {
            return strContent.StartsWith(value, ignoreCase, culture);
        }

        // 返回一个新字符串，在此实例的指定索引位置插入指定的字符串。
        public string Insert(int startIndex, string value)
        {
            return strContent.Insert(startIndex, value);
        }

        /// <summary>
        /// 返回该字符串对应的单数形式。
        /// <example>
        /// Example:
        /// <code>
        /// CString myString = "Banks";
        /// Console.WriteLine(myString.ToSingular());
        /// myString = "Tree";
        /// Console.WriteLine(myString.ToSingular());
        /// </code>
        /// This sample shows the output:
        /// <code>
        /// Bank
        /// Tree
        /// </code>
        /// </example>
        /// </summary>
        /// <returns></returns>
        public string ToSingular()
        {
            string strWorking;

            // Works on the wrapped reference directly. Strings are immutable, so the Substring
            // calls below never change the stored value.
            strWorking = strContent;

            // Strings shorter than three characters come back unchanged, including two-letter
            // names ending in "s".
            if (strWorking.Length < 3)
            {
                return strWorking;
            }
            // A trailing "sses" loses its final "es", so "Addresses" becomes "Address" and
            // "Classes" becomes "Class". This check must stay ahead of the single "s" check or
            // every "sses" word would only lose its final "s".
            if (strWorking.ToLower().EndsWith("sses"))
            {
                return strWorking.Substring(0, strWorking.Length - 2);
            }
            else if (strWorking.Substring(strWorking.Length - 1, 1).ToLower() == "s")
            {
                return strWorking.Substring(0, strWorking.Length - 1);
            }

            return strWorking;
        }

        /// <summary>
        /// 将指定的视图名称转成Json生成的数据模型命名规范，驼峰命名规则：如 SUserInfo -> sUserInfo
        /// </summary>
        /// <returns></returns>
        public string ToCamel()
        {
            // Leading underscores are removed before ArrangeString sees the text. Because of this,
            // any underscore ArrangeString then finds is past index 0 and selects its
            // word-splitting branch.
            string strWorking = strContent.TrimStart(new Char[] { '_' });
            // ArrangeString must run before GetNoPrefix, because removing the underscores first
            // would send every name down the capitalize-first-letter branch. Trace for
            // "SUserInfo": no underscore, so the first letter is uppercased, giving "SUserInfo".
            // GetNoPrefix leaves it unchanged, and the next line gives "sUserInfo".
            strWorking = GetNoPrefix(ArrangeString(strWorking));
            // Needs at least one character left after the trimming and underscore removal. "",
            // "___" or "_ " reach this line empty, and indexing [0] throws
            // IndexOutOfRangeException. A one-letter result like "A" becomes "a".
            return string.Format("{0}{1}", char.ToLower(strWorking[0]), strWorking.Substring(1, strWorking.Length - 1));
        }

        /// <summary>
        /// 将指定的视图名称转成Json生成的数据模型命名规范，统一以大写开头：如 sUserInfo -> SUserInfo
        /// </summary>
        /// <returns></returns>
        public string ToCapit()
        {
            string strWorking = strContent.TrimStart(new Char[] { '_' });
            // Uses the same pipeline as ToCamel but leaves the first letter upper case.
            // "sUserInfo" has no underscore, so it becomes "SUserInfo".
            return GetNoPrefix(ArrangeString(strWorking));
        }

        public string RemoveFinalChar()
        {
            //去掉字符串最后一个字符
            string newField = strContent;
            // Drops the last character only when more than one is present. "ab" becomes "a", while
            // "a" and "" come back unchanged.
            if (newField.Length > 1)
                newField = newField.Substring(0, newField.Length - 1);
            return newField;
        }

        /// <summary>
        /// 处理词语间的分割（含下划线时将每个单词首字母大写、其余字母转小写；否则只将第一个字母转大写）
        /// </summary>
        /// <param name="argString"></param>
        /// <returns></returns>
        private string ArrangeString(string argString)
        {
            // Empty input skips both branches and returns an empty string, which the callers then
            // pass on to GetNoPrefix.
            string dArrangeString = "";
            if (argString.Length > 0)
            {
                // Tests for an underscore after the first position only. A lone leading
                // underscore, as in "_abc", takes the else branch, which uppercases "_" to itself
                // and leaves "abc" for GetNoPrefix to clean.
                if (argString.IndexOf("_") > 0)
                {
                    // ProperCase conversion from the Visual Basic runtime, used only for names
                    // that contain an underscore.
                    dArrangeString = Microsoft.VisualBasic.Strings.StrConv(argString, Microsoft.VisualBasic.VbStrConv.ProperCase, 1033);
                }
                else
                {
                    // Uppercases with a fixed en-US culture, so the first letter does not depend
                    // on the machine's current culture. The rest of the string keeps its original
                    // case, so "userInfo" becomes "UserInfo".
                    string FirstString = argString.Substring(0, 1).ToUpper(new System.Globalization.CultureInfo("en-US"));
                    dArrangeString = FirstString + argString.Substring(1, argString.Length - 1);// First word is to Upper.
                }
            }
            return dArrangeString;
        }

        private string CDelTChM(string sDel)
        {
            // Runs the ToCapit pipeline on its argument without first trimming leading
            // underscores, so an argument like "_abc" goes through ArrangeString's else branch.
            return GetNoPrefix(ArrangeString(sDel));
        }

        /// <summary>
        /// 将指定的字符串除去"_"特殊字符
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string GetNoPrefix(string str)
        {
            // Trims surrounding whitespace first and then deletes every underscore anywhere in the
            // string, so " User_Info " becomes "UserInfo".
            str = str.Trim();
            str = str.Replace("_", "");
            return str;
        }
        #endregion
    }
}
