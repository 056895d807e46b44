/*
 * Maps call records between the T_CRM_ComingCall table, keyed by ID, and ComingCallInfo objects
 * for the shared BaseDALSQLite base class. DataReaderToEntity turns one database row into an
 * entity. GetHashByEntity turns an entity into a column-to-value Hashtable. GetColumnNameAlias
 * gives each column a display alias.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 这是ComingCall的数据访问操作类
    /// </summary>
    public class ComingCall : MELNEMEX.Framework.ControlUtil.BaseDALSQLite<ComingCallInfo>, MELNEMEX.CRM.IDAL.IComingCall
    {
        /// <summary>
        /// Passes the table name and its key column to the base class; the column names used in the
        /// methods below must exist in this table.
        /// </summary>
        public ComingCall() : base("T_CRM_ComingCall", "ID")
        {
        }

        #region 构造函数
        /// <summary>
        /// 每次访问返回一个新的数据访问对象
        /// </summary>
        public static ComingCall Instance
        {
            get
            {
                // Each read of Instance builds a new object, so callers never share one instance.
                return new ComingCall();
            }
        }
        #endregion

        #region Protected(DataReaderToEntity,GetHashByEntity)方法
        /// <summary>
        /// DB转换成Entity时需要使用，不写可能导转换失败
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override ComingCallInfo DataReaderToEntity(IDataReader dataReader)
        {
            ComingCallInfo m_ComingCall = new ComingCallInfo();
            // SmartDataReader reads values by column name, so each string below must exactly match
            // a column in the row being read.
            SmartDataReader dr = new SmartDataReader(dataReader);
            m_ComingCall.ID = dr.GetInt32("ID");
            m_ComingCall.Customer_ID = dr.GetString("Customer_ID");
            m_ComingCall.Contact = dr.GetString("Contact");
            m_ComingCall.CallNumber = dr.GetString("CallNumber");
            m_ComingCall.CallDate = dr.GetDateTime("CallDate");
            m_ComingCall.Note = dr.GetString("Note");
            m_ComingCall.Creator = dr.GetString("Creator");
            m_ComingCall.CreateTime = dr.GetDateTime("CreateTime");
            m_ComingCall.Editor = dr.GetString("Editor");
            m_ComingCall.EditTime = dr.GetDateTime("EditTime");
            m_ComingCall.Dept_ID = dr.GetString("Dept_ID");
            m_ComingCall.Company_ID = dr.GetString("Company_ID");
            return m_ComingCall;
        }
        /// <summary>
        /// Entity转换成DB时需要使用，不写可能导转换失败
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(ComingCallInfo obj)
        {
            ComingCallInfo m_ComingCall = obj as ComingCallInfo;
            Hashtable _ht = new Hashtable();
            // ID is never added to the hashtable, so the key column is not among the values built
            // from the entity. The other eleven columns are added with the same names used when
            // reading a row.
            _ht.Add("Customer_ID", m_ComingCall.Customer_ID);
            _ht.Add("Contact", m_ComingCall.Contact);
            _ht.Add("CallNumber", m_ComingCall.CallNumber);
            _ht.Add("CallDate", m_ComingCall.CallDate);
            _ht.Add("Note", m_ComingCall.Note);
            _ht.Add("Creator", m_ComingCall.Creator);
            _ht.Add("CreateTime", m_ComingCall.CreateTime);
            _ht.Add("Editor", m_ComingCall.Editor);
            _ht.Add("EditTime", m_ComingCall.EditTime);
            _ht.Add("Dept_ID", m_ComingCall.Dept_ID);
            _ht.Add("Company_ID", m_ComingCall.Company_ID);
            return _ht;
        }
        public override Dictionary<string, string> GetColumnNameAlias()
        {

            ////如果不需要指定查询后的别名可以不写。
            ////如果属性和字段相同可以不写
            Dictionary<string, string> param = new Dictionary<string, string>();
            // Keys are table column names and values are their aliases. For example, CallNumber
            // becomes CallPhone, Note becomes Remark and Dept_ID becomes DepartmentID. Columns
            // such as ID and Contact map to themselves, so every column has an entry.
            param.Add("ID", "ID");
            param.Add("Customer_ID", "CustomerID");
            param.Add("Contact", "Contact");
            param.Add("CallNumber", "CallPhone");
            param.Add("CallDate", "CallTime");
            param.Add("Note", "Remark");
            param.Add("Creator", "Creator");
            param.Add("CreateTime", "CreateTime");
            param.Add("Editor", "Editor");
            param.Add("EditTime", "EditTime");
            param.Add("Dept_ID", "DepartmentID");
            param.Add("Company_ID", "CompanyID");
            return param;
        }

        #endregion

    }
}
