/*
 * Holds the master/detail code-generation settings for one database table and keeps them as an XML
 * file under the application's startup folder. Save writes the current instance to a per-table
 * file, creating its folder first, and Load reads that file back and copies each setting onto the
 * current instance. Both get the path from GetSaveFile and report success as a bool, swallowing
 * any exception rather than throwing.
 */
using System;
using System.IO;
using MELNEMEX.Framework.Commons;
using System.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI.SettingData
{
    [Serializable]
    public partial class MasterClassData
    {
        public MasterClassData()
        {
            // Summary display starts on; a file read by Load replaces this default.
            IsShowSummary = true;
        }

        /// <summary>
        /// 主表数据视图
        /// </summary>
        public string MasterTableView { get; set; }

        /// <summary>
        /// 主表查询字段
        /// </summary>
        public string MasterSearchFields { get; set; }

        /// <summary>
        /// 主表显示字段
        /// </summary>
        public string MasterSearchDisplay { get; set; }

        /// <summary>
        /// 从表数据视图
        /// </summary>
        public string SlaveTableView { get; set; }

        /// <summary>
        /// 从表显示字段
        /// </summary>
        public string SlaveSearchDisplay { get; set; }

        /// <summary>
        /// 是否显示汇总
        /// </summary>
        public bool IsShowSummary { get; set; }

        /// <summary>
        /// 汇总字段
        /// </summary>
        public string SalveSummaryFields { get; set; }

        /// <summary>
        /// 从表关联外键
        /// </summary>
        public string SlaveForeignKeyField { get; set; }

        /// <summary>
        /// 是否启用编辑
        /// </summary>
        public bool ShowEdit { get; set; }

        /// <summary>
        /// 编辑字段
        /// </summary>
        public string EditFields { get; set; }

        /// <summary>
        /// 保存时验证条件
        /// </summary>
        public string EditCheck { get; set; }

        /// <summary>
        /// 保存时重复检查字段
        /// </summary>
        public string DuplicateCheckField { get; set; }

        /// <summary>
        /// Returns false when the file is missing or any step throws. A missing file leaves the
        /// current values untouched. Properties are copied one by one onto this instance, so a new
        /// setting must be added here as well.
        /// </summary>
        public bool Load(string database, string table)
        {
            bool result = false;
            
            MasterClassData op = new MasterClassData();

            try
            {
                string file = GetSaveFile(database, table);
                if (File.Exists(file))
                {
                    // If the deserialized object is not a MasterClassData, op becomes null. The
                    // next line then throws, the catch handles it, and Load returns false.
                    op = XmlHelper.XmlDeserialize(file, typeof(MasterClassData)) as MasterClassData;
                    MasterTableView = op.MasterTableView;
                    MasterSearchFields = op.MasterSearchFields;
                    MasterSearchDisplay = op.MasterSearchDisplay;
                    SlaveTableView = op.SlaveTableView;
                    SlaveSearchDisplay = op.SlaveSearchDisplay;
                    IsShowSummary = op.IsShowSummary;
                    SalveSummaryFields = op.SalveSummaryFields;
                    SlaveForeignKeyField = op.SlaveForeignKeyField;
                    ShowEdit = op.ShowEdit;
                    EditFields = op.EditFields;
                    EditCheck = op.EditCheck;
                    DuplicateCheckField= op.DuplicateCheckField;
                    // Success is set only after every property has been copied.
                    result = true;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }


        private string GetSaveFile(string database, string table)
        {
            // The path is built from the startup folder, the database name as a subfolder and the
            // table name with an .MLS extension. For example, startup folder C:\App, database
            // Sales and table Orders give C:\App\Configuration\Sales\Orders.MLS.
            string file = string.Format("{0}\\Configuration\\{1}\\{2}.MLS", Application.StartupPath, database, table);
            return file;
        }

        /// <summary>
        /// Returns true only if the directory check and serialization finish without an exception.
        /// </summary>
        public bool Save(string database, string table)
        {
            bool result = false;
            try
            {
                string file = GetSaveFile(database, table);
                string dir = Path.GetDirectoryName(file);
                // The per-database folder may not exist yet, so it is created before the write.
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                XmlHelper.XmlSerialize(file, this, typeof(MasterClassData));
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
