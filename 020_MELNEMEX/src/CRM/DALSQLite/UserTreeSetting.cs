/*
 * Maps rows of the T_CRM_UserTreeSetting table to UserTreeSettingInfo objects and back, on top of
 * BaseDALSQLite. DataReaderToEntity fills an entity from a reader row, GetHashByEntity turns an
 * entity into a column-keyed Hashtable, and GetColumnNameAlias pairs column names with alias
 * strings. All three cover the same six columns, so a column added to one belongs in the others.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data.SqlClient;

namespace MELNEMEX.CRM.DALSQLite {
    /// <summary>
    /// 数据访问类:UserTreeSetting
    /// </summary>
    public class UserTreeSetting : BaseDALSQLite<UserTreeSettingInfo>, IUserTreeSetting, IBaseDAL<UserTreeSettingInfo> {
        /// <summary>
        /// Passes the table name and the "ID" column name to the base class.
        /// </summary>
        public UserTreeSetting() : base("T_CRM_UserTreeSetting", "ID")
        {
        }

        #region  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 得到一个新实例
        /// </summary>
        public static UserTreeSetting Instance {
            // Each read builds a new instance, so callers never share one object.
            get { return new UserTreeSetting(); }
        }


        protected override UserTreeSettingInfo DataReaderToEntity( IDataReader dataReader ) {
            UserTreeSettingInfo model = new UserTreeSettingInfo();
            SmartDataReader sdr = new SmartDataReader( dataReader );

            // Every column, Category included, is read as a string through SmartDataReader.
            model.ID = sdr.GetString( AssemblyProjectInfo.ID() );
            model.Owner_ID = sdr.GetString( AssemblyProjectInfo.Owner_ID() );
            model.SystemTree_ID = sdr.GetString( AssemblyProjectInfo.SystemTree_ID() );
            model.Dept_ID = sdr.GetString( AssemblyProjectInfo.Dept_ID() );
            model.Company_ID = sdr.GetString( AssemblyProjectInfo.Company_ID() );
            model.Category = sdr.GetString( AssemblyProjectInfo.TreeSet_CategoryCol() );
            return model;
        }

        protected override Hashtable GetHashByEntity( UserTreeSettingInfo obj ) {
            var ht = new Hashtable();
            UserTreeSettingInfo model = obj as UserTreeSettingInfo;
            // The ID key comes from ColumnNameAttribute.ID, while the reader and alias map use
            // AssemblyProjectInfo.ID(). Hashtable.Add throws ArgumentException if two column-name
            // methods return the same string.
            ht.Add( ColumnNameAttribute.ID, model.ID );
            ht.Add( AssemblyProjectInfo.Owner_ID(), model.Owner_ID );
            ht.Add( AssemblyProjectInfo.SystemTree_ID(), model.SystemTree_ID );
            ht.Add( AssemblyProjectInfo.Dept_ID(), model.Dept_ID );
            ht.Add( AssemblyProjectInfo.Company_ID(), model.Company_ID );
            ht.Add( AssemblyProjectInfo.TreeSet_CategoryCol(), model.Category );
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias() {
            var cols = new Dictionary<string, string>();
            // Dictionary.Add likewise throws on a repeated column name.
            cols.Add( AssemblyProjectInfo.ID(), "ID" );
            cols.Add( AssemblyProjectInfo.Owner_ID(), "Owner_ID" );
            cols.Add( AssemblyProjectInfo.SystemTree_ID(), "SystemTree_ID" );
            cols.Add( AssemblyProjectInfo.Dept_ID(), "Dept_ID" );
            cols.Add( AssemblyProjectInfo.Company_ID(), "Company_ID" );
            cols.Add( AssemblyProjectInfo.TreeSet_CategoryCol(), "Category" );
            return cols;
        }
        #endregion  ExtensionMethod
        #endregion  BasicMethod
    }
}
