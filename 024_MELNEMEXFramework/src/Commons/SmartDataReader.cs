using System;
using System.Data;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 读取数据行的辅助类: reads a column by name and gives the type's default where the value is NULL,
    /// the column is absent, or the text cannot be converted.
    /// </summary>
    public partial class SmartDataReader
    {
        private readonly IDataReader reader;

        public SmartDataReader(IDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        private object Value(string column)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), column, StringComparison.OrdinalIgnoreCase))
                {
                    object value = reader.GetValue(i);
                    return value == DBNull.Value ? null : value;
                }
            }
            return null;
        }

        public string GetString(string column)
        {
            object value = Value(column);
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            return value == null ? "" : value.ToString();
        }

        public int GetInt32(string column)
        {
            return (int)GetDecimal(column);
        }

        public short GetInt16(string column)
        {
            return (short)GetDecimal(column);
        }

        public long GetInt64(string column)
        {
            return (long)GetDecimal(column);
        }

        public decimal GetDecimal(string column)
        {
            object value = Value(column);
            if (value == null)
                return 0;
            if (value is bool)
                return (bool)value ? 1 : 0;
            decimal result;
            if (value is string)
                return decimal.TryParse((string)value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : 0;
            try { return Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture); }
            catch (Exception) { return 0; }
        }

        public double GetDouble(string column)
        {
            return (double)GetDecimal(column);
        }

        public float GetFloat(string column)
        {
            return (float)GetDecimal(column);
        }

        public bool GetBoolean(string column)
        {
            object value = Value(column);
            if (value == null)
                return false;
            string text = value.ToString().Trim();
            return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
        }

        public DateTime GetDateTime(string column)
        {
            DateTime? value = GetDateTimeNullable(column);
            return value ?? DateTime.MinValue;
        }

        public DateTime? GetDateTimeNullable(string column)
        {
            object value = Value(column);
            if (value == null)
                return null;
            if (value is DateTime)
                return (DateTime)value;
            DateTime result;
            return DateTime.TryParse(value.ToString(), out result) ? result : (DateTime?)null;
        }

        public byte[] GetBytes(string column)
        {
            return Value(column) as byte[];
        }

        public Guid GetGuid(string column)
        {
            object value = Value(column);
            if (value is Guid)
                return (Guid)value;
            Guid result;
            return value != null && Guid.TryParse(value.ToString(), out result) ? result : Guid.Empty;
        }
    }
}
