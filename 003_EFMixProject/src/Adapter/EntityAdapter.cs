/*
 * Turns the selected database tables into the property list that the code template renders for
 * each entity class. The constructor loads project settings and sets the class and list name
 * suffixes. PrepareFieldAndProperty then builds one scalar property per column, typed by
 * GetDataType. Unless NotObjectRef is set, it adds reference properties for foreign keys and
 * collection properties for tables that point back at the primary key. The finished list is placed
 * in the shared template context under "Propertys".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;

namespace EFMixProject.Adapter
{
    public class EntityAdapter : BaseEntityAdapter
    {
        /// <summary>
        /// Project settings loaded once in the constructor; only its ProjectNameList reaches the
        /// template context.
        /// </summary>
        protected ProjectData setting;

        /// <summary>
        /// When false (the default for a bool), PrepareFieldAndProperty adds navigation properties;
        /// when true, only the scalar column properties are produced.
        /// </summary>
        public bool NotObjectRef { get; set; }
        /// <summary>
        /// Settings are loaded and put into the context before any table is prepared. The empty
        /// class suffix makes a table alias name the entity directly, and list types get a "List"
        /// suffix.
        /// </summary>
        public EntityAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
            : base(database, selectedTableNames, templateFile)
        {
            setting = new ProjectData();
            setting.Load();
            context.Put("ProjectNameList", setting.ProjectNameList);
            this.SUFFIX_OF_PO_CLASS = "";
            this.SUFFIX_OF_PO_LIST = "List";
        }

        /// <summary>
        /// Returns the first column whose Name.Name text differs from columnName, or null when the
        /// dictionary is empty or every column matches. The many-to-many branch uses it to reach
        /// the column other than the one pointing back at the current table.
        /// </summary>
        private ColumnInfo GetColumnInfoByColumnName(IDictionary<string, ColumnInfo> columnList, string columnName)
        {
            foreach (ColumnInfo item in columnList.Values)
            {
                if (item.Name.Name.ToString() != columnName)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Maps a column to its C# type text by starting from the alias of its .NET type and
        /// appending "?" for value types when the column allows DB nulls. For example, "int" with
        /// AllowDBNull becomes "int?", while "string" stays "string" because it is not in the list.
        /// The list is rebuilt on every call.
        /// </summary>
        private string GetDataType(ColumnInfo column)
        {
            string tempNetType = column.NetType.Alias.ToString();
            List<string> nullableDataType = new List<string>();
            nullableDataType.Add("int");
            nullableDataType.Add("long");
            nullableDataType.Add("short");
            nullableDataType.Add("byte");
            nullableDataType.Add("bool");
            nullableDataType.Add("float");
            nullableDataType.Add("double");
            nullableDataType.Add("decimal");
            nullableDataType.Add("DateTime");
            nullableDataType.Add("Guid");
            nullableDataType.Add("char");

            if (nullableDataType.Contains(tempNetType) && column.AllowDBNull)
            {
                tempNetType = tempNetType + "?";
            }

            return tempNetType;
        }

        /// <summary>
        /// Makes two passes over the columns: the first adds one scalar property per column, and
        /// the second adds navigation properties. The list order is therefore all scalars first,
        /// then references and collections in column order.
        /// </summary>
        protected override void PrepareFieldAndProperty(ITableInfo tableInfo)
        {

            string selfTypeName = tableInfo.Name.Name.ToString();
            List<EntityProperty> fieldAndPropertyList = new List<EntityProperty>();
            foreach (ColumnInfo column in tableInfo.ColumnList.Values)
            {
                EntityProperty prop = new EntityProperty();
                prop.NetType = GetDataType(column);
                prop.FieldName = column.Name.Alias.ToCamel();
                prop.PropertyName = column.Name.Alias.ToCapit();
                prop.Description = column.Description;
                // A default value is converted only for non-nullable types, so nullable properties
                // carry no default.
                if (!prop.NetType.EndsWith("?"))
                {
                    prop.DefaultValue = AdapterUtil.ConvertDefaultValue(column);
                }

                fieldAndPropertyList.Add(prop);
            }

            if (NotObjectRef == false)
            {
                foreach (ColumnInfo column in tableInfo.ColumnList.Values)
                {
                    if (column.IsForeignKey)
                    {
                        // Compares raw table names rather than aliases, so the self-reference test
                        // matches only when the referenced table is this exact table.
                        bool IsSelfTypeName = column.FKReference.TableName.Name.Equals(selfTypeName);
                        string foreignTypeName = column.FKReference.TableName.Alias.ToCapit();
                        //处理 aa_bb 和 aa_cc 的外键名称，会导致属性名称一致的问题。
                        //要变成：
                        //aaBb;
                        //aaCc;
                        EntityProperty prop = new EntityProperty();
                        prop.NetType = foreignTypeName;
                        prop.Description = column.Description;
                        // The reference is named after the referenced table, or "Self"/"self"
                        // when the table points to itself, with or without an underscore in the
                        // column name: the column alias already names the scalar property built
                        // from the same column.
                        if (column.Name.Name.ToLower().IndexOf("_") >= 0)
                        {
                            prop.FieldName = IsSelfTypeName ? "self" : column.FKReference.TableName.Alias.ToCamel();

                            prop.PropertyName = IsSelfTypeName ? "Self" : column.FKReference.TableName.Alias.ToCapit();
                        }
                        else
                        {
                            prop.FieldName = IsSelfTypeName ? "self" : column.FKReference.TableName.Alias.ToCamel();

                            prop.PropertyName = IsSelfTypeName ? "Self" : column.FKReference.TableName.Alias.ToCapit();
                        }
                        fieldAndPropertyList.Add(prop);
                    }
                    // Each table whose foreign key references this primary key yields one
                    // collection property, unless that table cannot be found.
                    if (column.IsPrimaryKey)
                    {
                        //生成关联属性
                        foreach (KeyInfo k in column.PKBeReferences)
                        {
                            string foreignTypeName = k.TableName.Alias.ToString();
                            string foreignTableName = k.TableName.Name.ToString();
                            // The lookup goes through the owning database by the referencing
                            // table's raw name, and a null result skips that reference.
                            TableInfo foreignTable = ((DatabaseInfo)column.ParentTable.ParentDatabase).TableList[foreignTableName];
                            if (foreignTable == null)
                            {
                                continue;
                            }

                            ColumnInfo fk = foreignTable.ColumnList[k.ColumnName.Name.ToString()];
                            // For a middle table, the collection skips the join entity and uses
                            // the other side's type, taken from the FK target of the column the
                            // helper returns. For example, a target alias of Role gives
                            // ICollection<Role> named Roles/roles.
                            if (foreignTable.IsMiddleTable)
                            {
                                ColumnInfo middlePrimaryKey = GetColumnInfoByColumnName(foreignTable.ColumnList, fk.Name.ToString());
                                if (middlePrimaryKey != null)
                                {
                                    string collectionType = middlePrimaryKey.FKReference.TableName.Alias.ToString();
                                    string collectionName = collectionType + "s";

                                    EntityProperty prop = new EntityProperty();
                                    prop.NetType = string.Format("ICollection<{0}>", collectionType);
                                    prop.CollectionType = collectionType;
                                    prop.FieldName = StringUtil.ToCamel(collectionName);
                                    prop.PropertyName = StringUtil.ToCapit(collectionName);
                                    prop.Description = prop.PropertyName;
                                    fieldAndPropertyList.Add(prop);
                                }
                            }
                            else
                            {
                                string referenceTypeName = fk.FKReference.TableName.Alias.ToString();
                                string referenceTableName = fk.FKReference.TableName.Name.ToString();
                                // If the child's foreign key points at a different table, the item
                                // type is the child's own alias. For example, Order.CustomerId
                                // pointing at Customer yields ICollection<Order> Orders on
                                // Customer. Otherwise the referenced alias is used.
                                string itemTypeName = referenceTableName != foreignTableName ? foreignTypeName : referenceTypeName;
                                string collectionName = itemTypeName + "s";

                                EntityProperty prop = new EntityProperty();
                                prop.NetType = string.Format("ICollection<{0}>", itemTypeName);
                                prop.CollectionType = itemTypeName;
                                prop.FieldName = StringUtil.ToCamel(collectionName);
                                prop.PropertyName = StringUtil.ToCapit(collectionName);
                                prop.Description = prop.PropertyName;
                                fieldAndPropertyList.Add(prop);
                            }
                        }
                    }
                }
            }
            // This runs once per table, and each call replaces the previous list under the same
            // context key.
            context.Put("Propertys", fieldAndPropertyList);
        }


    }
}
