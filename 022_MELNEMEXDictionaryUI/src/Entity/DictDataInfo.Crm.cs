namespace MELNEMEX.Dictionary.Entity
{
    /// <summary>
    /// 字典数据: the names under which the CRM screens' trees read an item's text and value (Name and Value).
    /// </summary>
    public partial class DictDataInfo
    {
        /// <summary>The item's text (Name).</summary>
        public string DictDataText
        {
            get { return Name; }
        }

        /// <summary>The item's value (Value).</summary>
        public string DictDataValue
        {
            get { return Value; }
        }
    }
}
