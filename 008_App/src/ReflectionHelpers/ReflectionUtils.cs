/*
 * Reads and writes members of any object by name through reflection, using one shared set of
 * binding flags that matches public and non-public, static and instance members declared on the
 * runtime type itself, not inherited ones. The property-listing helpers feed ToDataTable, which
 * builds its columns from the first element of a sequence and then adds one row per element. A
 * null target or an unknown member name ends in an exception from the reflection call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Collections;
namespace ReflectionHelpers
{
    /// <summary>
    /// 反射工具类
    /// </summary>
    internal sealed class ReflectionUtils
    {
        /// <summary>
        /// Assigned once in the static constructor; since it is public and writable, a change made
        /// by any caller affects every helper below.
        /// </summary>
        public static BindingFlags MemberBindingFlags;

        /// <summary>
        /// Private constructor so the class is used only through its static members.
        /// </summary>
        private ReflectionUtils()
        {
        }

        static ReflectionUtils()
        {
            MemberBindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        }

        public static object InvokeMethod(object target, string methodName, object[] args)
        {
            object result = null;
            Type type = target.GetType();
            // Adding InvokeMethod tells InvokeMember to call a method, choosing the overload whose
            // parameters fit args.
            result = type.InvokeMember(methodName, MemberBindingFlags | BindingFlags.InvokeMethod, null, target, args);
            return result;
        }

        public static void SetFieldValue(object target, string fieldName, object value)
        {
            FieldInfo field = target.GetType().GetField(fieldName, MemberBindingFlags);
            field.SetValue(target, value);
        }

        public static object GetFieldValue(object target, string fieldName)
        {
            FieldInfo field = target.GetType().GetField(fieldName, MemberBindingFlags);
            return field.GetValue(target);
        }

        public static void SetPropertyValue(object target, string propertyName, object value)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, MemberBindingFlags);
            // The value is converted to the property's type first, so the string "42" set on an
            // int property is stored as 42; a value that cannot be converted throws before
            // anything is set.
            object converted = Convert.ChangeType(value, property.PropertyType);
            property.SetValue(target, converted, null);
        }

        public static object GetPropertyValue(object target, string propertyName)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, MemberBindingFlags);
            return property.GetValue(target, null);
        }
        /// <summary>
        ///  获取某个对象的属性列表
        /// </summary>
        /// <param name="target">对象</param>
        /// <returns></returns>
        public static List<string> GetPropertyNames(object target)
        {
            List<string> names = new List<string>();
            PropertyInfo[] properties = target.GetType().GetProperties(MemberBindingFlags);
            PropertyInfo property;
            PropertyInfo[] items = properties;
            int index = 0;
            while (index < items.Length)
            {
                property = items[index];
                names.Add(property.Name);

                index++;
            }
            return names;
        }
        /// <summary>
        /// 获取对象的属性集合,key 为属性名称，value 为属性对应的类型全名(可用Type.GetType()转为Type类型)
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetPropertyTypes(object target)
        {
            Dictionary<string, string> types = new Dictionary<string, string>();
            PropertyInfo[] properties = target.GetType().GetProperties(MemberBindingFlags);
            PropertyInfo property;
            PropertyInfo[] items = properties;
            int index = 0;
            while (index < items.Length)
            {
                property = items[index];
                // Dictionary.Add throws if two declared properties share a name, as overloaded
                // indexers do.
                types.Add(property.Name, property.PropertyType.FullName);
                index++;
            }
            return types;
        }
        /// <summary>
        /// 把Enumerable转为DataTable[empty/null-》null]
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DataTable ToDataTable(object source)
        {
            DataTable table = null;
            // A source that is not enumerable returns null, and so does an empty sequence, because
            // the table is only created for the first element.
            IEnumerable items = source as IEnumerable;
            if (items == null)
                return null;
            List<string> names;
            DataColumn column;
            DataRow row;
            PropertyInfo[] properties;
            foreach (object item in items)
            {
                // Columns are taken from the first element alone, so each later element must
                // expose the same property names or the row assignment throws.
                if (table == null)
                {
                    names = GetPropertyNames(item);
                    table = new DataTable("");
                    foreach (string name in names)
                    {
                        column = new DataColumn();
                        // Every column gets the same data type, resolved by name from a decoded
                        // resource string, whatever the type of the property behind it.
                        column.DataType = Type.GetType(TextResources.StringDecoder.sPj22bXWnM(4730));
                        column.ColumnName = name;
                        column.Caption = name;
                        table.Columns.Add(column);
                    }
                }
                row = table.NewRow();
                properties = item.GetType().GetProperties(MemberBindingFlags);
                foreach (PropertyInfo property in properties)
                {
                    // Null property values are stored as DBNull.Value, the value a DataRow uses
                    // for a missing field.
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
