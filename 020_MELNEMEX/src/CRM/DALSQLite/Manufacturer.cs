/*
 * Maps rows of the T_CRM_Manufacturer table to ManufacturerInfo entities and back, overriding
 * hooks of the generic SQLite data-access base class. The constructor gives the base the table
 * name and the key column "ID". DataReaderToEntity copies each named column of a row into a new
 * entity. GetHashByEntity turns an entity into a column-to-value Hashtable for inserts, updates
 * and queries. GetColumnNameAlias supplies display captions for the same eighteen columns, so all
 * three lists must be edited together when a column changes.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据访问类
    /// 可通过this.Instance来直接获取实例
    /// 类型：合作商
    /// </summary>
    public class Manufacturer : BaseDALSQLite<ManufacturerInfo>, IManufacturer
    {
        /// <summary>
        /// The table and key column names are fixed here; the key name matches the "ID" column that
        /// is read from rows and written to the Hashtable below.
        /// </summary>
        public Manufacturer() : base("T_CRM_Manufacturer", "ID")
        {
        }

        #region IInstance 成员


        /// <summary>
        /// 当前实体类数据操作类的实例
        /// </summary>
        public static Manufacturer Instance
        {
            // Each read of this property constructs a fresh instance, so callers share no state
            // through it.
            get { return new Manufacturer(); }
        }

        #endregion

        #region 重写数据表DataReader转实体类的方法

        /// <summary>
        /// 将SqlDataReader中的数据转换为实体类
        /// </summary>
        /// <param name="dataReader">SqlDataReader</param>
        /// <returns>数据实体</returns>
        protected override ManufacturerInfo DataReaderToEntity(IDataReader dataReader)
        {
            ManufacturerInfo entity = new ManufacturerInfo();

            // The wrapper fetches columns by name, so the column order returned by the query does
            // not affect the mapping.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            entity.ID = smartReader.GetString("ID");
            entity.HandNo = smartReader.GetString("HandNo");
            entity.Name = smartReader.GetString("Name");
            entity.Telephone = smartReader.GetString("Telephone");
            entity.Mobile = smartReader.GetString("Mobile");
            entity.Address = smartReader.GetString("Address");
            entity.Email = smartReader.GetString("Email");
            entity.Qq = smartReader.GetString("Qq");
            entity.ZipCode = smartReader.GetString("ZipCode");
            entity.Note = smartReader.GetString("Note");
            entity.Seq = smartReader.GetString("Seq");
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            entity.Creator = smartReader.GetString("Creator");
            // CreateTime and EditTime are the only columns read as dates; every other field,
            // including Seq, is read as a string.
            entity.CreateTime = smartReader.GetDateTime("CreateTime");
            entity.Editor = smartReader.GetString("Editor");
            entity.EditTime = smartReader.GetDateTime("EditTime");
            entity.Dept_ID = smartReader.GetString("Dept_ID");
            entity.Company_ID = smartReader.GetString("Company_ID");

            return entity;
        }

        #endregion

        #region 重写插入，更新，根据实体查询时把实体转换为Hashtable的方法

        /// <summary>
        /// 将实体类转换为Hashtable
        /// </summary>
        /// <param name="obj">实体类</param>
        /// <returns>Hashtable</returns>
        protected override Hashtable GetHashByEntity(ManufacturerInfo obj)
        {
            // If obj is null, entity is null too, and the first Add below throws a
            // NullReferenceException when it reads entity.ID.
            ManufacturerInfo entity = obj as ManufacturerInfo;

            Hashtable recordHash = new Hashtable();

            // Keys are column names, so their order here does not matter. Hashtable.Add throws on
            // a duplicate key, so each column can appear only once. ID is included, so the key
            // value is carried in every hash.
            recordHash.Add("ID", entity.ID);
            recordHash.Add("HandNo", entity.HandNo);
            recordHash.Add("Editor", entity.Editor);
            recordHash.Add("Name", entity.Name);
            recordHash.Add("Company_ID", entity.Company_ID);
            recordHash.Add("Telephone", entity.Telephone);
            recordHash.Add("Creator", entity.Creator);
            recordHash.Add("Mobile", entity.Mobile);
            recordHash.Add("Qq", entity.Qq);
            recordHash.Add("Address", entity.Address);
            recordHash.Add("Seq", entity.Seq);
            recordHash.Add("ZipCode", entity.ZipCode);
            recordHash.Add("CreateTime", entity.CreateTime);
            recordHash.Add("EditTime", entity.EditTime);
            recordHash.Add("Email", entity.Email);
            recordHash.Add("Note", entity.Note);
            recordHash.Add("Dept_ID", entity.Dept_ID);
            recordHash.Add("AttachGUID", entity.AttachGUID);

            return recordHash;
        }

        #endregion

        /// <summary>
        /// 获取数据实体属性名和属性描述的对应关系，只获取公共实体属性和对象属性
        /// </summary>
        /// <returns>属性名和属性描述对应关系</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are entity property names and values are Chinese captions; for example, "Qq"
            // maps to "QQ". A new dictionary is built on every call.
            Dictionary<string, string> columnHash = new Dictionary<string, string>();

            columnHash.Add("ID", "设备供应商ID");
            columnHash.Add("HandNo", "编号");
            columnHash.Add("Name", "姓名");
            columnHash.Add("Telephone", "固定电话");
            columnHash.Add("Mobile", "手机");
            columnHash.Add("Address", "家庭地址");
            columnHash.Add("Email", "邮箱");
            columnHash.Add("Qq", "QQ");
            columnHash.Add("ZipCode", "邮编");
            columnHash.Add("Note", "备注");

            columnHash.Add("Seq", "排序号");
            columnHash.Add("AttachGUID", "附件GUID");
            columnHash.Add("Creator", "创建人");
            columnHash.Add("CreateTime", "创建时间");
            columnHash.Add("Editor", "编辑人");
            columnHash.Add("EditTime", "编辑时间");
            columnHash.Add("Dept_ID", "部门");
            columnHash.Add("Company_ID", "公司");

            return columnHash;
        }
    }
}
