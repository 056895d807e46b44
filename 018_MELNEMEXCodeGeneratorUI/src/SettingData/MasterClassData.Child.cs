using System.Xml.Serialization;

namespace MELNEMEX.CodeGenerator.UI.SettingData
{
    /// <summary>
    /// The names the master-detail page uses for the detail table's settings.
    /// </summary>
    public partial class MasterClassData
    {
        /// <summary>
        /// 从表列表显示的字段
        /// </summary>
        [XmlIgnore]
        public string ChildListFields
        {
            get { return SlaveSearchDisplay; }
            set { SlaveSearchDisplay = value; }
        }

        /// <summary>
        /// 是否生成编辑窗体
        /// </summary>
        [XmlIgnore]
        public bool ShowChildTable
        {
            get { return ShowEdit; }
            set { ShowEdit = value; }
        }

        /// <summary>
        /// 编辑窗体的字段
        /// </summary>
        [XmlIgnore]
        public string ChildEditFields
        {
            get { return EditFields; }
            set { EditFields = value; }
        }

        /// <summary>
        /// 从表关联主表的字段
        /// </summary>
        [XmlIgnore]
        public string ChildSortField
        {
            get { return SlaveForeignKeyField; }
            set { SlaveForeignKeyField = value; }
        }
    }
}
