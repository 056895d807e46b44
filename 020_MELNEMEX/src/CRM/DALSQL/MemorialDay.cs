/*
 * Maps rows of the T_CRM_MemorialDay table, keyed by ID, to and from MemorialDayInfo entities as
 * overrides of a generic base class. DataReaderToEntity copies one row's fields into a new entity,
 * GetHashByEntity turns an entity back into column-name/value pairs, and GetColumnNameAlias pairs
 * each entity property with its column. All three list the same fifteen fields, so adding or
 * renaming a field means changing all three together.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using System.Collections;


namespace MELNEMEX.CRM.DALSQL
{
    public class MemorialDay : BaseDALSQL<MemorialDayInfo>, IMemorialDay
    {
        /// <summary>
        /// The base class receives the table name and the key column name.
        /// </summary>
        public MemorialDay() : base("T_CRM_MemorialDay", "ID")
        {
        }


        #region Construction
        /// <summary>
        /// 返回MemorialDay类的新实例
        /// </summary>
        public static MemorialDay Instance
        {
            // Each read builds a new MemorialDay, so callers share no instance state.
            get { return new MemorialDay(); }
        }

        #endregion
        ///<summary>
        /// 将SmartDataReader中的数据填充到DataEntity中。
        ///</summary>
        ///<param name="dataReader">包含数据的SmartDataReader</param>
        protected override MemorialDayInfo DataReaderToEntity(IDataReader dataReader)
        {
            MemorialDayInfo entity = new MemorialDayInfo();
            // Each column name passed below must exist in the reader's result set.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Customer_ID = dr.GetString("Customer_ID");
            entity.Contract_ID = dr.GetString("Contract_ID");
            entity.HandNo = dr.GetString("HandNo");
            entity.Category = dr.GetString("Category");
            entity.StartTime = dr.GetDateTime("StartTime");
            // Cycle is read as a 32-bit integer, so the column must hold an integer value.
            entity.Cycle = dr.GetInt32("Cycle");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Creator = dr.GetString("Creator");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");

            return entity;
        }

        ///<summary>
        /// 将实体的属性值转换为以字段名为键的Hashtable
        ///</summary>
        ///<param name="obj">要转换的实体</param>
        protected override Hashtable GetHashByEntity(MemorialDayInfo obj)
        {
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name may
            // appear only once. A null value is allowed, because only the keys must be non-null.
            Hashtable ht = new Hashtable();
            ht.Add("ID", obj.ID);
            ht.Add("Customer_ID", obj.Customer_ID);
            ht.Add("Contract_ID", obj.Contract_ID);
            ht.Add("HandNo", obj.HandNo);
            ht.Add("Category", obj.Category);
            ht.Add("StartTime", obj.StartTime);
            ht.Add("Cycle", obj.Cycle);
            ht.Add("Note", obj.Note);
            ht.Add("AttachGUID", obj.AttachGUID);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);



            return ht;
        }

        /// <summary>
        /// 通过动态指派 为业务实体属性指定相应数据库列名. key为属性名 value 为数据库字段名。可精简用于通用的json和xml转换。
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Every property maps to a column of the same name, so this is an identity mapping. A
            // renamed column changes only the value, while the key stays the property name; a
            // duplicate key makes Dictionary.Add throw.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "ID");
            dict.Add("Customer_ID", "Customer_ID");
            dict.Add("Contract_ID", "Contract_ID");
            dict.Add("HandNo", "HandNo");
            dict.Add("Category", "Category");
            dict.Add("StartTime", "StartTime");
            dict.Add("Cycle", "Cycle");
            dict.Add("Note", "Note");
            dict.Add("AttachGUID", "AttachGUID");
            dict.Add("Creator", "Creator");
            dict.Add("CreateTime", "CreateTime");
            dict.Add("Editor", "Editor");
            dict.Add("EditTime", "EditTime");
            dict.Add("Dept_ID", "Dept_ID");
            dict.Add("Company_ID", "Company_ID");

            return dict;
        }

    }
}
