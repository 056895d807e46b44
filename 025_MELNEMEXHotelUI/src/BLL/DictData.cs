using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 数据字典（DictData 表：DictType、Name、Value）
    /// </summary>
    public class DictData
    {
        /// <summary>
        /// 某字典类型的各项：名称 → 值
        /// </summary>
        public Dictionary<string, string> GetDictByDictType(string dictTypeName)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            DataTable table = HotelDb.GetDataTable("SELECT Name, Value FROM DictData WHERE DictType=@type ORDER BY ID",
                new Dictionary<string, object> { { "@type", dictTypeName } });
            foreach (DataRow row in table.Rows)
            {
                dict[row[0].ToString()] = row[1].ToString();
            }
            return dict;
        }
    }
}
