using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 业务逻辑层的基类: Init picks the table's data layer for the configured database, and the common
    /// operations are handed on to it.
    /// </summary>
    public partial class BaseBLL<T> where T : class
    {
        /// <summary>The data layer that Init loaded.</summary>
        protected IBaseDAL<T> baseDal;

        /// <summary>
        /// Loads the data layer of this business class: "X.BLL.Name" becomes "X.DAL&lt;db&gt;.Name" in the given
        /// assembly, where &lt;db&gt; follows the appSettings key "ComponentDbType" (sqlserver, sqlite, access, oracle,
        /// mysql, dm; sqlite when absent). dbConfigName names the connection string, where the config has one by
        /// that name; otherwise the program's default connection is used.
        /// </summary>
        protected void Init(string bllFullName, string dalAssemblyName, string dbConfigName = null, string bllPrefix = "BLL.")
        {
            string prefix = bllPrefix != null && bllPrefix.EndsWith(".") ? bllPrefix : "BLL.";
            string dalTypeName = ReplaceLast(bllFullName, prefix, DalNamespace() + ".");
            Assembly assembly = FindAssembly(dalAssemblyName);
            Type dalType = assembly.GetType(dalTypeName, false);
            if (dalType == null)
                throw new TypeLoadException(string.Format("The data layer {0} is not in {1}.", dalTypeName, assembly.GetName().Name));
            baseDal = (IBaseDAL<T>)Activator.CreateInstance(dalType, true);

            string connectionName = !string.IsNullOrEmpty(dbConfigName) && ConfigurationManager.ConnectionStrings[dbConfigName] != null ? dbConfigName
                : bllPrefix != null && ConfigurationManager.ConnectionStrings[bllPrefix] != null ? bllPrefix : null;
            AbstractBaseDAL<T> dal = baseDal as AbstractBaseDAL<T>;
            if (dal != null && connectionName != null)
                dal.DbConfigName = connectionName;
        }

        private static string DalNamespace()
        {
            string dbType = (ConfigurationManager.AppSettings["ComponentDbType"] ?? "sqlite").Trim().ToLowerInvariant();
            switch (dbType)
            {
                case "sqlserver": return "DALSQL";
                case "access": return "DALAccess";
                case "oracle": return "DALOracle";
                case "mysql": return "DALMySql";
                case "dm": return "DALDm";
                default: return "DALSQLite";
            }
        }

        private static string ReplaceLast(string text, string oldValue, string newValue)
        {
            int index = text.LastIndexOf(oldValue, StringComparison.Ordinal);
            return index < 0 ? text : text.Substring(0, index) + newValue + text.Substring(index + oldValue.Length);
        }

        private static Assembly FindAssembly(string name)
        {
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (loaded.GetName().Name == name)
                    return loaded;
            }
            return Assembly.Load(name);
        }

        #region handed on to the data layer
        public virtual bool Insert(T obj, DbTransaction trans = null) { return baseDal.Insert(obj, trans); }
        public virtual int Insert2(T obj, DbTransaction trans = null) { return baseDal.Insert2(obj, trans); }
        public virtual bool Update(T obj, object primaryKeyValue, DbTransaction trans = null) { return baseDal.Update(obj, primaryKeyValue, trans); }
        public virtual bool InsertUpdate(T obj, object primaryKeyValue, DbTransaction trans = null) { return baseDal.InsertUpdate(obj, primaryKeyValue, trans); }
        public virtual bool Delete(object key, DbTransaction trans = null) { return baseDal.Delete(key, trans); }
        public virtual bool DeleteByCondition(string condition, DbTransaction trans = null) { return baseDal.DeleteByCondition(condition, trans); }
        public virtual T FindByID(object key, DbTransaction trans = null) { return baseDal.FindByID(key, trans); }
        public virtual T FindSingle(string condition, DbTransaction trans = null) { return baseDal.FindSingle(condition, trans); }
        public virtual List<T> Find(string condition, DbTransaction trans = null) { return baseDal.Find(condition, trans); }
        public virtual List<T> FindWithPager(string condition, PagerInfo info, DbTransaction trans = null) { return baseDal.FindWithPager(condition, info, trans); }
        public virtual List<T> FindWithPager(string condition, PagerInfo info, string fieldToSort, bool desc, DbTransaction trans = null) { return baseDal.FindWithPager(condition, info, fieldToSort, desc, trans); }
        public virtual List<T> GetAll(DbTransaction trans = null) { return baseDal.GetAll(trans); }
        public virtual DataTable GetAllToDataTable(DbTransaction trans = null) { return baseDal.GetAllToDataTable(trans); }
        public virtual DataTable FindToDataTable(string condition, DbTransaction trans = null) { return baseDal.FindToDataTable(condition, trans); }
        public virtual DataTable FindToDataTable(string condition, PagerInfo info, DbTransaction trans = null) { return baseDal.FindToDataTable(condition, info, trans); }
        public virtual int GetRecordCount(DbTransaction trans = null) { return baseDal.GetRecordCount(trans); }
        public virtual int GetRecordCount(string condition, DbTransaction trans = null) { return baseDal.GetRecordCount(condition, trans); }
        public virtual bool IsExistKey(string fieldName, object key, DbTransaction trans = null) { return baseDal.IsExistKey(fieldName, key, trans); }
        public virtual bool IsExistRecord(string condition, DbTransaction trans = null) { return baseDal.IsExistRecord(condition, trans); }
        public virtual List<string> GetFieldList(string fieldName, DbTransaction trans = null) { return baseDal.GetFieldList(fieldName, trans); }
        public virtual DataTable GetFieldTypeList() { return baseDal.GetFieldTypeList(); }
        public virtual Dictionary<string, string> GetColumnNameAlias() { return baseDal.GetColumnNameAlias(); }
        public virtual DbTransaction CreateTransaction() { return baseDal.CreateTransaction(); }
        public virtual DataTable SqlTable(string sql, DbTransaction trans = null) { return baseDal.SqlTable(sql, trans); }
        public virtual int SqlExecute(string sql, DbTransaction trans = null) { return baseDal.SqlExecute(sql, trans); }
        public virtual string SqlValueList(string sql, DbTransaction trans = null) { return baseDal.SqlValueList(sql, trans); }
        #endregion
    }
}
