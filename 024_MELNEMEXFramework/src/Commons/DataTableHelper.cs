using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// DataTable 操作辅助类
    /// </summary>
    public static partial class DataTableHelper
    {
        /// <summary>
        /// A table from "col1,col2|int,col3|DateTime": comma-separated names, each with an optional type after '|'.
        /// </summary>
        public static DataTable CreateTable(string nameString)
        {
            DataTable table = new DataTable();
            foreach (string part in nameString.Split(','))
            {
                string[] nameType = part.Split('|');
                Type type = nameType.Length > 1 ? Type.GetType("System." + nameType[1].Trim(), false, true) ?? typeof(string) : typeof(string);
                table.Columns.Add(nameType[0].Trim(), type);
            }
            return table;
        }

        /// <summary>A copy of the table sorted on the given columns, ascending.</summary>
        public static DataTable SortedTable(DataTable dt, params string[] sorts)
        {
            DataView view = dt.DefaultView;
            view.Sort = string.Join(",", sorts);
            return view.ToTable();
        }

        /// <summary>A table with one column per public property of T and one row per item.</summary>
        public static DataTable ToDataTable<T>(IList<T> list)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                table.Columns.Add(property.Name, type);
            }
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
