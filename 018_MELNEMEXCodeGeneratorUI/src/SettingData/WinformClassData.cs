/*
 * Keeps a table's WinForms generation settings and persists them as XML: the search fields, their
 * display, the edit fields, the edit checks and the duplicate-check field. Load and Save build the
 * same path from the database and table names, under a Setting folder beside the executable. A
 * Save followed by a Load for the same pair therefore round-trips all five strings.
 */
using System;
using System.IO;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.UI.SettingData
{
    [Serializable]
    public class WinformClassData
    {
        public string SearchFields { get; set; }
        public string SearchDisplay { get; set; }
        public string EditFields { get; set; }
        public string EditCheck { get; set; }

        public string DuplicateCheckField { get; set; }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="database"></param>
        /// <param name="table"></param>
        public void Load(string database, string table)
        {
            // Load copies values from a separately deserialized instance instead of replacing this
            // object. If the file is missing or unreadable, or deserialization yields null so that
            // reading data.SearchFields throws, all five properties keep their current values.
            WinformClassData data = new WinformClassData();
            try
            {
                string filepath = GetFilePath(database, table);
                if (File.Exists(filepath))
                {
                    data = XmlHelper.XmlDeserialize(filepath, typeof(WinformClassData)) as WinformClassData;
                    SearchFields = data.SearchFields;
                    EditFields = data.EditFields;
                    SearchDisplay = data.SearchDisplay;
                    EditCheck = data.EditCheck;
                    DuplicateCheckField = data.DuplicateCheckField;
                }
            }
            catch (Exception ex)
            { 
            
            }
        }

        private string GetFilePath(string database, string table)
        {
            // Example: with startup path C:\App, database Shop and table Orders, the path is
            // C:\App\Setting\Shop_Orders.xml.
            string FilePath = string.Format(@"{0}\Setting\{1}_{2}.xml", System.Windows.Forms.Application.StartupPath, database, table);
            return FilePath;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="database"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public bool Save(string database, string table)
        {
            bool saved = false;
            try
            {
                string filepath = GetFilePath(database, table);
                string dir = Path.GetDirectoryName(filepath);
                // The Setting folder is created on the first save. The result stays false if any
                // step throws and becomes true only after serialization returns.
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                XmlHelper.XmlSerialize(filepath, this, typeof(WinformClassData));
                saved = true;
            }
            catch (Exception ex)
            { }
            return saved;
        }
    }
}
