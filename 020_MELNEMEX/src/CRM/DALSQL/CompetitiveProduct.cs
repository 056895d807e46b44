/*
 * Maps competitive product rows of the T_CRM_CompetitiveProduct table to and from
 * CompetitiveProductInfo entities, as the SQL Server side of a data layer built on BaseDALSQL.
 * Reading goes through DataReaderToEntity, which copies each column of the current reader row into
 * a new entity. Writing goes the other way through GetHashByEntity, which turns an entity into a
 * Hashtable keyed by column name. GetColumnNameAlias pairs each column with a caption, building
 * the dictionary once per instance and caching it in a field. The constructor gives the base class
 * the table name and "ID" as the key column.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
using MELNEMEX.CRM.Entity;
using System.Data;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    ///竞争品 数据访问--SQLServer实现部分及数据对象映射。 
    /// </summary>
    public class CompetitiveProduct : BaseDALSQL<CompetitiveProductInfo>, ICompetitiveProduct
    {
        /// <summary>
        /// The base class gets the table name and key column here, so a renamed table or key must
        /// be changed in this call.
        /// </summary>
        public CompetitiveProduct() : base("T_CRM_CompetitiveProduct", "ID")
        {
        }

        /// <summary>
        /// Holds the caption dictionary for this instance. It stays null until GetColumnNameAlias
        /// first runs.
        /// </summary>
        private Dictionary<string, string> PropertyAlias;
        #region 获取实例
        /// <summary>
        /// 静态方法获取本类的实例
        /// </summary>
        public static CompetitiveProduct Instance
        {
            // Each read of this property builds a new object, so instances obtained this way never
            // share the cached alias dictionary.
            get { return new CompetitiveProduct(); }
        }
        #endregion

        #region SQL映射对象实体
        /// <summary>
        /// 使用IDataReader构造实体的一个实例
        /// </summary>
        /// <param name="dataReader">IDataReader读取器。</param>
        /// <returns>获取当前数据库表装载到的实体数据对象。</returns>
        protected override CompetitiveProductInfo DataReaderToEntity(IDataReader dataReader)
        {
            CompetitiveProductInfo entity;
            // The wrapper reads columns by name, so every name below must exist in the result set
            // the reader came from.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity = new CompetitiveProductInfo();
            // These 25 column names are the same keys used in GetHashByEntity and
            // GetColumnNameAlias, so a column added or renamed must be changed in all three
            // methods.
            entity.ID = dr.GetString("ID");
            entity.Competitor_ID = dr.GetString("Competitor_ID");
            entity.HandNo = dr.GetString("HandNo");
            entity.MaterialCode = dr.GetString("MaterialCode");
            entity.BarCode = dr.GetString("BarCode");
            entity.ProductType = dr.GetString("ProductType");
            entity.ProductName = dr.GetString("ProductName");
            entity.PinyinCode = dr.GetString("PinyinCode");
            entity.Specification = dr.GetString("Specification");
            entity.Model = dr.GetString("Model");
            entity.Unit = dr.GetString("Unit");
            entity.Color = dr.GetString("Color");
            entity.ProductSize = dr.GetString("ProductSize");
            // Prices are read as decimal, Status as int and the two time columns as DateTime,
            // matching the value types put into the Hashtable on the write side.
            entity.PurchasePrice = dr.GetDecimal("PurchasePrice");
            entity.SalePrice = dr.GetDecimal("SalePrice");
            entity.Manufacture = dr.GetString("Manufacture");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Note = dr.GetString("Note");
            entity.Status = dr.GetInt32("Status");
            entity.Creator = dr.GetString("Creator");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");

            return entity;
        }
        #endregion

        #region 将实体转换为HashTable
        /// <summary>
        /// 将实体类转换为Hashtable。
        /// </summary>
        /// <param name="obj">需要装换的实体对象。</param>
        /// <returns>返回的Hashable。</returns>
        protected override Hashtable GetHashByEntity(CompetitiveProductInfo obj)
        {
            CompetitiveProductInfo entity;
            // Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
            // appear only once in the list below.
            Hashtable returnValue = new Hashtable();
            entity = obj;

            // The values are boxed as they stand on the entity, so unset strings stay null and
            // unset decimals or dates keep their default values.
            returnValue.Add("ID", entity.ID);
            returnValue.Add("Competitor_ID", entity.Competitor_ID);
            returnValue.Add("HandNo", entity.HandNo);
            returnValue.Add("MaterialCode", entity.MaterialCode);
            returnValue.Add("BarCode", entity.BarCode);
            returnValue.Add("ProductType", entity.ProductType);
            returnValue.Add("ProductName", entity.ProductName);
            returnValue.Add("PinyinCode", entity.PinyinCode);
            returnValue.Add("Specification", entity.Specification);
            returnValue.Add("Model", entity.Model);
            returnValue.Add("Unit", entity.Unit);
            returnValue.Add("Color", entity.Color);
            returnValue.Add("ProductSize", entity.ProductSize);
            returnValue.Add("PurchasePrice", entity.PurchasePrice);
            returnValue.Add("SalePrice", entity.SalePrice);
            returnValue.Add("Manufacture", entity.Manufacture);
            returnValue.Add("AttachGUID", entity.AttachGUID);
            returnValue.Add("Note", entity.Note);
            returnValue.Add("Status", entity.Status);
            returnValue.Add("Creator", entity.Creator);
            returnValue.Add("CreateTime", entity.CreateTime);
            returnValue.Add("Editor", entity.Editor);
            returnValue.Add("EditTime", entity.EditTime);
            returnValue.Add("Dept_ID", entity.Dept_ID);
            returnValue.Add("Company_ID", entity.Company_ID);
            return returnValue;
        }
        #endregion

        /// <summary>
        /// 获取当前实体表数据库列名对应于实体属性名字的别名
        /// </summary>
        /// <returns>返回一个字典集合，当前数据库列名对应于实体属性名字的别名。</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Because of this null check the dictionary is filled only on the first call. Later
            // calls skip the block and return the cached object.
            if (PropertyAlias == null)
            {
                PropertyAlias = new Dictionary<string, string>();
                // Keys are the column names and values are captions. Most captions are Chinese
                // text, but ID and the columns from Status through Company_ID reuse their own
                // names.
                PropertyAlias.Add("ID", "ID");
                PropertyAlias.Add("Competitor_ID", "竞争对手ID");
                PropertyAlias.Add("HandNo", "手写编号");
                PropertyAlias.Add("MaterialCode", "物料编号");
                PropertyAlias.Add("BarCode", "条码");
                PropertyAlias.Add("ProductType", "产品类型");
                PropertyAlias.Add("ProductName", "产品名称");
                PropertyAlias.Add("PinyinCode", "拼音代码");
                PropertyAlias.Add("Specification", "商品规格");
                PropertyAlias.Add("Model", "产品型号");
                PropertyAlias.Add("Unit", "计量单位");
                PropertyAlias.Add("Color", "颜色");
                PropertyAlias.Add("ProductSize", "商品尺寸");
                PropertyAlias.Add("PurchasePrice", "种植进价");
                PropertyAlias.Add("SalePrice", "进行零售参考价");
                PropertyAlias.Add("Manufacture", "生产厂家");
                PropertyAlias.Add("AttachGUID", "附件文件夹GUID");
                PropertyAlias.Add("Note", "备注");
                PropertyAlias.Add("Status", "Status");
                PropertyAlias.Add("Creator", "Creator");
                PropertyAlias.Add("CreateTime", "CreateTime");
                PropertyAlias.Add("Editor", "Editor");
                PropertyAlias.Add("EditTime", "EditTime");
                PropertyAlias.Add("Dept_ID", "Dept_ID");
                PropertyAlias.Add("Company_ID", "Company_ID");
            }
            // The same dictionary object is returned on every call, so a change a caller makes to
            // it persists for later calls on this instance.
            return PropertyAlias;
        }

    }
}
