using System;

namespace MELNEMEX.Security.Entity
{
    /// <summary>
    /// 用户的简单信息（编号、登录名、全名、联系方式）
    /// </summary>
    [Serializable]
    public partial class SimpleUserInfo
    {
        public virtual int ID { get; set; }

        public virtual string Name { get; set; }

        public virtual string FullName { get; set; }

        public virtual string HandNo { get; set; }

        public virtual string MobilePhone { get; set; }

        public virtual string Email { get; set; }
    }
}
