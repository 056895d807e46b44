/*
 * Reads and writes rows of the product table for the CRM data layer, on top of the generic base
 * class BaseDALSQL<ProductInfo>. DataReaderToEntity turns one database row into a ProductInfo.
 * GetHashByEntity does the reverse, turning an entity into a column-to-value table. Both use the
 * same 25 column names, so a column added to one must be added to the other. GetColumnNameAlias
 * supplies display captions for those columns, and ModifyQuantity changes stock by a signed amount
 * in a single UPDATE.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Text;
using System.Runtime.CompilerServices;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// ProductDAL
    /// </summary>
    public class Product : BaseDALSQL<ProductInfo>, IProduct
    {
        /// <summary>
        /// The base class receives the table name and the name of its key column.
        /// </summary>
        public Product() : base("T_CRM_Product", "ID")
        {
        }

        public static Product Instance
        {
            // Each read of this property builds a new Product, so callers never share an instance.
            [MethodImpl(MethodImplOptions.NoInlining)]get { return new Product(); }
        }

   
        #region  /*实体——数据转换*/
   
           [MethodImpl(MethodImplOptions.NoInlining)]protected override ProductInfo DataReaderToEntity(IDataReader dataReader)
		   {
		       // Reads only the row the reader currently points at; moving to the next row is left
		       // to the caller.
		       ProductInfo model = new ProductInfo();
               SmartDataReader dr = new SmartDataReader(dataReader);

			 // Each key must match a column in the result set, spelled exactly as in
			 // GetHashByEntity.
			 model.ID=dr.GetString("ID");
			 model.HandNo=dr.GetString("HandNo");
			 model.MaterialCode=dr.GetString("MaterialCode");
			 model.BarCode=dr.GetString("BarCode");
			 model.ProductType=dr.GetString("ProductType");
			 model.ProductName=dr.GetString("ProductName");
			 model.PinyinCode=dr.GetString("PinyinCode");
			 model.Specification=dr.GetString("Specification");
			 model.Model=dr.GetString("Model");
			 model.Color=dr.GetString("Color");
			 model.ProductSize=dr.GetString("ProductSize");
			 model.Unit=dr.GetString("Unit");
			 // Prices are read as decimals, while Quantity and Status are read as integers.
			 model.CostPrice=dr.GetDecimal("CostPrice");
			 model.SalePrice=dr.GetDecimal("SalePrice");
			 model.Quantity=dr.GetInt32("Quantity");
			 model.Manufacture_ID=dr.GetString("Manufacture_ID");
			 model.AttachGUID=dr.GetString("AttachGUID");
			 model.Note=dr.GetString("Note");
			 model.Status=dr.GetInt32("Status");
			 model.Creator=dr.GetString("Creator");
			 model.CreateTime=dr.GetDateTime("CreateTime");
			 model.Editor=dr.GetString("Editor");
			 model.EditTime=dr.GetDateTime("EditTime");
			 model.Dept_ID=dr.GetString("Dept_ID");
			 model.Company_ID=dr.GetString("Company_ID");
			return model;
		    }
		
	
    	#endregion
	
      [MethodImpl(MethodImplOptions.NoInlining)]protected override Hashtable GetHashByEntity(ProductInfo obj)
	   {
			ProductInfo model = obj;
			// Keys are column names and must stay distinct, because Hashtable.Add throws on a
			// duplicate key; the key column ID is included too.
			Hashtable ht = new Hashtable();
			ht.Add("ID",model.ID);
			ht.Add("HandNo",model.HandNo);
			ht.Add("MaterialCode",model.MaterialCode);
			ht.Add("BarCode",model.BarCode);
			ht.Add("ProductType",model.ProductType);
			ht.Add("ProductName",model.ProductName);
			ht.Add("PinyinCode",model.PinyinCode);
			ht.Add("Specification",model.Specification);
			ht.Add("Model",model.Model);
			ht.Add("Color",model.Color);
			ht.Add("ProductSize",model.ProductSize);
			ht.Add("Unit",model.Unit);
			ht.Add("CostPrice",model.CostPrice);
			ht.Add("SalePrice",model.SalePrice);
			ht.Add("Quantity",model.Quantity);
			ht.Add("Manufacture_ID",model.Manufacture_ID);
			ht.Add("AttachGUID",model.AttachGUID);
			ht.Add("Note",model.Note);
			ht.Add("Status",model.Status);
			ht.Add("Creator",model.Creator);
			ht.Add("CreateTime",model.CreateTime);
			ht.Add("Editor",model.Editor);
			ht.Add("EditTime",model.EditTime);
			ht.Add("Dept_ID",model.Dept_ID);
			ht.Add("Company_ID",model.Company_ID);
           return ht;
	       }
		
    #region  
      [MethodImpl(MethodImplOptions.NoInlining)]public override System.Collections.Generic.Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are the same column names used by the two mapping methods; the values are
            // Chinese captions, and ID and AttachGUID map to themselves.
            System.Collections.Generic.Dictionary<string, string> dictionary = new System.Collections.Generic.Dictionary<string, string>();
            dictionary.Add("ID", "ID");
            dictionary.Add("HandNo", "手牌号");
            dictionary.Add("MaterialCode", "货品编码");
            dictionary.Add("BarCode", "产品条码");
            dictionary.Add("ProductType", "货品分类");
            dictionary.Add("ProductName", "货品名称");
            dictionary.Add("PinyinCode", "拼音码");
            dictionary.Add("Specification", "规格");
            dictionary.Add("Model", "型号");
            dictionary.Add("Color", "颜色");
            dictionary.Add("ProductSize", "尺码");
            dictionary.Add("Unit", "单位");
            dictionary.Add("CostPrice", "成本价");
            dictionary.Add("SalePrice", "售价");
            dictionary.Add("Quantity", "数量");
            dictionary.Add("Manufacture_ID", "厂家");
            dictionary.Add("AttachGUID", "AttachGUID");
            dictionary.Add("Note", "备注");
            dictionary.Add("Status", "状态");
            dictionary.Add("Creator", "创建人");
            dictionary.Add("CreateTime", "创建时间");
            dictionary.Add("Editor", "修改人");
            dictionary.Add("EditTime", "修改时间");
            dictionary.Add("Dept_ID", "部门ID");
            dictionary.Add("Company_ID", "公司ID");
            return dictionary;
        }

		/// <summary>
		/// 修改数量
		/// </summary>
		/// <param name="id">货品ID</param>
		/// <param name="quantity">数量[>0:增加；<0：减少；=0：不修改]</param>
		/// <param name="trans">事务</param>
		/// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]public bool ModifyQuantity(string id, int quantity, DbTransaction trans = null)
        {
            // A null id becomes an empty string, and each single quote is doubled so the value
            // stays inside the quoted literal; for example, a'b becomes a''b.
            string safeId = (id ?? string.Empty).Replace("'", "''");
            // The amount is added inside SQL rather than read and written back, so stock 10 with
            // quantity -3 becomes 7 in one statement; quantity 0 still matches the row and leaves
            // it unchanged.
            string sql = string.Format("update {0} set Quantity=Quantity+{1} where ID='{2}'", tableName, quantity, safeId);
            // Returns true when at least one row was updated, and false when no row has the given
            // ID.
            return this.SqlExecute(sql, trans) > 0;
        }
        #endregion 
    }
}
