using System;
using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// 实体属性
    /// </summary>
    [Serializable]
    public class EntityProperty
    {
        /// <summary>
        /// Holds one database column as a property of a generated entity; serializable so instances
        /// can be copied or persisted with the template model.
        /// </summary>
        public EntityProperty()
        {
            // Defaults the collection type to IList, so templates get a collection type even when
            // none is set.
            CollectionType = "IList";//List<int>  ICollection<string>
        }
        /// <summary>
        /// NET类型
        /// </summary>
        public string NetType { get; set; }
        /// <summary>
        /// Java类型
        /// </summary>
        public CString JavaType { get; set; }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 属性名称
        /// </summary>
        public string PropertyName { get; set; }
        /// <summary>
        ///  说明
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultValue { get; set; }
        /// <summary>
        /// 是否是主键
        /// </summary>
        public bool IsPrimaryKey { get; set; }

        /// <summary>
        /// 集合类型
        /// </summary>
        public string CollectionType { get; set; }
        /// <summary>
        /// Returns the property name, so lists and debug views show each column by its entity
        /// property name.
        /// </summary>
        public override string ToString()
        {
            // Throws NullReferenceException when PropertyName has not been set.
            return PropertyName.ToString();
        }
    }
}
