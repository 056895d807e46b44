/*
 * Maps rows of the T_CRM_QuotationDetail table, keyed by the ID column, to and from
 * QuotationDetailInfo objects by overriding hooks of BaseDALSQL. DataReaderToEntity builds one
 * entity from the current reader row, GetHashByEntity turns an entity back into a column-to-value
 * table, and GetColumnNameAlias lists the column names with their display aliases. All three work
 * from the same 27 column names, so a column added to or renamed in the table has to be changed in
 * each of them to keep reads, writes and aliases in step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 报价单明细 数据访问实现类
    /// </summary>
    public class QuotationDetail : BaseDALSQL<QuotationDetailInfo>, IQuotationDetail, IBaseDAL<QuotationDetailInfo>
    {
        /// <summary>
        /// Passes the table name and primary key column to the base class, so every instance of
        /// this class works on that one table.
        /// </summary>
        public QuotationDetail() : base("T_CRM_QuotationDetail", "ID")
        {
        }

        public static QuotationDetail Instance
        {
            // Creates a new object on each access instead of caching one, so callers share no
            // instance or state through this property.
            get { return new QuotationDetail(); }
        }

        #region DataReader转换成Entity
        /// <summary>
        /// DataReader转换成Entity
        /// </summary>
		protected override QuotationDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            #region 防止浅拷贝
                // A fresh entity is made for each call, so entities built from different rows
                // never share one object.
                QuotationDetailInfo quotationdetailInfo = new QuotationDetailInfo();
            #endregion
            #region 普通处理
                // Columns are read by name rather than by position, so the order of columns in the
                // query's select list does not matter, but each name must exist in the result set.
                SmartDataReader smartDataReader = new SmartDataReader(dataReader);
                quotationdetailInfo.ID = smartDataReader.GetString("ID");
                quotationdetailInfo.Customer_ID = smartDataReader.GetString("Customer_ID");
                quotationdetailInfo.Product_ID = smartDataReader.GetString("Product_ID");
                quotationdetailInfo.Conatct_ID = smartDataReader.GetString("Conatct_ID");
                quotationdetailInfo.OrderNo = smartDataReader.GetString("OrderNo");
                quotationdetailInfo.ProductNo = smartDataReader.GetString("ProductNo");
                quotationdetailInfo.MaterialCode = smartDataReader.GetString("MaterialCode");
                quotationdetailInfo.BarCode = smartDataReader.GetString("BarCode");
                quotationdetailInfo.ProductType = smartDataReader.GetString("ProductType");
                quotationdetailInfo.ProductName = smartDataReader.GetString("ProductName");
                quotationdetailInfo.PinyinCode = smartDataReader.GetString("PinyinCode");
                quotationdetailInfo.Specification = smartDataReader.GetString("Specification");
                quotationdetailInfo.Model = smartDataReader.GetString("Model");
                quotationdetailInfo.Unit = smartDataReader.GetString("Unit");
                quotationdetailInfo.Color = smartDataReader.GetString("Color");
                quotationdetailInfo.ProductSize = smartDataReader.GetString("ProductSize");
                // Quantity is read as a 32-bit integer, while SalePrice and SubAmout are read as
                // decimals to match the entity's numeric property types.
                quotationdetailInfo.Quantity = smartDataReader.GetInt32("Quantity");
                quotationdetailInfo.SalePrice = smartDataReader.GetDecimal("SalePrice");
                quotationdetailInfo.SubAmout = smartDataReader.GetDecimal("SubAmout");
                // ExpireDate, CreateTime and EditTime are read as DateTime values.
                quotationdetailInfo.ExpireDate = smartDataReader.GetDateTime("ExpireDate");
                quotationdetailInfo.Note = smartDataReader.GetString("Note");
                quotationdetailInfo.Creator = smartDataReader.GetString("Creator");
                quotationdetailInfo.CreateTime = smartDataReader.GetDateTime("CreateTime");
                quotationdetailInfo.Editor = smartDataReader.GetString("Editor");
                quotationdetailInfo.EditTime = smartDataReader.GetDateTime("EditTime");
                quotationdetailInfo.Dept_ID = smartDataReader.GetString("Dept_ID");
                quotationdetailInfo.Company_ID = smartDataReader.GetString("Company_ID");
            #endregion
            return quotationdetailInfo;
        }
        #endregion

        #region GetEntityHash
        /// <summary>
        /// 根据实体对象得到Hash表
        /// </summary>
        protected override Hashtable GetHashByEntity(QuotationDetailInfo obj)
        {
            // Each key is a column name and each value is the matching entity property, so the
            // base class can pair columns with their values when it writes the row.
            Hashtable ht = new Hashtable();
            // ID is included with the other columns, so the key value comes from the entity
            // itself.
            ht.Add("ID", obj.ID);
            ht.Add("Customer_ID", obj.Customer_ID);
            ht.Add("Product_ID", obj.Product_ID);
            ht.Add("Conatct_ID", obj.Conatct_ID);
            ht.Add("OrderNo", obj.OrderNo);
            ht.Add("ProductNo", obj.ProductNo);
            ht.Add("MaterialCode", obj.MaterialCode);
            ht.Add("BarCode", obj.BarCode);
            ht.Add("ProductType", obj.ProductType);
            ht.Add("ProductName", obj.ProductName);
            ht.Add("PinyinCode", obj.PinyinCode);
            ht.Add("Specification", obj.Specification);
            ht.Add("Model", obj.Model);
            ht.Add("Unit", obj.Unit);
            ht.Add("Color", obj.Color);
            ht.Add("ProductSize", obj.ProductSize);
            // Value-type properties such as Quantity, the decimal amounts and the dates are boxed
            // as objects when they are stored in the Hashtable.
            ht.Add("Quantity", obj.Quantity);
            ht.Add("SalePrice", obj.SalePrice);
            ht.Add("SubAmout", obj.SubAmout);
            ht.Add("ExpireDate", obj.ExpireDate);
            ht.Add("Note", obj.Note);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            // Hashtable.Add throws ArgumentException if a key is already present, so every column
            // name may appear only once in this list.
            ht.Add("Company_ID", obj.Company_ID);
            return ht;
        }
        #endregion

        #region 得到列和别名对应 - GetColumnNameAlias
        /// <summary>
        /// 得到列和别名对应
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add also throws on a duplicate key, so each column may be listed only
            // once here.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Each column is its own alias; for example, "SalePrice" maps to "SalePrice". A
            // friendlier display name would replace the second argument.
            dic.Add("ID","ID");
            dic.Add("Customer_ID","Customer_ID");
            dic.Add("Product_ID","Product_ID");
            dic.Add("Conatct_ID","Conatct_ID");
            dic.Add("OrderNo","OrderNo");
            dic.Add("ProductNo","ProductNo");
            dic.Add("MaterialCode","MaterialCode");
            dic.Add("BarCode","BarCode");
            dic.Add("ProductType","ProductType");
            dic.Add("ProductName","ProductName");
            dic.Add("PinyinCode","PinyinCode");
            dic.Add("Specification","Specification");
            dic.Add("Model","Model");
            dic.Add("Unit","Unit");
            dic.Add("Color","Color");
            dic.Add("ProductSize","ProductSize");
            dic.Add("Quantity","Quantity");
            dic.Add("SalePrice","SalePrice");
            dic.Add("SubAmout","SubAmout");
            dic.Add("ExpireDate","ExpireDate");
            dic.Add("Note","Note");
            dic.Add("Creator","Creator");
            dic.Add("CreateTime","CreateTime");
            dic.Add("Editor","Editor");
            dic.Add("EditTime","EditTime");
            dic.Add("Dept_ID","Dept_ID");
            dic.Add("Company_ID","Company_ID");
            return dic;
        }
        #endregion
    }
}
