using System;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 体系结构树表的字段名.
    /// </summary>
    public partial class SystemTreeInfo
    {
        public const string Attr_Category = "Category";
        public const string Attr_ID = "ID";
        public const string Attr_PID = "PID";
        public const string Attr_Seq = "Seq";
        public const string Attr_SpecialTag = "SpecialTag";
        public const string Attr_TreeName = "TreeName";
        public const string Attr_Visible = "Visible";
    }
}
