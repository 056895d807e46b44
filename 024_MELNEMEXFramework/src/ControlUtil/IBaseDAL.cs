using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// Raised by a data layer after it changed a table, so that the Security module can write an operation log.
    /// </summary>
    public delegate void OperationLogEventHandler(string userId, string tableName, string operationType, string note, DbTransaction trans);

    /// <summary>
    /// 数据访问层的通用接口: what every table's data layer does, on whichever database the program is configured for.
    /// </summary>
    public partial interface IBaseDAL<T> where T : class
    {
        event OperationLogEventHandler OnOperationLog;

        bool Insert(T obj, DbTransaction trans = null);
        int Insert2(T obj, DbTransaction trans = null);
        bool Update(T obj, object primaryKeyValue, DbTransaction trans = null);
        bool InsertUpdate(T obj, object primaryKeyValue, DbTransaction trans = null);
        bool Delete(object key, DbTransaction trans = null);
        bool DeleteByCondition(string condition, DbTransaction trans = null);

        T FindByID(object key, DbTransaction trans = null);
        T FindSingle(string condition, DbTransaction trans = null);
        List<T> Find(string condition, DbTransaction trans = null);
        List<T> FindWithPager(string condition, PagerInfo info, DbTransaction trans = null);
        List<T> FindWithPager(string condition, PagerInfo info, string fieldToSort, bool desc, DbTransaction trans = null);
        List<T> GetAll(DbTransaction trans = null);
        DataTable GetAllToDataTable(DbTransaction trans = null);
        DataTable FindToDataTable(string condition, DbTransaction trans = null);
        DataTable FindToDataTable(string condition, PagerInfo info, DbTransaction trans = null);

        int GetRecordCount(DbTransaction trans = null);
        int GetRecordCount(string condition, DbTransaction trans = null);
        bool IsExistKey(string fieldName, object key, DbTransaction trans = null);
        bool IsExistRecord(string condition, DbTransaction trans = null);
        List<string> GetFieldList(string fieldName, DbTransaction trans = null);
        DataTable GetFieldTypeList();
        Dictionary<string, string> GetColumnNameAlias();
        DbTransaction CreateTransaction();

        DataTable SqlTable(string sql, DbTransaction trans = null);
        int SqlExecute(string sql, DbTransaction trans = null);
        string SqlValueList(string sql, DbTransaction trans = null);
    }
}
