using System.Windows.Forms;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 打开/保存文件对话框: each returns the chosen path, or "" when the user cancels.
    /// </summary>
    public static partial class FileDialogHelper
    {
        private const string ExcelFilter = "Excel(*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx|All File(*.*)|*.*";
        private const string WordFilter = "Word(*.doc)|*.doc|Word 2007(*.docx)|*.docx|All File(*.*)|*.*";
        private const string ImageFilter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG|All File(*.*)|*.*";

        public static string SaveExcel(string fileName)
        {
            return Save("保存Excel", ExcelFilter, fileName, null);
        }

        public static string SaveExcel(string fileName, string initialDirectory)
        {
            return Save("保存Excel", ExcelFilter, fileName, initialDirectory);
        }

        public static string SaveWord(string fileName, string initialDirectory)
        {
            return Save("保存Word", WordFilter, fileName, initialDirectory);
        }

        public static string SaveImage(string fileName)
        {
            return Save("保存图片", ImageFilter, fileName, null);
        }

        public static string SaveFile(string fileName)
        {
            return Save("保存文件", "All File(*.*)|*.*", fileName, null);
        }

        public static string SaveFile(string fileName, string filter)
        {
            return Save("保存文件", filter, fileName, null);
        }

        public static string OpenExcel()
        {
            return Open("打开Excel", ExcelFilter);
        }

        public static string OpenFile()
        {
            return Open("打开文件", "All File(*.*)|*.*");
        }

        public static string OpenImage()
        {
            return Open("打开图片", ImageFilter);
        }

        public static string OpenDir()
        {
            return OpenDir(null);
        }

        public static string OpenDir(string selectedPath)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (!string.IsNullOrEmpty(selectedPath))
                    dialog.SelectedPath = selectedPath;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : "";
            }
        }

        private static string Save(string title, string filter, string fileName, string initialDirectory)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = filter;
                dialog.FileName = fileName;
                dialog.RestoreDirectory = true;
                if (!string.IsNullOrEmpty(initialDirectory))
                    dialog.InitialDirectory = initialDirectory;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }

        private static string Open(string title, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = title;
                dialog.Filter = filter;
                dialog.RestoreDirectory = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }
    }
}
