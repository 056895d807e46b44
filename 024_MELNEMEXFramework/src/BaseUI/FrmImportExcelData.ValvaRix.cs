using System.IO;

namespace MELNEMEX.Framework.BaseUI
{
    public partial class FrmImportExcelData
    {
        /// <summary>The same per-row save, under the name the case register subscribes by.</summary>
        public event SaveDataHandler SaveData
        {
            add { OnDataSave += value; }
            remove { OnDataSave -= value; }
        }

        /// <summary>
        /// The file to import and the column that keys its rows; an existing file is read at once, else the user
        /// chooses one.
        /// </summary>
        public void SetConfigInfo(string filePath, string keyColumn)
        {
            if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
            {
                LoadFile(filePath);
            }
        }
    }
}
