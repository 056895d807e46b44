/*
 * Maps rows of the T_CRM_Product table, keyed on ID, to ProductInfo objects and back for the
 * SQLite base data-access class. DataReaderToEntity turns a row into an entity and GetHashByEntity
 * turns an entity into column/value pairs. Both use the same 25 column names, so a column added to
 * one must also be added to the other and to GetColumnNameAlias, which pairs each column with a
 * display label. ModifyQuantity is the only hand-written SQL here and sets a product's stock count
 * directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 商品表(Product)数据访问层。
    /// <para>业务数据抽象类基础方法见父类 BaseDALSQLite</para>
    /// <para>IProduct 扩充 </para>
    /// </summary>
    public class Product : MELNEMEX.Framework.ControlUtil.BaseDALSQLite<ProductInfo>,IProduct
    {
        /// <summary>
        /// Read by GetColumnNameAlias: while it is null that method builds a fresh dictionary on
        /// each call, and once it holds a dictionary, that one is returned.
        /// </summary>
        private Dictionary<string, string> _dictCNA;
        #region 构造函数

        #region  public Product() 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Product() : base("T_CRM_Product", "ID")
        {
        }
        #endregion

        #region  public static Product Instance { get; } 
        /// <summary>
        /// 获取 当前类的工厂对象实例
        /// </summary>
        public static Product Instance
        {
            // Each read of Instance constructs a new Product, so two reads never return the same
            // object.
            get { return new Product(); }
        }
        #endregion

        #endregion

        #region 扩展接口实现

        #region DataReaderToEntity
        /// <summary>
        /// 根据 IDataReader 填充赋值 Entity 对应的属性值。
        /// </summary>
        /// <param name="dataReader">输入 dataReader </param>
        /// <returns>返回赋值属性后的 Entity </returns>
        protected override ProductInfo DataReaderToEntity(IDataReader dataReader)
        {
            ProductInfo info = new ProductInfo();
            // Columns are read by name rather than ordinal, so the column order of the query does
            // not matter.
            SmartDataReader smart = new SmartDataReader(dataReader);

            info.ID=smart.GetString("ID");
            info.HandNo=smart.GetString("HandNo");
            info.MaterialCode=smart.GetString("MaterialCode");
            info.BarCode=smart.GetString("BarCode");
            info.ProductType=smart.GetString("ProductType");
            info.ProductName=smart.GetString("ProductName");
            info.PinyinCode=smart.GetString("PinyinCode");
            info.Specification=smart.GetString("Specification");
            info.Model=smart.GetString("Model");
            info.Color=smart.GetString("Color");
            info.ProductSize=smart.GetString("ProductSize");
            info.Unit=smart.GetString("Unit");
            // The prices are read as decimal, Quantity and Status as Int32 and the two timestamps
            // as DateTime; every other field is read as a string, so the column types must convert
            // to these.
            info.CostPrice=smart.GetDecimal("CostPrice");
            info.SalePrice=smart.GetDecimal("SalePrice");
            info.Quantity=smart.GetInt32("Quantity");
            info.Manufacture_ID=smart.GetString("Manufacture_ID");
            info.AttachGUID=smart.GetString("AttachGUID");
            info.Note=smart.GetString("Note");
            info.Status=smart.GetInt32("Status");
            info.Creator=smart.GetString("Creator");
            info.CreateTime=smart.GetDateTime("CreateTime");
            info.Editor=smart.GetString("Editor");
            info.EditTime=smart.GetDateTime("EditTime");
            info.Dept_ID=smart.GetString("Dept_ID");
            info.Company_ID=smart.GetString("Company_ID");

            // Read is never called here, so the caller must already have positioned the reader on
            // a row.
            return info;
        }
        #endregion

        #region GetHashByEntity
        /// <summary>
        /// 根据 Entity 属性值提升组装返回 Hashtable 键值对。
        /// </summary>
        /// <param name="obj">输入 Entity 对象 </param>
        /// <returns>返回 Hashtable </returns>
        protected override System.Collections.Hashtable GetHashByEntity(ProductInfo obj)
        {
            // The cast leaves obj unchanged because it is already a ProductInfo; a null obj makes
            // the first Add below throw NullReferenceException.
            ProductInfo info = obj as ProductInfo;
            // Keys match the column names read in DataReaderToEntity; Hashtable.Add throws
            // ArgumentException on a repeated key, and all 25 keys here differ.
            Hashtable ht = new Hashtable();

            ht.Add("ID",info.ID);
            ht.Add("HandNo",info.HandNo);
            ht.Add("MaterialCode",info.MaterialCode);
            ht.Add("BarCode",info.BarCode);
            ht.Add("ProductType",info.ProductType);
            ht.Add("ProductName",info.ProductName);
            ht.Add("PinyinCode",info.PinyinCode);
            ht.Add("Specification",info.Specification);
            ht.Add("Model",info.Model);
            ht.Add("Color",info.Color);
            ht.Add("ProductSize",info.ProductSize);
            ht.Add("Unit",info.Unit);
            ht.Add("CostPrice",info.CostPrice);
            ht.Add("SalePrice",info.SalePrice);
            ht.Add("Quantity",info.Quantity);
            ht.Add("Manufacture_ID",info.Manufacture_ID);
            ht.Add("AttachGUID",info.AttachGUID);
            ht.Add("Note",info.Note);
            ht.Add("Status",info.Status);
            ht.Add("Creator",info.Creator);
            ht.Add("CreateTime",info.CreateTime);
            ht.Add("Editor",info.Editor);
            ht.Add("EditTime",info.EditTime);
            ht.Add("Dept_ID",info.Dept_ID);
            ht.Add("Company_ID",info.Company_ID);

            return ht;
        }
        #endregion

        #region GetColumnNameAlias
        /// <summary>
        /// 获取列名和列名注释字典对象,key 为列名，val 为注释。
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict_CNA;
            //必须缓存，减少重复读取开销
            if (_dictCNA == null)//如果为空执行，否则跳过
            {
                dict_CNA = new Dictionary<string, string>();

                // Dictionary.Add throws on a duplicate key, so every ProductInfo.ColumnName
                // constant used here must be distinct.
                dict_CNA.Add(ProductInfo.ColumnName.ID, "ID");
                // Each label is a Chinese caption followed by the column name in brackets, e.g.
                // HandNo maps to "编号[HandNo]"; only ID uses the bare name.
                dict_CNA.Add(ProductInfo.ColumnName.HandNo, @"编号[HandNo]");
                dict_CNA.Add(ProductInfo.ColumnName.MaterialCode, @"产品编码[MaterialCode]");
                dict_CNA.Add(ProductInfo.ColumnName.BarCode, @"条码[BarCode]");
                dict_CNA.Add(ProductInfo.ColumnName.ProductType, @"产品类型[ProductType]");
                dict_CNA.Add(ProductInfo.ColumnName.ProductName, @"产品名称[ProductName]");
                dict_CNA.Add(ProductInfo.ColumnName.PinyinCode, @"拼音码[PinyinCode]");
                dict_CNA.Add(ProductInfo.ColumnName.Specification, @"规格[Specification]");
                dict_CNA.Add(ProductInfo.ColumnName.Model, @"型号[Model]");
                dict_CNA.Add(ProductInfo.ColumnName.Color, @"颜色[Color]");
                dict_CNA.Add(ProductInfo.ColumnName.ProductSize, @"尺寸[ProductSize]");
                dict_CNA.Add(ProductInfo.ColumnName.Unit, @"单位[Unit]");
                dict_CNA.Add(ProductInfo.ColumnName.CostPrice, @"进价[CostPrice]");
                dict_CNA.Add(ProductInfo.ColumnName.SalePrice, @"售价[SalePrice]");
                dict_CNA.Add(ProductInfo.ColumnName.Quantity, @"库存数量[Quantity]");
                dict_CNA.Add(ProductInfo.ColumnName.Manufacture_ID, @"产地[Manufacture_ID]");
                dict_CNA.Add(ProductInfo.ColumnName.AttachGUID, @"关联附件GUID[AttachGUID]");
                dict_CNA.Add(ProductInfo.ColumnName.Note, @"备注[Note]");
                dict_CNA.Add(ProductInfo.ColumnName.Status, @"状态[Status]");
                dict_CNA.Add(ProductInfo.ColumnName.Creator, @"创建人[Creator]");
                dict_CNA.Add(ProductInfo.ColumnName.CreateTime, @"创建时间[CreateTime]");
                dict_CNA.Add(ProductInfo.ColumnName.Editor, @"修改人[Editor]");
                dict_CNA.Add(ProductInfo.ColumnName.EditTime, @"修改时间[EditTime]");
                dict_CNA.Add(ProductInfo.ColumnName.Dept_ID, @"创建用户所属的部门ID[Dept_ID]");
                dict_CNA.Add(ProductInfo.ColumnName.Company_ID, @"创建用户所属的公司ID[Company_ID]");
            }
            else
            {
                // Reached only when _dictCNA is non-null, in which case that dictionary is
                // returned without being rebuilt.
                dict_CNA = _dictCNA;
            }

            return dict_CNA;
        }
        #endregion
        #region 自定义方法

        /// <summary>
        ///修改产品库存量
        /// </summary>
        /// <param name="id"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public bool ModifyQuantity(string id, int quantity, DbTransaction trans = null)
        {
            // A null id becomes an empty string, and each single quote is doubled so the value
            // stays inside the SQL string literal, e.g. a'b becomes a''b.
            string safeId = (id ?? string.Empty).Replace("'", "''");
            // The statement sets the stock to quantity rather than adding to it, so quantity 5
            // makes the stored count 5 whatever it was before; being an int, the value is written
            // without quotes.
            string sql = string.Format("update {0} set Quantity = {1} where id='{2}'", this.tableName, quantity, safeId);
            // Returns true only when at least one row was updated, so an id that matches no row
            // gives false; trans is passed through so the update can join a caller's transaction.
            return this.SqlExecute(sql, trans) > 0;
        }
        #endregion

        #endregion

    }
}
