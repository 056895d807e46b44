using MELNEMEX.Security.BLL;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 用户信息的显示: the screens keep user IDs in their records (creator, editor, operator) and show the
    /// user's full name.
    /// </summary>
    public static class SecurityHelper
    {
        /// <summary>The full name of the user with that ID; the text itself when it names no user.</summary>
        public static string GetFullNameByID(string userId)
        {
            int id;
            if (string.IsNullOrEmpty(userId) || !int.TryParse(userId, out id))
                return userId;
            string name = BLLFactory<User>.Instance.GetFullNameByID(id);
            return string.IsNullOrEmpty(name) ? userId : name;
        }

        public static string GetUserFullName(string userId)
        {
            return GetFullNameByID(userId);
        }
    }
}
