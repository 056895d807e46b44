using System;
using System.Collections.Generic;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.BLL;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 显示名称: the grids' cells hold user IDs (operator, creator, editor); this shows the user's full name,
    /// or the value itself when it names no user.
    /// </summary>
    internal static class DisplayHelper
    {
        public static string GetDisplayText(string value)
        {
            int id;
            if (!int.TryParse(value, out id))
                return value;
            string name = BLLFactory<User>.Instance.GetFullNameByID(id);
            return string.IsNullOrEmpty(name) ? value : name;
        }
    }

    /// <summary>
    /// 显示名称: user IDs (creator, editor) as the user's full name, department IDs as the department's name.
    /// </summary>
    internal static class DisplayNameHelper
    {
        public static string GetDisplayName(string value)
        {
            int id;
            if (!int.TryParse(value, out id))
                return value;
            string name = BLLFactory<User>.Instance.GetFullNameByID(id);
            if (string.IsNullOrEmpty(name))
                name = BLLFactory<OU>.Instance.GetName(id);
            return string.IsNullOrEmpty(name) ? value : name;
        }
    }

    /// <summary>
    /// 合同字段的显示名称: the contract's type and status columns hold dictionary values; this shows the name
    /// the dictionary gives the value.
    /// </summary>
    internal static class ContractHelper
    {
        public static string GetDisplayName(string value)
        {
            DictDataInfo info = BLLFactory<DictData>.Instance.GetAll().Find(d => d.Value == value);
            return info != null ? info.Name : value;
        }
    }
}
