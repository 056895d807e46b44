/*
 * Maps UserTreeSettingInfo records to and from rows of the T_CRM_UserTreeSetting table. Rows read
 * from the database become entities in DataReaderToEntity, and entities become column/value tables
 * in GetHashByEntity. GetColumnNameAlias gives the property-to-column names these two methods use.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 用户树设置UserTreeSetting的数据访问实现类
    /// </summary>
    public class UserTreeSetting : BaseDALSQL<UserTreeSettingInfo>, IUserTreeSetting
    {
        /// <summary>
        /// Binds this accessor to the T_CRM_UserTreeSetting table, with ID as its key column.
        /// </summary>
        public UserTreeSetting() : base("T_CRM_UserTreeSetting", "ID")
        {
        }

        /// <summary>
        /// Each read builds a new object, so callers share no state through it.
        /// </summary>
        public static UserTreeSetting Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new UserTreeSetting(); }
        }

        #region 方法重写


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override UserTreeSettingInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            UserTreeSettingInfo obj = new UserTreeSettingInfo();
            // Wraps the raw reader so that each column is read by name through GetString.
            SmartDataReader dr = new SmartDataReader(dataReader);

            // The column SystemTreeID fills the property SystemTree_ID, one of two places where
            // column and property names differ.
            obj.SystemTree_ID = dr.GetString("SystemTreeID");

            obj.ID = dr.GetString("Id");

            obj.Category = dr.GetString("Category");

            obj.Owner_ID = dr.GetString("Owner_ID");

            obj.Dept_ID = dr.GetString("Dept_ID");

            obj.Company_ID = dr.GetString("Company_ID");

            return obj;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override System.Collections.Hashtable GetHashByEntity(UserTreeSettingInfo obj)
        {
            // Keys are column names and values are the entity's properties; Hashtable.Add throws
            // on a repeated key, so each column is added once.
            System.Collections.Hashtable hash = new System.Collections.Hashtable();

            hash.Add("SystemTreeID", obj.SystemTree_ID);
            hash.Add("Id", obj.ID);
            hash.Add("Category", obj.Category);
            hash.Add("Owner_ID", obj.Owner_ID);
            hash.Add("Dept_ID", obj.Dept_ID);
            hash.Add("Company_ID", obj.Company_ID);

            return hash;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are entity property names and values are column names, for example
            // SystemTree_ID maps to SystemTreeID and ID maps to Id.
            Dictionary<string, string> columnNameAliass = new Dictionary<string, string>();

            columnNameAliass.Add("SystemTree_ID", "SystemTreeID");
            columnNameAliass.Add("ID", "Id");
            columnNameAliass.Add("Category", "Category");
            columnNameAliass.Add("Owner_ID", "Owner_ID");
            columnNameAliass.Add("Dept_ID", "Dept_ID");
            columnNameAliass.Add("Company_ID", "Company_ID");

            return columnNameAliass;
        }
        #endregion

    }
}
