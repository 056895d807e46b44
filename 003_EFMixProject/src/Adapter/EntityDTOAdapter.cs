/*
 * Builds the per-table property list that a DTO code template renders, using table metadata from
 * the database model. The constructor loads project settings, hands the project names to the
 * template context and switches the base adapter's class and list suffixes to DTO.
 * PrepareFieldAndProperty makes one plain property per column, typed by GetFieldType. Unless
 * NotObjectRef is set, it then adds an object property for each foreign key and a List property
 * for each table that references a primary key. It publishes the result as "FieldAndPropertyList".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace EFMixProject.Adapter
{
    public class EntityDTOAdapter : BaseEntityAdapter
    {
        /// <summary>
        /// Filled by Load in the constructor; only its project name list is passed on to the
        /// template.
        /// </summary>
        protected ProjectData setting = new ProjectData();

        /// <summary>
        /// 不输出对象引用属性（关联表）       
        /// </summary>
        public bool NotObjectRef { get; set; }
        /// <summary>
        /// NotObjectRef is read only inside PrepareFieldAndProperty, so it must be set before that
        /// method runs to have any effect.
        /// </summary>
        public EntityDTOAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
            : base(database, selectedTableNames, templateFile)
        {
            setting.Load();
            context.Put("AllProjectNames", setting.ProjectNameList);//项目名称列表，用于分包，如WHC.OrderWater.Model.

            SUFFIX_OF_PO_CLASS = "DTO";
            SUFFIX_OF_PO_LIST = "DTOList";
        }

        /// <summary>
        /// Despite its name, this returns the first column whose Name differs from the given name,
        /// or null when every column matches. For a two-column middle table, that is the column at
        /// the other end.
        /// </summary>
        private ColumnInfo GetColumnOfName(IDictionary<string, ColumnInfo> columns, string column)
        {
            foreach (ColumnInfo columnInfo in columns.Values)
            {
                if (columnInfo.Name.Name.ToString() != column)
                {
                    return columnInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds "?" only when the column allows nulls and its alias is one of the listed value
        /// types. For example, a nullable int column becomes "int?", while a nullable string column
        /// stays "string".
        /// </summary>
        private string GetFieldType(ColumnInfo column)
        {
            string type = column.NetType.Alias.ToString();
            List<string> typeList;
            if (column.AllowDBNull)
            {
                typeList = new List<string>();
                typeList.Add("int");
                typeList.Add("short");
                typeList.Add("long");
                typeList.Add("float");
                typeList.Add("decimal");
                typeList.Add("double");
                typeList.Add("Single");
                typeList.Add("bool");
                typeList.Add("Boolean");
                typeList.Add("datetime");
                typeList.Add("DateTime");
                if (typeList.Contains(type))
                {
                    type = string.Format("{0}?", type);
                }
            }
            return type;
        }

        protected override void PrepareFieldAndProperty(ITableInfo tableInfo)
        {
            string className = tableInfo.Name.Name.ToString();

            List<EntityProperty> fieldAndPropertyList = new List<EntityProperty>();
            foreach (ColumnInfo columnInfo in tableInfo.ColumnList.Values)
            {
                //基本属性
                string type = GetFieldType(columnInfo);
                EntityProperty fieldAndProperty = new EntityProperty();
                fieldAndProperty.NetType = type;
                fieldAndProperty.FieldName = columnInfo.Name.Alias.ToCamel().ToString();
                fieldAndProperty.PropertyName = columnInfo.Name.Alias.ToCapit().ToString();
                fieldAndProperty.Description = columnInfo.Description;
                // Nullable types get no default value, so only non-nullable columns take one
                // converted from the column metadata.
                if (!fieldAndProperty.NetType.EndsWith("?"))
                {
                    fieldAndProperty.DefaultValue = AdapterUtil.ConvertDefaultValue(columnInfo);
                }
                fieldAndPropertyList.Add(fieldAndProperty);
            }//for

            // The first pass above always adds the plain column properties, so they come before
            // every reference and collection property in the list.
            if (!NotObjectRef)
            {
                foreach (ColumnInfo columnInfo in tableInfo.ColumnList.Values)
                {
                    if (columnInfo.IsForeignKey)
                    {
                        //外键对象属性（关联对象）
                        KeyInfo fkRef = columnInfo.FKReference;
                        //自引用情况
                        bool isSelfReference = fkRef.TableName.Name.Equals(className);
                        EntityProperty fieldAndProperty = new EntityProperty();
                        fieldAndProperty.NetType = fkRef.TableName.Alias.ToCapit().ToString();
                        fieldAndProperty.Description = columnInfo.Description;
                        // A foreign-key column is named after the referenced table, whether or
                        // not its name contains "code" (any case): its own column name already
                        // names the plain property built from it.
                        if (columnInfo.Name.Name.ToLower().IndexOf("code") >= 0)
                        {
                            fieldAndProperty.FieldName = isSelfReference ? "self" : fkRef.TableName.Alias.ToCamel().ToString();
                            fieldAndProperty.PropertyName = isSelfReference ? "Self" : fkRef.TableName.Alias.ToCapit().ToString();
                        }
                        else
                        {
                            fieldAndProperty.FieldName = isSelfReference ? "self" : fkRef.TableName.Alias.ToCamel().ToString();
                            fieldAndProperty.PropertyName = isSelfReference ? "Self" : fkRef.TableName.Alias.ToCapit().ToString();
                        }
                        fieldAndPropertyList.Add(fieldAndProperty);
                    }

                    if (columnInfo.IsPrimaryKey)
                    {
                        //关联列表
                        foreach (KeyInfo pkRef in columnInfo.PKBeReferences)
                        {
                            string refTableAlias = pkRef.TableName.Alias.ToString();
                            string refTableName = pkRef.TableName.Name.ToString();

                            // If the referencing table cannot be resolved, it is skipped and no
                            // list property is added for it.
                            TableInfo refTable = ((DatabaseInfo)columnInfo.ParentTable.ParentDatabase).TableList[refTableName];
                            if (refTable == null)
                            {
                                continue;
                            }

                            ColumnInfo fkColumn = refTable.ColumnList[pkRef.ColumnName.Name.ToString()];

                            string itemType;
                            string collectionType;
                            string listName;
                            // In a middle table, the item type comes from what the column other
                            // than the referencing one points to. That gives the table at the far
                            // end of the many-to-many link, not the middle table.
                            if (refTable.IsMiddleTable)
                            {
                                //中间表：取另一端的关联表
                                ColumnInfo otherColumn = GetColumnOfName(refTable.ColumnList, fkColumn.Name.Name.ToString());
                                if (otherColumn == null)
                                {
                                    continue;
                                }
                                itemType = otherColumn.FKReference.TableName.Alias.ToString();
                                collectionType = itemType;
                                listName = itemType + "DTOList";
                            }
                            else
                            {
                                string fkTableAlias = fkColumn.FKReference.TableName.Alias.ToString();
                                string fkTableName = fkColumn.FKReference.TableName.Name.ToString();
                                collectionType = fkTableAlias;
                                // Take OrderItem referencing Order's key. Here fkTableName is
                                // "Order" and refTableName is "OrderItem", so the list is
                                // List<OrderItem> named OrderItemDTOList, with collection type
                                // Order. If the table references itself, both names match and the
                                // referenced table's alias is used instead.
                                if (fkTableName != refTableName)
                                {
                                    itemType = refTableAlias;
                                    listName = refTableAlias + "DTOList";
                                }
                                else
                                {
                                    itemType = fkTableAlias;
                                    listName = fkTableAlias + "DTOList";
                                }
                            }

                            //关联列表（集合类型）
                            EntityProperty referenceList = new EntityProperty();
                            referenceList.NetType = string.Format("List<{0}>", itemType);
                            referenceList.CollectionType = collectionType;
                            // The field and property names come from listName run through the
                            // camel-case and capitalising helpers. The property name also serves
                            // as the description.
                            referenceList.FieldName = StringUtil.ToCamel(listName);
                            referenceList.PropertyName = StringUtil.ToCapit(listName);
                            referenceList.Description = referenceList.PropertyName;
                            fieldAndPropertyList.Add(referenceList);
                        }
                    }
                }
            }
            // Replaces the list under this key for the current table, and the template reads it
            // under this name.
            context.Put("FieldAndPropertyList", fieldAndPropertyList);
        }
    }
}
