using System;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 系统用户（操作员）信息
    /// </summary>
    [Serializable]
    public partial class UserInfo : SimpleUserInfo
    {
        public virtual string Password { get; set; }

        public virtual string Note { get; set; }
    }
}
