using System;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// 产品表的字段名.
    /// </summary>
    public partial class ProductInfo
    {
        public static class ColumnName
        {
            public const string AttachGUID = "AttachGUID";
            public const string BarCode = "BarCode";
            public const string Color = "Color";
            public const string Company_ID = "Company_ID";
            public const string CostPrice = "CostPrice";
            public const string CreateTime = "CreateTime";
            public const string Creator = "Creator";
            public const string Dept_ID = "Dept_ID";
            public const string EditTime = "EditTime";
            public const string Editor = "Editor";
            public const string HandNo = "HandNo";
            public const string ID = "ID";
            public const string Manufacture_ID = "Manufacture_ID";
            public const string MaterialCode = "MaterialCode";
            public const string Model = "Model";
            public const string Note = "Note";
            public const string PinyinCode = "PinyinCode";
            public const string ProductName = "ProductName";
            public const string ProductSize = "ProductSize";
            public const string ProductType = "ProductType";
            public const string Quantity = "Quantity";
            public const string SalePrice = "SalePrice";
            public const string Specification = "Specification";
            public const string Status = "Status";
            public const string Unit = "Unit";
        }
    }
}
