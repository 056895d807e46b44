/*
 * Builds SQL insert script text for test rows of one table, and measures how deep its chain of
 * foreign-key references goes. GetInsertString writes one insert statement per row index, and
 * GetInsertValue picks each value from the column's default or its .NET type. If any column
 * auto-increments, the whole script is wrapped in two resource strings formatted with the table
 * name. GetTableLength follows foreign keys through the parent database's tables. The TableInfo
 * given to the constructor is the state every method reads.
 */
using System;
using System.Linq;
using MELNEMEX.CodeGenerator.Core;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using App.Security;
namespace TestSqlScript
{
    /// <summary>
    /// tableÖÆ×÷µÄ¸¨ÖúÀà
    /// </summary>
    public sealed class ColumnHelper
    {

        /// <summary>
        /// À´×ÔÓÚËüµÄ±í
        /// </summary>
        private TableInfo tableInfo;

        private int recordCount = 1;

        /// <summary>
        /// ¹¹Ôìº¯Êý
        /// </summary>
        /// <param name="tableInfo">À´×ÔÐèÒªÅäÖÃµÄ±í</param>
        public ColumnHelper(TableInfo tableInfo)
        {
            this.tableInfo = tableInfo;
        }

        /// <summary>
        /// ³É³¤insert{}
        /// </summary>
        public string GetInsertString(int length)
        {
            string queryresult;
            string insert;
            string values;
            bool autoIncrement;
            int index;
            int columnIndex;
            // Placeholders are the table name, the comma-joined column names and the comma-joined
            // values; statements are appended back to back with no line breaks.
            string iinsert = "insert into {0} ({1}) values ({2});";
            // A length of zero or less skips the row loop, so the method returns an empty string
            // with no wrapping.
            if (length > 1)
            {
                this.recordCount = length;
            }
            queryresult = string.Empty;
            autoIncrement = false;
            // Row indexes run from 1 to length and are passed to GetInsertValue so that rows can
            // differ; a length of 3 gives three statements, for indexes 1, 2 and 3.
            for (index = 1; index <= length; index++)
            {
                insert = string.Empty;
                values = string.Empty;
                columnIndex = 0;
                foreach (ColumnInfo column in this.tableInfo.ColumnList.Values)
                {
                    insert += column.Name.Name;
                    values += GetInsertValue(column, index);
                    columnIndex++;
                    // Adds a comma after every column but the last, so columns A and B give "A,B"
                    // and the matching values list.
                    if (columnIndex < this.tableInfo.ColumnList.Count)
                    {
                        insert += ",";
                        values += ",";
                    }
                    // This flag builds up across all rows and is checked once, after the loop.
                    if (column.AutoIncrement)
                    {
                        autoIncrement = true;
                    }
                }
                queryresult += string.Format(iinsert, this.tableInfo.Name.Name, insert, values);
            }
            // The wrapping goes around the whole script once, not around each statement.
            if (autoIncrement)
            {
                queryresult = string.Format(ResourceLoader.DecryptStringAt(856), this.tableInfo.Name.Name)
                              + queryresult
                              + string.Format(ResourceLoader.DecryptStringAt(930), this.tableInfo.Name.Name);
            }
            return queryresult;
        }

        private string GetInsertValue(ColumnInfo column, int index)
        {
            string returnString = null;
            // A non-empty default value is used as written for every row, ahead of any type-based
            // value and the row index.
            if (!string.IsNullOrEmpty(column.DefaultValue))
            {
                returnString = column.DefaultValue;
                return returnString;
            }
            // The lowercased name of the column's .NET type chooses the branch below.
            string typeName = column.NetType.Name.ToLower();
            if (typeName == ResourceLoader.DecryptStringAt(1020))
            {
                returnString = string.Format(ResourceLoader.DecryptStringAt(1290), index);
                // In this type branch, only key columns get the index-based value; other columns
                // get their own name as a quoted literal, which is the same on every row.
                if (!column.IsKey)
                {
                    returnString = "'" + column.Name.Name + "'";
                }
            }
            else if (typeName == ResourceLoader.DecryptStringAt(1050))
            {
                returnString = string.Format(ResourceLoader.DecryptStringAt(1312), index);
            }
            else if (typeName == ResourceLoader.DecryptStringAt(1078))
            {
                returnString = ResourceLoader.DecryptStringAt(1322);
            }
            else if (typeName == ResourceLoader.DecryptStringAt(1110)
                     || typeName == ResourceLoader.DecryptStringAt(1142)
                     || typeName == ResourceLoader.DecryptStringAt(1172))
            {
                returnString = string.Format(ResourceLoader.DecryptStringAt(1328), index);
            }
            else if (typeName == ResourceLoader.DecryptStringAt(1200))
            {
                returnString = string.Format(ResourceLoader.DecryptStringAt(1346), index);
            }
            else if (typeName == ResourceLoader.DecryptStringAt(1230))
            {
                // The value is today's date in quotes, formatted with the current culture's short
                // date pattern.
                returnString = "'" + DateTime.Now.ToShortDateString() + "'";
            }
            else if (typeName == ResourceLoader.DecryptStringAt(1264))
            {
                returnString = string.Format(ResourceLoader.DecryptStringAt(1366), index);
                // Key columns get the index-based value; other columns get a new Guid on every
                // call, so their values differ from row to row.
                if (!column.IsKey)
                {
                    returnString = string.Format(ResourceLoader.DecryptStringAt(1458), Guid.NewGuid().ToString());
                }
            }
            else
            {
                // Any type with no matching branch falls back to the SQL null literal.
                returnString = "null";
            }
            return returnString;
        }
        /// <summary>
        /// ÔÚOleDbInserterÖÐ»ñÈ¡±íµÄ³¤¶È
        /// </summary>
        public int GetTableLength()
        {
            // Starts the recursion at the table given to the constructor.
            return GetTableLength(this.tableInfo);
        }
        /// <summary>
        /// ÒÔ¸öÐÎ»¯µÄ·½Ê½»ñÈ¡±íµÄ³¤¶È
        /// </summary>
        private int GetTableLength(TableInfo table)
        {
            int maxLength = 0;
            string key;
            TableInfo keyTable;
            int keyLength = 0;
            // Only foreign-key columns count, each scoring one more than the depth of the table it
            // references; if A references B, B references C, and C has no keys, then C gives 0, B
            // gives 1 and A gives 2.
            foreach (ColumnInfo column in table.ColumnList.Values)
            {
                if (!column.IsForeignKey)
                {
                    continue;
                }
                key = column.FKReference.TableName.ToString();
                // The cast requires ParentDatabase to be a DatabaseInfo, and the referenced table
                // is looked up by name.
                keyTable = ((DatabaseInfo)table.ParentDatabase).TableList[key];
                // A table that references itself is skipped so that it does not recurse into
                // itself.
                if (keyTable.Name.Name.ToString() == table.Name.Name.ToString())
                {
                    continue;
                }
                keyLength = this.GetTableLength(keyTable) + 1;
                if (keyLength > maxLength)
                {
                    maxLength = keyLength;
                }
            }
            if (maxLength <= 0)
            {
                maxLength = 0;
            }

            // Returns 0 when no foreign key points to another table.
            return maxLength;
        }
    }
}
