/*
 * Maps the T_CRM_CompetitiveProduct table to CompetitiveProductInfo entities for a SQLite-backed
 * generic data-access base class. The constructor gives the base class the table name and key
 * column. The class then supplies three overrides. DataReaderToEntity turns the reader's current
 * row into an entity, GetHashByEntity flattens an entity into column-name/value pairs, and
 * GetColumnNameAlias gives a display caption for each column. All three use the same 25
 * CompetitiveProductInfo Field constants in the same order, so a column added to or removed from
 * one should be changed in the other two as well.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据层
    /// </summary>
    public class CompetitiveProduct : BaseDALSQLite<CompetitiveProductInfo>, ICompetitiveProduct
    {
        /// <summary>
        /// The table name and key column are fixed here, so every instance works on the same table
        /// and key.
        /// </summary>
        public CompetitiveProduct() : base("T_CRM_CompetitiveProduct", "ID")
        {
        }

        #region 获取实例============

        /// <summary>
        /// Each access builds a fresh object rather than returning a shared one, so callers never
        /// share instance state through this property.
        /// </summary>
        public static CompetitiveProduct Instance
        {
            get { return new CompetitiveProduct(); }
        }

        #endregion

        #region 将数据绑定到实体
        //单表
        protected override CompetitiveProductInfo DataReaderToEntity(IDataReader dataReader)
        {
            CompetitiveProductInfo objCompetitiveProduct = null;
            // SmartDataReader wraps the raw IDataReader so that each column can be read with a
            // typed getter by name.
            SmartDataReader reader = null;

            reader = new SmartDataReader(dataReader);

            objCompetitiveProduct = new CompetitiveProductInfo();
            // The key is read as a string, so ID is stored and compared as text rather than as an
            // integer.
            objCompetitiveProduct.ID = reader.GetString(CompetitiveProductInfo.FieldID);

            objCompetitiveProduct.Competitor_ID = reader.GetString(CompetitiveProductInfo.FieldCompetitor_ID);
            objCompetitiveProduct.HandNo = reader.GetString(CompetitiveProductInfo.FieldHandNo);
            objCompetitiveProduct.MaterialCode = reader.GetString(CompetitiveProductInfo.FieldMaterialCode);
            objCompetitiveProduct.BarCode = reader.GetString(CompetitiveProductInfo.FieldBarCode);
            objCompetitiveProduct.ProductType = reader.GetString(CompetitiveProductInfo.FieldProductType);
            objCompetitiveProduct.ProductName = reader.GetString(CompetitiveProductInfo.FieldProductName);
            objCompetitiveProduct.PinyinCode = reader.GetString(CompetitiveProductInfo.FieldPinyinCode);
            objCompetitiveProduct.Specification = reader.GetString(CompetitiveProductInfo.FieldSpecification);
            objCompetitiveProduct.Model = reader.GetString(CompetitiveProductInfo.FieldModel);
            objCompetitiveProduct.Unit = reader.GetString(CompetitiveProductInfo.FieldUnit);
            objCompetitiveProduct.Color = reader.GetString(CompetitiveProductInfo.FieldColor);
            objCompetitiveProduct.ProductSize = reader.GetString(CompetitiveProductInfo.FieldProductSize);
            // Both prices are read as decimal, and Status below as Int32, so the column types in
            // the table must convert to those getters' types.
            objCompetitiveProduct.PurchasePrice = reader.GetDecimal(CompetitiveProductInfo.FieldPurchasePrice);
            objCompetitiveProduct.SalePrice = reader.GetDecimal(CompetitiveProductInfo.FieldSalePrice);
            objCompetitiveProduct.Manufacture = reader.GetString(CompetitiveProductInfo.FieldManufacture);
            objCompetitiveProduct.AttachGUID = reader.GetString(CompetitiveProductInfo.FieldAttachGUID);
            objCompetitiveProduct.Note = reader.GetString(CompetitiveProductInfo.FieldNote);
            objCompetitiveProduct.Status = reader.GetInt32(CompetitiveProductInfo.FieldStatus);
            objCompetitiveProduct.Creator = reader.GetString(CompetitiveProductInfo.FieldCreator);
            // CreateTime and EditTime are read as DateTime values.
            objCompetitiveProduct.CreateTime = reader.GetDateTime(CompetitiveProductInfo.FieldCreateTime);
            objCompetitiveProduct.Editor = reader.GetString(CompetitiveProductInfo.FieldEditor);
            objCompetitiveProduct.EditTime = reader.GetDateTime(CompetitiveProductInfo.FieldEditTime);
            objCompetitiveProduct.Dept_ID = reader.GetString(CompetitiveProductInfo.FieldDept_ID);
            objCompetitiveProduct.Company_ID = reader.GetString(CompetitiveProductInfo.FieldCompany_ID);

            // The method never calls Read on the reader, so it only converts the row the caller
            // has already moved to. It returns a new entity for each call.
            return objCompetitiveProduct;
        }
        protected override Hashtable GetHashByEntity(CompetitiveProductInfo obj)
        {
            CompetitiveProductInfo objCompetitiveProduct = obj;
            // Hashtable.Add throws ArgumentException on a duplicate key, so every Field constant
            // used below must be distinct. Null values are allowed, so empty entity properties are
            // still added as entries.
            Hashtable ht = new Hashtable();

            // ID goes into the hash along with the data columns, so the key column travels with
            // every other column in this one table.
            ht.Add(CompetitiveProductInfo.FieldID, objCompetitiveProduct.ID);
            ht.Add(CompetitiveProductInfo.FieldCompetitor_ID, objCompetitiveProduct.Competitor_ID);
            ht.Add(CompetitiveProductInfo.FieldHandNo, objCompetitiveProduct.HandNo);
            ht.Add(CompetitiveProductInfo.FieldMaterialCode, objCompetitiveProduct.MaterialCode);
            ht.Add(CompetitiveProductInfo.FieldBarCode, objCompetitiveProduct.BarCode);
            ht.Add(CompetitiveProductInfo.FieldProductType, objCompetitiveProduct.ProductType);
            ht.Add(CompetitiveProductInfo.FieldProductName, objCompetitiveProduct.ProductName);
            ht.Add(CompetitiveProductInfo.FieldPinyinCode, objCompetitiveProduct.PinyinCode);
            ht.Add(CompetitiveProductInfo.FieldSpecification, objCompetitiveProduct.Specification);
            ht.Add(CompetitiveProductInfo.FieldModel, objCompetitiveProduct.Model);
            ht.Add(CompetitiveProductInfo.FieldUnit, objCompetitiveProduct.Unit);
            ht.Add(CompetitiveProductInfo.FieldColor, objCompetitiveProduct.Color);
            ht.Add(CompetitiveProductInfo.FieldProductSize, objCompetitiveProduct.ProductSize);
            // Decimal, int and DateTime properties are boxed into the Hashtable as objects.
            // Whatever consumes the hash receives them with their original types.
            ht.Add(CompetitiveProductInfo.FieldPurchasePrice, objCompetitiveProduct.PurchasePrice);
            ht.Add(CompetitiveProductInfo.FieldSalePrice, objCompetitiveProduct.SalePrice);
            ht.Add(CompetitiveProductInfo.FieldManufacture, objCompetitiveProduct.Manufacture);
            ht.Add(CompetitiveProductInfo.FieldAttachGUID, objCompetitiveProduct.AttachGUID);
            ht.Add(CompetitiveProductInfo.FieldNote, objCompetitiveProduct.Note);
            ht.Add(CompetitiveProductInfo.FieldStatus, objCompetitiveProduct.Status);
            ht.Add(CompetitiveProductInfo.FieldCreator, objCompetitiveProduct.Creator);
            ht.Add(CompetitiveProductInfo.FieldCreateTime, objCompetitiveProduct.CreateTime);
            ht.Add(CompetitiveProductInfo.FieldEditor, objCompetitiveProduct.Editor);
            ht.Add(CompetitiveProductInfo.FieldEditTime, objCompetitiveProduct.EditTime);
            ht.Add(CompetitiveProductInfo.FieldDept_ID, objCompetitiveProduct.Dept_ID);
            ht.Add(CompetitiveProductInfo.FieldCompany_ID, objCompetitiveProduct.Company_ID);
            // The result holds one entry per column, 25 in all, matching the columns read in
            // DataReaderToEntity.
            return ht;
        }
        #endregion

        /// <summary>
        /// 获取字段别名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The keys are the same column-name constants used in the two methods above, and the
            // values are the human-readable captions for those columns. Dictionary.Add also throws
            // on a duplicate key.
            Dictionary<string, string> st = new Dictionary<string, string>();

            // ID has no translated caption and shows its column name as its label.
            st.Add(CompetitiveProductInfo.FieldID, "ID");
            st.Add(CompetitiveProductInfo.FieldCompetitor_ID, "竞争公司");
            st.Add(CompetitiveProductInfo.FieldHandNo, "助记符");
            st.Add(CompetitiveProductInfo.FieldMaterialCode, "物料编码");
            st.Add(CompetitiveProductInfo.FieldBarCode, "条形码");
            st.Add(CompetitiveProductInfo.FieldProductType, "产品分类");
            st.Add(CompetitiveProductInfo.FieldProductName, "产品名称");
            st.Add(CompetitiveProductInfo.FieldPinyinCode, "拼音码");
            st.Add(CompetitiveProductInfo.FieldSpecification, "规格");
            st.Add(CompetitiveProductInfo.FieldModel, "型号");
            st.Add(CompetitiveProductInfo.FieldUnit, "单位");
            st.Add(CompetitiveProductInfo.FieldColor, "颜色");
            st.Add(CompetitiveProductInfo.FieldProductSize, "尺寸");
            st.Add(CompetitiveProductInfo.FieldPurchasePrice, "采购价格");
            st.Add(CompetitiveProductInfo.FieldSalePrice, "售价");
            st.Add(CompetitiveProductInfo.FieldManufacture, "生产厂家");
            st.Add(CompetitiveProductInfo.FieldAttachGUID, "附件组GUID");
            st.Add(CompetitiveProductInfo.FieldNote, "备注");
            st.Add(CompetitiveProductInfo.FieldStatus, "状态");
            st.Add(CompetitiveProductInfo.FieldCreator, "创建者");
            st.Add(CompetitiveProductInfo.FieldCreateTime, "创建时间");
            st.Add(CompetitiveProductInfo.FieldEditor, "修改者");
            st.Add(CompetitiveProductInfo.FieldEditTime, "修改时间");
            st.Add(CompetitiveProductInfo.FieldDept_ID, "创建部门启用");
            // This is the last of the 25 aliases, so every column mapped in this class has a
            // caption.
            st.Add(CompetitiveProductInfo.FieldCompany_ID, "创建公司启用");

            return st;
        }
    }
}
