namespace MELNEMEX.Framework.Commons
{
    public static partial class FileDialogHelper
    {
        /// <summary>The save dialog for an image, with no file name proposed.</summary>
        public static string SaveImage()
        {
            return SaveImage("");
        }
    }
}
