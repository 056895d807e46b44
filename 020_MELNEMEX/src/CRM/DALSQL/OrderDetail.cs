/*
 * Maps rows of the T_CRM_OrderDetail table to OrderDetailInfo objects and back for the shared
 * BaseDALSQL base class. DataReaderToEntity turns one reader row into an entity. GetHashByEntity
 * turns an entity into a column-to-value Hashtable. GetColumnNameAlias gives each column a display
 * label. All three methods list the same 27 column names in the same order, so adding, removing or
 * renaming a column means changing every list, including names such as Conatct_ID and SubAmout
 * exactly as they are spelled.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 表OrderDetail的数据层实现。
    /// 提供OrderDetail数据层的SQLServer实现
    /// </summary>
    public class OrderDetail : BaseDALSQL<OrderDetailInfo>, IOrderDetail
    {
        /// <summary>
        /// Hands the base class the table name and ID as the key column; the instance keeps no
        /// other state.
        /// </summary>
        public OrderDetail() : base("T_CRM_OrderDetail", "ID")
        {
        }

        #region 构造函数
        /// <summary>
        /// Builds a new OrderDetail on every read, so no instance is shared and two reads return
        /// two separate objects.
        /// </summary>
        public static OrderDetail Instance
        {
            get
            {
                return new OrderDetail();
            }
        }
        #endregion

        #region 重建父类的虚方法



        /// <summary>
        /// 从DataReader反序列到对象。
        /// </summary>
		protected override OrderDetailInfo DataReaderToEntity(IDataReader dataReader)
		{
			OrderDetailInfo entity=new OrderDetailInfo();
			// Reads whichever row the caller's reader is positioned on; this method never advances
			// the reader itself.
			SmartDataReader dr = new SmartDataReader(dataReader);
			
			entity.ID= dr.GetString("ID");
			entity.Customer_ID= dr.GetString("Customer_ID");
			entity.Product_ID= dr.GetString("Product_ID");
			entity.Conatct_ID= dr.GetString("Conatct_ID");
			entity.OrderNo= dr.GetString("OrderNo");
			entity.ProductNo= dr.GetString("ProductNo");
			entity.MaterialCode= dr.GetString("MaterialCode");
			entity.BarCode= dr.GetString("BarCode");
			entity.ProductType= dr.GetString("ProductType");
			entity.ProductName= dr.GetString("ProductName");
			entity.PinyinCode= dr.GetString("PinyinCode");
			entity.Specification= dr.GetString("Specification");
			entity.Model= dr.GetString("Model");
			entity.Unit= dr.GetString("Unit");
			entity.Color= dr.GetString("Color");
			entity.ProductSize= dr.GetString("ProductSize");
			// Each typed getter must match the entity property's type: Quantity is Int32, the two
			// money columns are decimal, the three date columns are DateTime, and all others are
			// strings.
			entity.Quantity= dr.GetInt32("Quantity");
			entity.SalePrice= dr.GetDecimal("SalePrice");
			// SubAmout is copied as stored; nothing here computes it from Quantity and SalePrice.
			entity.SubAmout= dr.GetDecimal("SubAmout");
			entity.ExpireDate= dr.GetDateTime("ExpireDate");
			entity.Note= dr.GetString("Note");
			entity.Creator= dr.GetString("Creator");
			entity.CreateTime= dr.GetDateTime("CreateTime");
			entity.Editor= dr.GetString("Editor");
			entity.EditTime= dr.GetDateTime("EditTime");
			entity.Dept_ID= dr.GetString("Dept_ID");
			entity.Company_ID= dr.GetString("Company_ID");
			return entity;
		}

        /// <summary>
        /// 将实体类转换为Hashtable。
        /// </summary>
        protected override Hashtable GetHashByEntity(OrderDetailInfo obj)
        {
			// A null obj makes the first property access below throw NullReferenceException.
			OrderDetailInfo entity=obj as OrderDetailInfo;
			Hashtable hash = new  Hashtable();			
			
			// Keys are the table's column names; Hashtable.Add throws ArgumentException on a
			// duplicate key, so each column may appear only once.
			hash.Add("ID", entity.ID);
			hash.Add("Customer_ID", entity.Customer_ID);
			hash.Add("Product_ID", entity.Product_ID);
			hash.Add("Conatct_ID", entity.Conatct_ID);
			hash.Add("OrderNo", entity.OrderNo);
			hash.Add("ProductNo", entity.ProductNo);
			hash.Add("MaterialCode", entity.MaterialCode);
			hash.Add("BarCode", entity.BarCode);
			hash.Add("ProductType", entity.ProductType);
			hash.Add("ProductName", entity.ProductName);
			hash.Add("PinyinCode", entity.PinyinCode);
			hash.Add("Specification", entity.Specification);
			hash.Add("Model", entity.Model);
			hash.Add("Unit", entity.Unit);
			hash.Add("Color", entity.Color);
			hash.Add("ProductSize", entity.ProductSize);
			// Value types such as Quantity, SalePrice and the dates are boxed as they enter the
			// Hashtable.
			hash.Add("Quantity", entity.Quantity);
			hash.Add("SalePrice", entity.SalePrice);
			hash.Add("SubAmout", entity.SubAmout);
			hash.Add("ExpireDate", entity.ExpireDate);
			hash.Add("Note", entity.Note);
			hash.Add("Creator", entity.Creator);
			hash.Add("CreateTime", entity.CreateTime);
			hash.Add("Editor", entity.Editor);
			hash.Add("EditTime", entity.EditTime);
			hash.Add("Dept_ID", entity.Dept_ID);
			hash.Add("Company_ID", entity.Company_ID);

			return hash;


        }


        #endregion     


        /// <summary>
        /// Maps each column name to a Chinese display label; ID is the only column whose label is
        /// its own name.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic_alias = new Dictionary<string, string>();
            dic_alias.Add("ID", "ID"); 
            dic_alias.Add("Customer_ID", "客户ID"); 
            dic_alias.Add("Product_ID", "产品ID"); 
            dic_alias.Add("Conatct_ID", "联系人ID"); 
            dic_alias.Add("OrderNo", "订单编号"); 
            dic_alias.Add("ProductNo", "产品编号"); 
            dic_alias.Add("MaterialCode", "物料编码"); 
            dic_alias.Add("BarCode", "条形码"); 
            dic_alias.Add("ProductType", "产品类别"); 
            dic_alias.Add("ProductName", "产品名称"); 
            dic_alias.Add("PinyinCode", "名称拼音码"); 
            dic_alias.Add("Specification", "产品规格"); 
            dic_alias.Add("Model", "产品型号"); 
            dic_alias.Add("Unit", "单位"); 
            dic_alias.Add("Color", "颜色"); 
            dic_alias.Add("ProductSize", "规格"); 
            dic_alias.Add("Quantity", "数量"); 
            dic_alias.Add("SalePrice", "销售价格"); 
            dic_alias.Add("SubAmout", "小计金额"); 
            dic_alias.Add("ExpireDate", "有效期至"); 
            dic_alias.Add("Note", "备注"); 
            dic_alias.Add("Creator", "创建人"); 
            dic_alias.Add("CreateTime", "创建时间"); 
            dic_alias.Add("Editor", "修改人"); 
            dic_alias.Add("EditTime", "修改时间"); 
            dic_alias.Add("Dept_ID", "部门ID"); 
            dic_alias.Add("Company_ID", "公司ID"); 
            // A new dictionary is built on each call, so a caller can change it without affecting
            // later calls.
            return dic_alias;
        }
    }
}
