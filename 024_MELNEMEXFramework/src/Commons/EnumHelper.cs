using System;
using System.Collections.Generic;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 枚举辅助类
    /// </summary>
    public static partial class EnumHelper
    {
        /// <summary>The members of the enum: name → value (the member's number), in declaration order.</summary>
        public static Dictionary<string, object> GetMemberKeyValue<T>() where T : struct
        {
            Dictionary<string, object> members = new Dictionary<string, object>();
            foreach (object value in Enum.GetValues(typeof(T)))
                members[Enum.GetName(typeof(T), value)] = Convert.ToInt32(value);
            return members;
        }
    }
}
