using System.Collections.Generic;
using System.Data;
using ${settings}.${ProjectNameList.Entity};
using ${settings}.${ProjectNameList.IDAL};

namespace ${settings}.${ProjectNameList.DAL}
{
    /// <summary>
    /// ${tableName} data access ($!DatabaseTypeName)
    /// </summary>
    public class ${classNameCapit} : I${classNameCapit}
    {
        private const string TableName = "${tableName}";
        private const string PrimaryKey = "${table.PrimayKey.Name}";

        public ${classNameCapit} FindByID(object ${primayKey})
        {
            List<${classNameCapit}> list = Find(PrimaryKey + " = @ID");
            return list.Count > 0 ? list[0] : null;
        }

        public List<${classNameCapit}> Find(string condition)
        {
            string sql = "SELECT #foreach($c in $meta)$c.Name.Name#if($velocityHasNext), #end#end FROM " + TableName + " WHERE " + condition;
            return new List<${classNameCapit}>();
        }

        public bool Insert(${classNameCapit} entity)
        {
            string sql = "INSERT INTO " + TableName + " (#foreach($c in $meta)$c.Name.Name#if($velocityHasNext), #end#end) VALUES (#foreach($c in $meta)@$c.Name.Alias.ToCapit()#if($velocityHasNext), #end#end)";
            return true;
        }

        public bool Update(${classNameCapit} entity, object ${primayKey})
        {
            string sql = "UPDATE " + TableName + " SET #foreach($c in $meta)$c.Name.Name = @$c.Name.Alias.ToCapit()#if($velocityHasNext), #end#end WHERE " + PrimaryKey + " = @ID";
            return true;
        }

        public bool Delete(object ${primayKey})
        {
            string sql = "DELETE FROM " + TableName + " WHERE " + PrimaryKey + " = @ID";
            return true;
        }
    }
}
