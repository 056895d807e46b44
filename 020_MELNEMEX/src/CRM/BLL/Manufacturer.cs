/*
 * Business logic for manufacturer records, built on BaseBLL. The constructor initializes the base
 * class and sends data-layer operation logs to the security log handler. GetNameById caches the
 * field it looks up for each id for thirty minutes. FindByName formats a where clause from the
 * name and returns a single match.
 */
using System;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using System.Reflection;

namespace MELNEMEX.CRM.BLL
{
    public class Manufacturer : BaseBLL<ManufacturerInfo>
    {
        public Manufacturer()
        {
            Init(GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(258306));

            IBaseDAL<ManufacturerInfo> idal = baseDal;
            idal.OnOperationLog += new OperationLogEventHandler(MELNEMEX.Security.BLL.OperationLog.OnOperationLog);
        }
        /// <summary>
        /// 获取名字
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="trans">DbTransaction</param>
        public string GetNameById(string id, DbTransaction trans = null)
        {
            // The key joins the class name, the method name and the id, so each id gets its own
            // cache entry.
            string key = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(258318),typeof(Manufacturer).FullName,MethodInfo.GetCurrentMethod().Name, id);
            return MemoryCacheHelper.GetCacheItem<string>(key, () =>
            {
                return GetFieldValue(id, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(426438), trans) as string;
            }, new TimeSpan(0, 30, 0));
        }
        /// <summary>
        /// 按名称获取生产厂商
        /// </summary>
        public ManufacturerInfo FindByName(string name)
        {
            // Doubling each single quote turns A'B into A''B before it is formatted into the where
            // clause; a null name passes through as null.
            string safeName = name == null ? null : name.Replace("'", "''");
            string swhere = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(258344), safeName);
            return FindSingle(swhere);            
        }
    }
}
