/*
 * Maps rows of the T_CRM_QuotationDetail table to QuotationDetailInfo objects and back, for use
 * through the SQLite base data-access class. DataReaderToEntity reads one row by column name into
 * a new entity. GetHashByEntity turns an entity into a column-to-value table. GetColumnNameAlias
 * pairs each column with a display label. All three methods list the same 27 column keys, so
 * adding or renaming a column means changing each of them together.
 */
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;


namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据层：QuotationDetail
    /// 表Table_QuotationDetail的数据层，继承关系：Object -> BaseDAL -> QuotationDetail
    /// </summary>
    public class QuotationDetail : BaseDALSQLite<QuotationDetailInfo>, IQuotationDetail
    {
        /// <summary>
        /// Passes the table name and "ID" as the key column to the base class.
        /// </summary>
        public QuotationDetail() : base("T_CRM_QuotationDetail", "ID")
        {
        }


        public static QuotationDetail Instance
        {
            // Each access builds a new object, so callers share no instance or state through this
            // property.
            get { return new QuotationDetail(); }
        }

        /// <summary>
        /// Fills a fresh entity from the reader's current row; the caller positions the reader on a
        /// row before calling.
        /// </summary>
        protected override QuotationDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            QuotationDetailInfo entity = new QuotationDetailInfo();
            // Columns are read by name rather than position, so the select list's column order
            // does not matter, but every name here must exist in the result.
            SmartDataReader reader = new SmartDataReader(dataReader);
            {
                entity.ID = reader.GetString("ID");
                entity.Customer_ID = reader.GetString("Customer_ID");
                entity.Product_ID = reader.GetString("Product_ID");
                // The key is spelled "Conatct_ID" in all three methods, and the column and
                // property use the same spelling.
                entity.Conatct_ID = reader.GetString("Conatct_ID");
                entity.OrderNo = reader.GetString("OrderNo");
                entity.ProductNo = reader.GetString("ProductNo");
                entity.MaterialCode = reader.GetString("MaterialCode");
                entity.BarCode = reader.GetString("BarCode");
                entity.ProductType = reader.GetString("ProductType");
                entity.ProductName = reader.GetString("ProductName");
                entity.PinyinCode = reader.GetString("PinyinCode");
                entity.Specification = reader.GetString("Specification");
                entity.Model = reader.GetString("Model");
                entity.Unit = reader.GetString("Unit");
                entity.Color = reader.GetString("Color");
                entity.ProductSize = reader.GetString("ProductSize");
                // Quantity is read as Int32, while SalePrice and SubAmout are read as decimal.
                entity.Quantity = reader.GetInt32("Quantity");
                entity.SalePrice = reader.GetDecimal("SalePrice");
                // SubAmout is taken as stored; nothing here recomputes it from Quantity times
                // SalePrice.
                entity.SubAmout = reader.GetDecimal("SubAmout");
                entity.ExpireDate = reader.GetDateTime("ExpireDate");
                entity.Note = reader.GetString("Note");
                entity.Creator = reader.GetString("Creator");
                entity.CreateTime = reader.GetDateTime("CreateTime");
                entity.Editor = reader.GetString("Editor");
                entity.EditTime = reader.GetDateTime("EditTime");
                entity.Dept_ID = reader.GetString("Dept_ID");
                entity.Company_ID = reader.GetString("Company_ID");

            }
            return entity;
        }

        /// <summary>
        /// Keys are column names and values are the entity's current property values, with
        /// value-type fields boxed.
        /// </summary>
        protected override Hashtable GetHashByEntity(QuotationDetailInfo obj)
        {
            QuotationDetailInfo entity = obj;
            Hashtable ht = new Hashtable();
            // The key column ID is included alongside the other fields.
            ht.Add("ID", entity.ID);
            ht.Add("Customer_ID", entity.Customer_ID);
            ht.Add("Product_ID", entity.Product_ID);
            ht.Add("Conatct_ID", entity.Conatct_ID);
            ht.Add("OrderNo", entity.OrderNo);
            ht.Add("ProductNo", entity.ProductNo);
            ht.Add("MaterialCode", entity.MaterialCode);
            ht.Add("BarCode", entity.BarCode);
            ht.Add("ProductType", entity.ProductType);
            ht.Add("ProductName", entity.ProductName);
            ht.Add("PinyinCode", entity.PinyinCode);
            ht.Add("Specification", entity.Specification);
            ht.Add("Model", entity.Model);
            ht.Add("Unit", entity.Unit);
            ht.Add("Color", entity.Color);
            ht.Add("ProductSize", entity.ProductSize);
            // Quantity, SalePrice, SubAmout and the three date fields go in as their typed values,
            // not as strings.
            ht.Add("Quantity", entity.Quantity);
            ht.Add("SalePrice", entity.SalePrice);
            ht.Add("SubAmout", entity.SubAmout);
            ht.Add("ExpireDate", entity.ExpireDate);
            ht.Add("Note", entity.Note);
            ht.Add("Creator", entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);
            return ht;
        }

        /// <summary>
        /// 返回"字段名字段别名"的对应关系;如果程序没有重写，表示无别名
        /// </summary>
        /// <returns>值</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add throws on a repeated key, so each column may appear only once here.
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();

			// ID keeps its own name as its label, while the other columns get Chinese labels.
			columnNameAlias.Add("ID", "ID"); 
			columnNameAlias.Add("Customer_ID", "客户"); 
			columnNameAlias.Add("Product_ID", "产品"); 
			columnNameAlias.Add("Conatct_ID", "联系人"); 
			columnNameAlias.Add("OrderNo", "单据编号"); 
			columnNameAlias.Add("ProductNo", "编码"); 
			columnNameAlias.Add("MaterialCode", "物料编号"); 
			columnNameAlias.Add("BarCode", "条码"); 
			columnNameAlias.Add("ProductType", "分类"); 
			columnNameAlias.Add("ProductName", "名称"); 
			columnNameAlias.Add("PinyinCode", "助记码"); 
			columnNameAlias.Add("Specification", "规格"); 
			columnNameAlias.Add("Model", "型号"); 
			columnNameAlias.Add("Unit", "单位"); 
			columnNameAlias.Add("Color", "颜色"); 
			columnNameAlias.Add("ProductSize", "尺寸"); 
			columnNameAlias.Add("Quantity", "数量"); 
			columnNameAlias.Add("SalePrice", "单价"); 
			columnNameAlias.Add("SubAmout", "小计"); 
			columnNameAlias.Add("ExpireDate", "到期时间"); 
			columnNameAlias.Add("Note", "备注"); 
			columnNameAlias.Add("Creator", "创建人"); 
			columnNameAlias.Add("CreateTime", "创建时间"); 
			columnNameAlias.Add("Editor", "编辑人"); 
			columnNameAlias.Add("EditTime", "编辑时间"); 
			// The labels for Dept_ID and Company_ID carry a note about data permission control as
			// part of the label text.
			columnNameAlias.Add("Dept_ID", "部门,数据权限控制"); 
			columnNameAlias.Add("Company_ID", "公司,数据权限控制"); 
			// A new dictionary is built and returned on every call.
			return columnNameAlias;
        }
    }
}
