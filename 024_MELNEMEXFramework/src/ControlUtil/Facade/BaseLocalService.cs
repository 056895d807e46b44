using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 本地调用的服务基类: runs the record operations in this process through the module's business class of
    /// the same entity (the one BaseBLL&lt;T&gt; subclass in the caller's assembly, shared through BLLFactory),
    /// unless a business object is handed to the constructor. Also the base of the WCF service classes.
    /// </summary>
    public partial class BaseLocalService<T> : IBaseService<T> where T : class
    {
        private BaseBLL<T> baseBLL;

        public BaseLocalService()
        {
        }

        public BaseLocalService(BaseBLL<T> bll)
        {
            this.baseBLL = bll;
        }

        /// <summary>The business object the operations are handed on to.</summary>
        protected BaseBLL<T> BaseBLL
        {
            get
            {
                if (baseBLL == null)
                    baseBLL = FindBLL(GetType().Assembly) ?? FindBLLInLoadedAssemblies();
                if (baseBLL == null)
                    throw new InvalidOperationException(string.Format("No business class of {0} is loaded.", typeof(T).FullName));
                return baseBLL;
            }
        }

        private static BaseBLL<T> FindBLL(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types;
            }
            foreach (Type type in types)
            {
                if (type != null && !type.IsAbstract && typeof(BaseBLL<T>).IsAssignableFrom(type))
                {
                    Type factory = typeof(BLLFactory<>).MakeGenericType(type);
                    return (BaseBLL<T>)factory.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
                }
            }
            return null;
        }

        private static BaseBLL<T> FindBLLInLoadedAssemblies()
        {
            BaseBLL<T> bll = FindBLL(typeof(T).Assembly);
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (bll != null)
                    break;
                if (!assembly.IsDynamic)
                    bll = FindBLL(assembly);
            }
            return bll;
        }

        public virtual bool Insert(T obj) { return BaseBLL.Insert(obj); }
        public virtual bool Update(T obj, object primaryKeyValue) { return BaseBLL.Update(obj, primaryKeyValue); }
        public virtual bool InsertUpdate(T obj, object primaryKeyValue) { return BaseBLL.InsertUpdate(obj, primaryKeyValue); }
        public virtual bool Delete(object key) { return BaseBLL.Delete(key); }
        public virtual T FindByID(object key) { return BaseBLL.FindByID(key); }
        public virtual T FindSingle(string condition) { return BaseBLL.FindSingle(condition); }
        public virtual List<T> Find(string condition) { return BaseBLL.Find(condition); }
        public virtual List<T> Find2(string condition, string orderBy) { return BaseBLL.Find2(condition, orderBy); }
        public virtual List<T> FindWithPager(string condition, ref PagerInfo pagerInfo) { return BaseBLL.FindWithPager(condition, pagerInfo); }
        public virtual DataTable FindToDataTable(string condition) { return BaseBLL.FindToDataTable(condition); }
        public virtual List<T> GetAll() { return BaseBLL.GetAll(); }
    }
}
