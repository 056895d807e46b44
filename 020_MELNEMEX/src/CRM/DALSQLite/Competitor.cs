/*
 * Maps rows of the T_CRM_Competitor table, keyed by its ID column, to and from CompetitorInfo
 * objects. The generic base class receives the table and key names. The three overrides do the
 * per-column work: DataReaderToEntity turns a result row into an entity, GetHashByEntity turns an
 * entity into a column-to-value table, and GetColumnNameAlias gives each column a type label. All
 * three list the same 25 columns, so adding or renaming a column means changing each of them
 * together.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;


using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;


using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.DALSQLite
{
    public class Competitor : BaseDALSQLite<CompetitorInfo>, ICompetitor
    {
        /// <summary>
        /// Passes the table name and primary key column to the base class; both strings must match
        /// the database schema exactly.
        /// </summary>
        public Competitor() : base("T_CRM_Competitor", "ID")
        {
        }

        #region Instance
        public static Competitor Instance
        {
            get
            {
                // Builds a fresh object on every read, so nothing is cached and callers share no
                // state through this property.
                return new Competitor();

            }
        }
        #endregion Instance

        #region DataReaderToEntity
        /// <summary>
        /// 获取返回实体方法,对应于数据库中表的字段
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>
        protected override CompetitorInfo DataReaderToEntity(IDataReader dataReader)
        {
            CompetitorInfo entity = new CompetitorInfo();
            // SmartDataReader wraps the raw reader so that each column below is fetched by its
            // name rather than by its position.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.HandNo = dr.GetString("HandNo");
            entity.Name = dr.GetString("Name");
            entity.SimpleName = dr.GetString("SimpleName");
            entity.Province = dr.GetString("Province");
            entity.City = dr.GetString("City");
            entity.District = dr.GetString("District");
            entity.Address = dr.GetString("Address");
            entity.ZipCode = dr.GetString("ZipCode");
            entity.Telephone = dr.GetString("Telephone");
            entity.Fax = dr.GetString("Fax");
            entity.Contact = dr.GetString("Contact");
            entity.ContactPhone = dr.GetString("ContactPhone");
            entity.ContactMobile = dr.GetString("ContactMobile");
            entity.Email = dr.GetString("Email");
            entity.Qq = dr.GetString("Qq");
            entity.WebSite = dr.GetString("WebSite");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Note = dr.GetString("Note");
            entity.Creator = dr.GetString("Creator");
            // CreateTime and EditTime are the only columns read as dates; every other column, the
            // identifier columns included, is read as a string.
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");




            return entity;
        }
        #endregion DataReaderToEntity

        #region GetHashByEntity
        /// <summary>
        /// 获得数据实例的哈希表格式。哈希表的要与表字段一致
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(CompetitorInfo obj)
        {
            // The argument is already a CompetitorInfo, so the cast leaves it unchanged; a null
            // argument gives a null entity, and the first Add below then throws
            // NullReferenceException.
            CompetitorInfo entity = obj as CompetitorInfo;
            Hashtable ht = new Hashtable();

            // Keys are the table's column names, and Hashtable.Add throws on a repeated key, so
            // each column may appear only once.
            ht.Add("ID", entity.ID);

            ht.Add("HandNo", entity.HandNo);

            ht.Add("Name", entity.Name);

            ht.Add("SimpleName", entity.SimpleName);

            ht.Add("Province", entity.Province);

            ht.Add("City", entity.City);

            ht.Add("District", entity.District);

            ht.Add("Address", entity.Address);

            ht.Add("ZipCode", entity.ZipCode);

            ht.Add("Telephone", entity.Telephone);

            ht.Add("Fax", entity.Fax);

            ht.Add("Contact", entity.Contact);

            ht.Add("ContactPhone", entity.ContactPhone);

            ht.Add("ContactMobile", entity.ContactMobile);

            ht.Add("Email", entity.Email);

            ht.Add("Qq", entity.Qq);

            ht.Add("WebSite", entity.WebSite);

            ht.Add("AttachGUID", entity.AttachGUID);

            ht.Add("Note", entity.Note);

            ht.Add("Creator", entity.Creator);

            // Date values go in as DateTime objects rather than text, so these two columns keep
            // their typed values in the table.
            ht.Add("CreateTime", entity.CreateTime);

            ht.Add("Editor", entity.Editor);

            ht.Add("EditTime", entity.EditTime);

            ht.Add("Dept_ID", entity.Dept_ID);

            ht.Add("Company_ID", entity.Company_ID);


            return ht;
        }
        #endregion GetHashByEntity

        #region GetColumnNameAlias
        /// <summary>
        /// 获取字段别名键值对，一般用于多表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each value is a type label for its column, not an alias; for example, ID maps to
            // uniqueidentifier and Name maps to string.
            Dictionary<string, string> hash = new Dictionary<string, string>();

            #region 字段键值对
            hash.Add("ID", "uniqueidentifier");

            hash.Add("HandNo", "string");

            hash.Add("Name", "string");

            hash.Add("SimpleName", "string");

            hash.Add("Province", "string");

            hash.Add("City", "string");

            hash.Add("District", "string");

            hash.Add("Address", "string");

            hash.Add("ZipCode", "string");

            hash.Add("Telephone", "string");

            hash.Add("Fax", "string");

            hash.Add("Contact", "string");

            hash.Add("ContactPhone", "string");

            hash.Add("ContactMobile", "string");

            hash.Add("Email", "string");

            hash.Add("Qq", "string");

            hash.Add("WebSite", "string");

            hash.Add("AttachGUID", "uniqueidentifier");

            hash.Add("Note", "string");

            hash.Add("Creator", "string");

            // Only CreateTime and EditTime are labelled datetime, which matches the two columns
            // read with GetDateTime above.
            hash.Add("CreateTime", "datetime");

            hash.Add("Editor", "string");

            hash.Add("EditTime", "datetime");

            hash.Add("Dept_ID", "uniqueidentifier");

            hash.Add("Company_ID", "uniqueidentifier");

            #endregion

            // A new dictionary is built on each call, so a caller can change the result without
            // affecting later calls.
            return hash;
        }
        #endregion GetColumnNameAlias


    }
}
