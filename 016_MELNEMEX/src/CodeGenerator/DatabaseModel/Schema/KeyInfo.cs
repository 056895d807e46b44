/*
 * Holds one key reference as a table name paired with a column name, each stored as a NameElement
 * that may carry an alias, and renders the pair as table.column text through NameElement's own
 * string form.
 */
namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// 键信息结构
    /// </summary>
    public class KeyInfo
    {
        /// <summary>
        /// 表名及其别名
        /// </summary>
        private NameElement _tableName;
        public NameElement TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        /// <summary>
        /// 列名及其别名
        /// </summary>
        private NameElement _columnName;
        public NameElement ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        /// <summary>
        /// Leaves both names null; string.Format prints null arguments as empty text, so WholeName
        /// then yields just ".".
        /// </summary>
        public KeyInfo()
        {
        }

        public KeyInfo(string tableName, string columnName)
        {
            TableName = new NameElement(tableName);
            ColumnName = new NameElement(columnName);
        }

        /// <summary>
        /// Each alias is kept inside the same NameElement as its name, so how the alias shows in
        /// WholeName and ToString depends on NameElement's string form.
        /// </summary>
        public KeyInfo(string tableName, string tableAlias, string columnName, string columnAlias)
        {
            TableName = new NameElement(tableName, tableAlias);
            ColumnName = new NameElement(columnName, columnAlias);
        }

        public string WholeName
        {
            get
            {
                return string.Format("{0}.{1}", TableName, ColumnName);
            }
        }

        /// <summary>
        /// Gives the same text as WholeName, wrapped in parentheses.
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0}.{1})", TableName, ColumnName);
        }
    }
}
