using System;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 竞争产品表的字段名.
    /// </summary>
    public partial class CompetitiveProductInfo
    {
        public const string FieldAttachGUID = "AttachGUID";
        public const string FieldBarCode = "BarCode";
        public const string FieldColor = "Color";
        public const string FieldCompany_ID = "Company_ID";
        public const string FieldCompetitor_ID = "Competitor_ID";
        public const string FieldCreateTime = "CreateTime";
        public const string FieldCreator = "Creator";
        public const string FieldDept_ID = "Dept_ID";
        public const string FieldEditTime = "EditTime";
        public const string FieldEditor = "Editor";
        public const string FieldHandNo = "HandNo";
        public const string FieldID = "ID";
        public const string FieldManufacture = "Manufacture";
        public const string FieldMaterialCode = "MaterialCode";
        public const string FieldModel = "Model";
        public const string FieldNote = "Note";
        public const string FieldPinyinCode = "PinyinCode";
        public const string FieldProductName = "ProductName";
        public const string FieldProductSize = "ProductSize";
        public const string FieldProductType = "ProductType";
        public const string FieldPurchasePrice = "PurchasePrice";
        public const string FieldSalePrice = "SalePrice";
        public const string FieldSpecification = "Specification";
        public const string FieldStatus = "Status";
        public const string FieldUnit = "Unit";
    }
}
