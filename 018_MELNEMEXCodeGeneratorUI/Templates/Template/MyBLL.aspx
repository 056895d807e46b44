using System.Collections.Generic;
using ${settings}.${ProjectNameList.Entity};
using ${settings}.${ProjectNameList.IBLL};

namespace ${settings}.${ProjectNameList.BLL}
{
    /// <summary>
    /// ${tableName} business rules
    /// </summary>
    public class ${classNameCapit} : I${classNameCapit}
    {
        private readonly ${settings}.${ProjectNameList.DAL}.${classNameCapit} dal = new ${settings}.${ProjectNameList.DAL}.${classNameCapit}();

        public ${classNameCapit} FindByID(object ${primayKey}) { return dal.FindByID(${primayKey}); }
        public List<${classNameCapit}> Find(string condition) { return dal.Find(condition); }
        public bool Insert(${classNameCapit} entity) { return dal.Insert(entity); }
        public bool Update(${classNameCapit} entity, object ${primayKey}) { return dal.Update(entity, ${primayKey}); }
        public bool Delete(object ${primayKey}) { return dal.Delete(${primayKey}); }
    }
}
