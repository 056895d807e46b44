/*
 * Holds the schema metadata for one database column as a mutable set of properties, with flags for
 * key, null, numeric, date and boolean status and links to its parent table and related keys. The
 * constructor fills in only the description, the default value and the key list; every other
 * reference stays null until a caller assigns it. IsKey is computed from the two key flags and has
 * no field of its own. Clone makes a shallow copy, so the copy and the original share every object
 * they point to.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    public class ColumnInfo
    {

        int m_ordinal;
        NameElement m_name;
        string m_dataType;
        int m_dataTypeId;
        NameElement m_netType;
        NameElement m_javaType;
        bool m_isReadOnly;
        int m_maxLength;
        int m_precision;
        string m_defaultValue;
        bool m_allowDBNull;
        bool m_autoIncrement;
        bool m_unique;
        bool m_primaryKey;
        IList<KeyInfo> m_PKBeReferences;
        bool m_foreignKey;
        KeyInfo m_FKReference;
        string m_description;
        TableInfo m_ParentTable;
        NameElement m_parentName;
        bool m_isNumeric;
        bool m_isDateTime;
        bool m_isBoolean;
        string m_UIControlType;

        /// <summary>
        /// Description and DefaultValue start as empty strings and PKBeReferences as an empty list,
        /// so callers can read the strings or add keys without a null check. Name, the type names,
        /// FKReference and ParentTable start as null.
        /// </summary>
        public ColumnInfo()
        {
            Description = string.Empty;
            DefaultValue = string.Empty;
            PKBeReferences = new List<KeyInfo>();
        }

        #region Public Properties
        public int Ordinal
        {
            get { return m_ordinal; }
            set { m_ordinal = value; }
        }


        public NameElement Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public string DataType
        {
            get { return m_dataType; }
            set { m_dataType = value; }
        }

        public int DataTypeId
        {
            get { return m_dataTypeId; }
            set { m_dataTypeId = value; }
        }

        public NameElement NetType
        {
            get { return m_netType; }
            set { m_netType = value; }
        }

        public NameElement JavaType
        {
            get { return m_javaType; }
            set { m_javaType = value; }
        }
 
        public bool IsReadOnly
        {
            get { return m_isReadOnly; }
            set { m_isReadOnly = value; }
        }
       

        public int MaxLength
        {    
            get { return m_maxLength; }
            set { m_maxLength = value; }
        }


        /// <summary>
        /// FieldPrecise reads and writes m_precision.
        /// </summary>
        public int FieldPrecise
        {
            get { return m_precision; }
            set { m_precision = value; }
        }

        public string DefaultValue
        {
            get { return m_defaultValue; }
            set { m_defaultValue = value; }
        }


        public bool AllowDBNull
        {
            get { return m_allowDBNull; }
            set { m_allowDBNull = value; }
        }


        public bool AutoIncrement
        {
            get { return m_autoIncrement; }
            set { m_autoIncrement = value; }
        }

        public bool Unique
        {
            get { return m_unique; }
            set { m_unique = value; }
        }


        public bool IsPrimaryKey
        {
            get { return m_primaryKey; }
            set { m_primaryKey = value; }
        }

        /// <summary>
        /// The setter replaces the whole list and accepts null, which undoes the non-null list set
        /// up by the constructor.
        /// </summary>
        public IList<KeyInfo> PKBeReferences
        {
            get { return m_PKBeReferences; }
            set { m_PKBeReferences = value; }
        }

        public bool IsForeignKey
        {
            get { return m_foreignKey; }
            set { m_foreignKey = value; }
        }

        public KeyInfo FKReference
        {
            get { return m_FKReference; }
            set { m_FKReference = value; }
        }

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }


        /// <summary>
        /// This is worked out on each read from IsPrimaryKey and IsForeignKey, so it is true when
        /// either flag is set.
        /// </summary>
        public bool IsKey
        {
            get { return (IsPrimaryKey || IsForeignKey); }
        }


        public TableInfo ParentTable
        {
            get { return m_ParentTable; }
            set { m_ParentTable = value; }
        }

        public NameElement ParentName
        {
            get { return m_parentName; }
            set { m_parentName = value; }
        }

        /// <summary>
        /// Passes Name to StringUtil.ToString, so a column shows as its name.
        /// </summary>
        public override string ToString()
        {
            return StringUtil.ToString(Name);
        }

        /// <summary>
        /// MemberwiseClone copies fields one by one without copying what they point to. The copy
        /// therefore shares the same PKBeReferences list, FKReference, NameElement objects and
        /// ParentTable, and adding to the copy's list also changes the original.
        /// </summary>
        public ColumnInfo Clone()
        {
            return this.MemberwiseClone() as ColumnInfo;
        }

        /// <summary>
        /// IsNumeric, IsDateTime and IsBoolean are separate flags, and nothing here stops more than
        /// one of them from being true.
        /// </summary>
        public bool IsNumeric
        {
            get { return m_isNumeric; }
            set { m_isNumeric = value; }
        }
        /// <summary>
        /// 是否是日期类型
        /// </summary>
        public bool IsDateTime
        {
            get { return m_isDateTime; }
            set { m_isDateTime = value; }
        }
        /// <summary>
        /// 是否是布尔型
        /// </summary>
        public bool IsBoolean
        {
            get { return m_isBoolean; }
            set { m_isBoolean = value; }
        }


        /// <summary>
        /// UIControlType starts as null, because the constructor does not set it.
        /// </summary>
        public string UIControlType
        {
            get { return m_UIControlType; }
            set { m_UIControlType = value; }
        }
        #endregion


    }
}
