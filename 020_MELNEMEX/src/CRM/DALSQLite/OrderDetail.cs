/*
 * Maps rows of the T_CRM_OrderDetail table, keyed by its ID column, to OrderDetailInfo objects and
 * back by overriding hooks declared in BaseDALSQLite. DataReaderToEntity builds an entity from the
 * current reader row. GetHashByEntity flattens an entity into a Hashtable keyed by column name.
 * GetColumnNameAlias pairs the same column names with display captions. All three methods repeat
 * one list of 28 column names, so a column added, renamed or removed must be changed in each of
 * them with identical spelling.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 订单明细表数据访问组件
    /// </summary>
    public class OrderDetail : BaseDALSQLite<OrderDetailInfo>, IOrderDetail
    {
        /// <summary>
        /// Hands the base class the table name and the primary-key column that this component works
        /// against.
        /// </summary>
        public OrderDetail() : base("T_CRM_OrderDetail", "ID")
        {
        }


        /// <summary>
        /// Each read builds a fresh OrderDetail, so callers share no instance and no state between
        /// calls.
        /// </summary>
        public static OrderDetail Instance
        {
            // Stops the JIT from inlining the getter; the getter still returns a new object on
            // every call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new OrderDetail();
            }
        }


        #region Private Methods

        /// <summary>
        /// 从DataReader中读取实体信息
        /// </summary>
        /// <param name="dataReader">对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override OrderDetailInfo DataReaderToEntity(IDataReader dataReader)
        {
            // A new entity is filled for each row, so the caller owns the returned object.
            OrderDetailInfo objInfo = new OrderDetailInfo();
            // Column values are read through SmartDataReader by name, so column order in the query
            // does not matter, but every name below must exist in the result set.
            SmartDataReader dr = new SmartDataReader(dataReader);
            // These string keys must match the table's column names exactly as spelled, including
            // SubAmout and Conatct_ID, and the same spellings are used in the two methods below.
            objInfo.ID = dr.GetString("ID");
            objInfo.OrderNo = dr.GetString("OrderNo");
            objInfo.Customer_ID = dr.GetString("Customer_ID");
            objInfo.Status = dr.GetString("Status");
            objInfo.Product_ID = dr.GetString("Product_ID");
            objInfo.ProductNo = dr.GetString("ProductNo");
            objInfo.MaterialCode = dr.GetString("MaterialCode");
            objInfo.BarCode = dr.GetString("BarCode");
            objInfo.ProductType = dr.GetString("ProductType");
            objInfo.ProductName = dr.GetString("ProductName");
            objInfo.PinyinCode = dr.GetString("PinyinCode");
            objInfo.Specification = dr.GetString("Specification");
            objInfo.Model = dr.GetString("Model");
            objInfo.Unit = dr.GetString("Unit");
            objInfo.Color = dr.GetString("Color");
            objInfo.ProductSize = dr.GetString("ProductSize");
            // Quantity is read as an Int32 and the two money columns as decimals, so the stored
            // column types must convert to these.
            objInfo.Quantity = dr.GetInt32("Quantity");
            objInfo.SalePrice = dr.GetDecimal("SalePrice");
            objInfo.SubAmout = dr.GetDecimal("SubAmout");
            // ExpireDate, CreateTime and EditTime are read as DateTime values.
            objInfo.ExpireDate = dr.GetDateTime("ExpireDate");
            objInfo.Conatct_ID = dr.GetString("Conatct_ID");
            objInfo.Note = dr.GetString("Note");
            objInfo.Creator = dr.GetString("Creator");
            objInfo.CreateTime = dr.GetDateTime("CreateTime");
            objInfo.Editor = dr.GetString("Editor");
            objInfo.EditTime = dr.GetDateTime("EditTime");
            objInfo.Dept_ID = dr.GetString("Dept_ID");
            objInfo.Company_ID = dr.GetString("Company_ID");
            return objInfo;
        }
        /// <summary>
        /// 将实体插入到Hashtable中
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(OrderDetailInfo obj)
        {
            OrderDetailInfo objInfo = (OrderDetailInfo)obj;
            // Hashtable.Add throws ArgumentException on a repeated key, so each column may appear
            // only once; null property values are stored as null entries.
            Hashtable hashtable = new Hashtable();
            // The ID key is included, so the resulting table carries the primary key value along
            // with the other columns.
            hashtable.Add("ID", objInfo.ID);
            hashtable.Add("OrderNo", objInfo.OrderNo);
            hashtable.Add("Customer_ID", objInfo.Customer_ID);
            hashtable.Add("Status", objInfo.Status);
            hashtable.Add("Product_ID", objInfo.Product_ID);
            hashtable.Add("ProductNo", objInfo.ProductNo);
            hashtable.Add("MaterialCode", objInfo.MaterialCode);
            hashtable.Add("BarCode", objInfo.BarCode);
            hashtable.Add("ProductType", objInfo.ProductType);
            hashtable.Add("ProductName", objInfo.ProductName);
            hashtable.Add("PinyinCode", objInfo.PinyinCode);
            hashtable.Add("Specification", objInfo.Specification);
            hashtable.Add("Model", objInfo.Model);
            hashtable.Add("Unit", objInfo.Unit);
            hashtable.Add("Color", objInfo.Color);
            hashtable.Add("ProductSize", objInfo.ProductSize);
            // Quantity, SalePrice, SubAmout and the DateTime fields are boxed into the table with
            // their CLR types unchanged.
            hashtable.Add("Quantity", objInfo.Quantity);
            hashtable.Add("SalePrice", objInfo.SalePrice);
            hashtable.Add("SubAmout", objInfo.SubAmout);
            hashtable.Add("ExpireDate", objInfo.ExpireDate);
            hashtable.Add("Conatct_ID", objInfo.Conatct_ID);
            hashtable.Add("Note", objInfo.Note);
            hashtable.Add("Creator", objInfo.Creator);
            hashtable.Add("CreateTime", objInfo.CreateTime);
            hashtable.Add("Editor", objInfo.Editor);
            hashtable.Add("EditTime", objInfo.EditTime);
            hashtable.Add("Dept_ID", objInfo.Dept_ID);
            hashtable.Add("Company_ID", objInfo.Company_ID);
            return hashtable;
        }
        /// <summary>
        /// 要显示到界面的用户化的列名，仅界面层用到
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys are column names and values are captions; Dictionary.Add throws on a repeated
            // key, but captions may repeat.
            Dictionary<string, string> listColumns = new Dictionary<string, string>();
            // ID keeps its own name as its caption.
            listColumns.Add("ID", "ID");
            listColumns.Add("OrderNo", "订单编号");
            listColumns.Add("Customer_ID", "客户名称");
            listColumns.Add("Status", "状态");
            // Product_ID and ProductName share one caption, which the dictionary allows because
            // only keys must be unique.
            listColumns.Add("Product_ID", "产品名称");
            listColumns.Add("ProductNo", "产品编号");
            listColumns.Add("MaterialCode", "物料编码");
            listColumns.Add("BarCode", "条码");
            listColumns.Add("ProductType", "产品类别");
            listColumns.Add("ProductName", "产品名称");
            listColumns.Add("PinyinCode", "拼音代码");
            listColumns.Add("Specification", "规格");
            listColumns.Add("Model", "型号");
            listColumns.Add("Unit", "计量单位");
            listColumns.Add("Color", "颜色");
            listColumns.Add("ProductSize", "尺寸/容量");
            listColumns.Add("Quantity", "数量");
            listColumns.Add("SalePrice", "销售单价");
            listColumns.Add("SubAmout", "小计");
            listColumns.Add("ExpireDate", "有效期至");
            listColumns.Add("Conatct_ID", "联系人");
            listColumns.Add("Note", "备注");
            listColumns.Add("Creator", "创建者");
            listColumns.Add("CreateTime", "创建日期");
            listColumns.Add("Editor", "修改者");
            listColumns.Add("EditTime", "修改日期");
            listColumns.Add("Dept_ID", "所属部门");
            listColumns.Add("Company_ID", "所属公司");
            return listColumns;
        }
        #endregion
    }
}
