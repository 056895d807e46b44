using System.Drawing;

namespace MELNEMEX.Security.UI.Properties
{
    /// <summary>
    /// 权限模块界面的图片: the module's image resources are not in the first commit, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap tv_plusnode
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap tv_minusnode
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap refresh
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
