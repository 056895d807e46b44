using System.Collections.Generic;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Dictionary.Entity
{
    /// <summary>
    /// 字典查询: equality filters on a dictionary table's columns and the columns to read (Fields, comma-separated;
    /// empty reads them all). The dictionary browser (FrmDictManager) reads the types and the items with it.
    /// </summary>
    public abstract class DictQuery
    {
        private readonly SearchCondition condition = new SearchCondition();

        /// <summary>The columns to read, comma-separated; empty reads every column.</summary>
        public string Fields { get; set; }

        /// <summary>Keeps the rows whose column field equals value.</summary>
        public void AddFilter(string field, object value)
        {
            condition.AddCondition(field, value, SqlOperator.Equal, false);
        }

        /// <summary>The filters as a condition (without "Where").</summary>
        public string BuildCondition()
        {
            return condition.BuildConditionSql().Replace("Where", "").Trim();
        }
    }

    /// <summary>字典类型查询 (TB_DictType)</summary>
    public class DictTypeQuery : DictQuery
    {
    }

    /// <summary>字典数据查询 (TB_DictData)</summary>
    public class DictDataQuery : DictQuery
    {
    }

    /// <summary>The column names of the dictionary items' table (TB_DictData).</summary>
    public static class DictDataTable
    {
        public const string Field_ID = "ID";
        public const string Field_DictTypeID = "DictType_ID";
        public const string Field_Name = "Name";
        public const string Field_Value = "Value";
        /// <summary>The item's parent item; 0 marks a top-level item.</summary>
        public const string Field_AssistID = "AssistID";
    }

    /// <summary>A node of a tree read from a table: its key, its parent's key and its text.</summary>
    public class CommonTreeInfo
    {
        public string ID { get; set; }
        public string PID { get; set; }
        public string Name { get; set; }
        public List<CommonTreeInfo> Children { get; } = new List<CommonTreeInfo>();
    }
}
