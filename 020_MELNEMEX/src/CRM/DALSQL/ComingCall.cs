/*
 * Maps rows of the T_CRM_ComingCall table, keyed by ID, to ComingCallInfo entities and back for
 * the shared BaseDALSQL base class. Reading goes through DataReaderToEntity, which copies twelve
 * named columns into a new entity. Writing goes through GetHashByEntity, which builds a
 * column-to-value table of the same columns except ID. GetColumnNameAlias lists all twelve
 * columns, each aliased to its own name. The overrides share no state and agree only by using the
 * same column names, so a column that is added or renamed must change in all three.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using System.Collections;
using System.Runtime.CompilerServices;

namespace MELNEMEX.CRM.DALSQL
{
    public class ComingCall : MELNEMEX.Framework.ControlUtil.BaseDALSQL<MELNEMEX.CRM.Entity.ComingCallInfo>, MELNEMEX.CRM.IDAL.IComingCall
    {
        /// <summary>
        /// Passes the table name and its key column to the base class; the key name matches the ID
        /// column read in DataReaderToEntity.
        /// </summary>
        public ComingCall() : base("T_CRM_ComingCall", "ID")
        {
        }

        public static ComingCall Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Builds a new instance on every access instead of caching one.
                return new ComingCall();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override MELNEMEX.CRM.Entity.ComingCallInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.CRM.Entity.ComingCallInfo entity = new MELNEMEX.CRM.Entity.ComingCallInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            
	        entity.ID = dr.GetInt32("ID");
	        entity.Customer_ID = dr.GetString("Customer_ID");
	        entity.Contact = dr.GetString("Contact");
	        entity.CallNumber = dr.GetString("CallNumber");
	        entity.CallDate = dr.GetDateTime("CallDate");
	        entity.Note = dr.GetString("Note");
	        entity.Creator = dr.GetString("Creator");
	        entity.CreateTime = dr.GetDateTime("CreateTime");
	        entity.Editor = dr.GetString("Editor");
	        entity.EditTime = dr.GetDateTime("EditTime");
	        entity.Dept_ID = dr.GetString("Dept_ID");
	        entity.Company_ID = dr.GetString("Company_ID");
	
            return entity;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(MELNEMEX.CRM.Entity.ComingCallInfo obj)
        {
            MELNEMEX.CRM.Entity.ComingCallInfo entity = (MELNEMEX.CRM.Entity.ComingCallInfo)obj;
            Hashtable ht = new Hashtable();
            
	        // ID is left out, so the table holds eleven entries. Hashtable.Add throws on a
	        // repeated key, so each column may appear only once.
	        ht.Add("Customer_ID",entity.Customer_ID);
	        ht.Add("Contact",entity.Contact);
	        ht.Add("CallNumber",entity.CallNumber);
	        ht.Add("CallDate",entity.CallDate);
	        ht.Add("Note",entity.Note);
	        ht.Add("Creator",entity.Creator);
	        ht.Add("CreateTime",entity.CreateTime);
	        ht.Add("Editor",entity.Editor);
	        ht.Add("EditTime",entity.EditTime);
	        ht.Add("Dept_ID",entity.Dept_ID);
	        ht.Add("Company_ID",entity.Company_ID);
	
            return ht;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
                    
            // Dictionary.Add throws if a column is listed twice.
            list.Add("ID","ID");
            list.Add("Customer_ID","Customer_ID");
            list.Add("Contact","Contact");
            list.Add("CallNumber","CallNumber");
            list.Add("CallDate","CallDate");
            list.Add("Note","Note");
            list.Add("Creator","Creator");
            list.Add("CreateTime","CreateTime");
            list.Add("Editor","Editor");
            list.Add("EditTime","EditTime");
            list.Add("Dept_ID","Dept_ID");
            list.Add("Company_ID","Company_ID");
                
            return list;
        }


    }
}
