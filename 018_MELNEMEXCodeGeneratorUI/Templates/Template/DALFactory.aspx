using System.Collections.Generic;
using ${settings}.${ProjectNameList.Entity};

namespace ${settings}.${ProjectNameList.IDAL}
{
    /// <summary>
    /// ${tableName} data access interface
    /// </summary>
    public interface I${classNameCapit}
    {
        ${classNameCapit} FindByID(object ${primayKey});
        List<${classNameCapit}> Find(string condition);
        bool Insert(${classNameCapit} entity);
        bool Update(${classNameCapit} entity, object ${primayKey});
        bool Delete(object ${primayKey});
    }
}
