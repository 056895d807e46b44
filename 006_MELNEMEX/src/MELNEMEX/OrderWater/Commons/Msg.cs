namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 进货、退货界面的提示信息
    /// </summary>
    public class Msg
    {
        public const string InputPatchNo = "请输入批次号";
        public const string InputSupplier = "请选择供应商";
        public const string SelectDept = "请选择部门";
        public const string NoGoodsAdded = "请先添加商品";
        public const string SelectOperator = "请选择经办人";
        public const string OperateFailed = "操作失败";
        public const string SaveSuccess = "保存成功";
    }

    /// <summary>
    /// 全局常量：消息框标题，以及商品所在的三个仓库（客房仓库、KTV、茶楼）
    /// </summary>
    public class Global
    {
        public const string CAPTION = "系统提示";
        public const string GoodsDepartment = "仓库";
        public const string KTVDepartment = "KTV";
        public const string TeaDepartment = "茶楼";
    }
}
