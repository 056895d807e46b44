/*
 * Maps rows of the T_CRM_Manufacturer table to ManufacturerInfo entities and back, on top of the
 * generic BaseDALSQL base class. The base class gets the table name and key column. This class
 * supplies three mappings: how each column of a row is read into an entity, how an entity becomes
 * a column-name-to-value Hashtable, and which display caption belongs to each column.
 * DataReaderToEntity handles rows coming in, and GetHashByEntity handles entities going out.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using System.Xml.Serialization;
using MELNEMEX.CRM.Entity;
namespace MELNEMEX.CRM.DALSQL
{
		public class Manufacturer : BaseDALSQL<ManufacturerInfo>,IDAL.IManufacturer
    {
        /// <summary>
        /// Hands the base class the table name and the name of its key column, ID.
        /// </summary>
        public Manufacturer() : base("T_CRM_Manufacturer", "ID")
        {
        }

        /// <summary>
        /// Each read of this property builds a new Manufacturer rather than returning a cached one,
        /// so callers share no state through it.
        /// </summary>
        public static Manufacturer Instance
        {
            get { return new Manufacturer(); }
        }

        protected override ManufacturerInfo DataReaderToEntity(IDataReader dataReader)
        {
            ManufacturerInfo entity;
            // SmartDataReader wraps the raw reader so each column is fetched by name with a typed
            // getter.
            SmartDataReader smartDataReader = new SmartDataReader(dataReader);
				entity = new ManufacturerInfo();
				entity.ID = smartDataReader.GetString("ID");
				entity.Name = smartDataReader.GetString("Name");
				entity.HandNo = smartDataReader.GetString("HandNo");
				entity.Telephone = smartDataReader.GetString("Telephone");
				entity.Mobile = smartDataReader.GetString("Mobile");
				entity.Address = smartDataReader.GetString("Address");
				entity.Email = smartDataReader.GetString("Email");
				entity.Qq = smartDataReader.GetString("Qq");
				entity.ZipCode = smartDataReader.GetString("ZipCode");
				entity.Note = smartDataReader.GetString("Note");
				entity.Seq = smartDataReader.GetString("Seq");
				entity.AttachGUID = smartDataReader.GetString("AttachGUID");
				entity.Creator = smartDataReader.GetString("Creator");
				// CreateTime and EditTime are the only columns read as DateTime. Every other
				// column, Seq included, is read as a string.
				entity.CreateTime = smartDataReader.GetDateTime("CreateTime");
				entity.Editor = smartDataReader.GetString("Editor");
				entity.EditTime = smartDataReader.GetDateTime("EditTime");
				entity.Dept_ID = smartDataReader.GetString("Dept_ID");
				entity.Company_ID = smartDataReader.GetString("Company_ID");

            return entity;
        }

		protected override Hashtable GetHashByEntity(ManufacturerInfo obj)
		{
			Hashtable parms = new Hashtable();
			// Keys are the table's column names, and ID is included alongside the data columns.
			// Hashtable.Add throws on a duplicate key, so each column may appear only once.
			parms.Add("ID",obj.ID );
			parms.Add("Name",obj.Name );
			parms.Add("HandNo",obj.HandNo );
			parms.Add("Telephone",obj.Telephone );
			parms.Add("Mobile",obj.Mobile );
			parms.Add("Address",obj.Address );
			parms.Add("Email",obj.Email );
			parms.Add("Qq",obj.Qq );
			parms.Add("ZipCode",obj.ZipCode );
			parms.Add("Note",obj.Note );
			parms.Add("Seq",obj.Seq );
			parms.Add("AttachGUID",obj.AttachGUID );
			parms.Add("Creator",obj.Creator );
			parms.Add("CreateTime",obj.CreateTime );
			parms.Add("Editor",obj.Editor );
			parms.Add("EditTime",obj.EditTime );
			parms.Add("Dept_ID",obj.Dept_ID );
			parms.Add("Company_ID",obj.Company_ID );
			return parms; ;
		}

		public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are display captions and values are column names. Dictionary.Add throws on a
            // repeated caption, so every caption must be unique.
            Dictionary<string, string> keyValue = new Dictionary<string, string>();
				keyValue.Add("厂家ID", "ID");
				keyValue.Add("厂家名称", "Name");
				keyValue.Add("联系人", "HandNo");
				keyValue.Add("电话", "Telephone");
				keyValue.Add("手机", "Mobile");
				keyValue.Add("地址", "Address");
				keyValue.Add("Email", "Email");
				keyValue.Add("QQ", "Qq");
				keyValue.Add("邮编", "ZipCode");
				keyValue.Add("备注", "Note");
				keyValue.Add("排序号", "Seq");
				keyValue.Add("附件", "AttachGUID");
				keyValue.Add("创建人", "Creator");
				keyValue.Add("创建时间", "CreateTime");
				keyValue.Add("编辑人", "Editor");
				keyValue.Add("编辑时间", "EditTime");
				keyValue.Add("部门编号", "Dept_ID");
				keyValue.Add("公司编号", "Company_ID");
			return keyValue;
        }
    }
}
