using System.Drawing;

namespace MELNEMEX.StaffData.ClientDx.Properties
{
    /// <summary>
    /// 客户端资源: the marker shown in a list beside a record that has attached files (a plain placeholder
    /// drawn here; the original picture is not in the files).
    /// </summary>
    internal static class Resources
    {
        public static Image HaveFile
        {
            get
            {
                Bitmap marker = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(marker))
                {
                    g.Clear(Color.Transparent);
                    g.FillRectangle(Brushes.SteelBlue, 3, 2, 10, 12);
                }
                return marker;
            }
        }
    }
}

namespace MELNEMEX.StaffData.ClientDx.Proprety
{
    /// <summary>The namespace the photo viewer names for its resources; it holds nothing more.</summary>
    internal static class NamespaceDoc
    {
    }
}
