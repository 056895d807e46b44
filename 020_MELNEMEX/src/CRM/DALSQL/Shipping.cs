/*
 * Maps rows of the T_CRM_Shipping table, keyed by its ID column, to ShippingInfo objects and back,
 * as the data access layer behind IShipping. Its three overrides spell out the same sixteen
 * columns in three directions: reading a row from a data reader, building a column-to-value table
 * from an entity, and pairing property names with column names. A column added or renamed must be
 * changed in all three, or the mappings drift apart.
 */
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using System.Windows.Forms;
using System.Data;
using MELNEMEX.CRM.IDAL;
using System.Data.SqlClient;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using System.Collections;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    ///客户发货地址
    /// </summary>
    public class Shipping : BaseDALSQL<ShippingInfo>,IShipping
    {
        /// <summary>
        /// Hands the table name and its key column to the base class, which the overrides below
        /// rely on.
        /// </summary>
        public Shipping() : base("T_CRM_Shipping", "ID")
        {
        }


        /// <summary>
        /// Builds a new Shipping on each access, so callers share no instance and no state between
        /// calls.
        /// </summary>
        public static Shipping Instance
        {
            get
            {
                return new Shipping();
            }
        }

        protected override ShippingInfo DataReaderToEntity(IDataReader dataReader)
        {
            ShippingInfo model = new ShippingInfo();
            // Reads each field by column name, so column order in the query does not matter, but
            // every name here must exist in the result.
            SmartDataReader sd = new SmartDataReader(dataReader);
            {

                model.ID = sd.GetString("ID");
                model.Customer_ID = sd.GetString("Customer_ID");
                model.HandNo = sd.GetString("HandNo");
                model.ReceiveAddress = sd.GetString("ReceiveAddress");
                model.ReceiveZipCode = sd.GetString("ReceiveZipCode");
                model.ReceiveMan = sd.GetString("ReceiveMan");
                model.ReceiveMobile = sd.GetString("ReceiveMobile");
                model.ReceivePhone = sd.GetString("ReceivePhone");
                model.Seq = sd.GetString("Seq");
                model.Note = sd.GetString("Note");
                model.Creator = sd.GetString("Creator");
                // Only CreateTime and EditTime are read as dates; every other field, Seq included,
                // is read as a string.
                model.CreateTime = sd.GetDateTime("CreateTime");
                model.Editor = sd.GetString("Editor");
                model.EditTime = sd.GetDateTime("EditTime");
                model.Dept_ID = sd.GetString("Dept_ID");
                model.Company_ID = sd.GetString("Company_ID");




            }
            return model;
        }


        protected override Hashtable GetHashByEntity(ShippingInfo obj)
        {
            ShippingInfo model = obj;
            Hashtable ht = new Hashtable();

            // Keys are column names; Hashtable.Add throws on a duplicate key, so each column may
            // appear only once.
            ht.Add("ID", model.ID);
            ht.Add("Customer_ID", model.Customer_ID);
            ht.Add("HandNo", model.HandNo);
            ht.Add("ReceiveAddress", model.ReceiveAddress);
            ht.Add("ReceiveZipCode", model.ReceiveZipCode);
            ht.Add("ReceiveMan", model.ReceiveMan);
            ht.Add("ReceiveMobile", model.ReceiveMobile);
            ht.Add("ReceivePhone", model.ReceivePhone);
            ht.Add("Seq", model.Seq);
            ht.Add("Note", model.Note);
            ht.Add("Creator", model.Creator);
            ht.Add("CreateTime", model.CreateTime);
            ht.Add("Editor", model.Editor);
            ht.Add("EditTime", model.EditTime);
            ht.Add("Dept_ID", model.Dept_ID);
            ht.Add("Company_ID", model.Company_ID);


            return ht;
        }

        /// <summary>
        /// 取得对象中列名与数据表中列明的对应关系。
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each property name maps to an identical column name; Dictionary.Add also throws if a
            // name is repeated.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("ID", "ID");
            dic.Add("Customer_ID", "Customer_ID");
            dic.Add("HandNo", "HandNo");
            dic.Add("ReceiveAddress", "ReceiveAddress");
            dic.Add("ReceiveZipCode", "ReceiveZipCode");
            dic.Add("ReceiveMan", "ReceiveMan");
            dic.Add("ReceiveMobile", "ReceiveMobile");
            dic.Add("ReceivePhone", "ReceivePhone");
            dic.Add("Seq", "Seq");
            dic.Add("Note", "Note");
            dic.Add("Creator", "Creator");
            dic.Add("CreateTime", "CreateTime");
            dic.Add("Editor", "Editor");
            dic.Add("EditTime", "EditTime");
            dic.Add("Dept_ID", "Dept_ID");
            dic.Add("Company_ID", "Company_ID");
            return dic;
        }
    }
}
