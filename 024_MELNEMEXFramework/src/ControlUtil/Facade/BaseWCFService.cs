using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil.Facade
{
    /// <summary>
    /// WCF调用的服务基类: each record operation opens a channel to the service (made by the subclass's
    /// CreateClient from the endpoint named endpointConfigurationName in the config file at configurationPath,
    /// or in the program's own config when that is empty), makes the call and closes the channel.
    /// </summary>
    public abstract partial class BaseWCFService<T> : IBaseService<T> where T : class
    {
        protected string configurationPath = string.Empty;
        protected string endpointConfigurationName = string.Empty;

        protected abstract IBaseService<T> CreateClient();

        public virtual bool Insert(T obj)
        {
            bool result = false;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.Insert(obj));
            return result;
        }

        public virtual bool Update(T obj, object primaryKeyValue)
        {
            bool result = false;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.Update(obj, primaryKeyValue));
            return result;
        }

        public virtual bool InsertUpdate(T obj, object primaryKeyValue)
        {
            bool result = false;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.InsertUpdate(obj, primaryKeyValue));
            return result;
        }

        public virtual bool Delete(object key)
        {
            bool result = false;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.Delete(key));
            return result;
        }

        public virtual T FindByID(object key)
        {
            T result = null;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.FindByID(key));
            return result;
        }

        public virtual T FindSingle(string condition)
        {
            T result = null;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.FindSingle(condition));
            return result;
        }

        public virtual List<T> Find(string condition)
        {
            List<T> result = null;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.Find(condition));
            return result;
        }

        public virtual List<T> Find2(string condition, string orderBy)
        {
            List<T> result = null;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.Find2(condition, orderBy));
            return result;
        }

        public virtual List<T> FindWithPager(string condition, ref PagerInfo pagerInfo)
        {
            List<T> result = null;
            PagerInfo info = pagerInfo;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.FindWithPager(condition, ref info));
            pagerInfo = info;
            return result;
        }

        public virtual DataTable FindToDataTable(string condition)
        {
            DataTable result = null;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.FindToDataTable(condition));
            return result;
        }

        public virtual List<T> GetAll()
        {
            List<T> result = null;
            IBaseService<T> service = CreateClient();
            (service as ICommunicationObject).Using(client => result = service.GetAll());
            return result;
        }
    }
}
