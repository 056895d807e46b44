using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.IDAL;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.BLL
{
    /// <summary>
    /// 字典数据
    /// </summary>
    public partial class DictData : BaseBLL<DictDataInfo>
    {
        public DictData()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        /// <summary>某字典类型（按类型名称）的字典项</summary>
        public List<DictDataInfo> FindByDictType(string dictTypeName)
        {
            return ((IDictData)baseDal).FindByDictType(dictTypeName);
        }

        /// <summary>某字典类型的字典项: name → value, in the items' order</summary>
        public Dictionary<string, string> GetDictByDictType(string dictTypeName)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (DictDataInfo info in FindByDictType(dictTypeName))
            {
                if (!dict.ContainsKey(info.Name))
                    dict.Add(info.Name, info.Value);
            }
            return dict;
        }
    }
}
