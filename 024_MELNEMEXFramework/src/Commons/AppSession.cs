using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 会话信息: the logged-in user of this program run and the button permissions of the screen last given the user.
    /// </summary>
    public static partial class AppSession
    {
        /// <summary>The logged-in user (a LoginUserInfo).</summary>
        public static object LoginSession { get; set; }

        /// <summary>Permission keys (button position + verify code) that the user's roles hold on the current screen.</summary>
        public static List<string> BtnPermission { get; set; } = new List<string>();
    }
}
