using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Hotel.DALSQLite
{
    /// <summary>
    /// SQLite 数据访问基类：表名取实体类名（去掉 Info），字段即实体的属性，主键为 ID
    /// </summary>
    public class BaseDALSQLite<T> where T : class, new()
    {
        protected readonly string tableName;
        protected readonly string primaryKey = "ID";
        private readonly PropertyInfo[] properties;

        public BaseDALSQLite()
        {
            string name = typeof(T).Name;
            tableName = name.EndsWith("Info") ? name.Substring(0, name.Length - 4) : name;
            HashSet<string> columns = TableColumns(tableName);
            properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && IsColumnType(p.PropertyType) && columns.Contains(p.Name)).ToArray();
        }

        public string TableName
        {
            get { return tableName; }
        }

        /// <summary>
        /// 表的字段名（实体中没有对应字段的属性不读写）
        /// </summary>
        private static HashSet<string> TableColumns(string table)
        {
            HashSet<string> columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in HotelDb.GetDataTable(string.Format("PRAGMA table_info([{0}])", table)).Rows)
            {
                columns.Add(row["name"].ToString());
            }
            return columns;
        }

        private static bool IsColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static string Where(string condition)
        {
            if (string.IsNullOrWhiteSpace(condition))
            {
                return "";
            }
            string text = condition.Trim();
            if (text.StartsWith("where", StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(5);
            }
            return " WHERE " + text;
        }

        private Dictionary<string, object> Values(T obj, bool withKey)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo p in properties)
            {
                if (!withKey && p.Name == primaryKey)
                {
                    continue;
                }
                values["@" + p.Name] = p.GetValue(obj, null);
            }
            return values;
        }

        /// <summary>
        /// 插入记录，返回新记录的 ID
        /// </summary>
        public virtual int Insert2(T obj)
        {
            Dictionary<string, object> values = Values(obj, false);
            string sql = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2}); SELECT last_insert_rowid();", tableName,
                string.Join(",", values.Keys.Select(k => "[" + k.Substring(1) + "]").ToArray()), string.Join(",", values.Keys.ToArray()));
            int id = Convert.ToInt32(HotelDb.ExecuteScalar(sql, values));
            PropertyInfo key = typeof(T).GetProperty(primaryKey);
            if (key != null && key.PropertyType == typeof(int))
            {
                key.SetValue(obj, id, null);
            }
            return id;
        }

        public virtual bool Insert(T obj)
        {
            return Insert2(obj) > 0;
        }

        public virtual bool Update(T obj, object id)
        {
            Dictionary<string, object> values = Values(obj, false);
            string sql = string.Format("UPDATE [{0}] SET {1} WHERE {2}=@_id", tableName,
                string.Join(",", values.Keys.Select(k => "[" + k.Substring(1) + "]=" + k).ToArray()), primaryKey);
            values["@_id"] = id;
            return HotelDb.ExecuteNonQuery(sql, values) > 0;
        }

        public virtual bool Delete(object id)
        {
            return HotelDb.ExecuteNonQuery(string.Format("DELETE FROM [{0}] WHERE {1}=@id", tableName, primaryKey),
                new Dictionary<string, object> { { "@id", id } }) > 0;
        }

        public virtual bool DeleteByCondition(string condition)
        {
            return HotelDb.ExecuteNonQuery(string.Format("DELETE FROM [{0}]{1}", tableName, Where(condition))) > 0;
        }

        public virtual T FindByID(object id)
        {
            DataTable table = HotelDb.GetDataTable(string.Format("SELECT * FROM [{0}] WHERE {1}=@id", tableName, primaryKey),
                new Dictionary<string, object> { { "@id", id } });
            return table.Rows.Count > 0 ? ToEntity(table.Rows[0]) : null;
        }

        public virtual T FindSingle(string condition)
        {
            List<T> list = Find(condition);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 按条件查找一条记录；条件中的 @0、@1 ... 依次取 values 的值
        /// </summary>
        public virtual T FindSingle(string condition, params object[] values)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                parameters["@" + i] = values[i];
            }
            DataTable table = HotelDb.GetDataTable(string.Format("SELECT * FROM [{0}]{1} LIMIT 1", tableName, Where(condition)), parameters);
            return table.Rows.Count > 0 ? ToEntity(table.Rows[0]) : null;
        }

        public virtual List<T> Find(string condition)
        {
            return ToList(FindToDataTable(condition));
        }

        public virtual List<T> Find(string condition, PagerInfo info)
        {
            return ToList(FindToDataTable(condition, info));
        }

        public virtual List<T> GetAll()
        {
            return Find(null);
        }

        public virtual List<T> GetAll(PagerInfo info)
        {
            return Find(null, info);
        }

        public virtual DataTable FindToDataTable(string condition)
        {
            return HotelDb.GetDataTable(string.Format("SELECT * FROM [{0}]{1} ORDER BY {2}", tableName, Where(condition), primaryKey));
        }

        /// <summary>
        /// 分页查询：先统计总数写入 PagerInfo，再取当前页
        /// </summary>
        public virtual DataTable FindToDataTable(string condition, PagerInfo info)
        {
            if (info == null)
            {
                return FindToDataTable(condition);
            }
            info.RecordCount = Convert.ToInt32(HotelDb.ExecuteScalar(string.Format("SELECT COUNT(*) FROM [{0}]{1}", tableName, Where(condition))));
            int page = Math.Max(1, info.CurrenetPageIndex);
            return HotelDb.GetDataTable(string.Format("SELECT * FROM [{0}]{1} ORDER BY {2} DESC LIMIT {3} OFFSET {4}",
                tableName, Where(condition), primaryKey, info.PageSize, (page - 1) * info.PageSize));
        }

        public virtual DataTable GetAllToDataTable()
        {
            return FindToDataTable(null);
        }

        public virtual DataTable GetAllToDataTable(PagerInfo info)
        {
            return FindToDataTable(null, info);
        }

        public virtual DataSet GetAllToDataSet(PagerInfo info)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(GetAllToDataTable(info));
            return ds;
        }

        public List<T> ToList(DataTable table)
        {
            List<T> list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                list.Add(ToEntity(row));
            }
            return list;
        }

        public T ToEntity(DataRow row)
        {
            T obj = new T();
            foreach (PropertyInfo p in properties)
            {
                if (!row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value = row[p.Name];
                if (type.IsEnum)
                {
                    value = Enum.ToObject(type, Convert.ToInt32(value));
                }
                else if (type == typeof(DateTime))
                {
                    value = Convert.ToDateTime(value);
                }
                else if (type == typeof(bool))
                {
                    value = Convert.ToInt64(value) != 0;
                }
                else
                {
                    value = Convert.ChangeType(value, type);
                }
                p.SetValue(obj, value, null);
            }
            return obj;
        }
    }
}
