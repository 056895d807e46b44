using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 业务类基类：增删改查转给 SQLite 数据访问层
    /// </summary>
    public class BaseBLL<T> where T : class, new()
    {
        protected BaseDALSQLite<T> baseDal = new BaseDALSQLite<T>();

        public virtual bool Insert(T obj) { return baseDal.Insert(obj); }
        public virtual int Insert2(T obj) { return baseDal.Insert2(obj); }
        public virtual bool Update(T obj, object id) { return baseDal.Update(obj, id); }
        public virtual bool Delete(object id) { return baseDal.Delete(id); }
        public virtual T FindByID(object id) { return baseDal.FindByID(id); }
        public virtual T FindSingle(string condition) { return baseDal.FindSingle(condition); }
        public virtual T FindSingle(string condition, params object[] values) { return baseDal.FindSingle(condition, values); }
        public virtual List<T> Find(string condition) { return baseDal.Find(condition); }
        public virtual List<T> Find(string condition, PagerInfo info) { return baseDal.Find(condition, info); }
        public virtual List<T> GetAll() { return baseDal.GetAll(); }
        public virtual List<T> GetAll(PagerInfo info) { return baseDal.GetAll(info); }
        public virtual DataTable GetAllToDataTable() { return baseDal.GetAllToDataTable(); }
        public virtual DataTable GetAllToDataTable(PagerInfo info) { return baseDal.GetAllToDataTable(info); }
        public virtual DataSet GetAllToDataSet(PagerInfo info) { return baseDal.GetAllToDataSet(info); }
        public virtual DataTable FindToDataTable(string condition) { return baseDal.FindToDataTable(condition); }
        public virtual DataTable FindToDataTable(string condition, PagerInfo info) { return baseDal.FindToDataTable(condition, info); }
    }
}
