using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace MELNEMEX.Framework.ControlUtil
{
    public partial class BaseBLL<T>
    {
        /// <summary>
        /// 按条件取一个字段（可带 DISTINCT 等修饰）的非空值列表。
        /// </summary>
        public virtual List<string> GetFieldListByCondition(string fieldName, string condition, DbTransaction trans = null)
        {
            AbstractBaseDAL<T> dal = (AbstractBaseDAL<T>)baseDal;
            string sql = string.Format("SELECT {0} FROM {1}", fieldName, dal.TableName);
            if (!string.IsNullOrEmpty(condition))
            {
                sql += " WHERE " + condition;
            }
            List<string> list = new List<string>();
            foreach (DataRow row in dal.SqlTable(sql, trans).Rows)
            {
                string value = row[0] == DBNull.Value ? "" : row[0].ToString();
                if (value != "")
                    list.Add(value);
            }
            return list;
        }
    }
}
