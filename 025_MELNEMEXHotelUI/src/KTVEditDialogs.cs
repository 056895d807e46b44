using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 编辑 KTV 其它收入
    /// </summary>
    public class FrmEditKTVOtherIncome : EntityEditDialog<KTVOtherIncomeInfo>
    {
        public FrmEditKTVOtherIncome()
            : base(BLLFactory<KTVOtherIncome>.Instance, "编辑其它收入", "Project", "项目", "OperateType", "收入类型", "Amount", "金额",
                   "OperateDate", "操作时间", "Creator", "经手人", "Note", "备注")
        {
            Choices["OperateType"] = () => DictItemUtil.GetOtherIncomeType();
        }

        protected override string CheckInput(KTVOtherIncomeInfo info)
        {
            return string.IsNullOrEmpty(info.Project) ? "项目不能为空" : null;
        }
    }
}
