using System;
using System.Collections.Generic;

namespace MELNEMEX.Framework.BaseUI
{
    /// <summary>
    /// 登录用户信息: the user who logged in, as the screens read it (ids of the user, company and department, names,
    /// roles). Other editions' names for the same values read the same fields.
    /// </summary>
    [Serializable]
    public partial class LoginUserInfo
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string LoginName { get; set; }
        public string UserName { get => Name; set => Name = value; }
        public string HandNo { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string Company_ID { get => CompanyId; set => CompanyId = value; }
        public string Dept_ID { get => DeptId; set => DeptId = value; }
        public string CompId { get => CompanyId; set => CompanyId = value; }
        /// <summary>Comma-separated ids of the user's roles.</summary>
        public string RoleIDs { get; set; }
        public bool IsAdmin { get; set; }
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
        public DateTime LoginTime { get; set; } = DateTime.Now;
        public string SystemType { get; set; }

        public override string ToString() => string.IsNullOrEmpty(FullName) ? Name : FullName;
    }
}
