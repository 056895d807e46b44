using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// 业务服务的通用接口: the record operations that a module's screens call through CallerFactory, whichever
    /// caller (local, WCF or Web API) the program is configured for. A WCF contract has no overloads, so each
    /// operation stands once.
    /// </summary>
    [ServiceContract]
    public partial interface IBaseService<T> where T : class
    {
        [OperationContract]
        bool Insert(T obj);

        [OperationContract]
        bool Update(T obj, object primaryKeyValue);

        [OperationContract]
        bool InsertUpdate(T obj, object primaryKeyValue);

        [OperationContract]
        bool Delete(object key);

        [OperationContract]
        T FindByID(object key);

        [OperationContract]
        T FindSingle(string condition);

        [OperationContract]
        List<T> Find(string condition);

        /// <summary>Finds the records that match the condition, sorted by orderBy (a field list with ASC/DESC).</summary>
        [OperationContract]
        List<T> Find2(string condition, string orderBy);

        [OperationContract]
        List<T> FindWithPager(string condition, ref PagerInfo pagerInfo);

        [OperationContract]
        DataTable FindToDataTable(string condition);

        [OperationContract]
        List<T> GetAll();
    }
}
