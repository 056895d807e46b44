using System.Collections.Generic;
using System.Data;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.BLL
{
    public partial class DictData
    {
        /// <summary>The items that match the query's filters, with the query's columns.</summary>
        public DataTable Find(DictDataQuery query)
        {
            DataTable table = FindToDataTable(query.BuildCondition());
            if (string.IsNullOrEmpty(query.Fields))
                return table;
            List<string> fields = new List<string>();
            foreach (string field in query.Fields.Split(','))
                fields.Add(field.Trim());
            return table.DefaultView.ToTable(false, fields.ToArray());
        }
    }

    public partial class DictType
    {
        /// <summary>The types that match the query's filters, in their order (Seq).</summary>
        public List<DictTypeInfo> FindWithPager(DictTypeQuery query)
        {
            List<DictTypeInfo> list = Find(query.BuildCondition());
            list.Sort((a, b) => string.CompareOrdinal(a.Seq, b.Seq));
            return list;
        }
    }
}
